-- pictures: the tables of pictures.mdb (see README)
create table dummy(x long);
