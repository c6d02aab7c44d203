/*
 * Edits the fee items and the installment schedule for one certificate, semester and class.
 * Picking a certificate refills the semester list and clears both grids. Picking a semester or
 * class runs GetRec, which loads items into grid1 and installments into grid2 and then recomputes
 * the total. Save_Click queues deletes for the current key, then one insert per filled grid row,
 * and sends the whole batch to DataAccess.Exec. Every saved row gets the same form-wide currency
 * and factor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    public partial class fees : Form
    {
        public fees()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillCurr(Curr);
            ShapGrid();
            App.FillCombo(Certificate, "certificates", App.SchoolName);
            grid1.CellEndEdit += grid;
            // Class offers 1 through 10. GetRec and Save_Click reset its text to 1 when it is not
            // an integer.
            for (int i = 1; i < 11; i++)
                Class.Items.Add(i.ToString());

        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil.
        /// </summary>
        static string Sql(string s)
        {
            return s.Replace("'", "''");
        }

        /// <summary>
        /// Returns the input unchanged when it parses as an invariant-culture number, otherwise
        /// "0". For example "12.5" stays "12.5", while "12,5" and "abc" become "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s : "0";
        }

        /// <summary>
        /// Wired to grid1.CellEndEdit so the total refreshes after each edited cell.
        /// </summary>
        void grid(object sender, DataGridViewCellEventArgs e)
        {
            Calc();
        }
        void Calc()
        {
            double d = 0;
            // Sums column 1 and skips null, empty or unparsable cells, such as the new-row
            // placeholder.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Cells[1].Value != null)
                {
                    double v;
                    if (grid1.Rows[i].Cells[1].Value.ToString() != "" && double.TryParse(grid1.Rows[i].Cells[1].Value.ToString(), out v)) d += v;
                }
            }
            // This format gives "" for zero, hence the next line. For example, 1234.567 becomes
            // "1234.57", 0.5 becomes ".5", and 0 becomes "" and then "0".
            Total.Text = d.ToString("#####.##");
                if (Total.Text == "") Total.Text = "0";
        }

        /// <summary>
        /// Column positions matter. grid1 holds description then amount; grid2 holds date, amount,
        /// description. GetRec, Calc and Save_Click read cells by these indexes.
        /// </summary>
        void ShapGrid()
        {
            int c;
            if (App.Lang == 0)
            {
                c = grid1.Columns.Add("", "اليند");
                grid1.Columns[c].Width = 220;
                c = grid1.Columns.Add("", "القيمة");
                grid1.Columns[c].Width = 70;
                c = grid2.Columns.Add("", "التاريخ");
                grid2.Columns[c].Width = 80;
                c = grid2.Columns.Add("", "القيمة");
                grid2.Columns[c].Width = 70;
                c = grid2.Columns.Add("", "الوصف");
                grid2.Columns[c].Width = 140;
            }
            else
            {
                c = grid1.Columns.Add("", "Item");
                grid1.Columns[c].Width = 220;
                c = grid1.Columns.Add("", "Value");
                grid1.Columns[c].Width = 70;
                c = grid2.Columns.Add("", "Date");
                grid2.Columns[c].Width = 80;
                c = grid2.Columns.Add("", "Value");
                grid2.Columns[c].Width = 70;
                c = grid2.Columns.Add("", "Description");
                grid2.Columns[c].Width = 140;

            }
        }

        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Existing semesters and rows belong to the previous certificate, so they are cleared
            // before the semester list is refilled for the new selection.
            Semister.Items.Clear();
            grid1.Rows.Clear();
            grid2.Rows.Clear();
            App.FillCombo(Semister, "semisters", App.SchoolName," where certificate=" +
                DataBase.GetComboSelection(Certificate));
            
        }

        private void Semister_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        void GetRec()
        {
            this.Cursor = Cursors.WaitCursor;
            int cls;
            if(!int.TryParse(Class.Text, out cls)) Class.Text="1";
            string cert = DataBase.GetComboSelection(Certificate);
            string semis = DataBase.GetComboSelection(Semister);
            // An empty selection becomes 0 so the query text stays well formed.
            if(cert=="")cert="0";
            if(semis=="")semis="0";
            grid1.Rows.Clear();
            grid2.Rows.Clear();
            int n;
            List<List<string>> Rows = DataAccess.ExecQuary("select Description,amount,curr,rate from fees where certificate=" + cert + " and semister=" + semis + " and class=" + Class.Text, App.TransName);
            // Reading starts at index 1, so the result's first entry is skipped.
            for (int i = 1; i < Rows.Count; i++)
            {
                // Currency and factor come only from the first fee row. SetComboSelection may fire
                // Curr_SelectedIndexChanged, but the next line then overwrites Rate with the
                // stored factor.
                if (i == 1) {
                    DataBase.SetComboSelection(Curr, Rows[i][2]);
                    Rate.Text = Rows[i][3];
                }
                n = grid1.Rows.Add();
                grid1.Rows[n].Cells[0].Value = Rows[i][0];
                grid1.Rows[n].Cells[1].Value = Rows[i][1];
            }

            Rows = DataAccess.ExecQuary("select edate,amount,Description from feesd where certificate=" + cert + " and semister=" + semis + " and class=" + Class.Text, App.TransName);
            for (int i = 1; i < Rows.Count; i++)
            {
                n = grid2.Rows.Add();
                // Dates pass through App.AdjustDate before they are shown.
                grid2.Rows[n].Cells[0].Value = App.AdjustDate(Rows[i][0]);
                grid2.Rows[n].Cells[1].Value = Rows[i][1];
                grid2.Rows[n].Cells[2].Value = Rows[i][2];
            }
            Calc();
            this.Cursor = Cursors.Default;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Calc();
            string cert = DataBase.GetComboSelection(Certificate);
            string semis = DataBase.GetComboSelection(Semister);
            if(cert=="")cert="0";
            if(semis=="")semis="0";
            int cls;
            if(!int.TryParse(Class.Text, out cls)) Class.Text="1";

            List<string> Rows = new List<string>();

            // The deletes run before the inserts in the same batch, so saving replaces the stored
            // rows for this key rather than adding to them.
            Rows.Add("delete from fees where  certificate=" + cert + " and semister=" + semis + " and class=" + Class.Text);
            Rows.Add("delete from feesd where  certificate=" + cert + " and semister=" + semis + " and class=" + Class.Text);

            string curr= DataBase.GetComboSelection(Curr);
            string rate="1";
            // An empty factor saves as 1. Non-numeric text saves as 0 through Num.
            if(Rate.Text!="")rate=Num(Rate.Text);

            for (int i = 0; i < grid1.Rows.Count; i++)
            {

                // Rows with an empty first cell are not saved. An empty amount is written back
                // into the grid as "0" before the insert is built.
                if (grid1.Rows[i].Cells[0].Value != null)
                {
                    if (grid1.Rows[i].Cells[0].Value.ToString() != "")
                    {
                        if (grid1.Rows[i].Cells[1].Value == null) grid1.Rows[i].Cells[1].Value = "0";
                        if (grid1.Rows[i].Cells[1].Value.ToString() == "") grid1.Rows[i].Cells[1].Value = "0";
                        Rows.Add("insert into fees(certificate,semister,description,amount,curr,rate,class) values(" + cert + "," + semis + ",'" +
                            Sql(grid1.Rows[i].Cells[0].Value.ToString()) + "'," + Num(grid1.Rows[i].Cells[1].Value.ToString())+ "," +
                            curr+ "," +rate+ "," +Class.Text + ")");
                    }
                }
            }

            for (int i = 0; i < grid2.Rows.Count; i++)
            {

                if (grid2.Rows[i].Cells[0].Value != null)
                {
                    if (grid2.Rows[i].Cells[0].Value.ToString() != "")
                    {
                        if (grid2.Rows[i].Cells[1].Value == null) grid2.Rows[i].Cells[1].Value = "0";
                        if (grid2.Rows[i].Cells[1].Value.ToString() == "") grid2.Rows[i].Cells[1].Value = "0";
                        // A missing description becomes "" so ToString and Sql can run on it.
                        if (grid2.Rows[i].Cells[2].Value == null) grid2.Rows[i].Cells[2].Value = "";
                        Rows.Add("insert into feesd(certificate,semister,edate,amount,description,curr,rate,class) values(" + cert + "," + semis + ",'" +
                            Sql(grid2.Rows[i].Cells[0].Value.ToString()) + "'," + Num(grid2.Rows[i].Cells[1].Value.ToString()) + ",'" + Sql(grid2.Rows[i].Cells[2].Value.ToString()) +
                            "'," +curr+ "," +rate+ "," +Class.Text + ")");
                    }
                }
            }


            
            DataAccess.Exec(Rows, App.TransName);
            this.Cursor = Cursors.Default;
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a currency replaces the factor with that currency's rate.
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        private void Class_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A different class selects a different stored set, so the grids are reloaded.
            GetRec();
        }
    }
}
