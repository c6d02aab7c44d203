/*
 * Builds a stock report screen with four reports chosen in Ctype: items whose balance is below
 * their limit, items with no sinvd quantity since the Edate date, the age of current stock per
 * purchase, and its quantity-weighted average age. Go_Click dispatches on Ctype's index. Each
 * report first rebuilds Grid1's four columns, optionally filters by the prefix of the group picked
 * in Cgroup, and queries through DataAccess against App.DataName or App.TransName, adding one grid
 * row at a time. Grid1 is the only shared result: changing Ctype rebuilds its columns and empties
 * it, and Excel exports whatever it holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace DorsaLia
{
    public partial class limit : Form
    {
        public limit()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Every report casts Cgroup's SelectedItem to Item and uses its Code as a prefix
            // filter.
            DataBase.FillItemGroups("2", Cgroup);
            if (App.Lang == 0)
            {
                // The order of these entries must match the case numbers in Go_Click and the index
                // checks in ShapGrid: 0 limit, 1 dead stock, 2 age per purchase, 3 average age.
                Ctype.Items.Add("حد الطلب");
                Ctype.Items.Add("رواكد");
                Ctype.Items.Add("أعمار بضاعة باليوم");
                Ctype.Items.Add("أعمار بضاعة متوسط");
            }
            else
            {
                Ctype.Items.Add("Order Limit");
                Ctype.Items.Add("Dead Stock");
                Ctype.Items.Add("Inventory Age Days");
                Ctype.Items.Add("Inventory Age Avarage");
            }
            // This raises SelectedIndexChanged, which InitializeComponent has already wired to
            // ShapGrid, so the grid is already shaped before the explicit call below.
            Ctype.SelectedIndex = 0;
            ShapGrid();
            // DoDead parses this text with Convert.ToDateTime, so it has to remain a date string
            // readable under the current culture.
            Edate.Text = DateTime.Now.ToShortDateString();
        }
        void ShapGrid()
        {
            // Removing every column also removes every row, so each report starts from an empty
            // grid.
            Grid1.Columns.Clear();
            int n;
            string s;
            if (App.Lang == 0)
            {
                n = Grid1.Columns.Add("", "كود"); Grid1.Columns[n].Width = 70;
                n = Grid1.Columns.Add("", "إسم"); Grid1.Columns[n].Width = 350;
                n = Grid1.Columns.Add("", "رصيد"); Grid1.Columns[n].Width = 80;
                s = "آخر حركة";
                // Indices 0 and 1 keep the last-transaction header, and DoDead writes a date
                // there. DoAge and DoAvarageAge write day counts.
                if (Ctype.SelectedIndex == 2) s = "عمر باليوم";
                if (Ctype.SelectedIndex == 3) s = "متوسط باليوم";
                n = Grid1.Columns.Add("", s); Grid1.Columns[n].Width = 90;
            }
            else
            {
                n = Grid1.Columns.Add("", "Code"); Grid1.Columns[n].Width = 70;
                n = Grid1.Columns.Add("", "Name"); Grid1.Columns[n].Width = 350;
                n = Grid1.Columns.Add("", "Balance"); Grid1.Columns[n].Width = 80;
                s = "Last Trans.";
                if (Ctype.SelectedIndex == 2) s = "Age By Day";
                if (Ctype.SelectedIndex == 3) s = "Avarage By Day";
                n = Grid1.Columns.Add("", s); Grid1.Columns[n].Width = 90;
            }
        }
        void ShapLimit()
        {
            // Used only by DoLimit. Its fourth column holds the item's limit instead of a date or
            // an age.
            Grid1.Columns.Clear();
            int n;
            if (App.Lang == 0)
            {
                n = Grid1.Columns.Add("", "كود"); Grid1.Columns[n].Width = 70;
                n = Grid1.Columns.Add("", "إسم"); Grid1.Columns[n].Width = 350;
                n = Grid1.Columns.Add("", "رصيد"); Grid1.Columns[n].Width = 80;
                n = Grid1.Columns.Add("", "حد"); Grid1.Columns[n].Width = 90;
            }
            else
            {
                n = Grid1.Columns.Add("", "Code"); Grid1.Columns[n].Width = 70;
                n = Grid1.Columns.Add("", "Name"); Grid1.Columns[n].Width = 250;
                n = Grid1.Columns.Add("", "Balance"); Grid1.Columns[n].Width = 80;
                n = Grid1.Columns.Add("", "Limit"); Grid1.Columns[n].Width = 90;
            }
        }
        private void Edate_Click(object sender, EventArgs e)
        {
            // The Edate button itself is handed to the dialog. DoDead later reads whatever text
            // the button holds.
            Calender C = new Calender(Edate);
            C.ShowDialog();
        }
        private void Go_Click(object sender, EventArgs e)
        {
            // An index of -1 matches no case, so nothing runs and the grid keeps its previous
            // contents.
            switch (Ctype.SelectedIndex)
            {
                case 0:
                    DoLimit();
                    break;
                case 1:
                    DoDead();
                    break;
                case 2:
                    DoAge();
                    break;
                case 3:
                    DoAvarageAge();
                    break;
            }
        }
        void DoDead()
        {
            string where = "";
            ShapGrid();
            // No selection, or a group with an empty Code, means no filter. Quotes are doubled so
            // the prefix stays inside the SQL literal. This report matches on the code column,
            // while the other three match on ref.
            if (Cgroup.SelectedIndex != -1)
            {
                Item I = (Item)Cgroup.SelectedItem;
                if (I.Code != "")
                {
                    where = " and code like '" + I.Code.Replace("'", "''") + "%'";
                }
            }
            // The loop starts at index 1, so row 0 of the ExecQuary result is skipped here and in
            // every other report. Columns are 0 serial, 1 ref and 2 descx.
            List<List<string>> data = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=2" + where, App.DataName);
            for (int i = 1; i < data.Count; i++)
            {
                // One query runs per item. Edate.Text is parsed again on each pass, and
                // Convert.ToDateTime throws if it is not a date.
                string dd = DataAccess.ExecVal("Select sum(qty) from sinvd where item=" + data[i][0] + " and date>=" + App.PrepDate(Convert.ToDateTime(Edate.Text)), App.TransName);
                // Only an empty result or the exact text "0" counts as no movement. Any other
                // text, such as a negative sum, keeps the item out.
                if (dd == "" || dd == "0")
                {
                    int n = Grid1.Rows.Add();
                    Grid1.Rows[n].Cells[0].Value = data[i][1];
                    Grid1.Rows[n].Cells[1].Value = data[i][2];
                    // The balance is summed over all bal rows for the serial, with no date limit.
                    Grid1.Rows[n].Cells[2].Value = DataAccess.ExecVal("select sum(bal) from bal where serial=" + data[i][0], App.TransName);
                    dd = DataAccess.ExecVal("select max(date) from sinvd where item=" + data[i][0], App.TransName);
                    // Drops any text past the tenth character, such as a time part after the date.
                    if (dd.Length > 10) dd = dd.Substring(0, 10);
                    Grid1.Rows[n].Cells[3].Value = dd;
                }
            }
        }
        void DoAge()
        {
            string where = "";
            ShapGrid();
            if (Cgroup.SelectedIndex != -1)
            {
                Item I = (Item)Cgroup.SelectedItem;
                if (I.Code != "")
                {
                    where = " and ref like '" + I.Code.Replace("'", "''") + "%'";
                }
            }
            // Returns one row per serial and code, with bal summed, limited to typed=2 and
            // filtered on the ref prefix.
            List<List<string>> data = DataAccess.ExecQuary("select serial,code,sum(bal) from bal where typed=2" + where + " group by serial,code", App.TransName);
            for (int i = 1; i < data.Count; i++)
            {
                double bal = 0;
                // An empty or "0" sum leaves bal at 0, so only items with a positive balance are
                // aged.
                if (data[i][2] != "" & data[i][2] != "0") bal = Double.Parse(data[i][2]);
                if (bal > 0)
                {
                    Item I = Item.GetBySerial(data[i][0]);
                    // Purchases come newest first, so the balance is assigned to the most recent
                    // purchases before older ones.
                    List<List<string>> dd = DataAccess.ExecQuary("select date,qty from pinvd where item=" + data[i][0] + " order by date desc", App.TransName);
                    // When there is no purchase row past index 0, the whole balance is aged from 1
                    // January of the year built from App.TransName. If that text does not form a
                    // date, the exception is swallowed and the age cell stays empty.
                    if (dd.Count <= 1)
                    {
                        int n = Grid1.Rows.Add();
                        Grid1.Rows[n].Cells[0].Value = I.Ref;
                        Grid1.Rows[n].Cells[1].Value = I.Descx;
                        Grid1.Rows[n].Cells[2].Value = bal.ToString();
                        try
                        {
                            DateTime D1 = Convert.ToDateTime("01/01/" + App.TransName);
                            int age = App.DateDiff(D1, DateTime.Now);
                            Grid1.Rows[n].Cells[3].Value = age.ToString();
                        }
                        catch (Exception Ex)
                        {
                            ;
                        }
                    }
                    // Row 0 of dd is never used. If dd holds exactly one row, the loop does not run
                    // and only the fallback row above is written.
                    for (int j = 1; j < dd.Count; j++)

                        if (Double.Parse(dd[j][1]) >= bal)
                        {
                            // Example: a balance of 10 with newest purchases of 4 and then 8. The
                            // first pass writes 4 and leaves 6, and the second pass writes 6 and
                            // stops. If the purchases run out first, the leftover balance gets no
                            // row.
                            int n = Grid1.Rows.Add();
                            Grid1.Rows[n].Cells[0].Value = I.Ref;
                            Grid1.Rows[n].Cells[1].Value = I.Descx;
                            Grid1.Rows[n].Cells[2].Value = bal.ToString();
                            try
                            {
                                DateTime D1 = Convert.ToDateTime(dd[j][0]);
                                int age = App.DateDiff(D1, DateTime.Now);
                                Grid1.Rows[n].Cells[3].Value = age.ToString();
                            }
                            catch (Exception Ex)
                            {
                                ;
                            }
                            break;
                        }
                        else
                        {
                            int n = Grid1.Rows.Add();
                            Grid1.Rows[n].Cells[0].Value = I.Ref;
                            Grid1.Rows[n].Cells[1].Value = I.Descx;
                            // This purchase is consumed whole, so the row shows its quantity text
                            // as the query returned it.
                            Grid1.Rows[n].Cells[2].Value = dd[j][1];
                            try
                            {
                                DateTime D1 = Convert.ToDateTime(dd[j][0]);
                                int age = App.DateDiff(D1, DateTime.Now);
                                Grid1.Rows[n].Cells[3].Value = age.ToString();
                            }
                            catch (Exception Ex)
                            {
                                ;
                            }
                            // Carries the remaining balance over to the next older purchase.
                            bal -= Double.Parse(dd[j][1]);
                        }
                }
            }
        }
        void DoAvarageAge()
        {
            string where = "";
            ShapGrid();
            if (Cgroup.SelectedIndex != -1)
            {
                Item I = (Item)Cgroup.SelectedItem;
                if (I.Code != "")
                {
                    where = " and ref like '" + I.Code.Replace("'", "''") + "%'";
                }
            }
            List<List<string>> data = DataAccess.ExecQuary("select serial,code,sum(bal) from bal where typed=2" + where + " group by serial,code", App.TransName);
            for (int i = 1; i < data.Count; i++)
            {
                double bal = 0;
                if (data[i][2] != "" & data[i][2] != "0") bal = Double.Parse(data[i][2]);
                if (bal > 0)
                {
                    Item I = Item.GetBySerial(data[i][0]);
                    // qty adds up the quantity assigned to purchases, and age adds up days
                    // multiplied by quantity, so age / qty is a weighted mean.
                    double qty = 0, age = 0;
                    List<List<string>> dd = DataAccess.ExecQuary("select date,qty from pinvd where item=" + data[i][0] + " order by date desc", App.TransName);
                    if (dd.Count <= 1)
                    {
                        qty += bal;
                        try
                        {
                            DateTime D1 = Convert.ToDateTime("01/01/" + App.TransName);
                            int day = App.DateDiff(D1, DateTime.Now);
                            age += (day * bal);
                        }
                        catch (Exception Ex)
                        {
                            ;
                        }
                    }
                    for (int j = 1; j < dd.Count; j++)
                    {
                        // Example: a balance of 10, with the newest purchase of 4 at 30 days and
                        // the next of 8 at 90 days. qty becomes 4 and age 120, leaving 6. Then 6
                        // is taken at 90 days, so qty is 10 and age is 660, giving an average of
                        // 66.
                        if (Double.Parse(dd[j][1]) >= bal)
                        {
                            qty += bal;
                            try
                            {
                                DateTime D1 = Convert.ToDateTime(dd[j][0]);
                                int day = App.DateDiff(D1, DateTime.Now);
                                age += (day * bal);
                            }
                            catch (Exception Ex)
                            {
                                ;
                            }
                            break;
                        }
                        // Reached only when the purchase is smaller than the remaining balance, so
                        // the whole purchase counts.
                        qty += Double.Parse(dd[j][1]);
                        try
                        {
                            DateTime D1 = Convert.ToDateTime(dd[j][0]);
                            int day = App.DateDiff(D1, DateTime.Now);
                            age += (day * Double.Parse(dd[j][1]));
                        }
                        catch (Exception Ex)
                        {
                            ;
                        }
                        bal -= Double.Parse(dd[j][1]);
                    }
                    // Each positive-balance item gets exactly one row. The quantity shown can be
                    // below the balance when the purchases run out.
                    int k = Grid1.Rows.Add();
                    Grid1.Rows[k].Cells[0].Value = I.Ref;
                    Grid1.Rows[k].Cells[1].Value = I.Descx;
                    Grid1.Rows[k].Cells[2].Value = qty.ToString();
                    // The weighted average of days, formatted with App.Format.
                    Grid1.Rows[k].Cells[3].Value = (age / qty).ToString(App.Format);
                }
            }
        }
        void DoLimit()
        {
            string where = "";
            ShapLimit();
            if (Cgroup.SelectedIndex != -1)
            {
                Item I = (Item)Cgroup.SelectedItem;
                if (I.Code != "")
                {
                    where = " and ref like '" + I.Code.Replace("'", "''") + "%'";
                }
            }
            // Reads items with a positive limit from App.DataName. The columns are serial, code,
            // descx, limit and ref, and the group filter applies to ref.
            List<List<string>> data = DataAccess.ExecQuary("select serial,code,descx,limit,ref from item where limit>0" + where, App.DataName);
            for (int i = 1; i < data.Count; i++)
            {
                double bal = 0; double limit = 0;
                if (data[i][3] != "" & data[i][3] != "0") limit = Double.Parse(data[i][3]);
                // The balance comes from App.TransName, and an empty or "0" result counts as 0.
                string x = DataAccess.ExecVal("select sum(bal) from bal where serial=" + data[i][0], App.TransName);
                if (x != "" & x != "0") bal = Double.Parse(x);
                // The test is strictly below: a limit of 20 lists a balance of 5 or 0, but not a
                // balance of 20.
                if (bal < limit)
                {
                    int n = Grid1.Rows.Add();
                    Grid1.Rows[n].Cells[0].Value = data[i][1];
                    // The name is looked up in enterprise by serial, not taken from the descx
                    // already selected.
                    Grid1.Rows[n].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + data[i][0], App.DataName);
                    Grid1.Rows[n].Cells[2].Value = bal.ToString();
                    // Shows the limit text exactly as the query returned it.
                    Grid1.Rows[n].Cells[3].Value = data[i][3];
                }
            }
        }
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the columns so the fourth header matches the new report. This also empties
            // any earlier results.
            ShapGrid();
        }
        private void Excel_Click(object sender, EventArgs e)
        {
            // Exports the grid exactly as it is, including rows from a report run before Ctype was
            // changed, if any remain.
            App.ShowExcel(Grid1);
        }



    }
}
