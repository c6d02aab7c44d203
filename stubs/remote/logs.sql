-- logs.mdb of the remote data server (stubs/remote): the tables the program writes there
-- (Program.CheckAlive and SetUpdate, License.cs). Jet types; the server makes the file when missing.
create table alive (alivenumber long);
create table clientlog (alivenumber long, serial long, descx text(255) collate nocase, edate datetime,
  computername text(255) collate nocase);
create table clientlogx (serial long, descx text(255) collate nocase, edate datetime,
  computername text(255) collate nocase);
create table logs (serial text(255) collate nocase, edate text(255) collate nocase,
  computername text(255) collate nocase, processor text(255) collate nocase, phones text(255) collate nocase);
