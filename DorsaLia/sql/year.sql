-- <year>.mdb (App.TransName): one file per year; makedata.sh makes this year's and the next.
-- The tables the program reads and writes that nothing on a fresh start creates, with the columns
-- that App.AlterAccess leaves out of the tables it creates. Jet types; text compares
-- ignoring case, as in Jet. makedata.sh runs this file with sqlite3 (see README).
create table applicant (reference long, description text(100) collate nocase, bdate datetime, cyear long,
  certificate long, semister long, mtype long, class long, status long, flag long);
create table applicanta (address text(255) collate nocase, area long, atype long, job long,
  mail text(255) collate nocase, mobile text(255) collate nocase, name text(255) collate nocase,
  phone text(255) collate nocase, reference long);
create table bal (typed long, code text(100) collate nocase, pid text(100) collate nocase, expire datetime,
  amount double, bal double, balv double, bonus double, curr long, date datetime, fromx long, item long,
  payee long, prop long, ptype long, qty double, rate double, ref text(255) collate nocase, serial long,
  sprice double, start double, store long, tox long, type long, unit long);
create table balb (serial long, start double, store long);
create table calls (id long, ref long, payee long, item long, serial text(50) collate nocase, edate datetime,
  etype long, gaurantee long, mcontract long, status text(250) collate nocase, person long, flag long,
  adate datetime, cref long);
create table caroper (payee long, typed long, fees double, staxv double, owner text(100) collate nocase,
  number text(100) collate nocase, fault text(100) collate nocase, brand text(100) collate nocase, curr long,
  rate double, car long, way long, area long, amount double, comment text(255) collate nocase, date datetime,
  driver long, flyno text(255) collate nocase, guid text(255) collate nocase, hotel text(255) collate nocase,
  id long, km double, ref long, sguid text(255) collate nocase, tim long, time text(255) collate nocase,
  total double);
create table caroperd (car long, way long, area long, date datetime, descx text(255) collate nocase,
  fileno text(255) collate nocase, id long, payee long, price double, qty double, ref long, total double);
create table cashin (inv long, invid long, amount double, area long, chkno long,
  comment text(255) collate nocase, curr long, date datetime, day long, id long, lc text(255) collate nocase,
  loan double, loanref double, month long, nox long, payee long, payeex long,
  pdescx text(255) collate nocase, phase long, proj long, ptype long, rate double, ref long, refin long,
  refout long, ret long, sales long, std text(4) collate nocase, total double, type long, typed long);
create table cashind (amount double, comment text(255) collate nocase, curr long, date datetime, id long,
  item long, lc long, payee long, payeex long, price double, ptype long, qty double, rate double, ref long,
  total double, typed long);
create table cashint (amount double, date datetime, payee long);
create table cashout (inv long, invid long, amount double, area long, chkno long,
  comment text(255) collate nocase, curr long, date datetime, day long, id long, lc text(255) collate nocase,
  loan double, loanref double, month long, nox long, payee long, payeex long,
  pdescx text(255) collate nocase, phase long, proj long, ptype long, rate double, ref long, refin long,
  refout long, ret long, rf long, sales long, std text(4) collate nocase, total double, type long,
  typed long);
create table cashoutd (amount double, comment text(255) collate nocase, curr long, date datetime, id long,
  item long, lc long, payee long, payeex long, price double, ptype long, qty double, rate double, ref long,
  total double, typed long);
create table chkout (ref long, id long, date datetime, guest long, payee long, room text(50) collate nocase,
  total double, disc double, stax double, atax double, dtax double, amount double, curr long, rate double,
  chkno long, comment text(255) collate nocase, doctor long, edate datetime, lc long, patient long,
  payeex long, place long, ptype long, ret long, typed long);
create table chkoutd (ref long, rf long, typed long, descx text(150) collate nocase, debit double,
  credit double, amount double, comment text(255) collate nocase, curr long, date datetime, id long,
  item long, lc long, payee long, payeex long, price double, ptype long, qty double, rate double,
  total double);
create table chkrec (ref long, id long, mac long, chk long, patient long, descx text(150) collate nocase,
  payee long, edate datetime, doctor long, comment text(250) collate nocase, amount double, curr long,
  rate double, room text(10) collate nocase, chkin long, chkno long, comments text(255) collate nocase,
  date datetime, lc long, payeex long, ptype long, ret long, total double, typed long);
create table chkrecd (amount double, comment text(255) collate nocase, curr long, date datetime, id long,
  item long, lc long, payee long, payeex long, price double, ptype long, qty double, rate double, ref long,
  total double, typed long);
create table chkrecrec (amount double, chkin long, rate double, room text(255) collate nocase);
create table cinv (ref long, id long, date datetime, guest long, unit text(50) collate nocase, payee long,
  doctor long, docfees double, total double, disc double, stax double, atax double, dtax double,
  amount double, curr long, rate double, descx text(150) collate nocase, chkno long,
  comment text(255) collate nocase, lc long, payeex long, place long, ptype long, ret long, typed long);
create table cinvd (ref long, edate datetime, item long, descx text(150) collate nocase, price double,
  qty double, total double, amount double, comment text(255) collate nocase, curr long, date datetime,
  id long, lc long, payee long, payeex long, ptype long, rate double, typed long);
create table clean (ref long, id long, date datetime, time text(50) collate nocase, payee long, sales long,
  status long, total double, discv double, staxv double, amount double, comment text(250) collate nocase,
  xdate datetime, xtime text(50) collate nocase, ddate datetime, dtime text(50) collate nocase,
  technican long, deposit double, curr long, rate double, chkno long, lc long, payeex long, ptype long,
  ret long, typed long);
create table cont (ref long, edate datetime, pack long, descx text(250) collate nocase, flag long,
  description text(255) collate nocase, reference long);
create table credits (id long, ref long, date datetime, month long, comment text(250) collate nocase,
  typed long, payee long, total double, staxv double, amount double, curr long, rate double, chkno long,
  lc long, payeex long, ptype long, ret long);
create table creditsd (amount double, comment text(255) collate nocase, curr long, date datetime, id long,
  item long, lc long, payee long, payeex long, price double, ptype long, qty double, rate double, ref long,
  total double, typed long);
create table cust (serial long);
create table daily (centerd text(50) collate nocase, center long, chkbank text(255) collate nocase,
  chkdate datetime, chkno text(255) collate nocase, code text(255) collate nocase,
  comment text(255) collate nocase, credit double, curr long, date datetime, day long, debit double,
  descx text(255) collate nocase, id long, month long, rate double, ref long,
  ser integer primary key autoincrement, serial long, status long, std text(4) collate nocase, type long);
create table debits (id long, ref long, date datetime, month long, comment text(250) collate nocase,
  typed long, payee long, total double, staxv double, amount double, curr long, rate double, chkno long,
  lc long, payeex long, ptype long, ret long);
create table debitsd (amount double, comment text(255) collate nocase, curr long, date datetime, id long,
  item long, lc long, payee long, payeex long, price double, ptype long, qty double, rate double, ref long,
  total double, typed long);
create table dwork (id long, date datetime, day long, days double, descx text(255) collate nocase,
  phase long, proj long, ref long, serial long, total double);
create table empact (serx long, price double, comment text(255) collate nocase, date datetime, phase long,
  proj long, qty double, serial long, total double);
create table expired (id long, ref long, date datetime, month long, day long, std text(4) collate nocase,
  comment text(250) collate nocase, store long, item long, descx text(100) collate nocase, price double,
  qty double, total double, prop long, unit long, bonus double, itemx long, qtyf double, qtyt double,
  status long, type long, typed long);
create table exproc (id long, typed long, ref long, date datetime, month long, day long,
  std text(4) collate nocase, payee long, store long, item long, qty double, qtyx double, shift double,
  price double, total double, stotal double, amount double, curr long, rate double, stax double, atax double,
  dtax double, disc double, pack double, packv double, tops long, iqty double, rqty double,
  comment text(250) collate nocase, bonus double, chkno long, fromx long, itemx long, lc long, payeex long,
  prop long, ptype long, qtyf double, qtyt double, ret long, status long, tox long, type long, unit long);
create table exprocd (id long, typed long, ref long, date datetime, month long, day long,
  std text(4) collate nocase, phase long, item long, itemx long, store long, payee long, qty double,
  deliver double, request double, tin double, tout double, shift double, price double, total double,
  amount double, curr long, rate double, comment text(250) collate nocase, serial long, prop long, unit long,
  bonus double, cost double, fromx long, lc long, payeex long, ptype long, qtyf double, qtyt double,
  status long, tox long, type long);
create table exprocq (id long, typed long, ref long, date datetime, month long, day long,
  std text(4) collate nocase, phase long, item long, itemx long, store long, payee long, qty double,
  deliver double, request double, tin double, tout double, shift double, price double, total double,
  amount double, curr long, rate double, comment text(250) collate nocase, serial long, prop long, unit long,
  bonus double, cost double, fromx long, lc long, qtyf double, qtyt double, status long, tox long, type long);
create table feespay (reference long, student long, edate datetime, amount double, curr long, rate double,
  comment text(250) collate nocase, typed long, date datetime);
create table file (discv double, ref long, branch long, curr long, rate double, cost double, flag long,
  comment text(250) collate nocase, amount double, date datetime, fileno text(255) collate nocase, id long,
  payee long, sales long, staxv double, total double);
create table filed (nights double, ref long, branch long, curr long, rate double, cost double, flag long,
  comment text(250) collate nocase, date datetime, id long, payee long, price double, qty double,
  service long, sid long, supp long, total double);
create table forecost (vtype long, stype long, branch long, m double, m1 double, m10 double, m11 double,
  m12 double, m2 double, m3 double, m4 double, m5 double, m6 double, m7 double, m8 double, m9 double,
  payee long, serial long);
create table groupact (code text(50) collate nocase, id long, ref long, groupd long,
  descx text(255) collate nocase, person long, adate datetime, edate datetime, flag long, payee long);
create table gvac (date datetime, day long, descx text(255) collate nocase, month long, serial long);
create table invpayi (pay long, payid long);
create table invpayo (pay long, payid long);
create table itemc (bonus double, cost double, date datetime, fromx long, id long, item long, itemx long,
  lc long, payee long, prop long, qty double, qtyf double, qtyt double, ref long, status long, store long,
  total double, tox long, type long, typed long, unit long);
create table iteme (id long, descx text(100) collate nocase, bonus double, cost double, date datetime,
  day long, fromx long, item long, itemx long, lc long, month long, payee long, prop long, qty double,
  qtyf double, qtyt double, ref long, status long, std text(4) collate nocase, store long, total double,
  tox long, type long, typed long, unit long);
create table jobact (ref long, serx long, code text(100) collate nocase, descx text collate nocase,
  hours double, edate datetime, responsible long, owner long, flag long, resposible long, serial long);
create table labrec (ref long, id long, mac long, chk long, patient long, descx text(150) collate nocase,
  payee long, edate datetime, doctor long, comment text(250) collate nocase, amount double, curr long,
  rate double, room text(10) collate nocase, chkin long, chkno long, comments text(255) collate nocase,
  date datetime, lc long, payeex long, ptype long, ret long, total double, typed long);
create table labrecd (amount double, comment text(255) collate nocase, curr long, date datetime, id long,
  item long, lc long, payee long, payeex long, price double, ptype long, qty double, rate double, ref long,
  total double, typed long);
create table mnotesdx (bonus double, date datetime, item long, itemx long, prop long, qty double,
  qtyf double, qtyt double, ref long, status long, store long, type long, typed long, unit long);
create table mnotesdy (bonus double, date datetime, item long, itemx long, prop long, qty double,
  qtyf double, qtyt double, ref long, status long, store long, type long, typed long, unit long);
create table monyr (descx text(100) collate nocase, amount double, code long,
  comment text(255) collate nocase, date datetime, id long, phase long, proj long, rate double, ref long);
create table monyt (nox long, month long, day long, std text(4) collate nocase, pid long, sales long,
  amount double, chkno long, comment text(255) collate nocase, curr long, date datetime,
  desc text(255) collate nocase, id long, lc long, payee long, payeex long, pdesc text(255) collate nocase,
  ptype long, rate double, ref text(255) collate nocase, refin long, refout long, ret long, total double,
  typed long);
create table monytd (amount double, comment text(255) collate nocase, curr long, date datetime, id long,
  item long, lc long, payee long, payeex long, price double, ptype long, qty double, rate double, ref long,
  total double, typed long);
create table objlog (date datetime, descx text(255) collate nocase, serial long);
create table operf (line long, id long, ref long);
create table operfd (line long, id long, ref long);
create table orders (curr long, rate double, reference long, typed long);
create table ordersd (cqty double, done double, item long, payee long, price double, qty double,
  reference long, typed long);
create table overtime (day long, hf double, hn double, ht double, hv double, month long, serial long,
  std text(4) collate nocase);
create table packs (ref long, edate datetime, pack long, ordref long, weight double, sized double, flag long,
  payee long, refx long, amount double, curr long, rate double, id long, typed long, cont long,
  reference long);
create table packsd (ref long, id long, typed long, itemref long, item long, descx text(150) collate nocase,
  qty double, expiry datetime, store long, total double, curr long, rate double, price double, payee long,
  edate datetime, ordref long, cont long, description text(255) collate nocase, reference long);
create table papin (expense long, amount double, bank long, bdesc text(255) collate nocase,
  chkno text(255) collate nocase, comment text(255) collate nocase, curr long, date datetime, day long,
  edate datetime, id long, lc long, month long, paid double, payed double, payee long, payeex long,
  place long, ptype long, rate double, ref long, ret long, serial long, std text(4) collate nocase,
  total double, typed long);
create table papinret (amount double, date datetime, payee long, ptype long, rate double, typed long);
create table papout (expense long, amount double, bank long, bdesc text(255) collate nocase,
  chkno text(255) collate nocase, comment text(255) collate nocase, curr long, date datetime, day long,
  edate datetime, id long, month long, paid double, payed double, payee long, place long, rate double,
  ref long, ret long, serial long, std text(4) collate nocase);
create table pcourses (ref long, descx text(100) collate nocase, course long, sdate datetime, edate datetime,
  price double, days long, hourse long, fees double, teacher long, room long, client long, curr long,
  rate double, flag long, payee long);
create table pcredit (curr long, rate double, branch long, amount double, ataxv double, chkno long,
  comment text(255) collate nocase, date datetime, day long, discv double, dtaxv double, id long,
  insure double, lc long, month long, payee long, payeex long, proj long, ptype long, ref long, ret long,
  stamp double, staxv double, std text(4) collate nocase, total double, typed long);
create table pcreditd (curr long, rate double, branch long, amount double, comment text(255) collate nocase,
  date datetime, descx text(255) collate nocase, discp double, discv double, id long, item long, lc long,
  payee long, payeex long, percent double, price double, proj long, ptype long, qty double, ref long,
  serial long, stotal double, total double, totqty double, tqty double, typed long);
create table pdebit (curr long, rate double, branch long, amount double, ataxv double, chkno long,
  comment text(255) collate nocase, date datetime, day long, discv double, dtaxv double, id long,
  insure double, lc long, month long, payee long, payeex long, proj long, ptype long, ref long, ret long,
  stamp double, staxv double, std text(4) collate nocase, total double, typed long);
create table pdebitd (curr long, rate double, branch long, amount double, comment text(255) collate nocase,
  date datetime, descx text(255) collate nocase, discp double, discv double, id long, item long, lc long,
  payee long, payeex long, percent double, price double, proj long, ptype long, qty double, ref long,
  serial long, stotal double, total double, totqty double, tqty double, typed long);
create table penalty (amount double, cmonth long, date datetime, person long, ref long, type long,
  value double);
create table pinv (branch long, shift long, freight double, customs double, clear double, others double,
  lc long, time text(50) collate nocase, area long, sales long, curr long, rate double, user long,
  amount double, ataxp double, ataxv double, chkno long, code text(255) collate nocase,
  comment text(255) collate nocase, credit double, date datetime, day long, deposit double, discp double,
  discv double, dtaxp double, dtaxv double, id long, item long, month long, other long, paid double,
  pay long, payee long, payeex long, payid long, pdesc text(255) collate nocase, ptype long, ref long,
  refin long, refout long, ret long, staxp double, staxv double, std text(4) collate nocase, store long,
  tax double, taxx double, total double, type long, typed long);
create table pinvd (iref text(50) collate nocase, taxp double, tax3 double, disc1 double, disc2 double,
  expire datetime, lc long, netprice double, pricele double, fprice double, expense double, curr long,
  rate double, sales long, ord double, bord double, ordref long, area long, batch text(50) collate nocase,
  amount double, ataxp double, ataxv double, basic double, bonus double, branch long, clear double,
  code text(255) collate nocase, comment text(255) collate nocase, cost double, credit double,
  customs double, date datetime, day long, deposit double, descx text(255) collate nocase, disc double,
  discp double, discv double, dtaxp double, dtaxv double, freight double, fromx long, id long, item long,
  itemx long, month long, other double, others double, payee long, payeex long,
  pdesc text(255) collate nocase, price double, prop long, ptype long, qty double, qtyf double, qtyt double,
  ref long, status long, staxp double, staxv double, std text(4) collate nocase, store long, tax double,
  total double, tox long, type long, typed long, unit long);
create table pnote (flag long, bkord double, rate double, amount double, comment text(255) collate nocase,
  curr long, date datetime, day long, discv double, id long, month long, payee long, phase long, proj long,
  ref long, sales long, std text(4) collate nocase, store long, total double, type long);
create table pnoted (flag long, bkord double, rate double, bonus double, cost double, date datetime,
  day long, descx text(255) collate nocase, fromx long, id long, item long, itemx long, lc long, month long,
  payee long, price double, prop long, qty double, qtyf double, qtyt double, ref long, status long,
  std text(4) collate nocase, store long, total double, tox long, type long, typed long, unit long);
create table poffer (total double, curr long, rate double, discp double, discv double, deposit double,
  shift long, time text(50) collate nocase, code text(50) collate nocase, amount double, branch long,
  comment text(255) collate nocase, date datetime, day long, ddate datetime, id long, month long,
  odate datetime, pay long, payee long, payid long, ref long, sales long, staxp double, staxv double,
  std text(4) collate nocase);
create table pofferd (total double, curr long, rate double, oprice double, disc double, fprice double,
  proj long, projid long, phase long, cqty double, date datetime, day long, ddate datetime,
  descx text(255) collate nocase, done double, id long, item long, month long, payee long, price double,
  prop long, qty double, ref long, std text(4) collate nocase, unit long);
create table porder (total double, curr long, rate double, discp double, discv double, deposit double,
  shift long, time text(50) collate nocase, code text(50) collate nocase, pay long, payid long, proj long,
  projid long, phase long, amount double, ataxp double, ataxv double, branch long,
  comment text(255) collate nocase, date datetime, day long, ddate datetime, id long, month long,
  odate datetime, payee long, ref long, sales long, staxp double, staxv double, std text(4) collate nocase);
create table porderd (total double, curr long, rate double, oprice double, disc double, fprice double,
  proj long, projid long, phase long, ofr long, ofrid long, ofrqty double, bkofr double,
  time text(50) collate nocase, cqty double, date datetime, day long, ddate datetime,
  descx text(255) collate nocase, done double, flag long, id long, item long, month long, payee long,
  price double, prop long, qty double, ref long, std text(4) collate nocase, unit long);
create table ppayin (id long, amount double, chkno long, comment text(255) collate nocase, curr long,
  date datetime, expense double, lc long, payee long, payeex long, ptype long, rate double, ref long,
  ret long, total double, typed long);
create table ppayind (amount double, comment text(255) collate nocase, curr long, date datetime, id long,
  item long, lc long, payee long, payeex long, price double, ptype long, qty double, rate double, ref long,
  total double, typed long);
create table ppayout (id long, amount double, chkno long, comment text(255) collate nocase, curr long,
  date datetime, lc long, payee long, payeex long, ptype long, rate double, ref long, ret long, total double,
  typed long);
create table ppayoutd (amount double, comment text(255) collate nocase, curr long, date datetime, id long,
  item long, lc long, payee long, payeex long, price double, ptype long, qty double, rate double, ref long,
  total double, typed long);
create table prod (exproc long, exref long, exval double, sales long, ddate datetime, branch long,
  person long, prod long, amount double, cust long, date datetime, day long, expense double, id long,
  month long, odate datetime, ordref long, ref long, row long, status long, std text(4) collate nocase,
  store long);
create table proddx (status long, bonus double, cost double, cust long, date datetime, day long,
  descx text(255) collate nocase, formula long, fromx long, id long, item long, itemx long, lc long,
  month long, odate datetime, payee long, price double, prod long, prop long, qty double, qtyf double,
  qtyt double, ref long, row long, run long, std text(4) collate nocase, store long, total double, tox long,
  type long, typed long, unit long);
create table proddy (status long, bonus double, brk long, cost double, cust long, date datetime, day long,
  descx text(255) collate nocase, fromx long, id long, item long, itemx long, lc long, month long,
  odate datetime, payee long, price double, prod long, prop long, qty double, qtyf double, qtyt double,
  ref long, std text(4) collate nocase, store long, total double, tox long, type long, typed long, unit long);
create table rent (amount double, comment text(255) collate nocase, date datetime, day long, month long,
  no long, person long, ref long, smonth long, std text(4) collate nocase, type long);
create table rentd (year long, amount double, flag long, month long, person long, ref long);
create table request (ref long, lab long, patient long, pdesc text(100) collate nocase, doctor long,
  edate datetime, phone text(100) collate nocase, address text(250) collate nocase, total double,
  discv double, amount double, person long, flag long, company long);
create table requestd (ref long, lab long, test long, descx text(100) collate nocase, price double,
  flag long, edate datetime, company long, doctor long);
create table reserve (patient long, serial integer primary key autoincrement, edate datetime, doctor long,
  comment text(250) collate nocase, descx text(150) collate nocase, flag long, clinic long, price double);
create table rmad (bonus double, date datetime, item long, itemx long, prop long, qty double, qtyf double,
  qtyt double, ref long, status long, store long, type long, typed long, unit long);
create table rnoted (bonus double, date datetime, item long, itemx long, prop long, qty double, qtyf double,
  qtyt double, status long, store long, type long, typed long, unit long);
create table rooms (arr datetime, dep datetime, description text(255) collate nocase,
  gcode text(255) collate nocase, nights long, price double, resref long, unit long, utype long);
create table rpinv (branch long, shift long, freight double, customs double, clear double, others double,
  lc long, time text(50) collate nocase, area long, sales long, curr long, rate double, user long,
  amount double, ataxp double, ataxv double, chkno long, code text(255) collate nocase,
  comment text(255) collate nocase, credit double, date datetime, day long, deposit double, discp double,
  discv double, dtaxp double, dtaxv double, id long, month long, other long, paid double, pay long,
  payee long, payeex long, payid long, pdesc text(255) collate nocase, ptype long, ref long, refin long,
  refout long, ret long, staxp double, staxv double, std text(4) collate nocase, store long, tax double,
  taxx double, total double, type long, typed long);
create table rpinvd (iref text(50) collate nocase, taxp double, tax3 double, disc1 double, disc2 double,
  expire datetime, lc long, netprice double, pricele double, fprice double, expense double, curr long,
  rate double, sales long, ord double, bord double, ordref long, area long, batch text(50) collate nocase,
  amount double, ataxp double, ataxv double, basic double, bonus double, branch long, clear double,
  code text(255) collate nocase, comment text(255) collate nocase, cost double, credit double,
  customs double, date datetime, day long, deposit double, descx text(255) collate nocase, discp double,
  discv double, dtaxp double, dtaxv double, freight double, fromx long, id long, item long, itemx long,
  month long, other double, others double, payee long, payeex long, pdesc text(255) collate nocase,
  price double, prop long, ptype long, qty double, qtyf double, qtyt double, ref long, status long,
  staxp double, staxv double, std text(4) collate nocase, store long, tax double, total double, tox long,
  type long, typed long, unit long);
create table rpnote (flag long, bkord double, rate double, amount double, comment text(255) collate nocase,
  curr long, date datetime, day long, discv double, id long, month long, payee long, phase long, proj long,
  ref long, sales long, std text(4) collate nocase, store long, total double, type long);
create table rpnoted (flag long, bkord double, rate double, bonus double, cost double, date datetime,
  day long, descx text(255) collate nocase, fromx long, id long, item long, itemx long, lc long, month long,
  payee long, price double, prop long, qty double, qtyf double, qtyt double, ref long, status long,
  std text(4) collate nocase, store long, total double, tox long, type long, typed long, unit long);
create table rsinv (branch long, shift long, freight double, customs double, clear double, others double,
  lc long, time text(50) collate nocase, area long, sales long, curr long, rate double, user long,
  amount double, ataxp double, ataxv double, chkno long, code text(255) collate nocase,
  comment text(255) collate nocase, cost double, credit double, date datetime, day long, deposit double,
  discp double, discv double, dtaxp double, dtaxv double, id long, item long, month long, other long,
  paid double, pay long, payee long, payeex long, payid long, pdesc text(255) collate nocase, ptype long,
  qty double, ref long, refin long, refout long, ret long, staxp double, staxv double,
  std text(4) collate nocase, store long, tax double, taxx double, total double, type long, typed long);
create table rsinvd (iref text(50) collate nocase, taxp double, tax3 double, disc1 double, disc2 double,
  expire datetime, lc long, netprice double, pricele double, fprice double, expense double, curr long,
  rate double, sales long, ord double, bord double, ordref long, area long, batch text(50) collate nocase,
  amount double, ataxp double, ataxv double, basic double, bonus double, branch long, clear double,
  code text(255) collate nocase, comment text(255) collate nocase, cost double, credit double,
  customs double, date datetime, day long, deposit double, descx text(255) collate nocase, discp double,
  discv double, dtaxp double, dtaxv double, freight double, fromx long, id long, item long, itemx long,
  month long, other double, others double, payee long, payeex long, pdesc text(255) collate nocase,
  price double, prop long, ptype long, qty double, qtyf double, qtyt double, ref long, status long,
  staxp double, staxv double, std text(4) collate nocase, store long, tax double, total double, tox long,
  type long, typed long, unit long);
create table rsnote (flag long, bkord double, rate double, amount double, comment text(255) collate nocase,
  curr long, date datetime, day long, discv double, id long, month long, payee long, phase long, proj long,
  ref long, sales long, std text(4) collate nocase, store long, total double, type long);
create table rsnoted (flag long, bkord double, rate double, bonus double, cost double, curr long,
  date datetime, day long, descx text(255) collate nocase, fromx long, id long, item long, itemx long,
  lc long, month long, payee long, price double, prop long, qty double, qtyf double, qtyt double, ref long,
  sales long, status long, std text(4) collate nocase, store long, total double, tox long, type long,
  typed long, unit long);
create table serexec (amount double, chkno long, comment text(255) collate nocase, curr long, date datetime,
  discv double, id long, lc long, payee long, payeex long, ptype long, rate double, ref long, ret long,
  service long, staxv double, supp long, total double, typed long);
create table serexecd (nights double, amount double, comment text(255) collate nocase, curr long,
  date datetime, fileno text(255) collate nocase, id long, item long, lc long, payee long, payeex long,
  price double, ptype long, qty double, rate double, ref long, service long, sid long, total double,
  typed long);
create table sery (date datetime, flag long, id long, item long, price double, rate double, ref long,
  serial text(255) collate nocase, supp long, type long);
create table sinv (branch long, shift long, freight double, customs double, clear double, others double,
  lc long, time text(50) collate nocase, area long, sales long, curr long, rate double, user long,
  amount double, ataxp double, ataxv double, chkno long, code text(255) collate nocase,
  comment text(255) collate nocase, credit double, date datetime, day long, deposit double, discp double,
  discv double, dtaxp double, dtaxv double, id long, item long, month long, other long, paid double,
  pay long, payee long, payeex long, payid long, pdesc text(255) collate nocase, ptype long, ref long,
  refin long, refout long, ret long, staxp double, staxv double, std text(4) collate nocase, store long,
  tax double, taxx double, total double, type long, typed long);
create table sinvd (iref text(50) collate nocase, taxp double, tax3 double, disc1 double, disc2 double,
  expire datetime, lc long, netprice double, pricele double, fprice double, expense double, curr long,
  rate double, sales long, ord double, bord double, ordref long, area long, batch text(50) collate nocase,
  amount double, ataxp double, ataxv double, basic double, bonus double, branch long, clear double,
  code text(255) collate nocase, comment text(255) collate nocase, cost double, credit double,
  customs double, date datetime, day long, deposit double, descx text(255) collate nocase, discp double,
  discv double, dtaxp double, dtaxv double, freight double, fromx long, id long, item long, itemx long,
  month long, other double, others double, payee long, payeex long, pdesc text(255) collate nocase,
  price double, prop long, ptype long, qty double, qtyf double, qtyt double, ref long, status long,
  staxp double, staxv double, std text(4) collate nocase, store long, tax double, total double, tox long,
  type long, typed long, unit long);
create table snote (flag long, bkord double, rate double, amount double, comment text(255) collate nocase,
  curr long, date datetime, day long, discv double, id long, month long, payee long, phase long, proj long,
  ref long, sales long, std text(4) collate nocase, store long, total double, type long);
create table snoted (flag long, bkord double, rate double, bonus double, cost double, date datetime,
  day long, descx text(255) collate nocase, fromx long, id long, item long, itemx long, lc long, month long,
  payee long, phase long, price double, proj long, prop long, qty double, qtyf double, qtyt double, ref long,
  status long, std text(4) collate nocase, store long, total double, tox long, type long, typed long,
  unit long);
create table soffer (total double, curr long, rate double, discp double, discv double, deposit double,
  shift long, time text(50) collate nocase, code text(50) collate nocase, amount double, branch long,
  comment text(255) collate nocase, date datetime, day long, ddate datetime, id long, month long,
  odate datetime, pay long, payee long, payid long, ref long, sales long, staxp double, staxv double,
  std text(4) collate nocase);
create table sofferd (total double, curr long, rate double, oprice double, disc double, fprice double,
  proj long, projid long, phase long, cqty double, date datetime, day long, ddate datetime,
  descx text(255) collate nocase, done double, id long, item long, month long, payee long, price double,
  prop long, qty double, ref long, std text(4) collate nocase, unit long);
create table sorder (total double, curr long, rate double, discp double, discv double, deposit double,
  shift long, time text(50) collate nocase, code text(50) collate nocase, pay long, payid long, proj long,
  projid long, phase long, amount double, ataxp double, ataxv double, branch long,
  comment text(255) collate nocase, date datetime, day long, ddate datetime, id long, month long,
  odate datetime, payee long, ref long, sales long, staxp double, staxv double, std text(4) collate nocase);
create table sorderd (total double, curr long, rate double, oprice double, disc double, fprice double,
  proj long, projid long, phase long, ofr long, ofrid long, ofrqty double, bkofr double,
  time text(50) collate nocase, cqty double, date datetime, day long, ddate datetime,
  descx text(255) collate nocase, done double, flag long, id long, item long, month long, payee long,
  price double, prop long, qty double, ref long, std text(4) collate nocase, unit long);
create table studenta (address text(255) collate nocase, area long, atype long, job long,
  mail text(255) collate nocase, mobile text(255) collate nocase, name text(255) collate nocase,
  phone text(255) collate nocase, reference long);
create table tenderdc (ref long, part long, item text(50) collate nocase, qty double, price double,
  total double, comp long, product text(50) collate nocase, model text(100) collate nocase,
  comment text(250) collate nocase, id long);
create table terms (reference long, description text(150) collate nocase, certificate long, semister long,
  serial long, weeks long, typed long, mind double, maxd double, lects long, descx text(255) collate nocase,
  ref long);
create table timed (date datetime, day long, e1 double, month long, s1 double, serial long);
create table tinv (fileno text(50) collate nocase, branch long, sales long, discv double, staxv double,
  amount double, chkno long, comment text(255) collate nocase, curr long, date datetime, id long, lc long,
  payee long, payeex long, ptype long, rate double, ref long, ret long, total double, typed long);
create table tinvd (payee long, nights double, fileno text(50) collate nocase, branch long, service long,
  sid long, amount double, comment text(255) collate nocase, curr long, date datetime, id long, item long,
  lc long, payeex long, price double, ptype long, qty double, rate double, ref long, total double,
  typed long);
create table trans (bonus double, comment text(255) collate nocase, cost double, date datetime, day long,
  descx text(255) collate nocase, fromx long, id long, item long, itemx long, lc long, month long,
  payee long, price double, prop long, qty double, qtyf double, qtyt double, ref long, status long,
  std text(4) collate nocase, store long, total double, tox long, type long, typed long, unit long);
create table vac (typex long, days double, edate datetime, month long, person long, ref long, sdate datetime,
  serial long);
create table visits (ref long, id long, date datetime, payee long, amount double, curr long, rate double,
  chkno long, comment text(255) collate nocase, lc long, payeex long, ptype long, ret long, total double,
  typed long);
create table visitsd (amount double, comment text(255) collate nocase, curr long, date datetime, id long,
  item long, lc long, payee long, payeex long, price double, ptype long, qty double, rate double, ref long,
  total double, typed long);
create table voucher (amount double, edate datetime, payee long, ptype long, reference long, unit long);
create table voucherd (chkin long, edate datetime, ref long, total double, typed long,
  unit text(255) collate nocase);
create table workord (ref long, id long, type long, date datetime, day long, month long,
  std text(4) collate nocase, payee long, branch long, proj long, phase long, work text(250) collate nocase,
  sdate datetime, edate datetime, labour double, equipment double, expense double, material double,
  total double, follow double, stax double, dtax double, amount double, curr long, rate double,
  executed double, chkno long, comment text(255) collate nocase, lc long, payeex long, ptype long, ret long,
  typed long);
create table workordd (amount double, comment text(255) collate nocase, curr long, date datetime, id long,
  item long, lc long, payee long, payeex long, price double, ptype long, qty double, rate double, ref long,
  total double, typed long);
