-- prndb: the tables of prndb.mdb (see README)
create table dummy(x long);
