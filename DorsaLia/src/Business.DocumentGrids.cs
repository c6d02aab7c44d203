/*
 * Fills WinForms DataGridView controls with lists of payments, notes and invoices read from a
 * database, and lays out empty columns for statement and stock-card grids. Each Get method clears
 * its grid and adds headings, in Arabic when App.Lang is 0 and in English otherwise. It then picks
 * a table from its Type argument, builds a where clause from a date range plus optional filters,
 * and walks the returned rows. For each row it copies raw values into cells and turns codes into
 * names, currencies, projects and phases, with one extra ExecVal query per looked-up cell. The two
 * Shap methods only define columns and leave the data to their callers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;

namespace DorsaLia
{
    public partial class Business
    {
        /// <summary>
        /// Lists cash records in the date range, ordered by ref. An empty string filter means no
        /// restriction. Any other value is joined into the SQL without quotes, so it must already
        /// be a valid literal such as a numeric code.
        /// </summary>
        public static void GetPayments(DateTime Sdate, DateTime Edate, int Type, string Payee, string Sales, string cur, string Id, string Ptype, string DbName, DataGridView Grid, string prj, string ph)
        {
            // Clearing the columns resets the layout, so calling again with other filters does not
            // pile up headings from the earlier call.
            Grid.Columns.Clear();

            int x;

            // Both branches add the same ten columns in the same order. The cell indexes 0 to 9
            // written in the loop below depend on that order.
            if (App.Lang == 0)
            {
                x = Grid.Columns.Add("", "رقم");
                Grid.Columns[x].Width = 70;

                x = Grid.Columns.Add("", "تاريخ");
                Grid.Columns[x].Width = 90;

                x = Grid.Columns.Add("", "الإسم"); Grid.Columns[x].Width = 200;
                x = Grid.Columns.Add("", "القيمة"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "ملاحظات"); Grid.Columns[x].Width = 170;
                x = Grid.Columns.Add("", "العملة"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "المعامل"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "النوع"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "المشروع"); Grid.Columns[x].Width = 170;
                x = Grid.Columns.Add("", "المرحلة"); Grid.Columns[x].Width = 170;
            }
            else
            {
                x = Grid.Columns.Add("", "Ref");
                Grid.Columns[x].Width = 70;

                x = Grid.Columns.Add("", "Date");
                Grid.Columns[x].Width = 90;

                x = Grid.Columns.Add("", "Name"); Grid.Columns[x].Width = 200;
                x = Grid.Columns.Add("", "Amount"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Comment"); Grid.Columns[x].Width = 170;
                x = Grid.Columns.Add("", "Currency"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Factor"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Type"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Project"); Grid.Columns[x].Width = 170;
                x = Grid.Columns.Add("", "Phase"); Grid.Columns[x].Width = 170;

            }

            // Type 2 reads cashout. Any other value, not just 1, falls back to cashin.
            string tb = "cashin";
            if (Type == 2) tb = "cashout";

            string filter = "";

            // Each clause starts with " and ", so it extends the date condition that App.PrepGdate
            // returns rather than standing alone.
            if (Payee != "") filter = filter + " and payee=" + Payee;
            if (Sales != "") filter = filter + " and sales=" + Sales;
            if (cur != "") filter = filter + " and curr=" + cur;
            if (Id != "") filter = filter + " and id=" + Id;
            // Ptype -1 is a special value. Instead of matching ptype, it keeps only rows with
            // loan=1. Any other non-empty Ptype filters ptype directly.
            if (Ptype != "" & Ptype != "-1") filter = filter + " and ptype=" + Ptype;
            if (Ptype == "-1") filter = filter + " and loan=1";
            if (prj != "") filter = filter + " and proj=" + prj;
            if (ph != "") filter = filter + " and phase=" + ph;

            // The select order fixes the dt indexes used below: 0 id, 1 ref, 2 date, 3 payee, 4
            // amount, 5 comment, 6 curr, 7 rate, 8 sales, 9 ptype, 10 proj, 11 phase.
            string sql = "select id,ref,date,payee,amount,comment,curr,rate,sales,ptype,proj,phase from " + tb + " where " + App.PrepGdate(Sdate, Edate) + filter + " order by ref";

            string s;
            
            List<List<string>> dt = DataAccess.ExecQuary(sql, DbName);

            // Reading starts at index 1, so row 0 of the result is never shown. A result with one
            // row or none adds nothing to the grid.
            for (int i = 1; i < dt.Count; i++)
            {

                // Rows.Add returns the new row's index, which x keeps for addressing that row's
                // cells.
                x = Grid.Rows.Add();

                // The Tag holds the record id, which no column shows, so code reading the grid
                // later can get the record back. The first visible cell holds ref instead.
                Grid.Rows[x].Tag = dt[i][0];

                Grid.Rows[x].Cells[0].Value = dt[i][1];
                Grid.Rows[x].Cells[1].Value = App.AdjustDate(dt[i][2]);

                // The payee serial is turned into its descx name by a separate query for each row.
                // The query runs against App.DataName, not the DbName used for the main query.
                Grid.Rows[x].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][3],App.DataName);

                Grid.Rows[x].Cells[3].Value = dt[i][4];
                Grid.Rows[x].Cells[4].Value = dt[i][5];

                Grid.Rows[x].Cells[5].Value = DataAccess.ExecVal("select descx from curr where code=" + dt[i][6],App.DataName);

                Grid.Rows[x].Cells[6].Value = dt[i][7];

                s = "";

                // Payment type codes 0, 1 and 3 get a label in the current language. Any other
                // code leaves the Type cell empty.
                switch (dt[i][9])
                {
                    case "0": if (App.Lang == 0) s = "نقدي"; else s = "Cash"; break;
                    case "1": if (App.Lang == 0) s = "شيك"; else s = "Cheque"; break;
                    case "3": if (App.Lang == 0) s = "إشعار"; else s = "Settlement"; break;
                }

                Grid.Rows[x].Cells[7].Value = s;

                // Project and phase names come from their own lookup tables, keyed by ref and
                // serial respectively.
                Grid.Rows[x].Cells[8].Value = DataAccess.ExecVal("select descx from projectd where ref=" + dt[i][10],App.DataName);

                Grid.Rows[x].Cells[9].Value = DataAccess.ExecVal("select descx from phased where serial=" + dt[i][11],App.DataName);

                // DoEvents lets the form handle pending messages between rows, so the window keeps
                // repainting while the per-row lookups run.
                Application.DoEvents();

            }

        }

        /// <summary>
        /// Lists note headers from the table chosen by Type. Unlike GetPayments, no order by is
        /// added, so row order is left to the database.
        /// </summary>
        public static void GetNotes(DateTime Sdate, DateTime Edate, int Type, string Payee, string Store, string Sales, string cur, string Id, string ptype, string DbName, DataGridView Grid)
        {

            Grid.Columns.Clear();

            int x;

            // The five headings match cell indexes 0 to 4 written in the loop.
            if (App.Lang == 0)
            {
                x = Grid.Columns.Add("", "رقم");              Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "تاريخ");            Grid.Columns[x].Width = 90;
                x = Grid.Columns.Add("", "الإسم");            Grid.Columns[x].Width = 200;
                x = Grid.Columns.Add("", "القيمة");           Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "المخزن");            Grid.Columns[x].Width = 170;
            }
            else
            {
                x = Grid.Columns.Add("", "Ref");              Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Date");             Grid.Columns[x].Width = 90;
                x = Grid.Columns.Add("", "Name");             Grid.Columns[x].Width = 200;
                x = Grid.Columns.Add("", "Amount");           Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Store");            Grid.Columns[x].Width = 170;
            }

            // Types 2, 3 and 4 pick rpnote, snote and rsnote. Type 1 and any other value stay on
            // pnote.
            string tb = "pnote";
            switch (Type)
            {
                case 2: tb = "rpnote"; break;
                case 3: tb = "snote"; break;
                case 4: tb = "rsnote"; break;

            }

            string filter = "";

            // Empty arguments add no clause. Here ptype filters the type column, and there is no
            // special -1 value as in GetPayments.
            if (Payee != "") filter = filter + " and payee=" + Payee;
            if (Store != "") filter = filter + " and store=" + Store;
            if (Sales != "") filter = filter + " and sales=" + Sales;
            if (ptype != "") filter = filter + " and type=" + ptype;
            if (cur != "") filter = filter + " and curr=" + cur;
            if (Id != "") filter = filter + " and id=" + Id;

            // Indexes: 0 id, 1 ref, 2 date, 3 payee, 4 amount, 5 store, 6 curr, 7 rate. Only
            // indexes 0 to 5 reach the grid.
            string sql = "select id,ref,date,payee,amount,store,curr,rate from " + tb + " where " + App.PrepGdate(Sdate, Edate) + filter;

            List<List<string>> dt = DataAccess.ExecQuary(sql, DbName);

            for (int i = 1; i < dt.Count; i++)
            {

                x = Grid.Rows.Add();

                Grid.Rows[x].Tag = dt[i][0];

                Grid.Rows[x].Cells[0].Value = dt[i][1];
                Grid.Rows[x].Cells[1].Value = App.AdjustDate(dt[i][2]);

                Grid.Rows[x].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][3],App.DataName);

                Grid.Rows[x].Cells[3].Value = dt[i][4];

                // The store serial is resolved through the enterprise table, the same table used
                // for the payee name.
                Grid.Rows[x].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][5],App.DataName);

                Application.DoEvents();

            }


        }

        /// <summary>
        /// Lists note detail lines, one grid row per line. Tables are the d-suffixed names that
        /// follow the same Type mapping as GetNotes.
        /// </summary>
        public static void GetNotesDets(DateTime Sdate, DateTime Edate, int Type, string Payee, string Sales, string Store, string Item, string cur, string Id, string DbName, DataGridView Grid)
        {

            Grid.Columns.Clear();

            int x;

            if (App.Lang == 0)
            {
                x = Grid.Columns.Add("", "رقم"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "تاريخ"); Grid.Columns[x].Width = 90;
                x = Grid.Columns.Add("", "الإسم"); Grid.Columns[x].Width = 200;
                x = Grid.Columns.Add("", "السعر"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "الكمية"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "الإجمالي"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "المخزن"); Grid.Columns[x].Width = 170;
            }
            else
            {
                x = Grid.Columns.Add("", "Ref"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Date"); Grid.Columns[x].Width = 90;
                x = Grid.Columns.Add("", "Name"); Grid.Columns[x].Width = 200;
                x = Grid.Columns.Add("", "Price"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Qty"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Total"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Store"); Grid.Columns[x].Width = 170;
            }

            // Types 2, 3 and 4 pick rpnoted, snoted and rsnoted. Anything else reads pnoted.
            string tb = "pnoted";
            switch (Type)
            {
                case 2: tb = "rpnoted"; break;
                case 3: tb = "snoted"; break;
                case 4: tb = "rsnoted"; break;

            }

            string filter = "";

            if (Payee != "") filter = filter + " and payee=" + Payee;
            if (Sales != "") filter = filter + " and sales=" + Sales;
            if (Store != "") filter = filter + " and store=" + Store;
            if (Item != "") filter = filter + " and item=" + Item;
            if (cur != "") filter = filter + " and curr=" + cur;
            if (Id != "") filter = filter + " and id=" + Id;

            // Indexes: 0 id, 1 ref, 2 date, 3 item, 4 price, 5 qty, 6 total, 7 store. Because
            // index 3 is the item, the Name column shows the item's descx rather than a payee.
            string sql = "select id,ref,date,item,price,qty,total,store from " + tb + " where " + App.PrepGdate(Sdate, Edate) + filter;

            List<List<string>> dt = DataAccess.ExecQuary(sql, DbName);

            for (int i = 1; i < dt.Count; i++)
            {

                x = Grid.Rows.Add();

                Grid.Rows[x].Tag = dt[i][0];

                Grid.Rows[x].Cells[0].Value = dt[i][1];
                Grid.Rows[x].Cells[1].Value = App.AdjustDate(dt[i][2]);

                Grid.Rows[x].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][3],App.DataName);

                Grid.Rows[x].Cells[3].Value = dt[i][4];
                Grid.Rows[x].Cells[4].Value = dt[i][5];
                // Total is shown as stored. It is not recomputed from price and quantity.
                Grid.Rows[x].Cells[5].Value = dt[i][6];

                Grid.Rows[x].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][7],App.DataName);

                Application.DoEvents();

            }


        }

        /// <summary>
        /// Lists invoice headers. pd filters on the paid flag. grp keeps only payees whose
        /// enterprise pid equals it exactly. An empty cur converts the money columns by each row's
        /// rate.
        /// </summary>
        public static void GetInvoices(DateTime Sdate, DateTime Edate, int Type, string Payee, string Store, string Sales, string cur, string Id, string ptype, string DbName, DataGridView Grid,string pd,string grp)
        {

            Grid.Columns.Clear();

            int x;


            if (App.Lang == 0)
            {
                x = Grid.Columns.Add("", "رقم"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "تاريخ"); Grid.Columns[x].Width = 90;
                x = Grid.Columns.Add("", "الإسم"); Grid.Columns[x].Width = 200;
                x = Grid.Columns.Add("", "الخصم"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "القيمة"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "المندوب"); Grid.Columns[x].Width = 170;
                x = Grid.Columns.Add("", "المخزن"); Grid.Columns[x].Width = 170;
                x = Grid.Columns.Add("", "الصافي"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "السداد"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "الضريبة"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "العملة"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "المعامل"); Grid.Columns[x].Width = 70;

                // The profit heading is added only when the current user's Serial equals the
                // literal 99999 and Type is 3. So cell 12 exists exactly when the loop may write
                // to it.
                if (App.CurUser.Serial == "99999" & Type == 3)
                {
                    x = Grid.Columns.Add("", "ربح"); Grid.Columns[x].Width = 70;
                }
            }
            else
            {
                x = Grid.Columns.Add("", "Ref"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Date"); Grid.Columns[x].Width = 90;
                x = Grid.Columns.Add("", "Name"); Grid.Columns[x].Width = 200;
                x = Grid.Columns.Add("", "Discount"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Amount"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Sales"); Grid.Columns[x].Width = 170;
                x = Grid.Columns.Add("", "Store"); Grid.Columns[x].Width = 170;
                x = Grid.Columns.Add("", "Value"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Status"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Tax"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Currency"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Factor"); Grid.Columns[x].Width = 70;

                if (App.CurUser.Serial == "99999" & Type == 3)
                {
                    x = Grid.Columns.Add("", "Profit"); Grid.Columns[x].Width = 70;
                }

            }

            // Types 2, 3 and 4 pick rpinv, sinv and rsinv. Anything else reads pinv. The profit
            // query later adds "d" to this name to reach the matching line table.
            string tb = "pinv";
            switch (Type)
            {
                case 2: tb = "rpinv"; break;
                case 3: tb = "sinv"; break;
                case 4: tb = "rsinv"; break;

            }

            string filter = "";

            if (Payee != "") filter = filter + " and payee=" + Payee;
            if (Store != "") filter = filter + " and store=" + Store;
            if (Sales != "") filter = filter + " and sales=" + Sales;
            if (ptype != "") filter = filter + " and type=" + ptype;
            if (cur != "") filter = filter + " and curr=" + cur;
            if (Id != "") filter = filter + " and id=" + Id;
            // The paid filter is skipped when ptype is 1. This matches the status rule below,
            // where type 1 always reads as paid.
            if (pd != "" & ptype != "1") filter = filter + " and paid=" + pd;

            // Indexes: 0 id, 1 ref, 2 date, 3 payee, 4 discv, 5 total, 6 store, 7 curr, 8 rate, 9
            // sales, 10 amount, 11 paid, 12 type, 13 staxv.
            string sql = "select id,ref,date,payee,discv,total,store,curr,rate,sales,amount,paid,type,staxv from " + tb + " where " + App.PrepGdate(Sdate, Edate) + filter + " order by date,ref";

            List<List<string>> dt = DataAccess.ExecQuary(sql, DbName);

            string s;
            string y;
            

            for (int i = 1; i < dt.Count; i++)
            {

                // Group filtering happens here, not in SQL. It costs one pid lookup per row, and a
                // row whose pid differs from grp is skipped after a DoEvents.
                if (grp != "")
                {
                    y = DataAccess.ExecVal("select pid from enterprise where serial=" + dt[i][3],App.DataName);

                    if (y != grp) { Application.DoEvents(); continue; }


                }

                // With no currency filter, discv, total and amount are multiplied by the row's
                // rate and reformatted with App.Format. For example, discv 10 at rate 3.75 becomes
                // 37.5. The results overwrite dt, so the profit step below also works from the
                // converted total.
                if (cur == "")
                {
                    // If a value fails to parse, conversion stops at that field and the exception
                    // is discarded. Fields converted before it keep their new value, and the rest
                    // keep their raw text.
                    try
                    {
                        dt[i][4] = (double.Parse(dt[i][4]) * double.Parse(dt[i][8])).ToString(App.Format);
                        dt[i][5] = (double.Parse(dt[i][5]) * double.Parse(dt[i][8])).ToString(App.Format);
                        dt[i][10] = (double.Parse(dt[i][10]) * double.Parse(dt[i][8])).ToString(App.Format);

                    }
                    catch (Exception ex) { }
                }

                x = Grid.Rows.Add();

                Grid.Rows[x].Tag = dt[i][0];

                Grid.Rows[x].Cells[0].Value = dt[i][1];
                Grid.Rows[x].Cells[1].Value = App.AdjustDate(dt[i][2]);

                Grid.Rows[x].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][3],App.DataName);

                Grid.Rows[x].Cells[3].Value = dt[i][4];
                Grid.Rows[x].Cells[4].Value = dt[i][5];

                // The sales person (index 9) and the store (index 6) are both named through
                // enterprise descx.
                Grid.Rows[x].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][9],App.DataName);

                Grid.Rows[x].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][6],App.DataName);

                // Cell 7 shows amount (index 10), already converted when cur is empty.
                Grid.Rows[x].Cells[7].Value = dt[i][10];

                s = "";
                // A paid flag of 1 reads as paid and any other value as unpaid. The next line then
                // forces paid whenever type is 1, whatever the flag says.
                if (dt[i][11]=="1") { s = "Paid"; if (App.Lang == 0) s = "مسدد"; } else { s = "UnPaid"; if (App.Lang == 0) s = "غير مسدد"; }
                if (dt[i][12]=="1") { s = "Paid"; if (App.Lang == 0) s = "مسدد"; } 

                Grid.Rows[x].Cells[8].Value = s;
                Grid.Rows[x].Cells[9].Value = dt[i][13];

                // The currency code becomes its curr descx, while cell 11 shows the raw rate.
                Grid.Rows[x].Cells[10].Value = DataAccess.ExecVal("select descx from curr where code=" + dt[i][7],App.DataName);

                Grid.Rows[x].Cells[11].Value = dt[i][8];

                // Profit needs the same user and Type 3 as the heading, and also that no
                // concord.txt exists in the current directory. Otherwise the column stays blank.
                // The value is total minus the summed cost of this invoice's lines in the d table,
                // matched on id and ref in DbName. For example, total 500 and cost 320 give 180.
                // An empty or unparsable sum leaves the cell empty.
                if (App.CurUser.Serial == "99999" & !System.IO.File.Exists("concord.txt") & Type == 3)
                {
                    try
                    {
                        double vv = double.Parse(dt[i][5]);
                        string sc = DataAccess.ExecVal("select sum(cost) from " + tb + "d where id=" + dt[i][0] + " and ref=" + dt[i][1],DbName);

                        Grid.Rows[x].Cells[12].Value = (vv - double.Parse(sc)).ToString(App.Format);

                    }
                    catch (Exception ex) { }

                }
                Application.DoEvents();

            }

        }

        /// <summary>
        /// Lists invoice lines with item code and name, sales person and customer. Code keeps only
        /// items whose enterprise pid starts with it. Profit comes from SQL as total-cost.
        /// </summary>
        public static void GetInvoicesDets(DateTime Sdate, DateTime Edate, int Type, string Payee, string Sales, string Store, string Item, string cur, string Id, string DbName, DataGridView Grid, string Code)
        {

            Grid.Columns.Clear();

            int x=0;

            if (App.Lang == 0)
            {
                x = Grid.Columns.Add("", "رقم"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "تاريخ"); Grid.Columns[x].Width = 90;
                x = Grid.Columns.Add("", "كود"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "الإسم"); Grid.Columns[x].Width = 200;
                x = Grid.Columns.Add("", "السعر"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "الكمية"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "الإجمالي"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "بونص"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "المندوب"); Grid.Columns[x].Width = 170;
                x = Grid.Columns.Add("", "العميل"); Grid.Columns[x].Width = 170;

                if (App.CurUser.Serial == "99999")
                {

                    x = Grid.Columns.Add("", "الربح"); Grid.Columns[x].Width = 70;
                }

            }
            else
            {
                x = Grid.Columns.Add("", "Ref"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Date"); Grid.Columns[x].Width = 90;
                x = Grid.Columns.Add("", "Code"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Name"); Grid.Columns[x].Width = 200;
                x = Grid.Columns.Add("", "Price"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Qty"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Total"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Bonus"); Grid.Columns[x].Width = 70;
                x = Grid.Columns.Add("", "Sales"); Grid.Columns[x].Width = 170;
                x = Grid.Columns.Add("", "Customer"); Grid.Columns[x].Width = 170;

                if (App.CurUser.Serial == "99999" & Type == 3)
                {
                    x = Grid.Columns.Add("", "Profit"); Grid.Columns[x].Width = 70;
                }
            }

            // Types 2, 3 and 4 pick rpinvd, sinvd and rsinvd. Anything else reads pinvd.
            string tb = "pinvd";
            switch (Type)
            {
                case 2: tb = "rpinvd"; break;
                case 3: tb = "sinvd"; break;
                case 4: tb = "rsinvd"; break;

            }

            string filter = "";

            if (Payee != "") filter = filter + " and payee=" + Payee;
            if (Sales != "") filter = filter + " and sales=" + Sales;
            if (Store != "") filter = filter + " and store=" + Store;
            if (Item != "") filter = filter + " and item=" + Item;
            if (cur != "") filter = filter + " and curr=" + cur;
            if (Id != "") filter = filter + " and id=" + Id;
            

            // Indexes: 0 id, 1 ref, 2 date, 3 item, 4 price, 5 qty, 6 total, 7 payee, 8
            // total-cost, 9 sales, 10 bonus. Unlike GetInvoices, values are shown without rate
            // conversion.
            string sql = "select id,ref,date,item,price,qty,total,payee,total-cost,sales,bonus from " + tb + " where " + App.PrepGdate(Sdate, Edate) + filter +" order by date,ref";

            List<List<string>> dt = DataAccess.ExecQuary(sql, DbName);

            string g;
            List<List<string>> v;

            for (int i = 1; i < dt.Count; i++)
            {

                // This is a prefix match on the item's pid. With Code "12", pid "1204" is kept and
                // "1304" is skipped. A pid such as "1", shorter than Code, is skipped by the
                // length check before Substring, which would throw on it.
                if (Code != "")
                {
                    g = DataAccess.ExecVal("select pid from enterprise where serial=" + dt[i][3],App.DataName);
                    
                    if (Code.Length > g.Length) { Application.DoEvents(); continue; }
                    
                    if (Code != g.Substring(0, Code.Length)) { Application.DoEvents(); continue; }
                }

                x = Grid.Rows.Add();

                Grid.Rows[x].Tag = dt[i][0];

                Grid.Rows[x].Cells[0].Value = dt[i][1];
                Grid.Rows[x].Cells[1].Value = App.AdjustDate(dt[i][2]);

                // Item code and name come from one two-column query. If no enterprise row matches,
                // cells 2 and 3 stay empty.
                v = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + dt[i][3],App.DataName);

                if (v.Count > 1)
                {
                    Grid.Rows[x].Cells[2].Value = v[1][0];
                    Grid.Rows[x].Cells[3].Value = v[1][1];

                }

                Grid.Rows[x].Cells[4].Value = dt[i][4];
                Grid.Rows[x].Cells[5].Value = dt[i][5];
                Grid.Rows[x].Cells[6].Value = dt[i][6];
                // Bonus comes from dt index 10 but is shown in cell 7, right after total.
                Grid.Rows[x].Cells[7].Value = dt[i][10];

                // Cell 8 names the sales person (index 9), and cell 9 names the customer from the
                // payee serial (index 7).
                Grid.Rows[x].Cells[8].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][9],App.DataName);
                Grid.Rows[x].Cells[9].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][7],App.DataName);

                // The profit cell 10 is filled only for the matching user, for Type 3 and when
                // concord.txt is absent. In every other case it is left unset.
                if (App.CurUser.Serial == "99999" & !System.IO.File.Exists("concord.txt") & Type == 3) Grid.Rows[x].Cells[10].Value = dt[i][8];

                Application.DoEvents();

            }

        }

        /// <summary>
        /// Defines statement columns and loads no data. grid1 gets seven columns, plus item,
        /// quantity and price when Dets is 1. grid2 is optional and, when not null, gets a
        /// five-column summary layout.
        /// </summary>
        public static void ShapStatGrid(DataGridView grid1, DataGridView grid2, int Dets)
        {

            grid1.Columns.Clear();
            // grid2 may be null, so callers with only one grid can still use this method.
            if (grid2 != null) grid2.Columns.Clear();

            int x;

            if (App.Lang == 0)
            {
                x = grid1.Columns.Add("", "مدين"); grid1.Columns[x].Width = 90;
                x = grid1.Columns.Add("", "دائن"); grid1.Columns[x].Width = 90;
                x = grid1.Columns.Add("", "ح مدينة"); grid1.Columns[x].Width = 80;
                x = grid1.Columns.Add("", "ح دائنة"); grid1.Columns[x].Width = 80;
                x = grid1.Columns.Add("", "رقم"); grid1.Columns[x].Width = 60;
                x = grid1.Columns.Add("", "تاريخ"); grid1.Columns[x].Width = 90;
                x = grid1.Columns.Add("", "وصف"); grid1.Columns[x].Width = 180;

                // Any Dets other than 1 keeps the seven-column layout. So grid1 cell indexes 7 to
                // 9 exist only when Dets is 1.
                if (Dets == 1)
                {
                    x = grid1.Columns.Add("", "صنف"); grid1.Columns[x].Width = 180;
                    x = grid1.Columns.Add("", "كمية"); grid1.Columns[x].Width = 60;
                    x = grid1.Columns.Add("", "سعر"); grid1.Columns[x].Width = 60;
                }

                if (grid2 != null)
                {
                    // The first summary column has an empty heading in both languages, leaving its
                    // text to whoever fills the rows.
                    x = grid2.Columns.Add("", ""); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "ح مدينة"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "ح دائنة"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "ر مدينة"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "ر دائنة"); grid2.Columns[x].Width = 80;
                }


            }
            else
            {
                x = grid1.Columns.Add("", "Debit Bal"); grid1.Columns[x].Width = 90;
                x = grid1.Columns.Add("", "Credit Bal"); grid1.Columns[x].Width = 90;
                x = grid1.Columns.Add("", "Debit"); grid1.Columns[x].Width = 80;
                x = grid1.Columns.Add("", "Credit"); grid1.Columns[x].Width = 80;
                x = grid1.Columns.Add("", "Ref"); grid1.Columns[x].Width = 60;
                x = grid1.Columns.Add("", "Date"); grid1.Columns[x].Width = 90;
                x = grid1.Columns.Add("", "Description"); grid1.Columns[x].Width = 180;

                if (Dets == 1)
                {
                    x = grid1.Columns.Add("", "Item"); grid1.Columns[x].Width = 180;
                    x = grid1.Columns.Add("", "Qty"); grid1.Columns[x].Width = 60;
                    x = grid1.Columns.Add("", "Price"); grid1.Columns[x].Width = 60;
                }

                if (grid2 != null)
                {
                    x = grid2.Columns.Add("", ""); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "Debit"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "Credit"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "D.Bal"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "C.Bal"); grid2.Columns[x].Width = 80;
                }
            }

         }

        /// <summary>
        /// Defines stock-card columns and loads no data. grid1 holds balance, receipts, issues,
        /// ref, date, an optional cost column and a description. grid2, when not null, gets seven
        /// monthly summary columns.
        /// </summary>
        public static void ShapCardGrid(DataGridView grid1, DataGridView grid2)
        {

            grid1.Columns.Clear();
            if (grid2 != null) grid2.Columns.Clear();

            int x;

            if (App.Lang == 0)
            {
                x = grid1.Columns.Add("", "رصيد"); grid1.Columns[x].Width = 70;
                x = grid1.Columns.Add("", "إضافة"); grid1.Columns[x].Width = 80;
                x = grid1.Columns.Add("", "صرف"); grid1.Columns[x].Width = 80;
                x = grid1.Columns.Add("", "رقم"); grid1.Columns[x].Width = 60;
                x = grid1.Columns.Add("", "تاريخ"); grid1.Columns[x].Width = 90;

                // The cost column is left out when Application.ProductName equals this literal.
                // That moves Description from index 6 to 5, so code filling grid1 by index must
                // check the same condition.
                if (System.Windows.Forms.Application.ProductName != "BrineNor")
                {
                    x = grid1.Columns.Add("", "تكلفة"); grid1.Columns[x].Width = 70;
                }

                x = grid1.Columns.Add("", "وصف"); grid1.Columns[x].Width = 280;


                if (grid2 != null)
                {
                    // In grid2, each quantity column (receipts, issues, balance) is followed by
                    // its own value column. The same value heading therefore appears three times.
                    x = grid2.Columns.Add("", "شهر"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "إضافة"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "قيمة"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "صرف"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "قيمة"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "رصيد"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "قيمة"); grid2.Columns[x].Width = 80;

                }
 
            }
            else 
            {
                x = grid1.Columns.Add("", "Balance"); grid1.Columns[x].Width = 70;
                x = grid1.Columns.Add("", "Recieve"); grid1.Columns[x].Width = 80;
                x = grid1.Columns.Add("", "Delever"); grid1.Columns[x].Width = 80;
                x = grid1.Columns.Add("", "Ref"); grid1.Columns[x].Width = 60;
                x = grid1.Columns.Add("", "Date"); grid1.Columns[x].Width = 90;

                // Same ProductName check as the Arabic branch, so both languages keep the same
                // column indexes.
                if (System.Windows.Forms.Application.ProductName != "BrineNor")
                {
                    x = grid1.Columns.Add("", "Cost"); grid1.Columns[x].Width = 70;
                }

                x = grid1.Columns.Add("", "Description"); grid1.Columns[x].Width = 280;

                if (grid2 != null)
                {
                    x = grid2.Columns.Add("", "Month"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "Recieve"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "Value"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "Deliver"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "Value"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "Stock"); grid2.Columns[x].Width = 80;
                    x = grid2.Columns.Add("", "Value"); grid2.Columns[x].Width = 80;

                }
            }

        }


    }
}
