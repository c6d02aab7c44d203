/*
 * Edits one payroll settings record and a table of tax slices, both stored in the database through
 * DataAccess. The constructor builds the controls and applies right-to-left layout and Arabic grid
 * headers when App.Lang is 0. It then loads the theme, adds the two grid columns, and fills the
 * text boxes and grid from the payroll and tax tables. Saving deletes the contents of both tables
 * and inserts the current values again, so the screen replaces what was stored instead of merging
 * with it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    public class payroll : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Panel Capx;
        private TextBox s1s;
        private Label label1;
        private TextBox s1e;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox hpm;
        private Label label5;
        private TextBox day;
        private Panel panel1;
        private TextBox pdi;
        private Label label8;
        private TextBox pfi;
        private Label label9;
        private TextBox cdi;
        private Label label7;
        private TextBox cfi;
        private Label label6;
        private Label label11;
        private Label label10;
        private DataGridView Grid1;
        private Button Save;
        public Label Head;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle altRowStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Capx = new Panel();
            this.label4 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label5 = new Label();
            this.s1s = new TextBox();
            this.s1e = new TextBox();
            this.hpm = new TextBox();
            this.day = new TextBox();
            this.panel1 = new Panel();
            this.label11 = new Label();
            this.label10 = new Label();
            this.pdi = new TextBox();
            this.label8 = new Label();
            this.pfi = new TextBox();
            this.label9 = new Label();
            this.cdi = new TextBox();
            this.label7 = new Label();
            this.cfi = new TextBox();
            this.label6 = new Label();
            this.Grid1 = new DataGridView();
            this.Save = new Button();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.Grid1).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(454, 409);
            this.Cap.TabIndex = 200;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.FlatStyle = FlatStyle.Popup;
            this.Head.Font = new Font("Tahoma", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(143, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(152, 23);
            this.Head.TabIndex = 281;
            this.Head.Tag = "بيانات المرتبات";
            this.Head.Text = "Payroll Data";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(420, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(31, 23);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.label4);
            this.Capx.Controls.Add(this.label1);
            this.Capx.Controls.Add(this.label2);
            this.Capx.Controls.Add(this.label3);
            this.Capx.Controls.Add(this.label5);
            this.Capx.Location = new Point(32, 29);
            this.Capx.Name = "Capx";
            this.Capx.Size = new Size(391, 349);
            this.Capx.TabIndex = 203;
            // 
            // label4
            // 
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(6, 49);
            this.label4.Name = "label4";
            this.label4.Size = new Size(187, 16);
            this.label4.TabIndex = 209;
            this.label4.Tag = "عدد ساعات العمل شهريا";
            this.label4.Text = "Working Hours Per Month";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(120, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(73, 16);
            this.label1.TabIndex = 204;
            this.label1.Tag = "حضور";
            this.label1.Text = "Start";
            // 
            // label2
            // 
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(259, 14);
            this.label2.Name = "label2";
            this.label2.Size = new Size(71, 16);
            this.label2.TabIndex = 206;
            this.label2.Tag = "إنصراف";
            this.label2.Text = "End";
            // 
            // label3
            // 
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(6, 12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(108, 16);
            this.label3.TabIndex = 208;
            this.label3.Tag = "مواعيد العمل";
            this.label3.Text = "Attendance";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(6, 81);
            this.label5.Name = "label5";
            this.label5.Size = new Size(187, 16);
            this.label5.TabIndex = 211;
            this.label5.Tag = "يوم إحتساب الأجور";
            this.label5.Text = "Payroll Extract Day";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // s1s
            // 
            this.s1s.Location = new Point(231, 40);
            this.s1s.Name = "s1s";
            this.s1s.Size = new Size(54, 20);
            this.s1s.TabIndex = 205;
            // 
            // s1e
            // 
            this.s1e.Location = new Point(368, 40);
            this.s1e.Name = "s1e";
            this.s1e.Size = new Size(46, 20);
            this.s1e.TabIndex = 207;
            // 
            // hpm
            // 
            this.hpm.Location = new Point(231, 74);
            this.hpm.Name = "hpm";
            this.hpm.Size = new Size(54, 20);
            this.hpm.TabIndex = 210;
            // 
            // day
            // 
            this.day.Location = new Point(231, 109);
            this.day.Name = "day";
            this.day.Size = new Size(54, 20);
            this.day.TabIndex = 212;
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.pdi);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.pfi);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.cdi);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cfi);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new Point(41, 143);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(372, 65);
            this.panel1.TabIndex = 213;
            // 
            // label11
            // 
            this.label11.BackColor = Color.Transparent;
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(14, 39);
            this.label11.Name = "label11";
            this.label11.Size = new Size(115, 16);
            this.label11.TabIndex = 215;
            this.label11.Tag = "حصة الموظف";
            this.label11.Text = "Employee Share";
            this.label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(14, 15);
            this.label10.Name = "label10";
            this.label10.Size = new Size(115, 16);
            this.label10.TabIndex = 214;
            this.label10.Tag = "حصة الشركة";
            this.label10.Text = "Corporate Share";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pdi
            // 
            this.pdi.Location = new Point(327, 38);
            this.pdi.Name = "pdi";
            this.pdi.Size = new Size(36, 20);
            this.pdi.TabIndex = 213;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(258, 41);
            this.label8.Name = "label8";
            this.label8.Size = new Size(63, 16);
            this.label8.TabIndex = 212;
            this.label8.Tag = "متغير";
            this.label8.Text = "Dynamic";
            // 
            // pfi
            // 
            this.pfi.Location = new Point(218, 38);
            this.pfi.Name = "pfi";
            this.pfi.Size = new Size(36, 20);
            this.pfi.TabIndex = 211;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(149, 41);
            this.label9.Name = "label9";
            this.label9.Size = new Size(63, 16);
            this.label9.TabIndex = 210;
            this.label9.Tag = "ثابت";
            this.label9.Text = "Fixed";
            // 
            // cdi
            // 
            this.cdi.Location = new Point(327, 12);
            this.cdi.Name = "cdi";
            this.cdi.Size = new Size(36, 20);
            this.cdi.TabIndex = 209;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(258, 15);
            this.label7.Name = "label7";
            this.label7.Size = new Size(63, 16);
            this.label7.TabIndex = 208;
            this.label7.Tag = "متغير";
            this.label7.Text = "Dynamic";
            // 
            // cfi
            // 
            this.cfi.Location = new Point(218, 12);
            this.cfi.Name = "cfi";
            this.cfi.Size = new Size(36, 20);
            this.cfi.TabIndex = 207;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(149, 15);
            this.label6.Name = "label6";
            this.label6.Size = new Size(63, 16);
            this.label6.TabIndex = 206;
            this.label6.Tag = "ثابت";
            this.label6.Text = "Fixed";
            // 
            // Grid1
            // 
            altRowStyle.BackColor = Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = altRowStyle;
            this.Grid1.BackgroundColor = Color.Lavender;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = Color.DimGray;
            columnHeaderStyle.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            columnHeaderStyle.ForeColor = Color.White;
            columnHeaderStyle.FormatProvider = new CultureInfo("ar-EG");
            columnHeaderStyle.SelectionBackColor = Color.LightSteelBlue;
            columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.Grid1.ColumnHeadersHeight = 45;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.Lavender;
            cellStyle.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.FormatProvider = new CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = Color.LightSteelBlue;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = cellStyle;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new Point(41, 213);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.DimGray;
            rowHeaderStyle.Font = new Font("Courier New", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.FormatProvider = new CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = Color.LightSteelBlue;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new Size(372, 105);
            this.Grid1.TabIndex = 438;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Save
            // 
            this.Save.BackColor = Color.MidnightBlue;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(331, 324);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 439;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // payroll
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(52, 55, 60);
            this.ClientSize = new Size(454, 409);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.day);
            this.Controls.Add(this.hpm);
            this.Controls.Add(this.s1e);
            this.Controls.Add(this.s1s);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "payroll";
            this.Text = "d";
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.Grid1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

      public payroll()
        { 
            InitializeComponent(); 
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Columns must exist before GetRec adds rows, because DataGridView.Rows.Add on a grid
            // with no columns throws InvalidOperationException.
            ShapGrid();
            GetRec();
        }
       void ShapGrid()
        {
            int rown ;
            if (App.Lang == 0)
            {
                rown = Grid1.Columns.Add("", "القيمة");
                Grid1.Columns[rown].Width = 100;            
                rown = Grid1.Columns.Add("", "الضريبة");
                Grid1.Columns[rown].Width = 100;
            }
            else
            {
                rown = Grid1.Columns.Add("", "Value");
                Grid1.Columns[rown].Width = 100;
                rown = Grid1.Columns.Add("", "Tax");
                Grid1.Columns[rown].Width = 100;

            }
        }
        void GetRec()
        {
            // Entry 0 of each result is skipped here and in the loop below. Only entry 1 of the
            // payroll result is read, so a result with no entry past the first leaves the text
            // boxes unchanged.
            List<List<string>> Rec = DataAccess.ExecQuary("select s1s,s1e,hpm,day,cfi,cdi,pfi,pdi from payroll", App.UserName);
            if (Rec.Count > 1)
            {
                s1s.Text = Rec[1][0];
                s1e.Text = Rec[1][1];
                hpm.Text = Rec[1][2];
                day.Text = Rec[1][3];
                cfi.Text = Rec[1][4];
                cdi.Text = Rec[1][5];
                pfi.Text = Rec[1][6];
                pdi.Text = Rec[1][7];                
            }
            // Rows are added in ser order, but ser is not shown in the grid, because Save_Click
            // rebuilds it from each row's position.
            Rec = DataAccess.ExecQuary("select ser,value,tax from tax order by ser", App.UserName);
            for (int i = 1; i < Rec.Count; i++)
            {
                int rown = Grid1.Rows.Add();
                Grid1.Rows[rown].Cells[0].Value = Rec[i][1];
                Grid1.Rows[rown].Cells[1].Value = Rec[i][2];
            }
        }

        /// <summary>
        /// Turns user text into a numeric literal for the SQL strings built in Save_Click.
        /// NumberStyles.Number accepts a sign, thousands separators and a decimal point, so
        /// "1,250.50" becomes "1250.50". Anything that does not parse, such as "abc" or "", becomes
        /// "0".
        /// </summary>
        static string Num(string text)
        {
            decimal value;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                return value.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            DataAccess.Exec("delete from payroll", App.UserName);
            // Blank fields are set to "0" in the text boxes themselves, so after saving the form
            // shows the value that was stored.
            if (s1s.Text == "") s1s.Text="0";
            if (s1e.Text == "") s1e.Text = "0";
            if (hpm.Text == "") hpm.Text = "0";
            if (day.Text == "") day.Text = "0";
            if (cfi.Text == "") cfi.Text = "0";
            if (cdi.Text == "") cdi.Text = "0";
            if (pfi.Text == "") pfi.Text = "0";
            if (pdi.Text == "") pdi.Text = "0";            
            string st = "insert into payroll(s1s,s1e,hpm,[day],cfi,cdi,pfi,pdi) values("
             + Num(s1s.Text) +
            "," + Num(s1e.Text) +
            "," + Num(hpm.Text) +
            "," + Num(day.Text) +
            "," + Num(cfi.Text) +
            "," + Num(cdi.Text) +
            "," + Num(pfi.Text) +
            "," + Num(pdi.Text) +
             ")";
            DataAccess.Exec(st, App.UserName);
            // The slices are written again in full, as the payroll row is.
            DataAccess.Exec("delete from tax", App.UserName);

            // Count - 1 leaves out the last grid row, which is the empty new-row placeholder the
            // grid keeps while users may add rows. A row with either cell empty is skipped, but
            // ser still comes from the grid position, so skipping the second of three rows stores
            // ser 1 and 3.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                if (Grid1.Rows[i].Cells[0].Value != null & Grid1.Rows[i].Cells[1].Value != null)
                {
                    // The outer check has already ruled out null values, so ToString is only
                    // called on cells that hold a value.
                    if (Grid1.Rows[i].Cells[0].Value.ToString() != "" & Grid1.Rows[i].Cells[1].Value.ToString() != "")
                    {
                        st = "insert into tax(ser,[value],tax) values("
                       + (i + 1) +
                       "," + Num(Grid1.Rows[i].Cells[0].Value.ToString()) +
                       "," + Num(Grid1.Rows[i].Cells[1].Value.ToString()) +
                        ")";
                        DataAccess.Exec(st, App.UserName);
                    }
                }
            }
           
          
            this.Cursor = Cursors.Default;
        }
    
      
 
    }
}
