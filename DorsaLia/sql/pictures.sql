-- pictures.mdb: images and documents.
-- The tables the program reads and writes that nothing on a fresh start creates, with the columns
-- that App.AlterAccess leaves out of the tables it creates. Jet types; text compares
-- ignoring case, as in Jet. makedata.sh runs this file with sqlite3 (see README).
create table patpictures (name text(255) collate nocase, picture image, reference long, serial long);
create table pictures (name text(255) collate nocase, picture image, reference long);
create table students (name text(255) collate nocase, picture image, reference long);
create table taskd (id long, ref long, serial integer primary key autoincrement, sdate datetime,
  edate datetime, descx text(255) collate nocase, flag long, read long, fperson long, tperson long,
  wdate datetime);
