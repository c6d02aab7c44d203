-- Guest.mdb: the hotel tables that Folio, fdets and serrep read.
-- The tables the program reads and writes that nothing on a fresh start creates, with the columns
-- that App.AlterAccess leaves out of the tables it creates. Jet types; text compares
-- ignoring case, as in Jet. makedata.sh runs this file with sqlite3 (see README).
create table chkin (adults long, arr datetime, breakfast double, curr long, dep datetime, dinner double,
  family text(50) collate nocase, fname text(150) collate nocase, gcode text(50) collate nocase, leave long,
  lunch double, package long, price double, rate double, reference long, resref long, stype long,
  timed text(50) collate nocase, total double, unit text(50) collate nocase, utype long, ref long, id long,
  qty long, name text(50) collate nocase, statusd long, cdate datetime, edate datetime, nights long,
  nationald long, childs long, company long, agent long, foliod long, gtype long, sourced long,
  serial integer primary key autoincrement, restype long, amount double, voucher long, rtype long,
  stay double, comments text(250) collate nocase, segmentd text(50) collate nocase, guest long);
create table deposit (amount double, edate datetime, guest long, reference long, typed long,
  unit text(50) collate nocase, ref long, descx text(150) collate nocase, comments text(250) collate nocase,
  chkin long, paidin long);
create table guest (name text(50) collate nocase, reference long, ref long, family text(50) collate nocase,
  fname text(150) collate nocase, id long, bdate datetime, phone text(100) collate nocase,
  address text(250) collate nocase, agent long, company long, gtype long, profession long, nationality long,
  rtype long, segment text(50) collate nocase);
create table paid (amount double, chkin long, comments text(150) collate nocase, curr long, edate datetime,
  flag long, guest long, rate double, reference long, typed long, unit text(50) collate nocase, ref long,
  descx text(150) collate nocase, quest long, comment text(250) collate nocase);
create table paidin (amount double, chkin long, comments text(255) collate nocase, curr long, edate datetime,
  flag long, guest long, rate double, reference long, typed long, unit text(255) collate nocase);
create table pos (amount double, chkin long, curr long, description text(255) collate nocase, edate datetime,
  flag long, rate double, reference long, unit text(255) collate nocase);
create table ptrans (amount double, curr long, edate datetime, fchkin long, funit text(50) collate nocase,
  rate double, reference long, tchkin long, tunit text(50) collate nocase, ref long,
  comments text(150) collate nocase, flag long);
create table rallow (amount double, chkin long, comments text(150) collate nocase, curr long, edate datetime,
  flag long, rate double, reference long, unit text(50) collate nocase, ref long,
  descx text(150) collate nocase, service long, total double, tax double, voucher long, guest long);
create table rcharge (amount double, chkin long, comments text(150) collate nocase, curr long,
  edate datetime, flag long, rate double, reference long, unit text(50) collate nocase, ref long,
  descx text(150) collate nocase, service long, total double, tax double, voucher long, guest long);
create table reservations (adults long, arr datetime, breakfast double, dep datetime, dinner double,
  lunch double, ref long, id long, qty long, family text(50) collate nocase, fname text(150) collate nocase,
  name text(50) collate nocase, price double, statusd long, cdate text(255) collate nocase, edate datetime,
  nights long, utype long, nationald long, childs long, company long, agent long, foliod long, gtype long,
  sourced long, serial integer primary key autoincrement, total double, restype long, package long,
  amount double, unit text(50) collate nocase, filled long, gcode text(50) collate nocase, curr long,
  rate double, stay double, stype long, rtype long, block long, comments text(150) collate nocase,
  segmentid text(50) collate nocase, guest long);
