/*
 * Lists salary slips in a read-only grid for one unit and month. The constructor stores the Att
 * and Ign flags, fills the unit, month and year pickers, and calls Payroll.Init before Go reads
 * its lists. Go queries the employees and builds one Salary per employee. It writes a bold heading
 * row for each employee, followed by one row per pay item. Excel exports whatever the grid
 * currently shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Salary slips (salrep's Slips button): one slip per employee of the chosen unit and month,
    /// computed by Payroll's Salary with the same Att/Ign flags as the sheet it was opened from.
    /// </summary>
    public class payslip : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox Cunit;
        private ComboBox Cmonth;
        private ComboBox Cyear;
        private Button Go;
        private Button Excel;
        private DataGridView grid1;
        private IContainer components = null;
        private int Att;
        private int Ign;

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
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            Cunit = new ComboBox();
            Cmonth = new ComboBox();
            Cyear = new ComboBox();
            Go = new Button();
            Excel = new Button();
            grid1 = new DataGridView();
            Cap.SuspendLayout();
            ((ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.Location = new Point(250, 4);
            Head.Name = "Head";
            Head.Size = new Size(220, 20);
            Head.Tag = "مفردات المرتب";
            Head.Text = "Pay Slips";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(690, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(15, 38);
            label1.Name = "label1";
            label1.Size = new Size(60, 18);
            label1.Tag = "الإدارة";
            label1.Text = "Unit";
            Cunit.DropDownStyle = ComboBoxStyle.DropDownList;
            Cunit.Location = new Point(80, 36);
            Cunit.Name = "Cunit";
            Cunit.Size = new Size(180, 21);
            Cunit.TabIndex = 0;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(270, 38);
            label2.Name = "label2";
            label2.Size = new Size(50, 18);
            label2.Tag = "الشهر";
            label2.Text = "Month";
            Cmonth.DropDownStyle = ComboBoxStyle.DropDownList;
            Cmonth.Location = new Point(325, 36);
            Cmonth.Name = "Cmonth";
            Cmonth.Size = new Size(110, 21);
            Cmonth.TabIndex = 1;
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(445, 38);
            label3.Name = "label3";
            label3.Size = new Size(45, 18);
            label3.Tag = "السنة";
            label3.Text = "Year";
            Cyear.Location = new Point(495, 36);
            Cyear.Name = "Cyear";
            Cyear.Size = new Size(70, 21);
            Cyear.TabIndex = 2;
            Go.FlatStyle = FlatStyle.Flat;
            Go.Location = new Point(575, 30);
            Go.Name = "Go";
            Go.Size = new Size(65, 34);
            Go.TabIndex = 3;
            Go.Tag = "عرض";
            Go.Text = "Show";
            Go.Click += new EventHandler(Go_Click);
            Excel.FlatStyle = FlatStyle.Flat;
            Excel.Location = new Point(645, 30);
            Excel.Name = "Excel";
            Excel.Size = new Size(65, 34);
            Excel.TabIndex = 4;
            Excel.Tag = "إكسل";
            Excel.Text = "Excel";
            Excel.Click += new EventHandler(Excel_Click);
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.Location = new Point(15, 72);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.Size = new Size(695, 470);
            grid1.TabIndex = 5;
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(Cunit);
            Cap.Controls.Add(label2);
            Cap.Controls.Add(Cmonth);
            Cap.Controls.Add(label3);
            Cap.Controls.Add(Cyear);
            Cap.Controls.Add(Go);
            Cap.Controls.Add(Excel);
            Cap.Controls.Add(grid1);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(725, 555);
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.Black;
            ClientSize = new Size(725, 555);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "payslip";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "مفردات المرتب";
            Text = "Pay Slips";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public payslip(int att, int ign)
        {
            // The flags are stored before anything else and passed unchanged to every Salary that
            // Go builds.
            Att = att;
            Ign = ign;
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cunit, "27");
            App.FillMonth(Cmonth);
            // SelectedIndex is zero-based, so March selects index 2.
            Cmonth.SelectedIndex = DateTime.Now.Month - 1;
            // Offers the years 2000 to 2029, but Cyear is not a drop-down list, so a typed year is
            // passed to Salary as text.
            for (int i = 2000; i < 2030; i++) Cyear.Items.Add(i.ToString());
            Cyear.Text = DateTime.Now.Year.ToString();
            // Go reads Payroll.Allows and Payroll.Deds, so they must be loaded before then.
            Payroll.Init();
            if (App.Lang == 0)
            {
                grid1.Columns.Add("", "الموظف");
                grid1.Columns.Add("", "البند");
                grid1.Columns.Add("", "القيمة");
            }
            else
            {
                grid1.Columns.Add("", "Employee");
                grid1.Columns.Add("", "Item");
                grid1.Columns.Add("", "Value");
            }
            grid1.Columns[0].Width = 250;
            grid1.Columns[1].Width = 250;
            grid1.Columns[2].Width = 120;
        }

        /// <summary>
        /// Adds one row with the value formatted in App.Format.
        /// </summary>
        private void Line(string emp, string item, double val)
        {
            int k = grid1.Rows.Add();
            grid1.Rows[k].Cells[0].Value = emp;
            grid1.Rows[k].Cells[1].Value = item;
            grid1.Rows[k].Cells[2].Value = val.ToString(App.Format);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            grid1.Rows.Clear();
            List<List<string>> res;
            // The selected unit's value must parse as a long; with no unit selected, every person
            // is listed.
            if (Cunit.SelectedIndex != -1)
                res = DataAccess.ExecQuary("select serial,code,descx from person where dep=?", App.UserName,
                    new object[] { long.Parse(DataBase.GetComboSelection(Cunit)) });
            else
                res = DataAccess.ExecQuary("select serial,code,descx from person", App.UserName);
            bool ar = App.Lang == 0;
            // The loop starts at 1, so the first row returned by ExecQuary is never treated as an
            // employee.
            for (int i = 1; i < res.Count; i++)
            {
                // The month is passed 1-based; for example, index 2 becomes "3".
                Salary p = new Salary(res[i][0], (Cmonth.SelectedIndex + 1).ToString(), Cyear.Text, Att, Ign);
                string emp = res[i][1] + " " + res[i][2];
                int h = grid1.Rows.Add();
                grid1.Rows[h].Cells[0].Value = emp;
                // The heading row holds the employee and the month and year text, with no value.
                grid1.Rows[h].Cells[1].Value = Cmonth.Text + " " + Cyear.Text;
                grid1.Rows[h].DefaultCellStyle.Font = new Font(grid1.Font, FontStyle.Bold);
                Line(emp, ar ? "المرتب" : "Salary", p.Basic);
                // The allowance and deduction loops stop at the shorter list, and names are paired
                // with amounts by position.
                for (int r = 0; r < p.Allows.Count && r < Payroll.Allows.Count; r++)
                    Line(emp, Payroll.Allows[r].Descx, p.Allows[r]);
                for (int r = 0; r < p.Deducts.Count && r < Payroll.Deds.Count; r++)
                    Line(emp, Payroll.Deds[r].Descx, p.Deducts[r]);
                Line(emp, ar ? "تأمين شركة" : "Comp. Insurance", p.Cinsure);
                Line(emp, ar ? "إجمالي" : "Total", p.Total);
                Line(emp, ar ? "تأمين موظف" : "Emp. Insurance", p.Einsure);
                Line(emp, ar ? "ضرائب" : "Tax", p.Tax);
                Line(emp, ar ? "جزاء" : "Penality", p.Penality);
                Line(emp, ar ? "غياب" : "Absence", p.Absval);
                Line(emp, ar ? "سلف" : "Loan", p.Loan);
                Line(emp, ar ? "إضافي" : "Overtime", p.OverTime);
                Line(emp, ar ? "صافي" : "Net Salary", p.Net);
            }
            Cursor = Cursors.Default;
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            // Exports the grid as shown, so Go must run first for it to contain slips.
            App.ShowExcel(grid1);
        }
    }
}
