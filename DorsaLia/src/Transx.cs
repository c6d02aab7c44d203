/*
 * Provides a borderless Windows Forms screen for entering, browsing, saving, deleting and printing
 * invoices of one kind: purchases, purchase returns, sales or sales returns. The kind is chosen by
 * the constructor's type argument (1 to 4), which fixes the header and detail table names. The
 * constructor builds the grid columns, seeds rows from a passed item list, fills the combos and
 * shows the ten most recent references on the Rf buttons. Editing a grid cell runs GridEdit, which
 * fills in item, price, tax split, stock and batch, and then Calc recomputes row and footer
 * totals. SavRec validates through CheckData and hands grid and header values to Invoice.Save,
 * while GetRec loads a stored invoice back through Invoice.GetTrans. Much of the state lives in
 * the controls: Pcode.Tag holds the payee serial, row Tags hold item serials and Amount.Tag holds
 * the payee's credit limit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;

namespace DorsaLia
{
    public class Transx : System.Windows.Forms.Form
    {
        /// <summary>
        /// Root panel that holds every other control on the form; the form itself only adds this
        /// panel.
        /// </summary>
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.TextBox Pdescription;
        public System.Windows.Forms.TextBox Pcode;
        private System.Windows.Forms.Label label1;
        
        
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// Store selector; its selection filters stock balances in GridEdit and is saved as the
        /// invoice store. The designer disables it, and the constructor re-enables it only when
        /// App.Demo is 0.
        /// </summary>
        public System.Windows.Forms.ComboBox Cstore;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Shows the selected payee's balance from Item.GetBal; CheckData parses it when a credit
        /// limit is set.
        /// </summary>
        private System.Windows.Forms.Label Cbal;
        public System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.TextBox Code;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label Qty;
        /// <summary>
        /// Cash box selector, hidden by the designer; SavRec falls back to App.CurCashId when
        /// nothing is selected.
        /// </summary>
        public System.Windows.Forms.ComboBox Ccash;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.TextBox Deposit;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// Shows the grand total; its Tag holds the payee's credit limit, set in Pcode_TextChanged
        /// and checked in CheckData.
        /// </summary>
        private System.Windows.Forms.Label Amount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Stotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Stax;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Disc;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button Sers;
        private System.Windows.Forms.Button Rf8;
        private System.Windows.Forms.Button Prevx;
        private System.Windows.Forms.Button Nextx;
        private System.Windows.Forms.Button Nxxt;
        private System.Windows.Forms.Button Prev;
        private System.Windows.Forms.Button Rf10;
        private System.Windows.Forms.Button Rf9;
        private System.Windows.Forms.Button Rf7;
        private System.Windows.Forms.Button Rf6;
        private System.Windows.Forms.Button Rf5;
        private System.Windows.Forms.Button Rf4;
        private System.Windows.Forms.Button Rf3;
        private System.Windows.Forms.Button Rf2;
        private System.Windows.Forms.Button Rf1;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox Credit;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Payment type by index: 0 credit, 1 cash, 2 visa. The index is saved as Invoice.Itype,
        /// and index 1 makes Calc copy Amount into Deposit.
        /// </summary>
        public System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.Button InvSearch;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button NewInv;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Button Save;
        public System.Windows.Forms.ComboBox Csales;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Comment;
        /// <summary>
        /// Header label that the constructor overwrites with the description of the enterprise
        /// record whose serial is Id.
        /// </summary>
        private System.Windows.Forms.Label CurUnit;
        /// <summary>
        /// Picks the alternate print layout atransx.xml in Print_Click, unless the English layout
        /// overrides it.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button Isales;
        /// <summary>
        /// Reference number of the loaded invoice; empty means a new invoice. Non-empty switches
        /// Save to modify mode and enables the serial and stock allowance checks.
        /// </summary>
        private System.Windows.Forms.TextBox Reference;
        /// <summary>
        /// Invoice date as text; it is parsed with DateTime.Parse when saving, deleting and when
        /// month filtering is on.
        /// </summary>
        public System.Windows.Forms.TextBox Edate;
        
        /// <summary>
        /// Invoice kind, 1 to 4: 1 and 2 price at the purchase price, 3 and 4 at the sales price; 3
        /// also triggers batch lookup.
        /// </summary>
        public int Type;
        /// <summary>
        /// Serial of the enterprise record that owns the invoices; every header query filters on id
        /// equal to this value.
        /// </summary>
        public string Id;
        /// <summary>
        /// Type code passed to the keybro picker when choosing the customer or supplier.
        /// </summary>
        public int SType=5; 
        /// <summary>
        /// Set to 1 by Clear while it resets fields; CalcTax does nothing while it is 1.
        /// </summary>
        public int ChkFlag = 0;
        /// <summary>
        /// Lowest reference shown in the Rf button window; LoadRefs lists refs greater than or
        /// equal to it.
        /// </summary>
        public int CurRef = 1;
        /// <summary>
        /// Header table for the current kind; the constructor replaces the default pinv for types 2
        /// to 4.
        /// </summary>
        string Table = "pinv";
        public string Tabled = "pinvd";
        /// <summary>
        /// 1 when a month.txt file exists in the working directory; sales invoices then carry a
        /// month, and reference lists are filtered to the month of Edate.
        /// </summary>
        public int Month=0;

        /// <summary>
        /// Standard dispose: releases the designer container when disposing, then the base form.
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
		/// Creates and places all controls and wires designer-level events. Each caption control
		/// carries an Arabic caption in Tag beside its English Text. The Rf buttons get their Click
		/// handlers later, in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Isales = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.CurUnit = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.InvSearch = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.NewInv = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.Sers = new System.Windows.Forms.Button();
            this.Rf8 = new System.Windows.Forms.Button();
            this.Prevx = new System.Windows.Forms.Button();
            this.Nextx = new System.Windows.Forms.Button();
            this.Nxxt = new System.Windows.Forms.Button();
            this.Prev = new System.Windows.Forms.Button();
            this.Rf10 = new System.Windows.Forms.Button();
            this.Rf9 = new System.Windows.Forms.Button();
            this.Rf7 = new System.Windows.Forms.Button();
            this.Rf6 = new System.Windows.Forms.Button();
            this.Rf5 = new System.Windows.Forms.Button();
            this.Rf4 = new System.Windows.Forms.Button();
            this.Rf3 = new System.Windows.Forms.Button();
            this.Rf2 = new System.Windows.Forms.Button();
            this.Rf1 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Comment = new System.Windows.Forms.TextBox();
            this.Csales = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.Credit = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.button12 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.Code = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Qty = new System.Windows.Forms.Label();
            this.Ccash = new System.Windows.Forms.ComboBox();
            this.button7 = new System.Windows.Forms.Button();
            this.Deposit = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.Amount = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Stotal = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Stax = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Disc = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Cbal = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.Cstore = new System.Windows.Forms.ComboBox();
            this.button11 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Isales);
            this.Cap.Controls.Add(this.checkBox1);
            this.Cap.Controls.Add(this.CurUnit);
            this.Cap.Controls.Add(this.InvSearch);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.NewInv);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.panel7);
            this.Cap.Controls.Add(this.panel2);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(800, 700);
            this.Cap.TabIndex = 0;
            // 
            // Isales
            // 
            this.Isales.BackColor = System.Drawing.Color.SlateGray;
            this.Isales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Isales.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Isales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Isales.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Isales.ForeColor = System.Drawing.Color.White;
            this.Isales.Location = new System.Drawing.Point(645, 570);
            this.Isales.Name = "Isales";
            this.Isales.Size = new System.Drawing.Size(122, 46);
            this.Isales.TabIndex = 465;
            this.Isales.Tag = "مبيعات صنف";
            this.Isales.Text = "Sales Report";
            this.Isales.UseVisualStyleBackColor = false;
            this.Isales.Click += new System.EventHandler(this.Isales_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(77, 583);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(55, 17);
            this.checkBox1.TabIndex = 464;
            this.checkBox1.Tag = "جملة";
            this.checkBox1.Text = "Credit";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // CurUnit
            // 
            this.CurUnit.BackColor = System.Drawing.Color.Transparent;
            this.CurUnit.ForeColor = System.Drawing.Color.Gold;
            this.CurUnit.Location = new System.Drawing.Point(527, 1);
            this.CurUnit.Name = "CurUnit";
            this.CurUnit.Size = new System.Drawing.Size(150, 22);
            this.CurUnit.TabIndex = 463;
            this.CurUnit.Tag = "";
            this.CurUnit.Text = "Choose Customer Or Supplier";
            this.CurUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(569, 7);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(152, 20);
            this.Reference.TabIndex = 499;
            // 
            // InvSearch
            // 
            this.InvSearch.BackColor = System.Drawing.Color.SlateGray;
            this.InvSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.InvSearch.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.InvSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InvSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InvSearch.ForeColor = System.Drawing.Color.White;
            this.InvSearch.Location = new System.Drawing.Point(448, 570);
            this.InvSearch.Name = "InvSearch";
            this.InvSearch.Size = new System.Drawing.Size(83, 46);
            this.InvSearch.TabIndex = 462;
            this.InvSearch.Tag = "بحث";
            this.InvSearch.Text = "Search";
            this.InvSearch.UseVisualStyleBackColor = false;
            this.InvSearch.Click += new System.EventHandler(this.InvSearch_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.SlateGray;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(534, 570);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 461;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // NewInv
            // 
            this.NewInv.BackColor = System.Drawing.Color.SlateGray;
            this.NewInv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NewInv.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.NewInv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewInv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewInv.ForeColor = System.Drawing.Color.White;
            this.NewInv.Location = new System.Drawing.Point(188, 570);
            this.NewInv.Name = "NewInv";
            this.NewInv.Size = new System.Drawing.Size(83, 46);
            this.NewInv.TabIndex = 460;
            this.NewInv.Tag = "جديد";
            this.NewInv.Text = "New";
            this.NewInv.UseVisualStyleBackColor = false;
            this.NewInv.Click += new System.EventHandler(this.NewInv_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.SlateGray;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(362, 570);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 459;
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
            this.Save.Location = new System.Drawing.Point(275, 570);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 458;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Black;
            this.panel7.Controls.Add(this.Sers);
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
            this.panel7.Location = new System.Drawing.Point(32, 623);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(737, 41);
            this.panel7.TabIndex = 457;
            // 
            // Sers
            // 
            this.Sers.BackColor = System.Drawing.Color.SlateGray;
            this.Sers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sers.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Sers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sers.ForeColor = System.Drawing.Color.White;
            this.Sers.Location = new System.Drawing.Point(689, 8);
            this.Sers.Name = "Sers";
            this.Sers.Size = new System.Drawing.Size(40, 25);
            this.Sers.TabIndex = 470;
            this.Sers.Tag = "م";
            this.Sers.Text = "Ser";
            this.Sers.UseVisualStyleBackColor = false;
            // 
            // Rf8
            // 
            this.Rf8.BackColor = System.Drawing.Color.Black;
            this.Rf8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf8.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf8.ForeColor = System.Drawing.Color.White;
            this.Rf8.Location = new System.Drawing.Point(451, 9);
            this.Rf8.Name = "Rf8";
            this.Rf8.Size = new System.Drawing.Size(50, 25);
            this.Rf8.TabIndex = 469;
            this.Rf8.Tag = "";
            this.Rf8.UseVisualStyleBackColor = false;
            // 
            // Prevx
            // 
            this.Prevx.BackColor = System.Drawing.Color.SlateGray;
            this.Prevx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prevx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Prevx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prevx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prevx.ForeColor = System.Drawing.Color.White;
            this.Prevx.Location = new System.Drawing.Point(9, 8);
            this.Prevx.Name = "Prevx";
            this.Prevx.Size = new System.Drawing.Size(35, 25);
            this.Prevx.TabIndex = 468;
            this.Prevx.Tag = "<<";
            this.Prevx.Text = "<<";
            this.Prevx.UseVisualStyleBackColor = false;
            this.Prevx.Click += new System.EventHandler(this.Prevx_Click);
            // 
            // Nextx
            // 
            this.Nextx.BackColor = System.Drawing.Color.SlateGray;
            this.Nextx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Nextx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Nextx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Nextx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nextx.ForeColor = System.Drawing.Color.White;
            this.Nextx.Location = new System.Drawing.Point(647, 9);
            this.Nextx.Name = "Nextx";
            this.Nextx.Size = new System.Drawing.Size(35, 25);
            this.Nextx.TabIndex = 467;
            this.Nextx.Tag = ">>";
            this.Nextx.Text = ">>";
            this.Nextx.UseVisualStyleBackColor = false;
            this.Nextx.Click += new System.EventHandler(this.Nextx_Click);
            // 
            // Nxxt
            // 
            this.Nxxt.BackColor = System.Drawing.Color.SlateGray;
            this.Nxxt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Nxxt.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Nxxt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Nxxt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nxxt.ForeColor = System.Drawing.Color.White;
            this.Nxxt.Location = new System.Drawing.Point(613, 9);
            this.Nxxt.Name = "Nxxt";
            this.Nxxt.Size = new System.Drawing.Size(33, 25);
            this.Nxxt.TabIndex = 466;
            this.Nxxt.Tag = ">";
            this.Nxxt.Text = ">";
            this.Nxxt.UseVisualStyleBackColor = false;
            this.Nxxt.Click += new System.EventHandler(this.Nxxt_Click);
            // 
            // Prev
            // 
            this.Prev.BackColor = System.Drawing.Color.SlateGray;
            this.Prev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prev.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Prev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prev.ForeColor = System.Drawing.Color.White;
            this.Prev.Location = new System.Drawing.Point(45, 8);
            this.Prev.Name = "Prev";
            this.Prev.Size = new System.Drawing.Size(33, 25);
            this.Prev.TabIndex = 465;
            this.Prev.Tag = "<";
            this.Prev.Text = "<";
            this.Prev.UseVisualStyleBackColor = false;
            this.Prev.Click += new System.EventHandler(this.Prev_Click);
            // 
            // Rf10
            // 
            this.Rf10.BackColor = System.Drawing.Color.Black;
            this.Rf10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf10.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf10.ForeColor = System.Drawing.Color.White;
            this.Rf10.Location = new System.Drawing.Point(555, 9);
            this.Rf10.Name = "Rf10";
            this.Rf10.Size = new System.Drawing.Size(50, 25);
            this.Rf10.TabIndex = 464;
            this.Rf10.Tag = "";
            this.Rf10.UseVisualStyleBackColor = false;
            // 
            // Rf9
            // 
            this.Rf9.BackColor = System.Drawing.Color.Black;
            this.Rf9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf9.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf9.ForeColor = System.Drawing.Color.White;
            this.Rf9.Location = new System.Drawing.Point(503, 9);
            this.Rf9.Name = "Rf9";
            this.Rf9.Size = new System.Drawing.Size(50, 25);
            this.Rf9.TabIndex = 463;
            this.Rf9.Tag = "";
            this.Rf9.UseVisualStyleBackColor = false;
            // 
            // Rf7
            // 
            this.Rf7.BackColor = System.Drawing.Color.Black;
            this.Rf7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf7.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf7.ForeColor = System.Drawing.Color.White;
            this.Rf7.Location = new System.Drawing.Point(399, 9);
            this.Rf7.Name = "Rf7";
            this.Rf7.Size = new System.Drawing.Size(50, 25);
            this.Rf7.TabIndex = 461;
            this.Rf7.Tag = "";
            this.Rf7.UseVisualStyleBackColor = false;
            // 
            // Rf6
            // 
            this.Rf6.BackColor = System.Drawing.Color.Black;
            this.Rf6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf6.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf6.ForeColor = System.Drawing.Color.White;
            this.Rf6.Location = new System.Drawing.Point(347, 9);
            this.Rf6.Name = "Rf6";
            this.Rf6.Size = new System.Drawing.Size(50, 25);
            this.Rf6.TabIndex = 460;
            this.Rf6.Tag = "";
            this.Rf6.UseVisualStyleBackColor = false;
            // 
            // Rf5
            // 
            this.Rf5.BackColor = System.Drawing.Color.Black;
            this.Rf5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf5.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf5.ForeColor = System.Drawing.Color.White;
            this.Rf5.Location = new System.Drawing.Point(295, 9);
            this.Rf5.Name = "Rf5";
            this.Rf5.Size = new System.Drawing.Size(50, 25);
            this.Rf5.TabIndex = 459;
            this.Rf5.Tag = "";
            this.Rf5.UseVisualStyleBackColor = false;
            // 
            // Rf4
            // 
            this.Rf4.BackColor = System.Drawing.Color.Black;
            this.Rf4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf4.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf4.ForeColor = System.Drawing.Color.White;
            this.Rf4.Location = new System.Drawing.Point(243, 9);
            this.Rf4.Name = "Rf4";
            this.Rf4.Size = new System.Drawing.Size(50, 25);
            this.Rf4.TabIndex = 458;
            this.Rf4.Tag = "";
            this.Rf4.UseVisualStyleBackColor = false;
            // 
            // Rf3
            // 
            this.Rf3.BackColor = System.Drawing.Color.Black;
            this.Rf3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf3.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf3.ForeColor = System.Drawing.Color.White;
            this.Rf3.Location = new System.Drawing.Point(191, 9);
            this.Rf3.Name = "Rf3";
            this.Rf3.Size = new System.Drawing.Size(50, 25);
            this.Rf3.TabIndex = 457;
            this.Rf3.Tag = "";
            this.Rf3.UseVisualStyleBackColor = false;
            // 
            // Rf2
            // 
            this.Rf2.BackColor = System.Drawing.Color.Black;
            this.Rf2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf2.ForeColor = System.Drawing.Color.White;
            this.Rf2.Location = new System.Drawing.Point(139, 9);
            this.Rf2.Name = "Rf2";
            this.Rf2.Size = new System.Drawing.Size(50, 25);
            this.Rf2.TabIndex = 456;
            this.Rf2.Tag = "";
            this.Rf2.UseVisualStyleBackColor = false;
            // 
            // Rf1
            // 
            this.Rf1.BackColor = System.Drawing.Color.Black;
            this.Rf1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf1.ForeColor = System.Drawing.Color.White;
            this.Rf1.Location = new System.Drawing.Point(87, 9);
            this.Rf1.Name = "Rf1";
            this.Rf1.Size = new System.Drawing.Size(50, 25);
            this.Rf1.TabIndex = 455;
            this.Rf1.Tag = "";
            this.Rf1.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.button10);
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.Credit);
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.button12);
            this.panel2.Controls.Add(this.label29);
            this.panel2.Controls.Add(this.Code);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.Qty);
            this.panel2.Controls.Add(this.Ccash);
            this.panel2.Controls.Add(this.button7);
            this.panel2.Controls.Add(this.Deposit);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.button4);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.Amount);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.Stotal);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.Stax);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.Disc);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Location = new System.Drawing.Point(33, 475);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(734, 89);
            this.panel2.TabIndex = 438;
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(94, 84);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(627, 20);
            this.Comment.TabIndex = 497;
            // 
            // Csales
            // 
            this.Csales.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Csales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new System.Drawing.Point(309, 8);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(152, 21);
            this.Csales.Sorted = true;
            this.Csales.TabIndex = 495;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(231, 11);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(62, 14);
            this.label21.TabIndex = 496;
            this.label21.Tag = "مندوب";
            this.label21.Text = "Sales";
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.MidnightBlue;
            this.button10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button10.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button10.ForeColor = System.Drawing.Color.White;
            this.button10.Location = new System.Drawing.Point(458, 32);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(28, 22);
            this.button10.TabIndex = 495;
            this.button10.Tag = "";
            this.button10.Text = "--";
            this.button10.UseVisualStyleBackColor = false;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(489, 37);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 16);
            this.label28.TabIndex = 494;
            this.label28.Tag = "باليوم";
            this.label28.Text = "Day";
            // 
            // Credit
            // 
            this.Credit.Location = new System.Drawing.Point(360, 32);
            this.Credit.Name = "Credit";
            this.Credit.Size = new System.Drawing.Size(93, 20);
            this.Credit.TabIndex = 493;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(284, 33);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(66, 16);
            this.label27.TabIndex = 492;
            this.label27.Tag = "الأجل";
            this.label27.Text = "Credit Days";
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.MidnightBlue;
            this.button12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button12.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button12.ForeColor = System.Drawing.Color.White;
            this.button12.Location = new System.Drawing.Point(212, 58);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(28, 22);
            this.button12.TabIndex = 491;
            this.button12.Tag = "";
            this.button12.Text = "--";
            this.button12.UseVisualStyleBackColor = false;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(8, 63);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(94, 16);
            this.label29.TabIndex = 490;
            this.label29.Tag = "رقم معلوم";
            this.label29.Text = "Info.No.";
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(110, 60);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(93, 20);
            this.Code.TabIndex = 489;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(552, 58);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 16);
            this.label20.TabIndex = 485;
            this.label20.Tag = "كمية";
            this.label20.Text = "Qty";
            // 
            // Qty
            // 
            this.Qty.BackColor = System.Drawing.Color.White;
            this.Qty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Qty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Qty.Location = new System.Drawing.Point(618, 55);
            this.Qty.Name = "Qty";
            this.Qty.Size = new System.Drawing.Size(102, 21);
            this.Qty.TabIndex = 486;
            this.Qty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ccash
            // 
            this.Ccash.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ccash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccash.FormattingEnabled = true;
            this.Ccash.Location = new System.Drawing.Point(344, 83);
            this.Ccash.Name = "Ccash";
            this.Ccash.Size = new System.Drawing.Size(152, 21);
            this.Ccash.TabIndex = 484;
            this.Ccash.Visible = false;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.MidnightBlue;
            this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button7.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.ForeColor = System.Drawing.Color.White;
            this.button7.Location = new System.Drawing.Point(458, 56);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(28, 22);
            this.button7.TabIndex = 480;
            this.button7.Tag = "";
            this.button7.Text = "--";
            this.button7.UseVisualStyleBackColor = false;
            // 
            // Deposit
            // 
            this.Deposit.Location = new System.Drawing.Point(360, 56);
            this.Deposit.Name = "Deposit";
            this.Deposit.Size = new System.Drawing.Size(93, 20);
            this.Deposit.TabIndex = 479;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(284, 57);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(66, 16);
            this.label23.TabIndex = 478;
            this.label23.Tag = "دفعة";
            this.label23.Text = "Deposit";
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.MidnightBlue;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(692, 9);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(28, 22);
            this.button4.TabIndex = 445;
            this.button4.Tag = "";
            this.button4.Text = "--";
            this.button4.UseVisualStyleBackColor = false;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.MidnightBlue;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(458, 7);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 22);
            this.button3.TabIndex = 444;
            this.button3.Tag = "";
            this.button3.Text = "--";
            this.button3.UseVisualStyleBackColor = false;
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Amount.Location = new System.Drawing.Point(110, 35);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(93, 21);
            this.Amount.TabIndex = 204;
            this.Amount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(10, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 16);
            this.label9.TabIndex = 203;
            this.label9.Tag = "إجمالي";
            this.label9.Text = "Total";
            // 
            // Stotal
            // 
            this.Stotal.BackColor = System.Drawing.Color.White;
            this.Stotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stotal.Location = new System.Drawing.Point(110, 9);
            this.Stotal.Name = "Stotal";
            this.Stotal.Size = new System.Drawing.Size(93, 21);
            this.Stotal.TabIndex = 202;
            this.Stotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(10, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 16);
            this.label5.TabIndex = 201;
            this.label5.Tag = "المجموع";
            this.label5.Text = "SubTotal";
            // 
            // Stax
            // 
            this.Stax.Location = new System.Drawing.Point(618, 10);
            this.Stax.Name = "Stax";
            this.Stax.Size = new System.Drawing.Size(68, 20);
            this.Stax.TabIndex = 200;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(552, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 16);
            this.label6.TabIndex = 199;
            this.label6.Tag = "ض بيع";
            this.label6.Text = "Stax";
            // 
            // Disc
            // 
            this.Disc.Location = new System.Drawing.Point(360, 8);
            this.Disc.Name = "Disc";
            this.Disc.Size = new System.Drawing.Size(92, 20);
            this.Disc.TabIndex = 198;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(284, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 16);
            this.label8.TabIndex = 197;
            this.label8.Tag = "خصم";
            this.label8.Text = "Discount";
            // 
            // Grid1
            // 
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
            this.Grid1.Location = new System.Drawing.Point(33, 164);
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
            this.Grid1.Size = new System.Drawing.Size(735, 306);
            this.Grid1.TabIndex = 437;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Reference);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Comment);
            this.panel1.Controls.Add(this.Csales);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Ctype);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.Cbal);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.Cstore);
            this.panel1.Controls.Add(this.button11);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.Pdescription);
            this.panel1.Controls.Add(this.Pcode);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(32, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(736, 116);
            this.panel1.TabIndex = 281;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(16, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 16);
            this.label4.TabIndex = 498;
            this.label4.Tag = "ملاحظات";
            this.label4.Text = "Comments";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(495, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 16);
            this.label3.TabIndex = 494;
            this.label3.Tag = "النوع";
            this.label3.Text = "Type";
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(569, 31);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(150, 21);
            this.Ctype.TabIndex = 493;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(231, 35);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(74, 20);
            this.label24.TabIndex = 492;
            this.label24.Tag = "الرصيد";
            this.label24.Text = "Balance";
            // 
            // Cbal
            // 
            this.Cbal.BackColor = System.Drawing.Color.White;
            this.Cbal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Cbal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cbal.ForeColor = System.Drawing.Color.Black;
            this.Cbal.Location = new System.Drawing.Point(309, 33);
            this.Cbal.Name = "Cbal";
            this.Cbal.Size = new System.Drawing.Size(102, 23);
            this.Cbal.TabIndex = 491;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(16, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 16);
            this.label2.TabIndex = 490;
            this.label2.Tag = "الإسم";
            this.label2.Text = "Name";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(495, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 16);
            this.label11.TabIndex = 488;
            this.label11.Tag = "رقم";
            this.label11.Text = "Reference";
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(495, 60);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(66, 16);
            this.label26.TabIndex = 486;
            this.label26.Tag = "المخزن";
            this.label26.Text = "Store";
            // 
            // Cstore
            // 
            this.Cstore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cstore.Enabled = false;
            this.Cstore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cstore.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cstore.FormattingEnabled = true;
            this.Cstore.Location = new System.Drawing.Point(569, 57);
            this.Cstore.Name = "Cstore";
            this.Cstore.Size = new System.Drawing.Size(149, 24);
            this.Cstore.TabIndex = 485;
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.MidnightBlue;
            this.button11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button11.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button11.ForeColor = System.Drawing.Color.White;
            this.button11.Location = new System.Drawing.Point(442, 59);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(28, 22);
            this.button11.TabIndex = 487;
            this.button11.Tag = "";
            this.button11.Text = "--";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(16, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 16);
            this.label7.TabIndex = 447;
            this.label7.Tag = "تاريخ";
            this.label7.Text = "Date";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(94, 10);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(92, 20);
            this.Edate.TabIndex = 445;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.MidnightBlue;
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.ForeColor = System.Drawing.Color.White;
            this.button5.Location = new System.Drawing.Point(192, 33);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(28, 22);
            this.button5.TabIndex = 444;
            this.button5.Tag = "";
            this.button5.Text = "---";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // Pdescription
            // 
            this.Pdescription.Location = new System.Drawing.Point(94, 60);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(342, 20);
            this.Pdescription.TabIndex = 443;
            // 
            // Pcode
            // 
            this.Pcode.Location = new System.Drawing.Point(93, 35);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(93, 20);
            this.Pcode.TabIndex = 442;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(16, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 16);
            this.label1.TabIndex = 441;
            this.label1.Tag = "الكود";
            this.label1.Text = "Code";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(761, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(35, 28);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Head.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(255, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(201, 22);
            this.Head.TabIndex = 279;
            this.Head.Tag = "فواتير";
            this.Head.Text = "Invoices";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Transx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 700);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Transx";
            this.Text = "Transx";
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Designer component container; it stays null here, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Sets up the form for one invoice kind and preloads the grid with Items; an empty id
        /// falls back to the serial of the enterprise record with type 53.
        /// </summary>
        public Transx(int type, List<Item> Items, string id,string head)
        {
            this.InitializeComponent();
            App.DiscFlag = 0;
            App.SalesTax = 0;
            // Detail table per kind; type 1 keeps the default pinvd.
            switch (type)
            {
                case 2:
                    Tabled = "rpinvd"; break;
                case 3:
                    Tabled = "sinvd"; break;
                case 4:
                    Tabled = "rsinvd"; break;
            }
            // Reads from App.DataName, the master database, while invoice tables are read from
            // App.TransName.
            if (id == "") Id = DataAccess.ExecVal("select serial from enterprise where type=53", App.DataName);
            else Id = id;
            string pan = "مشتريات";
            if (App.Lang == 1) pan = "Purchases";
            // Chooses the header table and the title in Arabic, or in English when App.Lang is 1.
            switch (type)
            {
                case 2:
                    Table = "rpinv";
                    pan = "مرتجع مشتريات";
                    if (App.Lang == 1) pan = "Purchases Rets";
                    break;
                case 3:
                    Table = "sinv";
                    pan = "مبيعات";
                    if (App.Lang == 1) pan = "Sales";
                    break;
                case 4:
                    Table = "rsinv";
                    pan = "مرتجع مبيعات";
                    if (App.Lang == 1) pan = "ٍSales Rets";
                    break;
               
            }
            if (App.Demo == 0) Cstore.Enabled = true;
            if (App.Lang ==0) App.Rtl(this);
            App.LoadTheme(this);
            Type = type;
            // The columns must exist before the loop below addresses cells by name such as price
            // and qty.
            this.ShapGrid();
            this.Head.Text = pan;
       
            // Each passed item becomes a row whose Tag is its serial and whose price comes from
            // Item.GetPrice for this kind. Qty is preset to 1 only when the store balance is
            // non-empty, not zero and not negative.
            for (int x = 0;x < Items.Count;x++)
            {
                int z = 0;
                z = Grid1.Rows.Add();
                Grid1.Rows[z].Tag = Items[x].Serial;
                Grid1.Rows[z].Cells[0].Value = Items[x].Qty;
                Grid1.Rows[z].Cells[1].Value = Items[x].Descx;
                Grid1.Rows[z].Cells["price"].Value = Item.GetPrice(Items[x], type);
                string bal = Item.GetBal(Items[x].Serial, DataBase.GetComboSelection(Cstore));
                if (bal != "" & bal != "0" & !bal.StartsWith("-"))
                    Grid1.Rows[z].Cells["qty"].Value = "1";
                Grid1.Rows[z].Cells["place"].Value = Item.GetPlace(Items[x].Serial);
            }
            // Event handlers are attached after the initial fill and Calc, so the rows added above
            // do not go through GridEdit.
            this.Calc();
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
            Grid1.DoubleClick += new System.EventHandler(GridDblClick);
            Edate.Text = DateTime.Now.ToShortDateString();
            // The grid is raised above overlapping controls once either the sales or purchase
            // header table has any rows.
            string test = DataAccess.ExecVal("select count(*) from sinv", App.TransName);
            if (test != "" & test != "0") Grid1.BringToFront();
            test = DataAccess.ExecVal("select count(*) from pinv", App.TransName);
            if (test != "" & test != "0") Grid1.BringToFront();

            Stax.KeyPress += new KeyPressEventHandler(staxkey);
            Disc.KeyPress += new KeyPressEventHandler(disckey);
            DataBase.FillType(Cstore, "1");
            DataBase.SetComboSelection(Cstore, App.CurStoreId);
            Save.Enabled = true;
            Rf1.Click += new System.EventHandler(rfclick);
            Rf2.Click += new System.EventHandler(rfclick);
            Rf3.Click += new System.EventHandler(rfclick);
            Rf4.Click += new System.EventHandler(rfclick);
            Rf5.Click += new System.EventHandler(rfclick);
            Rf6.Click += new System.EventHandler(rfclick);
            Rf7.Click += new System.EventHandler(rfclick);
            Rf8.Click += new System.EventHandler(rfclick);
            Rf9.Click += new System.EventHandler(rfclick);
            Rf10.Click += new System.EventHandler(rfclick);
            // Removing a row recalculates totals through gridr.
            Grid1.RowsRemoved += new DataGridViewRowsRemovedEventHandler(gridr);
            if (App.Lang == 0) {
                Ctype.Items.Add("آجل");
                Ctype.Items.Add("نقدي");
                Ctype.Items.Add("فيزا");
            }
            else {
                Ctype.Items.Add("Credit");
                Ctype.Items.Add("Cash");
                Ctype.Items.Add("Visa");
            }
            // Setting the index to 0 raises Ctype_SelectedIndexChanged, which zeroes Deposit and
            // runs Calc.
            Ctype.SelectedIndex = 0;
            // Starting the window at max(ref) minus 9 shows the last ten references; for example,
            // max 57 gives CurRef 48 and buttons 48 through 57.
            test = DataAccess.ExecVal("select max(ref) from "+Table+" where id=" + Id, App.TransName);
            if (test != "")
            {
                CurRef = int.Parse(test) - 9;
                LoadRefs();
            }
            DataBase.FillType(Ccash, "54");
            // Selects the cash box whose serial matches App.CurCashId; the loop stops at the first
            // match, and the selection stays unset if none matches.
            for (int x = 0;x < Ccash.Items.Count;x++)
            {
                Item itx = (Item)Ccash.Items[x];
                if (itx.Serial == App.CurCashId)
                {
                    Ccash.SelectedIndex = x;
                    break;
                }
            }
            DataBase.FillType(Csales, "13");
            // A user whose serial is not 99999 is pinned to themselves as sales representative;
            // user 99999 instead gets the cash box selector enabled.
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial != "99999")
                {
                    DataBase.SetComboSelection(Csales, App.CurUser.Serial);
                    Csales.Enabled = false;
                }
            }
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial == "99999")
                    Ccash.Enabled = true;
            }
            Code.KeyPress += new KeyPressEventHandler(codekey);
            // Falls back to the first store when App.CurStoreId matched nothing.
            if (Cstore.SelectedIndex == -1) Cstore.SelectedIndex = 0;
            CurUnit.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + Id, App.DataName);
            if (File.Exists("month.txt")) this.Month = 1;
        }

        /// <summary>
        /// On Enter in the Code box, finds the invoice of this kind and owner whose code equals the
        /// typed text and loads it. Single quotes are doubled so the text stays inside the SQL
        /// literal.
        /// </summary>
        private void codekey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                string test;
                test = DataAccess.ExecVal("select ref from " + Table+" where code='" + Code.Text.Replace("'", "''") + "' and id=" + Id, App.TransName);
                if (test != "") GetRec(test);
            }
        }
        private void gridr(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            this.Calc();
        }
        /// <summary>
        /// Each Rf button holds a reference in its Text; clicking clears the form and loads that
        /// invoice, and a blank button only clears.
        /// </summary>
        private void rfclick(object sender, EventArgs e)
        {
            this.Clear();
            Button rfb = (Button)sender;
            if (rfb.Text != "") this.GetRec(rfb.Text);
        }
        /// <summary>
        /// Enter in Stax recalculates the tax when both Stax and the subtotal have text.
        /// </summary>
        private void staxkey(object sender, KeyPressEventArgs e)
        {
            if (Stax.Text != "" & Stotal.Text != "" & e.KeyChar == 13)
            {
                this.CalcTax();
            }
        }
        private void disckey(object sender, KeyPressEventArgs e)
        {
            if (Disc.Text != "" & Stotal.Text != "" & e.KeyChar == 13)
            {
                this.CalcDisc();
            }
        }
        /// <summary>
        /// Treats a Stax entry below 1 as a rate on the subtotal after discount; for example, 0.14
        /// with subtotal 1000 and discount 100 becomes 126. Entries of 1 or more stay as an amount,
        /// and parse errors are swallowed.
        /// </summary>
        private void CalcTax()
        {
            if (ChkFlag == 0)
            {
                try
                {
                    double x = Double.Parse(Stax.Text);
                    if (x < 1)
                    {
                        double dr = 0;
                        if (Disc.Text != "") dr = Double.Parse(Disc.Text);
                        double tot = Double.Parse(Stotal.Text) - dr;
                        Stax.Text = (x * tot).ToString(App.Format);
                    }
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Treats a Disc entry below 1 as a fraction of the subtotal; for example, 0.1 on 1000
        /// becomes 100. Larger entries are kept as an amount.
        /// </summary>
        private void CalcDisc()
        {
            double x = Double.Parse(Disc.Text);
            if (x < 1)
            {
                double tot = Double.Parse(Stotal.Text);
                double v = tot * x;
                Disc.Text = v.ToString(App.Format);
            }
        }
        /// <summary>
        /// Runs after a grid cell edit, and when called directly by GridDblClick. An edit of column
        /// 0 turns a typed item code into a full row; an edit of qty checks stock for types 2 and
        /// 3. Every call ends with Calc.
        /// </summary>
        private void GridEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (Grid1.CurrentCell.Value != null)
                {
                    string str;
                    str = Grid1.CurrentCell.Value.ToString();
                    // Resolves the typed code to an enterprise serial; an unknown code leaves the
                    // row as typed.
                    string test = DataAccess.ExecVal("select serial from enterprise where ref='"+str.Replace("'", "''")+"'", App.DataName);
                    if (test != "")
                    {
                        List<List<string>> rest = DataAccess.ExecQuary(
                            "select descx,pprice,sprice,taxp,limit from item where serial=" + test, App.DataName);
                        // Row 0 of the ExecQuary result is skipped, and data starts at index 1;
                        // the columns follow the select order descx, pprice, sprice, taxp, limit.
                        if (rest.Count > 1)
                        {
                            string Limit = rest[1][4];
                            double price = 0;
                            Grid1.CurrentRow.Tag = test;
                            Grid1.CurrentRow.Cells[1].Value = rest[1][0];
                            try
                            {
                                // Purchase kinds (1, 2) use pprice and sales kinds (3, 4) use
                                // sprice; a bad number leaves the price at 0.
                                switch (Type)
                                {
                                    case 1:case 2:
                                        price = Double.Parse(rest[1][1]);
                                        break;
                                    case 3:case 4:
                                        price = Double.Parse(rest[1][2]);
                                        break;
                                }
                            }
                            catch (Exception) { }
                            Grid1.CurrentRow.Cells["price"].Value = price.ToString(App.Format);
                            Grid1.CurrentRow.Cells["taxp"].Value = rest[1][3];
                            string tx = rest[1][3];
                            double taxv = 0;
                            try
                            {
                                // Splits a tax-inclusive price: taxv = price × t / (1 + t). For
                                // example, price 114 with t 0.14 gives 114/114 = 1, then 1 × 0.14
                                // × 100 = 14 tax and 100 basic.
                                taxv = price / (100 * (1 + Double.Parse(tx)));
                                taxv = taxv * Double.Parse(tx) * 100;
                            }
                            catch (Exception) { }
                            Grid1.CurrentRow.Cells["basic"].Value = (price - taxv).ToString(App.Format);
                            Grid1.CurrentRow.Cells["tax"].Value = taxv.ToString(App.Format);
                            string bal = Item.GetBal(test, DataBase.GetComboSelection(Cstore));
                            if (bal != "" & bal != "0" & !bal.StartsWith("-"))
                                Grid1.CurrentRow.Cells["qty"].Value = "1";
                            // Total starts as the basic for one unit; Calc later multiplies by
                            // qty.
                            Grid1.CurrentRow.Cells["total"].Value = (price - taxv).ToString(App.Format);
                            // This balance check has no store filter; with a non-zero limit, a
                            // balance at or below the limit shows a warning, but only outside demo
                            // mode.
                            bal = Item.GetBal(test);
                            if (bal != "" & bal != "0" & Limit != "0" & App.Demo == 0) {
                                if (Double.Parse(bal) <= Double.Parse(Limit)) {
                                    string msg = "تعدي حد الطلب";
                                    if (App.Lang == 1) msg = "Exceed Limit";
                                    MessageBox.Show(msg);
                                }
                            }
                        }
                        // For sales invoices, the batch is filled in and qty is capped by
                        // GetBatch.
                        if (Type == 3)
                            this.GetBatch();
                    }
                }
            }
            // Applies to return-of-purchase and sales kinds only (Type 2 or 3), and only for rows
            // already resolved to an item.
            if (Grid1.Columns[e.ColumnIndex].Name == "qty" & 
                Grid1.CurrentRow.Tag != null & Grid1.CurrentCell.Value != null & Type > 1 & Type < 4)
            {
                double or = 0;
                // When modifying a saved invoice, the quantity already on it (qty plus bonus) is
                // credited back. For example, with 5 saved and store balance 3, entering 10 checks
                // 10 − 5 = 5 against 3.
                if (Reference.Text != "")
                {
                    string Td = "pinvd";
                    if (Type == 2) Td = "rpinvd";
                    if (Type == 3) Td = "sinvd";
                    if (Type == 4) Td = "rsinvd";
                    string test = DataAccess.ExecVal("select qty+bonus from " + Td + " where ref=" + RefLiteral() +
                        " and item=" + Grid1.CurrentRow.Tag.ToString() + " and id=" + Id, App.TransName);
                    if (test != "" & test != "0") or = double.Parse(test);
                }
                string bal = DataAccess.ExecVal("select bal from bal where serial=" + Grid1.CurrentRow.Tag.ToString()+
                    " and store="+DataBase.GetComboSelection(Cstore),App.TransName);
                if (bal == "" || bal == "0")
                {
                    string msg = "لا يوجد رصيد";
                    if (App.Lang == 1) msg = "No Stock";
                    MessageBox.Show(msg);
                }
                else
                {
                    string expr = Grid1.CurrentCell.Value.ToString();
                    // When the quantity exceeds what the store holds, a message is shown and the
                    // cell is reset to the store balance, unless that balance is negative.
                    if (Double.Parse(expr) - or > Double.Parse(bal))
                    {
                        string msg = "الرصيد لا يسمح";
                        if (App.Lang == 1) msg = "Over Stock";
                        MessageBox.Show(msg);
                        if (!bal.StartsWith("-")) Grid1.CurrentCell.Value = bal;
                    }
                }
            }
            this.Calc();
        }
        /// <summary>
        /// Picks the batch that the remaining stock of the current row's item most likely belongs
        /// to, and caps qty at what is left of that batch.
        /// </summary>
        private void GetBatch()
        {
            string bt = "";
            double bql = 0;
            double bqp = 0;
            if (Grid1.CurrentRow.Tag != null)
            {
                string rf = Grid1.CurrentRow.Tag.ToString();
                // Total balance across all stores; it is consumed newest purchase first.
                string bal = DataAccess.ExecVal("select bal from bal where serial=" + rf, App.TransName);
                if (bal != "")
                {
                    double rem = double.Parse(bal);
                    bool found = false;
                    List<List<string>> items = DataAccess.ExecQuary("select qty,batch,date from pinvd where item="
                        + rf + " order by date desc", App.TransName);
                    // Walks purchase lines newest first, subtracting each quantity until the rest
                    // fits. For example, balance 30 over purchases of 20 (B3), 15 (B2) and 50
                    // (B1): 30 > 20 leaves 10, and 10 ≤ 15 picks B2 with bql 15.
                    for (int x = 1; x < items.Count; x++)
                    {
                        bt = items[x][1];
                        bql = Double.Parse(items[x][0]);
                        if (rem <= bql)
                        {
                            found = true;
                            break;
                        }
                        rem -= bql;
                    }
                    // Adds what was already sold from that batch (qty plus bonus) so it can be
                    // taken off bql below.
                    bal = DataAccess.ExecVal("select sum(qty+bonus) from sinvd where item=" + rf +
                    " and batch='" + bt.Replace("'", "''") + "'", App.TransName);
                    if (bal != "" & bal != "0") bqp += int.Parse(bal);
                    // If the current database's purchases do not cover the balance, the walk
                    // continues with the leftover rem in the database named by App.TransName minus
                    // 1. Sales of the batch are then summed from both databases.
                    if (rem > 0 && !found)
                    {
                        bqp = 0;
                        items = DataAccess.ExecQuary("select qty,batch,date from pinvd where item="
                            + rf + " order by date desc", (int.Parse(App.TransName) - 1).ToString());
                        for (int x = 1; x < items.Count; x++)
                        {
                            bt = items[x][1];
                            bql = Double.Parse(items[x][0]);
                            if (rem <= bql)
                            {
                                break;
                            }
                            rem -= bql;
                        }
                        bal = DataAccess.ExecVal("select sum(qty+bonus) from sinvd where item=" + rf +
                                        " and batch='" + bt.Replace("'", "''") + "'", (int.Parse(App.TransName) - 1).ToString());
                        if (bal != "" & bal != "0") bqp = int.Parse(bal);
                        bal = DataAccess.ExecVal("select sum(qty+bonus) from sinvd where item=" + rf +
                                        " and batch='" + bt.Replace("'", "''") + "'", (int.Parse(App.TransName)).ToString());
                        if (bal != "" & bal != "0") bqp += int.Parse(bal);
                    }
                    // bql becomes the batch's unsold quantity; when the balance is empty, bql is 0
                    // and the batch is blank.
                    bql -= bqp;
                }
                Grid1.CurrentRow.Cells["batch"].Value = bt;
                if (Grid1.CurrentRow.Cells["qty"].Value != null)
                {
                    if (Grid1.CurrentRow.Cells["qty"].Value.ToString() != "" & Grid1.CurrentRow.Cells["qty"].Value.ToString() != "0")
                    {
                        double tt = double.Parse(Grid1.CurrentRow.Cells["qty"].Value.ToString());
                        // A positive qty larger than the batch remainder is cut down to it.
                        if(tt > bql) Grid1.CurrentRow.Cells["qty"].Value = bql.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Double-clicking the name column opens an item picker and adds one row per choice. Any
        /// other column opens a number pad on the grid and then reruns GridEdit by hand, because
        /// values set by the dialog do not raise CellEndEdit.
        /// </summary>
        private void GridDblClick(object sender, EventArgs e)
        {

            switch (Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name)
            {
                case "descx":
                    keybro k1 = new keybro("2","enterprise");
                    k1.ShowDialog();
                    int x = 0;
                    while (x < App.Choices.Count)
                    {
                        int z = Grid1.Rows.Add();
                        Grid1.Rows[z].Cells[0].Value = App.Choices[x].Ref;
                        // Making the new cell current and forcing a begin/end edit raises
                        // CellEndEdit, so GridEdit fills the row from the chosen code.
                        Grid1.CurrentCell = Grid1.Rows[z].Cells[0];
                        Grid1.BeginEdit(false);
                        Grid1.EndEdit();
                        x++;
                    }
                    break;
                default:
                    numbers n1 = new numbers(Grid1);
                    n1.ShowDialog();
                    DataGridViewCellEventArgs d = new DataGridViewCellEventArgs(Grid1.CurrentCell.ColumnIndex, Grid1.CurrentRow.Index);
                    this.GridEdit(Grid1, d);
                    break;
            }
            this.Calc();

        }
        /// <summary>
        /// Recomputes every row and the footer from the grid. For each row with a code: basic =
        /// price minus embedded tax, total = qty × basic, and row tax counts qty times. Amount =
        /// subtotal − Disc + Stax; for example, 2 units at 114 with rate 0.14 give subtotal 200,
        /// tax 28 and, with discount 10, Amount 218.
        /// </summary>
        public void Calc()
        {
            
            try
            {
                double tot = 0;
                double qty = 0;
                double stax = 0;
                for (int x = 0; x < Grid1.Rows.Count; x++)
                {
                    if (Grid1.Rows[x] != null)
                    {
                        // Rows whose code cell is null, such as the grid's empty new row, are
                        // skipped.
                        if (Grid1.Rows[x].Cells[0].Value != null)
                        {
                            if (Grid1.Rows[x].Cells["price"].Value == null) Grid1.Rows[x].Cells["price"].Value = "0";
                            if (Grid1.Rows[x].Cells["price"].Value.ToString() == "") Grid1.Rows[x].Cells["price"].Value = "0";
                            if (Grid1.Rows[x].Cells["qty"].Value == null) Grid1.Rows[x].Cells["qty"].Value = "1";
                            if (Grid1.Rows[x].Cells["qty"].Value.ToString() == "") Grid1.Rows[x].Cells["qty"].Value = "1";
                            double idis = 0;
                            // Each row with a code reads the item table once on every
                            // recalculation. A row with no item serial in its Tag gets no tax
                            // from the item table.
                            string tax = Grid1.Rows[x].Tag == null ? "" : DataAccess.ExecVal("select taxp from item where serial=" + Grid1.Rows[x].Tag.ToString(), App.DataName);
                            // A rate already in the taxp cell overrides the one read from the item
                            // table.
                            if (Grid1.Rows[x].Cells["taxp"].Value != null) tax = Grid1.Rows[x].Cells["taxp"].Value.ToString();
                            double taxv = 0;
                            // If the price or rate does not parse, taxv and the row total stay 0
                            // for this row.
                            try
                            {
                                double p = double.Parse(Grid1.Rows[x].Cells["price"].Value.ToString());
                                taxv = p / (100 * (1 + Double.Parse(tax)));
                                taxv = taxv * Double.Parse(tax) * 100;
                                Grid1.Rows[x].Cells["basic"].Value = (p - taxv).ToString(App.Format);
                                idis = double.Parse(Grid1.Rows[x].Cells["qty"].Value.ToString())*(p - taxv);
                            }
                            catch (Exception) { }
                            Grid1.Rows[x].Cells["tax"].Value = taxv.ToString(App.Format);
                            stax += double.Parse(Grid1.Rows[x].Cells["qty"].Value.ToString())
                                * taxv;
                            Grid1.Rows[x].Cells["total"].Value = idis.ToString(App.Format);
                            tot += idis;
                            qty += double.Parse(Grid1.Rows[x].Cells["qty"].Value.ToString());
                            if (Grid1.Rows[x].Cells["bonus"].Value == null) Grid1.Rows[x].Cells["bonus"].Value = "0";
                            if (Grid1.Rows[x].Cells["price"].Value == null) Grid1.Rows[x].Cells["price"].Value = "0";
                            if (Grid1.Rows[x].Cells["basic"].Value == null) Grid1.Rows[x].Cells["basic"].Value = "0";
                            if (Grid1.Rows[x].Cells["tax"].Value == null) Grid1.Rows[x].Cells["tax"].Value = "0";
                            if (Grid1.Rows[x].Cells["total"].Value == null) Grid1.Rows[x].Cells["total"].Value = "0";
                        }
                    }
                }
                // The outer try means a failure midway leaves the labels unchanged from before
                // this call.
                this.Qty.Text = qty.ToString();
                // Stax is overwritten only when the rows carry tax, so a manually entered tax
                // stays when all rows are tax-free.
                if (stax > 0) Stax.Text = stax.ToString(App.Format);
                Stotal.Text = tot.ToString(App.Format);
                if (Disc.Text != "") tot = tot - Double.Parse(Disc.Text);
                if (Stax.Text != "") tot = tot + Double.Parse(Stax.Text);
                Amount.Text = tot.ToString(App.Format);
                // Cash invoices (index 1) are treated as fully paid by copying Amount into
                // Deposit.
                if (Ctype.SelectedIndex == 1) Deposit.Text = Amount.Text;
                if (Stotal.Text == "") Stotal.Text = "0";
                if (Disc.Text == "") Disc.Text = "0";
                if (Stax.Text == "") Stax.Text = "0";
                if (Amount.Text == "") Amount.Text = "0";
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Adds the ten grid columns in a fixed order: ref, descx, qty, bonus, price, basic, total,
        /// tax, batch, taxp. Code elsewhere relies on ref and descx being columns 0 and 1, and Prep
        /// prints values in this order.
        /// </summary>
        private void ShapGrid()
        {
            int x = 0;
            if (App.Lang == 0)
            {
                x = Grid1.Columns.Add("ref", "كود");
                Grid1.Columns[x].Width = 90;
                x = Grid1.Columns.Add("descx", "إسم");
                Grid1.Columns[x].Width = 300;
                x = Grid1.Columns.Add("qty", "كمية");
                Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("bonus", "بونص");
                Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("price", "سعر");
                Grid1.Columns[x].Width = 70;
                x = Grid1.Columns.Add("basic", "أساسي");
                Grid1.Columns[x].Width = 70;
                x = Grid1.Columns.Add("total", "إجمالي");
                Grid1.Columns[x].Width = 80;
                x = Grid1.Columns.Add("tax", "ضريبة");
                Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("batch", "تشغيلة");
                Grid1.Columns[x].Width = 80;
                x = Grid1.Columns.Add("taxp", "نسبة ضريبة");
                Grid1.Columns[x].Width = 80;

            }
            else
            {
                x = Grid1.Columns.Add("ref", "Code");
                Grid1.Columns[x].Width = 90;
                x = Grid1.Columns.Add("descx", "Name");
                Grid1.Columns[x].Width = 300;
                x = Grid1.Columns.Add("qty", "Qty");
                Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("bonus", "Bonus");
                Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("price", "Price");
                Grid1.Columns[x].Width = 70;
                x = Grid1.Columns.Add("basic", "Basic");
                Grid1.Columns[x].Width = 70;
                x = Grid1.Columns.Add("total", "Total");
                Grid1.Columns[x].Width = 80;
                x = Grid1.Columns.Add("tax", "Tax");
                Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("batch", "Batch");
                Grid1.Columns[x].Width = 80;
                x = Grid1.Columns.Add("taxp", "Tax.p");
                Grid1.Columns[x].Width = 80;
            }
        }
        /// <summary>
        /// Runs on every change of the payee code: looks up the customer or supplier, fills name,
        /// sales representative and balance. It warns when the account is flagged stopped or its
        /// balance has reached its credit limit.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Cbal.Text = "";
            Pcode.Tag = null;
            Pdescription.Text = "";
            Item i1 = Item.GetByRef(Pcode.Text,0);
            Pcode.Tag = i1.Serial;
            Pdescription.Text = i1.Descx;
            if (i1.Flag == "1") {
                string test = "هذا الحساب متوقف";
                if (App.Lang == 1) test = "This Account is Stopped";
                MessageBox.Show(test);
            }
            string sl = DataAccess.ExecVal("select sales from cust where serial="+i1.Serial,App.DataName);
            if (sl != "") DataBase.SetComboSelection(Csales, sl);
            Cbal.Text = Item.GetBal(i1.Serial);
            // Only a non-zero limit is kept in Amount.Tag; CheckData then compares balance plus
            // invoice amount against it.
            if (i1.Limit != "" & i1.Limit != "0")
            {
                Amount.Tag = i1.Limit;
                if (Cbal.Text == "") Cbal.Text = "0";
                if (double.Parse(Cbal.Text) >= double.Parse(i1.Limit)) {
                    string test = "تخطي حد الإئتمان";
                    if (App.Lang == 1) test = "Credit Limit Exceeded";
                    MessageBox.Show(test);
                }
            }
            Pcode.Tag = i1.Serial;
            Pdescription.Text = i1.Descx;
        }
        /// <summary>
        /// Saves the form as a new or modified invoice when CheckData passes, then moves the Rf
        /// window to the last ten references whether or not the save ran.
        /// </summary>
        private void SavRec()
        {
            string orf = "0";
            if (CheckData())
            {
                // Totals are recalculated so the saved header matches the rows.
                this.Calc();
                Invoice Inv = new Invoice(Type, App.TransName, DataBase.GetComboSelection(Ccash));
                if (Type == 3 & this.Month==1) Inv.UseMonth = DateTime.Parse(Edate.Text).Month.ToString();
                // Only rows with a non-empty code are saved; their Tag must already hold the item
                // serial.
                for (int x = 0; x < Grid1.Rows.Count; x++)
                {
                    if (Grid1.Rows[x] != null)
                    {
                        if (Grid1.Rows[x].Cells[0].Value != null)
                        {
                            if (Grid1.Rows[x].Cells[0].Value.ToString() != "")
                            {
                                ItemDets dt = new ItemDets();
                                dt.Item = Grid1.Rows[x].Tag.ToString();
                                dt.Iref = Grid1.Rows[x].Cells[0].Value.ToString();
                                dt.Descx = Grid1.Rows[x].Cells[1].Value.ToString();
                                dt.Price = Grid1.Rows[x].Cells["price"].Value.ToString();
                                dt.Basic = Grid1.Rows[x].Cells["basic"].Value.ToString();
                                dt.Tax = Grid1.Rows[x].Cells["tax"].Value.ToString();
                                dt.Qty = Grid1.Rows[x].Cells["qty"].Value.ToString();
                                dt.Total = Grid1.Rows[x].Cells["total"].Value.ToString();
                                if (Grid1.Rows[x].Cells["batch"].Value != null)
                                    dt.Batch = Grid1.Rows[x].Cells["batch"].Value.ToString();
                                if (Grid1.Rows[x].Cells["bonus"].Value != null)
                                    dt.Bonus = Grid1.Rows[x].Cells["bonus"].Value.ToString();
                                if (dt.Bonus == "") dt.Bonus = "0";
                                if (orf != "0")
                                {
                                    dt.Ordref = orf;
                                    dt.Ord = Grid1.Rows[x].Cells["qty"].Tag.ToString();
                                    double ds = double.Parse(dt.Ord) - double.Parse(dt.Qty);
                                    if (ds > 0) dt.Bord = ds.ToString();
                                }
                                Inv.Items.Add(dt);
                            }
                        }
                    }
                }
                
                string test = "";
                // For an existing invoice, the linked cash voucher is looked up so Save can reuse
                // it: cashin for types 2 and 3, cashout for types 1 and 4.
                if (Reference.Text != "") 
                {
                    string Tb = "cashout";
                    if (Type == 2 || Type == 3) Tb = "cashin";
                    test = DataAccess.ExecVal("select ref from "+Tb+" where inv=" + RefLiteral() +
                        " and invid=" + Id, App.TransName);}
                Inv.Itype = Ctype.SelectedIndex.ToString();
                if (Deposit.Text != "") Inv.Deposit = Deposit.Text;
                if (Code.Text != "") Inv.Code = Code.Text;
                Inv.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
                Inv.Ref = Reference.Text;
                Inv.Id = Id;
                Inv.Payee = Pcode.Tag.ToString();
                Inv.Pdesc = Pdescription.Text;
                Inv.Store = DataBase.GetComboSelection(Cstore);
                Inv.Sales = DataBase.GetComboSelection(Csales);
                Inv.Total = Stotal.Text;
                Inv.Comment = Comment.Text;
                if (Disc.Text != "") Inv.Discv = Disc.Text;
                if (Stax.Text != "") {
                    Inv.Staxv = Stax.Text;
                    Inv.Tax = Stax.Text;
                }
                Inv.Amount = Amount.Text;
                Inv.Rate = "1";
                if (Credit.Text != "") Inv.Credit = Credit.Text;
                int z = 0;
                if (z == 0)
                {
                    string casher = App.CurCashId;
                    if (!(Ccash.SelectedIndex == -1)) casher = DataBase.GetComboSelection(Ccash);
                    // Inv.Ref comes back from Save, which gives a new invoice its reference.
                    Inv.Save(test,casher);
                    Reference.Text = Inv.Ref;
                }
            }
            string ts = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
            if (ts != "")
            {
                CurRef = int.Parse(ts) - 9;
                LoadRefs();
            }
        }
        /// <summary>
        /// Checks every rule and shows a message for each failure instead of stopping at the first.
        /// The rules are: a payee code, at least one coded row, balance plus amount within the
        /// credit limit, and no serial records for this reference.
        /// </summary>
        private bool CheckData()
        {
            bool x = true;
            string msg;
            if (Pcode.Text == "") {
                msg = "Choose Customer Or Supplier";
                if (App.Lang == 0) msg = "يجب تحديد المورد أو العميل";
                MessageBox.Show(msg);
                x = false;
            }
            if (Grid1.Rows.Count == 0) {
                msg = "No Items Entered";
                if (App.Lang == 0) msg = "لا توجد أصناف بالفاتورة";
                MessageBox.Show(msg);
                x = false;
            }
            else
            {
                if (Grid1.Rows[0].Cells[0].Value == null) {
                    msg = "No Items Entered";
                    if (App.Lang == 0) msg = "لا توجد أصناف بالفاتورة";
                    MessageBox.Show(msg);
                    x = false;
                }
            }
            if (Amount.Tag != null)
            {
                if (Amount.Tag.ToString() != "0")
                {
                    // For example, limit 5000 with balance 4200 and amount 900 fails because 5100
                    // > 5000.
                    if (double.Parse(Cbal.Text) + double.Parse(Amount.Text) > double.Parse(Amount.Tag.ToString()))
                    {
                        x = false;
                        msg = "تخطي حد الإئتمان";
                        if (App.Lang == 1) msg = "Credit Limit Exceded";
                        MessageBox.Show(msg);
                    }
                }
            }
            if (Reference.Text != "")
            {
                string test;
                test = DataAccess.ExecVal("select count(*) from sery where ref=" + RefLiteral() +
                    " and id="+Id+" and type="+Type, App.TransName);
                if(test != "0"){
                    msg = "يجب حذف المسلسلات أولا";
                    if (App.Lang == 1) msg = "Delete Serials First";
                    MessageBox.Show(msg);
                    x = false;
                }
            }
            return x;
        }
        /// <summary>
        /// Renders Reference as a plain integer for SQL, so no other text reaches the query. For
        /// example, " 42 " gives 42, while a non-numeric value gives NULL, which matches no row.
        /// </summary>
        private string RefLiteral()
        {
            long n;
            if (long.TryParse(Reference.Text.Trim(), System.Globalization.NumberStyles.Integer,
                System.Globalization.CultureInfo.InvariantCulture, out n))
                return n.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return "NULL";
        }
        /// <summary>
        /// Resets header fields, totals and the grid to a blank new invoice. Clearing the grid
        /// raises RowsRemoved, and a change of Ctype index runs its handler; both end in Calc.
        /// </summary>
        private void Clear()
        {
            ChkFlag = 1;
            Reference.Text = "";
            Disc.Text = "";
            Stax.Text = "";
            Amount.Text = "";
            Amount.Tag = null;
            Stotal.Text = "";
            Pcode.Text = "";
            Pdescription.Text = "";
            Code.Text = "";
            Pcode.Tag = null;
            Edate.Text = DateTime.Now.ToShortDateString();
            Grid1.Rows.Clear();
            ChkFlag = 0;
            Deposit.Text = "";
            Credit.Text = "";
            Ctype.SelectedIndex = 0;
            Comment.Text = "";
        }
        /// <summary>
        /// Loads invoice rf into the form. The date is kept across Clear because the month used for
        /// sales invoices is taken from Edate before loading.
        /// </summary>
        public void GetRec(string rf)
        {
            string sd = Edate.Text;
            this.Clear();
            Edate.Text = sd;
            Invoice Inv = new Invoice(Type, App.TransName, App.CurCashId);
            if (Type == 3 & this.Month == 1) Inv.UseMonth = DateTime.Parse(Edate.Text).Month.ToString();
            Inv.GetTrans(rf, Id);
            if (Inv.Ref != "" & Inv.Ref != null)
            {
                Reference.Text = Inv.Ref;
                Edate.Text = App.AdjustDate(Inv.Date);
                Item itx = Item.GetBySerial(Inv.Payee);
                // Setting Pcode.Text runs Pcode_TextChanged, whose sales representative choice is
                // then replaced by the one stored on the invoice.
                Pcode.Text = itx.Ref;
                Code.Text = Inv.Code;
                App.CurStoreId = Inv.Store;
                DataBase.SetComboSelection(Cstore, Inv.Store);
                DataBase.SetComboSelection(Csales, Inv.Sales);
                Credit.Text = Inv.Credit;
                Comment.Text = Inv.Comment;
                for (int x = 0; x < Inv.Items.Count; x++)
                {
                    int z = Grid1.Rows.Add();
                    Grid1.Rows[z].Tag = Inv.Items[x].Item;
                    Grid1.Rows[z].Cells[0].Value = Inv.Items[x].Iref;
                    Grid1.Rows[z].Cells[1].Value = Inv.Items[x].Descx;
                    Grid1.Rows[z].Cells["price"].Value = Inv.Items[x].Price;
                    Grid1.Rows[z].Cells["basic"].Value = Inv.Items[x].Basic;
                    // x and z are equal here because the grid was just cleared, so these cells
                    // land on the same new row.
                    Grid1.Rows[x].Cells["tax"].Value = Inv.Items[x].Tax;
                    Grid1.Rows[x].Cells["bonus"].Value = Inv.Items[x].Bonus;
                    Grid1.Rows[z].Cells["qty"].Value = Inv.Items[x].Qty;
                    Grid1.Rows[z].Cells["total"].Value = Inv.Items[x].Total;
                    Grid1.Rows[z].Cells["batch"].Value = Inv.Items[x].Batch;

                    try
                    {
                        // Rebuilds the rate from stored amounts, for example 14 / 100 = 0.14; a
                        // zero or blank basic leaves taxp empty.
                        Grid1.Rows[z].Cells["taxp"].Value = (Double.Parse(Inv.Items[x].Tax) / Double.Parse(Inv.Items[x].Basic)).ToString(App.Format);
                    }
                    catch (Exception) { }
                }
                // Footer values come from the stored header rather than from Calc.
                Stotal.Text = Inv.Total;
                Disc.Text = Inv.Discv;
                Stax.Text = Inv.Tax;
                Amount.Text = Inv.Amount;
                Deposit.Text = Inv.Deposit;
                // A change of index runs Ctype_SelectedIndexChanged, which recalculates the totals
                // from the loaded rows.
                if (Inv.Itype != "") Ctype.SelectedIndex = int.Parse(Inv.Itype);
            }
        }
        
        /// <summary>
        /// Users other than 99999 may modify an existing invoice only when App.Updf is non-zero;
        /// with no current user, saving is not blocked.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            int f = 0;
            if (Reference.Text != "")
            {
                if (App.CurUser != null)
                {
                    if (App.CurUser.Serial != "99999" & App.Updf == 0)
                    {
                        string msg = "غير مسموح لك بالتعديل";
                        if (App.Lang == 1) msg = "No Allow To Modify";
                        MessageBox.Show(msg);
                        f = 1;
                    }
                }
            }
            if (f == 0)
                this.SavRec();
            this.Cursor = Cursors.Default;
        }

        private void NewInv_Click(object sender, EventArgs e)
        {
            this.Clear();
        }

        /// <summary>
        /// The input dialog writes the requested reference into a temporary TextBox, which is then
        /// loaded if not empty.
        /// </summary>
        private void InvSearch_Click(object sender, EventArgs e)
        {
            TextBox pr = new TextBox();
            input np = new input(pr);
            np.ShowDialog();
            if (pr.Text != "") GetRec(pr.Text);
        }

        /// <summary>
        /// Deletes the loaded invoice after the serial and permission checks, then clears the form
        /// and returns the Rf window to the last ten references.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Because & does not short-circuit, Wind.Assert() is called even when no invoice is
            // loaded.
            if (Reference.Text != "" & Wind.Assert())
            {
                string test;
                test = DataAccess.ExecVal("select count(*) from sery where ref=" + RefLiteral() +
                    " and id=" + Id + " and type=" + Type, App.TransName);
                if (test != "0")
                {
                    string msg = "يجب حذف المسلسلات أولا";
                    if (App.Lang == 1) msg = "Delete Serials First";
                    MessageBox.Show(msg);
                }
                else
                {
                    int r = 0;
                    if (App.CurUser != null)
                    {
                        // Deleting needs user 99999 or a non-zero App.Delf.
                        if (App.CurUser.Serial != "99999" & App.Delf == 0)
                        {
                            string msg = "غير مسموح لك بالحذف";
                            if (App.Lang == 1) msg = "No Allow To Delete";
                            MessageBox.Show(msg);
                            r = 1;
                        }
                    }
                    if (r == 0)
                    {
                        // The button is disabled while the delete runs so it cannot be pressed
                        // again.
                        Delete.Enabled = false;
                        Business.DeleteInvoice(Reference.Text, Id, Type, 0,DateTime.Parse(Edate.Text).Month.ToString());
                        this.Clear();
                        Delete.Enabled = true;
                        string tt = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
                        if (tt != "")
                        {
                            CurRef = int.Parse(tt) - 9;
                            LoadRefs();
                        }
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Picks the print layout: atrans.xml by default, atransx.xml when checkBox1 is ticked, and
        /// etrans.xml in English regardless of the box. Demo mode shows the license text instead of
        /// printing.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string xmn = "atrans.xml";
            if (checkBox1.Checked) xmn = "atransx.xml";
            if (App.Lang == 1) xmn = "etrans.xml";
            if(App.Demo == 1){
                MessageBox.Show(App.LicenseTxt);
            }else{
                prnt npr = new prnt(xmn,new adddata(Prep));
                npr.MdiParent = this.MdiParent;
                npr.Show();
            }
        }
        /// <summary>
        /// Callback for the print preview that copies header, detail rows, summary and footer
        /// values into the report.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Text);
            pr.SetVal("RepHeader", "Payee", Pdescription.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            string h = "إلي";
            if (App.Lang == 1) h = "To";
            string bill = "  "+h+" : "+Pcode.Text+"\r\n  "+Pdescription.Text;
            pr.SetVal("RepHeader", "Bill", bill);
            string ad = "";
            string ph = "";
            // Address and the three phone numbers, joined with dashes, come from custb for the
            // payee serial.
            if (Pcode.Tag != null) ad = DataAccess.ExecVal("select address from custb where serial=" + Pcode.Tag.ToString(), App.DataName);
            if (Pcode.Tag != null)
            {
                List<List<string>> fr = DataAccess.ExecQuary("select phone1,phone2,phone3 from custb where serial=" + Pcode.Tag.ToString(), App.DataName);
                if (fr.Count > 1)
                {
                    ph = fr[1][0] + "-" + fr[1][1] + "-" + fr[1][2];
                }
            }
            pr.SetVal("RepHeader", "Address", ad);
            pr.SetVal("RepHeader", "Phone", ph);
            pr.SetVal("RepHeader", "Sales", Csales.Text);
            pr.SetVal("RepHeader", "Store", Cstore.Text);
            int x = 0;
            // Stops one short of the row count, leaving out the last row.
            for (x = 0; x < Grid1.Rows.Count - 1; x++)
            {
                List<string> cell = new List<string>();
                // Without month.txt every column is printed in grid order; with it, a fixed
                // seven-value row ends with the item's uprice.
                if (!File.Exists("month.txt"))
                {
                    for (int z = 0; z < Grid1.Columns.Count; z++)
                    {
                        if (Grid1.Rows[x].Cells[z].Value != null)
                            cell.Add(Grid1.Rows[x].Cells[z].Value.ToString());
                        else
                            cell.Add("");
                    }
                }
                else
                {
                    cell.Add(Grid1.Rows[x].Cells[0].Value.ToString());
                    cell.Add(Grid1.Rows[x].Cells[1].Value.ToString());
                    cell.Add(Grid1.Rows[x].Cells["qty"].Value.ToString());
                    cell.Add(Grid1.Rows[x].Cells["bonus"].Value.ToString());
                    cell.Add(Grid1.Rows[x].Cells["price"].Value.ToString());
                    cell.Add(Grid1.Rows[x].Cells["total"].Value.ToString());
                    string up = DataAccess.ExecVal("select uprice from item where serial=" + Grid1.Rows[x].Tag.ToString(), App.DataName);
                    cell.Add(up);
                }
                pr.Dvalues.Add(cell);
            }
            pr.SetVal("Sumery", "Total", Stotal.Text);
            pr.SetVal("Sumery", "Disc", Disc.Text);
            pr.SetVal("Sumery", "Tax", Stax.Text);
            pr.SetVal("Sumery", "Amount", Amount.Text);
            pr.SetVal("Footer", "Total", Stotal.Text);
            pr.SetVal("Footer", "Disc", Disc.Text);
            pr.SetVal("Footer", "Tax", Stax.Text);
            pr.SetVal("Footer", "Amount", Amount.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
        /// <summary>
        /// Fills the ten Rf buttons with references from CurRef upward, in order, with month
        /// filtering for sales when Month is 1.
        /// </summary>
        private void LoadRefs()
        {
            Rf1.Text = "";
            Rf2.Text = "";
            Rf3.Text = "";
            Rf4.Text = "";
            Rf5.Text = "";
            Rf6.Text = "";
            Rf7.Text = "";
            Rf8.Text = "";
            Rf9.Text = "";
            Rf10.Text = "";
            string xtc = "";
            if (Type == 3 & this.Month == 1) xtc = " and month(date)=" + DateTime.Parse(Edate.Text).Month.ToString();
            int rx = 0;
            List<List<string>> vals = DataAccess.ExecQuary("select ref from " + Table + 
                " where id=" + Id+" and ref>="+CurRef.ToString()+xtc+" order by ref", App.TransName);
            for (int x = 1; x < vals.Count; x++)
            {
                if(vals[x][0] != "")
                {
                    rx++;
                    if (rx > 10) return;
                    // The button slot follows the result row position, so an empty reference
                    // leaves its button blank, and rx stops after ten filled slots.
                    switch (x)
                    {
                        case 1:
                            Rf1.Text = vals[x][0];
                            break;
                        case 2:
                            Rf2.Text = vals[x][0];
                            break;
                        case 3:
                            Rf3.Text = vals[x][0];
                            break;
                        case 4:
                            Rf4.Text = vals[x][0];
                            break;
                        case 5:
                            Rf5.Text = vals[x][0];
                            break;
                        case 6:
                            Rf6.Text = vals[x][0];
                            break;
                        case 7:
                            Rf7.Text = vals[x][0];
                            break;
                        case 8:
                            Rf8.Text = vals[x][0];
                            break;
                        case 9:
                            Rf9.Text = vals[x][0];
                            break;
                        case 10:
                            Rf10.Text = vals[x][0];
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Moves the window one reference forward, only when all ten buttons are full; for example,
        /// Rf1 48 gives CurRef 49 and buttons 49 onward.
        /// </summary>
        private void Nxxt_Click(object sender, EventArgs e)
        {
            if (Rf10.Text != "")
            {
                CurRef = int.Parse(Rf1.Text) + 1;
                LoadRefs();
            }
        }

        /// <summary>
        /// Moves the window one reference back, never below 1.
        /// </summary>
        private void Prev_Click(object sender, EventArgs e)
        {
            if (Rf1.Text != "")
            {
                CurRef = int.Parse(Rf1.Text) - 1;
                if (CurRef < 1) CurRef = 1;
                LoadRefs();
            }
        }

        /// <summary>
        /// Jumps to the last ten references, as the constructor does.
        /// </summary>
        private void Nextx_Click(object sender, EventArgs e)
        {
            string tt = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
            if (tt != "")
            {
                CurRef = int.Parse(tt) - 9;
                LoadRefs();
            }
        }

        /// <summary>
        /// Jumps to the start, beginning at reference 1.
        /// </summary>
        private void Prevx_Click(object sender, EventArgs e)
        {
            CurRef = 1;
            LoadRefs();
        }

        /// <summary>
        /// Any non-cash type zeroes Deposit; Calc then copies Amount into Deposit when cash is
        /// selected.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Ctype.SelectedIndex != 1) Deposit.Text = "0";
            this.Calc();
        }

        private void Isales_Click(object sender, EventArgs e)
        {
            ItemSales isx = new ItemSales();
            isx.MdiParent = this.MdiParent;
            isx.Show();
        }

        /// <summary>
        /// Opens the customer or supplier picker; putting the first choice's code into Pcode
        /// triggers the full payee lookup.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            keybro k1 = new keybro(SType.ToString(), "enterprise");
            k1.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }
        }

        /// <summary>
        /// Same picker as button11, reached from the code row.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            keybro k1 = new keybro(SType.ToString(), "enterprise");
            k1.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }
        }
    }
}
