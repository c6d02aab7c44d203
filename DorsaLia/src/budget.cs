/*
 * Holds a budget form that lets the user keep monthly plan figures per item and compare them with
 * actual figures. The user picks a statement type in Ctype, and can also pick a group node in
 * Tree1 and a payee and branch. Go then either fills an editable twelve-month grid from forecost
 * (entry mode) or builds a plan-versus-actual report for the month chosen in Cmonth (report mode).
 * Save writes the entry grid back as one batch of inserts and updates. The Function field selects
 * the mode, and the Ctype index selects the stype/vtype pair, so both must stay consistent across
 * load, save and report. Item lists and payee branches are read through App.DataName, and forecost
 * through App.TransName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    public class budget : Form
    {
        /// <summary>
        /// Caption panel that covers the whole client area behind Capx and carries the heading
        /// label and the x link.
        /// </summary>
        private Panel Cap;
        private Label Head;
        private Panel panel1;
        private Label label2;
        public System.Windows.Forms.ComboBox Ctype;
        private Button Go;
        private Button Save;
        private Button button3;
        private Button button2;
        private Panel panel4;
        public System.Windows.Forms.ComboBox Cbranch;
        public System.Windows.Forms.ComboBox Cpayee;
        private Panel panel5;
        /// <summary>
        /// Group tree. A node's Tag, when set, is a DataItem whose Code becomes a code prefix
        /// filter in LoadValues and LoadRep.
        /// </summary>
        private TreeView Tree1;
        private Panel panel6;
        private Label label3;
        public System.Windows.Forms.ComboBox Cmonth;
        /// <summary>
        /// Container for the toolbar panel, the two sliding drop-down panels and the grid, so they
        /// sit together below the caption.
        /// </summary>
        private Panel Capx;
        private Button tb2;
        private Button tb1;
        private DataGridView Grid1;
        private LinkLabel Cls;
        /// <summary>
        /// 0 means entry and 1 means report once tbclick has run. Go_Click and Save_Click branch on
        /// it to decide whether to load, report or save.
        /// </summary>
        public int Function;

        /// <summary>
        /// Standard designer disposal. Components is never assigned in InitializeComponent, so the
        /// null check keeps this from throwing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. Panel4 and panel5 start 1 pixel high, which the slide handlers
        /// read as closed. Panel6 starts hidden. Grid1 starts read-only with full-row selection,
        /// which the constructor changes for entry mode. Layout stays suspended until every control
        /// is configured.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cbranch = new System.Windows.Forms.ComboBox();
            this.Cpayee = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.Capx = new System.Windows.Forms.Panel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.tb2 = new System.Windows.Forms.Button();
            this.tb1 = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(880, 570);
            this.Cap.TabIndex = 456;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(850, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(34, 25);
            this.Cls.TabIndex = 284;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(369, 5);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(196, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "التقديرات / التوقعات";
            this.Head.Text = "Budget / Forecust";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.Go);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Ctype);
            this.panel1.Location = new System.Drawing.Point(9, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(828, 59);
            this.panel1.TabIndex = 470;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.CadetBlue;
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.Cmonth);
            this.panel6.Location = new System.Drawing.Point(652, 6);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(169, 46);
            this.panel6.TabIndex = 481;
            this.panel6.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(11, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 18);
            this.label3.TabIndex = 8;
            this.label3.Tag = "الشهر";
            this.label3.Text = "Month";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(70, 12);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(89, 21);
            this.Cmonth.TabIndex = 7;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(371, 6);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(245, 46);
            this.button3.TabIndex = 477;
            this.button3.Tag = "تحديد عنصر";
            this.button3.Text = "Choose Item";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(190, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(175, 46);
            this.button2.TabIndex = 476;
            this.button2.Tag = "تحديد مجموعة";
            this.button2.Text = "Choose Group";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.Transparent;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(739, 6);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 475;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.Transparent;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(650, 6);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 473;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(11, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 16);
            this.label2.TabIndex = 468;
            this.label2.Tag = "النوع";
            this.label2.Text = "Type";
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(63, 18);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(116, 24);
            this.Ctype.TabIndex = 467;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.Cbranch);
            this.panel4.Controls.Add(this.Cpayee);
            this.panel4.Location = new System.Drawing.Point(386, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(243, 1);
            this.panel4.TabIndex = 479;
            // 
            // Cbranch
            // 
            this.Cbranch.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cbranch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cbranch.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cbranch.FormattingEnabled = true;
            this.Cbranch.Location = new System.Drawing.Point(12, 53);
            this.Cbranch.Name = "Cbranch";
            this.Cbranch.Size = new System.Drawing.Size(218, 24);
            this.Cbranch.Sorted = true;
            this.Cbranch.TabIndex = 469;
            // 
            // Cpayee
            // 
            this.Cpayee.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cpayee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cpayee.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cpayee.FormattingEnabled = true;
            this.Cpayee.Location = new System.Drawing.Point(12, 18);
            this.Cpayee.Name = "Cpayee";
            this.Cpayee.Size = new System.Drawing.Size(218, 24);
            this.Cpayee.Sorted = true;
            this.Cpayee.TabIndex = 468;
            this.Cpayee.SelectedIndexChanged += new System.EventHandler(this.Cpayee_SelectedIndexChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.Tree1);
            this.panel5.Location = new System.Drawing.Point(203, 30);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(388, 1);
            this.panel5.TabIndex = 480;
            // 
            // Tree1
            // 
            this.Tree1.Location = new System.Drawing.Point(15, 15);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(360, 279);
            this.Tree1.TabIndex = 0;
            // 
            // Capx
            // 
            this.Capx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Capx.Controls.Add(this.panel5);
            this.Capx.Controls.Add(this.panel4);
            this.Capx.Controls.Add(this.panel1);
            this.Capx.Controls.Add(this.Grid1);
            this.Capx.Location = new System.Drawing.Point(18, 51);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(845, 498);
            this.Capx.TabIndex = 481;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.CadetBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightYellow;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(9, 72);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.Grid1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(828, 420);
            this.Grid1.TabIndex = 481;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // tb2
            // 
            this.tb2.BackColor = System.Drawing.Color.CadetBlue;
            this.tb2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tb2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.tb2.FlatAppearance.BorderSize = 0;
            this.tb2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.tb2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.tb2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tb2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb2.ForeColor = System.Drawing.Color.White;
            this.tb2.Location = new System.Drawing.Point(143, 23);
            this.tb2.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tb2.Name = "tb2";
            this.tb2.Size = new System.Drawing.Size(119, 28);
            this.tb2.TabIndex = 483;
            this.tb2.Tag = "تقرير";
            this.tb2.Text = "Report";
            this.tb2.UseVisualStyleBackColor = false;
            // 
            // tb1
            // 
            this.tb1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tb1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tb1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.tb1.FlatAppearance.BorderSize = 0;
            this.tb1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.tb1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.tb1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tb1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb1.ForeColor = System.Drawing.Color.White;
            this.tb1.Location = new System.Drawing.Point(20, 23);
            this.tb1.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tb1.Name = "tb1";
            this.tb1.Size = new System.Drawing.Size(119, 28);
            this.tb1.TabIndex = 482;
            this.tb1.Tag = "تسجيل";
            this.tb1.Text = "Entry";
            this.tb1.UseVisualStyleBackColor = false;
            // 
            // budget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(108)))));
            this.ClientSize = new System.Drawing.Size(886, 574);
            this.Controls.Add(this.tb2);
            this.Controls.Add(this.tb1);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "budget";
            this.Text = "budget";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer container, left null because no components are created.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Function 1 opens in report mode. Any other value opens in entry mode with an editable
        /// grid.
        /// </summary>
        public budget(int function)
        {
            // Must run first, because every later line reads or changes controls created here.
            InitializeComponent();
            Function = function;
            // Cmonth is filled before any mode is chosen, because LoadRep and the Show methods use
            // its SelectedIndex as the month.
            App.FillMonth(Cmonth);
            if (Function == 1)
            {
                panel6.Visible = true;
                tb2.BackgroundImageLayout = ImageLayout.Stretch;
            }
            else
            {
                panel6.Visible = false;
                Grid1.ReadOnly = false;
                Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
                tb1.BackgroundImageLayout = ImageLayout.Stretch;
            }
            // Lang 0 is the branch that fills the Arabic item list below. The tree gets its
            // mirrored layout set separately from the rest of the form.
            if (App.Lang == 0)
            {
                App.Rtl(this);
                Tree1.RightToLeftLayout = true;
            }
            // The theme is applied after the right-to-left switch, so it acts on the final layout.
            App.LoadTheme(this);
            Item item;
            // The Arabic and English lists carry different refs for the same entries. Only Serial
            // feeds the enterprise type filter, while Ref drives the payee list. Both lists must
            // keep the same order, because the code branches on SelectedIndex.
            if (App.Lang == 0)
            {
                item = new Item("24", "1", "الأصول"); Ctype.Items.Add(item);
                item = new Item("7", "2", "المصروفات"); Ctype.Items.Add(item);
                item = new Item("15", "3", "الحسابات"); Ctype.Items.Add(item);
                item = new Item("2", "4", "المشتريات كمية"); Ctype.Items.Add(item);
                item = new Item("2", "4", "المشتريات قيمة"); Ctype.Items.Add(item);
                item = new Item("2", "5", "المبيعات كمية"); Ctype.Items.Add(item);
                item = new Item("2", "5", "المبيعات قيمة"); Ctype.Items.Add(item);
                item = new Item("2", "6", "الإنتاج"); Ctype.Items.Add(item);
            }
            else
            {
                item = new Item("1", "1", "Assets"); Ctype.Items.Add(item);
                item = new Item("2", "2", "Expenses"); Ctype.Items.Add(item);
                item = new Item("15", "3", "Ledger"); Ctype.Items.Add(item);
                item = new Item("4", "4", "Purchases Qty"); Ctype.Items.Add(item);
                item = new Item("4", "4", "Purchases Value"); Ctype.Items.Add(item);
                item = new Item("5", "5", "Sales Qty"); Ctype.Items.Add(item);
                item = new Item("5", "5", "Sales Value"); Ctype.Items.Add(item);
                item = new Item("2", "6", "Production"); Ctype.Items.Add(item);
            }
            // Both mode buttons share one handler, which tells them apart by control Name.
            tb1.Click += new EventHandler(tbclick);
            tb2.Click += new EventHandler(tbclick);
            // Double-clicking a node runs the same toggle as the group button, which collapses the
            // tree and shows the chosen node's text on the button.
            Tree1.DoubleClick += new EventHandler(button2_Click);
        }

        /// <summary>
        /// Switches between entry (tb1, Function 0, editable cells) and report (tb2, Function 1,
        /// read-only rows). The grid is cleared because the two modes use different column layouts.
        /// </summary>
        void tbclick(object sender, EventArgs e)
        {
            // Only the rows are removed. The columns stay until the next Go rebuilds them with
            // ShapValues or ShapRep.
            Grid1.Rows.Clear();
            tb1.BackgroundImageLayout = ImageLayout.None;
            tb2.BackgroundImageLayout = ImageLayout.None;
            // The cast holds because only tb1 and tb2 are wired to this handler.
            Button b = (Button)sender;
            if (b.Name == "tb1")
            {
                Function = 0;
                Grid1.ReadOnly = false;
                Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            }
            else
            { 
                Function = 1;
                Grid1.ReadOnly = true;
                Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            // The pressed button is marked by stretching its background image, after both were
            // reset above.
            b.BackgroundImageLayout = ImageLayout.Stretch;
            // The month picker is only shown in report mode.
            if (Function == 1) panel6.Visible = true; else panel6.Visible = false;
        }

        /// <summary>
        /// Slides the tree panel open or shut by its height. A height of exactly 1 means closed, so
        /// the closing path resets it to 1.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Opening steps the height through the odd values 1, 3, ... 307. Closing steps through
            // 309, 307, ... 3 and then sets it to 1. DoEvents lets each step paint before the next
            // one.
            int i;
            if (panel5.Height == 1)
            {
                for (i = 1; i < 309; i += 2)
                {
                    panel5.Height = i;
                    Application.DoEvents();
                }
                // Expands the root node when the tree has one. It is empty until a type is chosen.
                if (Tree1.Nodes.Count > 0) Tree1.Nodes[0].Expand();
            }
            else
            {
                // Only the closing path copies the node text, so a double-click on a node both
                // selects the group and closes the panel.
                if (Tree1.SelectedNode != null) button2.Text = Tree1.SelectedNode.Text;
                for (i = 309; i > 1; i -= 2)
                {
                    panel5.Height = i;
                    Application.DoEvents();
                }
                panel5.Height = 1;
            }
        }

        /// <summary>
        /// Slides the payee/branch panel open or shut. As with the tree, a height of 1 marks it
        /// closed.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Same slide as button2_Click with a step of 1. It opens to 96 and closes through 95
            // down to 2 before the final reset to 1.
            int i;
            if (panel4.Height == 1)
            { for (i = 1; i < 97; i++) { panel4.Height = i; System.Windows.Forms.Application.DoEvents(); } }
            else { for (i = 95; i > 1; i--) { panel4.Height = i; System.Windows.Forms.Application.DoEvents(); } panel4.Height = 1; }
        }

        /// <summary>
        /// A new type clears the tree, payees and branches together so that no filter from the
        /// previous type carries over.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tree and combos are cleared before they are reloaded, so the group tree and
            // payee list reflect only the new type.
            Tree1.Nodes.Clear();
            Cpayee.Items.Clear();
            Cbranch.Items.Clear();
            LoadGroups();
            FillItems();
        }

        /// <summary>
        /// Refills the payee combo from the selected type's Ref. With no type selected, the combo
        /// stays empty after the clear in the caller.
        /// </summary>
        private void FillItems()
        {
            if (Ctype.SelectedItem != null)
            {
                Item selectedIndex = (Item)Ctype.SelectedItem;
                DataBase.FillType(Cpayee, selectedIndex.Ref);
            }
        }

        /// <summary>
        /// Loads group nodes for the selected type's Serial into Tree1. Nothing happens when no
        /// type is selected.
        /// </summary>
        private void LoadGroups()
        {
            if (Ctype.SelectedItem != null)
            {
                Item AccountTypes = (Item)Ctype.SelectedItem;
                Item.LoadItemGroups(Tree1, AccountTypes.Serial);
            }
        }

        /// <summary>
        /// Runs whenever the payee changes, including the clear in Ctype_SelectedIndexChanged. The
        /// null check skips the reload in that case.
        /// </summary>
        private void Cpayee_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cpayee.SelectedItem != null)
            {
                Item Payee = (Item)Cpayee.SelectedItem;
                Cbranch.Items.Clear();
                // Loads the branches of the chosen payee. This changes the branch filter used by
                // both entry and report.
                List<List<string>> Data = DataAccess.ExecQuary("select branch,descx from custb where serial=" + Payee.Serial, App.DataName);
                // Row 0 of the ExecQuary result is skipped, as in the other loops here. The data
                // starts at index 1. The branch code serves as both the ref and the serial of the
                // item.
                for (int l = 1; l < Data.Count; l++)
                {
                    Item item = new Item(Data[l][0], Data[l][0], Data[l][1]);
                    Cbranch.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Nothing is loaded until a type is chosen. Function 0 runs the entry load, and any other
        /// value runs the report.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            if (Ctype.SelectedItem != null)
            {
                if (Function == 0) GetValues();
                else GetRep();
            }
        }

        /// <summary>
        /// The grid must be rebuilt with its month columns before the values are loaded into cells
        /// by index.
        /// </summary>
        private void GetValues()
        {
            ShapValues();
            LoadValues();
        }

        private void LoadValues()
        {
            // Go_Click has already checked SelectedItem, so the cast here does not see null.
            Item selectedIndex = (Item)Ctype.SelectedItem;
            string groupfilt = "";
            DataItem Code;
            if (Tree1.SelectedNode != null)
            {
                // A tree node without a tag applies no group filter, so every item of the type is
                // loaded. A tagged node restricts items to codes that start with its code.
                if (Tree1.SelectedNode.Tag != null)
                {
                    Code = (DataItem)Tree1.SelectedNode.Tag;
                    groupfilt = " and code like '" + Code.Code + "%'";
                }
            }
            string branchfilt = "";
            // A branch filter only applies when a payee is also chosen. A branch chosen alone is
            // ignored.
            if (Cpayee.SelectedItem != null)
            {
                Item payee = (Item)Cpayee.SelectedItem;
                branchfilt = " and payee=" + payee.Serial;
                if (Cbranch.SelectedItem != null)
                {
                    Item branch = (Item)Cbranch.SelectedItem;
                    branchfilt = branchfilt + " and branch=" + branch.Serial;
                }
            }
            // The item list comes from enterprise for the type's Serial, narrowed by the group
            // prefix when one is set.
            string query = "select serial,ref,descx from enterprise where type=" + selectedIndex.Serial + groupfilt;
            string typefilt = "";
            // Indexes 3 to 6 are the purchase/sales quantity and value entries, in the order they
            // are added to Ctype. Reordering those items changes which stype/vtype pair is used
            // here and in SaveValues and GetRep.
            if (Ctype.SelectedIndex == 3) typefilt = " and stype=1 and vtype=0 ";
            if (Ctype.SelectedIndex == 4) typefilt = " and stype=1 and vtype=1 ";
            if (Ctype.SelectedIndex == 5) typefilt = " and stype=3 and vtype=0 ";
            if (Ctype.SelectedIndex == 6) typefilt = " and stype=3 and vtype=1 ";
            // Row 0 of the result is skipped, as in the other loops, and each later row becomes
            // one grid row.
            List<List<string>> Data = DataAccess.ExecQuary(query, App.DataName);
            for (int l = 1; l < Data.Count; l++)
            {
                // The enterprise serial is kept in the row Tag. SaveValues uses it as the forecost
                // key, and the Show methods pass it to the budget lookups.
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = Data[l][0];
                Grid1.Rows[r].Cells[0].Value = Data[l][1];
                Grid1.Rows[r].Cells[1].Value = Data[l][2];
                // Only the first matching forecost row is shown. The twelve month values fill
                // columns 2 to 13, which ShapValues must have created beforehand.
                query = "select m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12 from forecost where serial=" + Data[l][0] + branchfilt + typefilt;
                List<List<string>> Data2 = DataAccess.ExecQuary(query, App.TransName);
                // A count of 1 means only row 0 came back, so no plan exists yet and the month
                // cells stay empty. SaveValues later stores those cells as 0 in a new insert.
                if (Data2.Count > 1)
                {
                    for (int c = 0; c < Data2[1].Count; c++)
                    {
                        // Result column c is month c+1 and lands in grid column c+2. For example,
                        // m1 at index 0 goes to column 2.
                        Grid1.Rows[r].Cells[c + 2].Value = Data2[1][c];
                    }
                }
            }
        }

        /// <summary>
        /// Converts a cell's text to an invariant-culture number for the SQL text. Anything that
        /// does not parse, including text written with a comma decimal separator, is stored as 0.
        /// </summary>
        private static string SqlNumber(string value)
        {
            double number;
            // NumberStyles.Float accepts a sign, decimal point and exponent but not thousands
            // separators. For example, "1e3" is written as "1000" and "1,000" becomes 0.
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        /// <summary>
        /// Writes every grid row to forecost under the current type, payee and branch. Indexes 0,
        /// 1, 2 and 7 keep stype 0 and vtype 0.
        /// </summary>
        private void SaveValues()
        {
            string ByPayee = "0";
            string ByBranch = "0";
            string StatementType = "0";
            string ValueType = "0";
            // Must stay in step with the typefilt mapping in LoadValues, or saved figures are not
            // read back.
            switch (Ctype.SelectedIndex)
            {
                case 3: StatementType = "1"; ValueType = "0"; break;
                case 4: StatementType = "1"; ValueType = "1"; break;
                case 5: StatementType = "3"; ValueType = "0"; break;
                case 6: StatementType = "3"; ValueType = "1"; break;
            }
            // A branch counts only together with a payee, which mirrors the branch filter in
            // LoadValues.
            if (Cpayee.SelectedItem != null)
            {
                Item payee = (Item)Cpayee.SelectedItem; ByPayee = payee.Serial;
                if (Cbranch.SelectedItem != null)
                {
                    Item branch = (Item)Cbranch.SelectedItem; ByBranch = branch.Serial;
                }
            }
            List<string> queries = new List<string>();
            string tquery = "";
            for (int r = 0; r < Grid1.Rows.Count; r++)
            {
                string setstring = "";
                // Every row added by LoadValues carries a serial Tag, and this line relies on that
                // for each row.
                string serial = Grid1.Rows[r].Tag.ToString();
                // Existence is checked by serial, payee, branch, stype and vtype, the same keys
                // that the update below matches.
                string id = DataAccess.ExecVal("select serial from forecost where serial=" + serial + " and payee=" + ByPayee + " and branch=" + ByBranch + " and stype=" + StatementType + " and vtype=" + ValueType, App.TransName);
                // An empty result is taken to mean no row exists for these keys, so an insert is
                // built instead of an update.
                if (id == "")
                {
                    // Columns 2 to 13 are the twelve months laid out by ShapValues, so twelve
                    // values follow the five key columns.
                    for (int c = 2; c < Grid1.Columns.Count; c++)
                    {
                        string val = "0";
                        // A null or blank cell is written as 0, and any other text goes through
                        // SqlNumber.
                        if (Grid1.Rows[r].Cells[c].Value != null)
                        {
                            if (Grid1.Rows[r].Cells[c].Value.ToString() != "")
                            {
                                val = SqlNumber(Grid1.Rows[r].Cells[c].Value.ToString());
                            }
                        }
                        // Each value is prefixed with a comma. For example, cells 10, blank and 5
                        // give ",10,0,5" before the remaining months.
                        setstring = setstring + "," + val;
                    }
                    // The leading comma before the first month joins onto the fixed columns in
                    // tquery, and this closing bracket ends the values list.
                    setstring = setstring + ")";
                    // Payee and branch default to "0" when none is chosen, so the plan for the
                    // whole item is stored as payee 0, branch 0.
                    tquery = "insert into forecost(serial,payee,branch,stype,vtype,m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12) values(" + serial + "," + ByPayee + "," + ByBranch + "," + StatementType + "," + ValueType + setstring;
                    queries.Add(tquery);
                }
                else
                {
                    // Setstring is rebuilt for each row, because it is declared inside the loop.
                    for (int c = 2; c < Grid1.Columns.Count; c++)
                    {
                        string val = "0";
                        if (Grid1.Rows[r].Cells[c].Value != null)
                        {
                            if (Grid1.Rows[r].Cells[c].Value.ToString() != "")
                            {
                                val = SqlNumber(Grid1.Rows[r].Cells[c].Value.ToString());
                            }
                        }
                        // Grid column c holds month c-1, because columns 0 and 1 are Ref and Name.
                        // For example, column 2 maps to m1 and column 13 to m12.
                        setstring = setstring + "m" + (c - 1).ToString() + "=" + val;
                        // A comma follows every month except the last, giving
                        // "m1=...,m2=...,...m12=..." with no trailing comma.
                        if (c < Grid1.Columns.Count - 1) setstring = setstring + ",";
                    }
                    // The update is matched on the same five keys as the existence check, so it
                    // changes only the row that was found.
                    tquery = "update forecost set " + setstring + " where serial=" + serial + " and payee=" + ByPayee + " and branch=" + ByBranch + " and stype=" + StatementType + " and vtype=" + ValueType;
                    queries.Add(tquery);
                }
            }
            // All inserts and updates are collected first and sent together in one call, after
            // every row has been read.
            DataAccess.Exec(queries, App.TransName);
        }

        private void ShapValues()
        {
            // Columns are removed as well as rows, because report mode uses a different set of
            // columns.
            Grid1.Rows.Clear();
            Grid1.Columns.Clear();
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "كود"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "إسم"); Grid1.Columns[i].Width = 250;
            }
            else
            {
                i = Grid1.Columns.Add("", "Ref"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Name"); Grid1.Columns[i].Width = 250;
            }

            // Adds twelve month columns at indexes 2 to 13, named for months 1 to 12, which
            // LoadValues and SaveValues address by index.
            for (i = 1; i < 13; i++)
            {
                int t = Grid1.Columns.Add("", App.GetlMonthDesc(i));
                Grid1.Columns[t].Width = 60;
            }
        }

        /// <summary>
        /// The Ctype index selects the actual-figures source. Index 0 (Assets) and index 7
        /// (Production) get no actual columns, only the plan columns filled by LoadRep.
        /// </summary>
        private void GetRep()
        {
            // The wait cursor covers the whole load, including the per-row lookups in the Show
            // methods, and is reset at the end.
            this.Cursor = Cursors.WaitCursor;
            // Guards calls from Cmonth_SelectedIndexChanged, which can fire before any type is
            // chosen.
            if (Ctype.SelectedIndex != -1)
            {
                // The eight columns are fixed: 2 and 3 are plan and actual for the month, 4 is the
                // percent, and 5 to 7 are the same for the year to date. The Show methods write to
                // these positions.
                ShapRep();
                LoadRep();
                switch (Ctype.SelectedIndex)
                {
                    case 1: ShowExpenses(); break;
                    case 2: ShowLedger(); break;
                    case 3: ShowPurSal(1, 0); break;
                    case 4: ShowPurSal(1, 1); break;
                    case 5: ShowPurSal(3, 0); break;
                    case 6: ShowPurSal(3, 1); break;
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fixed eight-column layout, with headers in Arabic for Lang 0 and English otherwise.
        /// Column widths match the entry grid for Ref and Name.
        /// </summary>
        private void ShapRep()
        {
            Grid1.Rows.Clear();
            Grid1.Columns.Clear();
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "كود"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "إسم"); Grid1.Columns[i].Width = 250;
                i = Grid1.Columns.Add("", "مخطط شهر"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "فعلي شهر"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "نسية شهر"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "مخطط للآن"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "فعلي للآن"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "نسية للآن"); Grid1.Columns[i].Width = 70;
            }
            else
            {
                i = Grid1.Columns.Add("", "Ref"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Name"); Grid1.Columns[i].Width = 250;
                i = Grid1.Columns.Add("", "Month Plan"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Month Actual"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Month Percent"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "YTD Plan"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "YTD Actual"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "YTD Percent"); Grid1.Columns[i].Width = 70;
            }
        }

        /// <summary>
        /// Fills Ref, Name and the saved plan figures (columns 2 and 5) for each item. For types 1
        /// to 6, the Show method that follows then overwrites those plan cells with its own lookup
        /// results.
        /// </summary>
        private void LoadRep()
        {
            Item selectedIndex = (Item)Ctype.SelectedItem;
            string groupfilt = "";
            DataItem Code;
            // Same group prefix and payee/branch filters as LoadValues, built the same way.
            if (Tree1.SelectedNode != null)
            {
                if (Tree1.SelectedNode.Tag != null)
                {
                    Code = (DataItem)Tree1.SelectedNode.Tag;
                    groupfilt = " and code like '" + Code.Code + "%'";
                }
            }
            string branchfilt = "";
            if (Cpayee.SelectedItem != null)
            {
                Item payee = (Item)Cpayee.SelectedItem;
                branchfilt = " and payee=" + payee.Serial;
                if (Cbranch.SelectedItem != null)
                {
                    Item branch = (Item)Cbranch.SelectedItem;
                    branchfilt = branchfilt + " and branch=" + branch.Serial;
                }
            }
            string query = "select serial,ref,descx from enterprise where type=" + selectedIndex.Serial + groupfilt;
            List<List<string>> Data = DataAccess.ExecQuary(query, App.DataName);
            for (int l = 1; l < Data.Count; l++)
            {
                // The month index is read again for each row, because the while loop below counts
                // cm down to -1.
                int cm = Cmonth.SelectedIndex;
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = Data[l][0];
                Grid1.Rows[r].Cells[0].Value = Data[l][1];
                Grid1.Rows[r].Cells[1].Value = Data[l][2];
                // Unlike LoadValues, this query has no stype/vtype filter, so only the first row
                // returned is used when several statement types share a serial.
                query = "select m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12 from forecost where serial=" + Data[l][0] + branchfilt;
                List<List<string>> Data2 = DataAccess.ExecQuary(query, App.TransName);
                if (Data2.Count > 1)
                {
                    // Column m1..m12 is picked by the month index, so this assumes Cmonth lists
                    // twelve months in calendar order starting at index 0. With no month chosen
                    // the index is -1 and this throws.
                    Grid1.Rows[r].Cells[2].Value = Data2[1][cm];
                    double totbdgt = 0;
                    // Sums the saved plan from January up to and including the chosen month,
                    // giving the year-to-date plan. With the third month chosen, cm starts at 2
                    // and adds m3, m2 and m1. double.Parse uses the current culture and throws on
                    // an empty or non-numeric cell.
                    while (cm >= 0) { totbdgt = totbdgt + double.Parse(Data2[1][cm]); cm--; }
                    // The year-to-date plan goes into the YTD Plan column using the application's
                    // number format. The actual and percent columns are left for the Show methods.
                    Grid1.Rows[r].Cells[5].Value = totbdgt.ToString(App.Format);
                }
            }
        }

        /// <summary>
        /// In report mode the click only toggles the cursor and saves nothing.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Function == 0) SaveValues();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Any change of month reruns the report, even in entry mode.
        /// </summary>
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRep();
        }

        /// <summary>
        /// For each tagged row, fetches expense plan and actual for the chosen month and the year
        /// to date, then writes the month and YTD plan, actual and percent into columns 2 to 7.
        /// </summary>
        public void ShowExpenses()
        {
            for (int r = 0; r < Grid1.Rows.Count; r++)
            {
                if (Grid1.Rows[r].Tag != null)
                {
                    List<double> result;
                    // Months are 1-based here, so the combo index is shifted by one.
                    result = DataBase.GetExpenseBudget(Grid1.Rows[r].Tag.ToString(), Cmonth.SelectedIndex + 1);
                    // Column 2 is overwritten here with the lookup's month plan, replacing the
                    // value LoadRep read from forecost.
                    Grid1.Rows[r].Cells[2].Value = result[0].ToString(App.Format);
                    Grid1.Rows[r].Cells[3].Value = result[2].ToString(App.Format);
                    // result is read as [month plan, YTD plan, month actual, YTD actual]. The
                    // percent is left blank when the plan is zero, so no division by zero occurs.
                    // For example, a plan of 200 and an actual of 150 give 75%.
                    if (result[0] != 0) Grid1.Rows[r].Cells[4].Value = (100 * (result[2] / result[0])).ToString(App.Format) + "%";
                    Grid1.Rows[r].Cells[5].Value = result[1].ToString(App.Format);
                    Grid1.Rows[r].Cells[6].Value = result[3].ToString(App.Format);
                    if (result[1] != 0) Grid1.Rows[r].Cells[7].Value = (100 * (result[3] / result[1])).ToString(App.Format) + "%";
                }
            }
        }

        /// <summary>
        /// Same column layout and zero-plan rule as ShowExpenses, with the figures taken from the
        /// ledger lookup.
        /// </summary>
        public void ShowLedger()
        {
            for (int r = 0; r < Grid1.Rows.Count; r++)
            {
                if (Grid1.Rows[r].Tag != null)
                {
                    List<double> result;
                    // The month passed is 1-based, as in ShowExpenses.
                    result = DataBase.GetLedgerBudget(Grid1.Rows[r].Tag.ToString(), Cmonth.SelectedIndex + 1);
                    Grid1.Rows[r].Cells[2].Value = result[0].ToString(App.Format);
                    Grid1.Rows[r].Cells[3].Value = result[2].ToString(App.Format);
                    // For example, a year-to-date plan of 1000 and actual of 1250 give 125% in
                    // column 7 by the line below.
                    if (result[0] != 0) Grid1.Rows[r].Cells[4].Value = (100 * (result[2] / result[0])).ToString(App.Format) + "%";
                    Grid1.Rows[r].Cells[5].Value = result[1].ToString(App.Format);
                    Grid1.Rows[r].Cells[6].Value = result[3].ToString(App.Format);
                    if (result[1] != 0) Grid1.Rows[r].Cells[7].Value = (100 * (result[3] / result[1])).ToString(App.Format) + "%";
                }
            }
        }

        /// <summary>
        /// Type is the stype value (1 or 3) and vtype the value type (0 or 1), matching the pairs
        /// GetRep passes for indexes 3 to 6.
        /// </summary>
        public void ShowPurSal(int Type, int vtype)
        {
            string payee = "";
            string branch = "";
            // An empty payee or branch string is passed when none is chosen.
            if (Cpayee.SelectedItem != null) payee = DataBase.GetComboSelection(Cpayee);
            if (Cbranch.SelectedItem != null) branch = DataBase.GetComboSelection(Cbranch);
            int valuetype = vtype;
            for (int r = 0; r < Grid1.Rows.Count; r++)
            {
                // Keeps the form responsive, because each row does its own database lookup.
                Application.DoEvents();
                if (Grid1.Rows[r].Tag != null)
                {
                    List<double> result;
                    // Payee and branch go through as the strings read above, with an empty string
                    // for each one not chosen.
                    result = DataBase.GetPurSalBudget(Grid1.Rows[r].Tag.ToString(), Cmonth.SelectedIndex + 1, Type, valuetype, payee, branch);
                    Grid1.Rows[r].Cells[2].Value = result[0].ToString(App.Format);
                    Grid1.Rows[r].Cells[3].Value = result[2].ToString(App.Format);
                    // The percent is written only when the month plan is non-zero, so the cell
                    // keeps its blank value otherwise.
                    if (result[0] != 0) Grid1.Rows[r].Cells[4].Value = (100 * (result[2] / result[0])).ToString(App.Format) + "%";
                    Grid1.Rows[r].Cells[5].Value = result[1].ToString(App.Format);
                    Grid1.Rows[r].Cells[6].Value = result[3].ToString(App.Format);
                    if (result[1] != 0) Grid1.Rows[r].Cells[7].Value = (100 * (result[3] / result[1])).ToString(App.Format) + "%";
                }
            }
        }
    }
}
