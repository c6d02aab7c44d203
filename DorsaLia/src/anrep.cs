/*
 * Builds sales and purchase analysis reports into a read-only grid, with quantity, value, cost and
 * profit totals in footer labels. The constructor fills the report-type list according to Sys and
 * the language, and fills the status, currency, area and salesman lists. Changing the status
 * reshapes the grid columns, and changing the type or the Items box refills the group list.
 * Go_Click clears the grid and footer, rebuilds the shared ChooseCur fragment, and then calls one
 * Show method chosen by the type's serial and the status index. Each Show method queries grouped
 * sums, filters rows by code prefix, nets returns and writes cells at positions that must match
 * the layout ShapGrid built. Print passes Prep to a printing form, Excel hands the grid to
 * App.ShowExcel, and button2 copies each customer's area onto their invoices.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using printing;
using excel= Microsoft.Office.Interop.Excel;

namespace DorsaLia
{
    /// <summary>
    /// Analysis form whose report methods share the controls, Sys (fixed at construction) and
    /// ChooseCur (rebuilt on every Go). The grid column layout is built separately from the rows,
    /// so any change to a column position must be made in ShapGrid and in every method that writes
    /// that cell.
    /// </summary>
    public class anrep : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// The system code given to the constructor. It limits which report types are offered,
        /// decides whether cost and profit columns are added ("5" only), and is passed on to the
        /// search dialog.
        /// </summary>
        public string Sys;
        /// <summary>
        /// Holds Item entries whose Serial, not their list position, is what Go_Click switches on.
        /// </summary>
        public ComboBox Ctype;
        private Label label6;
        /// <summary>
        /// Its index is compared by number in ShapGrid and Go_Click: 0 normal, 1 groups, 2 monthly.
        /// The order of the Add calls in the constructor therefore fixes the meaning of each entry.
        /// </summary>
        public ComboBox Cstatus;
        public Label label7;
        public Label label1;
        /// <summary>
        /// Footer label for the quantity total, cleared by Go_Click and written at the end of each
        /// Show method.
        /// </summary>
        private Label Qty;
        private Label Value;
        public Label label9;
        /// <summary>
        /// Footer cost total. It is written only by the methods that compute cost, so the monthly
        /// reports leave the empty text Go_Click set.
        /// </summary>
        private Label Cost;
        public Label label11;
        private Label Profit;
        public Label label13;
        /// <summary>
        /// Display-only description of the code typed in Pcode, refreshed on every text change.
        /// </summary>
        private TextBox Pdescription;
        /// <summary>
        /// Code box for the optional filter. Its Tag holds the serial found for the current text,
        /// and the report filters read the Tag only when the Text is not empty.
        /// </summary>
        private TextBox Pcode;
        private Label label19;
        private Panel panel2;
        private Button Print;
        private Button Excel;
        private Button Go;
        private Label label5;
        private Label label4;
        private Label label3;
        /// <summary>
        /// Month list. Picking a month moves Sdate and Edate to that whole month of the year parsed
        /// from App.TransName.
        /// </summary>
        public ComboBox Cmonth;
        /// <summary>
        /// End of the inclusive date range. Both dates pass through App.PrepDate before they are
        /// put into queries.
        /// </summary>
        private DateTimePicker Edate;
        private DateTimePicker Sdate;
        private Panel panel3;
        private Panel Cap;
        private Panel panel6;
        public Label Head;
        private LinkLabel Cls;
        private Button Psearch;
        /// <summary>
        /// Report grid. It is read-only, rows cannot be added by the user, and columns are rebuilt
        /// by ShapGrid before every run.
        /// </summary>
        private DataGridView grid1;
        /// <summary>
        /// Currency filter. Go_Click turns the selection into ChooseCur, while the monthly methods
        /// read it directly to start their own WHERE clause.
        /// </summary>
        public ComboBox Curr;
        private Label label15;
        /// <summary>
        /// Runs button2_Click, which writes each customer's area into the sales invoice tables.
        /// </summary>
        private Button button2;
        /// <summary>
        /// Rets box, checked by default in the designer. It turns on return netting and return-only
        /// rows in the sales reports.
        /// </summary>
        private CheckBox checkBox1;
        /// <summary>
        /// Either empty or " and curr=&lt;serial&gt;". It is appended after other conditions, so it
        /// must only follow a WHERE clause that already exists.
        /// </summary>
        public string ChooseCur = "";
        private Panel panel1;
        /// <summary>
        /// Area filter. Only ShowSales reads it, and only for the payee report.
        /// </summary>
        public ComboBox Carea;
        private Label label2;
        /// <summary>
        /// Salesman filter, added to Ch or Ch2 as " and sales=&lt;serial&gt;". The list is sorted,
        /// so positions do not follow load order.
        /// </summary>
        public ComboBox Csales;
        private Label label8;
        /// <summary>
        /// Group list rebuilt by FillGroup. The Ref of the selected entry is used as a code prefix
        /// filter.
        /// </summary>
        public ComboBox Cgroup;
        private Label label10;
        /// <summary>
        /// Items box. When checked it makes FillGroup list item groups whatever the type, and makes
        /// Go_Click run ShowSalesByItemGroup once a group is chosen.
        /// </summary>
        private CheckBox checkBox2;
        /// <summary>
        /// Tax box. When checked, sales values use total+(qty*tax) per line instead of total.
        /// </summary>
        private CheckBox checkBox3;

        /// <summary>
        /// Sys must be set before the lists are filled, because both the type list and the cost
        /// columns depend on it.
        /// </summary>
        public anrep(string sys)
        {
            Sys = sys;
            InitializeComponent();

            // Language 0 lays the form out right to left before the theme is applied.
            if (App.Lang == 0) App.Rtl(this);

            // The theme is applied and the months are filled before ShapGrid runs. At this point
            // Cstatus has no selection (index -1), so this first call builds the normal layout
            // rather than the monthly one.
            App.LoadTheme(this);
            App.FillMonth(Cmonth);
            ShapGrid();

            // One variable is reused for every entry added below; each Add stores a new Item
            // instance.
            Item Item;

            // Both language branches add the same serials in the same order and differ only in
            // captions, so positions in Ctype and Cstatus are the same in either language.
            if (App.Lang == 0)
            {
                // An empty Sys shows both sales and purchase types; "5" shows only sales and "4"
                // only purchases. The first Item argument is the serial that Go_Click switches on,
                // not the list position.
                if (sys == "" || sys == "5")
                {
                    Item = new Item("0", "0", "مبيعات أصناف");
                    Ctype.Items.Add(Item);

                    Item = new Item("1", "1", "مبيعات عملاء");
                    Ctype.Items.Add(Item);

                    Item = new Item("2", "2", "مبيعات مندوبين");
                    Ctype.Items.Add(Item);

                    Item = new Item("5", "5", "مبيعات مناطق");
                    Ctype.Items.Add(Item);
                }

                // Purchase types are appended after the sales types. With an empty Sys they sit at
                // positions 4 and 5, and with Sys "4" at positions 0 and 1.
                if (sys == "" || sys == "4")
                {
                    Item = new Item("3", "3", "مشتريات أصناف");
                    Ctype.Items.Add(Item);

                    Item = new Item("4", "4", "مشتريات موردين");
                    Ctype.Items.Add(Item);
                }

                // These four captions give Cstatus indexes 0 to 3, which ShapGrid and Go_Click
                // compare by number.
                Cstatus.Items.Add("عادي");
                Cstatus.Items.Add("مجموعات");
                Cstatus.Items.Add("شهري");
                Cstatus.Items.Add("أنواع");
            }
            else
            {
                // Same selection rule as the Arabic branch: an empty Sys adds both groups of
                // types.
                if (sys == "" || sys == "5")
                {
                    Item = new Item("0", "0", "Sales by Products");
                    Ctype.Items.Add(Item);

                    Item = new Item("1", "1", "Sales By Customers");
                    Ctype.Items.Add(Item);

                    Item = new Item("2", "2", "Sales By SalesMan");
                    Ctype.Items.Add(Item);

                    Item = new Item("5", "5", "Sales By Areas");
                    Ctype.Items.Add(Item);
                }

                if (sys == "" || sys == "4")
                {
                    Item = new Item("3", "3", "Purchase By Products");
                    Ctype.Items.Add(Item);

                    Item = new Item("4", "4", "Purchase By Suppliers");
                    Ctype.Items.Add(Item);
                }

                Cstatus.Items.Add("Normal");
                Cstatus.Items.Add("Groups");
                Cstatus.Items.Add("Monthly");
                Cstatus.Items.Add("Classes");
            }

            // Setting the indexes here fires the change handlers, so FillGroup and ShapGrid run
            // before the currency and lookup lists are filled.
            Cstatus.SelectedIndex = 0;
            // Index 0 is the first type added: serial 0 when Sys is empty or "5", serial 3 when
            // Sys is "4".
            Ctype.SelectedIndex = 0;
            // The currency list is filled with no selection, so ChooseCur stays empty until the
            // user picks a currency.
            DataBase.FillCurr(this.Curr); //تعبئة اسماء العملات
            // Both lists are filled from a type code and left unselected, so the area and salesman
            // filters stay off by default.
            DataBase.FillType(Carea, "14");
            DataBase.FillType(Csales, "13");
        }

        /// <summary>
        /// Refills Cgroup from enterprise rows whose code starts with one of two fixed prefixes.
        /// The prefix is chosen by the Items box or by the current Ctype position, and for any
        /// other position the list is left empty. Clearing the items also drops the selection, so
        /// the group filter is off until a group is chosen again.
        /// </summary>
        private void FillGroup()
        {
            // Clearing here means that changing the type or the Items box always resets the group
            // filter to none.
            Cgroup.Items.Clear();

            Item Item;

            if (checkBox2.Checked)
            {
                // Row 0 of every ExecQuary result is skipped by starting at 1, so the result is
                // treated as having a header row; the same convention holds for every loop over
                // Val in this form.
                List<List<string>> Val = DataAccess.ExecQuary("select serial,code,descx from enterprise where type=0 and code like '00010002%'", App.DataName);
                for (int i = 1; i < Val.Count; i++)
                {
                    // Each entry keeps serial, code and description from the query row, in that
                    // column order.
                    Item = new Item(Val[i][0], Val[i][1], Val[i][2]);
                    Cgroup.Items.Add(Item);
                }
            }
            else
            {
                // Index 4 is taken here as an item report, but the position in Ctype depends on
                // which types Sys added, so the same index maps to a different report when Sys is
                // "4" or "5".
                if (Ctype.SelectedIndex == 0 || Ctype.SelectedIndex == 4) //الاصناف
                {
                    List<List<string>> Val = DataAccess.ExecQuary("select serial,code,descx from enterprise where type=0 and code like '00010002%'", App.DataName);
                    for (int i = 1; i < Val.Count; i++)
                    {
                        Item = new Item(Val[i][0], Val[i][1], Val[i][2]);
                        Cgroup.Items.Add(Item);
                    }
                }

                // Position 1 draws on the second prefix. Every other position, apart from 0 and 4
                // above, leaves the list empty.
                if (Ctype.SelectedIndex == 1) //العملاء والموردين
                {
                    List<List<string>> Val = DataAccess.ExecQuary("select serial,code,descx from enterprise where type=0 and code like '00010004%'", App.DataName);
                    for (int i = 1; i < Val.Count; i++)
                    {
                        Item = new Item(Val[i][0], Val[i][1], Val[i][2]);
                        Cgroup.Items.Add(Item);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds all grid columns from the language, the status and the current user. Every Show
        /// method writes cells by index, so this layout is the contract they all rely on. It is
        /// called at construction, on each status change and at the start of every Go.
        /// </summary>
        private void ShapGrid()
        {
            // Clearing first means repeated calls never stack columns.
            grid1.Columns.Clear();
            int ci;

            if (App.Lang == 0)
            {
                // Columns.Add returns the new column's index, which is then used to set its width.
                ci = grid1.Columns.Add("", "كود");
                grid1.Columns[ci].Width = 70;

                ci = grid1.Columns.Add("", "إسم");
                grid1.Columns[ci].Width = 200;

                // Status index 2 is the monthly layout: code and name, then a quantity and value
                // pair for each month, 26 columns in all.
                if (Cstatus.SelectedIndex != 2)
                {
                    ci = grid1.Columns.Add("", "كمية");
                    grid1.Columns[ci].Width = 90;

                    ci = grid1.Columns.Add("", "قيمة");
                    grid1.Columns[ci].Width = 90;

                    // Cost and profit columns exist only for user 99999 on the sales system, and
                    // in Arabic only without concord.txt. The display methods write Cells[4] and
                    // Cells[5] on a condition that does not check Sys, so the grid must have these
                    // columns whenever those writes can run.
                    if (App.CurUser.Serial == "99999" & Sys == "5" & !System.IO.File.Exists("concord.txt"))
                    {
                        ci = grid1.Columns.Add("", "تكلفة");
                        grid1.Columns[ci].Width = 90;

                        ci = grid1.Columns.Add("", "ربح");
                        grid1.Columns[ci].Width = 90;
                    }
                }
                else
                {
                    // Month i gets columns 2*i and 2*i+1. For example January uses 2 and 3 and
                    // December uses 24 and 25, which is what the monthly methods compute from
                    // month(date).
                    string Month;
                    string Tag;

                    //Start At Month "1"
                    for (int i = 1; i < 13; i++)
                    {
                        // Month captions come from App.GetlMonthDesc for 1 to 12.
                        Month = App.GetlMonthDesc(i);
                        Tag = "ك ";

                        ci = grid1.Columns.Add("", Tag + Month);
                        grid1.Columns[ci].Width = 60;

                        Tag = "ق ";
                        ci = grid1.Columns.Add("", Tag + Month);
                        grid1.Columns[ci].Width = 60;
                    }
                }
            }
            else
            {
                // The English layout uses the same column positions as the Arabic one.
                ci = grid1.Columns.Add("", "Code");
                grid1.Columns[ci].Width = 70;

                ci = grid1.Columns.Add("", "Name");
                grid1.Columns[ci].Width = 200;

                if (Cstatus.SelectedIndex != 2)
                {
                    ci = grid1.Columns.Add("", "Qty");
                    grid1.Columns[ci].Width = 90;

                    ci = grid1.Columns.Add("", "Value");
                    grid1.Columns[ci].Width = 90;

                    // Unlike the Arabic branch, this condition does not check concord.txt, so in
                    // English the cost and profit columns depend only on the user and Sys.
                    if (App.CurUser.Serial == "99999" & Sys == "5")
                    {
                        ci = grid1.Columns.Add("", "Cost");
                        grid1.Columns[ci].Width = 90;

                        ci = grid1.Columns.Add("", "Profit");
                        grid1.Columns[ci].Width = 90;
                    }
                }
                else
                {
                    string Month;
                    string Tag;

                    //Start At Month "1"
                    for (int i = 1; i < 13; i++)
                    {
                        Month = App.GetlMonthDesc(i);
                        // Q and V prefix the quantity and value columns of each month, keeping the
                        // same pairing as the Arabic branch.
                        Tag = "Q ";

                        ci = grid1.Columns.Add("", Tag + Month);
                        grid1.Columns[ci].Width = 60;

                        Tag = "V ";
                        ci = grid1.Columns.Add("", Tag + Month);
                        grid1.Columns[ci].Width = 60;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one row per key of the given type from sinvd, subtracting invoice-level discount
        /// and, when returns are on, the matching returns. It then adds rows for keys that have
        /// returns but no sales in the period. Ch and ChooseCur narrow every query in the same way.
        /// </summary>
        private void ShowSales(string type)
        {
            // Running totals for the footer. Q and V are updated for every shown row, C and P only
            // when cost columns exist.
            double Q = 0;
            double V = 0;
            double C = 0;
            double P = 0;

            // Ch collects extra WHERE conditions shared by the sales, discount and return queries.
            // Pr is the group code prefix, and Area is the selected area serial.
            string Ch = "";
            string Pr = "";
            string Area = "";

            Item Item;
            // With no group selected Pr stays empty, and the code prefix check is skipped for
            // every row.
            if (Cgroup.SelectedItem != null)
            {
                Item = (Item)Cgroup.SelectedItem;
                Pr = Item.Ref;
            }

            // The payee filter applies only to type index 0 and the item filter only to index 1,
            // so a code given for any other type is ignored.
            if (Pcode.Text != "" & Pcode.Tag != null & Ctype.SelectedIndex == 0)
            {
                // The filter uses the serial stored in Pcode.Tag by Pcode_TextChanged, not the
                // typed code.
                Ch = " and payee=" + Pcode.Tag.ToString();
            }
            if (Pcode.Text != "" & Pcode.Tag != null & Ctype.SelectedIndex == 1)
            {
                Ch = " and item=" + Pcode.Tag.ToString();
            }

            // Appending the salesman to Ch means it also narrows the discount and return queries
            // below, so netting uses the same rows.
            if (Csales.SelectedItem != null) Ch += " and sales=" + DataBase.GetComboSelection(Csales);

            // The area serial is only compared later, row by row, because it is not part of the
            // grouped query.
            if (Carea.SelectedIndex != -1) Area = DataBase.GetComboSelection(Carea);

            List<List<string>> Val;
            // Result columns are key, quantity with bonus, value and cost. For example 10 units
            // plus 2 bonus give quantity 12. Rows come in descending order of untaxed total.
            if (type == "sales" || type == "payee")
            {
                // With tax on, value is total plus qty*tax per line. Rows are still ordered by the
                // untaxed sum(total).
                if (this.checkBox3.Checked)
                {
                    Val = DataAccess.ExecQuary("select " + type + ",sum(qty+bonus),sum(total+(qty*tax)),sum(cost) from sinvd where date>=" + App.PrepDate(Sdate.Value)
                                        + " and date<=" + App.PrepDate(Edate.Value) + Ch + ChooseCur + " group by " + type + " order by sum(total) desc", App.TransName);
                }
                else
                {
                    Val = DataAccess.ExecQuary("select " + type + ",sum(qty+bonus),sum(total),sum(cost) from sinvd where date>=" + App.PrepDate(Sdate.Value)
                                        + " and date<=" + App.PrepDate(Edate.Value) + Ch + ChooseCur + " group by " + type + " order by sum(total) desc", App.TransName);
                }
            }
            else
            {
                if (this.checkBox3.Checked)
                {
                    Val = DataAccess.ExecQuary("select " + type + ",sum(qty+bonus),sum(total+(qty*tax)),sum(cost) from sinvd where date>=" + App.PrepDate(Sdate.Value)
                                        + " and date<=" + App.PrepDate(Edate.Value) + Ch + ChooseCur + " group by " + type + " order by sum(total) desc", App.TransName);
                }
                else
                {
                    Val = DataAccess.ExecQuary("select " + type + ",sum(qty+bonus),sum(total),sum(cost) from sinvd where date>=" + App.PrepDate(Sdate.Value)
                                        + " and date<=" + App.PrepDate(Edate.Value) + Ch + ChooseCur + " group by " + type + " order by sum(total) desc", App.TransName);
                }
            }

            // Each row is one key. Rows that fail a filter below are skipped before any grid row
            // is added.
            for (int i = 1; i < Val.Count; i++)
            {

                // The area filter is applied per customer after grouping, by reading the
                // customer's current area, so it only works for the payee report.
                if (type == "payee" & Carea.SelectedIndex != -1)
                {
                    // The customer's area is fetched from the master database per row, so a long
                    // report makes one extra query per customer.
                    string xx = DataAccess.ExecVal("select area from cust where serial=" + Val[i][0], App.DataName);
                    if (xx != Area) continue;
                }

                if (Pr != "")
                {
                    // The key's code is fetched from enterprise so it can be compared with the
                    // group prefix.
                    string Code = DataAccess.ExecVal("select code from enterprise where serial=" + Val[i][0], App.DataName);
                    // A code no longer than the group prefix is skipped, including the group's own
                    // account. For example, prefix "0001" keeps "00010005" and drops "0001".
                    if (Code.Length > Pr.Length) //لتفادي الخطأ في حالة اختيار بند الميزانية نفسه
                    {
                        // Substring is reached only after the length check, so it cannot run past
                        // the end of a short code.
                        if (Code.Substring(0, Pr.Length) != Pr)
                            continue;
                    }
                    else
                        continue;
                }

                // The row is added only after every filter passed, so filtered keys leave no empty
                // row.
                int ri = grid1.Rows.Add();
                // The row Tag keeps the key serial for the row.
                grid1.Rows[ri].Tag = Val[i][0]; //serial

                //خصم
                string Discv = DataAccess.ExecVal("select sum(discv) from sinv where " + type + "=" + Val[i][0]
                            + " and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + Ch + ChooseCur, App.TransName);
                // An empty or zero discount is left alone, which avoids parsing an empty sum.
                if (Discv != "" & Discv != "0")
                {
                    // The invoice-level discount for the same key, period and filters comes off
                    // the value. For example 500 with a discount of 20 becomes 480.
                    Val[i][2] = (double.Parse(Val[i][2]) - double.Parse(Discv)).ToString();
                }
                //مرتجع
                List<List<string>> Val2;
                // Return sums are read per key with the same period, filters and tax choice as the
                // sales, so the columns line up for subtraction.
                if (type == "sales" || type == "payee")
                {
                    if (this.checkBox3.Checked)
                    {
                        Val2 = DataAccess.ExecQuary("select sum(qty+bonus),sum(total+(qty*tax)),sum(cost) from rsinvd where " + type + "=" + Val[i][0]
                                                + " and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + Ch + ChooseCur, App.TransName);
                    }
                    else
                    {
                        Val2 = DataAccess.ExecQuary("select sum(qty+bonus),sum(total),sum(cost) from rsinvd where " + type + "=" + Val[i][0]
                                                + " and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + Ch + ChooseCur, App.TransName);
                    }
                }
                else
                {
                    Val2 = DataAccess.ExecQuary("select sum(qty+bonus),sum(total),sum(cost) from rsinvd where " + type + "=" + Val[i][0]
                                       + " and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + Ch + ChooseCur, App.TransName);
                }
                // Returns are subtracted only when the Rets box is checked. A parse failure from
                // empty return sums is swallowed, leaving the sale figures unchanged.
                if (Val2.Count > 1 & this.checkBox1.Checked)
                {
                    // Discount on the return invoices reduces the returned value before it is
                    // netted. For example returns of 100 with 10 discount take 90 off the sale
                    // value.
                    string Discvr = DataAccess.ExecVal("select sum(discv) from rsinv where " + type + "=" + Val[i][0]
                        + " and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + Ch + ChooseCur, App.TransName);
                    if (Discvr != "" & Discvr != "0")
                    {
                        Val2[1][1] = (double.Parse(Val2[1][1]) - double.Parse(Discvr)).ToString();
                    }

                    try
                    {
                        // Row 1 of Val2 is the single sum row. For example 12 sold and 2 returned
                        // shows 10, and value and cost are netted the same way.
                        Val[i][1] = (double.Parse(Val[i][1]) - double.Parse(Val2[1][0])).ToString();
                        Val[i][2] = (double.Parse(Val[i][2]) - double.Parse(Val2[1][1])).ToString();
                        Val[i][3] = (double.Parse(Val[i][3]) - double.Parse(Val2[1][2])).ToString();
                    }
                    catch (Exception)
                    {
                    }
                }

                //عرض في الجدول
                Item = Item.GetBySerial(Val[i][0]);
                // Code and name come from the Item looked up by the row's serial, not from the
                // query.
                grid1.Rows[ri].Cells[0].Value = Item.Ref;
                grid1.Rows[ri].Cells[1].Value = Item.Descx;
                // Quantity is shown as the raw string, while value is formatted with App.Format
                // when it is not empty.
                grid1.Rows[ri].Cells[2].Value = Val[i][1];
                if (Val[i][2] != "") grid1.Rows[ri].Cells[3].Value = double.Parse(Val[i][2]).ToString(App.Format);

                //حساب المجموع
                if (Val[i][1] != "") Q += double.Parse(Val[i][1]);
                // Totals add the netted figures, so the footer agrees with the shown rows.
                if (Val[i][2] != "") V += double.Parse(Val[i][2]);

                // Cost and profit are computed only for user 99999 without concord.txt. Profit is
                // value minus cost, for example 150 - 100 = 50.
                if (App.CurUser.Serial == "99999" & !System.IO.File.Exists("concord.txt") & grid1.Columns.Count > 5)
                {
                    //التكلفة والأرباح
                    if (Val[i][3] != "")
                    {
                        // The "######.##" pattern keeps at most two decimals and shows zero as an
                        // empty string, so a cost of exactly 0 leaves the cell blank.
                        grid1.Rows[ri].Cells[4].Value = double.Parse(Val[i][3]).ToString("######.##");
                        grid1.Rows[ri].Cells[5].Value = (double.Parse(Val[i][2]) - double.Parse(Val[i][3])).ToString("######.##");

                        C += double.Parse(Val[i][3]);
                        P += double.Parse(Val[i][2]) - double.Parse(Val[i][3]);
                    }
                }
                // Lets the form handle pending window messages between rows, so the grid repaints
                // during a long run.
                Application.DoEvents();
            }

            //مرتدات المبيعات
            if (this.checkBox1.Checked)
            {
                // This second pass finds keys with returns in the period, using the same tax
                // choice as the first pass.
                if (this.checkBox3.Checked)
                {
                    Val = DataAccess.ExecQuary("select " + type + ",sum(qty+bonus),sum(total+(qty*tax)),sum(cost) from rsinvd where date>=" + App.PrepDate(Sdate.Value)
                                        + " and date<=" + App.PrepDate(Edate.Value) + Ch + ChooseCur + " group by " + type + " order by sum(total) desc", App.TransName);
                }
                else
                {
                    Val = DataAccess.ExecQuary("select " + type + ",sum(qty+bonus),sum(total),sum(cost) from rsinvd where date>=" + App.PrepDate(Sdate.Value)
                                        + " and date<=" + App.PrepDate(Edate.Value) + Ch + ChooseCur + " group by " + type + " order by sum(total) desc", App.TransName);
                }

                // Only the group prefix filter is repeated here; the area check of the first pass
                // is not applied to return-only keys.
                for (int i = 1; i < Val.Count; i++)
                {
                    if (Pr != "")
                    {
                        string Code = DataAccess.ExecVal("select code from enterprise where serial=" + Val[i][0], App.DataName);
                        if (Code.Length > Pr.Length) //لتفادي الخطأ في حالة اختيار بند الميزانية نفسه
                        {
                            if (Code.Substring(0, Pr.Length) != Pr)
                                continue;
                        }
                        else
                            continue;
                    }

                    //خصم
                    string Discv = DataAccess.ExecVal("select sum(discv) from rsinv where " + type + "=" + Val[i][0]
                        + " and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + Ch + ChooseCur, App.TransName);
                    if (Discv != "" & Discv != "0")
                    {
                        // The return invoices' discount reduces the returned value. For example
                        // 120 returned with 20 discount leaves 100.
                        Val[i][2] = (double.Parse(Val[i][2]) - double.Parse(Discv)).ToString();
                    }
                    //فاتورة بيع
                    string Total = DataAccess.ExecVal("select sum(total) from sinvd where " + type + "=" + Val[i][0]
                    + " and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + Ch, App.TransName);
                    // An empty sales sum means the key had no sales rows for these filters. Keys
                    // that did have sales already had their returns netted in the first pass, so
                    // they get no second row.
                    if (Total == "")
                    {
                        int ri = grid1.Rows.Add();
                        grid1.Rows[ri].Tag = Val[i][0]; //serial

                        Item = Item.GetBySerial(Val[i][0]);
                        grid1.Rows[ri].Cells[0].Value = Item.Ref;
                        grid1.Rows[ri].Cells[1].Value = Item.Descx;
                        // Return-only rows show negated quantity and value as text with a leading
                        // minus and reduce the totals.
                        grid1.Rows[ri].Cells[2].Value = "-" + Val[i][1];
                        grid1.Rows[ri].Cells[3].Value = "-" + Val[i][2];

                        // Return-only rows lower the totals. For example a footer value of 1000
                        // and a return-only value of 100 give 900.
                        if (Val[i][1] != "") Q -= double.Parse(Val[i][1]);
                        if (Val[i][2] != "") V -= double.Parse(Val[i][2]);
                    }
                    Application.DoEvents();
                }
            }

            // Zero totals show as empty text under this pattern, and C and P stay empty when no
            // cost columns were filled.
            Qty.Text = Q.ToString("######.##");
            Value.Text = V.ToString("######.##");
            Cost.Text = C.ToString("######.##");
            Profit.Text = P.ToString("######.##");
        }

        /// <summary>
        /// Builds an invoice-level amount, its returns and the net for each key. Q, V, C and P are
        /// never accumulated here, so the footer shows the format of zero.
        /// </summary>
        private void ShowSalesa(string type)
        {
            double Q = 0;
            double V = 0;
            double C = 0;
            double P = 0;

            string Ch = "";
            // The filter is built only when a code was typed and resolved to a serial in Tag.
            if (Pcode.Text != "" & Pcode.Tag != null)
            {
                // The kind of the chosen code decides the filter: type 13 filters by salesman,
                // anything else by payee.
                string Pp = DataAccess.ExecVal("select type from enterprise where ref='" + Pcode.Text.Replace("'", "''") + "'", App.DataName);
                // Only the serial from Tag goes into the condition; the type looked up by ref only
                // chooses the column it filters.
                if (Pp == "13") Ch = " and sales=" + Pcode.Tag.ToString();
                else Ch = " and payee=" + Pcode.Tag.ToString();
            }

            List<List<string>> Val;
            // Invoice headers are summed by amount per key, ordered from the largest amount.
            Val = DataAccess.ExecQuary("select " + type + ",sum(amount) from sinv where date>=" + App.PrepDate(Sdate.Value)
                                    + " and date<=" + App.PrepDate(Edate.Value) + Ch + ChooseCur + " group by " + type + " order by sum(amount) desc", App.TransName);

            for (int i = 1; i < Val.Count; i++)
            {
                int ri = grid1.Rows.Add();
                grid1.Rows[ri].Tag = Val[i][0]; //serial

                Item Item;
                //عرض في الجدول
                Item = Item.GetBySerial(Val[i][0]);
                // Code and name come from the Item found by serial.
                grid1.Rows[ri].Cells[0].Value = Item.Ref;
                grid1.Rows[ri].Cells[1].Value = Item.Descx;

                //مرتجع
                string Ret = DataAccess.ExecVal("select sum(amount) from rsinv where " + type + "=" + Val[i][0]
                                   + " and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + Ch + ChooseCur, App.TransName);

                // X starts as the gross amount and becomes gross minus returns when returns exist.
                // For example 1000 - 150 gives 850, formatted with App.Format.
                string X = Val[i][1];
                if (Ret != "" & Ret != "0")
                {
                    try
                    {
                        X = (double.Parse(X) - double.Parse(Ret)).ToString(App.Format);
                    }
                    catch (Exception)
                    {}
                }
                // Cells 2, 3 and 4 hold gross, returns and net. Cell 4 exists only when ShapGrid
                // added the cost and profit columns.
                grid1.Rows[ri].Cells[2].Value = Val[i][1];
                grid1.Rows[ri].Cells[3].Value = Ret;
                grid1.Rows[ri].Cells[4].Value = X;
                
                Application.DoEvents();
            }

            Qty.Text = Q.ToString("######.##");
            Value.Text = V.ToString("######.##");
            Cost.Text = C.ToString("######.##");
            Profit.Text = P.ToString("######.##");
        }
        
        /// <summary>
        /// Adds each key's sales into every group whose Ref is a strict prefix of the key's code,
        /// then subtracts returns the same way. Nested groups therefore each receive the same
        /// amount.
        /// </summary>
        private void ShowSalesGroup(string type)
        {
            //تقرير مبيعات مجمع حسب المجموعات
            string Ch="";
            // Ch2 carries the salesman filter and Ch the code filter. Both are appended to the
            // sales and return queries alike.
            string Ch2 = "";
            if (Csales.SelectedIndex != -1)
                Ch2 = " and sales=" + DataBase.GetComboSelection(Csales);

            double Q = 0;
            double V = 0;
            double C = 0;
            double P = 0;

            // List "2" is fetched for item groups and "5" for payee groups, passed to
            // App.GetItemGroups.
            string Li = "2";
            // Payee reports group by the payee group list; item, salesman and area reports use the
            // item group list.
            if (type == "payee")
                Li = "5";

            // As in ShowSalesa, the type of the typed code chooses between a salesman and a payee
            // condition.
            if (Pcode.Text != "" & Pcode.Tag != null)
            {
                string Pp = DataAccess.ExecVal("select type from enterprise where ref='" + Pcode.Text.Replace("'", "''") + "'", App.DataName);
                if (Pp == "13") Ch = " and sales=" + Pcode.Tag.ToString();
                else Ch = " and payee=" + Pcode.Tag.ToString();
            }

            // The returned groups are used as accumulators. Their Qty, Total, Price and Serial
            // strings are overwritten with running sums for this run only.
            List<Item> Groups = App.GetItemGroups(Li);

            List<List<string>> Val;
            // Result columns are key, quantity with bonus, total and cost for the period and
            // filters.
            Val = DataAccess.ExecQuary("select " + type + ",sum(qty+bonus),sum(total),sum(cost) from sinvd where date>=" + App.PrepDate(Sdate.Value)
                + " and date<=" + App.PrepDate(Edate.Value) + ChooseCur + Ch2 + Ch + " group by " + type + " order by sum(total) desc", App.TransName);

            for (int i = 1; i < Val.Count; i++)
            {
                // Empty sums become "0" so the additions below can parse them.
                if (Val[i][1] == "") Val[i][1] = "0";
                if (Val[i][2] == "") Val[i][2] = "0";

                // One code lookup per key, then every group is tested against that code.
                string Code = DataAccess.ExecVal("select code from enterprise where serial=" + Val[i][0], App.DataName);
                // A key can land in several groups. For example code "120305" adds into both group
                // "12" and group "1203".
                for (int j = 0; j < Groups.Count; j++)
                {
                    if (Code.Length > Groups[j].Ref.Length)
                    {
                        if (Groups[j].Ref == Code.Substring(0, Groups[j].Ref.Length))
                        {
                            // The group's Price and Serial fields are reused as running cost and
                            // profit.
                            if (Groups[j].Qty == "") Groups[j].Qty = "0";
                            if (Groups[j].Total == "") Groups[j].Total = "0";
                            if (Groups[j].Price == "") Groups[j].Price = "0";
                            if (Groups[j].Serial == "") Groups[j].Serial = "0";

                            // Sums are kept as formatted strings, so each step rounds to at most
                            // two decimals.
                            Groups[j].Qty = (double.Parse(Groups[j].Qty) + double.Parse(Val[i][1])).ToString("######.##");
                            Groups[j].Total = (double.Parse(Groups[j].Total) + double.Parse(Val[i][2])).ToString("######.##");

                            if (Val[i][3] != "")
                            {
                                Groups[j].Price = (double.Parse(Groups[j].Price) + double.Parse(Val[i][3])).ToString("######.##");
                                // Profit accumulates as value minus cost, for example 200 - 120
                                // adds 80.
                                Groups[j].Serial = (double.Parse(Groups[j].Serial) + double.Parse(Val[i][2]) - double.Parse(Val[i][3])).ToString("######.##");
                            }
                        }
                    }
                }
                Application.DoEvents();
            }

            //مرتجع
            Val = DataAccess.ExecQuary("select " + type + ",sum(qty+bonus),sum(total),sum(cost) from rsinvd where date>=" + App.PrepDate(Sdate.Value)
                + " and date<=" + App.PrepDate(Edate.Value) + ChooseCur + Ch + Ch2 + " group by " + type + " order by sum(total) desc", App.TransName);

            // The return pass uses the same prefix matching, so each group loses exactly what its
            // keys returned.
            for (int i = 1; i < Val.Count; i++)
            {
                if (Val[i][1] == "") Val[i][1] = "0";
                if (Val[i][2] == "") Val[i][2] = "0";

                string Code = DataAccess.ExecVal("select code from enterprise where serial=" + Val[i][0], App.DataName);
                for (int j = 0; j < Groups.Count; j++)
                {
                    if (Code.Length > Groups[j].Ref.Length)
                    {
                        if (Groups[j].Ref == Code.Substring(0, Groups[j].Ref.Length))
                        {
                            if (Groups[j].Qty == "") Groups[j].Qty = "0";
                            if (Groups[j].Total == "") Groups[j].Total = "0";
                            if (Groups[j].Price == "") Groups[j].Price = "0";
                            if (Groups[j].Serial == "") Groups[j].Serial = "0";

                            // Returns are subtracted from quantity and total. For example a group
                            // at 50 units that receives 8 returned units drops to 42.
                            Groups[j].Qty = (double.Parse(Groups[j].Qty) - double.Parse(Val[i][1])).ToString("######.##");
                            Groups[j].Total = (double.Parse(Groups[j].Total) - double.Parse(Val[i][2])).ToString("######.##");

                            if (Val[i][3] != "")
                            {
                                Groups[j].Price = (double.Parse(Groups[j].Price) - double.Parse(Val[i][3])).ToString("######.##");
                                // Profit falls by the return's value minus its cost. For example a
                                // return worth 50 with cost 30 takes 20 off.
                                Groups[j].Serial = (double.Parse(Groups[j].Serial) - (double.Parse(Val[i][2]) - double.Parse(Val[i][3]))).ToString("######.##");
                            }
                        }
                    }
                }
                Application.DoEvents();
            }

            for (int i = 0; i < Groups.Count; i++)
            {
                // Groups with no quantity or a zero quantity are not shown.
                if (Groups[i].Qty != "" & Groups[i].Qty != "0")
                {

                    // Group rows have no Tag, since each row stands for a group rather than a
                    // single key.
                    int ri = grid1.Rows.Add();

                    grid1.Rows[ri].Cells[0].Value = Groups[i].Ref;
                    grid1.Rows[ri].Cells[1].Value = Groups[i].Descx;

                    grid1.Rows[ri].Cells[2].Value = Groups[i].Qty;
                    grid1.Rows[ri].Cells[3].Value = Groups[i].Total;

                    // Cost and profit cells are written only without concord.txt and when the
                    // layout has the two extra columns.
                    if (!System.IO.File.Exists("concord.txt") & grid1.Columns.Count > 5)
                    {
                        grid1.Rows[ri].Cells[4].Value = Groups[i].Price;
                        grid1.Rows[ri].Cells[5].Value = Groups[i].Serial;
                    }

                    // Groups are nested, so adding every shown group counts an amount once for
                    // each level that contains it.
                    Q += double.Parse(Groups[i].Qty);
                    if (Groups[i].Total != "") V += double.Parse(Groups[i].Total);
                    // Cost is summed from Price, where cost was accumulated, and P
                    // is never added to.
                    if (Groups[i].Price != "") C += double.Parse(Groups[i].Price);
                }
            }

            Qty.Text = Q.ToString("######.##");
            Value.Text = V.ToString("######.##");
            Cost.Text = C.ToString("######.##");
            Profit.Text = P.ToString("######.##");
        }

        /// <summary>
        /// Builds a monthly layout from sinvd across all dates, grouped by key and month and
        /// ordered by key so a key's months arrive together. Area and date filters are not applied
        /// here.
        /// </summary>
        private void ShowSalesMonthly(string type)
        {
            double Q = 0;
            double V = 0;
            double C = 0;
            double P = 0;

            // Ch2 holds the group prefix, Ch the WHERE clause for the grouped queries, and Ch3 the
            // salesman condition alone for the per-row return lookups.
            string Ch = "";
            string Ch3 = "";
            string Ch2="";
            Item Item;
            if (Cgroup.SelectedItem != null)
            {
                Item = (Item)Cgroup.SelectedItem;
                Ch2 = Item.Ref;
            }

            // Ch starts the WHERE clause itself here, so a salesman filter is joined with "where"
            // or "and" depending on whether a currency was chosen. Ch3 carries the salesman alone
            // for the per-row return queries.
            if (this.Curr.SelectedIndex!=-1) Ch = " where curr=" + DataBase.GetComboSelection(this.Curr);
            if (Csales.SelectedIndex != -1)
            {
                if (Ch == "") Ch = " where sales=" + DataBase.GetComboSelection(Csales);
                else Ch += " and sales=" + DataBase.GetComboSelection(Csales);
                Ch3 = " and sales=" + DataBase.GetComboSelection(Csales);
            }

            // Result columns are key, month number, quantity with bonus and total.
            List<List<string>> Val;
            if (System.IO.File.Exists("concord.txt"))
            {
                Val = DataAccess.ExecQuary("select " + type + ",month(date),sum(qty+bonus),sum(total) from sinvd " + Ch
                                + " group by " + type + ",month(date) order by " + type + ",month(date)", App.TransName);
            }
            else
            {
                Val = DataAccess.ExecQuary("select " + type + ",month(date),sum(qty+bonus),sum(total) from sinvd " + Ch
                                         + " group by " + type + ",month(date) order by " + type + ",month(date)", App.TransName);
            }

            //استعلام مرتجع
            List<List<string>> Val2;
            // OldSerial tracks the key of the current grid row, and ri is the row being filled.
            string OldSerial = "";
            int ri = 0;
            for (int i = 1; i < Val.Count; i++)
            {
                // Code lookup for the prefix filter, done once per key and month row.
                string Code = DataAccess.ExecVal("select code from enterprise where serial=" + Val[i][0], App.DataName);
                // With no group chosen Ch2 is empty, so any non-empty code passes.
                if (Code.Length <= Ch2.Length) continue;
                if (Code.Substring(0, Ch2.Length) != Ch2)
                    continue;

                if (System.IO.File.Exists("concord.txt"))
                {
                    // Returns for this key in the same month, narrowed only by the salesman.
                    Val2 = DataAccess.ExecQuary("select sum(qty+bonus),sum(total) from rsinvd where " + type + "=" + Val[i][0]
                                       + " and month(date)=" + Val[i][1] + Ch3, App.TransName);
                }
                else
                {
                    Val2 = DataAccess.ExecQuary("select sum(qty+bonus),sum(total) from rsinvd where " + type + "=" + Val[i][0]
                                       + " and month(date)=" + Val[i][1] + Ch3, App.TransName);
                }
                // Only the single sum row is used. Netting happens only when the Rets box is
                // checked.
                if (Val2.Count > 1)
                {
                    if (this.checkBox1.Checked)
                    {
                        // For example March sales of 40 with 5 returned show 35, formatted with
                        // App.Format.
                        if (Val2[1][0] != "" & Val2[1][0] != "0") Val[i][2] = (double.Parse(Val[i][2]) - double.Parse(Val2[1][0])).ToString(App.Format);
                        if (Val2[1][1] != "" & Val2[1][1] != "0") Val[i][3] = (double.Parse(Val[i][3]) - double.Parse(Val2[1][1])).ToString(App.Format);
                    }
                }

                // A new grid row starts only when the key changes; this relies on the query
                // ordering by key.
                if (OldSerial != Val[i][0])
                {
                    // Each new key starts a row, and the later months of that key fill the same
                    // row.
                    OldSerial = Val[i][0];

                    ri = grid1.Rows.Add();
                    grid1.Rows[ri].Tag = Val[i][0];

                    Item = Item.GetBySerial(Val[i][0]);
                    grid1.Rows[ri].Cells[0].Value = Item.Ref;
                    grid1.Rows[ri].Cells[1].Value = Item.Descx;
                }

                // Month m goes into cell 2*m, matching the ShapGrid layout, for example March in
                // cells 6 and 7.
                int ci = int.Parse(Val[i][1]) * 2;
                // The quantity goes into the month's first column and the value into the next.
                grid1.Rows[ri].Cells[ci].Value = Val[i][2];
                grid1.Rows[ri].Cells[ci+1].Value = Val[i][3];

                // Footer totals add the netted monthly figures.
                if (Val[i][2] != "") Q += double.Parse(Val[i][2]);
                if (Val[i][3] != "") V += double.Parse(Val[i][3]);

                Application.DoEvents();
            }

            //مرتجع المبيعات
            if (System.IO.File.Exists("concord.txt"))
            {
                // The second pass reads returns by key and month with the same WHERE clause as the
                // sales pass.
                Val = DataAccess.ExecQuary("select " + type + ",month(date),sum(qty+bonus),sum(total) from rsinvd " + Ch
                                + " group by " + type + ",month(date) order by " + type + ",month(date)", App.TransName);
            }
            else
            {
                Val = DataAccess.ExecQuary("select " + type + ",month(date),sum(qty+bonus),sum(total) from rsinvd " + Ch
                                         + " group by " + type + ",month(date) order by " + type + ",month(date)", App.TransName);
            }

            for (int i = 1; i < Val.Count; i++)
            {
                // The same group prefix filter applies to the returns.
                string Code = DataAccess.ExecVal("select code from enterprise where serial=" + Val[i][0], App.DataName);
                if (Code.Length <= Ch2.Length) continue;
                if (Code.Substring(0, Ch2.Length) != Ch2)
                    continue;

                if (System.IO.File.Exists("concord.txt"))
                {
                    // This checks whether the key had sales in that month, which decides whether
                    // its returns were already netted.
                    Val2 = DataAccess.ExecQuary("select sum(qty+bonus),sum(total) from sinvd where " + type + "=" + Val[i][0]
                                       + " and month(date)=" + Val[i][1] + Ch3, App.TransName);
                }
                else
                {
                    Val2 = DataAccess.ExecQuary("select sum(qty+bonus),sum(total) from sinvd where " + type + "=" + Val[i][0]
                                       + " and month(date)=" + Val[i][1] + Ch3, App.TransName);
                }
                // c is set to 1 only when the sales quantity for that month is neither empty nor
                // zero.
                int c=0;
                if (Val2.Count > 1)
                {
                    if (Val2[1][0] != "" & Val2[1][0] != "0") c=1;
                }
                // Returns in a month with sales were already netted in the first pass. Other
                // return rows go into the key's existing row, or start a new row for the key.
                if (c == 1) continue;
                // The row is found by comparing the key with each row's Tag. If more than one row
                // matches, the last match is used.
                ri = -1;
                for (int r = 0; r < grid1.Rows.Count; r++)
                    if (Val[i][0].Equals(grid1.Rows[r].Tag)) ri = r;
                if (ri == -1)
                {
                    // A key with returns only gets a new row, tagged like those of the first pass.
                    OldSerial = Val[i][0];

                    ri = grid1.Rows.Add();
                    grid1.Rows[ri].Tag = Val[i][0];

                    Item = Item.GetBySerial(Val[i][0]);
                    grid1.Rows[ri].Cells[0].Value = Item.Ref;
                    grid1.Rows[ri].Cells[1].Value = Item.Descx;
                }

                int ci = int.Parse(Val[i][1]) * 2;
                // Return figures are written as positive numbers in the month's cells, while the
                // footer subtracts them.
                grid1.Rows[ri].Cells[ci].Value = Val[i][2];
                grid1.Rows[ri].Cells[ci + 1].Value = Val[i][3];

                // For example a footer quantity of 200 and a return-only month of 15 give 185.
                if (Val[i][2] != "") Q -= double.Parse(Val[i][2]);
                if (Val[i][3] != "") V -= double.Parse(Val[i][3]);

                Application.DoEvents();
            }

            // Cost and Profit are not written here, so they keep the empty text Go_Click set.
            Qty.Text = Q.ToString("######.##");
            Value.Text = V.ToString("######.##");
        }

        /// <summary>
        /// Lists purchases per key with returns netted and the group prefix filter applied, then
        /// adds rows for keys whose only activity is returns. Quantity here excludes bonus, and the
        /// only narrowing besides the group and dates is ChooseCur.
        /// </summary>
        private void ShowPurchase(string type)
        {
            double Q = 0;
            double V = 0;
            double C = 0;
            double P = 0;

            // Pr is the selected group's code prefix, or empty for no group filter.
            string Pr = "";
            Item Item;
            if (Cgroup.SelectedItem != null)
            {
                Item = (Item)Cgroup.SelectedItem;
                Pr = Item.Ref;
            }

            List<List<string>> Val;
            List<List<string>> Val2;
            // Purchases subtract returns always, with no Rets check, and the group filter is
            // checked after the return query.
            Val = DataAccess.ExecQuary("select " + type + ",sum(qty),sum(total),sum(cost) from pinvd where date>=" + App.PrepDate(Sdate.Value)
                + " and date<=" + App.PrepDate(Edate.Value) + ChooseCur + " group by " + type + " order by sum(total) desc", App.TransName);

            // One row per key, in descending order of purchase total.
            for (int i = 1; i < Val.Count; i++)
            {
                //مرتجع
                Val2 = DataAccess.ExecQuary("select sum(qty),sum(total),sum(cost) from rpinvd where " + type + "=" + Val[i][0]
                                    + " and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + ChooseCur + " order by sum(total) desc", App.TransName);
                // Row 1 of Val2 is the sum row for this key's returns.
                if (Val2.Count > 1)
                {
                    // For example 100 bought and 10 returned shows 90; the value is netted the
                    // same way when it is not empty or zero.
                    if (Val2[1][0] != "" & Val2[1][0] != "0") Val[i][1] = (double.Parse(Val[i][1]) - double.Parse(Val2[1][0])).ToString();
                    if (Val2[1][1] != "" & Val2[1][1] != "0") Val[i][2] = (double.Parse(Val[i][2]) - double.Parse(Val2[1][1])).ToString();
                }

                // The group filter runs after the return query, so a filtered-out key still costs
                // one return query.
                if (Pr != "")
                {
                    string Code = DataAccess.ExecVal("select code from enterprise where serial=" + Val[i][0], App.DataName);
                    if (Code.Length > Pr.Length) //لتفادي الخطأ في حالة اختيار بند الميزانية نفسه
                    {
                        if (Code.Substring(0, Pr.Length) != Pr)
                            continue;
                    }
                    else
                        continue;
                }

                // The row Tag keeps the key serial.
                int ri = grid1.Rows.Add();
                grid1.Rows[ri].Tag = Val[i][0]; //serial

                Item = Item.GetBySerial(Val[i][0]);
                grid1.Rows[ri].Cells[0].Value = Item.Ref;
                grid1.Rows[ri].Cells[1].Value = Item.Descx;
                grid1.Rows[ri].Cells[2].Value = Val[i][1];
                grid1.Rows[ri].Cells[3].Value = Val[i][2];

                // Totals add the netted quantity and value of every shown row.
                Q += double.Parse(Val[i][1]);
                V += double.Parse(Val[i][2]);

                // Cost and profit here depend only on the user and on the extra columns existing;
                // concord.txt is not checked for purchases.
                if (App.CurUser.Serial == "99999" & grid1.Columns.Count > 5)
                {
                    //التكلفة والأرباح
                    if (Val[i][3] != "" & Val[i][3] != "0")
                    {
                        // Profit is value minus cost. For example 300 - 250 gives 50.
                        grid1.Rows[ri].Cells[4].Value = double.Parse(Val[i][3]).ToString("######.##");
                        grid1.Rows[ri].Cells[5].Value = (double.Parse(Val[i][2]) - double.Parse(Val[i][3])).ToString("######.##");

                        C += double.Parse(Val[i][3]);
                        P += double.Parse(Val[i][2]) - double.Parse(Val[i][3]);
                    }
                }
                Application.DoEvents();
            }


            //مرتدات المشتريات
            Val2 = DataAccess.ExecQuary("select " + type + ",sum(qty),sum(total),sum(cost) from rpinvd where date>=" + App.PrepDate(Sdate.Value)
                + " and date<=" + App.PrepDate(Edate.Value) + ChooseCur + " group by " + type + " order by sum(total) desc", App.TransName);

            // Purchase returns are shown as extra rows only when the key has no purchase quantity
            // in the period.
            for (int i = 1; i < Val2.Count; i++)
            {
                // A key counts as return-only when its purchase quantity in the period is empty or
                // zero.
                string x = DataAccess.ExecVal("select sum(qty) from pinvd where " + type + "=" + Val2[i][0]
                            + " and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + ChooseCur, App.TransName);
                if (x == "" || x == "0")
                {
                    if (Pr != "")
                    {
                        string Code = DataAccess.ExecVal("select code from enterprise where serial=" + Val2[i][0], App.DataName);
                        if (Code.Length > Pr.Length) //لتفادي الخطأ في حالة اختيار بند الميزانية نفسه
                        {
                            if (Code.Substring(0, Pr.Length) != Pr)
                                continue;
                        }
                        else
                            continue;
                    }

                    int ri = grid1.Rows.Add();
                    grid1.Rows[ri].Tag = Val2[i][0]; //serial

                    Item = Item.GetBySerial(Val2[i][0]);
                    grid1.Rows[ri].Cells[0].Value = Item.Ref;
                    grid1.Rows[ri].Cells[1].Value = Item.Descx;
                    // Return-only rows show text with a leading minus, while the totals below are
                    // reduced numerically.
                    grid1.Rows[ri].Cells[2].Value = "-" + Val2[i][1];
                    grid1.Rows[ri].Cells[3].Value = "-" + Val2[i][2];

                    // For example a total of 500 with a return-only row of 40 gives 460.
                    Q -= double.Parse(Val2[i][1]);
                    V -= double.Parse(Val2[i][2]);

                    // Cost and profit for return-only rows are added into C and P like those of
                    // purchase rows.
                    if (App.CurUser.Serial == "99999" & grid1.Columns.Count > 5)
                    {
                        //التكلفة والأرباح
                        if (Val2[i][3] != "" & Val2[i][3] != "0")
                        {
                            grid1.Rows[ri].Cells[4].Value = double.Parse(Val2[i][3]).ToString("######.##");
                            grid1.Rows[ri].Cells[5].Value = (double.Parse(Val2[i][2]) - double.Parse(Val2[i][3])).ToString("######.##");

                            C += double.Parse(Val2[i][3]);
                            P += double.Parse(Val2[i][2]) - double.Parse(Val2[i][3]);
                        }
                    }
                }
                Application.DoEvents();
            }

            // Zero totals show as empty text under this pattern.
            Qty.Text = Q.ToString("######.##");
            Value.Text = V.ToString("######.##");
            Cost.Text = C.ToString("######.##");
            Profit.Text = P.ToString("######.##");
        }

        /// <summary>
        /// Sums purchases into every prefix group as ShowSalesGroup does, without returns. The
        /// footer totals are never accumulated, so they show zero.
        /// </summary>
        private void ShowPurchaseGroup(string type)
        {
            double Q = 0;
            double V = 0;
            double C = 0;
            double P = 0;

            // The group list matches the report key: the payee list for payees, the item list
            // otherwise.
            string Li = "2";
            if (type == "payee")
                Li = "5";

            // The group Items are used as accumulators through their Qty, Total, Price and Serial
            // strings.
            List<Item> Groups = App.GetItemGroups(Li);

            List<List<string>> Val;
            // Result columns are key, quantity without bonus, total and cost.
            Val = DataAccess.ExecQuary("select " + type + ",sum(qty),sum(total),sum(cost) from pinvd where date>=" + App.PrepDate(Sdate.Value)
                + " and date<=" + App.PrepDate(Edate.Value) + ChooseCur + " group by " + type + " order by sum(total) desc", App.TransName);

            for (int i = 1; i < Val.Count; i++)
            {
                // One code lookup per key, then every group whose Ref is a strict prefix receives
                // the sums.
                string Code = DataAccess.ExecVal("select code from enterprise where serial=" + Val[i][0], App.DataName);
                for (int j = 0; j < Groups.Count; j++)
                {
                    if (Code.Length > Groups[j].Ref.Length)
                    {
                        if (Groups[j].Ref == Code.Substring(0, Groups[j].Ref.Length))
                        {
                            if (Groups[j].Qty == "") Groups[j].Qty = "0";
                            if (Groups[j].Total == "") Groups[j].Total = "0";
                            if (Groups[j].Price == "") Groups[j].Price = "0";
                            if (Groups[j].Serial == "") Groups[j].Serial = "0";
                            // An empty cost sum becomes "0" so the cost and profit arithmetic can
                            // go on.
                            if (Val[i][3] == "") Val[i][3] = "0";

                            Groups[j].Qty = (double.Parse(Groups[j].Qty) + double.Parse(Val[i][1])).ToString("######.##");
                            Groups[j].Total = (double.Parse(Groups[j].Total) + double.Parse(Val[i][2])).ToString("######.##");
                            Groups[j].Price = (double.Parse(Groups[j].Price) + double.Parse(Val[i][3])).ToString("######.##");
                            // Profit accumulates as total minus cost. For example 400 - 350 adds
                            // 50.
                            Groups[j].Serial = (double.Parse(Groups[j].Serial) + double.Parse(Val[i][2]) - double.Parse(Val[i][3])).ToString("######.##");
                        }
                    }
                }
                Application.DoEvents();
            }


            // Groups whose quantity formats as empty or "0" are not shown.
            for (int i = 0; i < Groups.Count; i++)
            {
                if (Groups[i].Qty != "" & Groups[i].Qty != "0")
                {

                    int ri = grid1.Rows.Add();

                    grid1.Rows[ri].Cells[0].Value = Groups[i].Ref;
                    grid1.Rows[ri].Cells[1].Value = Groups[i].Descx;

                    grid1.Rows[ri].Cells[2].Value = Groups[i].Qty;
                    // Only quantity and total are written, even when cost and profit columns
                    // exist.
                    grid1.Rows[ri].Cells[3].Value = Groups[i].Total;
                }
            }

            // Q, V, C and P were never added to, so each footer shows empty text.
            Qty.Text = Q.ToString("######.##");
            Value.Text = V.ToString("######.##");
            Cost.Text = C.ToString("######.##");
            Profit.Text = P.ToString("######.##");
        }

        /// <summary>
        /// Builds a monthly view from pinv amounts with no date range. Each key's run of months is
        /// read in an inner loop.
        /// </summary>
        private void ShowPurchaseMonthly(string type)
        {
            double Q = 0;
            double V = 0;
            double C = 0;
            double P = 0;

            // Ch is either empty or a complete WHERE clause for the currency.
            string Ch = "";

            if (this.Curr.SelectedIndex != -1) Ch = " where curr=" + DataBase.GetComboSelection(this.Curr);

            List<List<string>> Val;
            // Result columns are key, month number and the sum of header amounts. No date range is
            // applied.
            Val = DataAccess.ExecQuary("select " + type + ",month(date),sum(amount) from pinv " + Ch + " group by " + type + ",month(date)", App.TransName);

            // The "xxx" start value makes the first key start a row.
            string OldSerial = "xxx";
            // The outer loop moves from key to key; the inner loop fills that key's months.
            for (int i = 1; i < Val.Count; i++)
            {
                if (OldSerial != Val[i][0])
                {
                    OldSerial = Val[i][0];

                    int ri = grid1.Rows.Add();
                    grid1.Rows[ri].Tag = Val[i][0];

                    // The Item found by serial supplies code and name, and its Serial is used for
                    // the quantity lookups below.
                    Item Item = Item.GetBySerial(Val[i][0]);
                    grid1.Rows[ri].Cells[0].Value = Item.Ref;
                    grid1.Rows[ri].Cells[1].Value = Item.Descx;

                    // The inner loop consumes every consecutive row of the same key. The outer
                    // loop's i-- then undoes the extra step so the for's i++ lands on the next
                    // key. This relies on rows for one key being adjacent, although the query has
                    // no ORDER BY.
                    while (OldSerial == Val[i][0])
                    {
                        int I = 0;
                        if (Val[i][1] != "") I = 2 * int.Parse(Val[i][1]);
                        
                        // Quantity is looked up by the report's key for each month.
                        string X = DataAccess.ExecVal("select sum(qty) from pinvd where " + type + "=" + Item.Serial + " and month(date)=" + Val[i][1], App.TransName);
                        // Quantity comes from the line table for the same key and month. An empty
                        // sum leaves the cell blank.
                        if (X != "") grid1.Rows[ri].Cells[I].Value = double.Parse(X).ToString("######.##");
                        I++;
                        // The header amount fills the value column next to the quantity.
                        grid1.Rows[ri].Cells[I].Value = double.Parse(Val[i][2]).ToString("######.##");
                        
                        // Q adds line quantities and V adds header amounts, so the two footers
                        // come from different tables.
                        if (X != "") Q += double.Parse(X);
                        if (Val[i][2] != "") V += double.Parse(Val[i][2]);

                        i++;
                        // At the end of the data the inner loop stops. For example with Count 5 it
                        // stops at i 5, i-- makes it 4, and the for's i++ makes 5 again, which
                        // ends the outer loop.
                        if (i >= Val.Count) break;
                    }
                    i--;
                }
                Application.DoEvents();
            }

            // Cost and Profit keep the empty text Go_Click set.
            Qty.Text = Q.ToString("######.##");
            Value.Text = V.ToString("######.##");
        }
        
        /// <summary>
        /// Rebuilds the columns for the new status right away. This also runs from the constructor
        /// when the first status is selected.
        /// </summary>
        private void Cstatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShapGrid();
        }

        /// <summary>
        /// Runs one report from the current selections. It resets the layout and footer first, then
        /// dispatches, and shows a wait cursor throughout.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // The layout is rebuilt before every run so its column count matches the status, the
            // user and the presence of concord.txt at run time.
            ShapGrid();
            Qty.Text = "";
            Value.Text = "";
            Cost.Text = "";
            Profit.Text = "";
            // ChooseCur is rebuilt on every run, so the currency choice is read at Go time and
            // shared with the methods it calls.
            ChooseCur = "";

            // The currency serial comes from DataBase.GetComboSelection. With no currency the
            // fragment stays empty and the queries are not narrowed.
            if (this.Curr.SelectedIndex != -1)
            {
                ChooseCur = " and curr=" + DataBase.GetComboSelection(this.Curr);
            }
            // Rows are cleared after the columns were rebuilt, so each run starts from an empty
            // grid.
            grid1.Rows.Clear();

            // The selected type entry supplies the serial used by the switch below.
            Item Item = (Item)Ctype.SelectedItem;

            // When the Items box is checked and a group is chosen, this report replaces every type
            // and status combination.
            if (this.checkBox2.Checked && Cgroup.SelectedItem != null) //حسب بند
            {
                // This report ignores the type and status and uses only the dates and the chosen
                // group.
                ShowSalesByItemGroup();
            }
            else
            {
                // This switches on the Item serial, not the list index, so it stays correct
                // whatever subset Sys added.
                switch (int.Parse(Item.Serial))
                {
                    // Each case tests the status with separate ifs. Only one index matches, so
                    // only one method runs.
                    case 0: //مبيعات حسب الصنف
                        if (Cstatus.SelectedIndex == 0) ShowSales("item");
                        if (Cstatus.SelectedIndex == 1) ShowSalesGroup("item");
                        if (Cstatus.SelectedIndex == 2) ShowSalesMonthly("item");
                        break;

                    case 1: //مبيعات حسب الزبون
                        if (Cstatus.SelectedIndex == 0) ShowSales("payee");
                        if (Cstatus.SelectedIndex == 1) ShowSalesGroup("payee");
                        if (Cstatus.SelectedIndex == 2) ShowSalesMonthly("payee");
                        break;

                    case 2: //مبيعات المندوبين
                        if (Cstatus.SelectedIndex == 0) ShowSales("sales");
                        if (Cstatus.SelectedIndex == 1) ShowSalesGroup("sales");
                        if (Cstatus.SelectedIndex == 2) ShowSalesMonthly("sales");
                        break;

                    // The purchase cases call the purchase methods, which do not read Pcode,
                    // Csales or Carea.
                    case 3: //شراء حسب الصنف
                        if (Cstatus.SelectedIndex == 0) ShowPurchase("item");
                        if (Cstatus.SelectedIndex == 1) ShowPurchaseGroup("item");
                        if (Cstatus.SelectedIndex == 2) ShowPurchaseMonthly("item");
                        break;

                    case 4: //شراء حسب المورد
                        if (Cstatus.SelectedIndex == 0) ShowPurchase("payee");
                        if (Cstatus.SelectedIndex == 1) ShowPurchaseGroup("payee");
                        if (Cstatus.SelectedIndex == 2) ShowPurchaseMonthly("payee");
                        break;

                    // The area report groups sinvd by its area column, which button2_Click fills
                    // from the customers.
                    case 5: //مبيعات حسب المنطقة
                        if (Cstatus.SelectedIndex == 0) ShowSales("area");
                        if (Cstatus.SelectedIndex == 1) ShowSalesGroup("area");
                        if (Cstatus.SelectedIndex == 2) ShowSalesMonthly("area");
                        break;
                }
            }

            // The cursor is restored only at the end, after the report method returns.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// For each customer with sales in the period, nets that customer's sales against returns
        /// over items whose code starts with the chosen group's Ref. Customers with only returns
        /// follow in a second pass.
        /// </summary>
        private void ShowSalesByItemGroup()
        {
            //تقرير مبيعات مجمع حسب المجموعات
            Item pr = (Item)Cgroup.SelectedItem;

            // Totals of the shown customer rows. They are formatted differently from the other
            // reports at the end.
            double Q = 0;
            double V = 0;

            // Every customer with any sales line in the period is visited. Currency and salesman
            // filters are not applied here.
            List<List<string>> Val = DataAccess.ExecQuary("select distinct payee from sinvd where date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value), App.TransName);
            //حساب حركات الصنف للمجموعة في فاتورة البيع
            for (int h = 1; h < Val.Count; h++)
            {
                // Per-customer net quantity and value for the group's items.
                double V1 = 0;
                double Q1 = 0;

                // The customer's sales are grouped by item so that each item's code can be tested
                // against the group.
                List<List<string>> Val1 = DataAccess.ExecQuary("select item,sum(qty+bonus),sum(total) from sinvd where payee=" + Val[h][0]
                + " and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + " group by item", App.TransName);
                for (int i = 1; i < Val1.Count; i++)
                {
                    // One code lookup per item of each customer.
                    string Code = DataAccess.ExecVal("select code from enterprise where serial=" + Val1[i][0], App.DataName);
                    // Codes shorter than the group prefix are skipped; a code equal to the prefix
                    // still matches, unlike the other filters.
                    if (Code.Length >= pr.Ref.Length && Code.Substring(0, pr.Ref.Length) == pr.Ref)
                    {
                        // For example items of the group selling 6 and 4 units give Q1 = 10.
                        if (Val1[i][1] != "") Q1 += double.Parse(Val1[i][1]);
                        if (Val1[i][2] != "") V1 += double.Parse(Val1[i][2]);
                    }
                }
                //حساب حركات الصنف للمجموعة في فاتورة مرتجع بيع
                Val1 = DataAccess.ExecQuary("select item,sum(qty+bonus),sum(total) from rsinvd where payee=" + Val[h][0]
                        + " and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + " group by item", App.TransName);
                // Returns of the same customer and period are subtracted with the same code test.
                for (int i = 1; i < Val1.Count; i++)
                {
                    string Code = DataAccess.ExecVal("select code from enterprise where serial=" + Val1[i][0], App.DataName);
                    if (Code.Length >= pr.Ref.Length && Code.Substring(0, pr.Ref.Length) == pr.Ref)
                    {
                        // For example 10 sold and 3 returned leave Q1 = 7.
                        if (Val1[i][1] != "") Q1 -= double.Parse(Val1[i][1]);
                        if (Val1[i][2] != "") V1 -= double.Parse(Val1[i][2]);
                    }
                }

                // Customers whose net value is zero are left out, even if their quantity is not.
                if (V1 != 0)
                {
                    int ri = grid1.Rows.Add();

                    // Code and name of the customer come from enterprise by the payee serial.
                    List<List<string>> Val2 = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + Val[h][0], App.DataName);
                    if (Val2.Count > 1)
                    {
                        grid1.Rows[ri].Cells[0].Value = Val2[1][0];
                        grid1.Rows[ri].Cells[1].Value = Val2[1][1];
                        // The quantity is stored as a number, while the value is formatted with
                        // App.Format.
                        grid1.Rows[ri].Cells[2].Value = Q1;
                        grid1.Rows[ri].Cells[3].Value = V1.ToString(App.Format);

                        Q += Q1;
                        V += V1;
                        Application.DoEvents();
                    }
                }
            }

            //حساب مرتجعات العملاء الذين ليس لهم مبيعات في الفترة
            Val= DataAccess.ExecQuary("select distinct payee from rsinvd where date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value), App.TransName);
            // Second pass over customers with returns in the period.
            for (int h = 1; h < Val.Count; h++)
            {
                string xx = DataAccess.ExecVal("select sum(total) from sinvd where payee=" + Val[h][0]
                    + " and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value), App.TransName);
                // An empty or zero sales total means the customer had no sales in the period, so
                // they were not covered by the first pass.
                if (xx == "" || xx == "0")
                {

                    double V1 = 0;
                    double Q1 = 0;

                    List<List<string>> Val1 = DataAccess.ExecQuary("select item,sum(qty+bonus),sum(total) from rsinvd where payee=" + Val[h][0]
                    + " and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + " group by item", App.TransName);
                    for (int i = 1; i < Val1.Count; i++)
                    {
                        string Code = DataAccess.ExecVal("select code from enterprise where serial=" + Val1[i][0], App.DataName);
                        if (Code.Length >= pr.Ref.Length && Code.Substring(0, pr.Ref.Length) == pr.Ref)
                        {
                            // Only returns are counted here, so the figures come out negative. For
                            // example 3 units worth 90 returned give -3 and -90.
                            if (Val1[i][1] != "") Q1 -= double.Parse(Val1[i][1]);
                            if (Val1[i][2] != "") V1 -= double.Parse(Val1[i][2]);
                        }
                    }

                    // The same zero-value rule as in the first pass decides whether a row is
                    // shown.
                    if (V1 != 0)
                    {
                        int ri = grid1.Rows.Add();

                        List<List<string>> Val2 = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + Val[h][0], App.DataName);
                        if (Val2.Count > 1)
                        {
                            grid1.Rows[ri].Cells[0].Value = Val2[1][0];
                            grid1.Rows[ri].Cells[1].Value = Val2[1][1];
                            grid1.Rows[ri].Cells[2].Value = Q1;
                            grid1.Rows[ri].Cells[3].Value = V1.ToString(App.Format);

                            Q += Q1;
                            V += V1;
                            Application.DoEvents();
                        }
                    }
                }
            }

            // Unlike the other reports, the quantity total here is not formatted.
            Qty.Text = Q.ToString();
            // The value total uses App.Format like the value cells.
            Value.Text = V.ToString(App.Format);
        }

        /// <summary>
        /// Opens the search dialog modally with Sys and the enterprise list. After it closes, the
        /// first entry of App.Choices, if any, becomes the code text.
        /// </summary>
        private void Psearch_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            bro F = new bro(Sys, "enterprise");
            F.ShowDialog();
            // Setting Pcode.Text triggers Pcode_TextChanged, which fills the Tag serial and the
            // description.
            if (App.Choices.Count > 0)
                Pcode.Text = App.Choices[0].Ref;

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Looks the code up on every text change, storing the serial in Tag and showing the
        /// description.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            // The description is cleared first, so an emptied box leaves no stale description. The
            // Tag keeps its old serial, but the filters require non-empty Text.
            Pdescription.Text = "";
            if (Pcode.Text != "")
            {
                Item Item = Item.GetByRef(Pcode.Text, 1);
                Pcode.Tag = Item.Serial;
                Pdescription.Text = Item.Descx;
            }
        }

        /// <summary>
        /// Moves the date range to the first and last day of the chosen month.
        /// </summary>
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means no month is selected, and the dates are left as they are.
            if (Cmonth.SelectedIndex != -1)
            {
                try
                {
                    // Positions are 0-based and months 1-based, so position 1 is February.
                    int Month = Cmonth.SelectedIndex + 1;
                    // The transaction database name is parsed as the year. If parsing fails, the
                    // catch leaves the dates unchanged.
                    int Year = int.Parse(App.TransName);

                    // Dates are built from year, month and day numbers, so the culture's date
                    // order does not matter.
                    Sdate.Value = new DateTime(Year, Month, 1);
                    // DaysInMonth gives the last day. For February that is 28, or 29 in a leap
                    // year.
                    Edate.Value = new DateTime(Year, Month, DateTime.DaysInMonth(Year, Month));
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// The whole grid, as currently filled, is passed to App.ShowExcel.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(grid1);
        }

        /// <summary>
        /// Chooses the report layout file by language and opens the printing form under the same
        /// MDI parent. Prep is passed as the callback that fills it.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string FileName = "aana.xml";
            if (App.Lang == 1) FileName = "eana.xml";
            // The printing form receives Prep as a delegate and calls it with its PrintReport to
            // collect the values.
            prnt F = new prnt(FileName, Prep);
            F.MdiParent = MdiParent;
            F.Show();
        }

        /// <summary>
        /// Fills the header, detail rows and footer of the print report from the form's current
        /// state, so it must run after a report was produced by Go.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            string RepHeader = this.Ctype.Text;
            // Dates are written in the current culture's short date format.
            pr.SetVal("RepHeader", "Sdate", Sdate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Edate", Edate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "RepHead", Ctype.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);

            // Each grid row becomes one list of cell strings in pr.Dvalues, in grid order.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                List<string> Li = new List<string>();
                // Only the first four grid columns are printed, so cost, profit and most monthly
                // columns never reach the report.
                for (int j = 0; j < 4; j++)
                {
                    // Empty cells become empty strings, so every printed row has exactly four
                    // values.
                    if (grid1.Rows[i].Cells[j].Value != null)
                        Li.Add(grid1.Rows[i].Cells[j].Value.ToString());
                    else
                        Li.Add("");
                }
                pr.Dvalues.Add(Li);
            }

            // The footer slots named Debit and Credit carry the quantity and value totals.
            pr.SetVal("Footer", "Debit", Qty.Text);
            pr.SetVal("Footer", "Credit", Value.Text);
            // Address and phone come from App settings rather than from the grid.
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        /// <summary>
        /// Changing the type rebuilds the group list, which clears any group that was chosen.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGroup();
        }

        /// <summary>
        /// Copies each customer's current area onto all of that customer's invoices and lines,
        /// overwriting the area they had when issued. The area report depends on this copy.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Copies each customer's area from the master database onto that customer's sales
            // headers and lines in the transaction database. It issues two updates per customer
            // and changes stored invoices, not just the display.
            this.Cursor = Cursors.WaitCursor;
            //نقل المنطقة من بيانات العميل إلى الفواتير
            List<List<string>> Val = DataAccess.ExecQuary("select serial,area from cust",App.DataName);
            // Row 0 is skipped, as in every loop over ExecQuary results.
            for (int i = 1; i < Val.Count; i++)
            {
                // Headers and lines are updated with the same area, so sinv and sinvd agree after
                // the copy.
                DataAccess.Exec("update sinv set area=" + Val[i][1] + " where payee=" + Val[i][0], App.TransName);
                DataAccess.Exec("update sinvd set area=" + Val[i][1] + " where payee=" + Val[i][0], App.TransName);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Toggling the Items box switches the group list between item groups and the type-based
        /// list.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            FillGroup();
        }

        /// <summary>
        /// Releases the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only during an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates and positions the controls, sets the grid styles, and wires
        /// the handlers for type, status, code, search, month, Go, Print, Excel, the Items box and
        /// button2. Each captioned control holds an Arabic caption in Tag next to its English Text,
        /// and the Rets box starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.Ctype = new ComboBox();
            this.label6 = new Label();
            this.Cstatus = new ComboBox();
            this.label7 = new Label();
            this.label1 = new Label();
            this.Qty = new Label();
            this.Value = new Label();
            this.label9 = new Label();
            this.Cost = new Label();
            this.label11 = new Label();
            this.Profit = new Label();
            this.label13 = new Label();
            this.Pdescription = new TextBox();
            this.Pcode = new TextBox();
            this.label19 = new Label();
            this.panel2 = new Panel();
            this.checkBox1 = new CheckBox();
            this.Curr = new ComboBox();
            this.label15 = new Label();
            this.Psearch = new Button();
            this.label5 = new Label();
            this.Print = new Button();
            this.label4 = new Label();
            this.label3 = new Label();
            this.Excel = new Button();
            this.Cmonth = new ComboBox();
            this.Edate = new DateTimePicker();
            this.Sdate = new DateTimePicker();
            this.Go = new Button();
            this.panel3 = new Panel();
            this.Cap = new Panel();
            this.panel1 = new Panel();
            this.checkBox2 = new CheckBox();
            this.Cgroup = new ComboBox();
            this.label10 = new Label();
            this.Csales = new ComboBox();
            this.label8 = new Label();
            this.Carea = new ComboBox();
            this.label2 = new Label();
            this.Cls = new LinkLabel();
            this.panel6 = new Panel();
            this.Head = new Label();
            this.grid1 = new DataGridView();
            this.button2 = new Button();
            this.checkBox3 = new CheckBox();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Ctype
            // 
            this.Ctype.BackColor = Color.Honeydew;
            this.Ctype.FlatStyle = FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new Point(68, 13);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new Size(143, 21);
            this.Ctype.TabIndex = 190;
            this.Ctype.SelectedIndexChanged += new EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(8, 17);
            this.label6.Name = "label6";
            this.label6.Size = new Size(56, 16);
            this.label6.TabIndex = 189;
            this.label6.Tag = "النوع";
            this.label6.Text = "Type";
            // 
            // Cstatus
            // 
            this.Cstatus.BackColor = Color.Honeydew;
            this.Cstatus.FlatStyle = FlatStyle.Flat;
            this.Cstatus.FormattingEnabled = true;
            this.Cstatus.Location = new Point(363, 12);
            this.Cstatus.Name = "Cstatus";
            this.Cstatus.Size = new Size(120, 21);
            this.Cstatus.TabIndex = 192;
            this.Cstatus.SelectedIndexChanged += new EventHandler(this.Cstatus_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(298, 14);
            this.label7.Name = "label7";
            this.label7.Size = new Size(59, 16);
            this.label7.TabIndex = 191;
            this.label7.Tag = "الحالة";
            this.label7.Text = "Status";
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(69, 16);
            this.label1.TabIndex = 193;
            this.label1.Tag = "كمية";
            this.label1.Text = "Qty";
            // 
            // Qty
            // 
            this.Qty.BackColor = Color.White;
            this.Qty.BorderStyle = BorderStyle.FixedSingle;
            this.Qty.Location = new Point(89, 16);
            this.Qty.Name = "Qty";
            this.Qty.Size = new Size(100, 18);
            this.Qty.TabIndex = 194;
            this.Qty.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Value
            // 
            this.Value.BackColor = Color.White;
            this.Value.BorderStyle = BorderStyle.FixedSingle;
            this.Value.Location = new Point(308, 16);
            this.Value.Name = "Value";
            this.Value.Size = new Size(100, 18);
            this.Value.TabIndex = 196;
            this.Value.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(222, 16);
            this.label9.Name = "label9";
            this.label9.Size = new Size(80, 16);
            this.label9.TabIndex = 195;
            this.label9.Tag = "قيمة";
            this.label9.Text = "Value";
            // 
            // Cost
            // 
            this.Cost.BackColor = Color.White;
            this.Cost.BorderStyle = BorderStyle.FixedSingle;
            this.Cost.Location = new Point(501, 14);
            this.Cost.Name = "Cost";
            this.Cost.Size = new Size(100, 18);
            this.Cost.TabIndex = 198;
            this.Cost.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(414, 16);
            this.label11.Name = "label11";
            this.label11.Size = new Size(80, 16);
            this.label11.TabIndex = 197;
            this.label11.Tag = "تكلفة";
            this.label11.Text = "Cost";
            // 
            // Profit
            // 
            this.Profit.BackColor = Color.White;
            this.Profit.BorderStyle = BorderStyle.FixedSingle;
            this.Profit.Location = new Point(693, 13);
            this.Profit.Name = "Profit";
            this.Profit.Size = new Size(100, 18);
            this.Profit.TabIndex = 200;
            this.Profit.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.White;
            this.label13.Location = new Point(607, 15);
            this.label13.Name = "label13";
            this.label13.Size = new Size(80, 16);
            this.label13.TabIndex = 199;
            this.label13.Tag = "ربح";
            this.label13.Text = "Profit";
            // 
            // Pdescription
            // 
            this.Pdescription.Location = new Point(150, 44);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new Size(275, 20);
            this.Pdescription.TabIndex = 342;
            // 
            // Pcode
            // 
            this.Pcode.Location = new Point(68, 44);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new Size(78, 20);
            this.Pcode.TabIndex = 341;
            this.Pcode.TextChanged += new EventHandler(this.Pcode_TextChanged);
            // 
            // label19
            // 
            this.label19.BackColor = Color.Transparent;
            this.label19.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = Color.White;
            this.label19.Location = new Point(8, 46);
            this.label19.Name = "label19";
            this.label19.Size = new Size(56, 16);
            this.label19.TabIndex = 340;
            this.label19.Tag = "كود";
            this.label19.Text = "Payee";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Gray;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Controls.Add(this.checkBox3);
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.Curr);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.Psearch);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.Print);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.Pdescription);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.Excel);
            this.panel2.Controls.Add(this.Cmonth);
            this.panel2.Controls.Add(this.Edate);
            this.panel2.Controls.Add(this.Sdate);
            this.panel2.Controls.Add(this.Go);
            this.panel2.Controls.Add(this.Pcode);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.Cstatus);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.Ctype);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Location = new Point(26, 23);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(800, 103);
            this.panel2.TabIndex = 344;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Location = new Point(519, 9);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(48, 17);
            this.checkBox1.TabIndex = 401;
            this.checkBox1.Tag = "مرتجع";
            this.checkBox1.Text = "Rets";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Curr
            // 
            this.Curr.BackColor = Color.LightSteelBlue;
            this.Curr.FlatStyle = FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new Point(688, 12);
            this.Curr.Name = "Curr";
            this.Curr.Size = new Size(83, 21);
            this.Curr.TabIndex = 399;
            // 
            // label15
            // 
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = Color.White;
            this.label15.Location = new Point(603, 12);
            this.label15.Name = "label15";
            this.label15.Size = new Size(79, 20);
            this.label15.TabIndex = 400;
            this.label15.Tag = "العملة";
            this.label15.Text = "Currency";
            // 
            // Psearch
            // 
            this.Psearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = Color.Snow;
            this.Psearch.FlatStyle = FlatStyle.Flat;
            this.Psearch.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = Color.White;
            this.Psearch.Location = new Point(433, 41);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new Size(50, 23);
            this.Psearch.TabIndex = 398;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "Search";
            this.Psearch.UseVisualStyleBackColor = true;
            this.Psearch.Click += new EventHandler(this.Psearch_Click);
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(178, 76);
            this.label5.Name = "label5";
            this.label5.Size = new Size(44, 18);
            this.label5.TabIndex = 8;
            this.label5.Tag = "إلي";
            this.label5.Text = "To";
            // 
            // Print
            // 
            this.Print.BackColor = Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderColor = Color.Olive;
            this.Print.FlatAppearance.BorderSize = 2;
            this.Print.FlatStyle = FlatStyle.Popup;
            this.Print.Location = new Point(603, 47);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 355;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new EventHandler(this.Print_Click);
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(8, 76);
            this.label4.Name = "label4";
            this.label4.Size = new Size(56, 16);
            this.label4.TabIndex = 7;
            this.label4.Tag = "من";
            this.label4.Text = "From";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(338, 77);
            this.label3.Name = "label3";
            this.label3.Size = new Size(55, 18);
            this.label3.TabIndex = 6;
            this.label3.Tag = "الشهر";
            this.label3.Text = "Month";
            // 
            // Excel
            // 
            this.Excel.BackColor = Color.LightSteelBlue;
            this.Excel.FlatAppearance.BorderColor = Color.Olive;
            this.Excel.FlatAppearance.BorderSize = 2;
            this.Excel.FlatStyle = FlatStyle.Popup;
            this.Excel.Location = new Point(688, 47);
            this.Excel.Name = "Excel";
            this.Excel.Size = new Size(83, 46);
            this.Excel.TabIndex = 354;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "Excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new EventHandler(this.Excel_Click);
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new Point(394, 76);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new Size(89, 21);
            this.Cmonth.TabIndex = 5;
            this.Cmonth.SelectedIndexChanged += new EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(222, 75);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(95, 20);
            this.Edate.TabIndex = 4;
            // 
            // Sdate
            // 
            this.Sdate.Format = DateTimePickerFormat.Short;
            this.Sdate.Location = new Point(68, 75);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(95, 20);
            this.Sdate.TabIndex = 3;
            // 
            // Go
            // 
            this.Go.FlatAppearance.BorderColor = Color.Navy;
            this.Go.FlatAppearance.BorderSize = 2;
            this.Go.FlatStyle = FlatStyle.Popup;
            this.Go.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = Color.Blue;
            this.Go.Location = new Point(518, 47);
            this.Go.Name = "Go";
            this.Go.Size = new Size(83, 46);
            this.Go.TabIndex = 353;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.Click += new EventHandler(this.Go_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.Black;
            this.panel3.Controls.Add(this.Profit);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.Cost);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.Value);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.Qty);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Location = new Point(26, 531);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(802, 43);
            this.panel3.TabIndex = 353;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.Transparent;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(855, 603);
            this.Cap.TabIndex = 358;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Silver;
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.Cgroup);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.Csales);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.Carea);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new Point(25, 126);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(800, 33);
            this.panel1.TabIndex = 285;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new Point(739, 8);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(53, 17);
            this.checkBox2.TabIndex = 402;
            this.checkBox2.Tag = "أصناف";
            this.checkBox2.Text = "Items";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            // 
            // Cgroup
            // 
            this.Cgroup.BackColor = Color.Honeydew;
            this.Cgroup.FlatStyle = FlatStyle.Flat;
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new Point(553, 6);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new Size(168, 21);
            this.Cgroup.TabIndex = 196;
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(476, 9);
            this.label10.Name = "label10";
            this.label10.Size = new Size(71, 16);
            this.label10.TabIndex = 195;
            this.label10.Tag = "المجموعة";
            this.label10.Text = "Group";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            this.label10.UseMnemonic = false;
            // 
            // Csales
            // 
            this.Csales.BackColor = Color.Honeydew;
            this.Csales.FlatStyle = FlatStyle.Flat;
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new Point(282, 6);
            this.Csales.Name = "Csales";
            this.Csales.Size = new Size(185, 21);
            this.Csales.Sorted = true;
            this.Csales.TabIndex = 194;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(198, 10);
            this.label8.Name = "label8";
            this.label8.Size = new Size(79, 16);
            this.label8.TabIndex = 193;
            this.label8.Tag = "المندوب";
            this.label8.Text = "SalesMan";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            this.label8.UseMnemonic = false;
            // 
            // Carea
            // 
            this.Carea.BackColor = Color.Honeydew;
            this.Carea.FlatStyle = FlatStyle.Flat;
            this.Carea.FormattingEnabled = true;
            this.Carea.Location = new Point(69, 6);
            this.Carea.Name = "Carea";
            this.Carea.Size = new Size(123, 21);
            this.Carea.TabIndex = 192;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(9, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 16);
            this.label2.TabIndex = 191;
            this.label2.Tag = "المنطقة";
            this.label2.Text = "Area";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.UseMnemonic = false;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(820, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(32, 23);
            this.Cls.TabIndex = 284;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Location = new Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(334, 3);
            this.Head.Name = "Head";
            this.Head.Size = new Size(172, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "تحليلات";
            this.Head.Text = "Analysis";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.Lavender;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(28, 45, 60);
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.Lavender;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = Color.SlateGray;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new Point(26, 159);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.PowderBlue;
            dataGridViewCellStyle4.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grid1.Size = new Size(804, 366);
            this.grid1.TabIndex = 364;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // button2
            // 
            this.button2.BackColor = Color.LightSteelBlue;
            this.button2.FlatAppearance.BorderColor = Color.Black;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Location = new Point(792, 159);
            this.button2.Name = "button2";
            this.button2.Size = new Size(37, 23);
            this.button2.TabIndex = 365;
            this.button2.Tag = "+";
            this.button2.Text = "+";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new Point(520, 28);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new Size(44, 17);
            this.checkBox3.TabIndex = 402;
            this.checkBox3.Tag = "ضريبة";
            this.checkBox3.Text = "Tax";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // anrep
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(28, 45, 60);
            this.ClientSize = new Size(855, 603);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "anrep";
            this.Text = "Analysis Report";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
