-- data: the tables of data.mdb (see README)
create table dummy(x long);
