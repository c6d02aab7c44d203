/*
 * Builds a filtered report window over cleaning records, with four report types: a list of
 * invoices, totals per item, totals per client, and item-level detail lines. The constructor fills
 * the pick lists from the data store and defaults the date range, Type and filters. The filter
 * buttons keep their chosen value in Tag, and null means "no filter". RepGo_Click picks a grid
 * layout and a query from Type.Tag, fills Grid1, and sets the Total and Quantity labels.
 * RepPrint_Click and Prep then copy that grid, cell by cell, into a print template, so printing
 * only reflects the last report that was run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using printing;
using DorsaLia;

namespace BrineNor.Clean
{
    public class CleanRep : Form
    {
        /// <summary>
        /// Feeds both the User (technician) and Sales pickers, so both filters choose from the same
        /// people list.
        /// </summary>
        List<Item> Users;
        /// <summary>
        /// Position equals status code minus one: ShowAll maps a stored status of 3 to Stats[2].
        /// </summary>
        List<Item> Stats;
        List<Item> Items;
        List<Item> Services;

        /// <summary>
        /// The chosen entry's Serial, kept in Type.Tag as "1" to "4", selects the query in
        /// RepGo_Click, the template in RepPrint_Click and whether ShowDet opens a record.
        /// </summary>
        List<Item> Types;

        private Panel Cap;
        private LinkLabel Cls;
        public Label Head;
        private Panel panel2;
        private Label Quantity;
        private Label label13;
        private Panel panel1;
        private Button RepExcel;
        private Button Options;
        private Button RepPrint;
        private Button RepGo;
        private Panel Chop;
        private Label label12;
        private Button Itemd;
        private Label label3;
        private Button Service;
        private Label label6;
        private Button User;
        private Label label2;
        private Button Payee;
        private Button Type;
        private Label label5;
        private Label Total;
        private Label label4;
        private Button Month;
        private DataGridView Grid1;
        private Label label11;
        private Button Edate;
        private Label label10;
        private Button Sdate;
        private Label label1;
        private Button Status;
        private Label label7;
        private Button Sales;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets up direction, theme and the default layout, then loads the pick lists; Type must be
        /// seeded before any click handler runs, because they all call Type.Tag.ToString().
        /// </summary>
        public CleanRep()
        {
            InitializeComponent();
            // Language 0 switches the form to right-to-left and selects the first label set in
            // each branch below.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);

            ShapGrid();

            // A null Tag means "no filter"; each Show method appends a condition only for a
            // non-null Tag.
            Payee.Tag = null;
            Itemd.Tag = null;
            Service.Tag = null;

            // Sets the default start and end dates from the current month; the Show methods later
            // parse these button texts with DateTime.Parse.
            App.SetDates(Sdate, Edate, Month, DateTime.Now.Month);
            Services = new List<Item>();
            List<List<string>> Work = DataAccess.ExecQuary("select ref,descx+descy from cleanway", App.DataName);
            // Starts at index 1, skipping the first row returned by ExecQuary, as every result
            // loop in this class does.
            for (int i = 1; i < Work.Count; i++)
            {
                Item Itm = new Item(Work[i][0], Work[i][0], Work[i][1]);
                Services.Add(Itm);
            }

            Items = new List<Item>();
            Work = DataAccess.ExecQuary("select ref,descx+descy from cleanitem", App.DataName);
            for (int i = 1; i < Work.Count; i++)
            {
                Item Itm = new Item(Work[i][0], Work[i][0], Work[i][1]);
                Items.Add(Itm);
            }

            Status.Tag = null;
            Stats = new List<Item>();
            if (App.Lang == 0)
            {
                Stats.Add(new Item("1", "1", "إستلام")); Stats.Add(new Item("2", "2", "تنفيذ"));
                Stats.Add(new Item("3", "3", "تسليم")); Stats.Add(new Item("4", "3", "سداد"));
            }
            else
            {
                Stats.Add(new Item("1", "1", "Recieve")); Stats.Add(new Item("2", "2", "Executed"));
                Stats.Add(new Item("3", "3", "Delivery")); Stats.Add(new Item("4", "3", "Paid"));
            }

            Sales.Tag = null;
            User.Tag = null;
            Users = App.GetIds("13");

            Types = new List<Item>();
            if (App.Lang == 0)
            {
                string Client = "عملاء";
                // The client label changes only when a file named tunis.txt exists in the working
                // directory.
                if (File.Exists("tunis.txt")) Client = "حرفاء";
                Item Itm = new Item("1", "1", "فواتير"); Types.Add(Itm);
                Itm = new Item("2", "2", "ملابس"); Types.Add(Itm);
                Itm = new Item("3", "3", Client); Types.Add(Itm);
                Itm = new Item("4", "4", "تفصيلي"); Types.Add(Itm);
            }
            else
            {
                Item Itm = new Item("1", "1", "Invoices"); Types.Add(Itm);
                Itm = new Item("2", "2", "Closes"); Types.Add(Itm);
                Itm = new Item("3", "3", "Clients"); Types.Add(Itm);
                Itm = new Item("4", "4", "Details"); Types.Add(Itm);
            }
            // Defaults to the first type, so the first Go run produces the invoice list.
            Type.Tag = Types[0].Serial;
            Type.Text = Types[0].Descx;

            // In demo mode the filter panel is disabled, so reports run only by date range and
            // type.
            if (App.Demo == 1) Chop.Enabled = false;

            // A click on the grid can open a record, but only for the invoice list (see ShowDet).
            Grid1.Click += ShowDet;
        }

        /// <summary>
        /// Works only for type "1": column 0 then holds the invoice's ref column from ShowAll, and
        /// that value is passed to Cleand.GetRec. The other layouts put item or client codes in
        /// column 0.
        /// </summary>
        void ShowDet(object sender, EventArgs e)
        {
            if (Type.Tag.ToString() == "1" && Grid1.CurrentRow != null)
            {
                Cleand Cl = new Cleand();
                Cl.GetRec(Grid1.CurrentRow.Cells[0].Value.ToString());
                Cl.ShowDialog();
            }
        }

        /// <summary>
        /// Four-column layout (code, name, quantity, value), shared by the per-item and per-client
        /// summaries; RepPrint_Click uses one template for both for this reason.
        /// </summary>
        void ShapGridd()
        {
            Grid1.Columns.Clear();

            int Id;
            if (App.Lang == 0)
            {
                Id = Grid1.Columns.Add("", "رقم"); Grid1.Columns[Id].Width = 70;

                Id = Grid1.Columns.Add("", "إسم"); Grid1.Columns[Id].Width = 250;

                Id = Grid1.Columns.Add("", "كمية"); Grid1.Columns[Id].Width = 70;

                Id = Grid1.Columns.Add("", "قيمة"); Grid1.Columns[Id].Width = 80;
            }
            else
            {
                Id = Grid1.Columns.Add("", "Ref"); Grid1.Columns[Id].Width = 70;

                Id = Grid1.Columns.Add("", "Name"); Grid1.Columns[Id].Width = 250;

                Id = Grid1.Columns.Add("", "Qty"); Grid1.Columns[Id].Width = 70;

                Id = Grid1.Columns.Add("", "Value"); Grid1.Columns[Id].Width = 80;
            }
        }

        /// <summary>
        /// Seven-column layout for ShowAlldd; the column order must match the cell indexes written
        /// there and the acleanrepd/ecleanrepd templates.
        /// </summary>
        void ShapGriddd()
        {
            Grid1.Columns.Clear();

            int Id;
            if (App.Lang == 0)
            {
                Id = Grid1.Columns.Add("", "رقم"); Grid1.Columns[Id].Width = 70;
                Id = Grid1.Columns.Add("", "إسم"); Grid1.Columns[Id].Width = 250;
                Id = Grid1.Columns.Add("", "كمية"); Grid1.Columns[Id].Width = 70;
                Id = Grid1.Columns.Add("", "خدمة"); Grid1.Columns[Id].Width = 120;
                Id = Grid1.Columns.Add("", "القيمة"); Grid1.Columns[Id].Width = 80;
                Id = Grid1.Columns.Add("", "مكوجي"); Grid1.Columns[Id].Width = 200;
                Id = Grid1.Columns.Add("", "مندوب"); Grid1.Columns[Id].Width = 200;
            }
            else
            {
                Id = Grid1.Columns.Add("", "Ref"); Grid1.Columns[Id].Width = 70;
                Id = Grid1.Columns.Add("", "Name"); Grid1.Columns[Id].Width = 250;
                Id = Grid1.Columns.Add("", "Qty"); Grid1.Columns[Id].Width = 70;
                Id = Grid1.Columns.Add("", "Service"); Grid1.Columns[Id].Width = 120;
                Id = Grid1.Columns.Add("", "Value"); Grid1.Columns[Id].Width = 80;
                Id = Grid1.Columns.Add("", "Technican"); Grid1.Columns[Id].Width = 200;
                Id = Grid1.Columns.Add("", "Sales Man"); Grid1.Columns[Id].Width = 200;
            }
        }

        /// <summary>
        /// Eight-column invoice layout filled by ShowAll; it is also the layout shown when the form
        /// opens.
        /// </summary>
        void ShapGrid()
        {
            Grid1.Columns.Clear();

            int Id;
            if (App.Lang == 0)
            {
                Id = Grid1.Columns.Add("", "رقم"); Grid1.Columns[Id].Width = 70;

                Id = Grid1.Columns.Add("", "تاريخ"); Grid1.Columns[Id].Width = 100;

                Id = Grid1.Columns.Add("", "إسم"); Grid1.Columns[Id].Width = 250;

                Id = Grid1.Columns.Add("", "قيمة"); Grid1.Columns[Id].Width = 70;

                Id = Grid1.Columns.Add("", "الحالة"); Grid1.Columns[Id].Width = 100;

                Id = Grid1.Columns.Add("", "مسدد"); Grid1.Columns[Id].Width = 70;

                Id = Grid1.Columns.Add("", "مكوجي"); Grid1.Columns[Id].Width = 200;

                Id = Grid1.Columns.Add("", "مندوب"); Grid1.Columns[Id].Width = 200;
            }
            else
            {
                Id = Grid1.Columns.Add("", "Ref"); Grid1.Columns[Id].Width = 70;

                Id = Grid1.Columns.Add("", "Date"); Grid1.Columns[Id].Width = 100;

                Id = Grid1.Columns.Add("", "Name"); Grid1.Columns[Id].Width = 250;

                Id = Grid1.Columns.Add("", "Value"); Grid1.Columns[Id].Width = 70;

                Id = Grid1.Columns.Add("", "Status"); Grid1.Columns[Id].Width = 100;

                Id = Grid1.Columns.Add("", "Paid"); Grid1.Columns[Id].Width = 70;

                Id = Grid1.Columns.Add("", "Technican"); Grid1.Columns[Id].Width = 200;

                Id = Grid1.Columns.Add("", "Sales Man"); Grid1.Columns[Id].Width = 200;
            }
        }

        /// <summary>
        /// Opens the filter panel from its designer height of 2 in steps of 2 while the height is
        /// under 105, so it stops at 106. DoEvents repaints each step.
        /// </summary>
        private void Options_Click(object sender, EventArgs e)
        {
            while (Chop.Height < 105)
            {
                Chop.Height = Chop.Height + 2;
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Collapses the filter panel first: from 106 it shrinks by 3 while the height is above 2,
        /// ending at 1. It then runs the report for the current type. Any other Tag value leaves
        /// the grid unchanged.
        /// </summary>
        private void RepGo_Click(object sender, EventArgs e)
        {
            while (Chop.Height > 2)
            {
                Chop.Height = Chop.Height - 3;
                System.Windows.Forms.Application.DoEvents();
            }
            switch (Type.Tag.ToString())
            {
                case "1":
                    ShowAll();
                    break;
                case "2":
                    ShowAlld();
                    break;
                case "3":
                    ShowAllc();
                    break;
                case "4":
                    ShowAlldd();
                    break;
            }
        }

        /// <summary>
        /// Groups detail lines by item over the inclusive date range, showing the summed quantity
        /// and total for each item. The name comes from a separate lookup per row.
        /// </summary>
        void ShowAlld()
        {
            ShapGridd();

            double T = 0;
            double Q = 0;
            string Cdate = App.PrepDate(DateTime.Parse(Sdate.Text));
            string Cdate2 = App.PrepDate(DateTime.Parse(Edate.Text));

            string Ser = "";
            if (Payee.Tag != null)
                Ser = " and payee=" + Payee.Tag.ToString();
            string Ser2 = "";
            if (Service.Tag != null)
                Ser2 = " and work=" + Service.Tag.ToString();
            string Ser3 = "";
            if (Itemd.Tag != null)
                Ser3 = " and item=" + Itemd.Tag.ToString();

            string Ser4 = "";
            if (Service.Tag != null)
                Ser4 = " and work=" + Service.Tag.ToString();
            if (User.Tag != null)
                Ser4 = Ser4 + " and technican=" + User.Tag.ToString();
            if (Sales.Tag != null)
                Ser4 = Ser4 + " and sales=" + Sales.Tag.ToString();

            // Every condition is appended as " and col=value" after the date bounds, so an empty
            // filter string leaves only the date range.
            List<List<string>> Res = DataAccess.ExecQuary("select item,sum(qty),sum(total) from cleand where date>=" + Cdate + " and date<=" + Cdate2 + Ser + Ser2 + Ser3 + Ser4 + " group by item", App.TransName);
            for (int i = 1; i < Res.Count; i++)
            {
                int Id = Grid1.Rows.Add();
                Grid1.Rows[Id].Cells[0].Value = Res[i][0];

                // One lookup per result row, so a report with 200 items makes 200 extra queries.
                Grid1.Rows[Id].Cells[1].Value = DataAccess.ExecVal("select descx from cleanitem where ref=" + Res[i][0], App.DataName);
                Grid1.Rows[Id].Cells[2].Value = Res[i][1];
                Grid1.Rows[Id].Cells[3].Value = Res[i][2];

                // Q is added before T is parsed, so a row with a numeric quantity but an
                // unparseable total counts in Quantity but not in Total.
                try { Q += double.Parse(Res[i][1]); T += double.Parse(Res[i][2]); }

                catch (Exception) { }

            }
            Quantity.Text = Q.ToString();
            Total.Text = T.ToString();
        }

        /// <summary>
        /// Lists individual detail lines without grouping, using the same filters as ShowAlld.
        /// Technician and sales serials are each turned into a name by their own lookup.
        /// </summary>
        void ShowAlldd()
        {
            ShapGriddd();
            double T = 0;
            double Q = 0;
            string Cdate = App.PrepDate(DateTime.Parse(Sdate.Text));
            string Cdate2 = App.PrepDate(DateTime.Parse(Edate.Text));
            string Ser = "";
            if (Payee.Tag != null)
                Ser = " and payee=" + Payee.Tag.ToString();
            string Ser2 = "";
            if (Service.Tag != null)
                Ser2 = " and work=" + Service.Tag.ToString();
            string Ser3 = "";
            if (Itemd.Tag != null)
                Ser3 = " and item=" + Itemd.Tag.ToString();

            string Ser4 = "";
            if (Service.Tag != null)
                Ser4 = " and work=" + Service.Tag.ToString();
            if (User.Tag != null)
                Ser4 = Ser4 + " and technican=" + User.Tag.ToString();
            if (Sales.Tag != null)
                Ser4 = Ser4 + " and sales=" + Sales.Tag.ToString();

            List<List<string>> Res = DataAccess.ExecQuary("select item,qty,work,workd,total,technican,sales from cleand where date>=" + Cdate + " and date<=" + Cdate2 + Ser + Ser2 + Ser3 + Ser4, App.TransName);
            for (int i = 1; i < Res.Count; i++)
            {
                int Id = Grid1.Rows.Add();
                Grid1.Rows[Id].Cells[0].Value = Res[i][0];

                Grid1.Rows[Id].Cells[1].Value = DataAccess.ExecVal("select descx from cleanitem where ref=" + Res[i][0], App.DataName);
                Grid1.Rows[Id].Cells[2].Value = Res[i][1];
                // The Service column shows the workd field (index 3), and Value shows total (index
                // 4).
                Grid1.Rows[Id].Cells[3].Value = Res[i][3];
                Grid1.Rows[Id].Cells[4].Value = Res[i][4];
                Grid1.Rows[Id].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Res[i][5], App.DataName);
                Grid1.Rows[Id].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Res[i][6], App.DataName);
                try { Q += double.Parse(Res[i][1]); T += double.Parse(Res[i][4]); }

                catch (Exception) { }

            }
            Quantity.Text = Q.ToString();
            Total.Text = T.ToString();
        }

        /// <summary>
        /// Groups detail lines by payee, so the rows are clients with their summed quantity and
        /// total. Only the client filter and the dates apply; the other filter buttons are ignored
        /// here.
        /// </summary>
        void ShowAllc()
        {
            ShapGridd();

            double T = 0;
            double Q = 0;

            string Cdate = App.PrepDate(DateTime.Parse(Sdate.Text));
            string Cdate2 = App.PrepDate(DateTime.Parse(Edate.Text));

            string Ser = "";

            if (Payee.Tag != null)
                Ser = " and payee=" + Payee.Tag.ToString();

            List<List<string>> Res = DataAccess.ExecQuary("select payee,sum(qty),sum(total) from cleand where date>=" + Cdate + " and date<=" + Cdate2 + Ser + " group by payee", App.TransName);
            for (int i = 1; i < Res.Count; i++)
            {
                int Id = Grid1.Rows.Add();
                Grid1.Rows[Id].Cells[0].Value = Res[i][0];

                Grid1.Rows[Id].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Res[i][0], App.DataName);
                Grid1.Rows[Id].Cells[2].Value = Res[i][1];
                Grid1.Rows[Id].Cells[3].Value = Res[i][2];

                try { Q += double.Parse(Res[i][1]); T += double.Parse(Res[i][2]); }

                catch (Exception) { }

            }
            Quantity.Text = Q.ToString();
            Total.Text = T.ToString();
        }

        /// <summary>
        /// Lists invoice headers from the clean table, filtered by client, status, technician and
        /// sales person. The invoice id is stored in the row Tag, and the ref is shown in column 0.
        /// </summary>
        void ShowAll()
        {
            ShapGrid();

            double T = 0;

            string Cdate = App.PrepDate(DateTime.Parse(Sdate.Text));
            string Cdate2 = App.PrepDate(DateTime.Parse(Edate.Text));

            string Ser = "";

            if (Payee.Tag != null)
                Ser = " and payee=" + Payee.Tag.ToString();

            string Ser2 = "";
            if (Status.Tag != null)
                Ser2 = " and status=" + Status.Tag.ToString();

            string Ser3 = "";

            if (User.Tag != null)
                Ser3 = " and technican=" + User.Tag.ToString();
            if (Sales.Tag != null)
                Ser3 = Ser3 + " and sales=" + Sales.Tag.ToString();


            List<List<string>> Res = DataAccess.ExecQuary("select id,ref,date,payee,amount,status,deposit,technican,sales from clean where date>=" + Cdate + " and date<=" + Cdate2 + Ser + Ser2 + Ser3, App.TransName);
            for (int i = 1; i < Res.Count; i++)
            {
                int Id = Grid1.Rows.Add();
                Grid1.Rows[Id].Tag = Res[i][0];

                Grid1.Rows[Id].Cells[0].Value = Res[i][1];

                Grid1.Rows[Id].Cells[1].Value = App.AdjustDate(Res[i][2]);

                Grid1.Rows[Id].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Res[i][3], App.DataName);
                Grid1.Rows[Id].Cells[3].Value = Res[i][4];
                // The stored status must be 1 to 4 to index Stats; for example, status 2 shows
                // Stats[1].
                int Cid = int.Parse(Res[i][5]);
                Grid1.Rows[Id].Cells[4].Value = Stats[Cid - 1].Descx;
                Grid1.Rows[Id].Cells[5].Value = Res[i][6];
                Grid1.Rows[Id].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Res[i][7], App.DataName);
                Grid1.Rows[Id].Cells[7].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Res[i][8], App.DataName);
                try
                {
                    T += double.Parse(Res[i][4]);
                }

                catch (Exception)
                {
                }

            }
            // Invoice rows carry no quantity, so the Quantity label is cleared rather than keeping
            // the last report's value.
            Quantity.Text = "";
            Total.Text = T.ToString();
        }

        private void Month_Click(object sender, EventArgs e)
        {
            Months Ser = new Months(Sdate, Edate, Month);
            Ser.ShowDialog();
        }

        /// <summary>
        /// Clears the client filter before opening the picker, so closing the picker without a
        /// choice leaves no client filter. Only the first entry of App.Choices is used.
        /// </summary>
        private void Payee_Click(object sender, EventArgs e)
        {
            Payee.Text = "";
            Payee.Tag = null;
            keybro Ser = new keybro("5", "enterprise");
            Ser.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Payee.Tag = App.Choices[0].Serial;
                Payee.Text = App.Choices[0].Descx;
            }

        }

        /// <summary>
        /// The pickers receive the target button; the report methods read only its Tag, so whatever
        /// the picker leaves there becomes the filter value.
        /// </summary>
        private void Itemd_Click(object sender, EventArgs e)
        {
            bigcombo Cmb = new bigcombo(Items, Itemd);
            Cmb.ShowDialog();
        }

        private void Status_Click(object sender, EventArgs e)
        {
            Choices Cmb = new Choices(Stats, Status);
            Cmb.ShowDialog();
        }

        private void Type_Click(object sender, EventArgs e)
        {
            Choices Cmb = new Choices(Types, Type);
            Cmb.ShowDialog();
        }

        private void User_Click(object sender, EventArgs e)
        {
            Choices Cmb = new Choices(Users, User);
            Cmb.ShowDialog();
        }

        private void Service_Click(object sender, EventArgs e)
        {
            Choices Cmb = new Choices(Services, Service);
            Cmb.ShowDialog();
        }

        private void Edate_Click(object sender, EventArgs e)
        {
            Calender Cals = new Calender(Edate);
            Cals.ShowDialog();
        }

        private void Sdate_Click(object sender, EventArgs e)
        {
            Calender Cals = new Calender(Sdate);
            Cals.ShowDialog();
        }

        private void RepExcel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }

        /// <summary>
        /// Picks a print template for the current type; the "a" or "e" prefix follows the language,
        /// with language 1 selecting "e". The template's columns must line up with the grid layout
        /// last built by RepGo_Click.
        /// </summary>
        private void RepPrint_Click(object sender, EventArgs e)
        {
            string Fn = "";
            switch (Type.Tag.ToString())
            {
                case "1":
                    Fn = "acleanrep.xml";
                    if (App.Lang == 1) Fn = "ecleanrep.xml";
                    break;
                case "2":
                case "3":
                    Fn = "acleanrepc.xml";
                    if (App.Lang == 1) Fn = "ecleanrepc.xml";
                    break;
                case "4":
                    Fn = "acleanrepd.xml";
                    if (App.Lang == 1) Fn = "ecleanrepd.xml";
                    break;
            }
            // Prep is handed over as a callback, so the print form pulls the grid contents when it
            // builds the report, not at this point.
            prnt Prn = new prnt(Fn, new adddata(Prep));
            Prn.MdiParent = this.MdiParent;
            Prn.Show();
        }

        /// <summary>
        /// Fills the header fields, then copies each grid row as a list of cell strings in column
        /// order, using an empty string for null cells. It finishes with the Total and Quantity
        /// label texts.
        /// </summary>
        void Prep(PrintReport pr)
        {

            string Name = Type.Text;

            pr.SetVal("RepHeader", "Name", Type.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "RepHead", Head.Text + " " + Type.Text);

            for (int l = 0; l < Grid1.Rows.Count; l++)
            {
                List<string> SubTot = new List<string>();

                for (int c = 0; c < Grid1.Columns.Count; c++)
                {
                    if (Grid1.Rows[l].Cells[c].Value != null)
                        SubTot.Add(Grid1.Rows[l].Cells[c].Value.ToString());
                    else
                        SubTot.Add("");
                }
                pr.Dvalues.Add(SubTot);

            }
            pr.SetVal("Sumery", "Total", Total.Text);
            pr.SetVal("Sumery", "Qty", Quantity.Text);
        }

        /// <summary>
        /// Uses the same Users list as the technician picker; only the button that receives the
        /// choice differs.
        /// </summary>
        private void Sales_Click(object sender, EventArgs e)
        {
            Choices Cmb = new Choices(Users, Sales);
            Cmb.ShowDialog();
        }

        /// <summary>
        /// Disposes designer components, if any were created, before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Chop starts at height 2, which hides the filters until Options is
        /// clicked. Grid1 is read-only, selects whole rows, and allows no user-added rows. The Tag
        /// of each label holds its alternate-language text.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.panel2 = new Panel();
            this.Quantity = new Label();
            this.label13 = new Label();
            this.panel1 = new Panel();
            this.RepExcel = new Button();
            this.Options = new Button();
            this.RepPrint = new Button();
            this.RepGo = new Button();
            this.Chop = new Panel();
            this.label7 = new Label();
            this.Sales = new Button();
            this.label1 = new Label();
            this.Status = new Button();
            this.label12 = new Label();
            this.Itemd = new Button();
            this.label3 = new Label();
            this.Service = new Button();
            this.label6 = new Label();
            this.User = new Button();
            this.label2 = new Label();
            this.Payee = new Button();
            this.Type = new Button();
            this.label5 = new Label();
            this.Total = new Label();
            this.label4 = new Label();
            this.Month = new Button();
            this.Grid1 = new DataGridView();
            this.label11 = new Label();
            this.Edate = new Button();
            this.label10 = new Label();
            this.Sdate = new Button();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Chop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.Controls.Add(this.panel2);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(800, 600);
            this.Cap.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.DarkGray;
            this.panel2.Controls.Add(this.Quantity);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.Chop);
            this.panel2.Controls.Add(this.Type);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.Total);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.Month);
            this.panel2.Controls.Add(this.Grid1);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.Edate);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.Sdate);
            this.panel2.Location = new Point(28, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(745, 544);
            this.panel2.TabIndex = 475;
            // 
            // Quantity
            // 
            this.Quantity.BackColor = Color.White;
            this.Quantity.BorderStyle = BorderStyle.FixedSingle;
            this.Quantity.ForeColor = Color.Black;
            this.Quantity.Location = new Point(428, 513);
            this.Quantity.Name = "Quantity";
            this.Quantity.Size = new Size(94, 24);
            this.Quantity.TabIndex = 500;
            this.Quantity.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.White;
            this.label13.Location = new Point(323, 517);
            this.label13.Name = "label13";
            this.label13.Size = new Size(84, 18);
            this.label13.TabIndex = 499;
            this.label13.Tag = "كمية";
            this.label13.Text = "Qty";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RepExcel);
            this.panel1.Controls.Add(this.Options);
            this.panel1.Controls.Add(this.RepPrint);
            this.panel1.Controls.Add(this.RepGo);
            this.panel1.Location = new Point(394, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(345, 64);
            this.panel1.TabIndex = 498;
            // 
            // RepExcel
            // 
            this.RepExcel.BackColor = Color.DarkGray;
            this.RepExcel.BackgroundImageLayout = ImageLayout.Stretch;
            this.RepExcel.FlatAppearance.BorderColor = Color.DimGray;
            this.RepExcel.FlatAppearance.MouseOverBackColor = Color.Black;
            this.RepExcel.FlatStyle = FlatStyle.Flat;
            this.RepExcel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.RepExcel.ForeColor = Color.White;
            this.RepExcel.Location = new Point(174, 8);
            this.RepExcel.Name = "RepExcel";
            this.RepExcel.Size = new Size(80, 46);
            this.RepExcel.TabIndex = 478;
            this.RepExcel.Tag = "إكسيل";
            this.RepExcel.Text = "Excel";
            this.RepExcel.UseVisualStyleBackColor = false;
            this.RepExcel.Click += new EventHandler(this.RepExcel_Click);
            // 
            // Options
            // 
            this.Options.BackColor = Color.DarkGray;
            this.Options.BackgroundImageLayout = ImageLayout.Stretch;
            this.Options.FlatAppearance.BorderColor = Color.DimGray;
            this.Options.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Options.FlatStyle = FlatStyle.Flat;
            this.Options.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Options.ForeColor = Color.White;
            this.Options.Location = new Point(258, 8);
            this.Options.Name = "Options";
            this.Options.Size = new Size(80, 46);
            this.Options.TabIndex = 497;
            this.Options.Tag = "إختيار";
            this.Options.Text = "Options";
            this.Options.UseVisualStyleBackColor = false;
            this.Options.Click += new EventHandler(this.Options_Click);
            // 
            // RepPrint
            // 
            this.RepPrint.BackColor = Color.DarkGray;
            this.RepPrint.BackgroundImageLayout = ImageLayout.Stretch;
            this.RepPrint.FlatAppearance.BorderColor = Color.DimGray;
            this.RepPrint.FlatAppearance.MouseOverBackColor = Color.Black;
            this.RepPrint.FlatStyle = FlatStyle.Flat;
            this.RepPrint.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.RepPrint.ForeColor = Color.White;
            this.RepPrint.Location = new Point(90, 8);
            this.RepPrint.Name = "RepPrint";
            this.RepPrint.Size = new Size(80, 46);
            this.RepPrint.TabIndex = 477;
            this.RepPrint.Tag = "طباعة";
            this.RepPrint.Text = "Print";
            this.RepPrint.UseVisualStyleBackColor = false;
            this.RepPrint.Click += new EventHandler(this.RepPrint_Click);
            // 
            // RepGo
            // 
            this.RepGo.BackColor = Color.DarkGray;
            this.RepGo.BackgroundImageLayout = ImageLayout.Stretch;
            this.RepGo.FlatAppearance.BorderColor = Color.DimGray;
            this.RepGo.FlatAppearance.MouseOverBackColor = Color.Black;
            this.RepGo.FlatStyle = FlatStyle.Flat;
            this.RepGo.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.RepGo.ForeColor = Color.White;
            this.RepGo.Location = new Point(6, 8);
            this.RepGo.Name = "RepGo";
            this.RepGo.Size = new Size(80, 46);
            this.RepGo.TabIndex = 476;
            this.RepGo.Tag = "موافق";
            this.RepGo.Text = "Go";
            this.RepGo.UseVisualStyleBackColor = false;
            this.RepGo.Click += new EventHandler(this.RepGo_Click);
            // 
            // Chop
            // 
            this.Chop.Controls.Add(this.label7);
            this.Chop.Controls.Add(this.Sales);
            this.Chop.Controls.Add(this.label1);
            this.Chop.Controls.Add(this.Status);
            this.Chop.Controls.Add(this.label12);
            this.Chop.Controls.Add(this.Itemd);
            this.Chop.Controls.Add(this.label3);
            this.Chop.Controls.Add(this.Service);
            this.Chop.Controls.Add(this.label6);
            this.Chop.Controls.Add(this.User);
            this.Chop.Controls.Add(this.label2);
            this.Chop.Controls.Add(this.Payee);
            this.Chop.Location = new Point(2, 74);
            this.Chop.Name = "Chop";
            this.Chop.Size = new Size(741, 2);
            this.Chop.TabIndex = 496;
            // 
            // label7
            // 
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(503, 45);
            this.label7.Name = "label7";
            this.label7.Size = new Size(58, 16);
            this.label7.TabIndex = 505;
            this.label7.Tag = "المندوب";
            this.label7.Text = "Sales";
            // 
            // Sales
            // 
            this.Sales.BackColor = Color.DarkGray;
            this.Sales.BackgroundImageLayout = ImageLayout.Stretch;
            this.Sales.FlatAppearance.BorderColor = Color.DimGray;
            this.Sales.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Sales.FlatStyle = FlatStyle.Flat;
            this.Sales.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Sales.ForeColor = Color.White;
            this.Sales.Location = new Point(571, 39);
            this.Sales.Name = "Sales";
            this.Sales.Size = new Size(146, 29);
            this.Sales.TabIndex = 504;
            this.Sales.Tag = "";
            this.Sales.UseVisualStyleBackColor = false;
            this.Sales.Click += new EventHandler(this.Sales_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(252, 43);
            this.label1.Name = "label1";
            this.label1.Size = new Size(74, 16);
            this.label1.TabIndex = 503;
            this.label1.Tag = "الحالة";
            this.label1.Text = "Status";
            // 
            // Status
            // 
            this.Status.BackColor = Color.DarkGray;
            this.Status.BackgroundImageLayout = ImageLayout.Stretch;
            this.Status.FlatAppearance.BorderColor = Color.DimGray;
            this.Status.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Status.FlatStyle = FlatStyle.Flat;
            this.Status.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Status.ForeColor = Color.White;
            this.Status.Location = new Point(331, 38);
            this.Status.Name = "Status";
            this.Status.Size = new Size(152, 29);
            this.Status.TabIndex = 502;
            this.Status.Tag = "";
            this.Status.UseVisualStyleBackColor = false;
            this.Status.Click += new EventHandler(this.Status_Click);
            // 
            // label12
            // 
            this.label12.ForeColor = Color.White;
            this.label12.Location = new Point(7, 43);
            this.label12.Name = "label12";
            this.label12.Size = new Size(63, 16);
            this.label12.TabIndex = 501;
            this.label12.Tag = "الصنف";
            this.label12.Text = "Item";
            // 
            // Itemd
            // 
            this.Itemd.BackColor = Color.DarkGray;
            this.Itemd.BackgroundImageLayout = ImageLayout.Stretch;
            this.Itemd.FlatAppearance.BorderColor = Color.DimGray;
            this.Itemd.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Itemd.FlatStyle = FlatStyle.Flat;
            this.Itemd.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Itemd.ForeColor = Color.White;
            this.Itemd.Location = new Point(76, 37);
            this.Itemd.Name = "Itemd";
            this.Itemd.Size = new Size(170, 29);
            this.Itemd.TabIndex = 500;
            this.Itemd.Tag = "";
            this.Itemd.UseVisualStyleBackColor = false;
            this.Itemd.Click += new EventHandler(this.Itemd_Click);
            // 
            // label3
            // 
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(503, 12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(63, 16);
            this.label3.TabIndex = 498;
            this.label3.Tag = "الخدمة";
            this.label3.Text = "Services";
            // 
            // Service
            // 
            this.Service.BackColor = Color.DarkGray;
            this.Service.BackgroundImageLayout = ImageLayout.Stretch;
            this.Service.FlatAppearance.BorderColor = Color.DimGray;
            this.Service.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Service.FlatStyle = FlatStyle.Flat;
            this.Service.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Service.ForeColor = Color.White;
            this.Service.Location = new Point(571, 5);
            this.Service.Name = "Service";
            this.Service.Size = new Size(146, 29);
            this.Service.TabIndex = 499;
            this.Service.Tag = "";
            this.Service.UseVisualStyleBackColor = false;
            this.Service.Click += new EventHandler(this.Service_Click);
            // 
            // label6
            // 
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(252, 10);
            this.label6.Name = "label6";
            this.label6.Size = new Size(74, 16);
            this.label6.TabIndex = 492;
            this.label6.Tag = "المكوجي";
            this.label6.Text = "Tech";
            // 
            // User
            // 
            this.User.BackColor = Color.DarkGray;
            this.User.BackgroundImageLayout = ImageLayout.Stretch;
            this.User.FlatAppearance.BorderColor = Color.DimGray;
            this.User.FlatAppearance.MouseOverBackColor = Color.Black;
            this.User.FlatStyle = FlatStyle.Flat;
            this.User.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.User.ForeColor = Color.White;
            this.User.Location = new Point(331, 5);
            this.User.Name = "User";
            this.User.Size = new Size(152, 29);
            this.User.TabIndex = 491;
            this.User.Tag = "";
            this.User.UseVisualStyleBackColor = false;
            this.User.Click += new EventHandler(this.User_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(7, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(63, 16);
            this.label2.TabIndex = 480;
            this.label2.Tag = "كود";
            this.label2.Text = "Code";
            // 
            // Payee
            // 
            this.Payee.BackColor = Color.DarkGray;
            this.Payee.BackgroundImageLayout = ImageLayout.Stretch;
            this.Payee.FlatAppearance.BorderColor = Color.DimGray;
            this.Payee.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Payee.FlatStyle = FlatStyle.Flat;
            this.Payee.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Payee.ForeColor = Color.White;
            this.Payee.Location = new Point(76, 4);
            this.Payee.Name = "Payee";
            this.Payee.Size = new Size(170, 29);
            this.Payee.TabIndex = 475;
            this.Payee.Tag = "";
            this.Payee.UseVisualStyleBackColor = false;
            this.Payee.Click += new EventHandler(this.Payee_Click);
            // 
            // Type
            // 
            this.Type.BackColor = Color.DarkGray;
            this.Type.BackgroundImageLayout = ImageLayout.Stretch;
            this.Type.FlatAppearance.BorderColor = Color.DimGray;
            this.Type.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Type.FlatStyle = FlatStyle.Flat;
            this.Type.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Type.ForeColor = Color.White;
            this.Type.Location = new Point(65, 40);
            this.Type.Name = "Type";
            this.Type.Size = new Size(150, 29);
            this.Type.TabIndex = 490;
            this.Type.Tag = "";
            this.Type.UseVisualStyleBackColor = false;
            this.Type.Click += new EventHandler(this.Type_Click);
            // 
            // label5
            // 
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(7, 46);
            this.label5.Name = "label5";
            this.label5.Size = new Size(50, 16);
            this.label5.TabIndex = 489;
            this.label5.Tag = "النوع";
            this.label5.Text = "Type";
            // 
            // Total
            // 
            this.Total.BackColor = Color.White;
            this.Total.BorderStyle = BorderStyle.FixedSingle;
            this.Total.ForeColor = Color.Black;
            this.Total.Location = new Point(648, 511);
            this.Total.Name = "Total";
            this.Total.Size = new Size(94, 24);
            this.Total.TabIndex = 488;
            this.Total.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(543, 515);
            this.label4.Name = "label4";
            this.label4.Size = new Size(84, 18);
            this.label4.TabIndex = 487;
            this.label4.Tag = "إجمالي";
            this.label4.Text = "Total";
            // 
            // Month
            // 
            this.Month.BackColor = Color.DarkGray;
            this.Month.BackgroundImageLayout = ImageLayout.Stretch;
            this.Month.FlatAppearance.BorderColor = Color.DimGray;
            this.Month.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Month.FlatStyle = FlatStyle.Flat;
            this.Month.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Month.ForeColor = Color.White;
            this.Month.Location = new Point(288, 40);
            this.Month.Name = "Month";
            this.Month.Size = new Size(100, 29);
            this.Month.TabIndex = 482;
            this.Month.Tag = "الشهر";
            this.Month.Text = "Month";
            this.Month.UseVisualStyleBackColor = false;
            this.Month.Click += new EventHandler(this.Month_Click);
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = Color.Lavender;
            this.Grid1.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.DimGray;
            dataGridViewCellStyle2.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.Lavender;
            dataGridViewCellStyle3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = Color.LightGray;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new Point(1, 74);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.DimGray;
            dataGridViewCellStyle4.Font = new Font("Courier New", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new Size(740, 432);
            this.Grid1.TabIndex = 481;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // label11
            // 
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(226, 14);
            this.label11.Name = "label11";
            this.label11.Size = new Size(40, 16);
            this.label11.TabIndex = 469;
            this.label11.Tag = "إلي";
            this.label11.Text = "To";
            // 
            // Edate
            // 
            this.Edate.BackColor = Color.DarkGray;
            this.Edate.BackgroundImageLayout = ImageLayout.Stretch;
            this.Edate.FlatAppearance.BorderColor = Color.DimGray;
            this.Edate.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Edate.FlatStyle = FlatStyle.Flat;
            this.Edate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Edate.ForeColor = Color.White;
            this.Edate.Location = new Point(268, 6);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(121, 29);
            this.Edate.TabIndex = 468;
            this.Edate.Tag = "";
            this.Edate.UseVisualStyleBackColor = false;
            this.Edate.Click += new EventHandler(this.Edate_Click);
            // 
            // label10
            // 
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(7, 12);
            this.label10.Name = "label10";
            this.label10.Size = new Size(50, 16);
            this.label10.TabIndex = 467;
            this.label10.Tag = "من";
            this.label10.Text = "From";
            // 
            // Sdate
            // 
            this.Sdate.BackColor = Color.DarkGray;
            this.Sdate.BackgroundImageLayout = ImageLayout.Stretch;
            this.Sdate.FlatAppearance.BorderColor = Color.DimGray;
            this.Sdate.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Sdate.FlatStyle = FlatStyle.Flat;
            this.Sdate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Sdate.ForeColor = Color.White;
            this.Sdate.Location = new Point(65, 6);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(121, 29);
            this.Sdate.TabIndex = 466;
            this.Sdate.Tag = "";
            this.Sdate.UseVisualStyleBackColor = false;
            this.Sdate.Click += new EventHandler(this.Sdate_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(773, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(25, 22);
            this.Cls.TabIndex = 372;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(317, 3);
            this.Head.Name = "Head";
            this.Head.Size = new Size(145, 20);
            this.Head.TabIndex = 371;
            this.Head.Tag = "تقرير تنظيف";
            this.Head.Text = "Clean Report";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // CleanRep
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "CleanRep";
            this.Text = "CleanRep";
            this.Cap.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.Chop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
