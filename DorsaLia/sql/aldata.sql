-- aldata.mdb (App.AlDataName): hotel, clinic and lab master data.
-- The tables the program reads and writes that nothing on a fresh start creates, with the columns
-- that App.AlterAccess leaves out of the tables it creates. Jet types; text compares
-- ignoring case, as in Jet. makedata.sh runs this file with sqlite3 (see README).
create table authority (ref long, descx text(150) collate nocase, disc double,
  phone text(150) collate nocase);
create table bus (description text(255) collate nocase, ref long);
create table chkin (ref long, id long, arr datetime, dep datetime, qty long, family text(50) collate nocase,
  fname text(150) collate nocase, name text(50) collate nocase, price double, statusd long, cdate datetime,
  edate datetime, nights long, utype long, nationald long, adults long, childs long, company long, agent long,
  foliod long, gtype long, sourced long, serial integer primary key autoincrement, total double, restype long,
  package long, amount double, unit text(50) collate nocase, resref long, leave long, gcode text(50) collate nocase,
  voucher long, curr long, rate double, timed text(50) collate nocase, breakfast double, lunch double,
  dinner double, rtype long, stay double, comments text(250) collate nocase, segmentd text(50) collate nocase,
  guest long, stype long, reference long);
create table clinicdoctor (ref long, serial long, descx text(150) collate nocase,
  comment text(150) collate nocase, price double);
create table clinics (ref long, descx text(150) collate nocase, speciality long);
create table doctor (descx text(255) collate nocase, ref long);
create table doctore (pass text(50) collate nocase);
create table doctors (ref long, descx text(150) collate nocase, speciality long,
  phone text(150) collate nocase, sec long);
create table drugcomp (ref long, descx text(150) collate nocase);
create table drugs (ref long, descx text(100) collate nocase, company long, speciality long);
create table drugsd (ref long, dose text(250) collate nocase);
create table invdets (ref long, descx text(150) collate nocase, price double);
create table labs (ref long, serial long, descx text(200) collate nocase);
create table opers (patient long, serial long, descx text(150) collate nocase,
  doctor text(150) collate nocase, comments text(250) collate nocase, edate datetime);
create table paid (ref long, edate datetime, amount double, descx text(150) collate nocase,
  unit text(50) collate nocase, chkin long, comments text(150) collate nocase, typed long, quest long,
  curr long, rate double, flag long, comment text(250) collate nocase, date datetime);
create table parms (ref long, serial long, descx text(200) collate nocase);
create table parmval (patient long, parameter long, edate datetime, serial integer primary key autoincrement,
  valued text collate nocase);
create table patient (ref long, descx text(100) collate nocase, address text(250) collate nocase,
  title text(150) collate nocase, six long, marital long, bdate datetime, phone text(100) collate nocase,
  comment text(250) collate nocase, place long, doctor long, id text(50) collate nocase, authority long,
  description text(255) collate nocase);
create table reports (patient long, edate datetime, serial integer primary key autoincrement,
  valued text collate nocase);
create table reservations (ref long, id long, arr datetime, dep datetime, qty long,
  family text(50) collate nocase, fname text(150) collate nocase, name text(50) collate nocase, price double,
  statusd long, cdate text(255) collate nocase, edate datetime, nights long, utype long, nationald long,
  adults long, childs long, company long, agent long, foliod long, gtype long, sourced long,
  serial integer primary key autoincrement, total double, restype long, package long, amount double,
  unit text(50) collate nocase, filled long, gcode text(50) collate nocase, curr long, rate double,
  breakfast double, lunch double, dinner double, stay double, stype long, rtype long, block long,
  comments text(150) collate nocase, segmentid text(50) collate nocase, guest long, resref long,
  segmentd text(255) collate nocase, timed text(255) collate nocase);
create table roomchkin (ref long, arr datetime, dep datetime, patient long, descx text(150) collate nocase,
  doctor long, sec long, surgery long, comment text(250) collate nocase, utype long,
  unit text(10) collate nocase, company long, stay double, breakfast double, lunch double, dinner double,
  total double, curr long, rate double, res long, leave long);
create table roomchkout (amount double, date datetime, rate double);
create table roomres (ref long, arr datetime, dep datetime, patient long, descx text(150) collate nocase,
  doctor long, sec long, surgery long, comment text(250) collate nocase, utype long,
  unit text(10) collate nocase, chkin long, flag long);
create table sections (ref long, descx text(150) collate nocase, speciality long, manager long);
create table speciality (ref long, descx text(150) collate nocase);
create table surgery (ref long, descx text(150) collate nocase);
create table visitd (ref long, patient long, drug long, dose text(150) collate nocase,
  drugt text(150) collate nocase, edate datetime);
create table visitr (ref long, patient long, ray long, descx text(150) collate nocase, edate datetime);
create table visits (ref long, edate datetime, patient long, doctor long, status text(250) collate nocase,
  serial integer primary key autoincrement, days long, dates datetime, fees double, clinic long,
  reference long);
