/*
 * A point-of-sale report form that reads sales data and shows it in one grid in one of three modes
 * picked in Ctype: one row per invoice from sinv, per-item sales totals from sinvd, or consumed
 * components worked out from each sold item's rows in irow. Changing Ctype rebuilds the grid
 * columns through ShapInv, ShapSales or ShapRows, and Go_Click then fills rows whose cell indices
 * must match those columns, plus the summary labels. Excel and Print read the grid as it stands,
 * so they reflect the last Go run. A run in the Consumables mode also writes cost figures back
 * into sinvd.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using printing;
using Microsoft.Office;


using excel = Microsoft.Office.Interop.Excel;
namespace DorsaLia
{
    public partial class posxrep : Form
    {
        /// <summary>
        /// Builds the filter lists and the Ctype modes; the mode order (invoices, sales,
        /// consumables) is the index that every switch in this form relies on.
        /// </summary>
        public posxrep()
        {
            InitializeComponent();
            // Lang 0 is the Arabic setting, as the Arabic Ctype texts below show, so the layout is
            // mirrored only then.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            App.FillMonth(Cmonth);
            DataBase.FillType(Csales, "13");
            DataBase.FillType(Cunit, "60");
            if (App.Lang == 0)
            {
                Ctype.Items.Add("فواتير");
                Ctype.Items.Add("مبيعات");
                Ctype.Items.Add("مستهلكات");
            }
            else
            {
                Ctype.Items.Add("Invoices");
                Ctype.Items.Add("Sales");
                Ctype.Items.Add("Consumables");

            }
            // Setting the index fires Ctype_SelectedIndexChanged, so the invoice columns exist
            // before the first Go click.
            Ctype.SelectedIndex = 0;
            Grid1.DoubleClick += new EventHandler(showinv);
            // Every result loop in this form starts at index 1, so the first row a query returns
            // is never read as data.
            List < List<string>> lop = DataAccess.ExecQuary("select distinct shift from sinv order by shift desc", App.TransName);
            for (int x = 1; x < lop.Count; x++)
            {
                CShift.Items.Add(lop[x][0]);
            }
            
        }
        /// <summary>
        /// Runs on a grid double-click and acts only for the user with serial 99999 or when Adminf
        /// is 1.
        /// </summary>
        private void showinv(object sender, EventArgs e)
        {
            if (App.CurUser.Serial == "99999"||App.Adminf==1)
            {
                if ((Ctype.SelectedIndex == 0 || Ctype.SelectedIndex == 1) && Grid1.CurrentRow.Tag != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // In mode 1 rows get no Tag, so only rows that carry a Tag are opened.
                    string str = Grid1.CurrentRow.Tag.ToString();
                    Trans tn = new Trans(3, new List<Item>(), str, "");
                    formgen.Show(tn);
                    // In mode 0 the row Tag holds the sinv id column and cell 0 holds the invoice
                    // ref, so the Trans form is built from the id and then loads the record by
                    // ref.
                    tn.GetRec(Grid1.CurrentRow.Cells[0].Value.ToString());
                    this.Cursor = Cursors.Default;
                }
                // In mode 2 each row's Tag is the component serial, so this shows that component's
                // average price.
                if (Ctype.SelectedIndex == 2)
                    MessageBox.Show(Item.GetAvPrice(Grid1.CurrentRow.Tag.ToString()));
                
            }
        }
        /// <summary>
        /// Column order here must match the cell indices Go_Click writes in mode 1: 0 code, 1 name,
        /// 2 quantity, 3 price, 4 total, 5 profit.
        /// </summary>
        private void ShapSales()
        {
            Grid1.Columns.Clear();
            int x;
            if (App.Lang == 0)
            {
                x = Grid1.Columns.Add("", "كود");
                Grid1.Columns[x].Width = 70;
                
                x = Grid1.Columns.Add("", "إسم");
                Grid1.Columns[x].Width = 250;
                
                x = Grid1.Columns.Add("", "كمية");
                Grid1.Columns[x].Width = 70;

                x = Grid1.Columns.Add("", "سعر");
                Grid1.Columns[x].Width = 70;
                
                x = Grid1.Columns.Add("", "إجمالي");
                Grid1.Columns[x].Width = 80;

               x = Grid1.Columns.Add("", "الربح");
                Grid1.Columns[x].Width = 80;
                 
            }
            else
            {
              x = Grid1.Columns.Add("", "Code");
                Grid1.Columns[x].Width = 70;
                
                x = Grid1.Columns.Add("", "Name");
                Grid1.Columns[x].Width = 250;
                
                x = Grid1.Columns.Add("", "Qty");
                Grid1.Columns[x].Width = 70;

                x = Grid1.Columns.Add("", "Price");
                Grid1.Columns[x].Width = 70;
                
                x = Grid1.Columns.Add("", "Total");
                Grid1.Columns[x].Width = 80;

               x = Grid1.Columns.Add("", "Profit");
                Grid1.Columns[x].Width = 80;

            }

        }

        /// <summary>
        /// Same layout as ShapSales without the profit column, used by mode 2, which writes cells 0
        /// to 4 only.
        /// </summary>
        private void ShapRows()
        {
            Grid1.Columns.Clear();
            int x;
            if (App.Lang == 0)
            {
                x = Grid1.Columns.Add("", "كود");
                Grid1.Columns[x].Width = 70;

                x = Grid1.Columns.Add("", "إسم");
                Grid1.Columns[x].Width = 250;

                x = Grid1.Columns.Add("", "كمية");
                Grid1.Columns[x].Width = 70;

                x = Grid1.Columns.Add("", "سعر");
                Grid1.Columns[x].Width = 70;

                x = Grid1.Columns.Add("", "إجمالي");
                Grid1.Columns[x].Width = 80;
            }
            else
            {
                x = Grid1.Columns.Add("", "Code");
                Grid1.Columns[x].Width = 70;

                x = Grid1.Columns.Add("", "Name");
                Grid1.Columns[x].Width = 250;

                x = Grid1.Columns.Add("", "Qty");
                Grid1.Columns[x].Width = 70;

                x = Grid1.Columns.Add("", "Price");
                Grid1.Columns[x].Width = 70;

                x = Grid1.Columns.Add("", "Total");
                Grid1.Columns[x].Width = 80;
            }
        }

        /// <summary>
        /// Clears the grid rows and the Total, Profit, Discount and Service labels, runs the
        /// per-item query, then fills the grid for the chosen mode.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Total.Text = "";
            Profit.Text = "";
            Discount.Text = "";
            Service.Text = "";
            Grid1.Rows.Clear();
            String shift = "";
            if (CShift.Text != "")
            {
                shift = " and Shift=" + CShift.Text;
            }
            // Groups sinvd lines by item: quantity sum, average price as total over quantity,
            // total, and profit as total minus cost. Two lines of qty 2 and 3 with totals 20 and
            // 40 and costs 10 and 20 give qty 5, price 12, total 60, profit 30.
            List<List<string>> lop = DataAccess.ExecQuary("select item,sum(qty),sum(total)/sum(qty),sum(total),sum(total)-sum(cost) from sinvd where "
                + App.PrepGdate(Sdate.Value, Edate.Value) + " group by item", App.TransName);
            switch (Ctype.SelectedIndex)
            { 
                case 0:
                    GetInv();
                    break;
                case 1:
                    for (int x = 1; x < lop.Count; x++)
                    {
                        int row = Grid1.Rows.Add();
                        // The query returns item serials, so the code and name shown come from the
                        // item record.
                        Item itm = Item.GetBySerial(lop[x][0]);
                        Grid1.Rows[row].Cells[0].Value = itm.Ref;
                        Grid1.Rows[row].Cells[1].Value = itm.Descx;
                        Grid1.Rows[row].Cells[2].Value = lop[x][1];
                        Grid1.Rows[row].Cells[3].Value = lop[x][2];
                        Grid1.Rows[row].Cells[4].Value = lop[x][3];
                        Grid1.Rows[row].Cells[5].Value = lop[x][4];
                    }
                    break;
                case 2:
                    // Each sold item is expanded into its components, and the same component used
                    // by several items is merged into one row.
                    for (int x = 1; x < lop.Count; x++)
                    {
                        double cost = 0;
                        double qx = double.Parse(lop[x][1]);
                        // Read from the App.DataName database: serx is the component serial and
                        // quantity is how much of it one unit of the sold item uses.
                        List<List<string>> lop1 = DataAccess.ExecQuary("select serx,quantity from irow where serial=" + lop[x][0], App.DataName);
                        for (int y = 1; y < lop1.Count; y++)
                        {
                            int found = 0;
                            // Linear search on Tag, which every mode-2 row has set, keeps one row
                            // per component.
                            for (int z = 0; z < Grid1.Rows.Count; z++)
                            {
                                if (Grid1.Rows[z].Tag.ToString() == lop1[y][0])
                                {
                                    found = 1;
                                    // Sold quantity times per-unit use: item A sold 10 with 0.5 of
                                    // component C gives 5, and a later item B sold 4 with 1 of C
                                    // brings C's row to 9.
                                    double q = qx * double.Parse(lop1[y][1]);
                                    Grid1.Rows[z].Cells[2].Value = (q + double.Parse(Grid1.Rows[z].Cells[2].Value.ToString())).ToString();
                                    // If the price cell does not parse, the quantity is still
                                    // added but the row total and cost stay as they were.
                                    try
                                    {
                                    Grid1.Rows[z].Cells[4].Value = (double.Parse(Grid1.Rows[z].Cells[3].Value.ToString()) * double.Parse(Grid1.Rows[z].Cells[2].Value.ToString())).ToString(App.Format);
                                    // Adds the per-unit use times price, so with C at price 4 and
                                    // 0.5 per unit, cost grows by 2.
                                    cost += double.Parse(lop1[y][1]) * double.Parse(Grid1.Rows[z].Cells[3].Value.ToString());
                                    }
                                    catch (Exception ex) { }
                                    break;
                                }
                            }
                            // A first-seen component gets a new row tagged with its serial, which
                            // later lookups and showinv rely on.
                            if (found == 0)
                            {
                                double q = qx * double.Parse(lop1[y][1]);
                                int row1 = Grid1.Rows.Add(); ;
                                Grid1.Rows[row1].Tag = lop1[y][0];
                                Item itm = Item.GetBySerial(lop1[y][0]);
                                Grid1.Rows[row1].Cells[0].Value = itm.Ref;
                                Grid1.Rows[row1].Cells[1].Value = itm.Descx;
                                Grid1.Rows[row1].Cells[2].Value = q.ToString();
                                // The price is the component's average price, and the row total is
                                // that price times the accumulated quantity.
                                Grid1.Rows[row1].Cells[3].Value = Item.GetAvPrice(itm.Serial);
                                try
                                {
                                    Grid1.Rows[row1].Cells[4].Value = (double.Parse(Grid1.Rows[row1].Cells[3].Value.ToString()) * double.Parse(Grid1.Rows[row1].Cells[2].Value.ToString())).ToString(App.Format);
                                    cost += double.Parse(lop1[y][1]) * double.Parse(Grid1.Rows[row1].Cells[3].Value.ToString());
                                }
                                catch (Exception ex) { }

                            }
                        }
                        // cost is the cost of one unit of the sold item, so every sinvd line for
                        // an item with component rows gets cost = its own qty times that figure.
                        // This changes stored data each time the Consumables report is run.
                        if (lop1.Count > 1)
                        DataAccess.Exec("update sinvd set cost=qty*" + cost.ToString(App.Format) +
                            " where item=" + lop[x][0], App.TransName);
                    }
                    break;
            }
            // Mode 0 fills its own labels in GetInv; the other modes sum cell 4 into Total and
            // cell 5 into Profit, skipping cells that are empty or not numeric.
            if (Ctype.SelectedIndex != 0)
            {
                double sum = 0;
                double sum1 = 0;
                for (int x = 0; x < Grid1.Rows.Count; x++)
                {
                    try
                    {
                        sum += double.Parse(Grid1.Rows[x].Cells[4].Value.ToString());
                        
                    }
                    catch (Exception ex) { }
                    try
                    {
                        // In mode 2 the grid has five columns, so this read throws and is caught,
                        // and Profit shows zero.
                        sum1 += double.Parse(Grid1.Rows[x].Cells[5].Value.ToString());
                    }
                    catch (Exception ex) { }
                }
                Total.Text = sum.ToString(App.Format);
                Profit.Text = sum1.ToString(App.Format);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clearing the columns also drops every row, so after a mode change the grid stays empty
        /// until Go is clicked again.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1.Columns.Clear();
            switch (Ctype.SelectedIndex)
            {
                case 0:
                    ShapInv();
                    break;
                case 1:
                    ShapSales();
                    break;
                case 2:
                    ShapRows();
                    break;
            }
            
        }

        /// <summary>
        /// Lists invoices in the date range, ordered by ref, spreading each amount over Cash,
        /// Credit or Visa by payment type and totalling each column into the labels.
        /// </summary>
        private void GetInv()
        {
            double sum = 0;
            double sum1 = 0;
            double sum2 = 0;
            double sum3 = 0;
            double sum4 = 0;
            double sum5 = 0;
            Grid1.Rows.Clear();
            String x = "";
            String shift = "";
            long shiftNo;
            // The shift filter is added only when the text parses as a whole number, so any other
            // text leaves it off.
            if (long.TryParse(CShift.Text, out shiftNo))
            {
                shift = " and Shift=" + shiftNo.ToString();
            }
            // An empty sales or unit selection adds no condition, so all values pass.
            if (Csales.SelectedItem != null) x = x + " and sales=" + DataBase.GetComboSelection(Csales);
            if (Cunit.SelectedItem != null) x = x + " and id=" + DataBase.GetComboSelection(Cunit);

            // Result columns by index: 0 ref, 1 date, 2 type, 3 amount, 4 discv, 5 time, 6 id, 7
            // ataxv; both date bounds are inclusive.
            List<List<string>> lop = DataAccess.ExecQuary("select ref,date,type,amount,discv,time,id,ataxv from sinv where date>="
                + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + x + shift + " order by ref",App.TransName);
            for (int i = 1; i < lop.Count; i++)
            {
                int row = Grid1.Rows.Add();
                Grid1.Rows[row].Tag = lop[i][6];
                Grid1.Rows[row].Cells[0].Value = lop[i][0];
                Grid1.Rows[row].Cells[1].Value = App.AdjustDate(lop[i][1]);
                // Type 1 goes to the cash column, 0 to credit and 2 to visa; an invoice of any
                // other type fills none of them but still counts in Total.
                if (lop[i][2] == "1")
                {
                    sum1 += double.Parse(lop[i][3]);
                    Grid1.Rows[row].Cells[2].Value = lop[i][3];
                }
                if (lop[i][2] == "0")
                {
                    sum2 += double.Parse(lop[i][3]);
                    Grid1.Rows[row].Cells[3].Value = lop[i][3];
                }
                if (lop[i][2] == "2")
                {
                    sum3 += double.Parse(lop[i][3]);
                    Grid1.Rows[row].Cells[4].Value = lop[i][3];
                }
                // Discount comes from discv and the Service column and label from ataxv.
                sum4 += double.Parse(lop[i][4]);
                Grid1.Rows[row].Cells[5].Value = lop[i][4];
                sum5 += double.Parse(lop[i][7]);
                Grid1.Rows[row].Cells[6].Value = lop[i][7];

                Grid1.Rows[row].Cells[7].Value = lop[i][5];
                // Total adds every amount whatever its type: cash 100 and credit 50 give Total
                // 150.
                sum += double.Parse(lop[i][3]);
                // Lets the window repaint and react while a long result is loaded row by row.
                Application.DoEvents();
            }
            Cash.Text = sum1.ToString(App.Format);
            Credit.Text = sum2.ToString(App.Format);
            Visa.Text = sum3.ToString(App.Format);
            Discount.Text = sum4.ToString(App.Format);
            Service.Text = sum5.ToString(App.Format);
            Total.Text = sum.ToString(App.Format);
        }

        /// <summary>
        /// Column order must match GetInv's cell indices, with time last at index 7.
        /// </summary>
        private void ShapInv()
        {
            int x;
            if (App.Lang == 0)
            {
                x = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[x].Width = 60;
                
                x = Grid1.Columns.Add("", "تاريخ");
                Grid1.Columns[x].Width = 90;
                
                x = Grid1.Columns.Add("", "نفدي");
                Grid1.Columns[x].Width = 60;

                x = Grid1.Columns.Add("", "آجل");
                Grid1.Columns[x].Width = 60;
                
                x = Grid1.Columns.Add("", "فيزا");
                Grid1.Columns[x].Width = 60;

               x = Grid1.Columns.Add("", "خصم");
                Grid1.Columns[x].Width = 60;

                x = Grid1.Columns.Add("", "الخدمة");
                Grid1.Columns[x].Width = 60;

                
                x = Grid1.Columns.Add("", "الوقت");
                Grid1.Columns[x].Width = 90;

            }
            else
            {
                x = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[x].Width = 60;
                
                x = Grid1.Columns.Add("", "Date");
                Grid1.Columns[x].Width = 90;
                
                x = Grid1.Columns.Add("", "Cash");
                Grid1.Columns[x].Width = 60;

                x = Grid1.Columns.Add("", "Credit");
                Grid1.Columns[x].Width = 60;
                
                x = Grid1.Columns.Add("", "Visa");
                Grid1.Columns[x].Width = 60;

                x = Grid1.Columns.Add("", "Discount");
                Grid1.Columns[x].Width = 60;

                x = Grid1.Columns.Add("", "Service");
                Grid1.Columns[x].Width = 60;

                x = Grid1.Columns.Add("", "Time");
                Grid1.Columns[x].Width = 90;
            }
        }

        /// <summary>
        /// Sets the range to the whole chosen month of the year already in Sdate: index 1 means
        /// month 2, and Edate gets its last day, 28 or 29 by year.
        /// </summary>
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cmonth.SelectedIndex != -1)
            {
                try
                {
                    int p = Cmonth.SelectedIndex + 1;
                    int q = Sdate.Value.Year;
                    Sdate.Value = new DateTime(q, p, 1);
                    Edate.Value = new DateTime(q, p, DateTime.DaysInMonth(q, p));

                }
                catch (Exception ex) { }
            }
        }
        private void Excel_Click(object sender, EventArgs e)
        {
            // Exports the grid exactly as shown, so it follows the last Go run and the current
            // columns.
            App.ShowExcel(Grid1);
        }
        /// <summary>
        /// Picks a print layout by mode and language; mode 2 matches no case, so file keeps its
        /// initial value.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string file = "";
            switch (Ctype.SelectedIndex)
            {
                case 1:
                    file = "aposxd.xml";
                    if (App.Lang == 1) file = "eposd.xml";
                    break;
                case 0:
                    file = "aposx.xml";
                    if (App.Lang == 1) file = "epos.xml";
                    break;
            }

            // The viewer calls Prep to fill the layout and opens under the same MDI parent as this
            // form.
            prnt DForm = new prnt(file, new adddata(Prep));
            DForm.MdiParent = this.MdiParent;
            DForm.Show();
        }
        /// <summary>
        /// Copies header values, every grid row and the footer labels into the report.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            String rep_head = Ctype.Text + "  " + Cunit.Text;
            pr.SetVal("RepHeader", "Payee", rep_head);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "RepHead", rep_head);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            for (int k = 0; k < Grid1.Rows.Count; k++)
            {
                List<string> T6Row = new List<string>();
                for (int h = 0; h < Grid1.Columns.Count; h++)
                {
                    // Empty cells become empty strings, so each row list holds one entry per grid
                    // column.
                    if (Grid1.Rows[k].Cells[h].Value != null)
                        T6Row.Add(Grid1.Rows[k].Cells[h].Value.ToString());
                    else T6Row.Add("");
                }
                pr.Dvalues.Add(T6Row);
            }
            pr.SetVal("Footer", "Total", Total.Text);
            Double t = 0;
            // Net is always printed as zero in the report format.
            pr.SetVal("Footer", "Net", t.ToString(App.Format));
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

    }
}
