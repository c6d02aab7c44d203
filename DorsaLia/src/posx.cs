/*
 * Runs a table-based point-of-sale screen where staff pick a table and add items to it, either
 * from a paged tree of enterprise groups shown on fourteen buttons or through browser dialogs.
 * Each added line is written at once to the held-order table invd, keyed by the table text, and
 * GetTable rebuilds the grid from there whenever the table changes. Calc recomputes the line
 * totals, subtotal, service, taxes and net after every edit, while CalcParts narrows the footer to
 * rows marked in column 5. Pay merges duplicate held lines, saves the whole bill as an invoice,
 * deletes the table's invd rows and resets its layout row. Pay Marked saves only the marked rows
 * and leaves the rest open on the table. The group navigation keeps its state in level, CurGroup
 * and CurPage, which LoadGroups, DrawGroups and the paging buttons share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using printing;

namespace DorsaLia
{
    /// <summary>
    /// Grid columns are fixed by ShapGrid as 0 ref, 1 name, 2 price, 3 qty, 4 total and 5 mark. A
    /// row's Tag holds its invd serial once saved, and Cells[0].Tag holds the item serial.
    /// </summary>
    public class posx : Form
    {
        private System.ComponentModel.IContainer components = null;

        private Button Search;
        private Button Delete;
        private Button New;
        private Button Print;
        private Button Save;
        public ComboBox Csales;
        private Label label8;
        public ComboBox Cstore;
        private Label label18;
        public Label Head;
        private LinkLabel Cls;
        private DateTimePicker Edate;
        private Label label2;
        private Panel Cap;
        private Label label4;
        private TextBox Reference;
        private TextBox Table;
        private Label label1;
        private Button Plan;
        private Panel Groups;
        private Button Gr14;
        private Button Gr13;
        private Button Gr12;
        private Button Gr11;
        private Button Gr10;
        private Button Gr9;
        private Button Gr8;
        private Button Gr7;
        private Button Gr6;
        private Button Gr5;
        private Button Gr4;
        private Button Gr3;
        private Button Gr2;
        private Button Gr1;
        private Button Up;
        private Button Down;
        private Button DelRow;
        private Button button13;
        private Button Searchx;
        private Button Prevx;
        private Button Home;
        private Button Nextx;
        private Label Page;
        private Label Pages;
        private Button button1;
        public ComboBox Curr;
        public TextBox Rate;
        private Label label10;
        private Label label22;
        private ComboBox Corder;
        private Button Row;
        private Button Ppay;
        private DataGridView Grid1;
        public ComboBox Cgroup;
        private Panel Capx;
        private Panel panel1;
        private Label label11;
        private TextBox Unit;
        private Button Psearch;
        private TextBox Pdescription;
        private Label label19;
        public TextBox Pcode;
        private Label label23;
        private Panel panel2;
        private Button button2;
        private Button button9;
        private Label label12;
        private ComboBox Ctype;
        private TextBox Stax;
        private Label label7;
        private Button button8;
        private TextBox Atax;
        private Button button7;
        private Label Net;
        private Label label9;
        private Label Stotal;
        private Label label5;
        private TextBox Disc;
        private Label label3;
        private Label label13;
        public ComboBox Address;
        /// <summary>
        /// Node at the current navigation level, loaded by LoadGroups; its Type decides whether a
        /// press draws children or adds the node to the grid.
        /// </summary>
        private DataItem CurItem;
        /// <summary>
        /// Children of the current node in descx order, rebuilt only when the node has children;
        /// DrawGroups shows one page of them.
        /// </summary>
        private List<Item> CurGroups;
        private Button Explor;
        /// <summary>
        /// Index into CurGroup of the node now shown, with 0 being the chosen root; GrClick raises
        /// it, Prevx and LoadGroups lower it.
        /// </summary>
        private int level = 0;
        /// <summary>
        /// Path of group codes from the root down, where entry level is the current node; Home and
        /// Cgroup replace it with a one-entry list.
        /// </summary>
        private List<string> CurGroup = new List<string>();
        private CheckBox Serv;
        public ComboBox Cpos;
        private Label label32;
        private Button Manage;
        private Button button3;
        private TextBox Shift;
        private Label label6;
        private Panel panel3;
        private RadioButton Radio2;
        private RadioButton Radio1;
        private Label salesTotal;
        private Label salesTotalx;
        /// <summary>
        /// Zero-based page of CurGroups; LoadGroups resets it on every navigation step, and Prevx
        /// and Nextx move it.
        /// </summary>
        private int CurPage = 0;
        /// <summary>
        /// Entries per page and the step of the page arithmetic in DrawGroups, which turns a page
        /// index into a starting list index.
        /// </summary>
        public int PerPage = 14;

        /// <summary>
        /// Point-of-sale serial that scopes the shift and sales queries on sinv, names the file
        /// that remembers the category, and is stored on every saved invoice.
        /// </summary>
        public string Id;
        /// <summary>
        /// Passed to Item.GetByRef when a code is typed into the grid's first column.
        /// </summary>
        public string Type = "3";
        /// <summary>
        /// When nonzero, CalcATax and CalcTax leave their fields as typed instead of turning a
        /// fraction into an amount.
        /// </summary>
        public int ChkFlag = 0;
        /// <summary>
        /// Root group code for Home and the initial path; the constructor may replace it with the
        /// longer code when that exists.
        /// </summary>
        public string Grp = "00010002";

        /// <summary>
        /// Disposes designer components before the base form cleanup runs.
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
        /// Designer layout that creates the controls, nests them in panels and wires most click and
        /// change handlers. The Gr buttons, grid edit, double click and key presses get their
        /// handlers in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Csales = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Cstore = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.Table = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Groups = new System.Windows.Forms.Panel();
            this.Gr14 = new System.Windows.Forms.Button();
            this.Gr13 = new System.Windows.Forms.Button();
            this.Gr12 = new System.Windows.Forms.Button();
            this.Gr11 = new System.Windows.Forms.Button();
            this.Gr10 = new System.Windows.Forms.Button();
            this.Gr9 = new System.Windows.Forms.Button();
            this.Gr8 = new System.Windows.Forms.Button();
            this.Gr7 = new System.Windows.Forms.Button();
            this.Gr6 = new System.Windows.Forms.Button();
            this.Gr5 = new System.Windows.Forms.Button();
            this.Gr4 = new System.Windows.Forms.Button();
            this.Gr3 = new System.Windows.Forms.Button();
            this.Gr2 = new System.Windows.Forms.Button();
            this.Gr1 = new System.Windows.Forms.Button();
            this.Page = new System.Windows.Forms.Label();
            this.Pages = new System.Windows.Forms.Label();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.Rate = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.Corder = new System.Windows.Forms.ComboBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Ppay = new System.Windows.Forms.Button();
            this.Row = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.DelRow = new System.Windows.Forms.Button();
            this.Down = new System.Windows.Forms.Button();
            this.Searchx = new System.Windows.Forms.Button();
            this.Up = new System.Windows.Forms.Button();
            this.Prevx = new System.Windows.Forms.Button();
            this.Home = new System.Windows.Forms.Button();
            this.Nextx = new System.Windows.Forms.Button();
            this.Plan = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.Capx = new System.Windows.Forms.Panel();
            this.salesTotal = new System.Windows.Forms.Label();
            this.salesTotalx = new System.Windows.Forms.Label();
            this.Radio2 = new System.Windows.Forms.RadioButton();
            this.Radio1 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Manage = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.Cpos = new System.Windows.Forms.ComboBox();
            this.Explor = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Serv = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.Stax = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.Atax = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.Net = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Stotal = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Disc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Psearch = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.Shift = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Address = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Unit = new System.Windows.Forms.TextBox();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.Groups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Csales
            // 
            this.Csales.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Csales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Csales.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new System.Drawing.Point(443, 45);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(151, 24);
            this.Csales.TabIndex = 630;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(352, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 18);
            this.label8.TabIndex = 631;
            this.label8.Tag = "مندوب البيع";
            this.label8.Text = "Sales Man";
            // 
            // Cstore
            // 
            this.Cstore.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cstore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cstore.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cstore.FormattingEnabled = true;
            this.Cstore.Location = new System.Drawing.Point(110, 45);
            this.Cstore.Name = "Cstore";
            this.Cstore.Size = new System.Drawing.Size(196, 24);
            this.Cstore.TabIndex = 628;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(11, 48);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(91, 16);
            this.label18.TabIndex = 629;
            this.label18.Tag = "المخزن";
            this.label18.Text = "Store";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(760, 28);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(99, 20);
            this.Edate.TabIndex = 617;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(673, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 16);
            this.label2.TabIndex = 616;
            this.label2.Tag = "تاريخ";
            this.label2.Text = "Date";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(280, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 16);
            this.label4.TabIndex = 614;
            this.label4.Tag = "رقم";
            this.label4.Text = "Reference";
            // 
            // Reference
            // 
            this.Reference.Enabled = false;
            this.Reference.Location = new System.Drawing.Point(377, 28);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(73, 20);
            this.Reference.TabIndex = 615;
            // 
            // Table
            // 
            this.Table.Location = new System.Drawing.Point(110, 13);
            this.Table.Name = "Table";
            this.Table.Size = new System.Drawing.Size(57, 20);
            this.Table.TabIndex = 621;
            this.Table.TextChanged += new System.EventHandler(this.Table_TextChanged);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.TabIndex = 620;
            this.label1.Tag = "رقم";
            this.label1.Text = "Table";
            // 
            // Groups
            // 
            this.Groups.BackColor = System.Drawing.Color.Black;
            this.Groups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Groups.Controls.Add(this.Gr14);
            this.Groups.Controls.Add(this.Gr13);
            this.Groups.Controls.Add(this.Gr12);
            this.Groups.Controls.Add(this.Gr11);
            this.Groups.Controls.Add(this.Gr10);
            this.Groups.Controls.Add(this.Gr9);
            this.Groups.Controls.Add(this.Gr8);
            this.Groups.Controls.Add(this.Gr7);
            this.Groups.Controls.Add(this.Gr6);
            this.Groups.Controls.Add(this.Gr5);
            this.Groups.Controls.Add(this.Gr4);
            this.Groups.Controls.Add(this.Gr3);
            this.Groups.Controls.Add(this.Gr2);
            this.Groups.Controls.Add(this.Gr1);
            this.Groups.Location = new System.Drawing.Point(12, 14);
            this.Groups.Name = "Groups";
            this.Groups.Size = new System.Drawing.Size(252, 486);
            this.Groups.TabIndex = 641;
            // 
            // Gr14
            // 
            this.Gr14.BackColor = System.Drawing.Color.Lavender;
            this.Gr14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr14.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr14.ForeColor = System.Drawing.Color.White;
            this.Gr14.Location = new System.Drawing.Point(126, 415);
            this.Gr14.Name = "Gr14";
            this.Gr14.Size = new System.Drawing.Size(121, 65);
            this.Gr14.TabIndex = 192;
            this.Gr14.Text = "موافق";
            this.Gr14.UseVisualStyleBackColor = false;
            this.Gr14.Visible = false;
            // 
            // Gr13
            // 
            this.Gr13.BackColor = System.Drawing.Color.Lavender;
            this.Gr13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr13.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr13.ForeColor = System.Drawing.Color.White;
            this.Gr13.Location = new System.Drawing.Point(3, 415);
            this.Gr13.Name = "Gr13";
            this.Gr13.Size = new System.Drawing.Size(121, 65);
            this.Gr13.TabIndex = 191;
            this.Gr13.Text = "موافق";
            this.Gr13.UseVisualStyleBackColor = false;
            this.Gr13.Visible = false;
            // 
            // Gr12
            // 
            this.Gr12.BackColor = System.Drawing.Color.Lavender;
            this.Gr12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr12.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr12.ForeColor = System.Drawing.Color.White;
            this.Gr12.Location = new System.Drawing.Point(126, 346);
            this.Gr12.Name = "Gr12";
            this.Gr12.Size = new System.Drawing.Size(121, 65);
            this.Gr12.TabIndex = 190;
            this.Gr12.Text = "موافق";
            this.Gr12.UseVisualStyleBackColor = false;
            this.Gr12.Visible = false;
            // 
            // Gr11
            // 
            this.Gr11.BackColor = System.Drawing.Color.Lavender;
            this.Gr11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr11.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr11.ForeColor = System.Drawing.Color.White;
            this.Gr11.Location = new System.Drawing.Point(3, 346);
            this.Gr11.Name = "Gr11";
            this.Gr11.Size = new System.Drawing.Size(121, 65);
            this.Gr11.TabIndex = 189;
            this.Gr11.Text = "موافق";
            this.Gr11.UseVisualStyleBackColor = false;
            this.Gr11.Visible = false;
            // 
            // Gr10
            // 
            this.Gr10.BackColor = System.Drawing.Color.Lavender;
            this.Gr10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr10.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr10.ForeColor = System.Drawing.Color.White;
            this.Gr10.Location = new System.Drawing.Point(126, 277);
            this.Gr10.Name = "Gr10";
            this.Gr10.Size = new System.Drawing.Size(121, 65);
            this.Gr10.TabIndex = 188;
            this.Gr10.Text = "موافق";
            this.Gr10.UseVisualStyleBackColor = false;
            this.Gr10.Visible = false;
            // 
            // Gr9
            // 
            this.Gr9.BackColor = System.Drawing.Color.Lavender;
            this.Gr9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr9.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr9.ForeColor = System.Drawing.Color.White;
            this.Gr9.Location = new System.Drawing.Point(3, 277);
            this.Gr9.Name = "Gr9";
            this.Gr9.Size = new System.Drawing.Size(121, 65);
            this.Gr9.TabIndex = 187;
            this.Gr9.Text = "موافق";
            this.Gr9.UseVisualStyleBackColor = false;
            this.Gr9.Visible = false;
            // 
            // Gr8
            // 
            this.Gr8.BackColor = System.Drawing.Color.Lavender;
            this.Gr8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr8.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr8.ForeColor = System.Drawing.Color.White;
            this.Gr8.Location = new System.Drawing.Point(126, 208);
            this.Gr8.Name = "Gr8";
            this.Gr8.Size = new System.Drawing.Size(121, 65);
            this.Gr8.TabIndex = 186;
            this.Gr8.Text = "موافق";
            this.Gr8.UseVisualStyleBackColor = false;
            this.Gr8.Visible = false;
            // 
            // Gr7
            // 
            this.Gr7.BackColor = System.Drawing.Color.Lavender;
            this.Gr7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr7.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr7.ForeColor = System.Drawing.Color.White;
            this.Gr7.Location = new System.Drawing.Point(3, 208);
            this.Gr7.Name = "Gr7";
            this.Gr7.Size = new System.Drawing.Size(121, 65);
            this.Gr7.TabIndex = 185;
            this.Gr7.Text = "موافق";
            this.Gr7.UseVisualStyleBackColor = false;
            this.Gr7.Visible = false;
            // 
            // Gr6
            // 
            this.Gr6.BackColor = System.Drawing.Color.Lavender;
            this.Gr6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr6.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr6.ForeColor = System.Drawing.Color.White;
            this.Gr6.Location = new System.Drawing.Point(126, 140);
            this.Gr6.Name = "Gr6";
            this.Gr6.Size = new System.Drawing.Size(121, 65);
            this.Gr6.TabIndex = 184;
            this.Gr6.Text = "موافق";
            this.Gr6.UseVisualStyleBackColor = false;
            this.Gr6.Visible = false;
            // 
            // Gr5
            // 
            this.Gr5.BackColor = System.Drawing.Color.Lavender;
            this.Gr5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr5.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr5.ForeColor = System.Drawing.Color.White;
            this.Gr5.Location = new System.Drawing.Point(3, 140);
            this.Gr5.Name = "Gr5";
            this.Gr5.Size = new System.Drawing.Size(121, 65);
            this.Gr5.TabIndex = 183;
            this.Gr5.Text = "موافق";
            this.Gr5.UseVisualStyleBackColor = false;
            this.Gr5.Visible = false;
            // 
            // Gr4
            // 
            this.Gr4.BackColor = System.Drawing.Color.Lavender;
            this.Gr4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr4.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr4.ForeColor = System.Drawing.Color.White;
            this.Gr4.Location = new System.Drawing.Point(126, 72);
            this.Gr4.Name = "Gr4";
            this.Gr4.Size = new System.Drawing.Size(121, 65);
            this.Gr4.TabIndex = 182;
            this.Gr4.Text = "موافق";
            this.Gr4.UseVisualStyleBackColor = false;
            this.Gr4.Visible = false;
            // 
            // Gr3
            // 
            this.Gr3.BackColor = System.Drawing.Color.Lavender;
            this.Gr3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr3.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr3.ForeColor = System.Drawing.Color.White;
            this.Gr3.Location = new System.Drawing.Point(3, 72);
            this.Gr3.Name = "Gr3";
            this.Gr3.Size = new System.Drawing.Size(121, 65);
            this.Gr3.TabIndex = 181;
            this.Gr3.Text = "موافق";
            this.Gr3.UseVisualStyleBackColor = false;
            this.Gr3.Visible = false;
            // 
            // Gr2
            // 
            this.Gr2.BackColor = System.Drawing.Color.Lavender;
            this.Gr2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr2.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr2.ForeColor = System.Drawing.Color.White;
            this.Gr2.Location = new System.Drawing.Point(126, 4);
            this.Gr2.Name = "Gr2";
            this.Gr2.Size = new System.Drawing.Size(121, 65);
            this.Gr2.TabIndex = 180;
            this.Gr2.Text = "موافق";
            this.Gr2.UseVisualStyleBackColor = false;
            this.Gr2.Visible = false;
            // 
            // Gr1
            // 
            this.Gr1.BackColor = System.Drawing.Color.Lavender;
            this.Gr1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr1.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr1.ForeColor = System.Drawing.Color.White;
            this.Gr1.Location = new System.Drawing.Point(3, 4);
            this.Gr1.Name = "Gr1";
            this.Gr1.Size = new System.Drawing.Size(121, 65);
            this.Gr1.TabIndex = 179;
            this.Gr1.Text = "موافق";
            this.Gr1.UseVisualStyleBackColor = false;
            this.Gr1.Visible = false;
            // 
            // Page
            // 
            this.Page.BackColor = System.Drawing.Color.White;
            this.Page.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Page.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Page.ForeColor = System.Drawing.Color.Black;
            this.Page.Location = new System.Drawing.Point(94, 532);
            this.Page.Name = "Page";
            this.Page.Size = new System.Drawing.Size(25, 24);
            this.Page.TabIndex = 457;
            this.Page.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pages
            // 
            this.Pages.BackColor = System.Drawing.Color.White;
            this.Pages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pages.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pages.ForeColor = System.Drawing.Color.Black;
            this.Pages.Location = new System.Drawing.Point(121, 532);
            this.Pages.Name = "Pages";
            this.Pages.Size = new System.Drawing.Size(28, 24);
            this.Pages.TabIndex = 458;
            this.Pages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(443, 13);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(77, 21);
            this.Curr.TabIndex = 653;
            // 
            // Rate
            // 
            this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rate.Location = new System.Drawing.Point(560, 13);
            this.Rate.Name = "Rate";
            this.Rate.Size = new System.Drawing.Size(34, 20);
            this.Rate.TabIndex = 654;
            this.Rate.Text = "1";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(352, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 18);
            this.label10.TabIndex = 655;
            this.label10.Tag = "عملة";
            this.label10.Text = "Curr.";
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(351, 61);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(83, 16);
            this.label22.TabIndex = 664;
            this.label22.Tag = "أوامر ";
            this.label22.Text = "Orders";
            // 
            // Corder
            // 
            this.Corder.FormattingEnabled = true;
            this.Corder.Location = new System.Drawing.Point(441, 61);
            this.Corder.Name = "Corder";
            this.Corder.Size = new System.Drawing.Size(67, 21);
            this.Corder.TabIndex = 663;
            this.Corder.SelectedIndexChanged += new System.EventHandler(this.Corder_SelectedIndexChanged);
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 59;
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
            this.Grid1.Location = new System.Drawing.Point(277, 219);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowHeadersWidth = 40;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(513, 248);
            this.Grid1.TabIndex = 667;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Ppay
            // 
            this.Ppay.BackColor = System.Drawing.Color.SlateGray;
            this.Ppay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ppay.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Ppay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ppay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ppay.ForeColor = System.Drawing.Color.White;
            this.Ppay.Location = new System.Drawing.Point(536, 471);
            this.Ppay.Name = "Ppay";
            this.Ppay.Size = new System.Drawing.Size(83, 46);
            this.Ppay.TabIndex = 666;
            this.Ppay.Tag = "سداد جزئي";
            this.Ppay.Text = "Pay Marked";
            this.Ppay.UseVisualStyleBackColor = false;
            this.Ppay.Click += new System.EventHandler(this.Ppay_Click);
            // 
            // Row
            // 
            this.Row.BackColor = System.Drawing.Color.SlateGray;
            this.Row.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Row.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Row.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Row.ForeColor = System.Drawing.Color.White;
            this.Row.Location = new System.Drawing.Point(450, 471);
            this.Row.Name = "Row";
            this.Row.Size = new System.Drawing.Size(83, 46);
            this.Row.TabIndex = 665;
            this.Row.Tag = "تحديد سطر";
            this.Row.Text = "Mark Row";
            this.Row.UseVisualStyleBackColor = false;
            this.Row.Click += new System.EventHandler(this.Row_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.MidnightBlue;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(526, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 22);
            this.button1.TabIndex = 656;
            this.button1.Tag = "";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // button13
            // 
            this.button13.BackColor = System.Drawing.Color.MidnightBlue;
            this.button13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button13.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button13.ForeColor = System.Drawing.Color.White;
            this.button13.Location = new System.Drawing.Point(173, 12);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(26, 22);
            this.button13.TabIndex = 645;
            this.button13.Tag = "";
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // DelRow
            // 
            this.DelRow.BackColor = System.Drawing.Color.SlateGray;
            this.DelRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DelRow.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.DelRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DelRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DelRow.ForeColor = System.Drawing.Color.White;
            this.DelRow.Location = new System.Drawing.Point(364, 471);
            this.DelRow.Name = "DelRow";
            this.DelRow.Size = new System.Drawing.Size(83, 46);
            this.DelRow.TabIndex = 644;
            this.DelRow.Tag = "حذف سطر";
            this.DelRow.Text = "Delete Row";
            this.DelRow.UseVisualStyleBackColor = false;
            this.DelRow.Click += new System.EventHandler(this.DelRow_Click);
            // 
            // Down
            // 
            this.Down.BackColor = System.Drawing.Color.SlateGray;
            this.Down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Down.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Down.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Down.ForeColor = System.Drawing.Color.White;
            this.Down.Location = new System.Drawing.Point(622, 471);
            this.Down.Name = "Down";
            this.Down.Size = new System.Drawing.Size(83, 46);
            this.Down.TabIndex = 643;
            this.Down.Tag = "";
            this.Down.UseVisualStyleBackColor = false;
            this.Down.Click += new System.EventHandler(this.Down_Click);
            // 
            // Searchx
            // 
            this.Searchx.BackColor = System.Drawing.Color.Transparent;
            this.Searchx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Searchx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Searchx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Searchx.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Searchx.ForeColor = System.Drawing.Color.White;
            this.Searchx.Location = new System.Drawing.Point(199, 548);
            this.Searchx.Name = "Searchx";
            this.Searchx.Size = new System.Drawing.Size(55, 50);
            this.Searchx.TabIndex = 456;
            this.Searchx.Tag = "بحث";
            this.Searchx.Text = "S";
            this.Searchx.UseVisualStyleBackColor = false;
            this.Searchx.Click += new System.EventHandler(this.Searchx_Click);
            // 
            // Up
            // 
            this.Up.BackColor = System.Drawing.Color.SlateGray;
            this.Up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Up.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Up.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Up.ForeColor = System.Drawing.Color.White;
            this.Up.Location = new System.Drawing.Point(708, 471);
            this.Up.Name = "Up";
            this.Up.Size = new System.Drawing.Size(83, 46);
            this.Up.TabIndex = 642;
            this.Up.Tag = "";
            this.Up.UseVisualStyleBackColor = false;
            this.Up.Click += new System.EventHandler(this.Up_Click);
            // 
            // Prevx
            // 
            this.Prevx.BackColor = System.Drawing.Color.Transparent;
            this.Prevx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prevx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Prevx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prevx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prevx.ForeColor = System.Drawing.Color.Black;
            this.Prevx.Location = new System.Drawing.Point(139, 548);
            this.Prevx.Name = "Prevx";
            this.Prevx.Size = new System.Drawing.Size(55, 50);
            this.Prevx.TabIndex = 455;
            this.Prevx.Tag = ">";
            this.Prevx.Text = ">";
            this.Prevx.UseVisualStyleBackColor = false;
            this.Prevx.Click += new System.EventHandler(this.Prevx_Click);
            // 
            // Home
            // 
            this.Home.BackColor = System.Drawing.Color.Transparent;
            this.Home.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Home.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Home.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Home.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Home.ForeColor = System.Drawing.Color.Black;
            this.Home.Location = new System.Drawing.Point(80, 548);
            this.Home.Name = "Home";
            this.Home.Size = new System.Drawing.Size(55, 50);
            this.Home.TabIndex = 454;
            this.Home.Tag = "-";
            this.Home.Text = "-";
            this.Home.UseVisualStyleBackColor = false;
            this.Home.Click += new System.EventHandler(this.Home_Click);
            // 
            // Nextx
            // 
            this.Nextx.BackColor = System.Drawing.Color.Transparent;
            this.Nextx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Nextx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Nextx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Nextx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nextx.ForeColor = System.Drawing.Color.Black;
            this.Nextx.Location = new System.Drawing.Point(22, 548);
            this.Nextx.Name = "Nextx";
            this.Nextx.Size = new System.Drawing.Size(55, 50);
            this.Nextx.TabIndex = 453;
            this.Nextx.Tag = "<";
            this.Nextx.Text = "<";
            this.Nextx.UseVisualStyleBackColor = false;
            this.Nextx.Click += new System.EventHandler(this.Nextx_Click);
            // 
            // Plan
            // 
            this.Plan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Plan.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.Plan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Plan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Plan.ForeColor = System.Drawing.Color.White;
            this.Plan.Location = new System.Drawing.Point(217, 5);
            this.Plan.Name = "Plan";
            this.Plan.Size = new System.Drawing.Size(89, 34);
            this.Plan.TabIndex = 638;
            this.Plan.Tag = "مخطط";
            this.Plan.Text = "Planner";
            this.Plan.UseVisualStyleBackColor = true;
            this.Plan.Click += new System.EventHandler(this.Plan_Click);
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.SlateGray;
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(796, 270);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 636;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.SlateGray;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(796, 221);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 635;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.SlateGray;
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(796, 418);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 634;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.SlateGray;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(796, 319);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 633;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SlateGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(796, 368);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 632;
            this.Save.Tag = "سداد";
            this.Save.Text = "Pay";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(946, 669);
            this.Cap.TabIndex = 611;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(415, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(145, 22);
            this.Head.TabIndex = 281;
            this.Head.Tag = "فاتورة كافيه";
            this.Head.Text = "Cafee Invoice";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(914, -1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(32, 26);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cgroup
            // 
            this.Cgroup.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cgroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cgroup.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new System.Drawing.Point(153, 531);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(125, 24);
            this.Cgroup.TabIndex = 668;
            this.Cgroup.SelectedIndexChanged += new System.EventHandler(this.Cgroup_SelectedIndexChanged);
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.salesTotal);
            this.Capx.Controls.Add(this.salesTotalx);
            this.Capx.Controls.Add(this.Radio2);
            this.Capx.Controls.Add(this.Radio1);
            this.Capx.Controls.Add(this.panel3);
            this.Capx.Controls.Add(this.Manage);
            this.Capx.Controls.Add(this.label32);
            this.Capx.Controls.Add(this.Cpos);
            this.Capx.Controls.Add(this.Explor);
            this.Capx.Controls.Add(this.panel2);
            this.Capx.Controls.Add(this.panel1);
            this.Capx.Controls.Add(this.label23);
            this.Capx.Controls.Add(this.Ppay);
            this.Capx.Controls.Add(this.Grid1);
            this.Capx.Controls.Add(this.Row);
            this.Capx.Controls.Add(this.Searchx);
            this.Capx.Controls.Add(this.Down);
            this.Capx.Controls.Add(this.Prevx);
            this.Capx.Controls.Add(this.Home);
            this.Capx.Controls.Add(this.Nextx);
            this.Capx.Controls.Add(this.Up);
            this.Capx.Controls.Add(this.DelRow);
            this.Capx.Controls.Add(this.Search);
            this.Capx.Controls.Add(this.Delete);
            this.Capx.Controls.Add(this.New);
            this.Capx.Controls.Add(this.Print);
            this.Capx.Controls.Add(this.Save);
            this.Capx.Controls.Add(this.Edate);
            this.Capx.Controls.Add(this.label2);
            this.Capx.Controls.Add(this.label4);
            this.Capx.Controls.Add(this.Reference);
            this.Capx.Controls.Add(this.Groups);
            this.Capx.Location = new System.Drawing.Point(27, 23);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(889, 617);
            this.Capx.TabIndex = 669;
            // 
            // salesTotal
            // 
            this.salesTotal.BackColor = System.Drawing.Color.White;
            this.salesTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.salesTotal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salesTotal.ForeColor = System.Drawing.Color.Black;
            this.salesTotal.Location = new System.Drawing.Point(451, 591);
            this.salesTotal.Name = "salesTotal";
            this.salesTotal.Size = new System.Drawing.Size(114, 23);
            this.salesTotal.TabIndex = 679;
            this.salesTotal.Tag = "";
            this.salesTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // salesTotalx
            // 
            this.salesTotalx.BackColor = System.Drawing.Color.Transparent;
            this.salesTotalx.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salesTotalx.ForeColor = System.Drawing.Color.White;
            this.salesTotalx.Location = new System.Drawing.Point(327, 589);
            this.salesTotalx.Name = "salesTotalx";
            this.salesTotalx.Size = new System.Drawing.Size(114, 25);
            this.salesTotalx.TabIndex = 678;
            this.salesTotalx.Tag = "اجمالى البيع";
            this.salesTotalx.Text = "Total Sales";
            this.salesTotalx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Radio2
            // 
            this.Radio2.Location = new System.Drawing.Point(796, 589);
            this.Radio2.Name = "Radio2";
            this.Radio2.Size = new System.Drawing.Size(75, 23);
            this.Radio2.TabIndex = 677;
            this.Radio2.Tag = "ريسيت";
            this.Radio2.Text = "Reseet";
            this.Radio2.UseVisualStyleBackColor = true;
            // 
            // Radio1
            // 
            this.Radio1.Location = new System.Drawing.Point(714, 589);
            this.Radio1.Name = "Radio1";
            this.Radio1.Size = new System.Drawing.Size(75, 23);
            this.Radio1.TabIndex = 676;
            this.Radio1.Tag = "ليزر";
            this.Radio1.Text = "Laser";
            this.Radio1.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.Curr);
            this.panel3.Controls.Add(this.Rate);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.button13);
            this.panel3.Controls.Add(this.Plan);
            this.panel3.Controls.Add(this.Csales);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.Cstore);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.Table);
            this.panel3.Location = new System.Drawing.Point(276, 128);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(602, 79);
            this.panel3.TabIndex = 675;
            // 
            // Manage
            // 
            this.Manage.BackColor = System.Drawing.Color.SlateGray;
            this.Manage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Manage.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Manage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Manage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Manage.ForeColor = System.Drawing.Color.White;
            this.Manage.Location = new System.Drawing.Point(277, 471);
            this.Manage.Name = "Manage";
            this.Manage.Size = new System.Drawing.Size(83, 46);
            this.Manage.TabIndex = 674;
            this.Manage.Tag = "متابعة";
            this.Manage.Text = "Manage";
            this.Manage.UseVisualStyleBackColor = false;
            this.Manage.Click += new System.EventHandler(this.Manage_Click);
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(457, 28);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(66, 20);
            this.label32.TabIndex = 673;
            this.label32.Tag = "الوحدة";
            this.label32.Text = "Unit";
            // 
            // Cpos
            // 
            this.Cpos.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cpos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cpos.FormattingEnabled = true;
            this.Cpos.Location = new System.Drawing.Point(529, 27);
            this.Cpos.Name = "Cpos";
            this.Cpos.Size = new System.Drawing.Size(128, 21);
            this.Cpos.TabIndex = 672;
            // 
            // Explor
            // 
            this.Explor.BackColor = System.Drawing.Color.SlateGray;
            this.Explor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Explor.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Explor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Explor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Explor.ForeColor = System.Drawing.Color.White;
            this.Explor.Location = new System.Drawing.Point(795, 471);
            this.Explor.Name = "Explor";
            this.Explor.Size = new System.Drawing.Size(83, 46);
            this.Explor.TabIndex = 671;
            this.Explor.Tag = "إستعراض";
            this.Explor.Text = "Browse";
            this.Explor.UseVisualStyleBackColor = false;
            this.Explor.Click += new System.EventHandler(this.Explor_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.Serv);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.button9);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.Ctype);
            this.panel2.Controls.Add(this.Stax);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.button8);
            this.panel2.Controls.Add(this.Atax);
            this.panel2.Controls.Add(this.button7);
            this.panel2.Controls.Add(this.Net);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.Stotal);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.Disc);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(275, 520);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(607, 69);
            this.panel2.TabIndex = 670;
            // 
            // Serv
            // 
            this.Serv.AutoSize = true;
            this.Serv.Checked = true;
            this.Serv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Serv.ForeColor = System.Drawing.Color.White;
            this.Serv.Location = new System.Drawing.Point(441, 16);
            this.Serv.Name = "Serv";
            this.Serv.Size = new System.Drawing.Size(61, 17);
            this.Serv.TabIndex = 671;
            this.Serv.Tag = "خدمة";
            this.Serv.Text = "Service";
            this.Serv.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.MidnightBlue;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(171, 40);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(28, 22);
            this.button2.TabIndex = 670;
            this.button2.Tag = "";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.MidnightBlue;
            this.button9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button9.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button9.ForeColor = System.Drawing.Color.White;
            this.button9.Location = new System.Drawing.Point(358, 39);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(28, 22);
            this.button9.TabIndex = 662;
            this.button9.Tag = "";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(10, 42);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 16);
            this.label12.TabIndex = 669;
            this.label12.Tag = "نوع السداد";
            this.label12.Text = "Pay Type";
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(80, 41);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(85, 21);
            this.Ctype.TabIndex = 668;
            // 
            // Stax
            // 
            this.Stax.Location = new System.Drawing.Point(304, 40);
            this.Stax.Name = "Stax";
            this.Stax.Size = new System.Drawing.Size(49, 20);
            this.Stax.TabIndex = 661;
            this.Stax.TextChanged += new System.EventHandler(this.Stax_TextChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(249, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 16);
            this.label7.TabIndex = 660;
            this.label7.Tag = "ض بيع";
            this.label7.Text = "Stax";
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.MidnightBlue;
            this.button8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button8.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button8.ForeColor = System.Drawing.Color.White;
            this.button8.Location = new System.Drawing.Point(566, 13);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(28, 22);
            this.button8.TabIndex = 659;
            this.button8.Tag = "";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // Atax
            // 
            this.Atax.Location = new System.Drawing.Point(512, 14);
            this.Atax.Name = "Atax";
            this.Atax.Size = new System.Drawing.Size(49, 20);
            this.Atax.TabIndex = 658;
            this.Atax.TextChanged += new System.EventHandler(this.Atax_TextChanged);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.MidnightBlue;
            this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button7.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.ForeColor = System.Drawing.Color.White;
            this.button7.Location = new System.Drawing.Point(358, 12);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(28, 22);
            this.button7.TabIndex = 652;
            this.button7.Tag = "";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // Net
            // 
            this.Net.BackColor = System.Drawing.Color.White;
            this.Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Net.Location = new System.Drawing.Point(512, 39);
            this.Net.Name = "Net";
            this.Net.Size = new System.Drawing.Size(82, 21);
            this.Net.TabIndex = 651;
            this.Net.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(448, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 16);
            this.label9.TabIndex = 650;
            this.label9.Tag = "إجمالي";
            this.label9.Text = "Total";
            // 
            // Stotal
            // 
            this.Stotal.BackColor = System.Drawing.Color.White;
            this.Stotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stotal.Location = new System.Drawing.Point(79, 14);
            this.Stotal.Name = "Stotal";
            this.Stotal.Size = new System.Drawing.Size(86, 21);
            this.Stotal.TabIndex = 649;
            this.Stotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(10, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 16);
            this.label5.TabIndex = 648;
            this.label5.Tag = "مجموع";
            this.label5.Text = "SubTotal";
            // 
            // Disc
            // 
            this.Disc.Location = new System.Drawing.Point(304, 13);
            this.Disc.Name = "Disc";
            this.Disc.Size = new System.Drawing.Size(49, 20);
            this.Disc.TabIndex = 647;
            this.Disc.TextChanged += new System.EventHandler(this.Disc_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(249, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 16);
            this.label3.TabIndex = 646;
            this.label3.Tag = "خصم";
            this.label3.Text = "Discount";
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Psearch);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.Shift);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Address);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.Unit);
            this.panel1.Controls.Add(this.Pdescription);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.Pcode);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.Corder);
            this.panel1.Location = new System.Drawing.Point(276, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(602, 63);
            this.panel1.TabIndex = 618;
            // 
            // Psearch
            // 
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(513, 31);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(71, 25);
            this.Psearch.TabIndex = 589;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "Search";
            this.Psearch.UseVisualStyleBackColor = true;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.MidnightBlue;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(556, 7);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 22);
            this.button3.TabIndex = 676;
            this.button3.Tag = "";
            this.button3.Text = "+";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Shift
            // 
            this.Shift.Enabled = false;
            this.Shift.Location = new System.Drawing.Point(500, 7);
            this.Shift.Name = "Shift";
            this.Shift.Size = new System.Drawing.Size(50, 20);
            this.Shift.TabIndex = 675;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(429, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 20);
            this.label6.TabIndex = 674;
            this.label6.Tag = "الوردية";
            this.label6.Text = "Shift";
            // 
            // Address
            // 
            this.Address.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Address.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Address.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Address.FormattingEnabled = true;
            this.Address.Location = new System.Drawing.Point(101, 62);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(406, 24);
            this.Address.TabIndex = 666;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(7, 61);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(78, 16);
            this.label13.TabIndex = 665;
            this.label13.Tag = "العنوان";
            this.label13.Text = "Address";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(9, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 16);
            this.label11.TabIndex = 590;
            this.label11.Tag = "غرفة رقم";
            this.label11.Text = "Room Ref.";
            // 
            // Unit
            // 
            this.Unit.Location = new System.Drawing.Point(100, 8);
            this.Unit.Name = "Unit";
            this.Unit.Size = new System.Drawing.Size(73, 20);
            this.Unit.TabIndex = 591;
            this.Unit.TextChanged += new System.EventHandler(this.Unit_TextChanged);
            // 
            // Pdescription
            // 
            this.Pdescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pdescription.Location = new System.Drawing.Point(176, 33);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(331, 22);
            this.Pdescription.TabIndex = 588;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(7, 34);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(78, 16);
            this.label19.TabIndex = 586;
            this.label19.Tag = "كود";
            this.label19.Text = "Payee";
            // 
            // Pcode
            // 
            this.Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pcode.Location = new System.Drawing.Point(100, 33);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(73, 22);
            this.Pcode.TabIndex = 587;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(13, 511);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(61, 21);
            this.label23.TabIndex = 459;
            this.label23.Tag = "الصفحة";
            this.label23.Text = "Page";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.ClientSize = new System.Drawing.Size(944, 669);
            this.Controls.Add(this.Cgroup);
            this.Controls.Add(this.Page);
            this.Controls.Add(this.Pages);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "posx";
            this.Text = "posx";
            this.Groups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.Capx.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// An empty id or "0" falls back to the user's current point of sale, then to the first
        /// enterprise of type 60. Users whose serial is not "99999" cannot change the point of
        /// sale.
        /// </summary>
        public posx(string id)
        {
            // Controls must exist before the combos below are filled and selected.
            InitializeComponent();
            // Fills the point-of-sale combo before Id is resolved, so the later SetComboSelection
            // can match whichever Id wins.
            DataBase.FillType(Cpos, "60");
            Id = id;
            if (Id == "" | Id == "0")
            {
                if (App.CurUser != null)
                {
                    // The user's current point of sale may itself be empty or "0", in which case
                    // the enterprise query below supplies Id.
                    Id = App.CurCPosId;
                    if (App.CurUser.Serial != "99999") Cpos.Enabled = false;
                }
            }
            // Second fallback, used when no user is logged in or the user's point of sale gave
            // nothing.
            if (Id == "" | Id == "0") Id = DataAccess.ExecVal("select serial from enterprise where type=60", App.DataName);
            DataBase.SetComboSelection(Cpos, Id);

            // Lang 0 lays the form out right to left; throughout the form Lang 1 picks the English
            // message texts.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Save.Enabled = true;
            // Columns must exist before LoadGroups or any table handler adds rows.
            ShapGrid();
            // Grp switches to the longer group code only when that code exists in enterprise.
            string gr = DataAccess.ExecVal("select serial from enterprise where code='000100020001'", App.DataName);
            if (gr != "") Grp = "000100020001";
            // CurGroup starts as the single root so that CurGroup[level] is valid at level 0.
            CurGroup.Add(Grp);
            LoadGroups();

            // All fourteen group buttons share GrClick, which reads the Item that DrawGroups put
            // in each button's Tag.
            Gr1.Click += new EventHandler(GrClick);
            Gr2.Click += new EventHandler(GrClick);
            Gr3.Click += new EventHandler(GrClick);
            Gr4.Click += new EventHandler(GrClick);
            Gr5.Click += new EventHandler(GrClick);
            Gr6.Click += new EventHandler(GrClick);
            Gr7.Click += new EventHandler(GrClick);
            Gr8.Click += new EventHandler(GrClick);
            Gr9.Click += new EventHandler(GrClick);
            Gr10.Click += new EventHandler(GrClick);
            Gr11.Click += new EventHandler(GrClick);
            Gr12.Click += new EventHandler(GrClick);
            Gr13.Click += new EventHandler(GrClick);
            Gr14.Click += new EventHandler(GrClick);

            // CellEndEdit resolves typed item codes; DoubleClick opens the keypad or the item
            // browser depending on the column.
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
            Grid1.DoubleClick += new EventHandler(GridDblClick);
            Page.Font = new Font("Tahoma", 12);
            Pages.Font = new Font("Tahoma", 12);

            // Enter in these boxes turns a fraction into an amount, while plain text changes only
            // rerun Calc.
            Atax.KeyPress += new KeyPressEventHandler(ataxkey);
            Stax.KeyPress += new KeyPressEventHandler(staxkey);
            Disc.KeyPress += new KeyPressEventHandler(disckey);
            DataBase.FillType(Cstore, "1");
            DataBase.FillType(Csales, "13");   //salesman
            Table.KeyPress += new KeyPressEventHandler(Tablek);
            string s;
            // The first store is a default; the user's current store is then applied through
            // SetComboSelection.
            if (Cstore.Items.Count > 0)
            {
                Cstore.SelectedIndex = 0;
            }
            else
            {
                s = "يجب تعريف مخزن";
                if (App.Lang == 1) s = "No Store Defined";
                MessageBox.Show(s);
            }
            DataBase.SetComboSelection(Cstore, App.CurStoreId);
            // Without a logged-in user the store cannot be changed, and with one only serial 99999
            // may change it.
            if (App.CurUser == null) Cstore.Enabled = false;
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial != "99999") Cstore.Enabled = false;
            }
            Cgroup.Items.Clear();
            List<List<string>> ls = DataAccess.ExecQuary("select code,descx from enterprise where type=0 and code<>'00010002' and code like '00010002%'", App.DataName);
            // The category combo lists every type-0 code under 00010002 except the root itself.
            for (int r = 1; r < ls.Count; r++)
            {
                // Each entry carries the group code, which becomes the navigation root when the
                // entry is chosen.
                Item it = new Item(ls[r][0], ls[r][0], ls[r][1]);
                Cgroup.Items.Add(it);
            }
            string crnt = "";
            try
            {
                // The last chosen category is remembered in a file named after the point-of-sale
                // id; a missing file just leaves no selection.
                crnt = File.ReadAllText(Id);
            }
            catch (Exception) { }
            // Selecting the remembered entry fires Cgroup_SelectedIndexChanged, which reloads
            // navigation from that category and writes the same code back to the file.
            for (int r = 0; r < Cgroup.Items.Count; r++)
            {
                Item it = (Item)Cgroup.Items[r];
                if (it.Ref == crnt)
                {
                    Cgroup.SelectedIndex = r;
                    break;
                }
            }
            Colors.DrawArrow("U", Up, 20, 35);
            Colors.DrawArrow("D", Down, 20, 35);
            // Both languages list the pay types in the same order, credit, cash, visa, because
            // SaveRec and SavePart store the selected index as the invoice type.
            if (App.Lang == 0)
            {
                Ctype.Items.Add("آجل");
                Ctype.Items.Add("نقدي");
                Ctype.Items.Add("فيزا");
            }
            else
            {
                Ctype.Items.Add("Credit");
                Ctype.Items.Add("Cash");
                Ctype.Items.Add("Visa");

            }
            // Index 1, cash, is the default, and Clear restores it for each new bill.
            Ctype.SelectedIndex = 1;
            // The shift starts at the highest shift recorded for this point of sale, or 1 when
            // none exists.
            s = DataAccess.ExecVal("select max(shift) from sinv where id = " + Id, App.TransName);
            // A shift query over no rows gives an empty text or "0", and both start the shift at
            // 1.
            if (s != "0" & s != "")
            {
                Shift.Text = s;
            }
            else
            {
                Shift.Text = "1";
            }
            // Runs after Shift is set because the sales sum is filtered by the shift.
            getSales();

            // The printer choice persists between runs through the presence of laser.txt.
            if (File.Exists("laser.txt")) Radio1.Checked = true; else Radio2.Checked = true;
            // Handlers are attached after the initial check so that setting the startup state does
            // not rewrite the marker file.
            Radio1.CheckedChanged += new EventHandler(radio);
            Radio2.CheckedChanged += new EventHandler(radio);

            // Printing is disabled for users other than "99999" unless Adminf is set.
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial != "99999")
                {
                    if (App.Adminf == 0)
                    {
                        Print.Enabled = false;
                    }
                }
            }

        }

        /// <summary>
        /// Both radios fire on every switch, one unchecking and one checking; repeating the delete
        /// or the write leaves the same file state.
        /// </summary>
        private void radio(object sender, EventArgs e)
        {
            if (Radio2.Checked) File.Delete("laser.txt");
            if (Radio1.Checked) File.WriteAllText("laser.txt", "laser");
        }
        /// <summary>
        /// Enter in the table box sets flag 2 on invd rows whose ref matches the table text.
        /// </summary>
        private void Tablek(object sender, KeyPressEventArgs e)
        {
            // Only Enter runs the update; other keys type into the box, whose TextChanged reloads
            // the matching table.
            if (e.KeyChar == '\r')
            {
                DataAccess.Exec("update invd set flag=2 where ref='" + SqlText(Table.Text) + "'", App.PrnName);
            }
        }

        private void ataxkey(object sender, KeyPressEventArgs e)
        {
            // A subtotal is required because the fraction is applied to it; without Enter the text
            // just stays as typed.
            if (Atax.Text != "" & Stotal.Text != "" & e.KeyChar == '\r')
            {
                CalcATax();
            }
        }

        private void staxkey(object sender, KeyPressEventArgs e)
        {
            if (Stax.Text != "" & Stotal.Text != "" & e.KeyChar == '\r')
            {
                CalcTax();
            }
        }

        private void disckey(object sender, KeyPressEventArgs e)
        {
            if (Disc.Text != "" & Stotal.Text != "" & e.KeyChar == '\r')
            {
                CalcDisc();
            }
        }

        /// <summary>
        /// Turns a fraction typed into Atax into an amount on the discounted subtotal. For example,
        /// 0.12 with subtotal 200 and discount 20 gives 0.12 * 180 = 21.60. A value of 1 or more is
        /// kept as an absolute amount.
        /// </summary>
        private void CalcATax()
        {
            if (ChkFlag == 0)
            {
                try
                {
                    // A parse failure falls into the catch and leaves the text as typed. Writing
                    // Atax.Text raises Atax_TextChanged, so Calc runs again with the new value.
                    double pers = double.Parse(Atax.Text);
                    if (pers < 1)
                    {
                        double disc = 0;
                        if (Disc.Text != "") disc = double.Parse(Disc.Text);
                        double total = double.Parse(Stotal.Text) - disc;
                        Atax.Text = (pers * total).ToString(App.Format);
                    }

                }
                catch (Exception) { }

            }


        }
        /// <summary>
        /// A sales tax fraction applies to subtotal - discount + service. For example, 0.14 * (200
        /// - 20 + 21.6) = 28.22. A value of 1 or more is kept as an amount.
        /// </summary>
        private void CalcTax()
        {
            if (ChkFlag == 0)
            {
                try
                {
                    // Same rules as the service field, but the base also includes the service
                    // amount, so the service should be converted first.
                    double pers = double.Parse(Stax.Text);
                    if (pers < 1)
                    {
                        double disc = 0;
                        if (Disc.Text != "") disc = double.Parse(Disc.Text);
                        double atax = 0;
                        if (Atax.Text != "") atax = double.Parse(Atax.Text);
                        // Empty discount and service count as 0, so a bill with only a sales tax
                        // fraction uses the plain subtotal.
                        double total = double.Parse(Stotal.Text) - disc + atax;
                        Stax.Text = (pers * total).ToString(App.Format);
                    }

                }
                catch (Exception) { }

            }


        }
        /// <summary>
        /// A discount below 1 is a fraction of the subtotal, for example 0.1 * 200 = 20.00. A
        /// non-numeric discount is left as it is.
        /// </summary>
        private void CalcDisc()
        {
            double pers;
            if (!double.TryParse(Disc.Text, out pers)) return;
            if (pers < 1)
            {
                // Writing Disc.Text raises Disc_TextChanged, so the footer is recomputed with the
                // discount amount.
                double total = double.Parse(Stotal.Text);
                double disc = total * pers;
                Disc.Text = disc.ToString(App.Format);
            }
        }


        /// <summary>
        /// Descends one level into the group carried in the button Tag. Deeper entries of CurGroup
        /// are overwritten rather than trimmed.
        /// </summary>
        private void GrClick(object sender, System.EventArgs e)
        {

            Button btn = (Button)sender;
            // Buttons that DrawGroups did not fill keep the null Tag set by LoadGroups, so
            // pressing one does nothing.
            if (btn.Tag != null)
            {
                Item item = (Item)btn.Tag;
                // Level is raised before LoadGroups so it reads the clicked node as
                // CurGroup[level]. For an item node LoadGroups steps level back, and the path
                // again ends at the parent group.
                level++;
                if (level < CurGroup.Count)
                {
                    CurGroup[level] = item.Ref;
                }
                else
                {
                    CurGroup.Add(item.Ref);
                }
                LoadGroups();
            }


        }

        private void ShapGrid()
        {
            // The rest of the form reads cells by these indexes, and Calc also reads them by the
            // names price, qty and total, so the order and names must stay as they are.
            int r;
            if (App.Lang == 0)
            {
                r = Grid1.Columns.Add("ref", "كود");
                Grid1.Columns[r].Width = 70;
                r = Grid1.Columns.Add("descx", "إسم");
                Grid1.Columns[r].Width = 180;
                r = Grid1.Columns.Add("price", "سعر");
                Grid1.Columns[r].Width = 60;
                r = Grid1.Columns.Add("qty", "كمية");
                Grid1.Columns[r].Width = 50;
                r = Grid1.Columns.Add("total", "إجمالي");
                Grid1.Columns[r].Width = 70;
                // The sixth column holds the mark written by Row_Click and is read only by index
                // 5.
                r = Grid1.Columns.Add("total", "سداد");
                Grid1.Columns[r].Width = 50;
            }
            else
            {
                r = Grid1.Columns.Add("ref", "Ref");
                Grid1.Columns[r].Width = 70;
                r = Grid1.Columns.Add("descx", "Name");
                Grid1.Columns[r].Width = 200;
                r = Grid1.Columns.Add("price", "Price");
                Grid1.Columns[r].Width = 70;
                r = Grid1.Columns.Add("qty", "Qty");
                Grid1.Columns[r].Width = 60;
                r = Grid1.Columns.Add("total", "Total");
                Grid1.Columns[r].Width = 50;
                r = Grid1.Columns.Add("total", "Paid");
                Grid1.Columns[r].Width = 80;
            }
        }

        private void button13_Click(object sender, EventArgs e)
        {
            // If the keypad changes Table's text, Table_TextChanged reloads that table's held
            // lines.
            numbers nm = new numbers(Table);
            nm.ShowDialog();

        }

        /// <summary>
        /// Shows the children of the current group level as buttons. When the selected node is
        /// itself an item (type other than "0"), it is added to the table's order instead.
        /// </summary>
        private void LoadGroups()
        {
            // The page resets on every navigation step so that DrawGroups starts from the first
            // page of the new node.
            CurPage = 0;
            // GetByCode takes the code at the current level; the node's Type below decides between
            // showing children and adding an item.
            CurItem = DataItem.GetByCode(CurGroup[level]);
            // Children are the rows whose pid equals the current code, sorted by descx, so the
            // buttons appear in name order.
            List<List<string>> ls = DataAccess.ExecQuary("select serial,code,descx,type,ref from enterprise where pid='" + CurGroup[level] + "' order by descx", App.DataName);
            // The button grid is only redrawn when the node has children; a leaf item keeps the
            // previous page of buttons visible.
            if (ls.Count > 1)
            {
                // Every button is hidden and untagged first so that buttons from the previous node
                // cannot stay visible or clickable.
                for (int r = 0; r < Groups.Controls.Count; r++)
                {
                    Groups.Controls[r].Visible = false;
                    Groups.Controls[r].Tag = null;
                }
                CurGroups = new List<Item>();
                for (int r = 1; r < ls.Count; r++)
                {
                    Item it = new Item(ls[r][0], ls[r][1], ls[r][2]);
                    // Price and Qty are reused here to carry the enterprise type and ref columns;
                    // DrawGroups treats type "0" as a subgroup.
                    it.Price = ls[r][3];
                    it.Qty = ls[r][4];
                    CurGroups.Add(it);
                }
                DrawGroups();
            }
            if (CurItem.Type != "0")
            {
                string s;
                // An item cannot be added without a table number, because invd rows are keyed by
                // it.
                if (Table.Text == "")
                {
                    s = "أختار ترابيزة أولا";
                    if (App.Lang == 1) s = "Choose Table First";
                    MessageBox.Show(s);
                    return;

                }
                // GetSPrice takes the item serial; a valid price becomes the line price with
                // quantity 1.
                string sp = Item.GetSPrice(CurItem.Serial);
                // Items whose selling price is "0" or empty are refused rather than added at zero.
                if (sp == "0" || sp == "")
                {
                    s = "خطأ بالسعر";
                    if (App.Lang == 1) s = "Invalid Price";
                    MessageBox.Show(s);
                }
                else
                {
                    // Calc runs before SaveItem so the total cell is filled; SaveItem then stores
                    // the line and tags the row with its invd serial.
                    int pos = Grid1.Rows.Add();
                    Grid1.Rows[pos].Cells[0].Tag = CurItem.Serial;
                    Grid1.Rows[pos].Cells[0].Value = CurItem.Reference;
                    Grid1.Rows[pos].Cells[1].Value = CurItem.Description;
                    Grid1.Rows[pos].Cells[2].Value = sp;
                    Grid1.Rows[pos].Cells[3].Value = "1";
                    Calc();
                    SaveItem(pos);
                }
                // After adding an item, the level steps back one so the next press selects from
                // the same group again.
                if (level > 0) level--;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null is returned as null.
        /// </summary>
        private static string SqlText(string v)
        {
            return v == null ? null : v.Replace("'", "''");
        }

        /// <summary>
        /// Persists one grid row to the held-order table (invd) keyed by the table number. The
        /// row's Cells[0].Tag must already hold the item serial, and Cells[4] must have been filled
        /// by Calc, or the ToString calls throw.
        /// </summary>
        public void SaveItem(int r)
        {
            string flag="0";
            string Item = Grid1.Rows[r].Cells[0].Tag.ToString();
            string Iref = Grid1.Rows[r].Cells[0].Value.ToString();
            string Desc = Grid1.Rows[r].Cells[1].Value.ToString();
            string Price = Grid1.Rows[r].Cells[2].Value.ToString();
            string Qty = Grid1.Rows[r].Cells[3].Value.ToString();
            string Total = Grid1.Rows[r].Cells[4].Value.ToString();
            double price, qty, total;
            // A row whose price, qty or total does not parse is silently not stored, so it shows
            // in the grid but is lost on reload.
            if (!double.TryParse(Price, out price) | !double.TryParse(Qty, out qty) | !double.TryParse(Total, out total)) return;

            // Item is spliced in without quotes, so Cells[0].Tag must hold a numeric serial.
            string srv=DataAccess.ExecVal("select count(*) from irow where serial=" + Item, App.DataName);
            // The flag is "1" when the item has no irow entries and "0" otherwise.
            if (srv == "" | srv == "0") flag = "1";
            string s = "1";
            // The next serial for this table is max+1, starting at 1 on an empty table. The row
            // Tag stores it so DelRow and SavePart can delete exactly this line.
            string serial = DataAccess.ExecVal("select max(serial) from invd where userd='" + SqlText(Table.Text) + "'", App.PrnName);
            if (serial != "")
            {
                s = (int.Parse(serial) + 1).ToString();
            }
            // Numbers are written with the invariant culture so a comma decimal separator in the
            // user's culture does not end up in the SQL. stime records the short time of the
            // insert.
            string Sql = "insert into invd(userd,id,serial,item,iref,descx,price,qty,total,stime) values('" + SqlText(Table.Text) +
                "'," + flag + "," + s + "," + Item + ",'" + SqlText(Iref) + "','" + SqlText(Desc) + "'," +
                price.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," +
                qty.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," +
                total.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" + DateTime.Now.ToShortTimeString() + "')";
            DataAccess.Exec(Sql, App.PrnName);

            Grid1.Rows[r].Tag = s;
        }

        /// <summary>
        /// Rebuilds the grid from the held rows of table tb. The row Tag gets the invd serial and
        /// Cells[0].Tag gets the item serial.
        /// </summary>
        public void GetTable(string tb)
        {
            // The grid is cleared here as well as in Table_TextChanged, so calling GetTable from
            // any handler never duplicates rows.
            Grid1.Rows.Clear();
            List<List<string>> ls = DataAccess.ExecQuary("select serial,item,iref,descx,price,qty,total from invd where userd='" + SqlText(tb) + "'", App.PrnName);
            // The stored total is shown first, and Calc below then recomputes every total from
            // price and qty.
            for (int r = 1; r < ls.Count; r++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Tag = ls[r][0];
                Grid1.Rows[pos].Cells[0].Tag = ls[r][1];
                Grid1.Rows[pos].Cells[0].Value = ls[r][2];
                Grid1.Rows[pos].Cells[1].Value = ls[r][3];
                Grid1.Rows[pos].Cells[2].Value = ls[r][4];
                Grid1.Rows[pos].Cells[3].Value = ls[r][5];
                Grid1.Rows[pos].Cells[4].Value = ls[r][6];
            }
            // Calc recomputes the footer, and with Service ticked it also rewrites the service
            // field.
            Calc();
        }

        /// <summary>
        /// Fills buttons Gr1 to Gr14 for the current page. For example, 20 entries with PerPage 14
        /// give pages 1 and 2, and page 2 uses Gr1 to Gr6.
        /// </summary>
        public void DrawGroups()
        {
            // r counts buttons on this page from 1, separately from the list index i.
            int r = 1;
            Page.Text = (CurPage + 1).ToString();
            // Integer division plus one reports an extra empty page when the count is an exact
            // multiple, for example 14 / 14 + 1 = 2.
            Pages.Text = (CurGroups.Count / PerPage + 1).ToString();
            // The loop spans one full page; list indexes past the end are skipped.
            for (int i = CurPage * PerPage; i < (CurPage * PerPage) + PerPage; i++)
            {
                if (i < CurGroups.Count)
                {
                    // The button lookup relies on the controls being named Gr1 to Gr14, so PerPage
                    // cannot exceed 14.
                    string cid = "Gr" + r.ToString();
                    Groups.Controls[cid].Text = CurGroups[i].Descx;
                    Groups.Controls[cid].Tag = CurGroups[i];
                    Groups.Controls[cid].Visible = true;
                    // Subgroups (type "0") and sellable items get different theme gradients so
                    // staff can tell them apart.
                    if (CurGroups[i].Price == "0")
                    {
                        Bitmap sbr = new Bitmap(Groups.Controls[cid].Width, Groups.Controls[cid].Height);
                        Colors.DrawGradH(sbr, App.CurTheme.Button.Lbrush.cl1, App.CurTheme.Button.Lbrush.cl2);
                        Groups.Controls[cid].BackgroundImage = sbr;
                    }
                    else
                    {
                        Bitmap sbr = new Bitmap(Groups.Controls[cid].Width, Groups.Controls[cid].Height);
                        Colors.DrawGradH(sbr, App.CurTheme.Buttonx.Lbrush.cl1, App.CurTheme.Buttonx.Lbrush.cl2);
                        Groups.Controls[cid].BackgroundImage = sbr;
                    }
                    // Runs after the gradient is set, so whatever ReadImage applies to the button
                    // comes last.
                    App.ReadImage("pictures", "pictures", "reference", CurGroups[i].Serial, Groups.Controls[cid], "");
                    r++;
                }
            }

        }

        private void Nextx_Click(object sender, EventArgs e)
        {
            // Page and Pages hold 1-based numbers; with 20 entries Pages is 2, so from page 1 one
            // step forward is allowed and from page 2 none.
            if (int.Parse(Pages.Text) > int.Parse(Page.Text))
            {
                CurPage++;
                DrawGroups();
            }
        }

        /// <summary>
        /// At page 0, Prev climbs one group level instead of paging.
        /// </summary>
        private void Prevx_Click(object sender, EventArgs e)
        {
            if (CurPage > 0)
            {
                CurPage--;
                DrawGroups();
            }
            else
            {
                if (level > 0)
                {
                    level--;
                    LoadGroups();
                }
            }
        }

        private void Home_Click(object sender, EventArgs e)
        {
            // Returns to the Grp root, not to the category chosen in Cgroup.
            CurPage = 0;
            CurGroup = new List<string>();
            CurGroup.Add(Grp);
            level = 0;
            LoadGroups();
        }

        private void Searchx_Click(object sender, EventArgs e)
        {
            // The choices read from App.Choices after the dialog each become a grid line stored in
            // invd.
            keybro dlg = new keybro("2", "enterprise");
            dlg.ShowDialog();
            for (int r = 0; r < App.Choices.Count; r++)
            {
                string sp=Item.GetSPrice(App.Choices[r].Serial);
                // A choice without a selling price is skipped with a message, and the remaining
                // choices are still added.
                if (sp == "0" || sp == "")
                {
                    string s = "خطأ بالسعر";
                    if (App.Lang == 1) s = "Invalid Price";
                    MessageBox.Show(s);
                    continue;
                }
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Tag = App.Choices[r].Serial;
                Grid1.Rows[pos].Cells[0].Value = App.Choices[r].Ref;
                Grid1.Rows[pos].Cells[1].Value = App.Choices[r].Descx;
                Grid1.Rows[pos].Cells[2].Value = sp;
                Grid1.Rows[pos].Cells[3].Value = "1";
                Calc();
                SaveItem(pos);
            }
        }

        /// <summary>
        /// Recomputes every line total and the footer. Net = subtotal - discount + service + sales
        /// tax; for example 100 - 10 + 12 + 0 = 102.
        /// </summary>
        void Calc()
        {
            // A parse failure anywhere ends the recompute in the catch, and the fields written up
            // to that point stay as they are.
            try
            {
                double amnt = 0;
                for (int r = 0; r < Grid1.Rows.Count; r++)
                {
                    if (Grid1.Rows[r] != null)
                    {
                        // Rows with an empty ref cell, such as the grid's new-row line, are left
                        // out of the sum.
                        if (Grid1.Rows[r].Cells[0].Value != null)
                        {
                            // An empty price counts as 0 so the product below still parses.
                            if (Grid1.Rows[r].Cells["price"].Value == null) Grid1.Rows[r].Cells["price"].Value = "0";
                            if (Grid1.Rows[r].Cells["price"].Value.ToString() == "") Grid1.Rows[r].Cells["price"].Value = "0";
                            // For example, qty 2 and price 12.5 give a line total of 25, formatted
                            // with App.Format.
                            double total = double.Parse(Grid1.Rows[r].Cells["qty"].Value.ToString()) * double.Parse(Grid1.Rows[r].Cells["price"].Value.ToString());
                            Grid1.Rows[r].Cells["total"].Value = total.ToString(App.Format);
                            amnt = amnt + total;
                        }
                    }

                }
                Stotal.Text = amnt.ToString(App.Format);
                // With Service ticked, the service field is always reset to 12% of the subtotal,
                // overwriting any value typed into Atax.
                if (Serv.Checked) Atax.Text = (amnt * 0.12).ToString(App.Format); else Atax.Text = "";
                // The service is computed before the discount is subtracted, so it is 12% of the
                // full subtotal. For example, a subtotal of 200 with a discount of 20 gives a
                // service of 24, not 21.6. Assigning Atax.Text re-enters Calc through
                // Atax_TextChanged; the inner run writes the same text, so no further change event
                // follows.
                if (Disc.Text != "") amnt = amnt - double.Parse(Disc.Text);
                if (Atax.Text != "") amnt = amnt + double.Parse(Atax.Text);
                if (Stax.Text != "") amnt = amnt + double.Parse(Stax.Text);
                Net.Text = amnt.ToString(App.Format);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same as Calc but sums only marked lines (non-null column 5) and keeps the current
        /// service value instead of recomputing it.
        /// </summary>
        void CalcParts()
        {
            try
            {
                double amnt = 0;
                for (int r = 0; r < Grid1.Rows.Count; r++)
                {
                    if (Grid1.Rows[r] != null)
                    {
                        if (Grid1.Rows[r].Cells[0].Value != null)
                        {
                            // A non-null column 5 means the row was marked by Row_Click.
                            if (Grid1.Rows[r].Cells[5].Value != null)
                            {
                                if (Grid1.Rows[r].Cells["price"].Value == null) Grid1.Rows[r].Cells["price"].Value = "0";
                                if (Grid1.Rows[r].Cells["price"].Value.ToString() == "") Grid1.Rows[r].Cells["price"].Value = "0";
                                double total = double.Parse(Grid1.Rows[r].Cells["qty"].Value.ToString()) * double.Parse(Grid1.Rows[r].Cells["price"].Value.ToString());
                                Grid1.Rows[r].Cells["total"].Value = total.ToString(App.Format);
                                amnt = amnt + total;
                            }
                        }
                    }

                }
                // Stotal now shows only the marked lines' sum, while Disc, Atax and Stax keep
                // their whole-bill values.
                Stotal.Text = amnt.ToString(App.Format);
                if (Disc.Text != "") amnt = amnt - double.Parse(Disc.Text);
                if (Atax.Text != "") amnt = amnt + double.Parse(Atax.Text);
                if (Stax.Text != "") amnt = amnt + double.Parse(Stax.Text);
                Net.Text = amnt.ToString(App.Format);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Double-clicking any column except the name opens the number pad for that cell. The name
        /// column opens the item browser to add lines.
        /// </summary>
        private void GridDblClick(object sender, EventArgs e)
        {
            // After the keypad closes, GridEdit is called directly so a code changed through the
            // keypad in column 0 is resolved as if it had been typed.
            if (Grid1.CurrentCell.ColumnIndex != 1)
            {
                numbers nm = new numbers(Grid1);
                nm.ShowDialog();
                DataGridViewCellEventArgs ev = new DataGridViewCellEventArgs(Grid1.CurrentCell.ColumnIndex, Grid1.CurrentRow.Index);
                GridEdit(Grid1, ev);
            }
            else
            {
                keybro dlg = new keybro("2", "enterprise");
                dlg.ShowDialog();
                for (int r = 0; r < App.Choices.Count; r++)
                {
                    string sp = Item.GetSPrice(App.Choices[r].Serial);
                    if (sp == "0" || sp == "")
                    {
                        string s = "خطأ بالسعر";
                        if (App.Lang == 1) s = "Invalid Price";
                        MessageBox.Show(s);
                        continue;
                    }
                    int pos = Grid1.Rows.Add();
                    // The row Tag first gets the item serial, and SaveItem replaces it with the
                    // invd serial when the line is stored.
                    Grid1.Rows[pos].Tag = App.Choices[r].Serial;
                    Grid1.Rows[pos].Cells[0].Tag = App.Choices[r].Serial;
                    Grid1.Rows[pos].Cells[0].Value = App.Choices[r].Ref;
                    Grid1.Rows[pos].Cells[1].Value = App.Choices[r].Descx;
                    Grid1.Rows[pos].Cells[2].Value = sp;
                    Grid1.Rows[pos].Cells[3].Value = "1";
                    Calc();
                    SaveItem(pos);
                }
            }

        }

        /// <summary>
        /// Typing a code in column 0 looks the item up and resets the quantity to 1 before saving
        /// the line.
        /// </summary>
        private void GridEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only column 0 is handled; edits to price or qty are not recalculated or saved by
            // this handler.
            if (e.ColumnIndex == 0)
            {
                if (Grid1.CurrentCell.Value != null)
                {
                    string c = Grid1.CurrentCell.Value.ToString();
                    Item d = Item.GetByRef(c, Type);
                    Grid1.CurrentRow.Cells[0].Tag = d.Serial;
                    Grid1.CurrentRow.Cells[1].Value = d.Descx;
                    Grid1.CurrentRow.Cells[2].Value = d.Price;
                    Grid1.CurrentRow.Cells[3].Value = "1";
                    Calc();
                    // SaveItem always inserts a new invd row with the table's next serial.
                    SaveItem(Grid1.CurrentRow.Index);
                }
            }
        }

        private void Plan_Click(object sender, EventArgs e)
        {
            // The layout dialog is given the Table box; any change it makes to the text reloads
            // that table through Table_TextChanged.
            layout dlg = new layout("", Table);
            dlg.ShowDialog();
        }

        private void Psearch_Click(object sender, EventArgs e)
        {
            // A table is required before choosing a payee, matching the rule for adding items.
            if (Table.Text == "")
            {
                string s = "أختار ترابيزة أولا";
                if (App.Lang == 1) s = "Choose Table First";
                MessageBox.Show(s);
                return;

            }
            Cursor = Cursors.WaitCursor;
            // The first choice's ref is put in Pcode, whose TextChanged loads the name, the
            // addresses and the open orders.
            keybro dlg = new keybro("5", "enterprise");
            dlg.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }
            Cursor = Cursors.Default;

        }
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            // Orders and addresses are cleared on every keystroke and refilled only when the ref
            // resolves to a name.
            Corder.Items.Clear();
            Item d = Item.GetByRef(Pcode.Text, 0);
            Pcode.Tag = d.Serial;
            Pdescription.Text = d.Descx;
            Address.Text = "";
            Address.Items.Clear();
            if (Pdescription.Text != "")
            {
                Item.GetAddress(d.Serial, Address);
                List<List<string>> ls = Business.GetOrders(d.Serial, 3);
                for (int r = 0; r < ls.Count; r++)
                {
                    // Each order entry is built from columns 1 and 0 of the GetOrders row;
                    // Corder_SelectedIndexChanged reads back its Descx and Serial for LoadOrders.
                    Item it = new Item(ls[r][1], ls[r][1], ls[r][0]);
                    Corder.Items.Add(it);
                }
            }

        }

        private void Disc_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reruns Calc; a partly typed value that does not parse makes Calc stop
            // in its catch.
            Calc();
        }

        private void Atax_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void Stax_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }
        /// <summary>
        /// The keypad result is converted only when it contains a '.', so whole numbers stay
        /// amounts and fractions like 0.1 become percentages.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            numbers nm = new numbers(Disc);
            nm.ShowDialog();
            if (Disc.Text.Contains("."))
            {
                CalcDisc();
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // Same keypad rule as the discount: a '.' in the result marks a fraction, which is
            // turned into a service amount.
            numbers nm = new numbers(Atax);
            nm.ShowDialog();
            if (Atax.Text.Contains("."))
            {
                CalcATax();
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // Same keypad rule for the sales tax; a whole number is kept as the amount.
            numbers nm = new numbers(Stax);
            nm.ShowDialog();
            if (Stax.Text.Contains("."))
            {
                CalcTax();
            }
        }

        /// <summary>
        /// Typing a table number loads that table's held order straight from invd.
        /// </summary>
        private void Table_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke loads the table matching the text so far, so typing 12 first loads
            // table 1 and then table 12.
            Grid1.Rows.Clear();
            GetTable(Table.Text);
        }

        private void Clear()
        {
            // Emptying Table raises Table_TextChanged, which loads any lines held under an empty
            // table ref. Emptying Disc, Atax and Stax each rerun Calc.
            Table.Text = "";
            Grid1.Rows.Clear();

            Stotal.Text = "";
            Disc.Text = "";
            Atax.Text = "";
            Stax.Text = "";
            Net.Text = "";

            Pcode.Text = "";
            Pdescription.Text = "";
            Reference.Text = "";
            // Resets the date so the next bill is dated now; the shift, category and order combo
            // are left as they are.
            Edate.Value = DateTime.Now;
            Unit.Text = "";
            Ctype.SelectedIndex = 1;
            Address.Text = "";
        }

        private void Up_Click(object sender, EventArgs e)
        {
            // With MultiSelect off, selecting the row above replaces the current selection.
            if (Grid1.SelectedRows[0] != null)
            {
                if (Grid1.SelectedRows[0].Index > 0)
                {
                    Grid1.Rows[Grid1.SelectedRows[0].Index - 1].Selected = true;
                }

            }
        }

        private void Down_Click(object sender, EventArgs e)
        {
            if (Grid1.SelectedRows[0] != null)
            {
                // Count - 1 is the last row index, so the selection stops at the final row.
                if (Grid1.SelectedRows[0].Index < Grid1.Rows.Count - 1)
                {
                    Grid1.Rows[Grid1.SelectedRows[0].Index + 1].Selected = true;
                }

            }
        }

        private void New_Click(object sender, EventArgs e)
        {
            // Clears only the screen; the lines held in invd stay stored under the table.
            Clear();
        }

        /// <summary>
        /// Removes the current line from invd by its serial Tag and from the grid. When only the
        /// blank new-row line is left, the table is marked free in layout.
        /// </summary>
        private void DelRow_Click(object sender, EventArgs e)
        {
            // CurrentRow.Tag must hold the invd serial written by SaveItem or GetTable, and the
            // table text narrows the delete to this table.
            DataAccess.Exec("delete from invd where serial=" + Grid1.CurrentRow.Tag.ToString() + " and userd='" + SqlText(Table.Text) + "'", App.PrnName);
            Grid1.Rows.Remove(Grid1.CurrentRow);
            if (Grid1.Rows.Count == 1)
            {
                DataAccess.Exec("update layout set flag=0,packs=0 where ref='" + SqlText(Table.Text) + "'", App.DataName);
            }
            Calc();
        }
        /// <summary>
        /// Full payment merges duplicate lines first, then saves only a new bill that has no marked
        /// rows. Marked rows must go through Pay Marked.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // When a merge happens, the grid is rebuilt from invd and the marks in column 5 are
            // lost, so the check below then finds none.
            ProcessDublicate();
            // A non-empty Reference means a loaded invoice that was already saved, and Pay then
            // does nothing.
            if (Reference.Text == "") // new
            {
                int ret = 0;
                for (int r = 0; r < Grid1.Rows.Count; r++)
                {
                    if (Grid1.Rows[r].Cells[5].Value != null)
                    {
                        ret = 1;
                        break;
                    }
                }
                if (ret == 0)
                {
                    SaveRec();
                    // Refreshes the sales figure so it includes the invoice just stored.
                    getSales();
                }
                else
                {
                    string s = "توجد  أسطر محددة";
                    if (App.Lang == 1) s = "You Have Marked Rows";
                    MessageBox.Show(s);
                }
            }
            Cursor = Cursors.Default;
        }

        void GetRec(string rf)
        {
            // Clear runs first, and its Table reset empties the grid before the saved lines are
            // added.
            Clear();
            Invoice cst = new Invoice(3, App.TransName, "");
            // The reference is looked up for this point of sale, with invoice type 3 as SaveRec
            // uses.
            cst.GetTrans(rf, Id);
            // An unknown reference leaves the cleared form.
            if (cst.Ref != "" & cst.Ref != null)
            {

                Reference.Text = cst.Ref;
                Edate.Text = DateTime.Parse(cst.Date).ToString(App.DateFormat);
                Item it = Item.GetBySerial(cst.Payee);
                // Setting Pcode raises Pcode_TextChanged, which fills the name, the addresses and
                // the orders.
                Pcode.Text = it.Ref;
                Unit.Text = cst.Code;
                Unit.Tag = cst.Branch;
                DataBase.SetComboSelection(Cstore, cst.Store);
                DataBase.SetComboSelection(Curr, cst.Curr);
                Rate.Text = cst.Rate;
                for (int r = 0; r < cst.Items.Count; r++)
                {
                    int pos = Grid1.Rows.Add();
                    // Loaded rows get the item serial in the row Tag and no Cells[0].Tag, and they
                    // are not written to invd.
                    Grid1.Rows[pos].Tag = cst.Items[r].Item;
                    Grid1.Rows[pos].Cells[0].Value = cst.Items[r].Iref;
                    Grid1.Rows[pos].Cells[1].Value = cst.Items[r].Descx;
                    Grid1.Rows[pos].Cells[2].Value = cst.Items[r].Price;
                    Grid1.Rows[pos].Cells[3].Value = cst.Items[r].Qty;
                    Grid1.Rows[pos].Cells[4].Value = cst.Items[r].Total;
                }
                // Setting Disc, Atax and Stax each runs Calc, which recomputes Stotal, and with
                // Service ticked the service, from the rows. Net is set last, so it shows the
                // saved amount.
                Stotal.Text = cst.Total;
                Disc.Text = cst.Discv;
                Atax.Text = cst.Ataxv;
                Stax.Text = cst.Staxv;
                Net.Text = cst.Amount;
            }
        }


        /// <summary>
        /// Builds the invoice from every non-empty grid line, saves it, then clears the table's
        /// held rows and frees the table in layout. When the quantity check blocks the save, the
        /// table and its held rows stay as they were.
        /// </summary>
        void SaveRec()
        {
            // Recomputes first so the stored totals match the grid.
            Calc();
            // ordr stays "0" when no order is chosen, which also skips the order and backorder
            // fields.
            string ordr = "0";
            if (Corder.SelectedItem != null)
            {
                Item it = (Item)Corder.SelectedItem;
                ordr = it.Descx;
            }
            Invoice cst = new Invoice(3, App.TransName, "");
            for (int r = 0; r < Grid1.Rows.Count; r++)
            {
                if (Grid1.Rows[r] != null)
                {
                    if (Grid1.Rows[r].Cells[0].Value != null)
                    {
                        if (Grid1.Rows[r].Cells[0].Value.ToString() != "")
                        {
                            ItemDets id = new ItemDets();
                            // Every non-empty line must carry the item serial in Cells[0].Tag, as
                            // the add paths set it.
                            id.Item = Grid1.Rows[r].Cells[0].Tag.ToString();
                            id.Iref = Grid1.Rows[r].Cells[0].Value.ToString();
                            id.Descx = Grid1.Rows[r].Cells[1].Value.ToString();
                            id.Price = Grid1.Rows[r].Cells[2].Value.ToString();
                            id.Qty = Grid1.Rows[r].Cells[3].Value.ToString();
                            id.Total = Grid1.Rows[r].Cells[4].Value.ToString();
                            if (ordr != "0" & Grid1.Rows[r].Cells[3].Tag != null)
                            {
                                id.Ordref = ordr;
                                // With an order selected, the quantity Tag of the order's lines
                                // holds the ordered quantity (the table's other lines have none
                                // and are billed outside the order), and any excess over the
                                // quantity sold is recorded as backorder (Bord). For example,
                                // ordered 5 and sold 3 gives a Bord of 2.
                                id.Ord = Grid1.Rows[r].Cells[3].Tag.ToString();
                                double rq = double.Parse(id.Ord) - double.Parse(id.Qty);
                                if (rq > 0) id.Bord = rq.ToString();
                            }


                            cst.Items.Add(id);
                        }
                    }

                }
            }


            // The pay type index is stored as the type code: 0 credit, 1 cash, 2 visa.
            cst.Itype = Ctype.SelectedIndex.ToString();
            cst.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
            cst.Ref = Reference.Text;
            cst.Comment = Table.Text;
            // Unit holds the typed room ref, while Branch gets the check-in ref that
            // Unit_TextChanged may have placed in Unit.Tag.
            cst.Code = Unit.Text;
            cst.Shift = Shift.Text;
            if (Unit.Tag != null) cst.Branch = Unit.Tag.ToString();
            cst.Id = Id;
            if (Pcode.Text != "")
            {
                // Pcode.Tag is set by Pcode_TextChanged whenever the payee text changes.
                cst.Payee = Pcode.Tag.ToString();
                cst.Pdesc = Pdescription.Text;
            }
            else cst.Payee = "0";
            cst.Store = DataBase.GetComboSelection(Cstore);
            cst.Total = Stotal.Text;
            if (Disc.Text != "") cst.Discv = Disc.Text;
            if (Atax.Text != "") cst.Ataxv = Atax.Text;
            if (Stax.Text != "") cst.Staxv = Stax.Text;
            cst.Amount = Net.Text;
            // Currency is stored only when one is chosen; Rate starts at 1 from the designer.
            if (Curr.SelectedIndex != -1) cst.Curr = DataBase.GetComboSelection(Curr);
            if (Rate.Text != "") cst.Rate = Rate.Text;
            int fl = 0;
            for (int r = 0; r < cst.Items.Count; r++)
            {
                // Quantities are checked as text, so "0" and empty are rejected but values like
                // "0.0" pass.
                if (cst.Items[r].Qty == "0" | cst.Items[r].Qty == "")
                {
                    string s = "خطأ بالكمبة";
                    if (App.Lang == 1) s = "Invalid Quamtity";
                    MessageBox.Show(s);
                    fl = 1;
                    break;
                }
            }
            if (fl == 0)
            {
                // Save receives App.CurInvId, and cst.Ref is read back into Reference right after
                // it for printing.
                cst.Save("", App.CurInvId);
                Reference.Text = cst.Ref;
            }
            else return;
            // The held lines and the layout row are reset only after the quantity check passed and
            // Save was called.
            DataAccess.Exec("delete from invd where userd='" + SqlText(Table.Text) + "'", App.PrnName);
            DataAccess.Exec("update layout set flag=0,packs=0 where ref='" + SqlText(Table.Text) + "'", App.DataName);
            // Printing happens only when App.Demo is 0, and before Clear, because Prep reads the
            // form's fields.
            if (App.Demo == 0) PrintIt();
            Clear();

        }
        /// <summary>
        /// Saves only marked lines as their own invoice and, once it is saved, deletes them from
        /// invd. The unmarked lines stay open on the table.
        /// </summary>
        void SavePart()
        {

            string ordr = "0";
            if (Corder.SelectedItem != null)
            {
                Item it = (Item)Corder.SelectedItem;
                ordr = it.Descx;
            }
            Invoice cst = new Invoice(3, App.TransName, "");
            List<string> paid = new List<string>();
            for (int r = 0; r < Grid1.Rows.Count; r++)
            {
                if (Grid1.Rows[r] != null)
                {
                    if (Grid1.Rows[r].Cells[0].Value != null)
                    {
                        if (Grid1.Rows[r].Cells[0].Value.ToString() != "")
                        {
                            if (Grid1.Rows[r].Cells[5].Value != null)
                            {
                                ItemDets id = new ItemDets();
                                id.Item = Grid1.Rows[r].Cells[0].Tag.ToString();
                                id.Iref = Grid1.Rows[r].Cells[0].Value.ToString();
                                id.Descx = Grid1.Rows[r].Cells[1].Value.ToString();
                                id.Price = Grid1.Rows[r].Cells[2].Value.ToString();
                                id.Qty = Grid1.Rows[r].Cells[3].Value.ToString();
                                id.Total = Grid1.Rows[r].Cells[4].Value.ToString();
                                if (ordr != "0" & Grid1.Rows[r].Cells[3].Tag != null)
                                {
                                    id.Ordref = ordr;
                                    id.Ord = Grid1.Rows[r].Cells[3].Tag.ToString();
                                    double rq = double.Parse(id.Ord) - double.Parse(id.Qty);
                                    if (rq > 0) id.Bord = rq.ToString();
                                }
                                cst.Items.Add(id);
                                // Rows[r].Tag is the invd serial, collected so exactly these lines
                                // can be deleted after the save.
                                paid.Add(Grid1.Rows[r].Tag.ToString());
                            }
                        }
                    }

                }
            }


            cst.Itype = Ctype.SelectedIndex.ToString();
            cst.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
            // Reference is empty here, since Ppay_Click calls this only for a new bill.
            cst.Ref = Reference.Text;
            cst.Comment = Table.Text;
            cst.Id = Id;
            cst.Shift = Shift.Text;
            if (Pcode.Text != "")
            {
                cst.Payee = Pcode.Tag.ToString();
                cst.Pdesc = Pdescription.Text;
            }
            else cst.Payee = "0";
            cst.Store = DataBase.GetComboSelection(Cstore);
            // After Row_Click, Stotal holds the marked lines' sum, while Disc, Atax and Stax are
            // still whole-bill values.
            cst.Total = Stotal.Text;
            if (Disc.Text != "") cst.Discv = Disc.Text;
            if (Atax.Text != "") cst.Ataxv = Atax.Text;
            if (Stax.Text != "") cst.Staxv = Stax.Text;
            cst.Amount = Net.Text;
            if (Curr.SelectedIndex != -1) cst.Curr = DataBase.GetComboSelection(Curr);
            if (Rate.Text != "") cst.Rate = Rate.Text;
            int fl = 0;
            for (int r = 0; r < cst.Items.Count; r++)
            {
                if (cst.Items[r].Qty == "0" | cst.Items[r].Qty == "")
                {
                    string s = "خطأ بالكمبة";
                    if (App.Lang == 1) s = "Invalid Quamtity";
                    MessageBox.Show(s);
                    fl = 1;
                    break;
                }
            }
            if (fl == 0)
            {
                cst.Save("", App.CurInvId);
                // Only a saved part bill takes its lines off the table's held order.
                foreach (string sr in paid) DataAccess.Exec("delete from invd where serial=" + sr + " and userd='" + SqlText(Table.Text) + "'", App.PrnName);
            }
            // PrintPart reads the grid as it still is, so it runs before GetTable reloads it
            // without the paid lines.
            if (fl == 0 & App.Demo == 0) PrintPart();
            // Reloading from invd drops the paid lines from the grid and recomputes the footer.
            GetTable(Table.Text);


        }
        private void Search_Click(object sender, EventArgs e)
        {
            // A temporary TextBox collects the reference typed in the input dialog, and GetRec
            // then loads it.
            TextBox tx = new TextBox();
            input id = new input(tx);
            id.ShowDialog();
            GetRec(tx.Text);
        }

        /// <summary>
        /// Prints on the laser layout or the receipt layout, depending on the radio choice.
        /// </summary>
        public void PrintIt()
        {
            // The receipt radio picks posres.xml; otherwise pos.xml is used.
            string fl = "pos.xml";
            if (Radio2.Checked) fl = "posres.xml";
            // Prep is the callback that fills the report's values from the form.
            prnt pm = new prnt(fl, new adddata(Prep));
            pm.MdiParent = this.MdiParent;
            pm.Print(1);
        }
        void Prep(PrintReport pr)
        {
            string sales="";
            if (App.CurUser != null) sales = App.CurUser.Descx;
            // The same header values are set under both Header and RepHeader, and the totals under
            // both Sumery and Footer.
            pr.SetVal("Header", "Table", Table.Text);
            pr.SetVal("Header", "Reference", Reference.Text);
            pr.SetVal("Header", "Date", Edate.Value.ToString(App.DateFormat));
            pr.SetVal("Header", "Store", Cstore.Text);
            pr.SetVal("Header", "Sales", sales);
            // The customer code and name are printed only when Pcode.Tag is set, which
            // Pcode_TextChanged does.
            if (Pcode.Tag != null)
            {
                pr.SetVal("Header", "Code", Pcode.Text);
                pr.SetVal("Header", "Desc", Pdescription.Text);
            }
            pr.SetVal("Sumery", "Stax", Stax.Text);
            pr.SetVal("Sumery", "Service", Atax.Text);
            pr.SetVal("Sumery", "Total", Stotal.Text);
            pr.SetVal("Sumery", "Amount", Net.Text);

            pr.SetVal("RepHeader", "Table", Table.Text);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Value.ToString(App.DateFormat));
            pr.SetVal("RepHeader", "Store", Cstore.Text);
            pr.SetVal("RepHeader", "Sales", sales);
            if (Pcode.Tag != null)
            {
                pr.SetVal("RepHeader", "Code", Pcode.Text);
                pr.SetVal("RepHeader", "Desc", Pdescription.Text);
            }
            pr.SetVal("Footer", "Stax", Stax.Text);
            pr.SetVal("Footer", "Service", Atax.Text);
            pr.SetVal("Footer", "Total", Stotal.Text);
            pr.SetVal("Footer", "Amount", Net.Text);


            // Count - 1 skips the grid's blank new-row line.
            for (int r = 0; r < Grid1.Rows.Count - 1; r++)
            {
                List<string> vl = new List<string>();
                // Each printed line is name, price, qty and total taken from the grid cells.
                vl.Add(Grid1.Rows[r].Cells[1].Value.ToString());
                vl.Add(Grid1.Rows[r].Cells[2].Value.ToString());
                vl.Add(Grid1.Rows[r].Cells[3].Value.ToString());
                vl.Add(Grid1.Rows[r].Cells[4].Value.ToString());
                pr.Dvalues.Add(vl);
            }

        }

        public void PrintPart()
        {
            string fl = "pos.xml";
            if (Radio2.Checked) fl = "posres.xml";
            prnt pm = new prnt(fl, new adddata(PrepPart));
            pm.MdiParent = this.MdiParent;
            pm.Print(1);
        }

        void PrepPart(PrintReport pr)
        {
            string sales = "";
            if (App.CurUser != null) sales = App.CurUser.Descx;
            // Unlike Prep, this sets no table or subtotal keys, and the service amount goes under
            // Atax.
            pr.SetVal("Header", "Reference", Reference.Text);
            pr.SetVal("Header", "Date", Edate.Value.ToString(App.DateFormat));
            pr.SetVal("Header", "Store", Cstore.Text);
            pr.SetVal("Header", "Sales", sales);
            if (Pcode.Tag != null)
            {
                pr.SetVal("Header", "Code", Pcode.Text);
                pr.SetVal("Header", "Desc", Pdescription.Text);
            }
            pr.SetVal("Sumery", "Stax", Stax.Text);
            pr.SetVal("Sumery", "Atax", Atax.Text);
            pr.SetVal("Sumery", "Amount", Net.Text);

            for (int r = 0; r < Grid1.Rows.Count - 1; r++)
            {
                // Only marked lines are printed on the partial bill.
                if (Grid1.Rows[r].Cells[5].Value != null)
                {
                    List<string> vl = new List<string>();
                    vl.Add(Grid1.Rows[r].Cells[1].Value.ToString());
                    vl.Add(Grid1.Rows[r].Cells[2].Value.ToString());
                    vl.Add(Grid1.Rows[r].Cells[3].Value.ToString());
                    vl.Add(Grid1.Rows[r].Cells[4].Value.ToString());
                    pr.Dvalues.Add(vl);
                }
            }

        }
        /// <summary>
        /// Toggles the mark in column 5 and shows the total of marked lines only in the footer.
        /// </summary>
        private void Row_Click(object sender, EventArgs e)
        {
            // Calc first restores the whole-bill totals and service, and then CalcParts narrows
            // Stotal and Net to the marked lines. For example, with lines of 100 and 50, marking
            // only the 50 shows a subtotal of 50.
            Calc();
            if (Grid1.CurrentRow.Cells[5].Value == null)
            {
                // Any non-null value counts as a mark; this string is what shows in the column.
                Grid1.CurrentRow.Cells[5].Value = "*****";
            }
            else
            {
                Grid1.CurrentRow.Cells[5].Value = null;
            }
            CalcParts();
        }

        /// <summary>
        /// Partial payment needs at least one marked row and applies only to a bill that has not
        /// been saved yet.
        /// </summary>
        private void Ppay_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // A loaded invoice, one with a non-empty Reference, cannot be split.
            if (Reference.Text == "") // new
            {
                int ret = 0;
                for (int r = 0; r < Grid1.Rows.Count; r++)
                {
                    if (Grid1.Rows[r].Cells[5].Value != null)
                    {
                        ret = 1;
                        break;
                    }
                }
                if (ret == 1)
                {
                    SavePart();
                }
                else
                {
                    string s = "لا توجد  أسطر محددة";
                    if (App.Lang == 1) s = "No Marked Rows";
                    MessageBox.Show(s);

                }
            }

            Cursor = Cursors.Default;


        }

        /// <summary>
        /// Only in application mode 5 is the unit resolved to an open room check-in ref, which is
        /// stored in Unit.Tag.
        /// </summary>
        private void Unit_TextChanged(object sender, EventArgs e)
        {
            if (Unit.Text != "")
            {
                string tn = "";
                // The lookup uses the AlDataName database and takes roomchkin rows whose leave is
                // 0 and whose unit matches the text.
                if (App.CurApplication == 5) tn = DataAccess.ExecVal("select ref from roomchkin where leave=0 and unit='" + SqlText(Unit.Text) + "'", App.AlDataName);

                // A unit with no match keeps the previous Tag, so typing a new unit does not reset
                // it.
                if (tn != "") Unit.Tag = tn;
            }
        }

        /// <summary>
        /// Choosing a category restarts navigation at its root and stores it in the per
        /// point-of-sale file for the next start.
        /// </summary>
        private void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cgroup.SelectedItem != null)
            {
                // level and CurGroup are reset together so that CurGroup[level] is the chosen
                // category.
                level = 0;
                CurGroup = new List<string>();
                Item it = (Item)Cgroup.SelectedItem;
                CurGroup.Add(it.Ref);
                LoadGroups();
                // The file is named by the Id text in the working directory and is read back by
                // the constructor.
                File.WriteAllText(Id, it.Ref);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The large picker dialog is given the pay type combo.
            bigcombo dlg = new bigcombo(Ctype);
            dlg.ShowDialog();

        }

        private void Print_Click(object sender, EventArgs e)
        {
            // Reprints the current screen; the constructor disables this button for users other
            // than 99999 unless Adminf is set.
            if (App.Demo == 0) PrintIt();
        }

        private void Explor_Click(object sender, EventArgs e)
        {
            if (Table.Text == "")
            {
                string s = "أختار ترابيزة أولا";
                if (App.Lang == 1) s = "Choose Table First";
                MessageBox.Show(s);
                return;

            }
            // Browses from the 00010002 group; unlike the other browsers, each choice's own Qty
            // goes into the qty cell.
            broall dlg = new broall("00010002");
            dlg.ShowDialog();
            for (int r = 0; r < App.Choices.Count; r++)
            {
                string sp = Item.GetSPrice(App.Choices[r].Serial);
                if (sp == "0" || sp == "")
                {
                    string s = "خطأ بالسعر";
                    if (App.Lang == 1) s = "Invalid Price";
                    MessageBox.Show(s);
                    continue;
                }
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Tag = App.Choices[r].Serial;
                Grid1.Rows[pos].Cells[0].Value = App.Choices[r].Ref;
                Grid1.Rows[pos].Cells[1].Value = App.Choices[r].Descx;
                Grid1.Rows[pos].Cells[2].Value = sp;
                Grid1.Rows[pos].Cells[3].Value = App.Choices[r].Qty;
                Calc();
                SaveItem(pos);
            }

        }

        /// <summary>
        /// Merges duplicate lines of the open table. It runs only when the grouped query returns
        /// fewer rows than the grid holds, not counting the grid's blank new-row line. For example,
        /// three grid lines where two share the same item and price group into two rows, so 2 &lt;
        /// 3 triggers the merge.
        /// </summary>
        private void ProcessDublicate()
        {

            // Grouping is by item and price, so the same item held at two prices stays as two
            // lines.
            List<List<string>> ls = DataAccess.ExecQuary("select item,price,sum(qty) from invd where userd='" + SqlText(Table.Text) + "' group by item,price", App.PrnName);
            if (ls.Count - 1 < Grid1.Rows.Count - 1)
            {
                // All of the table's held lines are deleted first and then rewritten one row per
                // item and price pair. A failure part way through leaves the table with only the
                // rows written so far.
                DataAccess.Exec("delete from invd where userd='" + SqlText(Table.Text) + "'", App.PrnName);
                // Row 0 of every ExecQuary result is skipped throughout this form, so data rows
                // start at index 1.
                for (int r = 1; r < ls.Count; r++)
                {
                    // The selected store's serial is written on every rewritten row.
                    Item store = (Item)Cstore.SelectedItem;
                    Item it = Item.GetBySerial(ls[r][0]);
                    TempItemDets id = new TempItemDets();
                    id.Payee = "0";
                    id.Ref = "0";
                    id.Month = "0";
                    id.Day = "0";
                    id.Date = Edate.Value.ToString(App.DateFormat);
                    id.Id = "0";
                    id.Iref = it.Ref;
                    id.Item = it.Serial;
                    id.Descx = it.Descx;
                    id.Qty = ls[r][2];
                    id.Price = ls[r][1];
                    // Fprice falls back to the line price when the item has no uprice.
                    id.Fprice = DataAccess.ExecVal("select uprice from item where serial=" + id.Item, App.DataName);
                    if (id.Fprice == "") id.Fprice = id.Price;
                    // The line total is qty times the grouped price, for example 3 x 12.5 = 37.50.
                    // It is overwritten below when an offer price applies.
                    id.Total = (double.Parse(id.Qty) * double.Parse(id.Price)).ToString(App.Format);
                    id.Store = store.Serial;
                    id.Userd = Table.Text;
                    // Each rewritten row takes max(serial)+1 for this table, re-read per row, so
                    // serials run 1, 2, 3 after the delete above.
                    int seri = 1;
                    string serial = DataAccess.ExecVal("select max(serial) from invd where userd='" + SqlText(Table.Text) + "'", App.PrnName);
                    if (serial != "")
                        seri = int.Parse(serial) + 1;
                    id.Serial = seri.ToString();
                    //offer
                    serial = DataAccess.ExecVal("select price from codes where flag=0 and serial=" + id.Item + " and qty=" + id.Qty, App.DataName);
                    if (serial != "" & serial != "0")
                    {
                        if (App.OfferPercent == 1)
                        {
                            string pp = DataAccess.ExecVal("select pprice from item where serial=" + id.Item, App.DataName);
                            if (pp != "")
                            {
                                // With OfferPercent set, the codes price is read as a fraction on
                                // top of pprice. For example, pprice 10 and fraction 0.2 give 10 +
                                // 10 * 0.2 = 12.
                                serial = (double.Parse(pp) + double.Parse(pp) * double.Parse(serial)).ToString(App.Format);
                            }
                        }
                        // The offer price replaces the line price and total, and Prom is set to
                        // "1" on the row.
                        double td = double.Parse(id.Qty) * double.Parse(serial);
                        id.Prom = "1";
                        id.Price = serial;
                        // This total uses the default ToString, not App.Format as the non-offer
                        // total does.
                        id.Total = td.ToString();
                    }
                    // end offer
                    id.SaveTemp();

                }
                // Reloads the grid from invd so the row tags match the new serials written above.
                GetTable(Table.Text);
            }
        }

        /// <summary>
        /// Selecting an order adds the order's lines to the table's held lines, held for the table
        /// as any added line is. The ordered quantity is kept in the qty Tag for the backorder
        /// calculation in SaveRec.
        /// </summary>
        private void Corder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The reload starts from the table's held lines; rows from an order picked earlier
            // were saved by SaveItem and come back with them.
            GetTable(Table.Text);
            if (Corder.SelectedItem != null)
            {
                Item it = (Item)Corder.SelectedItem;
                // LoadOrders gets the order entry's Descx and Serial, as built in
                // Pcode_TextChanged, with type 3.
                List<Item> cs = Business.LoadOrders(it.Descx, it.Serial, 3);
                for (int r = 0; r < cs.Count; r++)
                {
                    int pos = Grid1.Rows.Add();
                    Grid1.Rows[pos].Cells[0].Tag = cs[r].Serial;
                    Grid1.Rows[pos].Cells[0].Value = cs[r].Ref;
                    Grid1.Rows[pos].Cells[1].Value = cs[r].Descx;
                    Grid1.Rows[pos].Cells[2].Value = cs[r].Price;
                    Grid1.Rows[pos].Cells[3].Value = cs[r].Qty;
                    // GetTable does not restore this Tag, so after a reload these lines no longer
                    // carry the ordered quantity that SaveRec uses for the backorder.
                    Grid1.Rows[pos].Cells["qty"].Tag = cs[r].Qty;
                    Calc();
                    SaveItem(pos);
                }
            }
            Calc();

        }

        private void Manage_Click(object sender, EventArgs e)
        {
            // The layout screen is opened with 1 as a non-modal child of the same MDI parent.
            layout dlg = new layout("", 1);
            dlg.MdiParent = this.MdiParent;
            dlg.Show();
        }

        /// <summary>
        /// The shift increases by one, and the sales total is refreshed for the new shift.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Shift must hold an integer; the box is disabled for typing, so only the constructor
            // and this button set it.
            Shift.Text = (int.Parse(Shift.Text) + 1).ToString();
            getSales();
        }

        /// <summary>
        /// Shows today's sales as sum(amount*rate) for this point of sale and shift. Only user
        /// "99999", or a session with no user, sees the figure.
        /// </summary>
        private void getSales()
        {
            string s = "";
            // The shift filter is added only when a shift is shown.
            if (Shift.Text != "") s = " and shift = " + Shift.Text;
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial == "99999")
                {
                    // PrepDate formats the picked date for the comparison, and each invoice amount
                    // is multiplied by its rate before summing.
                    salesTotal.Text = DataAccess.ExecVal("select sum(amount*rate) from sinv where date = " + App.PrepDate(Edate.Value) + s + " and id=" + Id, App.TransName);
                }
            }
            else
            {
                salesTotal.Text = DataAccess.ExecVal("select sum(amount*rate) from sinv where date = " + App.PrepDate(Edate.Value) + s + " and id=" + Id, App.TransName);
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Deleting is allowed with no user, for user 99999, or when App.Delf is 1.
            if (App.CurUser == null || App.CurUser.Serial == "99999" || App.Delf == 1)
            {
                // Needs a loaded invoice and a passing Wind.Assert.
                if (Reference.Text != "" & Wind.Assert())
                {
                    // The button stays disabled during the call so it cannot be pressed again
                    // while the delete runs.
                    Delete.Enabled = false;
                    // The invoice is removed by reference, point of sale and invoice type 3, and
                    // the form is then cleared.
                    Business.DeleteInvoice(Reference.Text, Id, 3, 0, "0");
                    Clear();
                    Delete.Enabled = true;
                    string mx = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
                }
            }
            Cursor = Cursors.Default;
        }
    }
}
