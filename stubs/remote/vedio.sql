-- vedio.mdb of the remote data server (stubs/remote): the start's log (Program.CheckAlive). Jet
-- types; the server makes the file when missing.
create table medo (compname text(255) collate nocase, contname text(255) collate nocase, memod text(255) collate nocase,
  edate datetime);
