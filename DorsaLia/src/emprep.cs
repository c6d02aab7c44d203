/*
 * A report screen that fills one grid with per-employee salary, vacation, loan or penalty rows.
 * Picking a report type rebuilds only the grid's columns through the matching Shap method.
 * Pressing Go reads the selected unit into Dep, clears the rows and runs the matching Do method,
 * which writes cells by position into those columns. Each Do method therefore depends on the
 * same-index Shap method having run first. Person data is read with App.UserName and transaction
 * data with App.TransName.
 */
namespace DorsaLia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    
    public class emprep : Form {
        #region Variables

        IContainer components = null;

        public ComboBox Cyear;
        public ComboBox Cunit;
        Label label24;
        Panel Cap;
        public Label Head;
        Button Go;
        Button Print;
        /// <summary>
        /// Unit filter set by Go_Click from Cunit. "0" means every unit; any other value is
        /// compared with a person's dep.
        /// </summary>
        public string Dep = "";
        DataGridView Grid1;
        public ComboBox Ctype;
        Label label1;
        LinkLabel Cls;
        Label label2;
        Label label5;
        Label label4;
        DateTimePicker Edate;
        DateTimePicker Sdate;

        #endregion

        #region Init

        public emprep()
        {
            InitializeComponent();
            // Lang 0 is the Arabic layout, so the form is mirrored right-to-left and the Arabic
            // item texts below are used.
            if (App.Lang == 0) App.Rtl(this);
            // Fills the unit list whose selection Go_Click later copies into Dep.
            DataBase.FillType(Cunit, "27");
            App.LoadTheme(this);
            // Adds 30 years, 2000 through 2029, because the upper bound is excluded.
            for (int i = 2000; i < 2030; i++) Cyear.Items.Add(i.ToString());
            if (App.Lang == 0) 
            { 
                Ctype.Items.Add("موظفين"); 
                Ctype.Items.Add("أجازات"); 
                Ctype.Items.Add("سلف"); 
                Ctype.Items.Add("جزاءات"); 
                Ctype.Items.Add("تقييم"); 
            }
            else 
            { 
                Ctype.Items.Add("Employee");
                Ctype.Items.Add("Vacations");
                Ctype.Items.Add("Loans");
                Ctype.Items.Add("Penalities");
                Ctype.Items.Add("Evaluation"); 
            }
            // The SelectedIndexChanged handler is already wired by InitializeComponent, so moving
            // from -1 to 0 runs it and builds the employee columns before the first Go. This must
            // stay after the items are added.
            Ctype.SelectedIndex = 0;
            Payroll.Init();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. Labels and buttons keep their English text in Text and
        /// the Arabic text in Tag. Cap is added to the form last, so it sits behind the inputs and
        /// the grid that were added before it.
        /// </summary>
        void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cyear = new System.Windows.Forms.ComboBox();
            this.Cunit = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Go = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cyear
            // 
            this.Cyear.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cyear.FormattingEnabled = true;
            this.Cyear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cyear.Location = new System.Drawing.Point(321, 65);
            this.Cyear.Name = "Cyear";
            this.Cyear.Size = new System.Drawing.Size(76, 21);
            this.Cyear.TabIndex = 571;
            // 
            // Cunit
            // 
            this.Cunit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cunit.FormattingEnabled = true;
            this.Cunit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cunit.Location = new System.Drawing.Point(210, 38);
            this.Cunit.Name = "Cunit";
            this.Cunit.Size = new System.Drawing.Size(187, 21);
            this.Cunit.TabIndex = 570;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(35, 39);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(169, 16);
            this.label24.TabIndex = 569;
            this.label24.Tag = "الوحدة الوظيفية";
            this.label24.Text = "Organizational Unit";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(29, 102);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(763, 375);
            this.Grid1.TabIndex = 564;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.label5);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.label24);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(821, 504);
            this.Cap.TabIndex = 565;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(791, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(28, 24);
            this.Cls.TabIndex = 283;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(342, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(127, 22);
            this.Head.TabIndex = 282;
            this.Head.Tag = "تقرير موظفين";
            this.Head.Text = "Employee Report";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(623, 36);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 563;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(709, 36);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 562;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.Location = new System.Drawing.Point(115, 66);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(99, 21);
            this.Ctype.TabIndex = 573;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(37, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 572;
            this.label1.Tag = "النوع";
            this.label1.Text = "Type";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(243, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 574;
            this.label2.Tag = "السنة";
            this.label2.Text = "Year";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(404, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 18);
            this.label5.TabIndex = 578;
            this.label5.Tag = "إلي";
            this.label5.Text = "To";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(403, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 18);
            this.label4.TabIndex = 577;
            this.label4.Tag = "من";
            this.label4.Text = "From";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(468, 65);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(133, 20);
            this.Edate.TabIndex = 576;
            // 
            // Sdate
            // 
            this.Sdate.Location = new System.Drawing.Point(468, 39);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(133, 20);
            this.Sdate.TabIndex = 575;
            // 
            // emprep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(821, 504);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.Cunit);
            this.Controls.Add(this.Cyear);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "emprep";
            this.Text = "emprep";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Penalities
        /// <summary>
        /// Adds the six penalty columns in the order DoPen fills cells 0 to 5: code, name, ref,
        /// date, value, type.
        /// </summary>
        void ShapPen()
        {
            int i; 
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "كود"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "إسم"); Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", "رقم"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "تاريخ"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "قيمة"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "نوع"); Grid1.Columns[i].Width = 70;
            }
            else
            {
                i = Grid1.Columns.Add("", "Code"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Name"); Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", "Ref"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Date"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Value"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Type"); Grid1.Columns[i].Width = 70;
            }
        }
        /// <summary>
        /// Lists penalties dated from Sdate to Edate inclusive. Each penalty's person is looked up
        /// to get the code and name and to apply the unit filter in code, because the penalty query
        /// itself has no unit condition.
        /// </summary>
        public void DoPen()
        {
            var ma = DataAccess.ExecQuary("select person,ref,date,value,type from penalty where date>="+App.PrepDate(Sdate.Value)+
                    " and date<="+App.PrepDate(Edate.Value), App.TransName);

            // Reading starts at index 1, matching GetBySerial, which treats a result with only one
            // entry as no match.
            for (int i = 1; i < ma.Count; i++)
            {
                // Runs one person query per penalty. When no person matches, the Item keeps
                // whatever fields GetBySerial left unset.
                Item itm = GetBySerial(ma[i][0]);
                int o = 0;
                if (Dep != "0")
                {
                    // Item.Type holds the person's dep (see GetBySerial), so a value of 1 for o
                    // drops this record when a specific unit is chosen.
                    if (Dep != itm.Type) o = 1;
                }
                if (o == 0)
                {
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Cells[0].Value = itm.Ref;
                    Grid1.Rows[j].Cells[1].Value = itm.Descx;
                    Grid1.Rows[j].Cells[2].Value = ma[i][1];
                    Grid1.Rows[j].Cells[3].Value = ma[i][2];
                    Grid1.Rows[j].Cells[4].Value = ma[i][3];
                    // A stored type of "0" is shown as a day penalty. Any other value is shown as
                    // a money penalty.
                    if(ma[i][4]=="0")
                    { if (App.Lang == 0) Grid1.Rows[j].Cells[5].Value = "يوم"; else Grid1.Rows[j].Cells[5].Value = "Day"; }
                    else
                    { if (App.Lang == 0) Grid1.Rows[j].Cells[5].Value = "مبلغ"; else Grid1.Rows[j].Cells[5].Value = "Mony"; }
                }
            }
        }
        #endregion

        #region Loans
        /// <summary>
        /// Adds seven loan columns in the order DoLoan fills cells 0 to 6. The last two are the
        /// paid amount and the remainder.
        /// </summary>
        void ShapLoan()
        {
            int i; 
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "كود"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "إسم"); Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", "رقم"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "تاريخ"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "قيمة"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "مسدد"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "متبقي"); Grid1.Columns[i].Width = 70;
            }
            else
            {
                i = Grid1.Columns.Add("", "Code"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "NAme"); Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", "Ref"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Date"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Value"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Paid"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Pind"); Grid1.Columns[i].Width = 70;
            }
        }
        /// <summary>
        /// Lists loans dated from Sdate to Edate inclusive, filtered by unit per record as in
        /// DoPen. For each loan it also sums the flagged repayment lines.
        /// </summary>
        public void DoLoan()
        {
            var ma = DataAccess.ExecQuary("select person,ref,date,amount from rent where date>="+App.PrepDate(Sdate.Value)+
                    " and date<="+App.PrepDate(Edate.Value), App.TransName);

            for (int i = 1; i < ma.Count; i++)
            {
                Item itm = GetBySerial(ma[i][0]);
                int o = 0;
                if (Dep != "0")
                {
                    if (Dep != itm.Type) o = 1;
                }
                if (o == 0)
                {
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Cells[0].Value = itm.Ref;
                    Grid1.Rows[j].Cells[1].Value = itm.Descx;
                    Grid1.Rows[j].Cells[2].Value = ma[i][1];
                    Grid1.Rows[j].Cells[3].Value = ma[i][2];
                    Grid1.Rows[j].Cells[4].Value = ma[i][3];
                    double va=double.Parse(ma[i][3]);
                    // Sums the rentd lines with flag=1 whose ref equals this loan's ref. That sum
                    // becomes the paid amount.
                    string bval = DataAccess.ExecVal("select sum(amount) from rentd where flag=1 and ref="+ma[i][1], App.TransName);
                    double bl = 0;
                    // An empty or "0" sum leaves bl at 0, so the remainder equals the full amount.
                    // For example, an amount of 1000 with repayments of 250 shows Paid 250 and a
                    // remainder of 750.
                    if (bval != "" & bval != "0") bl = double.Parse(bval);
                    Grid1.Rows[j].Cells[5].Value = bl.ToString(App.Format);
                    Grid1.Rows[j].Cells[6].Value = (va-bl).ToString(App.Format);
                }
            }
        }
        #endregion

        #region Employee
        /// <summary>
        /// Adds nine columns: ref, name, six salary figures, and total vacation days.
        /// </summary>
        void ShapEmp()
        {
            int i; 
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "رقم"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "إسم"); Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", "المرتب"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "الزيادات"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "البدلات"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "الإستقطاعات"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "الجزاءات"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "السلف"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "الأجازات"); Grid1.Columns[i].Width = 70;
            }
            else
            {
                i = Grid1.Columns.Add("", "Ref"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Name"); Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", "Salary"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Increases"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Allowances"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Deductions"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Penalities"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Loans"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Vactions"); Grid1.Columns[i].Width = 70;
            }
        }
        /// <summary>
        /// Lists employees with salary figures for the current clock month and year, not the Sdate
        /// to Edate range. Unlike loans and penalties, the unit filter is applied in the person
        /// query.
        /// </summary>
        public void DoEmp()
        {
            List<List<string>> ma = new List<List<string>>();
            if (Dep == "0") ma = DataAccess.ExecQuary("select serial,code,descx from person", App.UserName);
            else ma = DataAccess.ExecQuary("select serial,code,descx from person where dep=" + Dep, App.UserName);

            for (int i = 1; i < ma.Count; i++)
            {
                int j = Grid1.Rows.Add();
                // The row Tag keeps the person's serial, while cell 0 shows the code.
                Grid1.Rows[j].Tag = ma[i][0];
                Grid1.Rows[j].Cells[0].Value = ma[i][1];
                Grid1.Rows[j].Cells[1].Value = ma[i][2];
                // Month and year come from DateTime.Now, so the figures change with the day the
                // report is run.
                Salary s = new Salary(ma[i][0], DateTime.Now.Month.ToString(), DateTime.Now.Year.ToString(),0,0);
                Grid1.Rows[j].Cells[2].Value = s.Basic.ToString(App.Format);
                Grid1.Rows[j].Cells[3].Value = s.Adds.ToString(App.Format);
                Grid1.Rows[j].Cells[4].Value = s.AllowValue.ToString(App.Format);
                Grid1.Rows[j].Cells[5].Value = s.DeductValue.ToString(App.Format);
                Grid1.Rows[j].Cells[6].Value = s.Penality.ToString(App.Format);
                Grid1.Rows[j].Cells[7].Value = s.Loan.ToString(App.Format);
                // Vacation days are summed over all of the person's vac records with no date
                // bound. The raw string is stored unformatted.
                Grid1.Rows[j].Cells[8].Value = DataAccess.ExecVal("select sum(days) from vac where person="+ma[i][0], App.TransName);
            }
        }
        #endregion

        #region Vacations
        /// <summary>
        /// Adds five fixed columns followed by one 50-wide column per month. The month columns are
        /// headed "1" through "12" and sit at indices 5 to 16.
        /// </summary>
        void ShapVac()
        {
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "رقم"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "إسم"); Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", "الأجازة"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "مستهلك"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "متبقي"); Grid1.Columns[i].Width = 70;
                for (int m = 1; m <= 12; m++)
                { i = Grid1.Columns.Add("", m.ToString()); Grid1.Columns[i].Width = 50; }
            }
            else
            {
                i = Grid1.Columns.Add("", "Ref"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Name"); Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", "Vacation"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Consumed"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Pending"); Grid1.Columns[i].Width = 70;
                for (int m = 1; m <= 12; m++)
                { i = Grid1.Columns.Add("", m.ToString()); Grid1.Columns[i].Width = 50; }
            }
        }
        /// <summary>
        /// For each employee in the unit, shows entitlement, days consumed, the remainder, and days
        /// per start month. That makes 1 + 12 vac queries plus one insure query per person.
        /// </summary>
        void DoVac()
        {
            List<List<string>> ma = new List<List<string>>();
            if (Dep == "0") ma = DataAccess.ExecQuary("select serial,code,descx from person", App.UserName);
            else ma = DataAccess.ExecQuary("select serial,code,descx from person where dep=" + Dep, App.UserName);
            for (int i = 1; i < ma.Count; i++)
            {
                int j = Grid1.Rows.Add();
                Grid1.Rows[j].Tag = ma[i][0];
                Grid1.Rows[j].Cells[0].Value = ma[i][1];
                Grid1.Rows[j].Cells[1].Value = ma[i][2];
                // Entitlement is vac plus vacx from the insure record whose serial is the person's
                // serial. An empty or "0" result is treated as 0.
                string bval = DataAccess.ExecVal("select vac+vacx from insure where serial=" + ma[i][0], App.UserName);
                int vac = 0;
                if (bval != "" & bval != "0") vac = int.Parse(bval);

                Grid1.Rows[j].Cells[2].Value = vac.ToString();
                // Consumed days are totalled over all of the person's vac records, independent of
                // Sdate, Edate and the year combo.
                bval = DataAccess.ExecVal("select sum(days) from vac where person=" + ma[i][0], App.TransName);
                int consumed = 0;
                if (bval != "" & bval != "0") consumed = int.Parse(bval);
                Grid1.Rows[j].Cells[3].Value = consumed.ToString();
                // Pending is filled only when there is an entitlement. For example, 21 entitled
                // with 5 consumed shows 16, while 0 entitled leaves Pending blank even if days
                // were taken.
                if (vac != 0)
                {
                    Grid1.Rows[j].Cells[4].Value = (vac - consumed).ToString();
                }
                // Month m goes into column m + 4 because columns 0 to 4 are ref, name, vacation,
                // consumed and pending. Each vacation counts in the month of its start date, whatever
                // its year. Empty months stay blank.
                for (int m = 1; m <= 12; m++)
                {
                    Grid1.Rows[j].Cells[m + 4].Value = DataAccess.ExecVal("select sum(days) from vac where person=" + ma[i][0] + " and month(sdate)=" + m.ToString(), App.TransName);
                }
            }
        }
        #endregion

        /// <summary>
        /// Clears the columns before adding new ones, so a second selection does not append to the
        /// previous layout. The case indices must match those in Go_Click.
        /// </summary>
        void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1.Columns.Clear();
            switch (Ctype.SelectedIndex)
            {
                case 0: 
                    ShapEmp();
                    break;
                case 1:
                    ShapVac();
                    break;
                case 2:
                    ShapLoan();
                    break;
                case 3:
                    ShapPen();
                    break;
            }
        }
        /// <summary>
        /// Looks up a person by serial. Ref gets the code, Descx the name, Type the dep and Way the
        /// job. If the query returns one entry or none, the new Item is returned without these
        /// assignments.
        /// </summary>
        Item GetBySerial(string ser)
        {
            Item itm = new Item();
            var ma = DataAccess.ExecQuary("select code,descx,dep,job from person where serial=" + ser, App.UserName);
            if (ma.Count > 1)
            {
                itm.Serial = ser;
                itm.Ref = ma[1][0];
                itm.Descx = ma[1][1];
                itm.Type = ma[1][2];
                itm.Way = ma[1][3];
            }
            return itm;
        }

        /// <summary>
        /// Reads the unit fresh on each click and clears only the rows. The columns built for the
        /// current type stay, and the matching Do method fills them.
        /// </summary>
        void Go_Click(object sender, EventArgs e)
        {
            // Dep is concatenated straight into the SQL of DoEmp and DoVac, and compared as text
            // with a person's dep in DoPen and DoLoan.
            Dep = DataBase.GetComboSelection(Cunit);
            Grid1.Rows.Clear();
            switch (Ctype.SelectedIndex)
            {
                case 0:
                    DoEmp();
                    break;
                case 1:
                    DoVac();
                    break;
                case 2:
                    DoLoan();
                    break;
                case 3:
                    DoPen();
                    break;
            }
        }
    }
}
