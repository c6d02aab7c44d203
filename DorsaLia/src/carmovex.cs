/*
 * Provides a borderless form for entering one car trip record: header fields such as date, the
 * Ccar, Cway and Cperson combos, hotel, flight, time, comment and total, plus a grid of per-client
 * lines with file number, client, price, quantity and line total. The constructor fills the combos
 * and builds the grid columns, then attaches the grid's double-click and end-edit handlers.
 * Editing a cell recomputes line totals and the overall Amount through Calc. Save writes the
 * header to caroper and the lines to caroperd, keyed by Id and the reference. Search reloads a
 * record through GetRec, and Delete removes it.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DorsaLia
{
	/// <summary>
	/// Summary description for carmovex.
	/// </summary>
	public class carmovex : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox Cway;
		private System.Windows.Forms.DateTimePicker Edate;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button Search;
		private System.Windows.Forms.Button New;
		private System.Windows.Forms.Button Delete;
		private System.Windows.Forms.Button Print;
		private System.Windows.Forms.Button Save;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel Cap;
		/// <summary>
		/// Public, unlike the other controls, so code outside the form can reach the caption label.
		/// </summary>
		public System.Windows.Forms.Label Head;
		private System.Windows.Forms.ComboBox Ccar;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox Reference;
		private System.Windows.Forms.Panel AssetDets;
		private System.Windows.Forms.DataGridView grid1;
		private System.Windows.Forms.Panel Capx;
		private System.Windows.Forms.ComboBox Cperson;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox Flight;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox Time;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox Guid;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox Assistant;
		private System.Windows.Forms.TextBox Hotel;
		private System.Windows.Forms.TextBox Comment;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label Amount;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button button9;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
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
			this.label5 = new System.Windows.Forms.Label();
			this.Cway = new System.Windows.Forms.ComboBox();
			this.Edate = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.label2 = new System.Windows.Forms.Label();
			this.Search = new System.Windows.Forms.Button();
			this.New = new System.Windows.Forms.Button();
			this.Delete = new System.Windows.Forms.Button();
			this.Print = new System.Windows.Forms.Button();
			this.Save = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.Cap = new System.Windows.Forms.Panel();
			this.Head = new System.Windows.Forms.Label();
			this.Ccar = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Reference = new System.Windows.Forms.TextBox();
			this.AssetDets = new System.Windows.Forms.Panel();
			this.grid1 = new System.Windows.Forms.DataGridView();
			this.Capx = new System.Windows.Forms.Panel();
			this.button9 = new System.Windows.Forms.Button();
			this.Amount = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.Comment = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.Hotel = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.Cperson = new System.Windows.Forms.ComboBox();
			this.Flight = new System.Windows.Forms.TextBox();
			this.Time = new System.Windows.Forms.TextBox();
			this.Guid = new System.Windows.Forms.TextBox();
			this.Assistant = new System.Windows.Forms.TextBox();
			this.Cap.SuspendLayout();
			this.AssetDets.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
			this.Capx.SuspendLayout();
			this.SuspendLayout();
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.ForeColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(7, 11);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(74, 17);
			this.label5.TabIndex = 563;
			this.label5.Tag = "الملفات";
			this.label5.Text = "Files";
			// 
			// Cway
			// 
			this.Cway.FormattingEnabled = true;
			this.Cway.Location = new System.Drawing.Point(139, 100);
			this.Cway.Name = "Cway";
			this.Cway.Size = new System.Drawing.Size(169, 21);
			this.Cway.TabIndex = 601;
			// 
			// Edate
			// 
			this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.Edate.Location = new System.Drawing.Point(424, 46);
			this.Edate.Name = "Edate";
			this.Edate.Size = new System.Drawing.Size(99, 20);
			this.Edate.TabIndex = 599;
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(13, 71);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 600;
			this.label1.Tag = "المشوار";
			this.label1.Text = "Trip";
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(597, 1);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(23, 21);
			this.Cls.TabIndex = 281;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(313, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(81, 16);
			this.label2.TabIndex = 598;
			this.label2.Tag = "تاريخ";
			this.label2.Text = "Date";
			// 
			// Search
			// 
			this.Search.BackColor = System.Drawing.Color.SlateGray;
			this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Search.ForeColor = System.Drawing.Color.White;
			this.Search.Location = new System.Drawing.Point(407, 463);
			this.Search.Name = "Search";
			this.Search.Size = new System.Drawing.Size(83, 46);
			this.Search.TabIndex = 596;
			this.Search.Tag = "بحث";
			this.Search.Text = "Search";
			this.Search.UseVisualStyleBackColor = false;
			this.Search.Click += new System.EventHandler(this.Search_Click);
			// 
			// New
			// 
			this.New.BackColor = System.Drawing.Color.SlateGray;
			this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.New.ForeColor = System.Drawing.Color.White;
			this.New.Location = new System.Drawing.Point(147, 463);
			this.New.Name = "New";
			this.New.Size = new System.Drawing.Size(83, 46);
			this.New.TabIndex = 594;
			this.New.Tag = "جديد";
			this.New.Text = "New";
			this.New.UseVisualStyleBackColor = false;
			this.New.Click += new System.EventHandler(this.New_Click);
			// 
			// Delete
			// 
			this.Delete.BackColor = System.Drawing.Color.SlateGray;
			this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Delete.ForeColor = System.Drawing.Color.White;
			this.Delete.Location = new System.Drawing.Point(493, 463);
			this.Delete.Name = "Delete";
			this.Delete.Size = new System.Drawing.Size(83, 46);
			this.Delete.TabIndex = 595;
			this.Delete.Tag = "حذف";
			this.Delete.Text = "Delete";
			this.Delete.UseVisualStyleBackColor = false;
			this.Delete.Click += new System.EventHandler(this.Delete_Click);
			// 
			// Print
			// 
			this.Print.BackColor = System.Drawing.Color.SlateGray;
			this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Print.ForeColor = System.Drawing.Color.White;
			this.Print.Location = new System.Drawing.Point(321, 463);
			this.Print.Name = "Print";
			this.Print.Size = new System.Drawing.Size(83, 46);
			this.Print.TabIndex = 593;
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
			this.Save.Location = new System.Drawing.Point(234, 463);
			this.Save.Name = "Save";
			this.Save.Size = new System.Drawing.Size(83, 46);
			this.Save.TabIndex = 592;
			this.Save.Tag = "حغظ";
			this.Save.Text = "Save";
			this.Save.UseVisualStyleBackColor = false;
			this.Save.Click += new System.EventHandler(this.Save_Click);
			// 
			// label4
			// 
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(13, 17);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 16);
			this.label4.TabIndex = 588;
			this.label4.Tag = "رقم";
			this.label4.Text = "Reference";
			// 
			// Cap
			// 
			this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(625, 550);
			this.Cap.TabIndex = 583;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(253, 1);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(127, 22);
			this.Head.TabIndex = 284;
			this.Head.Tag = "حركة سيارة";
			this.Head.Text = "Car Move";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Ccar
			// 
			this.Ccar.FormattingEnabled = true;
			this.Ccar.Location = new System.Drawing.Point(139, 73);
			this.Ccar.Name = "Ccar";
			this.Ccar.Size = new System.Drawing.Size(169, 21);
			this.Ccar.TabIndex = 591;
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(13, 44);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 16);
			this.label3.TabIndex = 590;
			this.label3.Tag = "السيارة";
			this.label3.Text = "Car";
			// 
			// Reference
			// 
			this.Reference.Location = new System.Drawing.Point(139, 47);
			this.Reference.Name = "Reference";
			this.Reference.Size = new System.Drawing.Size(93, 20);
			this.Reference.TabIndex = 589;
			// 
			// AssetDets
			// 
			this.AssetDets.BackColor = System.Drawing.Color.DarkGray;
			this.AssetDets.Controls.Add(this.label5);
			this.AssetDets.Controls.Add(this.grid1);
			this.AssetDets.Location = new System.Drawing.Point(39, 204);
			this.AssetDets.Name = "AssetDets";
			this.AssetDets.Size = new System.Drawing.Size(546, 220);
			this.AssetDets.TabIndex = 587;
			// 
			// grid1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
			this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.grid1.ColumnHeadersHeight = 45;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
			this.grid1.EnableHeadersVisualStyles = false;
			this.grid1.Location = new System.Drawing.Point(10, 31);
			this.grid1.MultiSelect = false;
			this.grid1.Name = "grid1";
			this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.grid1.RowTemplate.Height = 40;
			this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.grid1.Size = new System.Drawing.Size(526, 179);
			this.grid1.TabIndex = 439;
			this.grid1.Tag = "";
			this.grid1.Text = "dataGridView1";
			// 
			// Capx
			// 
			this.Capx.Controls.Add(this.button9);
			this.Capx.Controls.Add(this.Amount);
			this.Capx.Controls.Add(this.label13);
			this.Capx.Controls.Add(this.Comment);
			this.Capx.Controls.Add(this.label12);
			this.Capx.Controls.Add(this.Hotel);
			this.Capx.Controls.Add(this.label11);
			this.Capx.Controls.Add(this.label9);
			this.Capx.Controls.Add(this.label3);
			this.Capx.Controls.Add(this.label4);
			this.Capx.Controls.Add(this.label10);
			this.Capx.Controls.Add(this.label2);
			this.Capx.Controls.Add(this.label1);
			this.Capx.Controls.Add(this.label6);
			this.Capx.Controls.Add(this.label8);
			this.Capx.Controls.Add(this.label7);
			this.Capx.Location = new System.Drawing.Point(30, 30);
			this.Capx.Name = "Capx";
			this.Capx.Size = new System.Drawing.Size(564, 491);
			this.Capx.TabIndex = 586;
			// 
			// button9
			// 
			this.button9.Location = new System.Drawing.Point(279, 94);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(31, 26);
			this.button9.TabIndex = 619;
			this.button9.Text = "+";
			this.button9.UseVisualStyleBackColor = true;
			this.button9.Click += new System.EventHandler(this.button9_Click);
			// 
			// Amount
			// 
			this.Amount.BackColor = System.Drawing.Color.White;
			this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Amount.ForeColor = System.Drawing.Color.Black;
			this.Amount.Location = new System.Drawing.Point(452, 401);
			this.Amount.Name = "Amount";
			this.Amount.Size = new System.Drawing.Size(93, 21);
			this.Amount.TabIndex = 618;
			this.Amount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.ForeColor = System.Drawing.Color.White;
			this.label13.Location = new System.Drawing.Point(352, 403);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(94, 16);
			this.label13.TabIndex = 617;
			this.label13.Tag = "إجمالي";
			this.label13.Text = "Total";
			// 
			// Comment
			// 
			this.Comment.Location = new System.Drawing.Point(109, 149);
			this.Comment.Name = "Comment";
			this.Comment.Size = new System.Drawing.Size(437, 20);
			this.Comment.TabIndex = 616;
			// 
			// label12
			// 
			this.label12.ForeColor = System.Drawing.Color.White;
			this.label12.Location = new System.Drawing.Point(12, 150);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(96, 16);
			this.label12.TabIndex = 615;
			this.label12.Tag = "ملاحظات";
			this.label12.Text = "Comment";
			// 
			// Hotel
			// 
			this.Hotel.Location = new System.Drawing.Point(109, 123);
			this.Hotel.Name = "Hotel";
			this.Hotel.Size = new System.Drawing.Size(169, 20);
			this.Hotel.TabIndex = 614;
			// 
			// label11
			// 
			this.label11.ForeColor = System.Drawing.Color.White;
			this.label11.Location = new System.Drawing.Point(313, 123);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(81, 16);
			this.label11.TabIndex = 612;
			this.label11.Tag = "المساعد";
			this.label11.Text = "Assistance";
			// 
			// label9
			// 
			this.label9.ForeColor = System.Drawing.Color.White;
			this.label9.Location = new System.Drawing.Point(313, 97);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(81, 16);
			this.label9.TabIndex = 608;
			this.label9.Tag = "المرشد";
			this.label9.Text = "Guide";
			// 
			// label10
			// 
			this.label10.ForeColor = System.Drawing.Color.White;
			this.label10.Location = new System.Drawing.Point(13, 126);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(96, 16);
			this.label10.TabIndex = 610;
			this.label10.Tag = "القندق";
			this.label10.Text = "Hotel";
			// 
			// label6
			// 
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(13, 98);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(96, 16);
			this.label6.TabIndex = 602;
			this.label6.Tag = "السائق";
			this.label6.Text = "Driver";
			// 
			// label8
			// 
			this.label8.ForeColor = System.Drawing.Color.White;
			this.label8.Location = new System.Drawing.Point(313, 71);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(81, 16);
			this.label8.TabIndex = 606;
			this.label8.Tag = "الوقت";
			this.label8.Text = "Time";
			// 
			// label7
			// 
			this.label7.ForeColor = System.Drawing.Color.White;
			this.label7.Location = new System.Drawing.Point(313, 45);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(81, 16);
			this.label7.TabIndex = 604;
			this.label7.Tag = "الرحلة";
			this.label7.Text = "Flight";
			// 
			// Cperson
			// 
			this.Cperson.FormattingEnabled = true;
			this.Cperson.Location = new System.Drawing.Point(139, 127);
			this.Cperson.Name = "Cperson";
			this.Cperson.Size = new System.Drawing.Size(169, 21);
			this.Cperson.TabIndex = 603;
			// 
			// Flight
			// 
			this.Flight.Location = new System.Drawing.Point(424, 72);
			this.Flight.Name = "Flight";
			this.Flight.Size = new System.Drawing.Size(152, 20);
			this.Flight.TabIndex = 605;
			// 
			// Time
			// 
			this.Time.Location = new System.Drawing.Point(424, 98);
			this.Time.Name = "Time";
			this.Time.Size = new System.Drawing.Size(152, 20);
			this.Time.TabIndex = 607;
			// 
			// Guid
			// 
			this.Guid.Location = new System.Drawing.Point(424, 124);
			this.Guid.Name = "Guid";
			this.Guid.Size = new System.Drawing.Size(152, 20);
			this.Guid.TabIndex = 609;
			// 
			// Assistant
			// 
			this.Assistant.Location = new System.Drawing.Point(424, 150);
			this.Assistant.Name = "Assistant";
			this.Assistant.Size = new System.Drawing.Size(152, 20);
			this.Assistant.TabIndex = 613;
			// 
			// carmovex
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
			this.ClientSize = new System.Drawing.Size(625, 550);
			this.Controls.Add(this.Assistant);
			this.Controls.Add(this.Guid);
			this.Controls.Add(this.Time);
			this.Controls.Add(this.Flight);
			this.Controls.Add(this.Cperson);
			this.Controls.Add(this.Cway);
			this.Controls.Add(this.Edate);
			this.Controls.Add(this.Search);
			this.Controls.Add(this.New);
			this.Controls.Add(this.Delete);
			this.Controls.Add(this.Print);
			this.Controls.Add(this.Save);
			this.Controls.Add(this.Ccar);
			this.Controls.Add(this.Reference);
			this.Controls.Add(this.AssetDets);
			this.Controls.Add(this.Capx);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "carmovex";
			this.Text = "carmovex";
			this.Cap.ResumeLayout(false);
			this.AssetDets.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
			this.Capx.ResumeLayout(false);
			this.Capx.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Concatenated unquoted into every query, so it must stay numeric.
		/// </summary>
		public string Id="0";

		/// <summary>
		/// Order matters here: the combos must be filled and the grid columns built before the user
		/// can edit, since every grid method indexes cells 0 to 4.
		/// </summary>
		public carmovex()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Right-to-left layout is applied only for language 0, which is the Arabic text branch
			// used throughout.
			if (App.Lang == 0) App.Rtl(this);
			App.LoadTheme(this);

			DataBase.FillType(Ccar,"3");
			DataBase.FillType(Cperson,"13");
			List< List<string> > ss=DataAccess.ExecQuary("select serial,descx from way",App.DataName);
			// Starts at 1, so the first row of the query result is never used as data. GetRec
			// follows the same rule with ss.Count>1 and ss[1].
			for (int i=1;i<ss.Count;i++)
			{
				Item it=new Item(ss[i][0],ss[i][0],ss[i][1]);
				Cway.Items.Add(it);
			}

			// Builds the five columns that gride, Calc, GetRec and SaveRec address by index 0 to
			// 4.
			ShapGrid();
			grid1.DoubleClick+= new EventHandler(gridclick);
			grid1.CellEndEdit+= new DataGridViewCellEventHandler(gride);
		}
		/// <summary>
		/// Doubles single quotes so text can sit inside a quoted SQL literal, so O'Neil becomes
		/// O''Neil. A null input becomes an empty string.
		/// </summary>
		private static string Q(string s)
		{
			return s==null ? "" : s.Replace("'","''");
		}
		/// <summary>
		/// Turns a cell value into a SQL number. Null or unparsable input becomes "0". The
		/// invariant culture always writes a dot as the decimal mark, so 2.5 is emitted as "2.5"
		/// whatever the user's locale.
		/// </summary>
		private static string N(object v)
		{
			double d;
			if (v==null || !Double.TryParse(v.ToString(),out d)) d=0;
			return d.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
		/// <summary>
		/// Runs after each committed cell edit. The payee is read from the transaction database,
		/// but the client name comes from the data database by enterprise serial. Calc then
		/// refreshes every total, so editing price or quantity also updates the line and grand
		/// totals.
		/// </summary>
		public void gride(object sender, DataGridViewCellEventArgs e)
		{
			// Only an edit to the file column looks up the client. If no payee is found for that
			// file, the client cell keeps its old tag and name.
			if (e.ColumnIndex==0)
			{
				if (grid1.CurrentCell.Value!=null)
				{
					// The empty-string test below is how a file number with no match is detected.
					string st=DataAccess.ExecVal("select payee from file where fileno='"+Q(grid1.CurrentCell.Value.ToString())+"'",App.TransName);
					if (st!="") 
					{
						grid1.CurrentRow.Cells[1].Tag=st;
						grid1.CurrentRow.Cells[1].Value=DataAccess.ExecVal("select descx from enterprise where serial="+st,App.DataName);
					}
				}
			}
			Calc();
		}
		/// <summary>
		/// Recomputes each line total as price times quantity into column 4 and writes their sum to
		/// Amount, which SaveRec later stores.
		/// </summary>
		private void Calc()
		{
			double xx=0;
			// Stops one row short so the grid's trailing new-entry row is not counted.
			for (int i=0;i<grid1.Rows.Count-1;i++)
			{
				double tt=0;
				try
				{
				// An empty or non-numeric price or quantity throws, which leaves tt at 0 and that
				// row's total cell untouched. For example, price 12.5 and quantity 4 give a line
				// total of 50.
				tt=Double.Parse(grid1.Rows[i].Cells[2].Value.ToString())*
					Double.Parse(grid1.Rows[i].Cells[3].Value.ToString());
				// Column 4 is overwritten on every pass, so a total typed by hand is replaced
				// whenever price and quantity both parse.
				grid1.Rows[i].Cells[4].Value=tt.ToString(App.Format);
				}
				catch {}
				xx+=tt;
			}
			// The grand total is the plain sum of the parsed line totals; for example, lines of 50
			// and 12.5 give 62.5. It uses the default format rather than App.Format.
			Amount.Text=xx.ToString();
			// Fallback so the total never shows blank, since the saved amount is inserted
			// unquoted.
			if (Amount.Text=="") Amount.Text="0";
		
		}
		public void gridclick(object sender, EventArgs e)
		{

			// Each choice made in the browser dialog adds a new row holding the client name and
			// its serial in the tag. File, price and quantity are left empty.
			keybro kb=new keybro("5","enterprise");
			// ShowDialog blocks until the browser closes, and the loop then reads whatever
			// App.Choices holds at that point.
			kb.ShowDialog();
			for(int i=0;i<App.Choices.Count;i++)
			{
				int row=grid1.Rows.Add();
				grid1.Rows[row].Cells[1].Value=App.Choices[i].Descx;
				grid1.Rows[row].Cells[1].Tag=App.Choices[i].Serial;
			}
		}

		/// <summary>
		/// Adds the grid columns with Arabic headers for language 0 and English otherwise. Order
		/// and widths match in both branches, so cell indexes used elsewhere do not depend on
		/// language. A second call would append five more columns.
		/// </summary>
		public void ShapGrid()
		{
			int r;
			if (App.Lang == 0)
			{
				r = grid1.Columns.Add("", "الملف");
				grid1.Columns[r].Width = 80;
				r = grid1.Columns.Add("", "العميل");
				grid1.Columns[r].Width = 180;
				r = grid1.Columns.Add("", "السعر");
				grid1.Columns[r].Width = 60;
				r = grid1.Columns.Add("", "العدد");
				grid1.Columns[r].Width = 60;
				r = grid1.Columns.Add("", "الإجمالي");
				grid1.Columns[r].Width = 80;
			}
			else
			{
				r = grid1.Columns.Add("", "File");
				grid1.Columns[r].Width = 80;
				r = grid1.Columns.Add("", "Client");
				grid1.Columns[r].Width = 180;
				r = grid1.Columns.Add("", "Price");
				grid1.Columns[r].Width = 60;
				r = grid1.Columns.Add("", "Number");
				grid1.Columns[r].Width = 60;
				r = grid1.Columns.Add("", "Total");
				grid1.Columns[r].Width = 80;
			}

		}
		/// <summary>
		/// Resets the header fields and empties the grid. New, GetRec and Delete all start from
		/// this state.
		/// </summary>
		private void Clear()
		{
			Reference.Text="";
			Edate.Value=DateTime.Now;

			// SelectedIndex -1 drops the selection, and the Text assignments below also clear
			// anything typed into the editable combo boxes.
			Ccar.SelectedIndex=-1;
			Cperson.SelectedIndex=-1;
			Cway.SelectedIndex=-1;
			Ccar.Text="";
			Cperson.Text="";
			Cway.Text="";
			Hotel.Text="";
			Guid.Text="";
			Time.Text="";
			Flight.Text="";
			Comment.Text="";
			grid1.Rows.Clear();
			Assistant.Text="";

		}
		/// <summary>
		/// Clears first, so a reference with no header row leaves an empty form with a blank
		/// Reference. The header is read from row 1 of the result, and detail lines are loaded only
		/// when that header exists.
		/// </summary>
		private void GetRec(string rf)
		{
			Clear();
			List< List<string> > ss=DataAccess.ExecQuary("select [date],car,way,driver,hotel,guid,sguid,flyno,[time],comment,amount from caroper where id="+Id+" and ref="+rf,App.TransName);
			if (ss.Count>1)
			{
				Reference.Text=rf;
				// DateTime.Parse throws if the stored date text cannot be parsed in the current
				// culture.
				Edate.Value=DateTime.Parse(ss[1][0]);
				DataBase.SetComboSelection(Ccar,ss[1][1]);
				DataBase.SetComboSelection(Cway,ss[1][2]);
				DataBase.SetComboSelection(Cperson,ss[1][3]);
				Hotel.Text=ss[1][4];
				Guid.Text=ss[1][5];
				Assistant.Text=ss[1][6];
				Flight.Text=ss[1][7];
				Time.Text=ss[1][8];
				Comment.Text=ss[1][9];
				// Amount shows the stored total. Calc is not run here, so it is recomputed only on
				// the next cell edit.
				Amount.Text=ss[1][10];
				ss=DataAccess.ExecQuary("select fileno,payee,price,qty,total,descx from caroperd where id="+Id+" and ref="+rf,App.TransName);
				for (int i=1;i<ss.Count;i++)
				{
					int row=grid1.Rows.Add();
					grid1.Rows[row].Cells[0].Value=	ss[i][0];
					grid1.Rows[row].Cells[1].Tag=ss[i][1];		
					grid1.Rows[row].Cells[1].Value=DataAccess.ExecVal("select descx from enterprise where serial="+ss[i][1],App.DataName);		
					grid1.Rows[row].Cells[2].Value=	ss[i][2];
					grid1.Rows[row].Cells[3].Value=	ss[i][3];
					grid1.Rows[row].Cells[4].Value=	ss[i][4];
					grid1.Rows[row].Cells[1].Value=	ss[i][5];
				}
			}

		}
		/// <summary>
		/// Requires a selected car. Without one, it shows a message in the current language and
		/// writes nothing.
		/// </summary>
		private void SaveRec()
		{
			if (Ccar.SelectedIndex == -1)
			{
				string sm="Car Not Selected";
				if (App.Lang == 0) sm = "يجب تحديد السيارة";
				MessageBox.Show(sm);
			}
			else
			{
				Cursor = Cursors.WaitCursor;
				// An empty reference takes the next number from GetMax, so a new record gets a
				// reference before it is saved.
				if (Reference.Text=="") Reference.Text=DataBase.GetMax("caroper",Id);
				long refNo;
				// A non-numeric reference ends the save with no message, restoring the cursor
				// first.
				if (!long.TryParse(Reference.Text,out refNo))
				{
					Cursor = Cursors.Default;
					return;
				}
				// The reference is normalised through long, so a typed 007 is saved as 7, and the
				// deletes and inserts all use that same value.
				string rf=refNo.ToString();
				List<string> sq=new List<string>();
				// Saving replaces the whole record. Any existing header and detail rows for this
				// reference are deleted and then re-inserted, all in the single batch passed to
				// Exec below.
				sq.Add("delete from caroper where id="+Id+" and ref="+rf);
				sq.Add("delete from caroperd where id="+Id+" and ref="+rf);
				if (Amount.Text=="") Amount.Text="0";
				// GetComboSelection results are inserted unquoted, while the text fields pass
				// through Q and the amount through N.
				sq.Add("insert into caroper(id,ref,[date],car,[way],[driver],hotel,[guid],[sguid],flyno,[time],comment,amount) values("
					+Id+","+rf+",'"
					+Edate.Value.ToString(App.DateFormat)+"',"
					+DataBase.GetComboSelection(Ccar)+","
					+DataBase.GetComboSelection(Cway)+","
					+DataBase.GetComboSelection(Cperson)+",'"
					+Q(Hotel.Text)+"','"+Q(Guid.Text)+"','"+Q(Assistant.Text)+"','"
					+Q(Flight.Text)+"','"+Q(Time.Text)+"','"+Q(Comment.Text)+"',"
					+N(Amount.Text)+")");
				// Skips the last grid row, the new-entry row, the same way Calc does.
				for (int row=0;row<grid1.Rows.Count-1;row++)
				{
					// Missing client tag or file number get defaults so the ToString calls below
					// cannot hit null.
					if (grid1.Rows[row].Cells[1].Tag==null) grid1.Rows[row].Cells[1].Tag="0";
					if (grid1.Rows[row].Cells[0].Value==null) grid1.Rows[row].Cells[0].Value=" ";
					sq.Add("insert into caroperd(id,ref,[date],fileno,payee,price,qty,total,descx) values("
					+Id+","+rf+",'"
					+Edate.Value.ToString(App.DateFormat)+"','"
					+Q(grid1.Rows[row].Cells[0].Value.ToString())+"',"
					+grid1.Rows[row].Cells[1].Tag.ToString()+","
					+N(grid1.Rows[row].Cells[2].Value)+","
					+N(grid1.Rows[row].Cells[3].Value)+","
					+N(grid1.Rows[row].Cells[4].Value)+",'"
					+Q(Convert.ToString(grid1.Rows[row].Cells[1].Value))+"')");
				}
				// Nothing reaches the database before this call, which receives the deletes and
				// inserts together.
				DataAccess.Exec(sq,App.TransName);
				Cursor = Cursors.Default;
			}
		}


		private void New_Click(object sender, EventArgs e)
		{
			Clear();
		}

		private void Save_Click(object sender, EventArgs e)
		{
			SaveRec();
		}

		/// <summary>
		/// The input dialog writes the entered text into tb, which is read after the dialog closes.
		/// </summary>
		private void Search_Click(object sender, EventArgs e)
		{
			TextBox tb=new TextBox();
			input inp=new input(tb);
			inp.ShowDialog();
			long num;
			// Only a numeric reference is looked up; cancelling or typing text does nothing.
			if (tb.Text!="" && long.TryParse(tb.Text,out num))
			GetRec(tb.Text);
		}

		private void Delete_Click(object sender, EventArgs e)
		{
			long refNo;
			// Deletes only a numeric reference, and only after Wind.Assert returns true. Header
			// and detail rows are deleted in two separate calls.
			if (Reference.Text!="" && long.TryParse(Reference.Text,out refNo))
			{
				if (Wind.Assert())
				{
					DataAccess.Exec("delete from caroper where id="+Id+" and ref="+refNo.ToString(),App.TransName);
					DataAccess.Exec("delete from caroperd where id="+Id+" and ref="+refNo.ToString(),App.TransName);
					Clear();
				}
			}
		}

		/// <summary>
		/// Asks for a name and, if one is given, adds it through Item.SaveNew into enterprise with
		/// the same type code used to fill Cperson. It then reloads the combo so the new entry
		/// appears.
		/// </summary>
		private void button9_Click(object sender, EventArgs e)
		{
			string mss = "أدخل الإسم";

			if (App.Lang == 1) mss = "Enter Name";
			TextBox tb = new TextBox();
			input inp = new input(tb, mss);
			inp.ShowDialog();

			if (tb.Text != "")
			{
				Item.SaveNew("00010007", tb.Text, "13", "", "enterprise", App.DataName);

			}
			// Cleared before refilling so existing people are not listed twice. The last item is
			// then selected whether or not a name was added.
			Cperson.Items.Clear();
			DataBase.FillType(Cperson, "13");
			if (Cperson.Items.Count > 0) Cperson.SelectedIndex = Cperson.Items.Count - 1;

		}

	}
}
