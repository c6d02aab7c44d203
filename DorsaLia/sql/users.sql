-- users.mdb (App.UserName): users, rights, payroll.
-- The tables the program reads and writes that nothing on a fresh start creates, with the columns
-- that App.AlterAccess leaves out of the tables it creates. Jet types; text compares
-- ignoring case, as in Jet. makedata.sh runs this file with sqlite3 (see README).
create table addd (month long, serx long, amount double, edate datetime, sdate datetime, serial long);
create table admin (pin text(255) collate nocase, serial long);
create table allowd ("all" long, descx text(255) collate nocase, llimit double, ref long, taxv double,
  typex long, ulimit double, value double);
create table balance (descx text(255) collate nocase, ref long);
create table balanced (acc text(255) collate nocase, descx text(255) collate nocase, ref long);
create table balexpense (serial long, type long);
create table discd ("all" long, descx text(255) collate nocase, llimit double, ref long, taxv double,
  typex long, ulimit double, value double);
create table insure (vacx long, dynamic double, fixed double, no text(255) collate nocase, salary double,
  sdate datetime, serial long, social long, taxf double, tsalary double, vac long);
create table itemtypes (code text(100) collate nocase, pid text(100) collate nocase, type long,
  descx text(255) collate nocase, ref long);
create table jobacts (serial long, serx long);
create table login (edate datetime, etime text(255) collate nocase, sdate datetime, serial long, sesid long,
  stime text(255) collate nocase);
create table moved (month long, serial long);
create table payroll (late double, cdi double, cfi double, day long, hpm double, pdi double, pfi double,
  s1e double, s1s double);
create table person (guest long, store long, address text(255) collate nocase, bdate datetime,
  code text(255) collate nocase, dep long, descx text(255) collate nocase, email text(255) collate nocase,
  job long, phone text(255) collate nocase, sdate datetime, serial long, type long);
create table salaryd (allow double, amount double, edate datetime, sdate datetime, serial long);
create table salarydd (allow double, amount double, edate datetime, sdate datetime, serial long);
create table track (subser long, lastjob long, person long, descx text(255) collate nocase, job long,
  ser long, serial long);
create table trackd (subser long, timed text(100) collate nocase, stime text(100) collate nocase,
  edate datetime, comment text(250) collate nocase, act long, person long, sender long,
  descx text(255) collate nocase, flag long, job long, ref long, ser long, serial long, type long);
create table translog (date datetime, descx text(255) collate nocase, id long, oper long,
  ref text(255) collate nocase, subtype long, time text(255) collate nocase, type long, user long);
create table vac (date datetime, days double, person long);
