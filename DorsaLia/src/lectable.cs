/*
 * Builds and edits a weekly lecture timetable for the term picked in Terms, backed by the lects
 * table. Picking a term runs ShapGrid, GetRec and Calc in turn. ShapGrid lays out grid1 as one row
 * per room and lecture and one column per selected day, and loads saved lectures as Lect objects.
 * Calc then fills grid2 with need, placed and available per subject, and grid3 with teacher load.
 * Save, Delete and Suggest all act on the selected term, and the handlers share the Rooms,
 * DayCount and Colors fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop;
using System.Management;

namespace DorsaLia
{
    /// <summary>
    /// Borderless form whose controls all sit inside the Cap panel. ShapGrid, GetRec, Calc and the
    /// button handlers share the fields below.
    /// </summary>
    public class lectable : Form

    {

        /// <summary>
        /// Each entry is an Item built from one terms row in the constructor. Changing the
        /// selection reloads the whole table.
        /// </summary>
        private ComboBox Terms;
        private Label label2;
        /// <summary>
        /// Column 0 holds the room-and-lecture label. From column 1 on, each cell holds either a
        /// Lect object or null, and Calc, Save and the Delete key handler cast the cell value
        /// straight to Lect.
        /// </summary>
        private DataGridView grid1;
        private Button Print;
        private Button Excel;
        private Button Save;
        private Label label1;
        /// <summary>
        /// Holds lectures per day as text, starting at "7". ShapGrid overwrites it with the
        /// selected term's value, and Calc and button1_Click read it with int.Parse.
        /// </summary>
        private TextBox Lects;
        private Button button1;
        /// <summary>
        /// Subject summary, written by position in Calc: description, need, placed, available. The
        /// available cell's Tag carries the per-teacher list.
        /// </summary>
        public DataGridView grid2;
        /// <summary>
        /// Teacher load for the selected term. The row Tag is the teacher reference, and column 2
        /// accumulates the lectures found in grid1.
        /// </summary>
        public DataGridView grid3;
        private Button Delete;
        private Panel panel1;
        /// <summary>
        /// Filled by the sugest form with lectures it could not place. It lives inside panel1,
        /// which starts hidden.
        /// </summary>
        public DataGridView grid4;
        private Label label3;
        private Button button2;
        private Panel Cap;
        private LinkLabel Cls;
        private Panel panel6;
        public Label Head;
        private Label label4;
        private Label Wtot;
        private Label label7;
        private Label Rtot;
        /// <summary>
        /// Shows the room count that ShapGrid stored in Rooms.
        /// </summary>
        private Label Room;
        private Label label6;
        private Label D2;
        private Label D1;
        private Label D0;
        private Label D3;
        private Label D6;
        private Label D5;
        private Label D4;
        private Panel panel2;
        /// <summary>
        /// Number of day columns in grid1, recounted on every ShapGrid. It is one factor of the
        /// capacity shown in Wtot.
        /// </summary>
        private int DayCount = 0;

        /// <summary>
        /// Day names in the same order as labels D0..D6, in Arabic or English depending on
        /// App.Lang.
        /// </summary>
        private List<string> Days;

        /// <summary>
        /// Room count as text for the selected term. ShapGrid sets it and uses "0" when none is
        /// stored.
        /// </summary>
        public string Rooms;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer container when disposing, then lets the base Form release its
        /// controls.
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
        /// Designer-style layout. Each control's Tag holds an Arabic caption next to its English
        /// Text. Day labels D0 and D6 start Gainsboro and D1 to D5 start White, so five days are
        /// selected by default. panel1 starts hidden at the same position as grid2.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            this.Terms = new ComboBox();
            this.label2 = new Label();
            this.grid1 = new DataGridView();
            this.Print = new Button();
            this.Excel = new Button();
            this.Save = new Button();
            this.label1 = new Label();
            this.Lects = new TextBox();
            this.button1 = new Button();
            this.grid2 = new DataGridView();
            this.grid3 = new DataGridView();
            this.Delete = new Button();
            this.panel1 = new Panel();
            this.label3 = new Label();
            this.button2 = new Button();
            this.grid4 = new DataGridView();
            this.Cap = new Panel();
            this.panel2 = new Panel();
            this.D6 = new Label();
            this.D0 = new Label();
            this.D5 = new Label();
            this.D1 = new Label();
            this.D4 = new Label();
            this.D2 = new Label();
            this.D3 = new Label();
            this.Room = new Label();
            this.label6 = new Label();
            this.Wtot = new Label();
            this.label7 = new Label();
            this.Rtot = new Label();
            this.label4 = new Label();
            this.Cls = new LinkLabel();
            this.panel6 = new Panel();
            this.Head = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid4)).BeginInit();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Terms
            // 
            this.Terms.BackColor = Color.Honeydew;
            this.Terms.FlatStyle = FlatStyle.Flat;
            this.Terms.FormattingEnabled = true;
            this.Terms.Location = new Point(135, 36);
            this.Terms.Name = "Terms";
            this.Terms.Size = new Size(203, 21);
            this.Terms.TabIndex = 214;
            this.Terms.SelectedIndexChanged += new System.EventHandler(this.Terms_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(25, 38);
            this.label2.Name = "label2";
            this.label2.Size = new Size(104, 16);
            this.label2.TabIndex = 213;
            this.label2.Tag = "الفصل الدراسي";
            this.label2.Text = "Term";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.BackgroundColor = Color.Honeydew;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(43, 72, 72);
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle1.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.ColumnHeadersHeight = 30;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.Lavender;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = Color.White;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new Point(28, 100);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.PowderBlue;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.RowHeadersVisible = false;
            this.grid1.Size = new Size(595, 484);
            this.grid1.TabIndex = 215;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // Print
            // 
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.Honeydew;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Simplified Arabic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(284, 591);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 219;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            // 
            // Excel
            // 
            this.Excel.BackgroundImageLayout = ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = Color.Honeydew;
            this.Excel.FlatStyle = FlatStyle.Flat;
            this.Excel.Font = new Font("Simplified Arabic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Excel.ForeColor = Color.White;
            this.Excel.Location = new Point(369, 591);
            this.Excel.Name = "Excel";
            this.Excel.Size = new Size(83, 46);
            this.Excel.TabIndex = 218;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "Excel";
            // 
            // Save
            // 
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.Honeydew;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Simplified Arabic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(199, 591);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 216;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(360, 38);
            this.label1.Name = "label1";
            this.label1.Size = new Size(104, 16);
            this.label1.TabIndex = 220;
            this.label1.Tag = "عدد الحصص";
            this.label1.Text = "Lect./Day";
            // 
            // Lects
            // 
            this.Lects.Location = new Point(472, 36);
            this.Lects.Name = "Lects";
            this.Lects.Size = new Size(23, 20);
            this.Lects.TabIndex = 221;
            this.Lects.Text = "7";
            // 
            // button1
            // 
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = Color.Honeydew;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Simplified Arabic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(29, 591);
            this.button1.Name = "button1";
            this.button1.Size = new Size(83, 46);
            this.button1.TabIndex = 222;
            this.button1.Tag = "مقترح";
            this.button1.Text = "Suggest";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // grid2
            // 
            this.grid2.AllowUserToAddRows = false;
            this.grid2.BackgroundColor = Color.Honeydew;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(43, 72, 72);
            dataGridViewCellStyle4.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid2.ColumnHeadersHeight = 30;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = Color.Lavender;
            dataGridViewCellStyle5.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = dataGridViewCellStyle5;
            this.grid2.EnableHeadersVisualStyles = false;
            this.grid2.Location = new Point(629, 64);
            this.grid2.Name = "grid2";
            this.grid2.ReadOnly = true;
            this.grid2.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = Color.PowderBlue;
            dataGridViewCellStyle6.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grid2.RowHeadersVisible = false;
            this.grid2.RowTemplate.Height = 30;
            this.grid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid2.Size = new Size(289, 271);
            this.grid2.TabIndex = 223;
            this.grid2.Tag = "";
            this.grid2.Text = "dataGridView1";
            // 
            // grid3
            // 
            this.grid3.AllowUserToAddRows = false;
            this.grid3.BackgroundColor = Color.Honeydew;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = Color.LightSteelBlue;
            dataGridViewCellStyle7.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.grid3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grid3.ColumnHeadersHeight = 30;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = Color.Lavender;
            dataGridViewCellStyle8.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.grid3.DefaultCellStyle = dataGridViewCellStyle8;
            this.grid3.EnableHeadersVisualStyles = false;
            this.grid3.Location = new Point(629, 337);
            this.grid3.Name = "grid3";
            this.grid3.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = Color.PowderBlue;
            dataGridViewCellStyle9.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.grid3.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grid3.RowHeadersVisible = false;
            this.grid3.RowTemplate.Height = 30;
            this.grid3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid3.Size = new Size(289, 247);
            this.grid3.TabIndex = 224;
            this.grid3.Tag = "";
            this.grid3.Text = "dataGridView1";
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.Transparent;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.Honeydew;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(114, 591);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 399;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.grid4);
            this.panel1.Location = new Point(629, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(290, 530);
            this.panel1.TabIndex = 400;
            this.panel1.Tag = "**";
            this.panel1.Visible = false;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(13, 11);
            this.label3.Name = "label3";
            this.label3.Size = new Size(168, 16);
            this.label3.TabIndex = 227;
            this.label3.Tag = "حصص لم تدرح";
            this.label3.Text = "Unalocated Lectures";
            // 
            // button2
            // 
            this.button2.FlatAppearance.BorderColor = Color.Navy;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Simplified Arabic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(187, 5);
            this.button2.Name = "button2";
            this.button2.Size = new Size(72, 27);
            this.button2.TabIndex = 226;
            this.button2.Tag = "إخفاء";
            this.button2.Text = "Hide";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // grid4
            // 
            this.grid4.AllowUserToAddRows = false;
            this.grid4.BackgroundColor = Color.Honeydew;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = Color.FromArgb(43, 72, 72);
            dataGridViewCellStyle10.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle10.ForeColor = Color.White;
            dataGridViewCellStyle10.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.grid4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grid4.ColumnHeadersHeight = 30;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = Color.Lavender;
            dataGridViewCellStyle11.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            this.grid4.DefaultCellStyle = dataGridViewCellStyle11;
            this.grid4.EnableHeadersVisualStyles = false;
            this.grid4.Location = new Point(10, 36);
            this.grid4.Name = "grid4";
            this.grid4.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = Color.PowderBlue;
            dataGridViewCellStyle12.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle12.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle12.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            this.grid4.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grid4.RowHeadersVisible = false;
            this.grid4.RowTemplate.Height = 40;
            this.grid4.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid4.Size = new Size(267, 481);
            this.grid4.TabIndex = 225;
            this.grid4.Tag = "111";
            this.grid4.Text = "dataGridView1";
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.Transparent;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.panel2);
            this.Cap.Controls.Add(this.Room);
            this.Cap.Controls.Add(this.label6);
            this.Cap.Controls.Add(this.Wtot);
            this.Cap.Controls.Add(this.label7);
            this.Cap.Controls.Add(this.Rtot);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.button1);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Lects);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.Terms);
            this.Cap.Controls.Add(this.grid1);
            this.Cap.Controls.Add(this.grid3);
            this.Cap.Controls.Add(this.grid2);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(950, 665);
            this.Cap.TabIndex = 405;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Silver;
            this.panel2.Controls.Add(this.D6);
            this.panel2.Controls.Add(this.D0);
            this.panel2.Controls.Add(this.D5);
            this.panel2.Controls.Add(this.D1);
            this.panel2.Controls.Add(this.D4);
            this.panel2.Controls.Add(this.D2);
            this.panel2.Controls.Add(this.D3);
            this.panel2.Location = new Point(29, 66);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(594, 31);
            this.panel2.TabIndex = 414;
            // 
            // D6
            // 
            this.D6.BackColor = Color.Gainsboro;
            this.D6.BorderStyle = BorderStyle.FixedSingle;
            this.D6.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.D6.ForeColor = Color.Black;
            this.D6.Location = new Point(518, 5);
            this.D6.Name = "D6";
            this.D6.Size = new Size(70, 21);
            this.D6.TabIndex = 413;
            this.D6.Tag = "جمعة";
            this.D6.Text = "Fri";
            this.D6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // D0
            // 
            this.D0.BackColor = Color.Gainsboro;
            this.D0.BorderStyle = BorderStyle.FixedSingle;
            this.D0.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.D0.ForeColor = Color.Black;
            this.D0.Location = new Point(86, 5);
            this.D0.Name = "D0";
            this.D0.Size = new Size(70, 21);
            this.D0.TabIndex = 407;
            this.D0.Tag = "سبت";
            this.D0.Text = "Sat";
            this.D0.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // D5
            // 
            this.D5.BackColor = Color.White;
            this.D5.BorderStyle = BorderStyle.FixedSingle;
            this.D5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.D5.ForeColor = Color.Black;
            this.D5.Location = new Point(446, 5);
            this.D5.Name = "D5";
            this.D5.Size = new Size(70, 21);
            this.D5.TabIndex = 412;
            this.D5.Tag = "خميس";
            this.D5.Text = "Thr";
            this.D5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // D1
            // 
            this.D1.BackColor = Color.White;
            this.D1.BorderStyle = BorderStyle.FixedSingle;
            this.D1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.D1.ForeColor = Color.Black;
            this.D1.Location = new Point(158, 5);
            this.D1.Name = "D1";
            this.D1.Size = new Size(70, 21);
            this.D1.TabIndex = 408;
            this.D1.Tag = "أحد";
            this.D1.Text = "Sun";
            this.D1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // D4
            // 
            this.D4.BackColor = Color.White;
            this.D4.BorderStyle = BorderStyle.FixedSingle;
            this.D4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.D4.ForeColor = Color.Black;
            this.D4.Location = new Point(374, 5);
            this.D4.Name = "D4";
            this.D4.Size = new Size(70, 21);
            this.D4.TabIndex = 411;
            this.D4.Tag = "أربع";
            this.D4.Text = "Wed";
            this.D4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // D2
            // 
            this.D2.BackColor = Color.White;
            this.D2.BorderStyle = BorderStyle.FixedSingle;
            this.D2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.D2.ForeColor = Color.Black;
            this.D2.Location = new Point(230, 5);
            this.D2.Name = "D2";
            this.D2.Size = new Size(70, 21);
            this.D2.TabIndex = 409;
            this.D2.Tag = "أقنين";
            this.D2.Text = "Mon";
            this.D2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // D3
            // 
            this.D3.BackColor = Color.White;
            this.D3.BorderStyle = BorderStyle.FixedSingle;
            this.D3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.D3.ForeColor = Color.Black;
            this.D3.Location = new Point(302, 5);
            this.D3.Name = "D3";
            this.D3.Size = new Size(70, 21);
            this.D3.TabIndex = 410;
            this.D3.Tag = "ثلاثاء";
            this.D3.Text = "Tus";
            this.D3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Room
            // 
            this.Room.BackColor = Color.White;
            this.Room.BorderStyle = BorderStyle.FixedSingle;
            this.Room.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Room.ForeColor = Color.Black;
            this.Room.Location = new Point(578, 38);
            this.Room.Name = "Room";
            this.Room.Size = new Size(45, 19);
            this.Room.TabIndex = 406;
            this.Room.Tag = "";
            this.Room.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(503, 38);
            this.label6.Name = "label6";
            this.label6.Size = new Size(69, 16);
            this.label6.TabIndex = 405;
            this.label6.Tag = "الغرف";
            this.label6.Text = "Rooms";
            // 
            // Wtot
            // 
            this.Wtot.BackColor = Color.White;
            this.Wtot.BorderStyle = BorderStyle.FixedSingle;
            this.Wtot.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Wtot.ForeColor = Color.Black;
            this.Wtot.Location = new Point(802, 608);
            this.Wtot.Name = "Wtot";
            this.Wtot.Size = new Size(66, 19);
            this.Wtot.TabIndex = 404;
            this.Wtot.Tag = "";
            this.Wtot.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(671, 609);
            this.label7.Name = "label7";
            this.label7.Size = new Size(125, 16);
            this.label7.TabIndex = 403;
            this.label7.Tag = "إجمالي الأسبوع";
            this.label7.Text = "Week Total";
            // 
            // Rtot
            // 
            this.Rtot.BackColor = Color.White;
            this.Rtot.BorderStyle = BorderStyle.FixedSingle;
            this.Rtot.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Rtot.ForeColor = Color.Black;
            this.Rtot.Location = new Point(603, 607);
            this.Rtot.Name = "Rtot";
            this.Rtot.Size = new Size(60, 19);
            this.Rtot.TabIndex = 402;
            this.Rtot.Tag = "";
            this.Rtot.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(472, 608);
            this.label4.Name = "label4";
            this.label4.Size = new Size(125, 16);
            this.label4.TabIndex = 401;
            this.label4.Tag = "إجمالي المطلوب";
            this.label4.Text = "Total Required";
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(905, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(31, 26);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Location = new Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.FlatStyle = FlatStyle.Flat;
            this.Head.Font = new Font("Simplified Arabic", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = Color.White;
            this.Head.ImageAlign = ContentAlignment.MiddleRight;
            this.Head.Location = new Point(376, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(194, 20);
            this.Head.TabIndex = 252;
            this.Head.Tag = "جدول الحصص";
            this.Head.Text = "Lecture Table";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lectable
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(43, 72, 72);
            this.ClientSize = new Size(950, 668);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "lectable";
            this.Tag = "جدول الحصص";
            this.Text = "Lecture Table";
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid4)).EndInit();
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        /// <summary>
        /// Setup order: build controls, apply right-to-left for Arabic, apply the theme, wire the
        /// remaining handlers, add the grid columns, load the terms, then build the colour table.
        /// </summary>
        public lectable()
        {

            InitializeComponent();
            // Language 0 selects the Arabic captions below, and also right-to-left layout through
            // App.Rtl.
            if (App.Lang == 0) App.Rtl(this);

            App.LoadTheme(this);

            #region --- the events handlers ---

            // Print and Excel clicks are wired here, not in InitializeComponent. Adding them there
            // as well would make each handler run twice.
            Print.Click += new System.EventHandler(Print_Click);
            Excel.Click += new System.EventHandler(Excel_Click);
            // Double-clicking grid1 opens the lecture editor. The Delete key clears one cell after
            // confirmation.
            grid1.DoubleClick += new System.EventHandler(grid);
            grid1.KeyDown += new System.Windows.Forms.KeyEventHandler(gridk);

            #endregion ---

            Days = new List<string>();
            int w = 0;
            if (App.Lang == 0)
            {
                Days.Add("السبت");
                Days.Add("الأحد");
                Days.Add("الإثنين");
                Days.Add("الثلاثاء");
                Days.Add("الأربع");
                Days.Add("الخميس");
                Days.Add("الجمعة");
                // Columns.Add returns the new column index, used to size it. Calc writes grid2
                // cells by position 0..3, so the column order here must stay as it is.
                w = grid2.Columns.Add("", "المادة");
                grid2.Columns[w].Width = 90;
                w = grid2.Columns.Add("", "المطلوب");
                grid2.Columns[w].Width = 60;
                w = grid2.Columns.Add("", "المحقق");
                grid2.Columns[w].Width = 60;
                w = grid2.Columns.Add("", "المتوفر");
                grid2.Columns[w].Width = 60;

                // grid3 columns are teacher, available and assigned. Calc writes positions 0..2 in
                // that order.
                w = grid3.Columns.Add("", "المدرس");
                grid3.Columns[w].Width = 120;
                grid3.Columns[w].ReadOnly = true;
                w = grid3.Columns.Add("", "المتاح");
                grid3.Columns[w].Width = 70;
                grid3.Columns[w].ReadOnly = true;
                w = grid3.Columns.Add("", "المخصص");
                grid3.Columns[w].Width = 70;
                grid3.Columns[w].ReadOnly = false;
                // grid4 gets a serial column and a lectures column.
                w = grid4.Columns.Add("", "م");
                grid4.Columns[w].Width = 50;
                w = grid4.Columns.Add("", "الحصص");
                grid4.Columns[w].Width = 150;
            }
            else
            {
                Days.Add("Saturday");
                Days.Add("Sunday");
                Days.Add("Monday");
                Days.Add("Tuesday");
                Days.Add("Wednesday");
                Days.Add("Thursday");
                Days.Add("Friday");
                w = grid2.Columns.Add("", "Subject");
                grid2.Columns[w].Width = 90;
                w = grid2.Columns.Add("", "Target");
                grid2.Columns[w].Width = 60;
                w = grid2.Columns.Add("", "Allocated");
                grid2.Columns[w].Width = 60;
                w = grid2.Columns.Add("", "Available");
                grid2.Columns[w].Width = 60;
                w = grid3.Columns.Add("", "Teacher");
                grid3.Columns[w].Width = 130;
                grid3.Columns[w].ReadOnly = true;
                w = grid3.Columns.Add("", "Available");
                grid3.Columns[w].Width = 70;
                grid3.Columns[w].ReadOnly = true;
                w = grid3.Columns.Add("", "Assign");
                grid3.Columns[w].Width = 70;
                grid3.Columns[w].ReadOnly = false;
                w = grid4.Columns.Add("", "Ser");
                grid4.Columns[w].Width = 50;
                w = grid4.Columns.Add("", "Lectures");
                grid4.Columns[w].Width = 150;
            }

            // The selected column order matches the Item field mapping below. Terms are listed by
            // reference.
            List<List<string>> recs = DataAccess.ExecQuary("select certificate,reference,description,semister,lects,serial,typed from terms order by reference"
                , App.TransName);
            // Row 0 of the ExecQuary results is skipped throughout this form, so the data starts
            // at index 1.
            for (int i = 1; i < recs.Count; i++)
            {
                // Item fields are reused under unrelated names: Ref = certificate, Serial =
                // reference, Code = semister, Type = lects per day, Price = serial, Qty = typed.
                Item it = new Item();
                it.Ref = recs[i][0];
                it.Serial = recs[i][1];
                it.Descx = recs[i][2];
                it.Code = recs[i][3];
                it.Type = recs[i][4];
                it.Price = recs[i][5];
                it.Qty = recs[i][6];
                Terms.Items.Add(it);
            }

            Colors = new List<List<Color>>();
            Random rn = new Random();
            // Builds a 100 × 100 table of random colours, indexed [subject % 100][teacher % 100] in Calc.
            // Components start at 1 and stay below 255, so black is never produced.
            for (int i = 0; i < 100; i++)
            {
                List<Color> clist = new List<Color>();
                for (int j = 0; j < 100; j++)
                {
                    clist.Add(Color.FromArgb(rn.Next(1, 255), rn.Next(1, 255), rn.Next(1, 255)));
                }
                Colors.Add(clist);
            }

            // A day click only toggles the label colour. grid1 changes the next time ShapGrid
            // runs, which happens on a term change, Suggest or Delete.
            D6.Click += new EventHandler(DayChg);
            D0.Click += new EventHandler(DayChg);
            D1.Click += new EventHandler(DayChg);
            D2.Click += new EventHandler(DayChg);
            D3.Click += new EventHandler(DayChg);
            D4.Click += new EventHandler(DayChg);
            D5.Click += new EventHandler(DayChg);

        }

        /// <summary>
        /// Toggles a day between selected (White) and unselected (Gainsboro). The grid only
        /// reflects the change on the next ShapGrid.
        /// </summary>
        private void DayChg(object sender, EventArgs e)
        {
            // The cast assumes the sender is a Label. Only the seven day labels are wired to this
            // handler.
            Label lb = (Label)sender;
            if (lb.BackColor == Color.White) lb.BackColor = Color.Gainsboro;
            else  lb.BackColor = Color.White;
        }
        /// <summary>
        /// Handles the Delete key on grid1 when a cell is current. Calc is not run here, so grid2
        /// and grid3 keep their figures until a later Calc.
        /// </summary>
        private void gridk(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete & grid1.CurrentCell != null)
            {
                // The DialogResult is compared through its enum name, so "Yes" matches only
                // DialogResult.Yes.
                DialogResult res = MessageBox.Show("Are You Sure?", "Delete Lecture", MessageBoxButtons.YesNo);
                // Only clears the cell in the grid. The database changes on the next Save.
                if (res.ToString() == "Yes") grid1.CurrentCell.Value = null;
            }
        }

        /// <summary>
        /// 100 × 100 random colour table, filled once in the constructor and read only by Calc.
        /// </summary>
        private List<List<Color>> Colors;

        /// <summary>
        /// Refills grid2 (need, placed and available per subject) and grid3 (teacher load) from the
        /// database and from the Lect objects currently in grid1. It also recolours every placed
        /// cell by subject and teacher.
        /// </summary>
        private void Calc()
        {

            // Both grids are cleared even with no term selected, in which case they stay empty.
            grid2.Rows.Clear();
            grid3.Rows.Clear();

            if (Terms.SelectedItem != null)
            {
                Item it = (Item)Terms.SelectedItem;
                // term is the terms reference and type is the typed value. The queries below
                // filter on both.
                string term = it.Serial;
                string type = it.Qty;
                string certificate = "";
                string semister = "";
                int Tot = 0;

                // If the term row is missing, certificate and semister stay empty and the rooms
                // query is built with empty values.
                List<List<string>> rec2 = DataAccess.ExecQuary("select certificate,semister from terms where reference=" + term + " and typed=" + type, App.TransName);
                // Row 0 of the result is skipped, so a count above 1 means a data row exists.
                if (rec2.Count > 1)
                {
                    certificate = rec2[1][0];
                    semister = rec2[1][1];
                }
                // The room count comes from the semisters row that matches the term's certificate
                // and semister.
                string rooms = DataAccess.ExecVal("select rooms from semisters where certificate=" + certificate + " and serial=" + semister, App.SchoolName);
                // An empty lookup becomes "0", so the int.Parse calls below still succeed and
                // every need is 0.
                if (rooms == "") rooms = "0";

                // One grid2 row is added per subject in termsd for this term, with its weekly
                // lecture count.
                rec2 = DataAccess.ExecQuary("select subject,lecture from termsd where reference=" + term + " and typed=" + type, App.TransName);
                for (int i = 1; i < rec2.Count; i++)
                {
                    // Counts the grid1 cells holding this subject and becomes the placed figure in
                    // column 2.
                    int cnt = 0;
                    int row = grid2.Rows.Add();
                    grid2.Rows[row].Tag = rec2[i][0];
                    string desc = DataAccess.ExecVal("select description from subjects where reference=" + rec2[i][0], App.SchoolName);
                    grid2.Rows[row].Cells[0].Value = desc;
                    // Need = rooms × weekly lectures for the subject. For example, 3 rooms × 4
                    // lectures gives 12. A grade without a room count needs 0.
                    grid2.Rows[row].Cells[1].Value = (int.Parse(rooms) * int.Parse(rec2[i][1])).ToString();
                    // Tot sums the needs of all subjects and is shown in Rtot.
                    Tot = Tot + (int.Parse(rooms) * int.Parse(rec2[i][1]));

                    // Lists the teachers flagged include=1 for this subject under the term's
                    // certificate, with their lecture quota.
                    List<List<string>> rec3 = DataAccess.ExecQuary("select reference,lecture from teachsubj where include=1 and certificate=" + it.Ref + " and subject=" + rec2[i][0], App.SchoolName);

                    // Declared outside the teacher loop, so after the loop it still holds the
                    // value from the last teacher kept.
                    int tchLect = 0;
                    List<List<string>> TchAvail = new List<List<string>>();
                    for (int j = 1; j < rec3.Count; j++)
                    {
                        // Teachers whose lecture quota is "0" are left out of both TchAvail and
                        // grid3.
                        if (rec3[j][1] != "0")
                        {
                            tchLect = 0;
                            // Counts flag=0 rows in lects for this teacher and subject, with no
                            // term filter. Saved rows from any term reduce availability.
                            string busy = DataAccess.ExecVal("select count(*) from lects where flag=0 and teacher="
                                + rec3[j][0] + " and subject=" + rec2[i][0], App.TransName);
                            // Available = the teacher's quota minus rows already in lects with
                            // flag=0 for this subject. An empty count leaves the full quota.
                            if (busy == "") tchLect = tchLect + int.Parse(rec3[j][1]); else tchLect = tchLect + int.Parse(rec3[j][1]) - int.Parse(busy);

                            List<string> dayAvail = new List<string>();
                            dayAvail.Add(rec3[j][0]);
                            // Each TchAvail entry is [teacher, available, available]. It is stored
                            // on grid2's Available cell Tag for other forms to read.
                            dayAvail.Add(tchLect.ToString());
                            dayAvail.Add(tchLect.ToString());
                            TchAvail.Add(dayAvail);

                            // Each qualifying teacher gets a grid3 row per subject. A teacher of
                            // two subjects appears twice, with the subject name in brackets.
                            int row1 = grid3.Rows.Add();
                            grid3.Rows[row1].Tag = rec3[j][0];
                            string tchName = DataAccess.ExecVal("select description from teachers where reference=" + rec3[j][0], App.SchoolName);
                            grid3.Rows[row1].Cells[0].Value = tchName + "(" + desc + ")";
                            grid3.Rows[row1].Cells[1].Value = tchLect.ToString();
                        }
                    }
                    // Scans the whole of grid1 once per subject row. Cell colours are set on every
                    // pass, with the same value each time.
                    for (int m = 0; m < grid1.Rows.Count; m++)
                    {
                        for (int n = 1; n < grid1.ColumnCount; n++)
                        {
                            if (grid1.Rows[m].Cells[n].Value != null)
                            {
                                Lect lc = (Lect)grid1.Rows[m].Cells[n].Value;
                                if (lc.Subject == rec2[i][0]) cnt++;
                                // Colors is indexed by subject then teacher reference, each
                                // taken modulo 100, so references of 100 and above reuse a colour.
                                // A pair keeps the same colour only while the form is open.
                                grid1.Rows[m].Cells[n].Style.BackColor = Colors[int.Parse(lc.Subject) % 100][int.Parse(lc.Teacher) % 100];
                            }

                        }
                    }

                    grid2.Rows[row].Cells[2].Value = cnt.ToString();
                    // This shows only the last qualifying teacher's availability for the subject,
                    // not a sum.
                    grid2.Rows[row].Cells[3].Value = tchLect.ToString();
                    grid2.Rows[row].Cells[3].Tag = TchAvail;
                }
                Rtot.Text = Tot.ToString();
                // Capacity = lectures per day × rooms × selected days. For example, 7 × 3 × 5 =
                // 105. It uses the Rooms field set by ShapGrid, so ShapGrid must run first.
                Wtot.Text = (int.Parse(Lects.Text) * int.Parse(Rooms) * DayCount).ToString();

                // Second pass after all grid3 rows exist. Column 2 starts null on each new row, so
                // the first match sets it to 1.
                for (int m = 0; m < grid1.Rows.Count; m++)
                {
                    for (int n = 1; n < grid1.ColumnCount; n++)
                    {
                        if (grid1.Rows[m].Cells[n].Value != null)
                        {
                            Lect lc = (Lect)grid1.Rows[m].Cells[n].Value;
                            for (int k = 0; k < grid3.Rows.Count; k++)
                            {
                                // Counts one assigned lecture for every grid3 row whose Tag
                                // matches the teacher. A teacher listed under two subjects is
                                // counted on both rows.
                                if (grid3.Rows[k].Tag.ToString() == lc.Teacher)
                                {
                                    int tlect = 0;
                                    // Treats an empty assigned cell as 0 before adding one.
                                    if (grid3.Rows[k].Cells[2].Value != null) tlect = int.Parse(grid3.Rows[k].Cells[2].Value.ToString());
                                    grid3.Rows[k].Cells[2].Value = (tlect + 1).ToString();
                                }
                            }
                        }

                    }
                }

            }

        }

        /// <summary>
        /// Called only after ShapGrid. With no term selected, ShapGrid has added no rows, so the
        /// loop body never touches the null item.
        /// </summary>
        private void GetRec()
        {
            // Runs one query per cell of grid1, so its cost grows with rooms × lectures × days. A
            // cell only changes when a record exists, and existing values are never cleared.
            Item it = (Item)Terms.SelectedItem;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                for (int j = 1; j < grid1.Columns.Count; j++)
                {
                    // The wday value here is the day index in the column Tag, as Save writes it.
                    List<List<string>> rec = DataAccess.ExecQuary("select subject,teacher from lects where term=" + it.Serial + " and typed="
                        + it.Qty + " and room=" + grid1.Rows[i].Tag.ToString() + " and lect=" + grid1.Rows[i].Cells[0].Tag.ToString() + " and wday="
                        + grid1.Columns[j].Tag.ToString(), App.TransName);
                    if (rec.Count > 1)
                    {
                        // The descriptions are looked up again from subjects and teachers rather
                        // than read from lects. Every loaded cell is therefore replaced by a Lect
                        // carrying the current names.
                        Lect lc = new Lect();
                        lc.Subject = rec[1][0];
                        lc.Sdesc = DataAccess.ExecVal("select description from subjects where reference=" + rec[1][0], App.SchoolName);
                        lc.Teacher = rec[1][1];
                        lc.Tdesc = DataAccess.ExecVal("select description from teachers where reference=" + rec[1][1], App.SchoolName);
                        grid1.Rows[i].Cells[j].Value = lc;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the lecture editor on grid1 and then recalculates the totals after it closes,
        /// since the editor may change cells.
        /// </summary>
        private void grid(object sender, EventArgs e)
        {
            // The editor gets a reference to grid1 itself, so its changes land directly in this
            // form's grid. Display runs before the modal ShowDialog.
            lecdec f = new lecdec();
            f.grid = grid1;
            f.Display();
            f.ShowDialog();
            Calc();
        }

        /// <summary>
        /// Rebuilds grid1 from scratch: column 0 is the lecture label, then one column per day
        /// label whose BackColor is White, in D0..D6 order. Each column Tag holds the day index
        /// 0..6, and that Tag is what Save writes as wday.
        /// </summary>
        private void ShapGrid()
        {
            this.Cursor = Cursors.WaitCursor;

            // Clearing columns and rows drops every Lect in grid1, so unsaved edits are lost on
            // each reshape.
            grid1.Columns.Clear();
            grid1.Rows.Clear();
            // grid4 is emptied, but panel1 keeps its current visibility.
            grid4.Rows.Clear();
            int w;
            if (App.Lang == 0)
            {
                w = grid1.Columns.Add("", "الحصص");
                grid1.Columns[w].Width = 60;
            }
            else
            {
                w = grid1.Columns.Add("", "Lecture");
                grid1.Columns[w].Width = 60;
            }

            // DayCount is rebuilt from the label colours. With the default colours it ends at 5.
            DayCount = 0;
            for (int i = 0; i < Days.Count; i++)
            {
                string day = "D" + i.ToString();
                // Relies on the day labels being named D0..D6 inside panel2, so Days[i] and label
                // Di must stay in the same order.
                if (panel2.Controls[day].BackColor == Color.White)
                {
                    // The day name serves as both the column name and its header.
                    w = grid1.Columns.Add(Days[i], Days[i]);
                    grid1.Columns[w].Tag = i.ToString();

                    DayCount++;
                }
            }

            if (Terms.SelectedIndex != -1)
            {
                Item it = (Item)Terms.SelectedItem;
                // Any value typed into Lects is replaced here by the term's lectures per day, so
                // later readers see the term value.
                Lects.Text = it.Type;
                string rooms = DataAccess.ExecVal("select rooms from semisters where certificate=" + it.Ref
                    + " and serial=" + it.Code, App.SchoolName);
                // A missing semisters row gives "0". Rooms then stays "0" and grid1 gets no rows.
                if (rooms == "") rooms = "0";
                Rooms = rooms;
                Room.Text = rooms;
                // Rows are only built when the room count is non-empty, non-zero and Lects has
                // text. With 3 rooms and 7 lectures per day, grid1 gets 21 rows.
                if (rooms != "" & rooms != "0" & Lects.Text != "")
                {
                    // int.Parse throws if the stored room count is not numeric.
                    for (int i = 1; i <= int.Parse(rooms); i++)
                    {
                        for (int j = 1; j <= int.Parse(Lects.Text); j++)
                        {
                            w = grid1.Rows.Add();
                            // Row Tag is the room number and Cells[0].Tag the lecture number, both
                            // 1-based. GetRec, Calc and Save read these back, so the layout must
                            // match.
                            grid1.Rows[w].Tag = i.ToString();
                            grid1.Rows[w].Cells[0].Tag = j.ToString();
                            grid1.Rows[w].Height = 50;
                            // The label is plain concatenation, so room 1 lecture 12 and room 11
                            // lecture 2 both show "112".
                            grid1.Rows[w].Cells[0].Value = i.ToString() + j.ToString();
                            // Runs one lects query per cell while the rows are built.
                            for (int k = 1; k < grid1.Columns.Count; k++)
                            {
                                // The wday filter uses the day index stored in the column Tag,
                                // which Save writes, not the column position k.
                                List<List<string>> rec = DataAccess.ExecQuary("select subject,teacher,sdesc,tdesc from lects where term=" + it.Serial + " and typed="
                                    + it.Qty + " and room=" + i.ToString() + " and lect=" + j.ToString() + " and wday=" + grid1.Columns[k].Tag.ToString(), App.TransName);
                                if (rec.Count > 1)
                                {
                                    Lect lc = new Lect();
                                    lc.Subject = rec[1][0];
                                    lc.Teacher = rec[1][1];
                                    lc.Sdesc = rec[1][2];
                                    lc.Tdesc = rec[1][3];
                                    grid1.Rows[w].Cells[k].Value = lc;
                                }
                            }
                        }
                    }
                }
            }

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Order matters: ShapGrid sets columns, rows and Rooms, GetRec fills any empty cells, then
        /// Calc needs the filled grid and Rooms.
        /// </summary>
        private void Terms_SelectedIndexChanged(object sender, EventArgs e)
        {

            ShapGrid();
            GetRec();
            Calc();

        }

        /// <summary>
        /// Exports grid1 through App.ShowWord and shows a wait cursor while it runs.
        /// </summary>
        private void Word_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            App.ShowWord(grid1);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Exports grid1 through App.ShowExcel and shows a wait cursor while it runs.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            App.ShowExcel(grid1);
            this.Cursor = Cursors.Default;
        }
        private void Print_Click(object sender, EventArgs e)
        {
   
        }

        /// <summary>
        /// Deletes the stored table first, collects one insert per non-empty cell, then hands the
        /// whole list to DataAccess.Exec in one call.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Terms.SelectedItem != null)
            {
                Item it = (Item)Terms.SelectedItem;
                // Clears the whole table for this certificate, term and type before re-inserting
                // every non-empty cell. An unsaved empty grid therefore wipes the stored table.
                DataAccess.Exec("delete from lects where certificate=" + it.Ref + " and term=" + it.Serial + " and typed=" + it.Qty, App.TransName);
                List<string> exQ = new List<string>();
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    for (int j = 1; j < grid1.Columns.Count; j++)
                    {
                        if (grid1.Rows[i].Cells[j].Value != null)
                        {
                            // A cell that fails the Lect cast, or whose row or lecture Tag is
                            // missing, throws and is skipped without notice.
                            try
                            {
                                Lect lc = (Lect)grid1.Rows[i].Cells[j].Value;
                                // Single quotes are doubled because the descriptions are embedded
                                // as SQL string literals.
                                string sdesc = (lc.Sdesc ?? "").Replace("'", "''");
                                string tdesc = (lc.Tdesc ?? "").Replace("'", "''");
                                // Rows are written with flag 0, which is what Calc's busy count
                                // looks for. Saved lectures therefore reduce teacher availability
                                // on the next Calc. serial takes the term's serial value
                                // (it.Price).
                                string quar = "insert into lects(certificate,semister,term,typed,room,lect,wday,subject,teacher,sdesc,tdesc,serial,flag) values(" + it.Ref + "," + it.Code
                                    + "," + it.Serial + "," + it.Qty + "," + grid1.Rows[i].Tag.ToString() + "," + grid1.Rows[i].Cells[0].Tag.ToString() + ","
                                    + grid1.Columns[j].Tag.ToString() + "," + lc.Subject + "," + lc.Teacher + ",'" + sdesc + "','" + tdesc + "'," + it.Price + ",0)";

                                exQ.Add(quar);
                            }
                            catch (Exception x){}
                        }
                    }
                }
                // The inserts run only after the loop finishes. If no cell is filled, the list is
                // empty and only the earlier delete has taken effect.
                DataAccess.Exec(exQ, App.TransName);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs the suggestion form for the selected term and recalculates the totals when it
        /// closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            if (Terms.SelectedItem != null)
            {
                // This only warns. The suggestion still runs when the need exceeds capacity.
                if (int.Parse(Rtot.Text) > int.Parse(Wtot.Text))
                {
                    string mess = "هدد الحصص المطلوبة أكبر من المتوفرة";
                    if (App.Lang == 1) mess = "Required Lectures Bigger than Available";
                    MessageBox.Show(mess);
                }

                this.Cursor = Cursors.WaitCursor;
                // ShapGrid reloads the saved table into grid1 before sugest fills it. grid3 is
                // read afterwards, so it still holds the teacher list from the last Calc.
                ShapGrid();
                grid4.Rows.Clear();
                // Teacher references in grid3 order. A teacher listed under two subjects appears
                // twice.
                List<string> Tch = new List<string>();
                for (int k = 0; k < grid3.Rows.Count; k++)
                {
                    Tch.Add(grid3.Rows[k].Tag.ToString());
                }
                Item it = (Item)Terms.SelectedItem;

                // sugest receives the term reference and the teacher list. It then works directly
                // on grid1 and grid4 through the properties set below.
                sugest fr = new sugest(it.Serial, Tch);
                fr.Grid = grid1;
                fr.Grid4 = grid4;
                // int.Parse throws if Rooms or Lects is empty or non-numeric.
                fr.Rooms = int.Parse(Rooms);
                fr.Lects = int.Parse(Lects.Text);
                fr.ShowDialog();
                // Recalculates after sugest has changed grid1, so the placed, assigned and colour
                // values reflect its result.
                Calc();
                // The unallocated panel is shown only when sugest left rows in grid4.
                if (grid4.Rows.Count > 0) panel1.Visible = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Asks for confirmation, deletes the stored table, then rebuilds grid1 empty. Calc is not
        /// called, so grid2 and grid3 keep the figures from before the delete.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Terms.SelectedItem != null)
            {
                DialogResult res = MessageBox.Show("Are You Sure", "Delete Table", MessageBoxButtons.YesNo);
                if (res.ToString() == "Yes")
                {
                    Item it = (Item)Terms.SelectedItem;
                    // This deletes by certificate, term and type, as Save does.
                    DataAccess.Exec("delete from lects where certificate=" + it.Ref + " and term=" + it.Serial + " and typed=" + it.Qty, App.TransName);
                    ShapGrid();
                    GetRec();
                }
            }

        }

        /// <summary>
        /// Hides the unallocated-lectures panel and discards its list.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            panel1.Visible = false;
            grid4.Rows.Clear();
        }

        /// <summary>
        /// Acts only when grid2 has rows and at least one selected row. The selected row is taken
        /// from the first selected cell.
        /// </summary>
        private void Sup_Click(object sender, EventArgs e)
        {
            if (grid2.RowCount > 0)
            {
                if (grid2.SelectedRows.Count > 0)
                {
                    int RowCount = grid2.Rows.Count;
                    // Moves the selected grid2 row up by one; the first row stays put.
                    int SelectedRow = grid2.SelectedCells[0].OwningRow.Index;
                    if (SelectedRow == 0)
                    {
                        return;
                    }
                    // Removes the row above the selection and reinserts it at the selected index,
                    // so the selected row moves up by one. The selection then moves to the new
                    // index, SelectedRow - 1.
                    DataGridViewRowCollection rows = grid2.Rows;
                    DataGridViewRow row = rows[SelectedRow - 1];
                    rows.Remove(row);
                    row.Frozen = false;
                    rows.Insert(SelectedRow, row);
                    grid2.ClearSelection();
                    grid2.Rows[SelectedRow - 1].Selected = true;
                }
            }
        }

    } //// end classe lectable

}
