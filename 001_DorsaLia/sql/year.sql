-- year: the tables of year.mdb (see README)
create table dummy(x long);
