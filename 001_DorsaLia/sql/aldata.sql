-- aldata: the tables of aldata.mdb (see README)
create table dummy(x long);
