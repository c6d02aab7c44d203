/*
 * Builds a courses-and-halls report form whose filter bar (type, teacher, date range, client code,
 * course) drives one of three grid reports chosen by Go_Click. The constructor fills the type,
 * teacher and course lists, and Ccourses items carry each course's ref and price for later use.
 * ShowHalls, ShowCourses and ShowCoursesd each rebuild Grid1's columns, read rows from the
 * transaction and data stores, and write a sum into the Total label. The client filter is resolved
 * into Pcode.Tag by Pcode_TextChanged. The date buttons' text is parsed as DateTime by the
 * reports, so the calendar and month dialogs must leave parseable text there.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace DorsaLia
{
    public partial class CourseRep : Form
    {
        /// <summary>
        /// Set only while Go_Click is inside a report, so a click that arrives during the message
        /// pumping in ShowCourses returns at once.
        /// </summary>
        private bool reportRunning;

        public CourseRep()
        {
            InitializeComponent();

            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);

            if (App.Lang == 0)
            {
                // The order of these items matters: index 0 selects the course reports and index 1
                // the hall report in Go_Click's switch.
                Ctype.Items.Add("دورات");
                Ctype.Items.Add("قاعات");
            }
            else
            {
                Ctype.Items.Add("Courses");
                Ctype.Items.Add("Halls");
            }

            DataBase.FillType(Cteacher, "11");
            // Setting index 0 here means Go_Click always has a valid report type on first use.
            Ctype.SelectedIndex = 0;

            // Seeds the Sdate, Edate and Month buttons from the current month; the reports later
            // read the start and end dates back from Sdate.Text and Edate.Text.
            App.SetDates(Sdate, Edate, Month, DateTime.Now.Month);


            List<List<string>> dt = DataAccess.ExecQuary("select ref,descx,price from pcourses", App.TransName);
            // Rows are read from index 1, so whatever ExecQuary returns at index 0 is never
            // treated as a course.
            for (int i = 1; i < dt.Count; i++)
            {
                // The ref is passed twice, and Price is kept on the item so ShowCoursesd can
                // compute each subscriber's pending amount without another query.
                Item itm = new Item(dt[i][0], dt[i][0], dt[i][1]);
                itm.Price = dt[i][2];
                Ccourses.Items.Add(itm);
            }
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            // The report pumps messages while it fills, so a second press is ignored until it ends.
            if (reportRunning) return;
            reportRunning = true;
            Cursor = Cursors.WaitCursor;
            try
            {
            // With type 0, an empty course selection gives the per-course summary and a chosen
            // course gives its subscriber list; type 1 gives hall bookings.
            switch (Ctype.SelectedIndex)
            {
                case 0:
                    {
                        if (Ccourses.SelectedIndex == -1)
                            ShowCourses();
                        else
                            ShowCoursesd();
                        break;
                    }
                case 1:
                    {
                        ShowHalls();
                        break;
                    }
            }
            }
            finally
            {
                // Cleared in finally so an exception in a report does not leave the form refusing
                // every later Go click.
                reportRunning = false;
            }
            Cursor = Cursors.Default;
        }

        private void ShowHalls()
        {
            // Columns are rebuilt on every run because each report uses a different column set on
            // the same grid.
            Grid1.Columns.Clear();
            int idx;
            if (App.Lang == 0)
            {
                idx = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[idx].Width = 70;
                idx = Grid1.Columns.Add("", "إسم الصالة");
                Grid1.Columns[idx].Width = 150;
                idx = Grid1.Columns.Add("", "إسم المدرس");
                Grid1.Columns[idx].Width = 200;
                idx = Grid1.Columns.Add("", "تاريخ");
                Grid1.Columns[idx].Width = 90;
                idx = Grid1.Columns.Add("", "بدء");
                Grid1.Columns[idx].Width = 70;
                idx = Grid1.Columns.Add("", "إنتهاء");
                Grid1.Columns[idx].Width = 70;
                idx = Grid1.Columns.Add("", "القيمة");
                Grid1.Columns[idx].Width = 70;
            }
            else
            {
                idx = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[idx].Width = 70;
                idx = Grid1.Columns.Add("", "Hall");
                Grid1.Columns[idx].Width = 150;
                idx = Grid1.Columns.Add("", "Teacher");
                Grid1.Columns[idx].Width = 200;
                idx = Grid1.Columns.Add("", "Date");
                Grid1.Columns[idx].Width = 70;
                idx = Grid1.Columns.Add("", "Start");
                Grid1.Columns[idx].Width = 70;
                idx = Grid1.Columns.Add("", "End");
                Grid1.Columns[idx].Width = 70;
                idx = Grid1.Columns.Add("", "Value");
                Grid1.Columns[idx].Width = 70;
            }

            DateTime Start = DateTime.Parse(Sdate.Text);
            DateTime End = DateTime.Parse(Edate.Text);

            double total = 0;
            // Only bookings whose date lies within the Sdate..Edate range, both ends included, are
            // listed.
            List<List<string>> dt = DataAccess.ExecQuary("select ref,room,teacher,date,shour,ehour,amount from hallres where date>=" + App.PrepDate(Start) + " and date<=" + App.PrepDate(End), App.TransName);
            for (int i = 1; i < dt.Count; i++)
            {
                idx = Grid1.Rows.Add();
                Grid1.Rows[idx].Cells[0].Value = dt[i][0];
                // Hall names come from the data store while bookings come from the transaction
                // store, so each row costs two extra lookups.
                Grid1.Rows[idx].Cells[1].Value = DataAccess.ExecVal("select descx from halld where ref=" + dt[i][1], App.DataName);
                Grid1.Rows[idx].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][2], App.DataName);
                Grid1.Rows[idx].Cells[3].Value = App.AdjustDate(dt[i][3]);
                Grid1.Rows[idx].Cells[4].Value = dt[i][4];
                Grid1.Rows[idx].Cells[5].Value = dt[i][5];
                Grid1.Rows[idx].Cells[6].Value = dt[i][6];

                // An amount that fails to parse is left out of the total but still shown in its
                // cell.
                try
                {
                    total += double.Parse(Grid1.Rows[idx].Cells[6].Value.ToString());
                }
                catch (Exception)
                {
                }
            }
            Total.Text = total.ToString(App.Format);
        }

        private void ShowCoursesd()
        {
            Grid1.Columns.Clear();
            int idx;
            if (App.Lang == 0)
            {
                idx = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[idx].Width = 70;
                idx = Grid1.Columns.Add("", "إسم المشترك");
                Grid1.Columns[idx].Width = 270;
                idx = Grid1.Columns.Add("", "المحصل");
                Grid1.Columns[idx].Width = 80;
                idx = Grid1.Columns.Add("", "المتبقي");
                Grid1.Columns[idx].Width = 80;
            }
            else
            {
                idx = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[idx].Width = 70;
                idx = Grid1.Columns.Add("", "Subscriber Name");
                Grid1.Columns[idx].Width = 270;
                idx = Grid1.Columns.Add("", "Paid");
                Grid1.Columns[idx].Width = 80;
                idx = Grid1.Columns.Add("", "Pending");
                Grid1.Columns[idx].Width = 80;
            }

            double total = 0;

            Item itm = (Item)Ccourses.SelectedItem;
            double totalsum = 0;
            // An empty price leaves the course price at 0, so every subscriber's pending amount
            // becomes minus what they paid.
            if (itm.Price != "") totalsum = double.Parse(itm.Price);

            // Lists the subscribers of the chosen course only; the date range is not applied in
            // this report.
            List<List<string>> dt = DataAccess.ExecQuary("select sref,sdesc from subscribe where course=" + itm.Ref, App.TransName);

            for (int i = 1; i < dt.Count; i++)
            {
                // Pending per subscriber is the course price less that subscriber's payments, e.g.
                // price 500 and payments summing to 200 give 300.
                double mny = totalsum;

                idx = Grid1.Rows.Add();
                Grid1.Rows[idx].Cells[0].Value = dt[i][0];
                Grid1.Rows[idx].Cells[1].Value = dt[i][1];

                string paid = DataAccess.ExecVal("select sum(amount) from coursepay where course=" + itm.Ref + " and sref=" + dt[i][0], App.TransName);
                Grid1.Rows[idx].Cells[2].Value = paid;
                // An empty sum (no payment rows) leaves the full price pending.
                if (paid != "")
                    mny -= double.Parse(paid);

                Grid1.Rows[idx].Cells[3].Value = mny.ToString(App.Format);
                // Total here accumulates pending amounts, not the collected ones.
                total += mny;
            }

            Total.Text = total.ToString(App.Format);
        }

        private void ShowCourses()
        {
            Grid1.Columns.Clear();
            int idx;
            if (App.Lang == 0)
            {
                idx = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[idx].Width = 70;
                idx = Grid1.Columns.Add("", "إسم الدورة");
                Grid1.Columns[idx].Width = 270;
                idx = Grid1.Columns.Add("", "بدء");
                Grid1.Columns[idx].Width = 90;
                idx = Grid1.Columns.Add("", "إنتهاء");
                Grid1.Columns[idx].Width = 90;
                idx = Grid1.Columns.Add("", "السعر");
                Grid1.Columns[idx].Width = 70;
                idx = Grid1.Columns.Add("", "العدد");
                Grid1.Columns[idx].Width = 70;
                idx = Grid1.Columns.Add("", "إجمالي");
                Grid1.Columns[idx].Width = 80;
                idx = Grid1.Columns.Add("", "المحصل");
                Grid1.Columns[idx].Width = 80;
                idx = Grid1.Columns.Add("", "المتبقي");
                Grid1.Columns[idx].Width = 80;
                idx = Grid1.Columns.Add("", "المدرس");
                Grid1.Columns[idx].Width = 180;
                idx = Grid1.Columns.Add("", "الجهة");
                Grid1.Columns[idx].Width = 180;
            }
            else
            {
                idx = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[idx].Width = 70;
                idx = Grid1.Columns.Add("", "Course Name");
                Grid1.Columns[idx].Width = 270;
                idx = Grid1.Columns.Add("", "Start");
                Grid1.Columns[idx].Width = 90;
                idx = Grid1.Columns.Add("", "End");
                Grid1.Columns[idx].Width = 90;
                idx = Grid1.Columns.Add("", "Price");
                Grid1.Columns[idx].Width = 70;
                idx = Grid1.Columns.Add("", "Subscribers");
                Grid1.Columns[idx].Width = 70;
                idx = Grid1.Columns.Add("", "Total");
                Grid1.Columns[idx].Width = 80;
                idx = Grid1.Columns.Add("", "Paid");
                Grid1.Columns[idx].Width = 80;
                idx = Grid1.Columns.Add("", "Pending");
                Grid1.Columns[idx].Width = 80;
                idx = Grid1.Columns.Add("", "Teacher");
                Grid1.Columns[idx].Width = 180;
                idx = Grid1.Columns.Add("", "Client");
                Grid1.Columns[idx].Width = 180;
            }

            double total = 0;

            DateTime Start = DateTime.Parse(Sdate.Text);
            DateTime End = DateTime.Parse(Edate.Text);

            // crs is an extra condition appended to the course query; the client condition on the
            // next lines replaces it when a client code has been resolved.
            string crs = "";
            if (Ccourses.SelectedItem != null)
            {
                crs = " and course=" + DataBase.GetComboSelection(Ccourses);
            }

            // Pcode.Tag holds the client serial found by Pcode_TextChanged and is null when the
            // code matched nothing.
            if (Pcode.Tag != null)
                crs = " and payee=" + Pcode.Tag.ToString();

            string tchr = DataBase.GetComboSelection(Cteacher);

            // Courses are filtered on their start date only, inclusive at both ends of the chosen
            // range.
            List<List<string>> dt = DataAccess.ExecQuary("select ref,descx,sdate,edate,price,course,teacher,client from pcourses where sdate>=" + App.PrepDate(Start) + " and sdate<=" + App.PrepDate(End) + crs, App.TransName);
            for (int i = 1; i < dt.Count; i++)
            {
                // A teacher selection value of "0" turns the teacher filter off; otherwise rows
                // for other teachers are skipped, as are rows for other clients below.
                if (tchr != "0" && dt[i][6] != tchr) { Application.DoEvents(); continue; }
                if (Pcode.Tag != null && dt[i][7] != Pcode.Tag.ToString()) { Application.DoEvents(); continue; }

                idx = Grid1.Rows.Add();
                Grid1.Rows[idx].Cells[0].Value = dt[i][0];
                Grid1.Rows[idx].Cells[1].Value = dt[i][1];
                Grid1.Rows[idx].Cells[2].Value = App.AdjustDate(dt[i][2]);
                Grid1.Rows[idx].Cells[3].Value = App.AdjustDate(dt[i][3]);
                Grid1.Rows[idx].Cells[4].Value = dt[i][4];
                // The subscriber count is queried per course and used next as the multiplier for
                // the expected total.
                Grid1.Rows[idx].Cells[5].Value = DataAccess.ExecVal("select count(*) from subscribe where course=" + dt[i][0], App.TransName);

                double totalsum = 0;
                try
                {
                    // Expected total is price times subscriber count, e.g. price 150 with 4
                    // subscribers gives 600, which is also added to the Total label.
                    totalsum = double.Parse(Grid1.Rows[idx].Cells[4].Value.ToString()) * double.Parse(Grid1.Rows[idx].Cells[5].Value.ToString());
                    Grid1.Rows[idx].Cells[6].Value = totalsum.ToString(App.Format);
                    total += totalsum;
                }
                catch (Exception)
                {
                }

                // Payments are summed across all subscribers of this course.
                string paid = DataAccess.ExecVal("select sum(amount) from coursepay where course=" + dt[i][0], App.TransName);
                Grid1.Rows[idx].Cells[7].Value = paid;
                // Pending is the expected total minus paid; when the price or count failed to
                // parse, totalsum is still 0, so 100 paid shows as -100.
                if (paid != "")
                    totalsum -= double.Parse(paid);

                Grid1.Rows[idx].Cells[8].Value = totalsum;

                Grid1.Rows[idx].Cells[9].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][6], App.DataName);
                Grid1.Rows[idx].Cells[10].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][7], App.DataName);

                // Pumps messages after each row so the grid repaints during a long run; this is
                // what makes the reportRunning guard necessary.
                Application.DoEvents();
            }
            // The footer total is the sum of expected totals of listed courses, not of paid or
            // pending amounts.
            Total.Text = total.ToString(App.Format);
        }

        private void Month_Click(object sender, EventArgs e)
        {

            // The dialog receives the three buttons and writes the chosen month's range back into
            // them.
            Months frm = new Months(Sdate, Edate, Month);
            frm.ShowDialog();
        }

        private void Sdate_Click(object sender, EventArgs e)
        {
            Calender frm = new Calender(Sdate);
            frm.ShowDialog();
        }

        private void Edate_Click(object sender, EventArgs e)
        {
            Calender frm = new Calender(Edate);
            frm.ShowDialog();
        }

        private void Psearch_Click(object sender, EventArgs e)
        {
            // The chosen entries come back through App.Choices; only the first one is used.
            keybro frm = new keybro("5", "enterprise");
            frm.ShowDialog();
            if (App.Choices.Count > 0)
                Pcode.Text = App.Choices[0].Ref;
        }

        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Pdescription.Text = "";
            // Tag is reset first so a code that no longer matches also clears the client filter
            // used by ShowCourses.
            Pcode.Tag = null;
            if (Pcode.Text != "")
            {
                // Single quotes are doubled so the typed code stays inside the SQL string literal.
                List<List<string>> Dt = DataAccess.ExecQuary("select descx,serial from enterprise where ref='" + Pcode.Text.Replace("'", "''") + "'", App.DataName);
                // A count above 1 means at least one match beyond index 0; only the first matching
                // enterprise is used.
                if (Dt.Count > 1)
                {
                    Pdescription.Text = Dt[1][0];
                    Pcode.Tag = Dt[1][1];
                }
            }
        }
    }
}
