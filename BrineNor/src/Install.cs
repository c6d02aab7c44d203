/*
 * Lists the rentd rows of the chosen month and lets the user mark each one as paid. Go_Click runs
 * from the constructor and from the Go button. It rebuilds the grid and the total from the
 * database. Save_Click writes the Paid box of every row back as flag 1 or 0 and then calls
 * Go_Click, so the grid shows what was stored. The year in every query is App.TransName parsed as
 * an int, so that name has to be numeric or int.Parse throws.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Loan instalments due in a month (rentd of the year file, written by the loan form): one
    /// row per instalment with the borrower, loan number and amount; ticking Paid and saving
    /// sets its flag to 1 (collected), unticking sets it back to 0.
    /// </summary>
    public class Install : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private ComboBox Cmonth;
        private Button Go;
        private Button Save;
        private DataGridView Grid1;
        private Label Total;
        private System.ComponentModel.IContainer components = null;

        public Install()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            App.FillMonth(Cmonth);
            // The queries use SelectedIndex + 1 as the month number, so the index for the current
            // month is the month minus one. In March, for example, the index is 2.
            Cmonth.SelectedIndex = DateTime.Now.Month - 1;
            Grid1.Columns.Add("", App.Lang == 0 ? "الإسم" : "Name");
            Grid1.Columns.Add("", App.Lang == 0 ? "رقم السلفة" : "Loan");
            Grid1.Columns.Add("", App.Lang == 0 ? "القسط" : "Instalment");
            // The checkbox column sits at index 3. It is the only editable column, because columns
            // 0 to 2 are set read-only below.
            DataGridViewCheckBoxColumn c = new DataGridViewCheckBoxColumn();
            c.HeaderText = App.Lang == 0 ? "مسدد" : "Paid";
            Grid1.Columns.Add(c);
            Grid1.Columns[0].Width = 240;
            Grid1.Columns[0].ReadOnly = true;
            Grid1.Columns[1].ReadOnly = true;
            Grid1.Columns[2].ReadOnly = true;
            // Loads the current month as soon as the form opens.
            Go_Click(this, EventArgs.Empty);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            // The rows and the running total both start empty on every reload, so repeated clicks
            // never add the same rows twice.
            Grid1.Rows.Clear();
            double t = 0;
            List<List<string>> res = DataAccess.ExecQuary("select person,ref,amount,flag from rentd where [month]=? and [year]=? order by person",
                App.TransName, new object[] { Cmonth.SelectedIndex + 1, int.Parse(App.TransName) });
            for (int i = 1; i < res.Count; i++)
            {
                // The row Tag keeps the person serial for Save_Click. Paid is ticked only when the
                // flag text is exactly "1", so "0" or an empty flag shows unticked.
                int r = Grid1.Rows.Add(Item.GetBySerial(res[i][0]).Descx, res[i][1], res[i][2], res[i][3] == "1");
                Grid1.Rows[r].Tag = res[i][0];
                double v;
                // An amount that does not parse is still shown but adds nothing to the total.
                // Amounts of 150 and 200.5 give 350.5, written with App.Format.
                if (double.TryParse(res[i][2], out v)) t += v;
            }
            Total.Text = t.ToString(App.Format);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // EndEdit commits a checkbox that is still being edited, so the click just made is the
            // value read below.
            Grid1.EndEdit();
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                // A cell that was never touched holds null, and true.Equals(null) is false, so
                // that row is written as 0.
                int flag = true.Equals(row.Cells[3].Value) ? 1 : 0;
                // Every row is written whether or not it changed. Each row is matched by the
                // person from its Tag, the loan ref from column 1 and the month and year currently
                // selected.
                DataAccess.Exec("update rentd set flag=? where person=? and ref=? and [month]=? and [year]=?", App.TransName,
                    new object[] { flag, long.Parse(row.Tag.ToString()), long.Parse(row.Cells[1].Value.ToString()), Cmonth.SelectedIndex + 1, int.Parse(App.TransName) });
            }
            // Reloading after the updates shows the stored flags and total again.
            Go_Click(sender, e);
        }

        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Cmonth = new ComboBox();
            Go = new Button();
            Save = new Button();
            Grid1 = new DataGridView();
            Total = new Label();
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Dock = DockStyle.Top;
            Cap.Name = "Cap";
            Cap.Size = new Size(520, 28);
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(160, 4);
            Head.Name = "Head";
            Head.Size = new Size(200, 20);
            Head.Tag = "أقساط";
            Head.Text = "Installments";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(490, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.Text = "x";
            Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(Cls_LinkClicked);
            Cmonth.DropDownStyle = ComboBoxStyle.DropDownList;
            Cmonth.Location = new Point(10, 40);
            Cmonth.Name = "Cmonth";
            Cmonth.Size = new Size(130, 21);
            Go.FlatStyle = FlatStyle.Flat;
            Go.ForeColor = Color.White;
            Go.Location = new Point(150, 36);
            Go.Name = "Go";
            Go.Size = new Size(80, 28);
            Go.Tag = "موافق";
            Go.Text = "Go";
            Go.Click += new EventHandler(Go_Click);
            Save.FlatStyle = FlatStyle.Flat;
            Save.ForeColor = Color.White;
            Save.Location = new Point(236, 36);
            Save.Name = "Save";
            Save.Size = new Size(80, 28);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Grid1.AllowUserToAddRows = false;
            Grid1.AllowUserToDeleteRows = false;
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(10, 72);
            Grid1.Name = "Grid1";
            Grid1.Size = new Size(500, 300);
            Total.BackColor = Color.White;
            Total.BorderStyle = BorderStyle.FixedSingle;
            Total.Location = new Point(390, 380);
            Total.Name = "Total";
            Total.Size = new Size(120, 22);
            Total.TextAlign = ContentAlignment.MiddleCenter;
            BackColor = Color.SlateGray;
            ClientSize = new Size(520, 412);
            Controls.AddRange(new Control[] { Cmonth, Go, Save, Grid1, Total, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "Install";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "أقساط";
            Text = "Installments";
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
