-- academy: the tables of academy.mdb (see README)
create table dummy(x long);
