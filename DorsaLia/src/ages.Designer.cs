using System;
using System.Globalization;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing.Printing;
using Microsoft.Win32;
using System.Management;
namespace DorsaLia
{
	partial class ages
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Cap = new System.Windows.Forms.Panel();
			this.Head = new System.Windows.Forms.Label();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Capx = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.Cmonth = new System.Windows.Forms.ComboBox();
			this.Excell = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.Print = new System.Windows.Forms.Button();
			this.Ctype = new System.Windows.Forms.ComboBox();
			this.Go = new System.Windows.Forms.Button();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.Pdescription = new System.Windows.Forms.TextBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Tx = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.Fx = new System.Windows.Forms.TextBox();
			this.csales = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.Grid1 = new System.Windows.Forms.DataGridView();
			this.Sdate = new System.Windows.Forms.DateTimePicker();
			this.button5 = new System.Windows.Forms.Button();
			this.Edate = new System.Windows.Forms.DateTimePicker();
			this.Search = new System.Windows.Forms.Button();
			this.Pcode = new System.Windows.Forms.TextBox();
			this.grid2 = new System.Windows.Forms.DataGridView();
			this.Cap.SuspendLayout();
			this.Capx.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
			this.SuspendLayout();
			// 
			// Cap
			//
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(767, 700);
			this.Cap.TabIndex = 0;
			// 
			// Head
			//
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(271, 4);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(145, 16);
			this.Head.TabIndex = 362;
			this.Head.Tag = "أعمار ديون";
			this.Head.Text = "Dues Aging";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cls
			//
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(739, 3);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(24, 19);
			this.Cls.TabIndex = 361;
			this.Cls.TabStop = true;
			this.Cls.Text = "X";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Capx
			//
			this.Capx.BackColor = Color.DarkGray;
			this.Capx.Controls.Add(this.label7);
			this.Capx.Controls.Add(this.Cmonth);
			this.Capx.Controls.Add(this.Excell);
			this.Capx.Controls.Add(this.label6);
			this.Capx.Controls.Add(this.Print);
			this.Capx.Controls.Add(this.Ctype);
			this.Capx.Controls.Add(this.Go);
			this.Capx.Controls.Add(this.checkBox3);
			this.Capx.Controls.Add(this.checkBox2);
			this.Capx.Controls.Add(this.Pdescription);
			this.Capx.Controls.Add(this.checkBox1);
			this.Capx.Controls.Add(this.label3);
			this.Capx.Controls.Add(this.Tx);
			this.Capx.Controls.Add(this.label2);
			this.Capx.Controls.Add(this.Fx);
			this.Capx.Controls.Add(this.csales);
			this.Capx.Controls.Add(this.label20);
			this.Capx.Controls.Add(this.label5);
			this.Capx.Controls.Add(this.label4);
			this.Capx.Controls.Add(this.label1);
			this.Capx.Controls.Add(this.Grid1);
			this.Capx.Controls.Add(this.Sdate);
			this.Capx.Controls.Add(this.button5);
			this.Capx.Controls.Add(this.Edate);
			this.Capx.Controls.Add(this.Search);
			this.Capx.Controls.Add(this.Pcode);
			this.Capx.Location = new System.Drawing.Point(36, 28);
			this.Capx.Name = "Capx";
			this.Capx.Size = new System.Drawing.Size(696, 642);
			this.Capx.TabIndex = 3;
			// 
			// label7
			//
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.ForeColor = System.Drawing.Color.White;
			this.label7.Location = new System.Drawing.Point(20, 127);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(73, 16);
			this.label7.TabIndex = 463;
			this.label7.Tag = "الشهر";
			this.label7.Text = "Month";
			// 
			// Cmonth
			//
			this.Cmonth.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Cmonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Cmonth.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cmonth.FormattingEnabled = true;
			this.Cmonth.Location = new System.Drawing.Point(99, 124);
			this.Cmonth.Name = "Cmonth";
			this.Cmonth.Size = new System.Drawing.Size(118, 24);
			this.Cmonth.TabIndex = 462;
			// 
			// Excell
			//
			this.Excell.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Excell.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Excell.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Excell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Excell.ForeColor = System.Drawing.Color.Black;
			this.Excell.Location = new System.Drawing.Point(600, 97);
			this.Excell.Name = "Excell";
			this.Excell.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Excell.Size = new System.Drawing.Size(83, 46);
			this.Excell.TabIndex = 454;
			this.Excell.Tag = "إكسيل";
			this.Excell.Text = "Excel";
			this.Excell.UseVisualStyleBackColor = false;
			this.Excell.Click += new System.EventHandler(this.Excell_Click);
			// 
			// label6
			//
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(19, 98);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(73, 16);
			this.label6.TabIndex = 461;
			this.label6.Tag = "النوع";
			this.label6.Text = "Type";
			// 
			// Print
			//
			this.Print.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Print.ForeColor = System.Drawing.Color.Black;
			this.Print.Location = new System.Drawing.Point(515, 97);
			this.Print.Name = "Print";
			this.Print.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Print.Size = new System.Drawing.Size(83, 46);
			this.Print.TabIndex = 452;
			this.Print.Tag = "طباعة";
			this.Print.Text = "Print";
			this.Print.UseVisualStyleBackColor = false;
			this.Print.Click += new System.EventHandler(this.Print_Click);
			// 
			// Ctype
			//
			this.Ctype.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ctype.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ctype.FormattingEnabled = true;
			this.Ctype.Location = new System.Drawing.Point(99, 95);
			this.Ctype.Name = "Ctype";
			this.Ctype.Size = new System.Drawing.Size(118, 24);
			this.Ctype.TabIndex = 460;
			// 
			// Go
			//
			this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Go.ForeColor = System.Drawing.Color.Black;
			this.Go.Location = new System.Drawing.Point(430, 97);
			this.Go.Name = "Go";
			this.Go.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Go.Size = new System.Drawing.Size(83, 46);
			this.Go.TabIndex = 451;
			this.Go.Tag = "موافق";
			this.Go.Text = "Go";
			this.Go.UseVisualStyleBackColor = false;
			this.Go.Click += new System.EventHandler(this.Go_Click);
			// 
			// checkBox3
			//
			this.checkBox3.Checked = true;
			this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox3.Location = new System.Drawing.Point(198, 72);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(77, 24);
			this.checkBox3.TabIndex = 459;
			this.checkBox3.Tag = "عملة";
			this.checkBox3.Text = "Currency";
			this.checkBox3.UseVisualStyleBackColor = true;
			// 
			// checkBox2
			//
			this.checkBox2.Checked = true;
			this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox2.Location = new System.Drawing.Point(120, 72);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(72, 24);
			this.checkBox2.TabIndex = 458;
			this.checkBox2.Tag = "نقدي";
			this.checkBox2.Text = "Cash";
			this.checkBox2.UseVisualStyleBackColor = true;
			// 
			// Pdescription
			//
			this.Pdescription.Location = new System.Drawing.Point(275, 10);
			this.Pdescription.Name = "Pdescription";
			this.Pdescription.Size = new System.Drawing.Size(259, 20);
			this.Pdescription.TabIndex = 448;
			// 
			// checkBox1
			//
			this.checkBox1.Checked = true;
			this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox1.Location = new System.Drawing.Point(23, 71);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(79, 24);
			this.checkBox1.TabIndex = 457;
			this.checkBox1.Tag = "المشتريات";
			this.checkBox1.Text = "Purchases";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// label3
			//
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(365, 65);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(46, 13);
			this.label3.TabIndex = 455;
			this.label3.Tag = "إلي";
			this.label3.Text = "To";
			// 
			// Tx
			//
			this.Tx.Location = new System.Drawing.Point(422, 62);
			this.Tx.Name = "Tx";
			this.Tx.Size = new System.Drawing.Size(51, 20);
			this.Tx.TabIndex = 456;
			// 
			// label2
			//
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(365, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(46, 13);
			this.label2.TabIndex = 453;
			this.label2.Tag = "من";
			this.label2.Text = "From";
			// 
			// Fx
			//
			this.Fx.Location = new System.Drawing.Point(422, 39);
			this.Fx.Name = "Fx";
			this.Fx.Size = new System.Drawing.Size(51, 20);
			this.Fx.TabIndex = 454;
			// 
			// csales
			//
			this.csales.BackColor = System.Drawing.Color.LightSteelBlue;
			this.csales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.csales.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.csales.FormattingEnabled = true;
			this.csales.Location = new System.Drawing.Point(99, 40);
			this.csales.Name = "csales";
			this.csales.Size = new System.Drawing.Size(181, 24);
			this.csales.TabIndex = 451;
			// 
			// label20
			//
			this.label20.BackColor = System.Drawing.Color.Transparent;
			this.label20.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label20.ForeColor = System.Drawing.Color.White;
			this.label20.Location = new System.Drawing.Point(18, 43);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(73, 16);
			this.label20.TabIndex = 452;
			this.label20.Tag = "المندوب";
			this.label20.Text = "Sales";
			// 
			// label5
			//
			this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(510, 62);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(44, 18);
			this.label5.TabIndex = 446;
			this.label5.Tag = "إلي";
			this.label5.Text = "To";
			// 
			// label4
			//
			this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(508, 39);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(44, 17);
			this.label4.TabIndex = 445;
			this.label4.Tag = "من";
			this.label4.Text = "From";
			// 
			// label1
			//
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(18, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 13);
			this.label1.TabIndex = 442;
			this.label1.Tag = "العميل";
			this.label1.Text = "Customer";
			// 
			// Grid1
			//
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
			this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(28, 45, 60);
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.FormatProvider = (new System.Globalization.CultureInfo("ar-EG"));
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.Grid1.ColumnHeadersHeight = 45;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.FormatProvider = (new System.Globalization.CultureInfo("ar-EG"));
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
			this.Grid1.EnableHeadersVisualStyles = false;
			this.Grid1.Location = new System.Drawing.Point(8, 151);
			this.Grid1.MultiSelect = false;
			this.Grid1.Name = "Grid1";
			this.Grid1.ReadOnly = true;
			this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.SlateGray;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.FormatProvider = (new System.Globalization.CultureInfo("ar-EG"));
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.Grid1.RowTemplate.Height = 40;
			this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid1.Size = new System.Drawing.Size(682, 485);
			this.Grid1.TabIndex = 440;
			this.Grid1.Tag = "";
			this.Grid1.Text = "dataGridView1";
			// 
			// Sdate
			//
			this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.Sdate.Location = new System.Drawing.Point(560, 37);
			this.Sdate.Name = "Sdate";
			this.Sdate.Size = new System.Drawing.Size(104, 20);
			this.Sdate.TabIndex = 443;
			// 
			// button5
			//
			this.button5.BackColor = System.Drawing.Color.MidnightBlue;
			this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button5.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button5.ForeColor = System.Drawing.Color.White;
			this.button5.Location = new System.Drawing.Point(169, 10);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(28, 22);
			this.button5.TabIndex = 450;
			this.button5.Tag = "";
			this.button5.UseVisualStyleBackColor = false;
			// 
			// Edate
			//
			this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.Edate.Location = new System.Drawing.Point(560, 62);
			this.Edate.Name = "Edate";
			this.Edate.Size = new System.Drawing.Size(104, 20);
			this.Edate.TabIndex = 444;
			// 
			// Search
			//
			this.Search.BackColor = System.Drawing.Color.DimGray;
			this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Search.ForeColor = System.Drawing.Color.White;
			this.Search.Location = new System.Drawing.Point(201, 8);
			this.Search.Name = "Search";
			this.Search.Size = new System.Drawing.Size(68, 25);
			this.Search.TabIndex = 449;
			this.Search.Tag = "بحث";
			this.Search.Text = "Search";
			this.Search.UseVisualStyleBackColor = false;
			this.Search.Click += new System.EventHandler(this.Search_Click);
			// 
			// Pcode
			//
			this.Pcode.Location = new System.Drawing.Point(99, 11);
			this.Pcode.Name = "Pcode";
			this.Pcode.Size = new System.Drawing.Size(64, 20);
			this.Pcode.TabIndex = 447;
			this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
			// 
			// grid2
			//
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
			this.grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			this.grid2.BackgroundColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(28, 45, 60);
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.FormatProvider = (new System.Globalization.CultureInfo("ar-EG"));
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.grid2.ColumnHeadersHeight = 45;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle7.FormatProvider = (new System.Globalization.CultureInfo("ar-EG"));
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grid2.DefaultCellStyle = dataGridViewCellStyle7;
			this.grid2.EnableHeadersVisualStyles = false;
			this.grid2.Location = new System.Drawing.Point(401, 179);
			this.grid2.MultiSelect = false;
			this.grid2.Name = "grid2";
			this.grid2.ReadOnly = true;
			this.grid2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.SlateGray;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Courier New", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle8.FormatProvider = (new System.Globalization.CultureInfo("ar-EG"));
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
			this.grid2.RowTemplate.Height = 40;
			this.grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grid2.Size = new System.Drawing.Size(326, 249);
			this.grid2.TabIndex = 453;
			this.grid2.Tag = "";
			this.grid2.Text = "dataGridView1";
			this.grid2.Visible = false;
			// 
			// ages
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(28, 45, 60);
			this.ClientSize = new System.Drawing.Size(767, 700);
			this.Controls.Add(this.grid2);
			this.Controls.Add(this.Capx);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "ages";
			this.Text = "ages";
			this.Cap.ResumeLayout(false);
			this.Capx.ResumeLayout(false);
			this.Capx.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
			this.ResumeLayout(false);
		}
		
		public Label Head;
		
		public ComboBox Cmonth;
		
		private Label label6;
		
		private Label label7;
		
		public ComboBox Ctype;
		
		private CheckBox checkBox2;
		
		private CheckBox checkBox1;
		
		private CheckBox checkBox3;
		public ComboBox csales;
		
		private Label label20;
		
		private Label label3;
		
		private TextBox Tx;
		
		private Label label2;
		
		private TextBox Fx;
		
		private Panel Cap;
		
		private Panel Capx;
		
		private LinkLabel Cls;
		
		private DataGridView grid2;
		
		private DataGridView Grid1;
		
		private Label label1;
		
		private Label label5;
		
		private Label label4;
		
		private Button button5;
		
		private Button Search;
		
		private TextBox Pdescription;
		
		private TextBox Pcode;
		
		public DateTimePicker Edate;
		
		public DateTimePicker Sdate;
		
		private Button Print;
		
		private Button Go;
		
		private Button Excell;
	}
}
