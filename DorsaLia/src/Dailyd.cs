/*
 * Edits journal entries: each grid row is one line with an account, a debit or a credit, a
 * description, a cheque number, a date, a currency and a rate. Cdaily picks the journal, and its
 * selection id goes into every query. A change of journal moves CurRef to the last page, and
 * LoadRefs puts up to ten entry numbers on the Rf buttons; clicking one goes through rfclick to
 * GetRec, which loads that entry into the grid. GridEdit and GridDblClick store the account serial
 * in each row's Tag and fill in a default date and currency, then Calc refreshes the totals.
 * Save_Click checks permission and CheckData, then builds a DailyRec from the grid rows. Every
 * method reads cells by the fixed column indexes that ShapGrid creates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// The form has no border. Cap is added to Controls last, which puts it behind the other
    /// controls, so it serves as the backdrop that holds the title, the close link and the pager.
    /// </summary>
    public class Dailyd : Form
    {
        #region Definitions

        private Label label17;
        private TextBox Reference;
        private Label Debit;
        private Label label10;
        private Panel Cap;
        /// <summary>
        /// Hidden list of currencies filled in the constructor; its first item is the default
        /// currency for new grid rows, and bigcombo uses it to pick another one.
        /// </summary>
        private ComboBox Curr;
        private Label Head;
        private LinkLabel Cls;
        private Label label6;
        private Panel panel1;
        private Label label9;
        private Label Credit;
        /// <summary>
        /// Shows total debit minus total credit; CheckData reads this text rather than recomputing
        /// the balance.
        /// </summary>
        private Label Net;
        public Button Save;
        private Button InvSearch;
        private Button Delete;
        private Button NewInv;
        private Button Print;
        /// <summary>
        /// Each row of this grid is one journal line, and the row's Tag holds the account serial
        /// that Save stores.
        /// </summary>
        public DataGridView Grid1;
        private Label label4;
        private TextBox Comment;
        private Panel panel2;
        private Button button3;
        /// <summary>
        /// Journal selector. Its selected id limits every lookup, save, delete and page query to
        /// one journal.
        /// </summary>
        public ComboBox Cdaily;
        private Label label21;
        private ComboBox Center;
        private Panel panel7;
        /// <summary>
        /// Rf8 and Rf1 to Rf10 are the pager buttons; LoadRefs sets their texts to entry numbers,
        /// and their clicks all go to rfclick.
        /// </summary>
        private Button Rf8;
        private Button Prevx;
        private Button Nextx;
        private Button Nxxt;
        private Button Prev;
        private Button Rf10;
        private Button Rf9;
        private Button Rf7;
        private Button Rf6;
        private Button Rf5;
        private Button Rf4;
        private Button Rf3;
        private Button Rf2;
        private Button Rf1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Lowest entry number that LoadRefs lists from; the paging handlers and
        /// Cdaily_SelectedIndexChanged set it.
        /// </summary>
        public int CurRef = 1;

        #endregion
        #region Designer
        /// <summary>
        /// Disposes the designer component container along with the form.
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
        /// Builds and lays out the controls. Cdaily, Save, Search, Delete, New, Print and the four
        /// arrow buttons are wired here; the grid events, the Reference focus check and the ten Rf
        /// buttons are wired in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.panel2 = new Panel();
            this.Cdaily = new ComboBox();
            this.label21 = new Label();
            this.button3 = new Button();
            this.label4 = new Label();
            this.Comment = new TextBox();
            this.label17 = new Label();
            this.Reference = new TextBox();
            this.Debit = new Label();
            this.label10 = new Label();
            this.Cap = new Panel();
            this.panel7 = new Panel();
            this.Rf8 = new Button();
            this.Prevx = new Button();
            this.Nextx = new Button();
            this.Nxxt = new Button();
            this.Prev = new Button();
            this.Rf10 = new Button();
            this.Rf9 = new Button();
            this.Rf7 = new Button();
            this.Rf6 = new Button();
            this.Rf5 = new Button();
            this.Rf4 = new Button();
            this.Rf3 = new Button();
            this.Rf2 = new Button();
            this.Rf1 = new Button();
            this.Curr = new ComboBox();
            this.Center = new ComboBox();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.label6 = new Label();
            this.panel1 = new Panel();
            this.label9 = new Label();
            this.Credit = new Label();
            this.Net = new Label();
            this.Save = new Button();
            this.InvSearch = new Button();
            this.Delete = new Button();
            this.NewInv = new Button();
            this.Print = new Button();
            this.Grid1 = new DataGridView();
            this.panel2.SuspendLayout();
            this.Cap.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.DimGray;
            this.panel2.Controls.Add(this.Cdaily);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.Comment);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.Reference);
            this.panel2.Location = new Point(32, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(837, 64);
            this.panel2.TabIndex = 470;
            // 
            // Cdaily
            // 
            this.Cdaily.BackColor = Color.WhiteSmoke;
            this.Cdaily.FlatStyle = FlatStyle.Flat;
            this.Cdaily.FormattingEnabled = true;
            this.Cdaily.Location = new Point(657, 10);
            this.Cdaily.Name = "Cdaily";
            this.Cdaily.Size = new Size(126, 21);
            this.Cdaily.TabIndex = 457;
            this.Cdaily.SelectedIndexChanged += new EventHandler(this.Cdaily_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.BackColor = Color.Transparent;
            this.label21.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = Color.White;
            this.label21.Location = new Point(560, 13);
            this.label21.Name = "label21";
            this.label21.Size = new Size(82, 14);
            this.label21.TabIndex = 458;
            this.label21.Tag = "الوحدة";
            this.label21.Text = "Unit";
            // 
            // button3
            // 
            this.button3.BackColor = Color.MidnightBlue;
            this.button3.BackgroundImageLayout = ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = Color.White;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = Color.White;
            this.button3.Location = new Point(795, 35);
            this.button3.Name = "button3";
            this.button3.Size = new Size(28, 22);
            this.button3.TabIndex = 444;
            this.button3.Tag = "";
            this.button3.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(9, 37);
            this.label4.Name = "label4";
            this.label4.Size = new Size(92, 16);
            this.label4.TabIndex = 442;
            this.label4.Tag = "ملاحظات";
            this.label4.Text = "Comment";
            // 
            // Comment
            // 
            this.Comment.Location = new Point(107, 37);
            this.Comment.Name = "Comment";
            this.Comment.Size = new Size(678, 20);
            this.Comment.TabIndex = 443;
            // 
            // label17
            // 
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = Color.White;
            this.label17.Location = new Point(9, 11);
            this.label17.Name = "label17";
            this.label17.Size = new Size(92, 16);
            this.label17.TabIndex = 373;
            this.label17.Tag = "رقم";
            this.label17.Text = "Reference";
            // 
            // Reference
            // 
            this.Reference.Location = new Point(107, 11);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(96, 20);
            this.Reference.TabIndex = 374;
            // 
            // Debit
            // 
            this.Debit.BackColor = Color.White;
            this.Debit.BorderStyle = BorderStyle.FixedSingle;
            this.Debit.Location = new Point(100, 7);
            this.Debit.Name = "Debit";
            this.Debit.Size = new Size(104, 19);
            this.Debit.TabIndex = 378;
            // 
            // label10
            // 
            this.label10.AutoEllipsis = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(4, 7);
            this.label10.Name = "label10";
            this.label10.Size = new Size(98, 20);
            this.label10.TabIndex = 380;
            this.label10.Tag = "إجمالي مدين";
            this.label10.Text = "Total Debit";
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.DarkGray;
            this.Cap.Controls.Add(this.panel7);
            this.Cap.Controls.Add(this.Curr);
            this.Cap.Controls.Add(this.Center);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(1000, 700);
            this.Cap.TabIndex = 462;
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.Black;
            this.panel7.Controls.Add(this.Rf8);
            this.panel7.Controls.Add(this.Prevx);
            this.panel7.Controls.Add(this.Nextx);
            this.panel7.Controls.Add(this.Nxxt);
            this.panel7.Controls.Add(this.Prev);
            this.panel7.Controls.Add(this.Rf10);
            this.panel7.Controls.Add(this.Rf9);
            this.panel7.Controls.Add(this.Rf7);
            this.panel7.Controls.Add(this.Rf6);
            this.panel7.Controls.Add(this.Rf5);
            this.panel7.Controls.Add(this.Rf4);
            this.panel7.Controls.Add(this.Rf3);
            this.panel7.Controls.Add(this.Rf2);
            this.panel7.Controls.Add(this.Rf1);
            this.panel7.Location = new Point(156, 640);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(683, 35);
            this.panel7.TabIndex = 472;
            // 
            // Rf8
            // 
            this.Rf8.BackColor = Color.Black;
            this.Rf8.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf8.Cursor = Cursors.Hand;
            this.Rf8.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Rf8.FlatStyle = FlatStyle.Flat;
            this.Rf8.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Rf8.ForeColor = Color.White;
            this.Rf8.Location = new Point(447, 5);
            this.Rf8.Name = "Rf8";
            this.Rf8.Size = new Size(50, 25);
            this.Rf8.TabIndex = 469;
            this.Rf8.Tag = "";
            this.Rf8.UseVisualStyleBackColor = false;
            // 
            // Prevx
            // 
            this.Prevx.BackColor = Color.SlateGray;
            this.Prevx.BackgroundImageLayout = ImageLayout.Stretch;
            this.Prevx.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Prevx.FlatStyle = FlatStyle.Flat;
            this.Prevx.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Prevx.ForeColor = Color.White;
            this.Prevx.Location = new Point(5, 5);
            this.Prevx.Name = "Prevx";
            this.Prevx.Size = new Size(35, 25);
            this.Prevx.TabIndex = 468;
            this.Prevx.Tag = "<<";
            this.Prevx.Text = "<<";
            this.Prevx.UseVisualStyleBackColor = false;
            this.Prevx.Click += new EventHandler(this.Prevx_Click);
            // 
            // Nextx
            // 
            this.Nextx.BackColor = Color.SlateGray;
            this.Nextx.BackgroundImageLayout = ImageLayout.Stretch;
            this.Nextx.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Nextx.FlatStyle = FlatStyle.Flat;
            this.Nextx.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Nextx.ForeColor = Color.White;
            this.Nextx.Location = new Point(643, 5);
            this.Nextx.Name = "Nextx";
            this.Nextx.Size = new Size(35, 25);
            this.Nextx.TabIndex = 467;
            this.Nextx.Tag = ">>";
            this.Nextx.Text = ">>";
            this.Nextx.UseVisualStyleBackColor = false;
            this.Nextx.Click += new EventHandler(this.Nextx_Click);
            // 
            // Nxxt
            // 
            this.Nxxt.BackColor = Color.SlateGray;
            this.Nxxt.BackgroundImageLayout = ImageLayout.Stretch;
            this.Nxxt.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Nxxt.FlatStyle = FlatStyle.Flat;
            this.Nxxt.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Nxxt.ForeColor = Color.White;
            this.Nxxt.Location = new Point(609, 5);
            this.Nxxt.Name = "Nxxt";
            this.Nxxt.Size = new Size(33, 25);
            this.Nxxt.TabIndex = 466;
            this.Nxxt.Tag = ">";
            this.Nxxt.Text = ">";
            this.Nxxt.UseVisualStyleBackColor = false;
            this.Nxxt.Click += new EventHandler(this.Nxxt_Click);
            // 
            // Prev
            // 
            this.Prev.BackColor = Color.SlateGray;
            this.Prev.BackgroundImageLayout = ImageLayout.Stretch;
            this.Prev.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Prev.FlatStyle = FlatStyle.Flat;
            this.Prev.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Prev.ForeColor = Color.White;
            this.Prev.Location = new Point(41, 5);
            this.Prev.Name = "Prev";
            this.Prev.Size = new Size(33, 25);
            this.Prev.TabIndex = 465;
            this.Prev.Tag = "<";
            this.Prev.Text = "<";
            this.Prev.UseVisualStyleBackColor = false;
            this.Prev.Click += new EventHandler(this.Prev_Click);
            // 
            // Rf10
            // 
            this.Rf10.BackColor = Color.Black;
            this.Rf10.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf10.Cursor = Cursors.Hand;
            this.Rf10.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Rf10.FlatStyle = FlatStyle.Flat;
            this.Rf10.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Rf10.ForeColor = Color.White;
            this.Rf10.Location = new Point(551, 5);
            this.Rf10.Name = "Rf10";
            this.Rf10.Size = new Size(50, 25);
            this.Rf10.TabIndex = 464;
            this.Rf10.Tag = "";
            this.Rf10.UseVisualStyleBackColor = false;
            // 
            // Rf9
            // 
            this.Rf9.BackColor = Color.Black;
            this.Rf9.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf9.Cursor = Cursors.Hand;
            this.Rf9.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Rf9.FlatStyle = FlatStyle.Flat;
            this.Rf9.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Rf9.ForeColor = Color.White;
            this.Rf9.Location = new Point(499, 5);
            this.Rf9.Name = "Rf9";
            this.Rf9.Size = new Size(50, 25);
            this.Rf9.TabIndex = 463;
            this.Rf9.Tag = "";
            this.Rf9.UseVisualStyleBackColor = false;
            // 
            // Rf7
            // 
            this.Rf7.BackColor = Color.Black;
            this.Rf7.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf7.Cursor = Cursors.Hand;
            this.Rf7.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Rf7.FlatStyle = FlatStyle.Flat;
            this.Rf7.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Rf7.ForeColor = Color.White;
            this.Rf7.Location = new Point(395, 5);
            this.Rf7.Name = "Rf7";
            this.Rf7.Size = new Size(50, 25);
            this.Rf7.TabIndex = 461;
            this.Rf7.Tag = "";
            this.Rf7.UseVisualStyleBackColor = false;
            // 
            // Rf6
            // 
            this.Rf6.BackColor = Color.Black;
            this.Rf6.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf6.Cursor = Cursors.Hand;
            this.Rf6.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Rf6.FlatStyle = FlatStyle.Flat;
            this.Rf6.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Rf6.ForeColor = Color.White;
            this.Rf6.Location = new Point(343, 5);
            this.Rf6.Name = "Rf6";
            this.Rf6.Size = new Size(50, 25);
            this.Rf6.TabIndex = 460;
            this.Rf6.Tag = "";
            this.Rf6.UseVisualStyleBackColor = false;
            // 
            // Rf5
            // 
            this.Rf5.BackColor = Color.Black;
            this.Rf5.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf5.Cursor = Cursors.Hand;
            this.Rf5.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Rf5.FlatStyle = FlatStyle.Flat;
            this.Rf5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Rf5.ForeColor = Color.White;
            this.Rf5.Location = new Point(291, 5);
            this.Rf5.Name = "Rf5";
            this.Rf5.Size = new Size(50, 25);
            this.Rf5.TabIndex = 459;
            this.Rf5.Tag = "";
            this.Rf5.UseVisualStyleBackColor = false;
            // 
            // Rf4
            // 
            this.Rf4.BackColor = Color.Black;
            this.Rf4.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf4.Cursor = Cursors.Hand;
            this.Rf4.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Rf4.FlatStyle = FlatStyle.Flat;
            this.Rf4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Rf4.ForeColor = Color.White;
            this.Rf4.Location = new Point(239, 5);
            this.Rf4.Name = "Rf4";
            this.Rf4.Size = new Size(50, 25);
            this.Rf4.TabIndex = 458;
            this.Rf4.Tag = "";
            this.Rf4.UseVisualStyleBackColor = false;
            // 
            // Rf3
            // 
            this.Rf3.BackColor = Color.Black;
            this.Rf3.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf3.Cursor = Cursors.Hand;
            this.Rf3.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Rf3.FlatStyle = FlatStyle.Flat;
            this.Rf3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Rf3.ForeColor = Color.White;
            this.Rf3.Location = new Point(187, 5);
            this.Rf3.Name = "Rf3";
            this.Rf3.Size = new Size(50, 25);
            this.Rf3.TabIndex = 457;
            this.Rf3.Tag = "";
            this.Rf3.UseVisualStyleBackColor = false;
            // 
            // Rf2
            // 
            this.Rf2.BackColor = Color.Black;
            this.Rf2.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf2.Cursor = Cursors.Hand;
            this.Rf2.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Rf2.FlatStyle = FlatStyle.Flat;
            this.Rf2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Rf2.ForeColor = Color.White;
            this.Rf2.Location = new Point(135, 5);
            this.Rf2.Name = "Rf2";
            this.Rf2.Size = new Size(50, 25);
            this.Rf2.TabIndex = 456;
            this.Rf2.Tag = "";
            this.Rf2.UseVisualStyleBackColor = false;
            // 
            // Rf1
            // 
            this.Rf1.BackColor = Color.Black;
            this.Rf1.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf1.Cursor = Cursors.Hand;
            this.Rf1.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Rf1.FlatStyle = FlatStyle.Flat;
            this.Rf1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Rf1.ForeColor = Color.White;
            this.Rf1.Location = new Point(83, 5);
            this.Rf1.Name = "Rf1";
            this.Rf1.Size = new Size(50, 25);
            this.Rf1.TabIndex = 455;
            this.Rf1.Tag = "";
            this.Rf1.UseVisualStyleBackColor = false;
            // 
            // Curr
            // 
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new Point(562, 20);
            this.Curr.Name = "Curr";
            this.Curr.Size = new Size(92, 21);
            this.Curr.TabIndex = 458;
            this.Curr.Visible = false;
            // 
            // Center
            // 
            this.Center.FormattingEnabled = true;
            this.Center.Location = new Point(468, 12);
            this.Center.Name = "Center";
            this.Center.Size = new Size(92, 21);
            this.Center.TabIndex = 471;
            this.Center.Visible = false;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(433, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(127, 16);
            this.Head.TabIndex = 279;
            this.Head.Tag = "قيود اليومية";
            this.Head.Text = "Daily Records";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(970, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(27, 24);
            this.Cls.TabIndex = 278;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(722, 8);
            this.label6.Name = "label6";
            this.label6.Size = new Size(66, 20);
            this.label6.TabIndex = 379;
            this.label6.Tag = "صافي";
            this.label6.Text = "Net";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.DimGray;
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.Debit);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.Credit);
            this.panel1.Controls.Add(this.Net);
            this.panel1.Location = new Point(33, 554);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(934, 32);
            this.panel1.TabIndex = 469;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(344, 8);
            this.label9.Name = "label9";
            this.label9.Size = new Size(106, 20);
            this.label9.TabIndex = 381;
            this.label9.Tag = "إجمالي دائن";
            this.label9.Text = "Total Credit";
            // 
            // Credit
            // 
            this.Credit.BackColor = Color.White;
            this.Credit.BorderStyle = BorderStyle.FixedSingle;
            this.Credit.Location = new Point(463, 7);
            this.Credit.Name = "Credit";
            this.Credit.Size = new Size(110, 19);
            this.Credit.TabIndex = 382;
            // 
            // Net
            // 
            this.Net.BackColor = Color.White;
            this.Net.BorderStyle = BorderStyle.FixedSingle;
            this.Net.Location = new Point(794, 6);
            this.Net.Name = "Net";
            this.Net.Size = new Size(116, 19);
            this.Net.TabIndex = 383;
            // 
            // Save
            // 
            this.Save.BackColor = Color.SlateGray;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(375, 589);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 461;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // InvSearch
            // 
            this.InvSearch.BackColor = Color.SlateGray;
            this.InvSearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.InvSearch.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.InvSearch.FlatStyle = FlatStyle.Flat;
            this.InvSearch.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.InvSearch.ForeColor = Color.White;
            this.InvSearch.Location = new Point(548, 589);
            this.InvSearch.Name = "InvSearch";
            this.InvSearch.Size = new Size(83, 46);
            this.InvSearch.TabIndex = 467;
            this.InvSearch.Tag = "بحث";
            this.InvSearch.Text = "Search";
            this.InvSearch.UseVisualStyleBackColor = false;
            this.InvSearch.Click += new EventHandler(this.InvSearch_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.SlateGray;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(634, 589);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 466;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // NewInv
            // 
            this.NewInv.BackColor = Color.SlateGray;
            this.NewInv.BackgroundImageLayout = ImageLayout.Stretch;
            this.NewInv.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.NewInv.FlatStyle = FlatStyle.Flat;
            this.NewInv.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.NewInv.ForeColor = Color.White;
            this.NewInv.Location = new Point(288, 589);
            this.NewInv.Name = "NewInv";
            this.NewInv.Size = new Size(83, 46);
            this.NewInv.TabIndex = 465;
            this.NewInv.Tag = "جديد";
            this.NewInv.Text = "New";
            this.NewInv.UseVisualStyleBackColor = false;
            this.NewInv.Click += new EventHandler(this.NewInv_Click);
            // 
            // Print
            // 
            this.Print.BackColor = Color.SlateGray;
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(462, 589);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 464;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new EventHandler(this.Print_Click);
            // 
            // Grid1
            // 
            alternatingStyle.BackColor = Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.Grid1.BackgroundColor = Color.Lavender;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(28, 45, 60);
            headerStyle.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = Color.White;
            headerStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            headerStyle.SelectionBackColor = Color.LightSteelBlue;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.Grid1.ColumnHeadersHeight = 45;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.Lavender;
            cellStyle.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = Color.LightSteelBlue;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = cellStyle;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new Point(33, 92);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.LightSlateGray;
            rowHeaderStyle.Font = new Font("Courier New", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = Color.LightSteelBlue;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new Size(933, 459);
            this.Grid1.TabIndex = 460;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Dailyd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.InvSearch);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.NewInv);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Dailyd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Dailyd";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.Cap.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #region init
        /// <summary>
        /// The order matters: the controls must exist before layout direction, theme and grid
        /// columns are applied, and Curr must be filled before any grid edit asks it for a default
        /// currency.
        /// </summary>
        public Dailyd()
        {
            InitializeComponent();
            // Lang 0 is the layout whose grid headers ShapGrid writes in Arabic, and only that
            // layout is switched to right to left.
            if (App.Lang ==0)App.Rtl(this);
            App.LoadTheme(this);
            // Columns must exist before any row is added, since every handler reads cells by
            // index.
            ShapGrid();
            Grid1.CellEndEdit+=new DataGridViewCellEventHandler(GridEdit);
            Grid1.DoubleClick+=new EventHandler(GridDblClick);
            DataBase.FillCurr(Curr);
            DataBase.FillType(Center,"25");
            this.Reference.LostFocus+=new EventHandler(Chk);
            // Fills the journal list with type "56", the same type used to filter usetypes below.
            DataBase.FillType(this.Cdaily,"56");
            // Users other than serial "99999" see only the journals listed for their serial in
            // usetypes. If that leaves none, saving is disabled.
            if (App.CurUser.Serial!="99999")
            		{
            			Cdaily.Items.Clear();
					      // Row 0 of the result is skipped, as in LoadRefs. Each item takes the id
					      // as both its first and second value and the description as its third.
					      List<List<String>> rd=DataAccess.ExecQuary("select id,descx from usetypes where type=56 and serial="+App.CurUser.Serial,App.UserName);
					      for (int i = 1; i <rd.Count ; i++) {
					      	Item ts=new Item(rd[i][0],rd[i][0],rd[i][1]);
					      	Cdaily.Items.Add(ts);
					      }            			
            		}
            // All ten buttons share one handler, because the button text carries the entry number
            // to load.
            Rf1.Click+=new EventHandler(rfclick);
            Rf2.Click+=new EventHandler(rfclick);
            Rf3.Click+=new EventHandler(rfclick);
            Rf4.Click+=new EventHandler(rfclick);
            Rf5.Click+=new EventHandler(rfclick);
            Rf6.Click+=new EventHandler(rfclick);
            Rf7.Click+=new EventHandler(rfclick);
            Rf8.Click+=new EventHandler(rfclick);
            Rf9.Click+=new EventHandler(rfclick);
            Rf10.Click+=new EventHandler(rfclick);

            // Setting the index raises Cdaily_SelectedIndexChanged, which loads the last page of
            // numbers for the first journal.
            if (Cdaily.Items.Count>0)
            Cdaily.SelectedIndex=0;
            else
            Save.Enabled=false;

        }
        /// <summary>
        /// Blank button text means an empty slot. The form is cleared either way.
        /// </summary>
        void rfclick(object sender, EventArgs e)
        {
            // GetRec clears again, but clearing here also empties the form when the slot is blank.
            Clear();
            Button r=(Button)sender;
            if (r.Text!="")
            GetRec(r.Text);
        }

        #endregion
        #region Events
        /// <summary>
        /// Warns about a duplicate number only while the grid is still empty, that is, while a new
        /// entry is being started. The check is limited to the selected journal.
        /// </summary>
        void Chk(object sender, EventArgs e)
        {
        	
        		// Runs when Reference loses focus.
        		long rn;
        		// A count of 1 means the grid holds only its empty new row. Text that is not a
        		// whole number skips the check.
        		if (Grid1.Rows.Count==1 & long.TryParse(Reference.Text,out rn))
        		{
        		// ExecVal returns "" when no row matches, which the check below treats as a free
        		// number.
        		String num=DataAccess.ExecVal("select ref from daily where ref="+rn.ToString()+" and id="+DataBase.GetComboSelection(Cdaily),App.TransName);
        		String str="Number Already Exists";
        		if (App.Lang==0)
        		str="رقم موجود من قبل";
        		if (num!="")
        		{
        		MessageBox.Show(str);
        		// Focus goes back to Reference so the user can change the number.
        		Reference.Focus();
        		}
        		}
        }
        /// <summary>
        /// Same duplicate check run when Enter is pressed, but it searches every journal and
        /// ignores the grid.
        /// </summary>
        void chkk(object sender, KeyPressEventArgs e)
        {
        		long rn;
        		if (e.KeyChar=='\r' & long.TryParse(Reference.Text,out rn))
        		{
        		String num=DataAccess.ExecVal("select ref from daily where ref="+rn.ToString(),App.TransName);
        		String str="Number Already Exists";
        		if (App.Lang==0)
        		str="رقم موجود من قبل";
        		if (num!="")
        		MessageBox.Show(str);
        		}
        }
		void GridEdit(object sender, DataGridViewCellEventArgs e)
        {
        	// A new account code sets the row's Tag to the account serial, which Save reads. The
        	// date is copied from the row above, or today's date is used on the first row. The
        	// currency defaults to the first entry in Curr, together with its rate.
        	if (e.ColumnIndex==0)
        	{
        		string refx=Convert.ToString(Grid1.CurrentCell.Value);
        		// The code typed in column 0 is resolved to an account item; its serial goes into
        		// the row Tag and its name into column 1.
        		Item it=Item.GetByRef(refx,0);
        		Grid1.CurrentRow.Tag=it.Serial;
        		Grid1.CurrentRow.Cells[1].Value=it.Descx;
        		if (Grid1.CurrentRow.Index>0)
        		Grid1.CurrentRow.Cells[6].Value=Grid1.Rows[Grid1.CurrentRow.Index-1].Cells[6].Value.ToString();
        		else
        		Grid1.CurrentRow.Cells[6].Value=DateTime.Now.ToShortDateString();
        		if (Curr.Items.Count>0)
        		{
        			Item t=(Item)Curr.Items[0];
        			Grid1.CurrentRow.Cells[7].Value=t.Descx;
        			// Currency rates are read from App.DataName, while journal rows are read from
        			// App.TransName.
        			Grid1.CurrentRow.Cells[8].Value=DataAccess.ExecVal("select rate from curr where code="+t.Serial,App.DataName);
        		}
        		
        	}
        	// Text that is not a number is not taken as an amount or a rate: the cell is left blank
        	// for Calc and Save, and a blank rate counts as 1.
        	double amt;
        	// For example, "abc" typed as a debit becomes null, while "12.5" stays. The single |
        	// evaluates every comparison before TryParse runs.
        	if ((e.ColumnIndex==2 | e.ColumnIndex==3 | e.ColumnIndex==8) && !double.TryParse(Convert.ToString(Grid1.CurrentCell.Value),out amt))
        	Grid1.CurrentCell.Value=null;
        	// Debit and credit are kept exclusive: entering one blanks the other on the same row.
        	if (e.ColumnIndex==2)
        	{
        		// A value that was just blanked above is null, so the opposite column stays as it
        		// was.
        		if (Grid1.CurrentCell.Value!=null)
        		Grid1.CurrentRow.Cells[3].Value="";
        	}
        	if (e.ColumnIndex==3)
        	{
        		if (Grid1.CurrentCell.Value!=null)
        		Grid1.CurrentRow.Cells[2].Value="";
        	}
        	// Totals are recomputed after every committed cell edit, whichever column changed.
        	Calc();
        }
        void GridDblClick(object sender, EventArgs e)
        {
        	switch (Grid1.CurrentCell.ColumnIndex) {
        		// Column 1 opens an account picker and appends one new row per chosen account. It
        		// does not fill the current row. The new rows get the same date and currency
        		// defaults as GridEdit.
        		case 1:
        			// The picker leaves its result in App.Choices, which is read once the dialog
        			// closes; an empty list adds no rows.
        			keybro kk=new keybro("15","enterprise");
        			kk.ShowDialog();
        			for (int i = 0; i < App.Choices.Count; i++) {
        				// Rows.Add inserts above the new row, so r is the index of the added line
        				// and r-1 is the line before it.
        				int r=Grid1.Rows.Add();
        				Grid1.Rows[r].Tag=App.Choices[i].Serial;
        				Grid1.Rows[r].Cells[0].Value=App.Choices[i].Ref;
        				Grid1.Rows[r].Cells[1].Value=App.Choices[i].Descx;
        				if (r>0)
        				Grid1.Rows[r].Cells[6].Value=Grid1.Rows[r-1].Cells[6].Value.ToString();
        				else
        				Grid1.Rows[r].Cells[6].Value=DateTime.Now.ToShortDateString();
			        		if (Curr.Items.Count>0)
        			{
        			Item t=(Item)Curr.Items[0];
        			Grid1.Rows[r].Cells[7].Value=t.Descx;
        			Grid1.Rows[r].Cells[8].Value=DataAccess.ExecVal("select rate from curr where code="+t.Serial,App.DataName);
        					}
        			}
        			break;
        		// Column 7 is read-only in the Arabic layout, so double-clicking is how the
        		// currency and its rate are changed.
        		case 7:
        			// bigcombo changes the selection of Curr itself, which is read back
        			// afterwards.
        			bigcombo bg=new bigcombo(Curr);
        			bg.ShowDialog();
        			if (Curr.SelectedItem!=null)
        			{
        			Item it=(Item)Curr.SelectedItem;
        			// The cell Tag keeps the currency serial, while Save looks the code up again
        			// from the name shown.
        			Grid1.CurrentCell.Tag=it.Serial;
        			Grid1.CurrentCell.Value=it.Descx;
        			Grid1.CurrentRow.Cells[8].Value=DataAccess.ExecVal("select rate from curr where code="+it.Serial,App.DataName);
        			Calc();
        			}
        			break;

        	// Any other column opens the numbers dialog on the grid itself, then commits the edit
        	// before the totals are recomputed.
        	default:
        			// The numbers dialog works directly on the grid and its current cell.
        			numbers ss=new numbers(Grid1);
					ss.ShowDialog();
					Grid1.EndEdit();
					Calc();
					break;

        	}
		}
        #endregion
        #region Methods

        /// <summary>
        /// Recomputes the footer totals from the grid. Each debit and credit is multiplied by the
        /// row's rate; for example, debit 100 at rate 2.5 adds 250. A missing or unparsable rate
        /// counts as 1, and blank amounts count as 0.
        /// </summary>
        public void Calc()
        {
        	// Both sums are in the rate-adjusted amounts, not in each line's own currency.
        	double deb=0;
        	double crd=0;
        	// The last grid row is the uncommitted new row, so it is left out here, in Save, in
        	// CheckData and in Prep.
        	for (int i = 0; i < Grid1.Rows.Count-1; i++) {
        		// Rate 1 applies when column 8 is null or cannot be parsed.
        		double dd=1;
        		if (this.Grid1.Rows[i].Cells[8].Value!=null)
        		{
        			try
        			{
        			dd=double.Parse(this.Grid1.Rows[i].Cells[8].Value.ToString());
        			}
        			catch (Exception ee)
        			{
        			}
        		}
        		
        		if (this.Grid1.Rows[i].Cells[2].Value!=null)
        		{
        			if (this.Grid1.Rows[i].Cells[2].Value.ToString()!="")
        			{
        				// Amount cells are parsed without a guard; GridEdit has already blanked
        				// amounts that are not numbers.
        				deb=deb+dd*double.Parse(this.Grid1.Rows[i].Cells[2].Value.ToString());
        			}
        			
        		}
        		if (this.Grid1.Rows[i].Cells[3].Value!=null)
        		{
        			if (this.Grid1.Rows[i].Cells[3].Value.ToString()!="")
        			{
        				crd=crd+dd*double.Parse(this.Grid1.Rows[i].Cells[3].Value.ToString());
        			}
        			
        		}
        	}
        	// App.Format decides how the totals look, and the Net text that CheckData tests uses
        	// the same format.
        	this.Debit.Text=deb.ToString(App.Format);
        	this.Credit.Text=crd.ToString(App.Format);
        	// Net is debit minus credit. CheckData accepts only "" or "0" here, so the formatted
        	// balance must show exactly zero.
        	this.Net.Text=(deb-crd).ToString(App.Format);
        	
        	
        }
       
        /// <summary>
        /// Column positions 0 to 8 are fixed (code, name, debit, credit, description, cheque, date,
        /// currency, rate) and are used by index throughout. Both language branches must keep this
        /// order.
        /// </summary>
        private void ShapGrid()
        {
        	    // Each Add returns the index of the new column, which is then used to set its
        	    // width.
        	    int i;
				if (App.Lang ==0)
				{
					i=Grid1.Columns.Add("","كود");
					this.Grid1.Columns[i].Width=70;
					i=Grid1.Columns.Add("","إسم الحساب");
					this.Grid1.Columns[i].Width=180;
					i=Grid1.Columns.Add("","مدين");
					this.Grid1.Columns[i].Width=70;
					i=Grid1.Columns.Add("","دائن");
					this.Grid1.Columns[i].Width=70;
					i=Grid1.Columns.Add("","البيان");
					this.Grid1.Columns[i].Width=300;
					i=Grid1.Columns.Add("","رقم الشيك");
					this.Grid1.Columns[i].Width=120;
					i=Grid1.Columns.Add("","التاريخ");
					this.Grid1.Columns[i].Width=90;
					// Only the currency and rate columns get names ("curr" and "rate"); the others
					// are reached by index.
					i=Grid1.Columns.Add("curr","عملة");
					this.Grid1.Columns[i].Width=70;
					this.Grid1.Columns[i].ReadOnly=true;
					i=Grid1.Columns.Add("rate","معامل");
					this.Grid1.Columns[i].Width=70;
					
				}
				else
				{
					i=Grid1.Columns.Add("","Code");
					this.Grid1.Columns[i].Width=70;
					i=Grid1.Columns.Add("","Account Name");
					this.Grid1.Columns[i].Width=180;
					i=Grid1.Columns.Add("","Debit");
					this.Grid1.Columns[i].Width=70;
					i=Grid1.Columns.Add("","Credit");
					this.Grid1.Columns[i].Width=70;
					i=Grid1.Columns.Add("","Description");
					this.Grid1.Columns[i].Width=300;
					i=Grid1.Columns.Add("","Cheque No");
					this.Grid1.Columns[i].Width=120;
					i=Grid1.Columns.Add("","Date");
					this.Grid1.Columns[i].Width=90;
					i=Grid1.Columns.Add("curr","Currency");
					this.Grid1.Columns[i].Width=70;
					// In this branch the currency column stays editable, unlike the Arabic layout.
					i=Grid1.Columns.Add("rate","Rate");
					this.Grid1.Columns[i].Width=70;
				}
				 
		}
		/// <summary>
		/// Resets the entry fields and grid but keeps the journal selection and the pager. An empty
		/// Reference makes the next Save assign a new number.
		/// </summary>
		private void Clear()
		{
			this.Reference.Text="";
			Debit.Text="";
			Credit.Text="";
			Net.Text="";
			Comment.Text="";
			Grid1.Rows.Clear();
		}
        #endregion
        #region Buttons
        void NewInv_Click(object sender, EventArgs e)
        {
            // Starting a new entry needs only an empty form, since Save numbers an entry that has
            // no Reference.
            Clear();
        }
        private void InvSearch_Click(object sender, EventArgs e)
        {
            // A throwaway TextBox receives the number typed in the numbers dialog; an empty result
            // loads nothing.
            TextBox tx = new TextBox();
            numbers nb = new numbers(tx);
            nb.ShowDialog();
            if (tx.Text != "")
                GetRec(tx.Text);
        }

        /// <summary>
        /// Loads one entry by its number in the selected journal. If no journal is selected, the
        /// first one is used. An unknown number leaves the form cleared.
        /// </summary>
        private void GetRec(String rf)
        {
            if (Cdaily.SelectedIndex==-1)
            Cdaily.SelectedIndex=0;
            Clear();
            DailyRec dy = new DailyRec();
            // Looks the entry up by its number and the selected journal id.
            dy.GetRecType(rf,DataBase.GetComboSelection(Cdaily));
            // An empty Ref means no entry was found, and the form stays cleared.
            if (dy.Ref != "")
            {
                this.Reference.Text = dy.Ref;
                Comment.Text = dy.Commenet;
                for (int i = 0; i < dy.Recs.Count; i++)
                {
                    int r = Grid1.Rows.Add();
                    Grid1.Rows[r].Tag = dy.Recs[i].Serial;
                    // The stored line holds only the account serial, so the code and name shown
                    // are fetched through the item.
                    Item it = Item.GetBySerial(dy.Recs[i].Serial);
                    Grid1.Rows[r].Cells[0].Value = it.Ref;
                    Grid1.Rows[r].Cells[1].Value = it.Descx;
                    Grid1.Rows[r].Cells[2].Value = dy.Recs[i].Debit;
                    Grid1.Rows[r].Cells[3].Value = dy.Recs[i].Credit;
                    Grid1.Rows[r].Cells[4].Value = dy.Recs[i].Descx;
                    Grid1.Rows[r].Cells[5].Value = dy.Recs[i].Chkno;
                    // Stored dates go through App.AdjustDate before being shown.
                    Grid1.Rows[r].Cells[6].Value = App.AdjustDate(dy.Recs[i].Date);
                   // A currency code of "0" leaves the currency cell empty. The rate is still
                   // shown.
                   if (dy.Recs[i].Curr!="0")
                   {
                   	Grid1.Rows[r].Cells[7].Value=DataAccess.ExecVal("select descx from curr where code="+dy.Recs[i].Curr,App.DataName);
	                   }
                   Grid1.Rows[r].Cells[8].Value=dy.Recs[i].Rate;
                }
                // Totals are recomputed once, after all lines are in the grid.
                Calc();
            }
        }
        void Save_Click(object sender, EventArgs e)
        {
        		// The wait cursor is put back at the end, whichever branch is taken.
        		this.Cursor=System.Windows.Forms.Cursors.WaitCursor;
        		// Set to 1 when the permission check fails, which skips the save.
        		int ch=0;
					// User serial "99999" skips the save permission check. Other users need
					// App.Updf to be non-zero.
					if (App.CurUser!=null)
					{
						if (App.CurUser.Serial!="99999" && App.Updf==0)
						{
						String ss="غير مسموح لك بالحفظ";
						if (App.Lang==1)
						ss="Not Allowed To Save";
						MessageBox.Show(ss);
						ch=1;
						}
					}
        		if (ch==0)
        		{
        		
        		if (CheckData())
        		{
        		if (this.Reference.Text=="")
        		{
        			// A new entry gets the next number after the highest in this journal, or 1
        			// when the journal is empty. The same number is stored as both Ref and Type.
        			string mx=DataAccess.ExecVal("select max(type) from daily where id="+DataBase.GetComboSelection(Cdaily),App.TransName);
        			if (mx=="")
        			Reference.Text="1";
        			else
        			Reference.Text=(int.Parse(mx)+1).ToString();
        		}
        		
	            DailyRec dr = new DailyRec();
	            dr.Ref = this.Reference.Text;
	            	// Id is the journal, and Ref and Type both carry the entry number shown.
	            	dr.Id=DataBase.GetComboSelection(Cdaily);
	            	dr.Type=this.Reference.Text;
	            // Skips the grid's empty new row, as Calc does.
	            for (int i = 0; i < Grid1.Rows.Count-1; i++) {
	            	Daily da=new Daily();
	            	// The entry comment is copied onto every line.
	            	da.Commenet=Comment.Text;
	            	// Every saved row needs its Tag set by GridEdit, GridDblClick or GetRec. A row
	            	// typed without an account has no serial.
	            	da.Serial=Grid1.Rows[i].Tag.ToString();
	            	if (this.Grid1.Rows[i].Cells[2].Value!=null)
        			{
        				if (this.Grid1.Rows[i].Cells[2].Value.ToString()!="")
        				{
	        				da.Debit=this.Grid1.Rows[i].Cells[2].Value.ToString();
        				}
        			}
	            	if (this.Grid1.Rows[i].Cells[3].Value!=null)
        			{
        				if (this.Grid1.Rows[i].Cells[3].Value.ToString()!="")
        				{
	        				da.Credit=this.Grid1.Rows[i].Cells[3].Value.ToString();
        				}
        			}
	            	if (Grid1.Rows[i].Cells[4].Value!=null)
	            		da.Descx=Grid1.Rows[i].Cells[4].Value.ToString();
					if (Grid1.Rows[i].Cells[5].Value!=null)
	            		da.Chkno=Grid1.Rows[i].Cells[5].Value.ToString();
					if (Grid1.Rows[i].Cells[6].Value!=null)
	            	{
	            		// The date is parsed from the cell text and saved in App.DateFormat.
	            		da.Date=DateTime.Parse( Grid1.Rows[i].Cells[6].Value.ToString()).ToString(App.DateFormat);
	            		// Month and day are zero-padded to two digits, so Std is month and day
	            		// together. For example, 5 March gives "0305".
	            		string mn=DateTime.Parse( Grid1.Rows[i].Cells[6].Value.ToString()).Month.ToString();
	            		string dy=DateTime.Parse( Grid1.Rows[i].Cells[6].Value.ToString()).Day.ToString();
			            if (dy.Length==1)
			            dy="0"+dy;
			            if (mn.Length==1)
			            mn="0"+mn;
			            string st=mn+dy;
	            		da.Month=mn;
	            		da.Day=dy;
	            		da.Std=st;
	            	}
					if (Grid1.Rows[i].Cells[7].Value!=null)
	            	{
	            		// The currency is saved by code, looked up from the name shown in the
	            		// grid. Quotes are doubled to keep the name inside the SQL string literal.
	            		string cv=DataAccess.ExecVal("select code from curr where descx='"+Grid1.Rows[i].Cells[7].Value.ToString().Replace("'","''")+"'",App.DataName);
	            		// A currency name with no matching code leaves Curr unset on the line.
	            		if (cv!="")
	            		da.Curr=cv;
	            	}
	            	
					if (Grid1.Rows[i].Cells[8].Value!=null)
					{
						// A rate that is blank or "0" is not stored, so the record keeps whatever
						// default Daily has.
						if (Grid1.Rows[i].Cells[8].Value.ToString()!="" & Grid1.Rows[i].Cells[8].Value.ToString()!="0")
						{
			            		da.Rate=Grid1.Rows[i].Cells[8].Value.ToString();
						}
					}
					dr.Recs.Add(da);
	            }
	            // The header date is taken from the first line, so CheckData must have confirmed
	            // that at least one line exists.
	            dr.Date=dr.Recs[0].Date;
	            // Saves the header together with all the lines collected above.
	            dr.Save();
	            // Shows the number the record holds after saving.
	            Reference.Text=dr.Ref;
	            // The pager is refreshed so that a newly created number can appear on a button.
	            LoadRefs();
				}
				}
				// Runs after a refused or failed check as well, so the cursor is always restored.
				this.Cursor=System.Windows.Forms.Cursors.Default;

        }

        private void Print_Click(object sender, EventArgs e)
        {
        	// The Lang 0 layout uses the "a" report file and Lang 1 the "e" file.
        	string nam="adailyd.xml";
        	if (App.Lang==1)
        	nam="edailyd.xml";
            // prnt calls Prep back to fill the report values from this form.
            prnt pn = new prnt(nam, new adddata(Prep));
            // The report window opens in the same MDI parent as this form.
            pn.MdiParent = MdiParent;
            pn.Show();
            
        }
        void Prep(printing.PrintReport pr)
        {
        	// Header values come from the current form state, so an entry that is not saved prints
        	// as shown.
        	pr.SetVal("RepHeader","Reference",Reference.Text);
			pr.SetVal("RepHeader","Comment",Comment.Text);
			pr.SetVal("RepHeader","Company",App.Company);
			pr.SetVal("RepHeader","Title",App.Title);
			// Each grid line becomes one list of cell texts in column order, with null cells sent
			// as "". The report layout therefore depends on the column order set in ShapGrid.
			for (int i = 0; i < Grid1.Rows.Count-1; i++) {
				List<String> vals=new List<string>();
				for (int r = 0; r < Grid1.ColumnCount; r++){
				if (Grid1.Rows[i].Cells[r].Value!=null)
				vals.Add(Grid1.Rows[i].Cells[r].Value.ToString());
				else
				vals.Add("");
				}
			pr.Dvalues.Add(vals);
			}
        	// The amount printed is the total debit text from the footer.
        	pr.SetVal("Footer","Amount",this.Debit.Text);
			pr.SetVal("Footer","Address1",App.Add1);
			pr.SetVal("Footer","Address2",App.Add2);
			pr.SetVal("Footer","Phone",App.Phone);
		}
		/// <summary>
		/// Shows a message for every failed rule but still checks all of them, so one save attempt
		/// can report several problems. An unselected journal falls back to the first item.
		/// </summary>
		private bool CheckData()
		{
			// Starts true and is set false by each failing rule, without stopping early.
			bool ch=true;
			if (Cdaily.SelectedIndex==-1)
        	    Cdaily.SelectedIndex=0;
			if (Net.Text!="" & Net.Text!="0")
			{
				MessageBox.Show("Invalid Record Balance");
				ch=false;
			}
			// A count below 2 means only the empty new row exists.
			if (Grid1.Rows.Count<2)
			{
				MessageBox.Show("No Record Entered");
				ch=false;
			}
			// Every line except the new row must have a date and an account.
			for (int i = 0; i < Grid1.Rows.Count-1  ; i++) {
				DateTime o;
				if (!DateTime.TryParse( Convert.ToString(Grid1.Rows[i].Cells[6].Value),out o))
				{
				MessageBox.Show("Invalid Date");
				ch=false;
				}
				// Save stores the account serial that GridEdit keeps in the row's Tag; a code that is
				// cleared or names no account leaves it blank. An undated line is reported once, above.
				else if (Convert.ToString(Grid1.Rows[i].Tag)=="")
				{
				MessageBox.Show("Account Not Defined");
				ch=false;
				}
			}
			
			return ch;
		}
        private void Delete_Click(object sender, EventArgs e)
        {
            // With no number shown there is nothing to delete, and the click does nothing.
            if (this.Reference.Text != "")
            {
            	// Requires Wind.Assert to pass before the permission check and deletion run.
            	if (Wind.Assert())
            	{
            		
            		// Set to 1 when the permission check fails.
            		int ch=0;
					if (App.CurUser!=null)
						{
							// Same rule as saving: serial "99999" is always allowed, and other
							// users need App.Delf to be non-zero.
							if (App.CurUser.Serial!="99999" && App.Delf==0)
							{
							String ss="غير مسموح لك بالحذف";
							if (App.Lang==1)
							ss="Not Allowed To Delete";
							MessageBox.Show(ss);
							ch=1;
							}
						}
					if (ch==0)
					{
						long rn;
						// A number that is not a whole number is skipped without a message.
						if (long.TryParse(this.Reference.Text,out rn))
						{
	        			// Delete finds the stored ref by the displayed number (type) within
	        			// the journal selected in Cdaily.
	        			string nam=DataAccess.ExecVal("select ref from daily where type="+rn.ToString()+" and id="+DataBase.GetComboSelection(Cdaily),App.TransName);
						// Deletes using the stored ref that was found and the journal id.
						DailyRec.DelRec(nam,DataBase.GetComboSelection(Cdaily));
						// The form is cleared once the delete call returns.
						Clear();
						}
					}
            	}
            }
        }
        #endregion
        
        #region pagination
        /// <summary>
        /// Fills the ten number buttons with the next existing entry numbers of the selected
        /// journal, starting at CurRef.
        /// </summary>
        void LoadRefs()
        {
        	// All ten buttons are blanked first so that a short page leaves empty buttons. rfclick
        	// ignores empty buttons.
        	Rf1.Text="";
        	Rf2.Text="";
        	Rf3.Text="";
        	Rf4.Text="";
        	Rf5.Text="";
        	Rf6.Text="";
        	Rf7.Text="";
        	Rf8.Text="";
        	Rf9.Text="";
        	Rf10.Text="";
        	// The count stops filling after ten numbers. Each number goes to the button that
        	// matches its row index, so Rf1 gets result row 1.
        	int cnt=0;
        	// Row 0 of an ExecQuary result is skipped here and in the constructor, so data starts
        	// at index 1. Only numbers at or above CurRef are listed, in ascending order, and type
        	// 0 is left out.
        	List<List<String>> li=DataAccess.ExecQuary("select distinct type from daily where type<>0 and id="+DataBase.GetComboSelection(Cdaily)+" and type>="+CurRef.ToString() +" order by type",App.TransName);
			for (int i = 1; i < li.Count; i++) {
				if (li[i][0]!="")
				{
				cnt++;
				// Stops as soon as an eleventh number is reached, leaving the first ten on the
				// buttons.
				if (cnt>10)
					return;
				// The result row index selects the button, from Rf1 to Rf10.
				switch (i) {
					case 1:
						Rf1.Text=li[i][0];
						break;
					case 2:
						Rf2.Text=li[i][0];
						break;
					case 3:
						Rf3.Text=li[i][0];
						break;
					case 4:
						Rf4.Text=li[i][0];
						break;
					case 5:
						Rf5.Text=li[i][0];
						break;
					case 6:
						Rf6.Text=li[i][0];
						break;
					case 7:
						Rf7.Text=li[i][0];
						break;
					case 8:
						Rf8.Text=li[i][0];
						break;
					case 9:
						Rf9.Text=li[i][0];
						break;
					case 10:
						Rf10.Text=li[i][0];
						break;

				}
				}
				
			}
        }
        #endregion
        void Nxxt_Click(object sender, EventArgs e)
        {
        	// Only moves when the page is full, because a non-empty Rf10 means ten numbers were
        	// found. It moves forward by one number, so a page 5..14 becomes 6..15.
        	if (Rf10.Text!="")
        	{
        	// The value is parsed from the button text, which LoadRefs fills from the type column.
        	CurRef=int.Parse(Rf1.Text)+1;
        	// The buttons are refilled from the new CurRef.
        	LoadRefs();
        	}
        }
        
        /// <summary>
        /// Goes to the last page. The highest number minus 9 is the first number of a ten-wide
        /// window that ends at the highest number.
        /// </summary>
        void Nextx_Click(object sender, EventArgs e)
        {
        	// An empty journal returns "", and then CurRef and the buttons stay as they were.
        	string nm=DataAccess.ExecVal("select max(type) from daily where id="+DataBase.GetComboSelection(Cdaily),App.TransName);
        	if (nm!="")
        	{
        	// For a highest number below 10 this gives zero or less, and the type>=CurRef filter
        	// then lists from the first number.
        	CurRef=int.Parse(nm)-9;
        	LoadRefs();
        	}
        }
        
        void Prev_Click(object sender, EventArgs e)
        {
        	// An empty Rf1 means no page is shown, so there is nothing to move back from.
        	if (Rf1.Text!="")
        	{
        	 // Moves the window back by one number and clamps it at 1, because LoadRefs searches
        	 // from CurRef upward.
        	 CurRef=int.Parse(Rf1.Text)-1;
        	 if (CurRef<1)
        	 CurRef=1;
        	LoadRefs();
        	}
        }
        
        void Prevx_Click(object sender, EventArgs e)
        {
        	// Back to the first page: LoadRefs lists from the lowest number at or above 1.
        	CurRef=1;
        	LoadRefs();
        }
        
        /// <summary>
        /// Switching journals jumps to the last page of that journal. For example, if its highest
        /// number is 57, CurRef becomes 48, so the buttons show up to ten numbers starting at 48.
        /// </summary>
        void Cdaily_SelectedIndexChanged(object sender, EventArgs e)
        {
        	// Same query as Nextx_Click. When the journal has no entries, "" comes back and the
        	// buttons are not refreshed.
        	string nm=DataAccess.ExecVal("select max(type) from daily where id="+DataBase.GetComboSelection(Cdaily),App.TransName);
        	if (nm!="")
        	{
        	CurRef=int.Parse(nm)-9;
        	LoadRefs();
        	}
        }
        
    }
}
