/*
 * This form shows, edits and saves arrival and leaving times in the table timed. It works in two
 * modes: every person in one unit on one date, or one employee on every day of a month. It can
 * also import check-in and check-out records from a chosen Access file. Selection changes in
 * Choices, Cmonth and Edate go through GetRec or GetEmp to refill Grid1. Save_Click sends the rows
 * to SaveDay or SaveMonth, which delete and then insert one record per row. Load_Click switches
 * the grid to an import layout, and SaveFinger_Click writes those rows and restores the normal
 * layout.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace DorsaLia
{
    /// <summary>
    /// The form has no border, so the caption strip is the Cap panel, which holds the Head label
    /// and the Cls link.
    /// </summary>
    public class attend : Form
    {
        #region MyRegion
        /// <summary>
        /// Rows hold whichever column layout was built last. In the day and import layouts, each
        /// row Tag carries the serial that is written as timed.serial.
        /// </summary>
        DataGridView Grid1;
        RadioButton radioButton2;
        RadioButton radioButton1;
        Panel panel1;
        /// <summary>
        /// Sorted is set, so items appear in alphabetical order, not in the order FillType adds
        /// them. The selected item is a unit in day mode and an employee in month mode.
        /// </summary>
        ComboBox Choices;
        Label label1;
        /// <summary>
        /// The selected index plus one is used as the month number by GetEmp and Load_Click, so the
        /// items must run from the first month to the last.
        /// </summary>
        public ComboBox Cmonth;
        public ComboBox Cshift;
        Label label2;
        /// <summary>
        /// Used only in day mode. Its value is both the date shown and the date written by SaveDay.
        /// </summary>
        DateTimePicker Edate;
        Label label3;
        Panel panel3;
        LinkLabel Cls;
        public Label Head;
        Panel Cap;
        /// <summary>
        /// Save and SaveFinger are enabled in opposite states, which tells which layout the grid
        /// holds: the normal one or the import one.
        /// </summary>
        Button Save;
        Button Load;
        Button SaveFinger;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null because InitializeComponent never assigns it, so only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.Cshift = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.Choices = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.SaveFinger = new System.Windows.Forms.Button();
            this.Load = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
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
            this.Grid1.Location = new System.Drawing.Point(40, 107);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(515, 420);
            this.Grid1.TabIndex = 564;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Cshift);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Cmonth);
            this.panel1.Controls.Add(this.Choices);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Location = new System.Drawing.Point(40, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(514, 73);
            this.panel1.TabIndex = 571;
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(373, 41);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(115, 20);
            this.Edate.TabIndex = 589;
            this.Edate.ValueChanged += new System.EventHandler(this.Edate_ValueChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(295, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 16);
            this.label3.TabIndex = 588;
            this.label3.Tag = "التاريخ";
            this.label3.Text = "Date";
            // 
            // Cshift
            // 
            this.Cshift.FormattingEnabled = true;
            this.Cshift.Location = new System.Drawing.Point(180, 40);
            this.Cshift.Name = "Cshift";
            this.Cshift.Size = new System.Drawing.Size(109, 21);
            this.Cshift.TabIndex = 587;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(105, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 16);
            this.label2.TabIndex = 586;
            this.label2.Tag = "الوردية";
            this.label2.Text = "Shift";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(391, 13);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(98, 21);
            this.Cmonth.TabIndex = 585;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Choices
            // 
            this.Choices.FormattingEnabled = true;
            this.Choices.Location = new System.Drawing.Point(180, 13);
            this.Choices.Name = "Choices";
            this.Choices.Size = new System.Drawing.Size(204, 21);
            this.Choices.Sorted = true;
            this.Choices.TabIndex = 584;
            this.Choices.SelectedIndexChanged += new System.EventHandler(this.Choices_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(105, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 16);
            this.label1.TabIndex = 583;
            this.label1.Tag = "الوحدة";
            this.label1.Text = "Unit";
            // 
            // radioButton2
            // 
            this.radioButton2.BackColor = System.Drawing.Color.Transparent;
            this.radioButton2.ForeColor = System.Drawing.Color.White;
            this.radioButton2.Location = new System.Drawing.Point(9, 43);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(71, 20);
            this.radioButton2.TabIndex = 570;
            this.radioButton2.Tag = "شهر";
            this.radioButton2.Text = "Month";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // radioButton1
            // 
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Checked = true;
            this.radioButton1.ForeColor = System.Drawing.Color.White;
            this.radioButton1.Location = new System.Drawing.Point(9, 14);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(71, 20);
            this.radioButton1.TabIndex = 569;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "يوم";
            this.radioButton1.Text = "Day";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.SaveFinger);
            this.panel3.Controls.Add(this.Load);
            this.panel3.Controls.Add(this.Save);
            this.panel3.Location = new System.Drawing.Point(32, 26);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(532, 556);
            this.panel3.TabIndex = 566;
            // 
            // SaveFinger
            // 
            this.SaveFinger.BackColor = System.Drawing.Color.Lavender;
            this.SaveFinger.Enabled = false;
            this.SaveFinger.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.SaveFinger.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveFinger.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveFinger.ForeColor = System.Drawing.Color.Blue;
            this.SaveFinger.Location = new System.Drawing.Point(131, 505);
            this.SaveFinger.Name = "SaveFinger";
            this.SaveFinger.Size = new System.Drawing.Size(118, 46);
            this.SaveFinger.TabIndex = 351;
            this.SaveFinger.Tag = "حفظ البصمة";
            this.SaveFinger.Text = "Save Attendance";
            this.SaveFinger.UseVisualStyleBackColor = false;
            this.SaveFinger.Click += new System.EventHandler(this.SaveFinger_Click);
            // 
            // Load
            // 
            this.Load.BackColor = System.Drawing.Color.Lavender;
            this.Load.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Load.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Load.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Load.ForeColor = System.Drawing.Color.Blue;
            this.Load.Location = new System.Drawing.Point(9, 505);
            this.Load.Name = "Load";
            this.Load.Size = new System.Drawing.Size(118, 46);
            this.Load.TabIndex = 350;
            this.Load.Tag = "تحميل من البصمة";
            this.Load.Text = "Load From Attendance";
            this.Load.UseVisualStyleBackColor = false;
            this.Load.Click += new System.EventHandler(this.Load_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.Lavender;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.Blue;
            this.Save.Location = new System.Drawing.Point(440, 505);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 349;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(569, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(234, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(150, 22);
            this.Head.TabIndex = 284;
            this.Head.Tag = "الحضور والإنصراف";
            this.Head.Text = "Time Attendance";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel3);
            this.Cap.Location = new System.Drawing.Point(0, -2);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(594, 609);
            this.Cap.TabIndex = 565;
            // 
            // attend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.ClientSize = new System.Drawing.Size(596, 609);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "attend";
            this.Text = "attend";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Null here. Dispose checks for this before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        
        #endregion
        /// <summary>
        /// InitializeComponent must run first, because every later step reads or changes controls
        /// that it creates.
        /// </summary>
        public attend()
        {
            InitializeComponent();
            // Language 0 selects right-to-left layout and the Arabic texts used throughout this
            // form.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Radio is attached after InitializeComponent, so the designer's Checked = true on
            // radioButton1 does not fire it. ShapGrid is called directly instead.
            radioButton1.CheckedChanged += Radio;
            radioButton2.CheckedChanged += Radio;
            // radioButton1 starts checked, so the form always opens in the day layout with the
            // unit list in Choices.
            ShapGrid();
            // Runs after ShapGrid. Month mode is not active yet, so filling Cmonth here does not
            // trigger a month load.
            App.FillMonth(Cmonth);
            if (App.Lang == 0)
            {
                Cshift.Items.Add("الأولي");
                Cshift.Items.Add("الثانية");
                Cshift.Items.Add("الثالثة");
            }
            else
            {
                Cshift.Items.Add("First");
                Cshift.Items.Add("Second");
                Cshift.Items.Add("Third");
            }
        }

        /// <summary>
        /// Runs for both radio buttons, so one toggle rebuilds the grid twice. Any change of mode
        /// leaves import mode.
        /// </summary>
        void Radio(object sender, EventArgs e)
        {
            Save.Enabled = true;
            SaveFinger.Enabled = false;
            ShapGrid();
        }
        /// <summary>
        /// Clearing the columns also drops all rows and the previous layout before the other layout
        /// is built.
        /// </summary>
        void ShapGrid()
        {
            // The import layout is also removed here, so after a mode change the grid never holds
            // import columns.
            Grid1.Columns.Clear();
            if (radioButton1.Checked) ShapDay();
            else ShapMonth();
        }

        /// <summary>
        /// In all three layouts, columns 2 and 3 hold arrival and leaving times. The save code
        /// depends on this order.
        /// </summary>
        private void ShapDay()
        {
            // The date picker is shown only in day mode, because month mode takes its dates from
            // Cmonth and the year.
            label3.Visible = true;
            Edate.Visible = true;
            Choices.Items.Clear();
            Choices.Text = "";
            string word = "Unit";
            if (App.Lang == 0) word = "الوحدة";
            label1.Text = word;
            // Refilling Choices clears the selection, so the unit or employee must be chosen again
            // after a mode change.
            DataBase.FillType(Choices, "27");
            int r;
            if (App.Lang == 0)
            {
            // Columns.Add returns the new column's index, which sets the width of that column. The
            // columns stay in order 0 to 3.
            r = Grid1.Columns.Add("", "رقم");
            Grid1.Columns[r].Width = 80;
            r = Grid1.Columns.Add("", "الإسم");
            Grid1.Columns[r].Width = 230;
            r = Grid1.Columns.Add("", "حضور");
            Grid1.Columns[r].Width = 70;
            r = Grid1.Columns.Add("", "إنصراف");
            Grid1.Columns[r].Width = 70;
            }
            else
            {
            r = Grid1.Columns.Add("", "Ref");
            Grid1.Columns[r].Width = 80;
            r = Grid1.Columns.Add("", "Name");
            Grid1.Columns[r].Width = 230;
            r = Grid1.Columns.Add("", "Come");
            Grid1.Columns[r].Width = 70;
            r = Grid1.Columns.Add("", "Leave");
            Grid1.Columns[r].Width = 70;
            }
        }

        private void ShapMonth()
        {
            // The date picker is hidden because each month row carries its own date in column 0.
            label3.Visible = false;
            Edate.Visible = false;
            Choices.Items.Clear();
            Choices.Text = "";
            string word = "Employee";
            if (App.Lang == 0) word = "الموظف";
            label1.Text = word;
            // FillType fills Choices with the list used in month mode. GetEmp and SaveMonth later
            // read the selection through GetComboSelection.
            DataBase.FillType(Choices, "13");
            int r;
            if (App.Lang == 0)
            {
                r = Grid1.Columns.Add("", "التاريخ");
                Grid1.Columns[r].Width = 90;
                r = Grid1.Columns.Add("", "اليوم");
                Grid1.Columns[r].Width = 90;
                r = Grid1.Columns.Add("", "حضور");
                Grid1.Columns[r].Width = 70;
                r = Grid1.Columns.Add("", "إنصراف");
                Grid1.Columns[r].Width = 70;
            }
            else
            {
                r = Grid1.Columns.Add("", "Date");
                Grid1.Columns[r].Width = 90;
                r = Grid1.Columns.Add("", "Day");
                Grid1.Columns[r].Width = 250;
                r = Grid1.Columns.Add("", "Come");
                Grid1.Columns[r].Width = 70;
                r = Grid1.Columns.Add("", "Leave");
                Grid1.Columns[r].Width = 70;
            }
        }

        /// <summary>
        /// Choices, Edate and their labels are left as they were, so the panel still shows the
        /// controls of the previous mode. Column 1 holds the date here, and SaveFinger_Click reads
        /// it from that position.
        /// </summary>
        void ShapLoad()
        {
            Grid1.Columns.Clear();
            int r;
            if (App.Lang == 0)
            {
                r = Grid1.Columns.Add("", "الإسم");
                Grid1.Columns[r].Width = 120;
                r = Grid1.Columns.Add("", "التاريخ");
                Grid1.Columns[r].Width = 90;
                r = Grid1.Columns.Add("", "حضور");
                Grid1.Columns[r].Width = 70;
                r = Grid1.Columns.Add("", "إنصراف");
                Grid1.Columns[r].Width = 70;
            }
            else
            {
                r = Grid1.Columns.Add("", "Name");
                Grid1.Columns[r].Width = 90;
                r = Grid1.Columns.Add("", "Date");
                Grid1.Columns[r].Width = 90;
                r = Grid1.Columns.Add("", "Come");
                Grid1.Columns[r].Width = 70;
                r = Grid1.Columns.Add("", "Leave");
                Grid1.Columns[r].Width = 70;
            }
        }

        /// <summary>
        /// Every selection change reloads the grid. The radio buttons decide whether the unit loads
        /// by day or the employee loads by month.
        /// </summary>
        private void Choices_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        /// <summary>
        /// The day layout loads here, and the month layout loads through GetEmp. With no unit
        /// selected, GetEmp only clears the grid, because it has no selected item.
        /// </summary>
        void GetRec()
        {
            if (radioButton1.Checked)
            {
                Grid1.Rows.Clear();
                if (Choices.SelectedIndex != -1)
                {
                    // The unit's Serial is matched against person.dep, so each person in that unit
                    // becomes one row.
                    Item item = (Item)Choices.SelectedItem;
                    // The loop starts at 1 and the lookups below test Count > 1, so the first list
                    // returned by ExecQuary is never read as data.
                    List<List<string>> rows = DataAccess.ExecQuary("select serial,code,descx from person where dep=" + item.Serial, App.UserName);
                    for (int i = 1; i < rows.Count; i++)
                    {
                        int r = Grid1.Rows.Add();
                        // The row Tag holds the person serial. SaveDay uses it as the key, so
                        // every row here must have a Tag.
                        Grid1.Rows[r].Tag = rows[i][0];
                        Grid1.Rows[r].Cells[0].Value = rows[i][1];
                        Grid1.Rows[r].Cells[1].Value = rows[i][2];
                        // One lookup runs per person, keyed by the person serial and the picker
                        // date. People with no record keep empty time cells.
                        List<List<string>> rows2 = DataAccess.ExecQuary("select s1,e1 from timed where serial=" + rows[i][0] + " and date=" + App.PrepDate(Edate.Value), App.TransName);
                        if (rows2.Count > 1)
                        {
                            // Only the first data row is shown. If several records match, the rest
                            // are not shown.
                            Grid1.Rows[r].Cells[2].Value = rows2[1][0];
                            Grid1.Rows[r].Cells[3].Value = rows2[1][1];
                        }
                    }
                }
                else GetEmp();
            }
            else GetEmp();
        }

        /// <summary>
        /// In day mode the date comes from Edate, so a month change reloads nothing.
        /// </summary>
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked) GetEmp();
        }

        /// <summary>
        /// Runs on a month or employee change in month mode, and fills the grid with month rows.
        /// </summary>
        void GetEmp()
        {
            Grid1.Rows.Clear();
            if (Choices.SelectedItem != null)
            {
                // sel is placed directly in the SQL text as the timed serial for every day row.
                string sel = DataBase.GetComboSelection(Choices);
                // Month numbers come from the combo index plus one, so index 0 means month 1.
                string month = (Cmonth.SelectedIndex + 1).ToString();
                // App.TransName must hold an integer year. If no month is selected, SelectedIndex
                // is -1, so the month becomes 0, which the DateTime constructor rejects with
                // ArgumentOutOfRangeException.
                DateTime date = new DateTime(Convert.ToInt32(App.TransName, CultureInfo.InvariantCulture), Cmonth.SelectedIndex + 1, 1);
                int r;
                List<List<string>> rows;
                // Starts on day 1 of the chosen month, using App.TransName as the year, and adds
                // one row per day until the month changes. A leap-year February gives 29 rows.
                for (; date.Month.ToString() == month; date = date.AddDays(1))
                {
                    r = Grid1.Rows.Add();
                    Grid1.Rows[r].Cells[0].Value = date.ToShortDateString();
                    // Column 1 is for display only. SaveMonth reads columns 0, 2 and 3 and never
                    // this one.
                    Grid1.Rows[r].Cells[1].Value = date.DayOfWeek;
                    rows = DataAccess.ExecQuary("select s1,e1 from timed where serial=" + sel + " and date=" + App.PrepDate(date), App.TransName);
                    if (rows.Count > 1)
                    {
                        Grid1.Rows[r].Cells[2].Value = rows[1][0];
                        Grid1.Rows[r].Cells[3].Value = rows[1][1];
                    }
                }
            }
        }

        /// <summary>
        /// The radio buttons, not the columns on screen, choose the save path. Save is disabled
        /// while import rows are shown, so the import layout does not reach SaveDay or SaveMonth.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (radioButton2.Checked) SaveMonth();
            else SaveDay();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns the cell text trimmed when it parses as a finite number in the invariant
        /// culture, and "0" otherwise, so that only a number reaches the SQL text. For example
        /// "8.30" gives "8.30", while "abc", an empty cell or "NaN" gives "0".
        /// </summary>
        static string Num(object value)
        {
            string s = Convert.ToString(value);
            double d;
            // NumberStyles.Float allows a sign, a decimal point, an exponent and surrounding white
            // space, but not thousands separators. So "1,5" gives "0", and " 9.5 " passes and is
            // trimmed to "9.5" before it goes into the SQL.
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) && !double.IsNaN(d) && !double.IsInfinity(d))
                return s.Trim();
            return "0";
        }

        /// <summary>
        /// Every row is saved with Edate's date. Changing Edate reloads the grid through GetRec, so
        /// the rows shown belong to that date.
        /// </summary>
        void SaveDay()
        {
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // Rows where either time cell is null are skipped and their stored record is kept.
                // The single '&' evaluates both checks, which changes nothing here.
                if (Grid1.Rows[i].Cells[2].Value != null & Grid1.Rows[i].Cells[3].Value != null)
                {
                    // Delete then insert replaces any earlier record for the same serial and date,
                    // so saving twice does not create duplicates.
                    DataAccess.Exec("delete from timed where serial=" + Grid1.Rows[i].Tag.ToString() + " and date=" + App.PrepDate(Edate.Value), App.TransName);
                    // The insert writes the date as a quoted string in App.DateFormat, while the
                    // delete and the lookups use App.PrepDate.
                    string str = "insert into timed(serial,[date],s1,e1,[day],[month]) values(" + Grid1.Rows[i].Tag.ToString() + ",'" + Edate.Value.ToString(App.DateFormat) + "',";
                    // Both times go through Num, so a cell that is not numeric is stored as 0
                    // rather than breaking the statement.
                    str += Num(Grid1.Rows[i].Cells[2].Value) + "," + Num(Grid1.Rows[i].Cells[3].Value);
                    // Day and month are also stored as plain numbers taken from the same date. For
                    // the 15th of March, [day] is 15 and [month] is 3.
                    str += ","+Edate.Value.Day+",";
                    str += Edate.Value.Month + ")";
                    DataAccess.Exec(str, App.TransName);
                }
            }
        }

        /// <summary>
        /// With no employee selected, nothing is saved. Otherwise each row is keyed by sel and by
        /// the date in its own column 0.
        /// </summary>
        void SaveMonth()
        {
            if (Choices.SelectedItem != null)
            {
                string sel = DataBase.GetComboSelection(Choices);
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    // The single '&' evaluates both sides, so both time cells must be non-null
                    // before the row is written.
                    if (Grid1.Rows[i].Cells[2].Value != null & Grid1.Rows[i].Cells[3].Value != null)
                    {
                        // In month layout, column 0 holds the date written by ToShortDateString,
                        // and DateTime.Parse reads it back in the same current culture.
                        DateTime date = DateTime.Parse(Grid1.Rows[i].Cells[0].Value.ToString());
                        DataAccess.Exec("delete from timed where serial=" + sel + " and date=" + App.PrepDate(date), App.TransName);
                        string str = "insert into timed(serial,[date],s1,e1,[day],[month]) values(" + sel + ",'" + date.ToString(App.DateFormat) + "',";
                        str += Num(Grid1.Rows[i].Cells[2].Value) + "," + Num(Grid1.Rows[i].Cells[3].Value);
                        str += "," + date.Day + ",";
                        str += date.Month + ")";
                        DataAccess.Exec(str, App.TransName);
                    }
                }
            }
        }

        private void Load_Click(object sender, EventArgs e)
        {
            // Import mode disables Save and enables SaveFinger, because the grid switches to the
            // import column layout.
            Save.Enabled = false;
            SaveFinger.Enabled = true;
            ShapLoad();
            // The chosen file is opened as a Jet or ACE database through App.Provider, and the
            // table checkinout is read from it.
            OpenFileDialog fd = new OpenFileDialog();
            fd.DefaultExt = "*.mdb";
            fd.FileName = "*.mdb";
            DialogResult res = fd.ShowDialog();
            // A cancelled dialog ends the import, and any error during the import is shown.
            if (res == DialogResult.OK && fd.FileName != "")
            {
                try
                {
                    // The import reads Cmonth directly. With no month selected, the query compares
                    // month(checktime) to 0, which matches nothing, and the grid stays empty.
                    string month = (Cmonth.SelectedIndex + 1).ToString();
                    OleDbConnection conn2 = new OleDbConnection();
                    OleDbConnection tw = conn2;
                    tw.ConnectionString = "Provider=" + App.Provider
                    + ";Data Source=" + fd.FileName + ";Persist Security Info=True;Jet OLEDB:Database Password=";
                    conn2.Open();
                    // Only 'i' rows create grid rows, so there is one row per check-in record for
                    // the chosen month, and the year comes from App.TransName.
                    OleDbCommand comd = new OleDbCommand("select * from checkinout where checktype='i' and month(checktime)="
                    + month + " and year(checktime)=" + App.TransName + " order by userid,checktime,checktype", conn2);
                    OleDbDataReader odr = comd.ExecuteReader();
                    while (odr.Read())
                    {
                        long uid;
                        // Skips records whose user id is not an integer, so the id is placed in
                        // the SQL text only as plain digits.
                        if (!long.TryParse(Convert.ToString(odr[0]), NumberStyles.Integer, CultureInfo.InvariantCulture, out uid))
                            continue;
                        string userId = uid.ToString(CultureInfo.InvariantCulture);
                        // The numeric user id is matched against enterprise.acc. Check-ins with no
                        // matching enterprise row are dropped, and a match's serial becomes the
                        // row Tag.
                        List<List<string>> rows = DataAccess.ExecQuary("select serial,descx from enterprise where acc=" + userId, App.DataName);
                        if (rows.Count > 1)
                        {
                            int r = Grid1.Rows.Add();
                            Grid1.Rows[r].Tag = rows[1][0];
                            Grid1.Rows[r].Cells[0].Value = rows[1][1];
                            Grid1.Rows[r].Cells[1].Value = App.AdjustDate(odr[1].ToString());
                            // Writes the check time as hours and minutes with '.' between them.
                            // If the time is 8:15, the cell holds "8.15".
                            string dur = Convert.ToDateTime(odr[1]).ToString("H.mm", CultureInfo.InvariantCulture);
                            dur = dur.Replace(":", ".");
                            Grid1.Rows[r].Cells[2].Value = dur;
                            // The day, month and year of the check-in, parsed in the current
                            // culture, limit the search for the matching 'o' record.
                            DateTime dt = DateTime.Parse(odr[1].ToString());
                            string mo = dt.Month.ToString();
                            string da = dt.Day.ToString();
                            string ye = dt.Year.ToString();
                            // For each check-in, this looks for an 'o' record by the same user on
                            // the same calendar day. ExecuteScalar returns only the first match,
                            // or null when there is none, and then the leave time is set to "0".
                            string strk = "select checktime from checkinout where checktype='o' and month(checktime)="
                            + mo + " and day(checktime)=" + da + " and year(checktime)=" + ye + " and userid=?";
                            OleDbCommand comd2 = new OleDbCommand(strk, conn2);
                            // The user id is passed as a parameter, while the date parts are
                            // numbers built from dt and placed in the text.
                            comd2.Parameters.AddWithValue("?", odr[0]);
                            object obj = comd2.ExecuteScalar();
                            if (obj != null)
                            {
                                string dur2 = Convert.ToDateTime(obj).ToString("H.mm", CultureInfo.InvariantCulture);
                                dur2 = dur2.Replace(":", ".");
                                // The leave time is in 24-hour form, so 17:30 becomes 17.3. double.Parse
                                // and ToString use the invariant culture here.
                                dur2 = double.Parse(dur2, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                                Grid1.Rows[r].Cells[3].Value = dur2;
                            }
                            else
                                Grid1.Rows[r].Cells[3].Value = "0";
                        }
                    }
                    // Both the reader and the connection are closed after the last record is read,
                    // and the grid keeps what was added.
                    odr.Close();
                    conn2.Close();
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
        }

        private void SaveFinger_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Every imported row is saved, including those whose leave time was set to "0".
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // In the import layout the date is in column 1, not column 0. Column 0 holds the
                // name there.
                DateTime date = DateTime.Parse(Grid1.Rows[i].Cells[1].Value.ToString());
                // The delete runs before every insert. If one person has two check-ins on the same
                // day, the later row replaces the earlier one, so one record per person and date
                // remains.
                DataAccess.Exec("delete from timed where serial=" + Grid1.Rows[i].Tag.ToString() + " and date=" + App.PrepDate(date), App.TransName);
                string str = "insert into timed(serial,[date],s1,e1,[day],[month]) values(" + Grid1.Rows[i].Tag.ToString() + ",'" + date.ToString(App.DateFormat) + "',";
                // Check-in times keep two minute digits, such as "8.05", while leave times have
                // trailing zeros removed, such as "17.3". Num passes both as they are.
                str += Num(Grid1.Rows[i].Cells[2].Value) + "," + Num(Grid1.Rows[i].Cells[3].Value);
                str += "," + date.Day + ",";
                str += date.Month + ")";
                DataAccess.Exec(str, App.TransName);
            }
            // Rebuilds the day or month layout and switches the buttons back to normal Save,
            // because the import columns do not match what Save reads.
            Radio(radioButton1, new EventArgs());
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// A date change reloads through GetRec. In month mode the picker is hidden, but the change
        /// still refills the month grid through GetEmp.
        /// </summary>
        private void Edate_ValueChanged(object sender, EventArgs e)
        {
            GetRec();
        }
    }
}
