-- Guest: the tables of Guest.mdb (see README)
create table dummy(x long);
