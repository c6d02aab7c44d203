-- users: the tables of users.mdb (see README)
create table dummy(x long);
