/*
 * Windows form for recording students' course subscriptions. The constructor loads every course
 * from pcourses into the combo box. Choosing a course shows its fees, dates and instructor and
 * lists its subscriptions with a summed amount. Student and payer codes, typed or picked, are
 * resolved to enterprise serials held in the text boxes' Tag, and Save writes these along with the
 * course and fees. Saving deletes any row with the same reference and Id before inserting, so it
 * both creates and overwrites records. Double-clicking a grid row loads that row back for editing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    public class Subscribe : Form
    {
        private Panel Cap;
        private Panel panel1;
        private Label label1;
        private TextBox Reference;
        private Label label12;
        private Label label2;
        private TextBox Sdescription;
        private TextBox Scode;
        private Button Snew;
        private Button Ssearch;
        private ComboBox Ccourses;
        private Label label3;
        private DateTimePicker Edate;
        private Label Sdate;
        private Label label4;
        private Button Delete;
        private Button Save;
        public Label Head;
        private Button Newx;
        private Label Total;
        private Label label5;
        private Label Fees;
        private Label label7;
        private TextBox Pdescription;
        private TextBox Pcode;
        private Label label6;
        private Panel panel2;
        private Button New;
        private Button Search;
        private LinkLabel Cls;
        private Label Teacher;
        private Label label9;
        private Label End;
        private Label label10;
        private DataGridView grid1;
        
        private IContainer components = null;
        /// <summary>
        /// Every subscribe row read, written or deleted here is keyed by its reference together
        /// with this Id.
        /// </summary>
        public String Id = "0";

        #region Windows Form Designer generated code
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
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.panel1 = new Panel();
            this.End = new Label();
            this.label10 = new Label();
            this.Teacher = new Label();
            this.label9 = new Label();
            this.panel2 = new Panel();
            this.New = new Button();
            this.Search = new Button();
            this.Pdescription = new TextBox();
            this.Pcode = new TextBox();
            this.label6 = new Label();
            this.Fees = new Label();
            this.label7 = new Label();
            this.Total = new Label();
            this.label5 = new Label();
            this.Newx = new Button();
            this.Delete = new Button();
            this.Save = new Button();
            this.Sdate = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.Edate = new DateTimePicker();
            this.Ccourses = new ComboBox();
            this.Snew = new Button();
            this.Ssearch = new Button();
            this.Sdescription = new TextBox();
            this.Scode = new TextBox();
            this.label2 = new Label();
            this.Reference = new TextBox();
            this.label12 = new Label();
            this.label1 = new Label();
            this.grid1 = new DataGridView();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.grid1).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(919, 484);
            this.Cap.TabIndex = 0;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(892, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(24, 19);
            this.Cls.TabIndex = 454;
            this.Cls.TabStop = true;
            this.Cls.Text = "X";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.FlatStyle = FlatStyle.Flat;
            this.Head.Font = new Font("Simplified Arabic", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = Color.White;
            this.Head.ImageAlign = ContentAlignment.MiddleRight;
            this.Head.Location = new Point(359, 0);
            this.Head.Name = "Head";
            this.Head.Size = new Size(139, 20);
            this.Head.TabIndex = 453;
            this.Head.Tag = "الإشتراكات";
            this.Head.Text = "Subscribtions";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grid1);
            this.panel1.Controls.Add(this.End);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.Teacher);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.Fees);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Total);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Newx);
            this.panel1.Controls.Add(this.Delete);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.Sdate);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.Ccourses);
            this.panel1.Controls.Add(this.Snew);
            this.panel1.Controls.Add(this.Ssearch);
            this.panel1.Controls.Add(this.Sdescription);
            this.panel1.Controls.Add(this.Scode);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Reference);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(33, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(860, 429);
            this.panel1.TabIndex = 452;
            // 
            // End
            // 
            this.End.BackColor = Color.White;
            this.End.BorderStyle = BorderStyle.FixedSingle;
            this.End.Location = new Point(110, 155);
            this.End.Name = "End";
            this.End.Size = new Size(130, 26);
            this.End.TabIndex = 634;
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(9, 159);
            this.label10.Name = "label10";
            this.label10.Size = new Size(82, 20);
            this.label10.TabIndex = 633;
            this.label10.Tag = "نهاية";
            this.label10.Text = "End";
            // 
            // Teacher
            // 
            this.Teacher.BackColor = Color.White;
            this.Teacher.BorderStyle = BorderStyle.FixedSingle;
            this.Teacher.Location = new Point(111, 236);
            this.Teacher.Name = "Teacher";
            this.Teacher.Size = new Size(234, 26);
            this.Teacher.TabIndex = 632;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(10, 240);
            this.label9.Name = "label9";
            this.label9.Size = new Size(95, 20);
            this.label9.TabIndex = 631;
            this.label9.Tag = "المدرس";
            this.label9.Text = "Instructor";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.New);
            this.panel2.Controls.Add(this.Search);
            this.panel2.Controls.Add(this.Pdescription);
            this.panel2.Controls.Add(this.Pcode);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Location = new Point(7, 268);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(349, 71);
            this.panel2.TabIndex = 630;
            // 
            // New
            // 
            this.New.BackColor = Color.DimGray;
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(271, 15);
            this.New.Name = "New";
            this.New.Size = new Size(68, 27);
            this.New.TabIndex = 629;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Search
            // 
            this.Search.BackColor = Color.DimGray;
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(198, 15);
            this.Search.Name = "Search";
            this.Search.Size = new Size(68, 27);
            this.Search.TabIndex = 628;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // Pdescription
            // 
            this.Pdescription.Location = new Point(105, 45);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new Size(235, 20);
            this.Pdescription.TabIndex = 627;
            // 
            // Pcode
            // 
            this.Pcode.Location = new Point(105, 19);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new Size(81, 20);
            this.Pcode.TabIndex = 626;
            this.Pcode.TextChanged += new EventHandler(this.Pcode_TextChanged);
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(4, 19);
            this.label6.Name = "label6";
            this.label6.Size = new Size(82, 20);
            this.label6.TabIndex = 625;
            this.label6.Tag = "العميل";
            this.label6.Text = "Client";
            // 
            // Fees
            // 
            this.Fees.BackColor = Color.White;
            this.Fees.BorderStyle = BorderStyle.FixedSingle;
            this.Fees.Location = new Point(110, 181);
            this.Fees.Name = "Fees";
            this.Fees.Size = new Size(130, 26);
            this.Fees.TabIndex = 624;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(9, 185);
            this.label7.Name = "label7";
            this.label7.Size = new Size(82, 20);
            this.label7.TabIndex = 623;
            this.label7.Tag = "القيمة";
            this.label7.Text = "Fees";
            // 
            // Total
            // 
            this.Total.BackColor = Color.White;
            this.Total.BorderStyle = BorderStyle.FixedSingle;
            this.Total.Cursor = Cursors.Default;
            this.Total.Location = new Point(746, 392);
            this.Total.Name = "Total";
            this.Total.Size = new Size(106, 19);
            this.Total.TabIndex = 622;
            this.Total.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(648, 392);
            this.label5.Name = "label5";
            this.label5.Size = new Size(89, 20);
            this.label5.TabIndex = 621;
            this.label5.Tag = "إجمالي";
            this.label5.Text = "Total";
            // 
            // Newx
            // 
            this.Newx.BackColor = Color.SlateGray;
            this.Newx.BackgroundImageLayout = ImageLayout.Stretch;
            this.Newx.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Newx.FlatStyle = FlatStyle.Flat;
            this.Newx.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Newx.ForeColor = Color.White;
            this.Newx.Location = new Point(92, 343);
            this.Newx.Name = "Newx";
            this.Newx.Size = new Size(83, 46);
            this.Newx.TabIndex = 620;
            this.Newx.Tag = "جديد";
            this.Newx.Text = "New";
            this.Newx.UseVisualStyleBackColor = false;
            this.Newx.Click += new EventHandler(this.Newx_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.SlateGray;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(270, 343);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 619;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.SlateGray;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(181, 343);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 618;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Sdate
            // 
            this.Sdate.BackColor = Color.White;
            this.Sdate.BorderStyle = BorderStyle.FixedSingle;
            this.Sdate.Location = new Point(110, 129);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(130, 26);
            this.Sdate.TabIndex = 480;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(9, 133);
            this.label4.Name = "label4";
            this.label4.Size = new Size(82, 20);
            this.label4.TabIndex = 479;
            this.label4.Tag = "البدء";
            this.label4.Text = "Start";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(9, 211);
            this.label3.Name = "label3";
            this.label3.Size = new Size(82, 20);
            this.label3.TabIndex = 478;
            this.label3.Tag = "تاريخ";
            this.label3.Text = "Entry";
            // 
            // Edate
            // 
            this.Edate.Location = new Point(111, 211);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(129, 20);
            this.Edate.TabIndex = 477;
            // 
            // Ccourses
            // 
            this.Ccourses.FormattingEnabled = true;
            this.Ccourses.Location = new Point(474, 7);
            this.Ccourses.Name = "Ccourses";
            this.Ccourses.Size = new Size(378, 21);
            this.Ccourses.TabIndex = 475;
            this.Ccourses.SelectedIndexChanged += new EventHandler(this.Ccourses_SelectedIndexChanged);
            // 
            // Snew
            // 
            this.Snew.BackColor = Color.DimGray;
            this.Snew.BackgroundImageLayout = ImageLayout.Stretch;
            this.Snew.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Snew.FlatStyle = FlatStyle.Flat;
            this.Snew.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Snew.ForeColor = Color.White;
            this.Snew.Location = new Point(273, 67);
            this.Snew.Name = "Snew";
            this.Snew.Size = new Size(68, 27);
            this.Snew.TabIndex = 473;
            this.Snew.Tag = "جديد";
            this.Snew.Text = "New";
            this.Snew.UseVisualStyleBackColor = false;
            this.Snew.Click += new EventHandler(this.Snew_Click);
            // 
            // Ssearch
            // 
            this.Ssearch.BackColor = Color.DimGray;
            this.Ssearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Ssearch.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Ssearch.FlatStyle = FlatStyle.Flat;
            this.Ssearch.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Ssearch.ForeColor = Color.White;
            this.Ssearch.Location = new Point(201, 67);
            this.Ssearch.Name = "Ssearch";
            this.Ssearch.Size = new Size(68, 27);
            this.Ssearch.TabIndex = 472;
            this.Ssearch.Tag = "بحث";
            this.Ssearch.Text = "Search";
            this.Ssearch.UseVisualStyleBackColor = false;
            this.Ssearch.Click += new EventHandler(this.Ssearch_Click);
            // 
            // Sdescription
            // 
            this.Sdescription.Location = new Point(110, 97);
            this.Sdescription.Name = "Sdescription";
            this.Sdescription.Size = new Size(235, 20);
            this.Sdescription.TabIndex = 471;
            // 
            // Scode
            // 
            this.Scode.Location = new Point(110, 71);
            this.Scode.Name = "Scode";
            this.Scode.Size = new Size(81, 20);
            this.Scode.TabIndex = 470;
            this.Scode.TextChanged += new EventHandler(this.Scode_TextChanged);
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(9, 71);
            this.label2.Name = "label2";
            this.label2.Size = new Size(82, 20);
            this.label2.TabIndex = 469;
            this.label2.Tag = "الطالب";
            this.label2.Text = "Student";
            // 
            // Reference
            // 
            this.Reference.Location = new Point(110, 37);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(81, 20);
            this.Reference.TabIndex = 468;
            // 
            // label12
            // 
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.Navy;
            this.label12.Location = new Point(9, 37);
            this.label12.Name = "label12";
            this.label12.Size = new Size(82, 20);
            this.label12.TabIndex = 467;
            this.label12.Tag = "رقم";
            this.label12.Text = "Reference";
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(368, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 20);
            this.label1.TabIndex = 449;
            this.label1.Tag = "الدورة";
            this.label1.Text = "Course";
            // 
            // grid1
            // 
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.BackgroundColor = Color.Lavender;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(52, 55, 60);
            headerStyle.Font = new Font("Tahoma", 8F);
            headerStyle.ForeColor = Color.White;
            headerStyle.FormatProvider = new CultureInfo("ar-EG");
            headerStyle.SelectionBackColor = Color.LightSteelBlue;
            headerStyle.SelectionForeColor = Color.Black;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grid1.ColumnHeadersHeight = 40;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.AliceBlue;
            cellStyle.Font = new Font("Tahoma", 8F);
            cellStyle.ForeColor = Color.Black;
            cellStyle.FormatProvider = new CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = Color.Gainsboro;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = cellStyle;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new Point(371, 34);
            this.grid1.Name = "grid1";
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = Color.SlateGray;
            rowHeaderStyle.Font = new Font("Tahoma", 8F);
            rowHeaderStyle.ForeColor = Color.White;
            rowHeaderStyle.FormatProvider = new CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = Color.SteelBlue;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.grid1.RowHeadersWidth = 30;
            rowsStyle.BackColor = Color.Lavender;
            rowsStyle.ForeColor = Color.Black;
            rowsStyle.SelectionBackColor = Color.SteelBlue;
            this.grid1.RowsDefaultCellStyle = rowsStyle;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grid1.Size = new Size(482, 355);
            this.grid1.TabIndex = 635;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // Subscribe
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DarkGray;
            this.ClientSize = new Size(919, 484);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Subscribe";
            this.Text = "Subscribe";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)this.grid1).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// App.Rtl runs only when App.Lang is 0, the same value for which ShapGrid and CheckData
        /// choose the Arabic texts.
        /// </summary>
        public Subscribe()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            ShapGrid();
            Ccourses.Items.Clear();
            List<List<String>> bb = DataAccess.ExecQuary("select ref,descx,price,sdate,edate,teacher from pcourses",
                App.TransName);
            for (int i = 1; i < bb.Count; i++)
            {
                // Item serves as the carrier for a course. GetDets reads Serial for its query, Ref
                // for the end date shown, Price for the fees, Qty for the start date, and Limit
                // for the instructor name looked up on the next lines.
                Item c = new Item(bb[i][0], bb[i][4], bb[i][1]);
                c.Price = bb[i][2];
                c.Qty = bb[i][3];
                c.Limit = DataAccess.ExecVal("select descx from enterprise where serial=" + bb[i][5], App.DataName);
                Ccourses.Items.Add(c);
            }

            grid1.DoubleClick += gridclick;

        }
        /// <summary>
        /// Row Tags hold the subscription reference set by GetDets; a row without one is ignored.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            if(grid1.CurrentRow.Tag!=null)
            {
                GetRec(grid1.CurrentRow.Tag.ToString());
            }
        }
        /// <summary>
        /// Setting Scode and Pcode fires their TextChanged handlers, which fill in the descriptions
        /// and serial Tags. A payee of "0" means there is none, matching what SaveRec writes when
        /// no payer is set. The course selection and fees are left unchanged.
        /// </summary>
        private void GetRec(String rf)
        {
            Clear();
            List<List<String>> bb =
                DataAccess.ExecQuary("select sref,payee,date from subscribe where ref="+rf+" and id="+Id, App.TransName);
            if (bb.Count > 1)
            {
                Reference.Text = rf;
                Scode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + bb[1][0], App.DataName);
                if (bb[1][1] != "0")
                {
                    Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + bb[1][1],
                        App.DataName);
                }

                Edate.Value = DateTime.Parse(bb[1][2]);
            }
        }
        /// <summary>
        /// The three columns match the cells that GetDets fills: name, amount and payer
        /// description.
        /// </summary>
        private void ShapGrid()
        {
            int n;
            if (App.Lang == 0)
            {
                n = grid1.Columns.Add("", "الإسم");
                grid1.Columns[n].Width = 200;

                n = grid1.Columns.Add("", "السعر");
                grid1.Columns[n].Width = 60;


                n = grid1.Columns.Add("", "الجهة");
                grid1.Columns[n].Width = 160;
            }
            else
            {
                n = grid1.Columns.Add("", "Name");
                grid1.Columns[n].Width = 200;

                n = grid1.Columns.Add("", "Price");
                grid1.Columns[n].Width = 60;


                n = grid1.Columns.Add("", "Customer");
                grid1.Columns[n].Width = 60;



            }

        }

        /// <summary>
        /// newobj and keybro both leave their result in App.Choices. The first choice's Ref goes
        /// into the code box, whose TextChanged handler then resolves it. The student boxes pass 12
        /// and the payer boxes pass 5.
        /// </summary>
        private void Snew_Click(object sender, EventArgs e)
        {
            newobj m = new newobj(12);
            m.ShowDialog();
            if (App.Choices.Count > 0) Scode.Text = App.Choices[0].Ref;
        }

        private void New_Click(object sender, EventArgs e)
        {
            newobj m = new newobj(5);
            m.ShowDialog();
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;
        }

        private void Ssearch_Click(object sender, EventArgs e)
        {
            keybro k = new keybro("12", "enterprise");
            k.ShowDialog();
            if (App.Choices.Count > 0) Scode.Text = App.Choices[0].Ref;
        }

        private void Search_Click(object sender, EventArgs e)
        {
            keybro k = new keybro("5", "enterprise");
            k.ShowDialog();
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;
        }

        private void Ccourses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared, and nothing is shown then.
            if (Ccourses.SelectedIndex == -1) return;
            GetDets();
        }

        private void GetDets()
        {
            Item c = (Item)Ccourses.SelectedItem;
            if (c == null) return;
            Fees.Text = c.Price;
            Sdate.Text = App.AdjustDate(c.Qty);
            End.Text = c.Ref;
            Teacher.Text = c.Limit;
            // The grid is rebuilt from the database on each call, which is why Save and Delete
            // call this method to refresh.
            grid1.Rows.Clear();
            double v = 0;
            List<List<String>> bb = DataAccess.ExecQuary("select ref,sdesc,amount,pdesc from subscribe where course=" + c.Serial,
                App.TransName);
            for (int i = 1; i < bb.Count; i++)
            {
                int n = grid1.Rows.Add();
                grid1.Rows[n].Tag = bb[i][0];
                grid1.Rows[n].Cells[0].Value = bb[i][1];
                grid1.Rows[n].Cells[1].Value = bb[i][2];
                grid1.Rows[n].Cells[2].Value = bb[i][3];

                // Amounts that don't parse are shown but left out of the total: 100, "x" and 50
                // give 150.
                try
                {
                    v += Double.Parse(bb[i][2]);
                }
                catch (Exception)
                {
                }
            }
            Total.Text = v.ToString(App.Format);



        }


        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Pdescription.Text = "";
            // The Tag is reset before the lookup so that an unknown code leaves no serial behind.
            // CheckData does not require a payer.
            Pcode.Tag = null;
            if (Pcode.Text == "") return;
            List<List<String>> bb =
                DataAccess.ExecQuary("select descx,serial from enterprise where ref='" + Pcode.Text.Replace("'", "''") + "'", App.DataName);
            if (bb.Count > 1)
            {
                Pdescription.Text = bb[1][0];
                Pcode.Tag = bb[1][1];
            }
        }

        private void Scode_TextChanged(object sender, EventArgs e)
        {
            Sdescription.Text = "";
            Scode.Tag = null;
            if (Scode.Text == "") return;
            // The student's serial and description come from Item.GetByRef. CheckData refuses the
            // save while the Tag is still null.
            Item c = Item.GetByRef(Scode.Text, 0);
            Scode.Tag = c.Serial;
            Sdescription.Text = c.Descx;
        }
           

        private void Newx_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Changing the code boxes also clears their descriptions and Tags through TextChanged. The
        /// course, fees and grid stay as they are.
        /// </summary>
        private void Clear()
        {
            Reference.Text = "";
            Scode.Text = "";
            Pcode.Text = "";
            Edate.Value = DateTime.Now;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (CheckData()) SaveRec();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Every check runs and shows its own message, so one save attempt can show several
        /// messages. Any failure makes the method return false.
        /// </summary>
        private bool CheckData()
        {
            String s = "";
            bool k = true;
            if (Scode.Text == "" || Scode.Tag == null)
            {
                k = false;
                s = "Student Should Be Defined";
                if (App.Lang == 0) s = "يجب تحديد الطالب";
                MessageBox.Show(s);
            }

            if (Fees.Text == "")
            {
                k = false;
                s = "Fees Should Be Defined";
                if (App.Lang == 0) s = "يجب تحديد القيمة";
                MessageBox.Show(s);
            }

            if (Ccourses.SelectedItem == null)
            {
                k = false;
                s = "Course Should Be Defined";
                if (App.Lang == 0) s = "يجب تحديد الدورة";
                MessageBox.Show(s);
            }

            return k;
        }

        private void SaveRec()
        {
            // An empty reference gets a new number from DataBase.GetMax. A reference that isn't
            // numeric makes the save stop without a message.
            if (Reference.Text == "")
            {

                Reference.Text = DataBase.GetMax("subscribe");

            }

            long r;
            if (!long.TryParse(Reference.Text, out r)) return;

            String p = "0";
            if (Pcode.Tag != null) p = Pcode.Tag.ToString();
            // Deleting first makes the save overwrite any existing row with this reference and Id.
            // Fees.Text goes into the statement unquoted as a number, and curr 0 and rate 1 are
            // always written.
            DataAccess.Exec("delete from subscribe where ref=" + Reference.Text + " and id=" + Id, App.TransName);
            string sql = "insert into subscribe(id,ref,course,sref,sdesc,payee,pdesc,[date],amount,curr,rate) values("
                         + Id + "," + Reference.Text + "," +
                         DataBase.GetComboSelection(Ccourses) + "," + Scode.Tag.ToString() + ",'" + Sdescription.Text.Replace("'", "''") +
                         "'," + p + ",'" +
                         Pdescription.Text.Replace("'", "''") + "','" + Edate.Value.ToString(App.DateFormat) + "'," + Fees.Text + ",0,1)";
            DataAccess.Exec(sql, App.TransName);
            // Refreshes the grid and total so that the saved row appears.
            GetDets();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            long r;
            // Only a numeric reference is deleted. The form is then cleared and the course's
            // subscription list reloaded.
            if (Reference.Text != "" && long.TryParse(Reference.Text, out r))
            {
                DataAccess.Exec("delete from subscribe where ref=" + Reference.Text+" and id="+Id, App.TransName);
                Clear();
                GetDets();
            }
        }
    }
}
