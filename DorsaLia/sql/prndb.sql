-- prndb.mdb (App.PrnName): print and scratch tables.
-- The tables the program reads and writes that nothing on a fresh start creates, with the columns
-- that App.AlterAccess leaves out of the tables it creates. Jet types; text compares
-- ignoring case, as in Jet. makedata.sh runs this file with sqlite3 (see README).
create table card ("add" double, comment text(255) collate nocase, date datetime, id long, idx long,
  ref long, sub double);
create table invd (userd text(50) collate nocase, taxp double, tax3 double, disc1 double, disc2 double,
  expire datetime, discv double, lc long, rate double, curr long, userid long, stime text(50) collate nocase,
  etime text(50) collate nocase, bonus double, bord double, date datetime, descx text(255) collate nocase,
  flag long, fprice double, id long, iref text(255) collate nocase, item long, ordref long, payee long,
  price double, prom long, prop long, qty double, ref text(255) collate nocase, sales long, serial long,
  store long, total double, unit long, netprice double, pricele double, expense double, discp double,
  ord double, tax double, day long, month long, std text(255) collate nocase, area long, basic double);
create table stat (idx long, comment text(255) collate nocase, credit double, date datetime, debit double,
  id long, ref long);
