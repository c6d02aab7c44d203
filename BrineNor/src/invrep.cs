/*
 * Builds and shows invoice reports from a set of filter buttons. The constructor fills the choice
 * lists and default dates. Each filter button opens a picker that leaves the selection in the
 * button's Text and Tag. RepGo checks the user's report rights and calls Go, which reads every
 * filter Tag, fills RepGrid through Business or ShowGroup, and sums grid columns into the total
 * labels. Type.Tag is the shared key: 1-4 are invoice lists, 5-8 are detailed lists that map to
 * 1-4 by subtracting 4, and 9-10 are group summaries. Year.Text names the database that the
 * queries and the paid-status updates use.
 */
using DorsaLia;
using printing;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace BrineNor
{
    public partial class invrep : Form
    {
        /// <summary>
        /// InitializeComponent must run first, because App.Rtl and App.LoadTheme work on the
        /// controls it creates. Year.Text is set before App.SetDates so the date buttons get the
        /// transaction year. Lang 0 gets Arabic labels and right-to-left layout. Any other value
        /// gets the English lists.
        /// </summary>
        public invrep()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Year.Text = App.TransName;
            App.SetDates(Sdate, Edate, Month, DateTime.Now.Month, Year.Text);
            Chos = new List<Item>();
            PTypes = new List<Item>();
            Pays = new List<Item>();
            Item it;
            if (App.Lang == 0)
            {
                // Each report type carries its number "1" to "10" as its code. That code, read
                // back through Type.Tag, selects the branch in Go, the invoice table in changepay
                // and the print layout in RepPrint, so the numbering must stay in step with those
                // methods.
                it = new Item("1", "1", "فواتير مشتريات"); Chos.Add(it);
                it = new Item("2", "2", "غواتير مرتجع مشتريات"); Chos.Add(it);
                it = new Item("3", "3", "فواتير مبيعات"); Chos.Add(it);
                it = new Item("4", "4", "فواتير مرتجع مبيعات"); Chos.Add(it);
                it = new Item("5", "5", "مشتريات تفصيلي"); Chos.Add(it);
                it = new Item("6", "6", "مرتجع مشتريات تفصيلي"); Chos.Add(it);
                it = new Item("7", "7", "مبيعات تفصيلي"); Chos.Add(it);
                it = new Item("8", "8", "مرتجع مبيعات تفصيلي"); Chos.Add(it);
                it = new Item("9", "9", "مشتريات بالمجموعة"); Chos.Add(it);
                it = new Item("10", "10", "مبيعات بالمجموعة"); Chos.Add(it);
                // Payment type and paid status both use "1" and "0" as codes. The chosen code
                // travels through Ptype.Tag or Pstatus.Tag into the Business query as a filter.
                it = new Item("1", "1", "تقدي"); PTypes.Add(it);
                it = new Item("0", "0", "آجل"); PTypes.Add(it);
                it = new Item("1", "1", "مسدد"); Pays.Add(it);
                it = new Item("0", "0", "غير مسدد"); Pays.Add(it);
            }
            else
            {
                it = new Item("1", "1", "Purchases Invoices"); Chos.Add(it);
                it = new Item("2", "2", "Purchases Returns"); Chos.Add(it);
                it = new Item("3", "3", "Sales Invoices"); Chos.Add(it);
                it = new Item("4", "4", "Sales Returns"); Chos.Add(it);
                it = new Item("5", "5", "Purchases Detailed"); Chos.Add(it);
                it = new Item("6", "6", "Purchases Returns Detailed"); Chos.Add(it);
                it = new Item("7", "7", "Sales Detailed"); Chos.Add(it);
                it = new Item("8", "8", "Sales Returns Detailed"); Chos.Add(it);
                it = new Item("9", "9", "Purchase Group"); Chos.Add(it);
                it = new Item("10", "10", "Sales Group"); Chos.Add(it);
                it = new Item("1", "1", "Cash"); PTypes.Add(it);
                it = new Item("0", "0", "Credit"); PTypes.Add(it);
                it = new Item("1", "1", "Paid"); Pays.Add(it);
                it = new Item("0", "0", "Un Paid"); Pays.Add(it);
            }
            // The year picker offers TransName and the three years before it, e.g. TransName "N"
            // gives N, N-1, N-2 and N-3. int.Parse throws if TransName is not a whole number. All
            // four entries share code "0", so only their text matters in Year_Click.
            Years = new List<Item>();
            Years.Add(new Item("0", "0", int.Parse(App.TransName).ToString()));
            Years.Add(new Item("0", "0", (int.Parse(App.TransName) - 1).ToString()));
            Years.Add(new Item("0", "0", (int.Parse(App.TransName) - 2).ToString()));
            Years.Add(new Item("0", "0", (int.Parse(App.TransName) - 3).ToString()));
            // The first report type is the default, so Type.Tag is never null when Go, showinv or
            // RepPrint parse it.
            Type.Text = Chos[0].Descx;
            Type.Tag = Chos[0].Serial;
            // Unit, user and store choices come from App.GetIds. The Unit list is built from three
            // colon-separated codes.
            Ids = App.GetIds("53:55:59");
            Users = App.GetIds("13");
            Stores = App.GetIds("1");
            if (App.CurUser != null)
            {
                // For any user whose Serial is not "99999", the unit list is replaced by the
                // usetypes rows of type 53 tied to that user's serial. Row 0 of an ExecQuary
                // result is skipped here, as it is at every other ExecQuary read in this form. The
                // id column serves as both codes and descx as the text.
                if (App.CurUser.Serial != "99999")
                {
                    Ids = new List<Item>();
                    List<List<string>> dbs = DataAccess.ExecQuary("select id,descx from usetypes where type=53 and serial=" + App.CurUser.Serial, App.UserName);
                    for (int i = 1; i < dbs.Count; i++)
                    {
                        Item it1 = new Item(dbs[i][0], dbs[i][0], dbs[i][1]);
                        Ids.Add(it1);
                    }
                }
            }
            // In demo mode the filter panel is disabled, so reports run with the default filters
            // only.
            if (App.Demo == 1) Chop.Enabled = false;
            Unit.Tag = null;
            RepGrid.DoubleClick += showinv;
            Group.Tag = null;
            // For users other than "99999" the profit label's text gets the same colour as its
            // background. Go still fills it, but the value cannot be read on screen.
            if (App.CurUser.Serial != "99999") Profit.ForeColor = Profit.BackColor;
            Pstatus.Tag = null;
            Year.Text = App.TransName;
        }
        /// <summary>
        /// Row Tag holds the invoice serial and column 0 holds its reference. A double-click on
        /// column 8 of an invoice list (type 4 or lower) toggles the paid state. Any other cell
        /// opens the invoice, but only when Year.Text is the current transaction year, so rows from
        /// earlier years are not opened. Detailed types map back to their invoice type, e.g. 7
        /// becomes 3. The Transx form is used when concord.txt exists in the working directory, and
        /// it also takes the date from column 1.
        /// </summary>
        private void showinv(object sender, EventArgs e)
        {
          
            Cursor = Cursors.WaitCursor;
            string serial = RepGrid.CurrentRow.Tag.ToString();
            int tt = int.Parse(Type.Tag.ToString());

            if (RepGrid.CurrentCell.ColumnIndex == 8 & tt <= 4)
            {
                changepay(tt, serial, RepGrid.CurrentRow.Cells[0].Value.ToString());
            }
            else if (App.TransName == Year.Text)
            {
                if (tt > 4) tt = tt - 4;
                if (File.Exists("concord.txt"))
                {
                    Transx Trans = new Transx(tt, new List<Item>(), serial, "");
                    Trans.Edate.Text = RepGrid.CurrentRow.Cells[1].Value.ToString();
                    Trans.GetRec(RepGrid.CurrentRow.Cells[0].Value.ToString());
                    formgen.Show(Trans);
                }
                else
                {
                    Trans Trans = new Trans(tt, new List<Item>(), serial, "");
                    Trans.GetRec(RepGrid.CurrentRow.Cells[0].Value.ToString());
                    formgen.Show(Trans);
                }
            }
        
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// The table follows the report type: 1 is pinv, 2 is rpinv, 4 is rsinv, and anything else
        /// (in practice 3) is sinv. The method returns without touching the database unless both
        /// the reference and the id parse as whole numbers.
        /// </summary>
        private void changepay(int tt, string id, string rf)
        {

            string tb = "sinv";
            if (tt == 1) tb = "pinv";
            if (tt == 2) tb = "rpinv";
            if (tt == 4) tb = "rsinv";
            string curr = RepGrid.CurrentCell.Value.ToString();
            long num;
            if (!long.TryParse(rf, out num) || !long.TryParse(id, out num)) return;





            // The update runs only when Wind.Assert() returns true, and it writes to the Year.Text
            // database. The cell is switched to the opposite label in the same language, so the
            // grid matches the new state without rerunning the report. Cell text other than these
            // four labels changes nothing.
            if (Wind.Assert())
                switch (curr)
                {
                    case "UnPaid":
                        DataAccess.Exec("update " + tb + " set paid=1 where ref=" + rf + " and id=" + id, Year.Text);
                        RepGrid.CurrentCell.Value = "Paid";
                        break;
                    case "غير مسدد":
                        DataAccess.Exec("update " + tb + " set paid=1 where ref=" + rf + " and id=" + id, Year.Text);
                        RepGrid.CurrentCell.Value = "مسدد";
                        break;
                    case "Paid":
                        DataAccess.Exec("update " + tb + " set paid=0 where ref=" + rf + " and id=" + id, Year.Text);
                        RepGrid.CurrentCell.Value = "UnPaid";
                        break;
                    case "مسدد":
                        DataAccess.Exec("update " + tb + " set paid=0 where ref=" + rf + " and id=" + id, Year.Text);
                        RepGrid.CurrentCell.Value = "غير مسدد";
                        break;
                }
        }
        private void Month_Click(object sender, EventArgs e)
        {
            // Months gets the date buttons and the year, so picking a month sets the range inside
            // the chosen year.
            Months month1 = new Months(Sdate, Edate, Month, Year.Text);
            month1.ShowDialog();
        }
        /// <summary>
        /// Opens the filter panel from its designer height of 2 in 2-pixel steps, e.g. 2 reaches
        /// 106 after 52 steps. DoEvents repaints between steps so the panel slides open. Go
        /// collapses it again.
        /// </summary>
        private void Options_Click(object sender, EventArgs e)
        {
            while (Chop.Height < 105)
            {
                Chop.Height = Chop.Height + 2;
                Application.DoEvents();
            }
        }
        private void Payee_Click(object sender, EventArgs e)
        {
            // The filter is cleared before the picker opens, so closing the picker with no choice
            // (App.Choices empty) leaves no payee filter. Only the first choice is used.
            Payee.Tag = null;
            Payee.Text = "";
            keybro key = new keybro("", "enterprise");
            key.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Payee.Text = App.Choices[0].Descx;
                Payee.Tag = App.Choices[0].Serial;
            }
        }
        private void User_Click(object sender, EventArgs e)
        {
            // The picker gets the user list and the target button. Go reads that button's Tag as
            // the user filter.
            bigcombo big = new bigcombo(Users, User);
            big.ShowDialog();
        }
        private void Unit_Click(object sender, EventArgs e)
        {
            Choices choice = new Choices(Ids, Unit);
            choice.ShowDialog();
        }
        private void Curr_Click(object sender, EventArgs e)
        {
            // The currency list is fetched again on every click rather than cached.
            Choices choice = new Choices(DataBase.GetCurr(), Curr);
            choice.ShowDialog();
        }
        private void Ptype_Click(object sender, EventArgs e)
        {
            Choices choice = new Choices(PTypes, Ptype);
            choice.ShowDialog();
        }
        private void RepGo_Click(object sender, EventArgs e)
        {
            string mas = "غير مسموح";
            if (App.Lang == 1) mas = "Not Allowd";
            int tt = int.Parse(Type.Tag.ToString());
            // The checkbox overrides the unit filter with the first enterprise row of type 59. If
            // there is no such row, Unit keeps its previous choice.
            if (Check1.Checked)
            {
                List<List<string>> dbs = DataAccess.ExecQuary("select serial,descx from enterprise where type=59", App.DataName);
                if (dbs.Count > 1)
                {
                    Unit.Tag = dbs[1][0];
                    Unit.Text = dbs[1][1];
                }
            }
            if (App.CurUser != null)
            {
                bool allowed = true;
                // Rights are checked only for types 1 to 8, and each detailed type uses the right
                // of its invoice type. Group reports 9 and 10 are always allowed. When no user is
                // logged in, Go runs without any check.
                if (App.CurUser.Serial != "99999")
                {
                    if (tt == 1 & !Program.CurRights.RepRight.Purchase) allowed = false;
                    if (tt == 2 & !Program.CurRights.RepRight.PurchaseRet) allowed = false;
                    if (tt == 3 & !Program.CurRights.RepRight.Sales) allowed = false;
                    if (tt == 4 & !Program.CurRights.RepRight.SalesRet) allowed = false;
                    if (tt == 5 & !Program.CurRights.RepRight.Purchase) allowed = false;
                    if (tt == 6 & !Program.CurRights.RepRight.PurchaseRet) allowed = false;
                    if (tt == 7 & !Program.CurRights.RepRight.Sales) allowed = false;
                    if (tt == 8 & !Program.CurRights.RepRight.SalesRet) allowed = false;
                    if (!allowed) MessageBox.Show(mas);
                }
                if (allowed) Go();
                Application.DoEvents();
            }
            else Go();
        }
        private void Go()
        {
            // Collapses the filter panel in 3-pixel steps until its height is 2 or less, e.g. 106
            // falls to 1 after 35 steps.
            Cursor = Cursors.WaitCursor;
            while (Chop.Height > 2)
            {
                Chop.Height = Chop.Height - 3;
                Application.DoEvents();
            }
            Discount.Text = "";
            Total.Text = "";
            Profit.Text = "";
            double tot = 0;
            double net = 0;
            double p = 0;
            double d = 0;
            // DateTime.Parse uses the current culture, so the date button text must be in that
            // culture's format, or Parse throws.
            DateTime sd = DateTime.Parse(Sdate.Text);
            DateTime ed = DateTime.Parse(Edate.Text);
            // Each filter becomes an empty string when its button has no Tag. That is the value
            // the Business methods receive when no choice was made.
            string unit = "";
            if (Unit.Tag != null) unit = Unit.Tag.ToString();
            string payee = "";
            if (Payee.Tag != null) payee = Payee.Tag.ToString();
            string user = "";
            if (User.Tag != null) user = User.Tag.ToString();
            string curr = "";
            if (Curr.Tag != null) curr = Curr.Tag.ToString();
            string ptype = "";
            if (Ptype.Tag != null) ptype = Ptype.Tag.ToString();
            string store = "";
            if (Store.Tag != null) store = Store.Tag.ToString();
            int tt = 0;
            string item = "";
            if (Item.Tag != null) item = Item.Tag.ToString();
            string table = "pinv";
            if (Type.Tag.ToString() == "2") table = "rpinv";
            if (Type.Tag.ToString() == "3") table = "sinv";
            if (Type.Tag.ToString() == "4") table = "rsinv";
            if (Type.Tag.ToString() == "5") table = "pinv";
            if (Type.Tag.ToString() == "6") table = "rpinv";
            if (Type.Tag.ToString() == "7") table = "sinv";
            if (Type.Tag.ToString() == "8") table = "rsinv";
            string paid = "";
            double paids = 0;
            double unpaids  = 0;
            double taxes = 0;
            if (Pstatus.Tag != null) paid = Pstatus.Tag.ToString();
            string group = "";
            if (Group.Tag != null) group = Group.Tag.ToString();
            // Types 1-4 sum these columns: 3 is discount into p, 4 is total, 7 is net, 9 is tax
            // and 12 is profit into d. Net also goes into the paid or unpaid sum, chosen by the
            // label in column 8. For example, rows with net 100 "Paid" and 50 "UnPaid" give Paid
            // 100 and UnPaid 50. A row whose cell is null or not a number leaves the loop at that
            // cell through the catch. The sums it already added stay.
            switch (Type.Tag.ToString())
            {
                case "1":
                case "2":
                case "3":
                case "4":
                    tt = int.Parse(Type.Tag.ToString());
                    Business.GetInvoices(sd, ed, tt, payee, store, user, curr, unit, ptype,Year.Text, RepGrid, paid, group);
                    for (int n = 0; n < RepGrid.Rows.Count; n++)
                    {
                        try
                        {
                            if (RepGrid.Rows[n].Cells[3].Value.ToString() != "") p = p + double.Parse(RepGrid.Rows[n].Cells[3].Value.ToString());
                            if (RepGrid.Rows[n].Cells[4].Value.ToString() != "") tot = tot + double.Parse(RepGrid.Rows[n].Cells[4].Value.ToString());
                            if (RepGrid.Rows[n].Cells[7].Value.ToString() != "") net = net + double.Parse(RepGrid.Rows[n].Cells[7].Value.ToString());
                            if (RepGrid.Rows[n].Cells[9].Value.ToString() != "") taxes = taxes + double.Parse(RepGrid.Rows[n].Cells[9].Value.ToString());
                            if (RepGrid.Rows[n].Cells[8].Value.ToString() == "Paid" || RepGrid.Rows[n].Cells[8].Value.ToString() == "مسدد") paids = paids + double.Parse(RepGrid.Rows[n].Cells[7].Value.ToString());
                            else unpaids = unpaids + double.Parse(RepGrid.Rows[n].Cells[7].Value.ToString()); 
                            if (RepGrid.Rows[n].Cells[12].Value.ToString() != "") d = d + double.Parse(RepGrid.Rows[n].Cells[12].Value.ToString());
                        }
                        catch (Exception ex) { }
                    }
                    Paid.Text = paids.ToString(App.Format);
                    UnPaid.Text = unpaids.ToString(App.Format);
                    Total.Text = tot.ToString(App.Format);
                    Net.Text = net.ToString(App.Format);
                    // Profit is written only when concord.txt is absent.
                    if (!File.Exists("concord.txt")) Profit.Text = d.ToString("######.##");
                    break;
                case "5":
                case "6":
                case "7":
                case "8":
                    // Detailed types map to their invoice type and pass the group Tag as the last
                    // argument. Total adds column 6 only when column 5 is not empty. Profit adds
                    // column 10 only when column 9 is not empty. net is never added to here, so
                    // Net shows zero.
                    tt = int.Parse(Type.Tag.ToString()) - 4;
                    string item1 = "";
                    if (Group.Tag != null) item1 = Group.Tag.ToString();
                    Business.GetInvoicesDets(sd, ed, tt, payee, user, store, item, curr, unit, Year.Text, RepGrid, item1);
                    for (int n = 0; n < RepGrid.Rows.Count; n++)
                    {
                        try
                        {
                            if (RepGrid.Rows[n].Cells[5].Value.ToString() != "") tot = tot + double.Parse(RepGrid.Rows[n].Cells[6].Value.ToString());
                            if (RepGrid.Rows[n].Cells[9].Value.ToString() != "") d = d + double.Parse(RepGrid.Rows[n].Cells[10].Value.ToString());
                        }
                        catch (Exception ex) { }
                    }
                    Total.Text = tot.ToString(App.Format);
                    Net.Text = net.ToString(App.Format);
                    if (!File.Exists("concord.txt")) Profit.Text = d.ToString("######.##");
                    break;
                case "9":
                    // Group reports ignore every filter except the dates and unit; they read the
                    // chosen year.
                    ShowGroup(RepGrid, "item", "pinvd");
                    break;
                case "10":
                    // Sales group summary over the sinvd lines, grouped by the item column.
                    ShowGroup(RepGrid, "item", "sinvd");
                    break;
            }
            // For types 1 to 4 p was summed from the discount column 3. For types 5 to 10 p stays
            // 0.
            Discount.Text = p.ToString(App.Format);
            // Runs for every type. For 9 and 10 tot and taxes stay 0, so Total and Tax show zero
            // in App.Format. For 5 to 8 Tax shows zero.
            Total.Text = tot.ToString(App.Format);
            Tax.Text = taxes.ToString(App.Format);
            // For sales (type 3) this shows the profit d again in App.Format.
            if (Type.Tag.ToString() == "3") Profit.Text = d.ToString(App.Format);
            Cursor = Cursors.Default;
            
        }
        private void Store_Click(object sender, EventArgs e)
        {
            Choices choice = new Choices(Stores, Store);
            choice.ShowDialog();
        }
        private void Type_Click(object sender, EventArgs e)
        {
            // Picking a report type sets Type.Tag, which Go, showinv, RepPrint and Group_Click all
            // parse.
            Choices choice = new Choices(Chos, Type);
            choice.ShowDialog();
        }
        private void Item_Click(object sender, EventArgs e)
        {
            // Same clear-then-pick pattern as Payee_Click. Passing "2" to keybro limits the lookup
            // to items.
            Item.Tag = null;
            Item.Text = "";
            keybro key = new keybro("2", "enterprise");
            key.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Item.Text = App.Choices[0].Descx;
                Item.Tag = App.Choices[0].Serial;
            }
        }
        private void Sdate_Click(object sender, EventArgs e)
        {
            Calender cal = new Calender(Sdate);
            cal.ShowDialog();
        }
        private void Edate_Click(object sender, EventArgs e)
        {
            Calender cal = new Calender(Edate);
            cal.ShowDialog();
        }
        private void RepExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid exactly as the last run left it.
            App.ShowExcel(RepGrid);
        }
        private void RepPrint_Click(object sender, EventArgs e)
        {
            // The layout depends on language and report type. Lang 1 picks the e-prefixed files.
            // For types above 4, Lang 0 picks ainvrepd.xml and any other language picks
            // einvrepd.xml. Detailed reports use Prepx, which also fills a "Sumery" section. The
            // preview shares this form's MDI parent.
            string repname = "ainvrep.xml";
            if (App.Lang == 1) repname = "einvrep.xml";
            int tt = int.Parse(Type.Tag.ToString());
            if (tt > 4)
            {
                if (App.Lang == 0) repname = "ainvrepd.xml";
                else repname = "einvrepd.xml";
            }
            prnt prn2 = new prnt(repname, new adddata(Prep));
            if (tt > 4) prn2 = new prnt(repname, new adddata(Prepx));
            prn2.MdiParent = MdiParent;
            prn2.Show();
        }
        /// <summary>
        /// Replaces the grid columns with the four ShowGroup fills (reference, name, quantity,
        /// value) at widths 90, 300, 90 and 90. Any earlier report layout is lost until Business
        /// rebuilds its own.
        /// </summary>
        private void ShapGroup()
        {
            RepGrid.Columns.Clear();
            int i;
            if (App.Lang == 0)
            {
                i = RepGrid.Columns.Add("", "رقم");
                RepGrid.Columns[i].Width = 90;
                i = RepGrid.Columns.Add("", "إسم");
                RepGrid.Columns[i].Width = 300;
                i = RepGrid.Columns.Add("", "كمية");
                RepGrid.Columns[i].Width = 90;
                i = RepGrid.Columns.Add("", "قيمة");
                RepGrid.Columns[i].Width = 90;
            }
            else
            {
                i = RepGrid.Columns.Add("", "Ref");
                RepGrid.Columns[i].Width = 90;
                i = RepGrid.Columns.Add("", "Name");
                RepGrid.Columns[i].Width = 300;
                i = RepGrid.Columns.Add("", "Qty");
                RepGrid.Columns[i].Width = 90;
                i = RepGrid.Columns.Add("", "Value");
                RepGrid.Columns[i].Width = 90;
            }
        }
        /// <summary>
        /// Sums quantity, total and cost for each value of the type column of the given table. The
        /// sums cover the date range and, if set, the unit id, and are read from the Year.Text
        /// database ordered by descending total. Each result row is added to every group whose Ref
        /// is a strict prefix of the item's enterprise code. For code "010203", groups "01" and
        /// "0102" both get the row, but a group "010203" does not, because the code must be longer
        /// than the Ref. Item fields serve as accumulators: Qty, Total, Price for cost, and Serial
        /// for total minus cost.
        /// </summary>
        private void ShowGroup(DataGridView Grid1, string type, string table)
        {
            ShapGroup();
            double tot = 0;
            double net = 0;
            double p = 0;
            double d = 0;
            DateTime sd = DateTime.Parse(Sdate.Text);
            DateTime ed = DateTime.Parse(Edate.Text);
            // "item" loads group list "2", and "payee" would load list "5".
            string yy = "2";
            if (type == "payee") yy = "5";
            List<Item> itms = App.GetItemGroups(yy);
            string unit = "";
            if (Unit.Tag != null) unit = unit + " and id=" + Unit.Tag.ToString();
            List<List<string>> dbs = DataAccess.ExecQuary("select " + type + ",sum(qty),sum(total),sum(cost) from " + table
            + " where date>=" + App.PrepDate(sd) + " and date<=" + App.PrepDate(ed) + unit + " group by " + type + " order by sum(total) desc", Year.Text);
            for (int i = 1; i < dbs.Count; i++)
            {
                string code = DataAccess.ExecVal("select code from enterprise where serial=" + dbs[i][0], App.DataName);
                for (int j = 0; j < itms.Count; j++)
                {
                    if (code.Length > itms[j].Ref.Length)
                        if (itms[j].Ref == code.Substring(0, itms[j].Ref.Length))
                        {
                            // Group items start with empty fields, so each one is set to "0"
                            // before it is parsed and added to.
                            if (itms[j].Qty == "") itms[j].Qty = "0";
                            if (itms[j].Total == "") itms[j].Total = "0";
                            if (itms[j].Price == "") itms[j].Price = "0";
                            if (itms[j].Serial == "") itms[j].Serial = "0";
                            // Each step formats with "######.##", so sums are rounded to two
                            // decimals as they build up.
                            if (dbs[i][1] != "") itms[j].Qty = (double.Parse(itms[j].Qty) + double.Parse(dbs[i][1])).ToString("######.##");
                            if (dbs[i][2] != "") itms[j].Total = (double.Parse(itms[j].Total) + double.Parse(dbs[i][2])).ToString("######.##");
                            if (dbs[i][3] != "") itms[j].Price = (double.Parse(itms[j].Price) + double.Parse(dbs[i][3])).ToString("######.##");
                            if (dbs[i][2] != "" & dbs[i][3] != "") itms[j].Serial = (double.Parse(itms[j].Serial) + double.Parse(dbs[i][2]) - double.Parse(dbs[i][3])).ToString("######.##");
                        }
                }
                Application.DoEvents();
            }
            // Rows are added only after all totals are gathered. Groups whose quantity stayed
            // empty or "0" are left out.
            Grid1.Rows.Clear();
            for (int i = 0; i < itms.Count; i++)
            {
                if (itms[i].Qty != "" & itms[i].Qty != "0")
                {
                    int m = Grid1.Rows.Add();
                    Grid1.Rows[m].Cells[0].Value = itms[i].Ref;
                    Grid1.Rows[m].Cells[1].Value = itms[i].Descx;
                    Grid1.Rows[m].Cells[2].Value = itms[i].Qty;
                    Grid1.Rows[m].Cells[3].Value = itms[i].Total;
                }
            }
        }
        /// <summary>
        /// Passes the filter texts into the "RepHeader" section, then every grid cell as text, with
        /// null cells as "", into pr.Dvalues in grid order. Footer totals come from the labels Go
        /// filled, so a print shows the last run.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            string add = "";
            pr.SetVal("RepHeader", "RepHead", Type.Text);
            pr.SetVal("RepHeader", "Payee", Payee.Text);
            pr.SetVal("RepHeader", "Item", Item.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            for (int c = 0; c < RepGrid.Rows.Count; c++)
            {
                List<string> vls = new List<string>();
                for (int d = 0; d < RepGrid.Columns.Count; d++)
                {
                    if (RepGrid.Rows[c].Cells[d].Value != null) vls.Add(RepGrid.Rows[c].Cells[d].Value.ToString());
                    else vls.Add("");
                }
                pr.Dvalues.Add(vls);
            }
            pr.SetVal("Footer", "Total", Total.Text);
            pr.SetVal("Footer", "Net", Net.Text);
            pr.SetVal("Footer", "Tax", Tax.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
        /// <summary>
        /// Same data as Prep, with the totals and address lines also sent to the "Sumery" section
        /// that the detailed layout uses.
        /// </summary>
        private void Prepx(printing.PrintReport pr)
        {
            string add = "";
            pr.SetVal("RepHeader", "RepHead", Type.Text);
            pr.SetVal("RepHeader", "Payee", Payee.Text);
            pr.SetVal("RepHeader", "Item", Item.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            for (int c = 0; c < RepGrid.Rows.Count; c++)
            {
                List<string> vls = new List<string>();
                for (int d = 0; d < RepGrid.Columns.Count; d++)
                {
                    if (RepGrid.Rows[c].Cells[d].Value != null) vls.Add(RepGrid.Rows[c].Cells[d].Value.ToString());
                    else vls.Add("");
                }
                pr.Dvalues.Add(vls);
            }
            pr.SetVal("Sumery", "Total", Total.Text);
            pr.SetVal("Sumery", "Net", Net.Text);
            pr.SetVal("Sumery", "Address1", App.Add1);
            pr.SetVal("Sumery", "Address2", App.Add2);
            pr.SetVal("Sumery", "Phone", App.Phone);
            pr.SetVal("Footer", "Total", Total.Text);
            pr.SetVal("Footer", "Net", Net.Text);
            pr.SetVal("Footer", "Tax", Tax.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        /// <summary>
        /// The group list follows the report type. Above 4 uses list "2", 3 and 4 use "5", and 1
        /// and 2 use "4". For example, type 7 gives "2", type 3 gives "5" and type 1 gives "4". The
        /// chosen Group.Tag is passed to GetInvoices or GetInvoicesDets. Nothing happens when
        /// Type.Tag is null.
        /// </summary>
        private void Group_Click(object sender, EventArgs e)
        {
            if (Type.Tag != null)
            {
                int tt = int.Parse(Type.Tag.ToString());
                if (tt > 4) Groups = DataBase.GetItemGroups("2");
                else
                {
                    if (tt > 2) Groups = DataBase.GetItemGroups("5");
                    else Groups = DataBase.GetItemGroups("4");
                }
                bigcombo big = new bigcombo(Groups, Group);
                big.ShowDialog();
            }
        }

        private void Pstatus_Click(object sender, EventArgs e)
        {
            // Cleared first, so closing the picker without a choice removes the paid-status
            // filter.
            Pstatus.Tag = null;
            Pstatus.Text = "";
            Choices choice = new Choices(Pays, Pstatus);
            choice.ShowDialog();
        }

        /// <summary>
        /// Keeps the previous year if the picker leaves the text empty. It then resets the range to
        /// the whole chosen year as day-first text, which Go parses with DateTime.Parse. Year.Text
        /// also decides which database the queries read and whether showinv opens invoices.
        /// </summary>
        private void Year_Click(object sender, EventArgs e)
        {
            string yr = Year.Text;
            Choices choice = new Choices(Years, Year);
            choice.ShowDialog();
            if (Year.Text == "") Year.Text = yr;
            Sdate.Text = "01/01/" + Year.Text;
            Edate.Text = "31/12/" + Year.Text;
        }
    }
}
