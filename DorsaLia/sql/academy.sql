-- academy.mdb (App.SchoolName): school.
-- The tables the program reads and writes that nothing on a fresh start creates, with the columns
-- that App.AlterAccess leaves out of the tables it creates. Jet types; text compares
-- ignoring case, as in Jet. makedata.sh runs this file with sqlite3 (see README).
create table applicant (flag long, bdate datetime, certificate long, class long, cyear long,
  description text(255) collate nocase, mtype long, reference long, semister long);
create table bfees (reference long, student long, certificate long, semister long, amount double, curr long,
  rate double, edate datetime, comment text(250) collate nocase, area long);
create table certificates (description text(255) collate nocase, reference long, serial long, typed long);
create table exams (description text(255) collate nocase, reference long, serial long);
create table historyd (certificate long, comment text(255) collate nocase, degree double, hours double,
  maxd double, mind double, result long, sdesc text(255) collate nocase, semister long, student long,
  subject long, yeard long);
create table jobs (description text(255) collate nocase, reference long, serial long);
create table notice (certificate long, semister long, term long, ttype long, room long, edate datetime,
  notice text(255) collate nocase, reference long, teacher long, typed long);
create table semister (certificate long, reference long, rooms long);
create table semisters (certificate long, description text(255) collate nocase, reference long, rooms long,
  serial long);
create table sevald (description text(255) collate nocase, reference long);
create table student (flag long, bdate datetime, certificate long, class long, cyear long,
  description text(255) collate nocase, mtype long, reference long, semister long);
create table studenta (address text(255) collate nocase, area long, atype long, job long,
  mail text(255) collate nocase, mobile text(255) collate nocase, name text(255) collate nocase,
  phone text(255) collate nocase, reference long);
create table subjects (description text(255) collate nocase, reference long, serial long);
create table subjectsd (description text(255) collate nocase, reference long, serial long);
create table teachers (flag long, description text(255) collate nocase, reference long, serial long);
create table teachsubj (certificate long, include long, lecture long, reference long, subject long);
