/*
 * Edits tour invoices stored as a header row in tinv and line rows in tinvd, both keyed by Id plus
 * ref. A customer picked through Pcode, typed or chosen with Psearch, fills the branch and sales
 * lists and offers the files that no invoice uses yet. Choosing a file copies its lines into
 * Grid1, and Calc totals them. Save runs CheckData and then SaveRec, which reverses the old
 * balance, deletes the old rows, inserts new ones and adds the new balance in one DataAccess.Exec
 * call. GetRec reloads a saved invoice with ChkFlag raised, and every method reads Grid1 by the
 * fixed column positions set in ShapGrid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia.torism
{
    /// <summary>
    /// The form has no border. The Cap panel fills it, and every data control sits in panel1 inside
    /// Cap.
    /// </summary>
    public class Tinv:Form
    {
        #region Designer
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox Comment;
        public System.Windows.Forms.ComboBox csales;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox Pdescription;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cbranch;
        public System.Windows.Forms.TextBox Pcode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Reference;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Button InvSearch;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button NewInv;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Button Save;
        public System.Windows.Forms.ComboBox Curr;
        public System.Windows.Forms.TextBox Rate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label Amount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Total;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Stax;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Disc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox Cfile;
        private System.Windows.Forms.Button Psearch;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each label and button carries English in Text and Arabic in Tag. The grid styles format
        /// with the ar-EG culture.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.Cfile = new System.Windows.Forms.ComboBox();
            this.InvSearch = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.NewInv = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.Rate = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Stax = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Disc = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.Comment = new System.Windows.Forms.TextBox();
            this.csales = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbranch = new System.Windows.Forms.ComboBox();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Psearch = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(752, 549);
            this.Cap.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Psearch);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.Cfile);
            this.panel1.Controls.Add(this.InvSearch);
            this.panel1.Controls.Add(this.Delete);
            this.panel1.Controls.Add(this.NewInv);
            this.panel1.Controls.Add(this.Print);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.Curr);
            this.panel1.Controls.Add(this.Rate);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.Amount);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.Total);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Stax);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Disc);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Grid1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Comment);
            this.panel1.Controls.Add(this.csales);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.Pdescription);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbranch);
            this.panel1.Controls.Add(this.Pcode);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Reference);
            this.panel1.Location = new System.Drawing.Point(27, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(697, 490);
            this.panel1.TabIndex = 614;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(568, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 16);
            this.label8.TabIndex = 635;
            this.label8.Tag = "ملف";
            this.label8.Text = "File";
            // 
            // Cfile
            // 
            this.Cfile.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cfile.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cfile.FormattingEnabled = true;
            this.Cfile.Location = new System.Drawing.Point(631, 68);
            this.Cfile.Name = "Cfile";
            this.Cfile.Size = new System.Drawing.Size(60, 24);
            this.Cfile.TabIndex = 636;
            this.Cfile.SelectedIndexChanged += new System.EventHandler(this.Cfile_SelectedIndexChanged);
            // 
            // InvSearch
            // 
            this.InvSearch.BackColor = System.Drawing.Color.SlateGray;
            this.InvSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.InvSearch.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.InvSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InvSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InvSearch.ForeColor = System.Drawing.Color.White;
            this.InvSearch.Location = new System.Drawing.Point(519, 438);
            this.InvSearch.Name = "InvSearch";
            this.InvSearch.Size = new System.Drawing.Size(83, 46);
            this.InvSearch.TabIndex = 634;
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
            this.Delete.Location = new System.Drawing.Point(605, 438);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 633;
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
            this.NewInv.Location = new System.Drawing.Point(259, 438);
            this.NewInv.Name = "NewInv";
            this.NewInv.Size = new System.Drawing.Size(83, 46);
            this.NewInv.TabIndex = 632;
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
            this.Print.Location = new System.Drawing.Point(433, 438);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 631;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SlateGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(346, 438);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 630;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(327, 408);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(77, 21);
            this.Curr.TabIndex = 627;
            this.Curr.SelectedIndexChanged += new System.EventHandler(this.Curr_SelectedIndexChanged);
            // 
            // Rate
            // 
            this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rate.Location = new System.Drawing.Point(411, 409);
            this.Rate.Name = "Rate";
            this.Rate.Size = new System.Drawing.Size(34, 20);
            this.Rate.TabIndex = 628;
            this.Rate.Text = "1";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(255, 409);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 20);
            this.label10.TabIndex = 629;
            this.label10.Tag = "العملة";
            this.label10.Text = "Curr.";
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Amount.Location = new System.Drawing.Point(120, 410);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(93, 21);
            this.Amount.TabIndex = 626;
            this.Amount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(20, 412);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 16);
            this.label9.TabIndex = 625;
            this.label9.Tag = "إجمالي";
            this.label9.Text = "Total";
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.Location = new System.Drawing.Point(120, 383);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(93, 21);
            this.Total.TabIndex = 624;
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(20, 385);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 16);
            this.label5.TabIndex = 623;
            this.label5.Tag = "المجموع";
            this.label5.Text = "SubTotal";
            // 
            // Stax
            // 
            this.Stax.Location = new System.Drawing.Point(510, 384);
            this.Stax.Name = "Stax";
            this.Stax.Size = new System.Drawing.Size(68, 20);
            this.Stax.TabIndex = 622;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(444, 386);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 16);
            this.label6.TabIndex = 621;
            this.label6.Tag = "ض بيع";
            this.label6.Text = "Stax";
            // 
            // Disc
            // 
            this.Disc.Location = new System.Drawing.Point(327, 382);
            this.Disc.Name = "Disc";
            this.Disc.Size = new System.Drawing.Size(77, 20);
            this.Disc.TabIndex = 620;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(255, 384);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 16);
            this.label7.TabIndex = 619;
            this.label7.Tag = "خصم";
            this.label7.Text = "Discount";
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
            this.Grid1.Location = new System.Drawing.Point(8, 98);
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
            this.Grid1.Size = new System.Drawing.Size(683, 280);
            this.Grid1.TabIndex = 599;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(11, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 16);
            this.label3.TabIndex = 597;
            this.label3.Tag = "ملاحظات";
            this.label3.Text = "Comment";
            // 
            // Comment
            // 
            this.Comment.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Comment.Location = new System.Drawing.Point(111, 69);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(448, 22);
            this.Comment.TabIndex = 598;
            // 
            // csales
            // 
            this.csales.BackColor = System.Drawing.Color.LightSteelBlue;
            this.csales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.csales.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.csales.FormattingEnabled = true;
            this.csales.Location = new System.Drawing.Point(518, 8);
            this.csales.Name = "csales";
            this.csales.Size = new System.Drawing.Size(172, 24);
            this.csales.TabIndex = 595;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(438, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(73, 16);
            this.label20.TabIndex = 596;
            this.label20.Tag = "المندوب";
            this.label20.Text = "Sales";
            // 
            // Pdescription
            // 
            this.Pdescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pdescription.Location = new System.Drawing.Point(187, 39);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(239, 22);
            this.Pdescription.TabIndex = 592;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(11, 41);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(94, 16);
            this.label19.TabIndex = 590;
            this.label19.Tag = "العميل";
            this.label19.Text = "Customers";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(491, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 16);
            this.label1.TabIndex = 593;
            this.label1.Tag = "الفرع";
            this.label1.Text = "Branch";
            // 
            // cbranch
            // 
            this.cbranch.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbranch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbranch.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbranch.FormattingEnabled = true;
            this.cbranch.Location = new System.Drawing.Point(559, 39);
            this.cbranch.Name = "cbranch";
            this.cbranch.Size = new System.Drawing.Size(132, 24);
            this.cbranch.TabIndex = 594;
            // 
            // Pcode
            // 
            this.Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pcode.Location = new System.Drawing.Point(111, 39);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(73, 22);
            this.Pcode.TabIndex = 591;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(11, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 16);
            this.label4.TabIndex = 586;
            this.label4.Tag = "رقم";
            this.label4.Text = "Reference";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(294, 10);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(99, 20);
            this.Edate.TabIndex = 589;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(215, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 16);
            this.label2.TabIndex = 588;
            this.label2.Tag = "تاريخ";
            this.label2.Text = "Date";
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(111, 10);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(93, 20);
            this.Reference.TabIndex = 587;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(300, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(127, 22);
            this.Head.TabIndex = 284;
            this.Head.Tag = "فواتير سياحة";
            this.Head.Text = "Tours Invoices";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(721, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 24);
            this.Cls.TabIndex = 283;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Psearch
            // 
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(432, 39);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(50, 23);
            this.Psearch.TabIndex = 637;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "Search";
            this.Psearch.UseVisualStyleBackColor = true;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // Tinv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 549);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Tinv";
            this.Text = "Tinv";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Vars
        /// <summary>
        /// While this is nonzero, Calc does nothing. GetRec sets it to 1 so that any Calc reached
        /// through events raised while the form is filled cannot overwrite the loaded totals.
        /// </summary>
        public int ChkFlag = 0;
        /// <summary>
        /// Part of every tinv and tinvd key, together with ref. It is public, so a caller can set
        /// it before searching or saving.
        /// </summary>
        public string Id = "0";
        #endregion

        public Tinv()
        {
            // Controls must exist before App.Rtl and App.LoadTheme touch them, and before ShapGrid
            // adds the columns.
            InitializeComponent();
            // Language 0 is the Arabic layout, matching the Arabic headers and messages used
            // elsewhere in this form.
            if (App.Lang == 0) 
                App.Rtl(this);
            App.LoadTheme(this);

            ShapGrid();
        }
        // **************** Grid Shaping ****************
        private void ShapGrid()
        {
            // Adds eight unbound columns. Their positions are used throughout: 0 code, 1 service
            // name (Tag holds the service serial), 2 type (Tag holds the sid), 3 price, 4 number,
            // 5 nights, 6 line total, 7 file number.
            int i;

            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "كود");
                Grid1.Columns[i].Width = 70;

                i = Grid1.Columns.Add("", "إسم الخدمة");
                Grid1.Columns[i].Width = 200;

                i = Grid1.Columns.Add("", "النوع");
                Grid1.Columns[i].Width = 160;

                i = Grid1.Columns.Add("", "السعر");
                Grid1.Columns[i].Width = 70;

                i = Grid1.Columns.Add("", "العدد");
                Grid1.Columns[i].Width = 70;

                // In the Arabic layout the nights column is 50 wide, against 70 in English.
                i = Grid1.Columns.Add("", "ليالي");
                Grid1.Columns[i].Width = 50;

                i = Grid1.Columns.Add("", "إجمالي");
                Grid1.Columns[i].Width = 90;

                i = Grid1.Columns.Add("", "الملف");
                Grid1.Columns[i].Width = 90;
            }
            else
            {
                i = Grid1.Columns.Add("", "Code");
                Grid1.Columns[i].Width = 70;

                i = Grid1.Columns.Add("", "Service Name");
                Grid1.Columns[i].Width = 200;

                i = Grid1.Columns.Add("", "Type");
                Grid1.Columns[i].Width = 160;

                i = Grid1.Columns.Add("", "Price");
                Grid1.Columns[i].Width = 70;

                i = Grid1.Columns.Add("", "Number");
                Grid1.Columns[i].Width = 70;

                i = Grid1.Columns.Add("", "Nights");
                Grid1.Columns[i].Width = 70;

                i = Grid1.Columns.Add("", "Total");
                Grid1.Columns[i].Width = 90;

                i = Grid1.Columns.Add("", "File");
                Grid1.Columns[i].Width = 90;
            }
        }
        // **************** Calculation ****************
        private void Calc()
        {
            // Each line total is price × number × nights. For example, 100 × 2 × 3 = 600. A null
            // price or number is first set to "0". If any cell fails to parse, the catch leaves
            // the line total at 0.
            if (ChkFlag == 0)
            {
                double total = 0;
                double temp;
                // Rows.Count - 1 skips the grid's trailing new-entry row.
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    if (Grid1.Rows[i].Cells[3].Value == null) 
                        Grid1.Rows[i].Cells[3].Value = "0";
                    if (Grid1.Rows[i].Cells[4].Value == null) 
                        Grid1.Rows[i].Cells[4].Value = "0";

                    temp = 0;
                    try { temp = double.Parse(Grid1.Rows[i].Cells[3].Value.ToString()) * double.Parse(Grid1.Rows[i].Cells[4].Value.ToString()) * double.Parse(Grid1.Rows[i].Cells[5].Value.ToString()); }
                    catch (Exception) { }

                    Grid1.Rows[i].Cells[6].Value = temp.ToString(App.Format);
                    total += temp;
                }

                // Total shows the subtotal before discount and tax.
                Total.Text = total.ToString(App.Format);
                
                if (Disc.Text != "")
                {
                    // Discount and tax are fractions, and the discount is applied first. With 600,
                    // Disc 0.1 and Stax 0.14: 600 - 60 = 540, then 540 + 75.6 = 615.6. Text that
                    // does not parse leaves the amount unchanged.
                    try{ total -= total * double.Parse(Disc.Text);} 
                    catch (Exception) { }
                }

                if (Stax.Text != "")
                {
                    try { total += total * double.Parse(Stax.Text); }
                    catch (Exception) { }
                }

                Amount.Text = total.ToString(App.Format);
            }
        }
        // **************** Clear ****************
        private void Clear()
        {
            // Setting Pcode to empty raises Pcode_TextChanged when the text actually changes,
            // which clears Pdescription, Pcode.Tag and the file list. cbranch keeps its items.
            Reference.Text = "";
            Pcode.Text = "";
            csales.SelectedIndex = -1;
            Edate.Value = DateTime.Now;
            Total.Text = "";
            Disc.Text = "";
            Stax.Text = "";
            Amount.Text = "";
            Comment.Text = "";
            Cfile.Text = "";
            Cfile.Items.Clear();

            // Selecting index 0 raises Curr_SelectedIndexChanged when the index changes, which
            // reloads Rate for that currency.
            if (Curr.Items.Count > 0)
                Curr.SelectedIndex = 0;

            Grid1.Rows.Clear();
        }
        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rate comes from DataBase.GetCurrRate for the chosen currency and can still be
            // edited by hand afterwards.
            Rate.Text = DataBase.GetCurrRate(Curr);
        }
        // **************** Buttons ****************
        private void NewInv_Click(object sender, EventArgs e)
        {
            Clear();
        }
        // **************** Load Bill To Form ****************
        private void GetRec(string rf)
        {
            // The code reads query results from index 1, so Count > 1 means a header row was
            // found. If none is found, the form is left cleared.
            ChkFlag = 1;

            Clear();

            List<List<string>> allrec = DataAccess.ExecQuary("select payee,branch,sales,comment,total,discv,staxv,amount,curr,rate,fileno from tinv where ref=" + rf + " and id=" + Id, App.TransName);
            if (allrec.Count > 1)
            {
                Reference.Text = rf;
                // payee is stored as a serial, so it is shown as the enterprise ref. Setting Pcode
                // raises Pcode_TextChanged, which reloads branches, the default sales and the file
                // list. The saved branch and sales are therefore selected afterwards so that they
                // replace those defaults.
                Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + allrec[1][0], App.DataName);
                DataBase.SetComboSelection(cbranch, allrec[1][1]);
                DataBase.SetComboSelection(csales, allrec[1][2]);
                Comment.Text = allrec[1][3];
                Total.Text = allrec[1][4];
                Disc.Text = allrec[1][5];
                Stax.Text = allrec[1][6];
                Amount.Text = allrec[1][7];
                DataBase.SetComboSelection(Curr, allrec[1][8]);
                Rate.Text = allrec[1][9];
                // Set after Pcode, so the saved file number is not lost when Pcode_TextChanged
                // clears the file items.
                Cfile.Text = allrec[1][10];

                // The stored line totals go straight into column 6 and are not recomputed on load.
                allrec = DataAccess.ExecQuary("select service,sid,price,qty,nights,total,fileno from tinvd where ref=" + rf + " and id=" + Id, App.TransName);
                for (int i = 1; i < allrec.Count; i++)
                {
                    int j = Grid1.Rows.Add();
                    // Each row needs two lookups: the code and name come from enterprise by the
                    // service serial, which is kept in the name cell's Tag. The type text comes
                    // from servicesd, and its sid is kept in the type cell's Tag. NumbersValid and
                    // SaveRec depend on both Tags.
                    Grid1.Rows[j].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + allrec[i][0], App.DataName);
                    Grid1.Rows[j].Cells[1].Tag = allrec[i][0];
                    Grid1.Rows[j].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + allrec[i][0], App.DataName);
                    Grid1.Rows[j].Cells[2].Tag = allrec[i][1];
                    Grid1.Rows[j].Cells[2].Value = DataAccess.ExecVal("select descx from servicesd where serial=" + allrec[i][0] + " and id=" + allrec[i][1], App.DataName);
                    Grid1.Rows[j].Cells[3].Value = allrec[i][2];
                    Grid1.Rows[j].Cells[4].Value = allrec[i][3];
                    Grid1.Rows[j].Cells[5].Value = allrec[i][4];
                    Grid1.Rows[j].Cells[6].Value = allrec[i][5];
                    Grid1.Rows[j].Cells[7].Value = allrec[i][6];
                }
            }
            ChkFlag = 0;
        }
        // **************** Search Cust ****************
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change to the text. It resets the customer first, so a partial or
            // unknown code leaves Pcode.Tag null, and CheckData then refuses to save.
            Pdescription.Text = "";
            Pcode.Tag = null;
            Cfile.Items.Clear();

            if (Pcode.Text != "")
            {
                Item p = Item.GetByRef(Pcode.Text, 1);
                // When Flag is "1", only a message is shown and Tag stays null, so the invoice
                // cannot be saved for this customer.
                if (p.Flag == "1")
                {
                    string msg = "هذا الحساب متوقف";
                    if (App.Lang == 1)
                        msg = "This Account is Stopped";
                    MessageBox.Show(msg);
                }
                else
                {
                    Pcode.Tag = p.Serial;
                    Pdescription.Text = p.Descx;

                    cbranch.Items.Clear();
                    List<Branch> myBranch = Item.GetBranches(p.Serial);
                    for (int i = 0; i < myBranch.Count; i++)
                    {
                        cbranch.Items.Add(myBranch[i]);
                    }
                    if (cbranch.Items.Count > 0)
                        cbranch.SelectedIndex = 0;

                    // The customer's stored sales entry becomes the default selection.
                    string sales = DataAccess.ExecVal("select sales from cust where serial=" + p.Serial, App.DataName);
                    DataBase.SetComboSelection(csales, sales);

                    // Files are listed newest ref first. A file appears only when no tinv row of
                    // any Id has that fileno; an empty lookup means the file is not invoiced yet.
                    List<List<string>> files = DataAccess.ExecQuary("select ref from file where payee=" + p.Serial + " order by ref desc", App.TransName);
                    for (int i = 1; i < files.Count; i++)
                    {
                        sales = DataAccess.ExecVal("select ref from tinv where fileno='" + files[i][0] + "'", App.TransName);
                        if (sales == "")
                            Cfile.Items.Add(files[i][0]);
                    }
                }
            }
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // CheckData must pass before SaveRec writes anything.
            Cursor = Cursors.WaitCursor;
            if (CheckData())
                SaveRec();
            Cursor = Cursors.Default;
        }
        private bool CheckData()
        {
            // All checks run, so the user may see more than one message.
            bool flag = true;
            string msg;

            if (Pcode.Tag == null)
            {
                msg = "Customer Not Defined";
                if (App.Lang == 0)
                    msg = "يجب تجديد العميل";
                MessageBox.Show(msg);
                flag = false;
            }
            // A count below 2 means the grid holds only the new-entry row, so the invoice has no
            // lines.
            if (Grid1.Rows.Count < 2)
            {
                msg = "Complete Data";
                if (App.Lang == 0)
                    msg = "أكمل البيانات";
                MessageBox.Show(msg);
                flag = false;
            }
            else if (!NumbersValid())
            {
                msg = "Complete Data";
                if (App.Lang == 0)
                    msg = "أكمل البيانات";
                MessageBox.Show(msg);
                flag = false;
            }

            return flag;
        }
        /// <summary>
        /// Reference is optional but must be an integer. Disc and Stax are optional decimals, and
        /// Rate is required. Each line needs both lookup Tags and numeric price, number, nights and
        /// total. Column 7 is not checked.
        /// </summary>
        private bool NumbersValid()
        {
            int r;
            decimal d;
            if (Reference.Text != "" && !int.TryParse(Reference.Text, out r))
                return false;
            if (Disc.Text != "" && !decimal.TryParse(Disc.Text, out d))
                return false;
            if (Stax.Text != "" && !decimal.TryParse(Stax.Text, out d))
                return false;
            if (!decimal.TryParse(Rate.Text, out d))
                return false;
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                if (Grid1.Rows[i].Cells[1].Tag == null || Grid1.Rows[i].Cells[2].Tag == null)
                    return false;
                for (int c = 3; c <= 6; c++)
                    if (!decimal.TryParse(Convert.ToString(Grid1.Rows[i].Cells[c].Value), out d))
                        return false;
            }
            return true;
        }
        /// <summary>
        /// Parses in the current culture and writes in invariant form, so SQL always receives a
        /// period decimal point. For example, in a comma-decimal culture "1,5" becomes "1.5". Text
        /// that does not parse throws.
        /// </summary>
        private static string Num(string text)
        {
            return decimal.Parse(text).ToString(CultureInfo.InvariantCulture);
        }
        // **************** Save Method ****************
        private void SaveRec()
        {
            List<string> allSql = new List<string>();

            // Check Balance
            string tempRef = "";
            // A new invoice takes one more than the highest ref for this Id, for example 41
            // becomes 42, or 1 when none exist.
            if (Reference.Text == "")
            {
                tempRef = DataAccess.ExecVal("select max(ref) from tinv where id=" + Id, App.TransName);
                if (tempRef == "")
                    Reference.Text = "1";
                else
                    Reference.Text = (int.Parse(tempRef) + 1).ToString();
            }
            else
            {
                // For an existing ref, the old amount is first taken off the old payee's balance.
                // The new amount is added later, so changing the customer moves the balance
                // correctly.
                List<List<string>> oldRec = DataAccess.ExecQuary("select amount,payee from tinv  where id=" + Id + " and ref=" + Num(Reference.Text), App.TransName);
                if (oldRec.Count > 1 && oldRec[1][0] != "" && oldRec[1][0] != "0")
                    allSql.Add(Item.GetUpdateBal(oldRec[1][1], oldRec[1][0], "-"));
            }

            // Empty fields become "0" so that Num can parse them below.
            if (Disc.Text == "")
                Disc.Text = "0";
            if (Stax.Text == "")
                Stax.Text = "0";

            // Recomputes the line totals, Total and Amount so the stored values match the grid.
            // ChkFlag must be 0 here.
            Calc();

            string refNo = Num(Reference.Text);

            // New and edited invoices both go through delete-then-insert, replacing the header and
            // every line.
            allSql.Add("delete from tinv where id=" + Id + " and ref=" + refNo);
            allSql.Add("delete from tinvd where id=" + Id + " and ref=" + refNo);

            // Text fields double their single quotes. The header date is reparsed from Edate.Text,
            // while the lines use Edate.Value.
            allSql.Add("insert into tinv(fileno,id,ref,[date],payee,branch,sales,comment,total,discv,staxv,amount,curr,rate) values('"
                + Cfile.Text.Replace("'", "''") + "',"
                + Id + ","
                + refNo + ",'"
                + DateTime.Parse(Edate.Text).ToString(App.DateFormat) + "',"
                + Pcode.Tag.ToString() + ","
                + DataBase.GetComboSelection(cbranch) + ","
                + DataBase.GetComboSelection(csales) + ",'"
                + Comment.Text.Replace("'", "''") + "',"
                + Num(Total.Text) + ","
                + Num(Disc.Text) + ","
                + Num(Stax.Text) + ","
                + Num(Amount.Text) + ","
                + DataBase.GetComboSelection(Curr) + ","
                + Num(Rate.Text) + ")");

            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                allSql.Add("insert into tinvd(id,ref,payee,branch,[date],service,sid,price,qty,nights,total,fileno) values("
                + Id + ","
                + refNo + ","
                + Pcode.Tag.ToString() + ","
                + DataBase.GetComboSelection(cbranch) + ",'"
                + Edate.Value.ToString(App.DateFormat) + "',"
                + Grid1.Rows[i].Cells[1].Tag.ToString() + ","
                + Grid1.Rows[i].Cells[2].Tag.ToString() + ","
                + Num(Grid1.Rows[i].Cells[3].Value.ToString()) + ","
                + Num(Grid1.Rows[i].Cells[4].Value.ToString()) + ","
                + Num(Grid1.Rows[i].Cells[5].Value.ToString()) + ","
                + Num(Grid1.Rows[i].Cells[6].Value.ToString()) + ",'"
                + Convert.ToString(Grid1.Rows[i].Cells[7].Value).Replace("'", "''") + "')");

            // The new amount is added to the current customer's balance last, after the rows it
            // belongs to are written.
            allSql.Add(Item.GetUpdateBal(Pcode.Tag.ToString(), Num(Amount.Text), "+"));

            // Every statement goes to DataAccess.Exec in one list, in the order it was built.
            DataAccess.Exec(allSql, App.TransName);
        }
        // **************** Bill Search ****************
        private void InvSearch_Click(object sender, EventArgs e)
        {
            // The chosen ref is read back from this temporary TextBox after the dialog closes.
            // Empty text leaves the form as it was.
            TextBox temp = new TextBox();
            Searchd sh = new Searchd("tinv", Id, temp);
            sh.ShowDialog();
            if (temp.Text != "")
                GetRec(temp.Text);
        }
        // **************** Bill Delete ****************
        private void Delete_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            int refNo;
            // Does nothing unless Reference holds an integer, so an unsaved or blank invoice is
            // not deleted.
            if (int.TryParse(Reference.Text, out refNo))
            {
                List<string> allSql = new List<string>();

                List<List<string>> oldRec = DataAccess.ExecQuary("select amount,payee from tinv  where id=" + Id + " and ref=" + refNo.ToString(CultureInfo.InvariantCulture), App.TransName);
                // The stored amount is taken off the stored payee's balance before the rows are
                // removed.
                if (oldRec.Count > 1 && oldRec[1][0] != "" && oldRec[1][0] != "0")
                    allSql.Add(Item.GetUpdateBal(oldRec[1][1], oldRec[1][0], "-"));

                allSql.Add("delete from tinv where id=" + Id + " and ref=" + refNo.ToString(CultureInfo.InvariantCulture));
                allSql.Add("delete from tinvd where id=" + Id + " and ref=" + refNo.ToString(CultureInfo.InvariantCulture));

                DataAccess.Exec(allSql, App.TransName);

                Clear();
            }

            Cursor = Cursors.Default;
        }
        private void Cfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal fileRef;
            // Text that is empty or not numeric leaves the grid untouched.
            if (Cfile.Text != "" && decimal.TryParse(Cfile.Text, out fileRef))
            {
                Grid1.Rows.Clear();

                // The grid's lines are replaced by the file's lines from filed. Each row gets its
                // display text by lookup, with the serial and sid kept in Tags as in GetRec.
                List<List<string>> fAll = DataAccess.ExecQuary("select service,sid,price,qty,nights,total from filed where ref=" + fileRef.ToString(CultureInfo.InvariantCulture), App.TransName);
                for (int i = 1; i < fAll.Count; i++)
                {
                    Item p = Item.GetBySerial(fAll[i][0]);
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Cells[0].Value = p.Ref;
                    Grid1.Rows[j].Cells[1].Value = p.Descx;
                    Grid1.Rows[j].Cells[1].Tag = fAll[i][0];
                    Grid1.Rows[j].Cells[2].Value = DataAccess.ExecVal("select descx from servicesd where serial=" + fAll[i][0] + " and id=" + fAll[i][1], App.DataName);
                    Grid1.Rows[j].Cells[2].Tag = fAll[i][1];
                    Grid1.Rows[j].Cells[3].Value = fAll[i][2];
                    Grid1.Rows[j].Cells[4].Value = fAll[i][3];
                    Grid1.Rows[j].Cells[5].Value = fAll[i][4];
                    Grid1.Rows[j].Cells[6].Value = fAll[i][5];
                    // Each line records the file it came from, and SaveRec writes it as
                    // tinvd.fileno.
                    Grid1.Rows[j].Cells[7].Value = Cfile.Text;
                }

                // The file's stored totals are recomputed here, unless ChkFlag is set.
                Calc();
            }
        }
        private void Psearch_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            
            string t = "5";
            keybro sm = new keybro(t, "enterprise");
            sm.ShowDialog();
            // The first entry in App.Choices is taken. Assigning its Ref to Pcode runs the same
            // customer lookup as typing the code.
            if (App.Choices.Count > 0)
                Pcode.Text = App.Choices[0].Ref;
            
            Cursor = Cursors.Default;
        }
    }
}
