-- data.mdb (App.DataName): master data.
-- The tables the program reads and writes that nothing on a fresh start creates, with the columns
-- that App.AlterAccess leaves out of the tables it creates. Jet types; text compares
-- ignoring case, as in Jet. makedata.sh runs this file with sqlite3 (see README).
-- accounts: the older name of the enterprise tree, which the export packing lists and the folio still
-- read (id the type, ref the serial, reference the code the user types); nothing writes it.
create view accounts as select code as classd, descx as description, descx, pid as groupd, type as id,
  serial as ref, ref as reference, serial from enterprise;
create table asset (acc long, code text(255) collate nocase, date datetime, dep double,
  descx text(255) collate nocase, price double, ref text(255) collate nocase, serial long);
create table assetd (amount double, date datetime, desc text(255) collate nocase, serial long);
create table cars (pprice double, pdate datetime, serial long, number text(100) collate nocase,
  brand text(100) collate nocase, driver long);
create table codes (flag long, code text(255) collate nocase, price double, qty double, serial long,
  total double);
create table curr (code long, descx text(255) collate nocase, rate double);
create table cust (credit long, "limit" double, sales long, area long, code text(255) collate nocase,
  descx text(255) collate nocase, price double, ref text(255) collate nocase, serial long, status long,
  type long, typed long);
create table custb (address text(255) collate nocase, area long, branch long, ctc1 text(255) collate nocase,
  ctc2 text(255) collate nocase, descx text(255) collate nocase, email text(255) collate nocase,
  fax1 text(255) collate nocase, fax2 text(255) collate nocase, phone1 text(255) collate nocase,
  phone2 text(255) collate nocase, phone3 text(255) collate nocase, serial long, typed long);
create table custbb (serial long);
create table enterprise (acc long, code text(255) collate nocase, curr long, descx text(255) collate nocase,
  edate datetime, pid text(255) collate nocase, pprice double, pprice1 double default 0,
  profile text(255) collate nocase, ref text(255) collate nocase, serial integer primary key autoincrement,
  sprice double, sprice1 double default 0, spriec long, status long, type long);
create table groupact (id long, ref long);
create table groupd (code text(255) collate nocase, description text(255) collate nocase, id long,
  pid text(255) collate nocase, reference text(255) collate nocase);
create table ibonus (sdate datetime, edate datetime, bonus double, qty double, serial long);
create table invprice (item long, pprice double, serial long, sprice double);
create table iphase (cost double, descx text(255) collate nocase, line long, ref long, row long, serial long,
  serx long, time long);
create table irow (descx text(255) collate nocase, formula long, quantity double, ref long, serial long,
  serx long);
create table irown (descx text(255) collate nocase, item long, serial long);
create table item (length double, width double, height double, way long, supp long, points long, maxbal long,
  cdisc double, ptax double, basic double, addp long, addv double, code text(255) collate nocase,
  descx text(255) collate nocase, discp double, discv double, itype long, "limit" double,
  logistic text(255) collate nocase, mqty double, nweight double, pprice double, prod long,
  ref text(255) collate nocase, rorder long, serial long, sprice double, store long, taxp double,
  taxv double, type long, uprice double, weight double);
create table layout (id long, ref text(10) collate nocase, xcor long, ycor long, width long, height long,
  typed long, flag long, packs long, secd long);
create table logistic (code text(255) collate nocase, descx text(255) collate nocase, store long);
create table machine (pprice double, pdate datetime, pline long, phour double, serial long);
create table machined (frequency long, descx text(255) collate nocase, period double, ser long, serial long);
create table packd (description text(255) collate nocase, reference long);
create table partobjs (serial long, serx long, ref long, descx text(100) collate nocase, typed long,
  stype long, price double, xcor long, ycor long, width double, length double, edate datetime, color long,
  flag long, height long);
create table patient (code text(255) collate nocase, descx text(255) collate nocase,
  pid text(255) collate nocase, ref text(255) collate nocase, serial long, type long);
create table pdata (id long, ref long, descx text(50) collate nocase);
create table phased (pid text(100) collate nocase, cont double, cpen double, cpentotal double, cprice double,
  cqty double, ctotal double, descx text(255) collate nocase, ecprice double, ecqty double, ectotal double,
  edate datetime, eedate datetime, epprice double, epqty double, eptotal double, esdate datetime, id long,
  memo text(255) collate nocase, per double, person long, ppen double, ppentotal double, pprice double,
  pqty double, proj long, ptotal double, ref long, sdate datetime, serial long);
create table posd (description text(255) collate nocase, reference long);
create table pphase (serial long, descx text(255) collate nocase, person long, phase long);
create table priced (descx text(255) collate nocase, serial long);
create table prices (price double, serial long, serx long);
create table prodlined (descx text(255) collate nocase, serial long, serx long);
create table projectd (flag long, amount double, code text(255) collate nocase, curr long, date datetime,
  descx text(255) collate nocase, edate datetime, id long, payee long, person long,
  pref text(255) collate nocase, price double, qdesc text(255) collate nocase, qty double, rate double,
  ref long, sdate datetime, status long, type long);
create table projects (edate datetime, code text(255) collate nocase, descx text(255) collate nocase,
  id long, pid text(255) collate nocase, ref long, serial integer primary key autoincrement, type long);
create table rates (description text(255) collate nocase, reference long);
create table ratesd (qty double, reference long, service long);
create table room (ref long, status long, utype long);
create table roomd (beds long, reference long, utype long);
create table services (description text(255) collate nocase, reference long, serial long);
create table servicesd (descx text(255) collate nocase, id long, pprice double, serial long, sprice double);
create table serviesd (descx text(255) collate nocase, id long, serial long);
create table sheet (serial long, rowd long, typed long, descx text(100) collate nocase, calc long, bal long);
create table sheetd (serial long, rowd long, typed long, acc long, calc long, cons long);
create table store (area long, address text(255) collate nocase, code text(255) collate nocase,
  descx text(255) collate nocase, ref text(255) collate nocase, serial long, type long);
create table subjects (descx text(255) collate nocase, ref long);
create table subjectsd (reference long);
create table supp (serial long);
create table suppb (serial long);
create table suppitem (item long, serial long);
create table udata (id long, ref long, descx text(50) collate nocase);
create table unittypes (description text(255) collate nocase, reference long);
create table usetypes (description text(255) collate nocase, reference long);
create table way (descx text(255) collate nocase, km double, period double, serial long);
