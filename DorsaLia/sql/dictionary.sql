-- dictionary.mdb: side-menu captions (Prep.cs); optional, not made by makedata.sh (see README).
-- Its presence switches the menu to these rows: one per section (0001 to 0005, then MainWin.ShowIdx)
-- and the Data section's entries (MainWin.ShowSubIdx).
create table menu (f0 text(255) collate nocase, f1 text(255) collate nocase, id text(255) collate nocase);
insert into menu (id, f0, f1) values
  ('0001', 'البيانات', 'Data'),
  ('000101', 'بيانات المخازن', 'Stores Data'),
  ('000102', 'بيانات الأصناف', 'Items Data'),
  ('000103', 'بيانات الموردين', 'Suppliers Data'),
  ('000104', 'بيانات العملاء', 'Customers Data'),
  ('000105', 'بيانات البنوك', 'Bank Accounts'),
  ('000106', 'بنود المصروفات', 'Expenses Items'),
  ('000107', 'أرصدة الإفتتاح', 'Start Balances'),
  ('000108', 'العروض', 'Offers'),
  ('000109', 'البندل', 'Bundel'),
  ('0001010', 'العملات', 'Currencies'),
  ('0001011', 'مراكز التكلفة', 'Cost Centers'),
  ('0002', 'الفواتير', 'Invoices'),
  ('0003', 'المشتريات', 'Purchases'),
  ('0004', 'الخزينة', 'Treasury'),
  ('0005', 'الحسابات', 'Ledger');
