/*
 * Builds a read-only lab report from the dates and filters chosen on the form and shows it in one
 * grid. The constructor fills the filter combos and the type list and sets a first column layout.
 * Go_Click builds a SQL where clause from the selected filters and the date range and runs the
 * query for the chosen type. For each returned row it looks up the display names with single-value
 * queries. ShapGrid or ShapTest must set the columns before any row is added, because cells are
 * written by index. Picking a month only moves the two date pickers, so the report is not rerun
 * until Go is pressed.
 */
using System;
using DorsaLia;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;

namespace BrineNor.Labs
{
    /// <summary>
    /// Report form that lists requests, samples, results or per-test totals for the chosen dates
    /// and filters. Go rebuilds the grid each time it is pressed.
    /// </summary>
    public class LabRep : Form
    {
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Cplace, Cdoctor, Clab and Cperson narrow the report only while an item is selected.
        /// Their values reach the where clause through DataBase.GetComboSelection.
        /// </summary>
        public System.Windows.Forms.ComboBox Cplace;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox Cdoctor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Excel;
        /// <summary>
        /// Choosing a month here overwrites both Sdate and Edate; the pickers can still be changed
        /// by hand afterwards.
        /// </summary>
        public System.Windows.Forms.ComboBox Cmonth;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.Button Go;
        public System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// The grid is read-only and does not let the user add rows, so its rows come only from
        /// Go_Click.
        /// </summary>
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Only the Requests and Tests views write a number here.
        /// </summary>
        private System.Windows.Forms.Label Total;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.ComboBox Cperson;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox Clab;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Disposes the designer component container when there is one, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the control tree. The Cap panel holds the filter panel, the grid, the heading,
        /// the close link and the total labels, and the filter panel holds the combos, date pickers
        /// and buttons. Captioned controls keep a second caption in Tag next to their Text. Only
        /// Excel, Go and Cmonth get event handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Total = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Clab = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Cplace = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Cdoctor = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Print = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Excel = new System.Windows.Forms.Button();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Go = new System.Windows.Forms.Button();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Total);
            this.Cap.Controls.Add(this.label11);
            this.Cap.Controls.Add(this.panel3);
            this.Cap.Controls.Add(this.grid1);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(768, 652);
            this.Cap.TabIndex = 627;
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.Location = new System.Drawing.Point(648, 599);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(91, 23);
            this.Total.TabIndex = 635;
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(566, 601);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 18);
            this.label11.TabIndex = 634;
            this.label11.Tag = "الإجمالي";
            this.label11.Text = "Total";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gray;
            this.panel3.Controls.Add(this.Clab);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.Cperson);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.Cplace);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.Cdoctor);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.Print);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.Excel);
            this.panel3.Controls.Add(this.Cmonth);
            this.panel3.Controls.Add(this.Edate);
            this.panel3.Controls.Add(this.Sdate);
            this.panel3.Controls.Add(this.Go);
            this.panel3.Controls.Add(this.Ctype);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Location = new System.Drawing.Point(32, 32);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(706, 117);
            this.panel3.TabIndex = 632;
            // 
            // Clab
            // 
            this.Clab.BackColor = System.Drawing.Color.Honeydew;
            this.Clab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Clab.FormattingEnabled = true;
            this.Clab.Location = new System.Drawing.Point(82, 14);
            this.Clab.Name = "Clab";
            this.Clab.Size = new System.Drawing.Size(143, 21);
            this.Clab.TabIndex = 662;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(8, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 16);
            this.label10.TabIndex = 661;
            this.label10.Tag = "المختبر";
            this.label10.Text = "Lab";
            // 
            // Cperson
            // 
            this.Cperson.BackColor = System.Drawing.Color.Honeydew;
            this.Cperson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(510, 14);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(182, 21);
            this.Cperson.TabIndex = 660;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(437, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 16);
            this.label8.TabIndex = 659;
            this.label8.Tag = "المسئول";
            this.label8.Text = "Analyst";
            // 
            // Cplace
            // 
            this.Cplace.BackColor = System.Drawing.Color.Honeydew;
            this.Cplace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cplace.FormattingEnabled = true;
            this.Cplace.Location = new System.Drawing.Point(82, 89);
            this.Cplace.Name = "Cplace";
            this.Cplace.Size = new System.Drawing.Size(143, 21);
            this.Cplace.TabIndex = 406;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(8, 91);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 16);
            this.label9.TabIndex = 405;
            this.label9.Tag = "الهيئة";
            this.label9.Text = "Company";
            // 
            // Cdoctor
            // 
            this.Cdoctor.BackColor = System.Drawing.Color.Honeydew;
            this.Cdoctor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cdoctor.FormattingEnabled = true;
            this.Cdoctor.Location = new System.Drawing.Point(82, 64);
            this.Cdoctor.Name = "Cdoctor";
            this.Cdoctor.Size = new System.Drawing.Size(143, 21);
            this.Cdoctor.TabIndex = 404;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(10, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 16);
            this.label7.TabIndex = 403;
            this.label7.Tag = "الطبيب";
            this.label7.Text = "Doctor";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(247, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 16);
            this.label5.TabIndex = 8;
            this.label5.Tag = "إلي";
            this.label5.Text = "To";
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(525, 41);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 355;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(247, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 16);
            this.label4.TabIndex = 7;
            this.label4.Tag = "من";
            this.label4.Text = "From";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(248, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 18);
            this.label3.TabIndex = 6;
            this.label3.Tag = "الشهر";
            this.label3.Text = "Month";
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(610, 41);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 354;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "Excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(323, 68);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(108, 21);
            this.Cmonth.TabIndex = 5;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(323, 40);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(108, 20);
            this.Edate.TabIndex = 4;
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(323, 14);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(108, 20);
            this.Sdate.TabIndex = 3;
            // 
            // Go
            // 
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(440, 41);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 353;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.Honeydew;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(82, 39);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(143, 21);
            this.Ctype.TabIndex = 190;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(9, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 16);
            this.label6.TabIndex = 189;
            this.label6.Tag = "النوع";
            this.label6.Text = "Type";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle6;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(31, 159);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.PowderBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(707, 437);
            this.grid1.TabIndex = 633;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(297, 5);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(144, 16);
            this.Head.TabIndex = 286;
            this.Head.Tag = " المرضي";
            this.Head.Text = "Patient Report";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(735, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 24);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(562, 600);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 18);
            this.label1.TabIndex = 399;
            this.label1.Tag = "الإجمالي";
            this.label1.Text = "Total";
            // 
            // LabRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 652);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LabRep";
            this.Text = "LabRep";
            this.Cap.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters: the controls must exist before the right-to-left switch, the theme and
        /// the combo filling touch them.
        /// </summary>
        public LabRep()
        {
            InitializeComponent();
            // Lang 0 is the Arabic-text mode used throughout this form for column headers and type
            // names.
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);
            // Each combo is filled from its own table in the App.AlDataName database; these become
            // the lab, doctor and company filters in Go_Click.
            App.FillCombox(Cdoctor, "doctors", App.AlDataName);
            App.FillCombox(Cplace, "authority", App.AlDataName);
            App.FillCombox(Clab, "labs", App.AlDataName);
            // The analyst list comes from DataBase.FillType with its own type code, not from
            // App.FillCombox.
            DataBase.FillType(Cperson, "13");
            // Filling Cmonth may raise SelectedIndexChanged. Any resulting bad index is absorbed
            // by the handler's empty catch.
            App.FillMonth(Cmonth);
            ShapGrid();
            // The order of these items fixes the meaning of Ctype.SelectedIndex in Go_Click: 0
            // requests, 1 samples, 2 results, 3 tests.
            if (App.Lang == 0)
            {
                Ctype.Items.Add("طلبات");
                Ctype.Items.Add("عينات");
                Ctype.Items.Add("نتائج");
                Ctype.Items.Add("إختبارات");
            }
            else
            {
                Ctype.Items.Add("Requests");
                Ctype.Items.Add("Samples");
                Ctype.Items.Add("Results");
                Ctype.Items.Add("Tests");
            }
        }
        /// <summary>
        /// Column layout for the per-test summary. It replaces the layout made by ShapGrid and must
        /// keep four columns to match the cells written in Go_Click.
        /// </summary>
        void ShapTest()//Lab
        {
            // In this unbound grid, clearing every column also removes the rows, so the summary
            // starts empty.
            grid1.Columns.Clear();
            int id;
            if (App.Lang == 0)
            {
                // Columns.Add returns the new column's index, which is used at once to set its
                // width. Columns get no name, so cells are reached by position only.
                id = grid1.Columns.Add("", "رقم");
                grid1.Columns[id].Width = 80;
                id = grid1.Columns.Add("", "إسم");
                grid1.Columns[id].Width = 280;
                id = grid1.Columns.Add("", "كمية");
                grid1.Columns[id].Width = 80;
                id = grid1.Columns.Add("", "قيمة");
                grid1.Columns[id].Width = 80;
            }
            else
            {
                id = grid1.Columns.Add("", "Ref");
                grid1.Columns[id].Width = 80;
                id = grid1.Columns.Add("", "Name");
                grid1.Columns[id].Width = 280;
                id = grid1.Columns.Add("", "Qty");
                grid1.Columns[id].Width = 80;
                id = grid1.Columns.Add("", "Value");
                grid1.Columns[id].Width = 80;
            }
        }
        /// <summary>
        /// Column order here must match the cell indexes written in Go_Click: date, test, doctor,
        /// patient, analyst, company, then amount.
        /// </summary>
        void ShapGrid()
        {
            // Clearing the columns also drops any rows from an earlier run. Because Go_Click calls
            // this first, each press starts from an empty grid.
            grid1.Columns.Clear();
            int id;
            if (App.Lang == 0)
            {
                id = grid1.Columns.Add("", "التاريخ");
                grid1.Columns[id].Width = 90;
                id = grid1.Columns.Add("", "التحليل");
                grid1.Columns[id].Width = 180;
                id = grid1.Columns.Add("", "الطبيب");
                grid1.Columns[id].Width = 180;
                id = grid1.Columns.Add("", "المريض");
                grid1.Columns[id].Width = 180;
                id = grid1.Columns.Add("", "المسئول");
                grid1.Columns[id].Width = 180;
                id = grid1.Columns.Add("", "الشركة");
                grid1.Columns[id].Width = 180;
                // Only Requests gets a seventh column; the other views write cells 0 to 5 only.
                if (Ctype.SelectedIndex == 0)
                {
                    id = grid1.Columns.Add("", "القيمة");
                    grid1.Columns[id].Width = 70;
                }
            }
            else
            {
                id = grid1.Columns.Add("", "Date");
                grid1.Columns[id].Width = 90;
                id = grid1.Columns.Add("", "Test");
                grid1.Columns[id].Width = 180;
                id = grid1.Columns.Add("", "Doctor");
                grid1.Columns[id].Width = 180;
                id = grid1.Columns.Add("", "Patient");
                grid1.Columns[id].Width = 180;
                id = grid1.Columns.Add("", "Analyst");
                grid1.Columns[id].Width = 180;
                id = grid1.Columns.Add("", "Company");
                grid1.Columns[id].Width = 180;
                if (Ctype.SelectedIndex == 0)
                {
                    id = grid1.Columns.Add("", "Amount");
                    grid1.Columns[id].Width = 70;
                }
            }
        }
        /// <summary>
        /// With no month selected the index is -1, so m is 0 and the DateTime constructor throws.
        /// The empty catch then leaves both pickers unchanged.
        /// </summary>
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cmonth index 0 is January. The year is kept from the current start date.
                int m = Cmonth.SelectedIndex + 1;
                int y = Sdate.Value.Year;
                // For February in a non-leap year the range is 1/2 to 28/2.
                Sdate.Value = new DateTime(y, m, 1);
                // Sdate is set first. Edate then gets the last day of the same month: for index 3
                // (April) in year y this gives 30 days, so the range is 1/4/y to 30/4/y.
                Edate.Value = new DateTime(y, m, DateTime.DaysInMonth(y, m));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Exports whatever the grid currently shows, so the file reflects the last Go run and its
        /// column layout.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(grid1);
        }
        /// <summary>
        /// Runs the chosen report and fills the grid and the total. The cursor is reset only at the
        /// end of this method.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // With no type chosen, Go falls back to Requests.
            if (Ctype.SelectedIndex == -1)
                Ctype.SelectedIndex = 0;
            // The columns are rebuilt after the default type is set, so the Amount column exists
            // when Requests fills cell 6. In the constructor Ctype has no selection yet, so the
            // first layout has no Amount column.
            ShapGrid();
            // The footer is blanked before any view runs, so a view that writes no total shows an
            // empty box.
            Total.Text = "";
            string where = "";
            // Each filter starts the clause with "where" if it is still empty, otherwise adds
            // "and", so any subset of filters can be combined.
            if (Clab.SelectedItem != null)
            {
                where = " where lab=" + DataBase.GetComboSelection(Clab);
            }
            if (Cdoctor.SelectedItem != null)
            {
                if (where == "")
                    where = " where doctor=" + DataBase.GetComboSelection(Cdoctor);
                else
                    where = where + " and doctor=" + DataBase.GetComboSelection(Cdoctor);
            }
            if (Cplace.SelectedItem != null)
            {
                if (where == "")
                    where = " where company=" + DataBase.GetComboSelection(Cplace);
                else
                    where = where + " and company=" + DataBase.GetComboSelection(Cplace);
            }
            if (Cperson.SelectedItem != null)
            {
                if (where == "")
                    where = " where person=" + DataBase.GetComboSelection(Cperson);
                else
                    where = where + " and person=" + DataBase.GetComboSelection(Cperson);
            }
            // Each query result is a list of rows, and each row is a list of column strings in the
            // order the select names them.
            List<List<string>> Rs = new List<List<string>>();
            if (Ctype.SelectedIndex == 0)
            {
                // The date range goes last so it can join whatever lab, doctor, company or analyst
                // filters were built above. Both ends are inclusive.
                if (where == "")
                    where = " where edate>=" + App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value);
                else
                    where = where + " and edate>=" + App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value);
                double t = 0;
                // Requests are read from App.TransName. Row indexes: 0 ref, 1 edate, 2 doctor, 3
                // patient, 4 lab, 5 amount, 6 person.
                Rs = DataAccess.ExecQuary("select ref,edate,doctor,patient,lab,amount,person from request" + where, App.TransName);
                // Row 0 of every ExecQuary result is skipped here and in each loop below, so data
                // rows start at index 1; a result with only row 0 adds nothing to the grid.
                for (int i = 1; i < Rs.Count; i++)
                {
                    // Detail lines are matched on both the request ref and its lab, so the same
                    // ref under another lab does not bring in its lines.
                    List<List<string>> Rs2 = DataAccess.ExecQuary("select descx,price from requestd where ref=" + Rs[i][0] + " and lab=" + Rs[i][4], App.TransName);
                    for (int j = 1; j < Rs2.Count; j++)
                    {
                        // Rows.Add returns the new row's index, used below to fill its cells and
                        // Tag.
                        int id = grid1.Rows.Add();
                        // The row Tag keeps the request ref. Several grid rows share it when a
                        // request has several detail lines.
                        grid1.Rows[id].Tag = Rs[i][0];
                        grid1.Rows[id].Cells[0].Value = App.AdjustDate(Rs[i][1]);
                        grid1.Rows[id].Cells[1].Value = Rs2[j][0];
                        grid1.Rows[id].Cells[2].Value = DataAccess.ExecVal("select descx from doctors where ref=" + Rs[i][2], App.AlDataName);
                        grid1.Rows[id].Cells[3].Value = DataAccess.ExecVal("select descx from patient where ref=" + Rs[i][3], App.AlDataName);
                        // Analyst names are read from enterprise by serial in App.DataName; the
                        // other names come from App.AlDataName.
                        grid1.Rows[id].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Rs[i][6], App.DataName);
                        // The company column comes from the patient's place, not from a field on
                        // the request, so it costs two lookups for every row.
                        string place=DataAccess.ExecVal("select place from patient where ref=" + Rs[i][3], App.AlDataName);
                        grid1.Rows[id].Cells[5].Value = DataAccess.ExecVal("select descx from authority where ref=" + place, App.AlDataName);
                        // Cell 6 exists only because ShapGrid added the Amount column for type 0.
                        // Example: a request with amount 100 and two detail lines priced 60 and 40
                        // gives two grid rows showing 60 and 40, while the total rises by 100.
                        grid1.Rows[id].Cells[6].Value = Rs2[j][1];
                    }
                    // The total adds the request's own amount once per request, not the per-line
                    // prices shown in the Amount column. A request with no detail lines adds no
                    // grid row but still counts here.
                    t += double.Parse(Rs[i][5]);
                }
                // Rendered with App.Format. Views other than Requests and Tests leave the total
                // blank because it is cleared above.
                Total.Text = t.ToString(App.Format);
            }
            else if (Ctype.SelectedIndex == 1)
            {
                // Same date-range rule as Requests, on edate, joined to any filters already in the
                // clause.
                if (where == "")
                    where = " where edate>=" + App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value);
                else
                    where = where + " and edate>=" + App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value);
                // Samples come from App.AlDataName rather than App.TransName. Row indexes: 0 ref,
                // 1 edate, 2 test, 3 doctor, 4 patient, 5 company, 6 lab, 7 person. The lab value
                // is read but never shown.
                Rs = DataAccess.ExecQuary("select ref,edate,test,doctor,patient,company,lab,person from samples" + where, App.AlDataName);
                for (int i = 1; i < Rs.Count; i++)
                {
                    int id = grid1.Rows.Add();
                    grid1.Rows[id].Tag = Rs[i][0];
                    grid1.Rows[id].Cells[0].Value = App.AdjustDate(Rs[i][1]);
                    grid1.Rows[id].Cells[1].Value = DataAccess.ExecVal("select descx from tests where ref=" + Rs[i][2], App.AlDataName);
                    grid1.Rows[id].Cells[2].Value = DataAccess.ExecVal("select descx from doctors where ref=" + Rs[i][3], App.AlDataName);
                    grid1.Rows[id].Cells[3].Value = DataAccess.ExecVal("select descx from patient where ref=" + Rs[i][4], App.AlDataName);
                    grid1.Rows[id].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Rs[i][7], App.DataName);
                    // Here the company reference is a field of the sample itself, so one lookup is
                    // enough, unlike the Requests view.
                    grid1.Rows[id].Cells[5].Value = DataAccess.ExecVal("select descx from authority where ref=" + Rs[i][5], App.AlDataName);
                }
            }
            else if (Ctype.SelectedIndex == 2)
            {
                // Results are filtered on rdate, while requests and samples use edate.
                if (where == "")
                    where = " where rdate>=" + App.PrepDate(Sdate.Value) + " and rdate<=" + App.PrepDate(Edate.Value);
                else
                    where = where + " and rdate>=" + App.PrepDate(Sdate.Value) + " and rdate<=" + App.PrepDate(Edate.Value);
                // Results use the same column positions as samples, with rdate in position 1 and
                // shown as the date.
                Rs = DataAccess.ExecQuary("select ref,rdate,test,doctor,patient,company,lab,person from testres" + where, App.AlDataName);
                for (int i = 1; i < Rs.Count; i++)
                {
                    int id = grid1.Rows.Add();
                    grid1.Rows[id].Tag = Rs[i][0];
                    grid1.Rows[id].Cells[0].Value = App.AdjustDate(Rs[i][1]);
                    grid1.Rows[id].Cells[1].Value = DataAccess.ExecVal("select descx from tests where ref=" + Rs[i][2], App.AlDataName);
                    grid1.Rows[id].Cells[2].Value = DataAccess.ExecVal("select descx from doctors where ref=" + Rs[i][3], App.AlDataName);
                    grid1.Rows[id].Cells[3].Value = DataAccess.ExecVal("select descx from patient where ref=" + Rs[i][4], App.AlDataName);
                    grid1.Rows[id].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Rs[i][7], App.DataName);
                    grid1.Rows[id].Cells[5].Value = DataAccess.ExecVal("select descx from authority where ref=" + Rs[i][5], App.AlDataName);
                }
            }
            else if (Ctype.SelectedIndex == 3)
            {
                // This replaces the seven-column layout set at the top of Go_Click and empties the
                // grid again before the summary rows are added.
                ShapTest();
                where = " where edate>=" + App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value);
                double t = 0;
                // One row per test. The value is the summed price in the date range, and it is
                // also added to the footer total.
                Rs = DataAccess.ExecQuary("select test,sum(price) from requestd" + where + " group by test", App.TransName);
                for (int i = 1; i < Rs.Count; i++)
                {
                    int id = grid1.Rows.Add();
                    grid1.Rows[id].Cells[0].Value = Rs[i][0];
                    grid1.Rows[id].Cells[1].Value = DataAccess.ExecVal("select descx from tests where ref=" + Rs[i][0], App.AlDataName);
                    // The quantity counts the detail lines for this test within the same date
                    // range. Example: three lines priced 20, 30 and 50 give Qty 3, Value 100, and
                    // add 100 to the total.
                    grid1.Rows[id].Cells[2].Value = DataAccess.ExecVal("select count(*) from requestd" + where + " and test=" + Rs[i][0], App.TransName);
                    // Unlike the other views, these rows get no Tag.
                    grid1.Rows[id].Cells[3].Value = Rs[i][1];
                    t += double.Parse(Rs[i][1]);
                }
                Total.Text = t.ToString(App.Format);
            }
            // All four views end here; if a query or parse throws earlier, the wait cursor stays
            // on.
            this.Cursor = Cursors.Default;
        }
    }
}
