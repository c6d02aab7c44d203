/*
 * Displays a read-only grid of ten totals across three periods, with each cell a flat button whose
 * text comes from a Cal object. The constructor builds the controls, applies right-to-left layout
 * and the theme through App, then calls LoadCal once. The Refresh button reruns the database and
 * balance updates in Business and then calls LoadCal again, so the grid changes only at
 * construction or on that click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
	/// <summary>
	/// Borderless summary form with a 3-column grid of totals for today, this month and year to
	/// date.
	/// </summary>
	public class Summery : Form
	{
		/// <summary>
		/// Inner panel at (30, 27) that holds the whole grid: the value buttons, the row labels at
		/// x 0x18 and the column headers at y 0x1b. It sits inside Cap.
		/// </summary>
		private Panel Calp;
		/// <summary>
		/// The only control in this form with a Click handler, so it is the one way to reload the
		/// figures after construction.
		/// </summary>
		private Button DataRefrech;
		/// <summary>
		/// Value cells, each sharing its prefix with the Cal array that LoadCal takes it from. The
		/// last letter d, m or y places the cell at x 0xb7, 0x139 or 0x1bb. None has a Click
		/// handler, so the cells only display text.
		/// </summary>
		private Button Dchoy;
		private Button Dchiy;
		private Button Choy;
		private Button Chiy;
		private Button Coy;
		private Button Ciy;
		private Button Pry;
		private Button Py;
		private Button Sry;
		private Button Sy;
		private Button Dchom;
		private Button Dchim;
		private Button Chom;
		private Button Chim;
		private Button Com;
		private Button Cim;
		private Button Prm;
		private Button Pm;
		private Button Srm;
		private Button Sm;
		private Button Dchod;
		private Button Dchid;
		private Button Chod;
		private Button Chid;
		private Button Cod;
		private Button Cid;
		private Button Prd;
		private Button Pd;
		private Button Srd;
		private Button Sd;
		private Label label85;
		private Label label86;
		private Label label83;
		private Label label84;
		private Label label81;
		private Label label82;
		private Label label79;
		private Label label80;
		private Label label78;
		private Label label77;
		private Label label76;
		private Label label75;
		private Label label74;
		/// <summary>
		/// Outer panel sized to the full client area of 0x298 by 0x1dd. It holds Head, Cls and
		/// Calp, and its DimGray background shows as a frame around Calp.
		/// </summary>
		private Panel Cap;
		private LinkLabel Cls;
		public Label Head;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Summery()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Right-to-left layout is applied only when App.Lang is 0, and before the theme is
			// loaded.
			if (App.Lang == 0)
				App.Rtl(this);
			App.LoadTheme(this);
			// Figures are loaded once at construction; they change again only through the Refresh
			// button.
			LoadCal();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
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
			this.Calp = new System.Windows.Forms.Panel();
			this.DataRefrech = new System.Windows.Forms.Button();
			this.Dchoy = new System.Windows.Forms.Button();
			this.Dchiy = new System.Windows.Forms.Button();
			this.Choy = new System.Windows.Forms.Button();
			this.Chiy = new System.Windows.Forms.Button();
			this.Coy = new System.Windows.Forms.Button();
			this.Ciy = new System.Windows.Forms.Button();
			this.Pry = new System.Windows.Forms.Button();
			this.Py = new System.Windows.Forms.Button();
			this.Sry = new System.Windows.Forms.Button();
			this.Sy = new System.Windows.Forms.Button();
			this.Dchom = new System.Windows.Forms.Button();
			this.Dchim = new System.Windows.Forms.Button();
			this.Chom = new System.Windows.Forms.Button();
			this.Chim = new System.Windows.Forms.Button();
			this.Com = new System.Windows.Forms.Button();
			this.Cim = new System.Windows.Forms.Button();
			this.Prm = new System.Windows.Forms.Button();
			this.Pm = new System.Windows.Forms.Button();
			this.Srm = new System.Windows.Forms.Button();
			this.Sm = new System.Windows.Forms.Button();
			this.Dchod = new System.Windows.Forms.Button();
			this.Dchid = new System.Windows.Forms.Button();
			this.Chod = new System.Windows.Forms.Button();
			this.Chid = new System.Windows.Forms.Button();
			this.Cod = new System.Windows.Forms.Button();
			this.Cid = new System.Windows.Forms.Button();
			this.Prd = new System.Windows.Forms.Button();
			this.Pd = new System.Windows.Forms.Button();
			this.Srd = new System.Windows.Forms.Button();
			this.Sd = new System.Windows.Forms.Button();
			this.label85 = new System.Windows.Forms.Label();
			this.label86 = new System.Windows.Forms.Label();
			this.label83 = new System.Windows.Forms.Label();
			this.label84 = new System.Windows.Forms.Label();
			this.label81 = new System.Windows.Forms.Label();
			this.label82 = new System.Windows.Forms.Label();
			this.label79 = new System.Windows.Forms.Label();
			this.label80 = new System.Windows.Forms.Label();
			this.label78 = new System.Windows.Forms.Label();
			this.label77 = new System.Windows.Forms.Label();
			this.label76 = new System.Windows.Forms.Label();
			this.label75 = new System.Windows.Forms.Label();
			this.label74 = new System.Windows.Forms.Label();
			this.Cap = new System.Windows.Forms.Panel();
			this.Head = new System.Windows.Forms.Label();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Calp.SuspendLayout();
			this.Cap.SuspendLayout();
			this.SuspendLayout();
			// 
			// Calp
			// 
			this.Calp.Controls.Add(this.DataRefrech);
			this.Calp.Controls.Add(this.Dchoy);
			this.Calp.Controls.Add(this.Dchiy);
			this.Calp.Controls.Add(this.Choy);
			this.Calp.Controls.Add(this.Chiy);
			this.Calp.Controls.Add(this.Coy);
			this.Calp.Controls.Add(this.Ciy);
			this.Calp.Controls.Add(this.Pry);
			this.Calp.Controls.Add(this.Py);
			this.Calp.Controls.Add(this.Sry);
			this.Calp.Controls.Add(this.Sy);
			this.Calp.Controls.Add(this.Dchom);
			this.Calp.Controls.Add(this.Dchim);
			this.Calp.Controls.Add(this.Chom);
			this.Calp.Controls.Add(this.Chim);
			this.Calp.Controls.Add(this.Com);
			this.Calp.Controls.Add(this.Cim);
			this.Calp.Controls.Add(this.Prm);
			this.Calp.Controls.Add(this.Pm);
			this.Calp.Controls.Add(this.Srm);
			this.Calp.Controls.Add(this.Sm);
			this.Calp.Controls.Add(this.Dchod);
			this.Calp.Controls.Add(this.Dchid);
			this.Calp.Controls.Add(this.Chod);
			this.Calp.Controls.Add(this.Chid);
			this.Calp.Controls.Add(this.Cod);
			this.Calp.Controls.Add(this.Cid);
			this.Calp.Controls.Add(this.Prd);
			this.Calp.Controls.Add(this.Pd);
			this.Calp.Controls.Add(this.Srd);
			this.Calp.Controls.Add(this.Sd);
			this.Calp.Controls.Add(this.label85);
			this.Calp.Controls.Add(this.label86);
			this.Calp.Controls.Add(this.label83);
			this.Calp.Controls.Add(this.label84);
			this.Calp.Controls.Add(this.label81);
			this.Calp.Controls.Add(this.label82);
			this.Calp.Controls.Add(this.label79);
			this.Calp.Controls.Add(this.label80);
			this.Calp.Controls.Add(this.label78);
			this.Calp.Controls.Add(this.label77);
			this.Calp.Controls.Add(this.label76);
			this.Calp.Controls.Add(this.label75);
			this.Calp.Controls.Add(this.label74);
			this.Calp.Location = new System.Drawing.Point(30, 27);
			this.Calp.Name = "Calp";
			this.Calp.Size = new System.Drawing.Size(604, 422);
			this.Calp.TabIndex = 11;
			// 
			// DataRefrech
			// 
			this.DataRefrech.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.DataRefrech.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.DataRefrech.ForeColor = System.Drawing.Color.White;
			this.DataRefrech.Location = new System.Drawing.Point(25, 17);
			this.DataRefrech.Name = "DataRefrech";
			this.DataRefrech.Size = new System.Drawing.Size(150, 34);
			this.DataRefrech.TabIndex = 0x2c;
			this.DataRefrech.Tag = "تحديث";
			this.DataRefrech.Text = "Refresh";
			this.DataRefrech.UseVisualStyleBackColor = true;
			this.DataRefrech.Click += new System.EventHandler(this.DataRefrech_Click);
			// 
			// Dchoy
			// 
			this.Dchoy.BackColor = System.Drawing.Color.Black;
			this.Dchoy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Dchoy.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Dchoy.FlatAppearance.BorderSize = 0;
			this.Dchoy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Dchoy.ForeColor = System.Drawing.Color.White;
			this.Dchoy.Location = new System.Drawing.Point(0x1bb, 0x170);
			this.Dchoy.Name = "Dchoy";
			this.Dchoy.Size = new System.Drawing.Size(0x78, 30);
			this.Dchoy.TabIndex = 0x2b;
			this.Dchoy.UseVisualStyleBackColor = false;
			// 
			// Dchiy
			// 
			this.Dchiy.BackColor = System.Drawing.Color.Black;
			this.Dchiy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Dchiy.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Dchiy.FlatAppearance.BorderSize = 0;
			this.Dchiy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Dchiy.ForeColor = System.Drawing.Color.White;
			this.Dchiy.Location = new System.Drawing.Point(0x1bb, 0x14f);
			this.Dchiy.Name = "Dchiy";
			this.Dchiy.Size = new System.Drawing.Size(0x78, 30);
			this.Dchiy.TabIndex = 0x2a;
			this.Dchiy.UseVisualStyleBackColor = false;
			// 
			// Choy
			// 
			this.Choy.BackColor = System.Drawing.Color.Black;
			this.Choy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Choy.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Choy.FlatAppearance.BorderSize = 0;
			this.Choy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Choy.ForeColor = System.Drawing.Color.White;
			this.Choy.Location = new System.Drawing.Point(0x1bb, 0x12c);
			this.Choy.Name = "Choy";
			this.Choy.Size = new System.Drawing.Size(0x78, 30);
			this.Choy.TabIndex = 0x29;
			this.Choy.UseVisualStyleBackColor = false;
			// 
			// Chiy
			// 
			this.Chiy.BackColor = System.Drawing.Color.Black;
			this.Chiy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Chiy.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Chiy.FlatAppearance.BorderSize = 0;
			this.Chiy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Chiy.ForeColor = System.Drawing.Color.White;
			this.Chiy.Location = new System.Drawing.Point(0x1bb, 0x10b);
			this.Chiy.Name = "Chiy";
			this.Chiy.Size = new System.Drawing.Size(0x78, 30);
			this.Chiy.TabIndex = 40;
			this.Chiy.UseVisualStyleBackColor = false;
			// 
			// Coy
			// 
			this.Coy.BackColor = System.Drawing.Color.Black;
			this.Coy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Coy.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Coy.FlatAppearance.BorderSize = 0;
			this.Coy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Coy.ForeColor = System.Drawing.Color.White;
			this.Coy.Location = new System.Drawing.Point(0x1bb, 0xe8);
			this.Coy.Name = "Coy";
			this.Coy.Size = new System.Drawing.Size(0x78, 30);
			this.Coy.TabIndex = 0x27;
			this.Coy.UseVisualStyleBackColor = false;
			// 
			// Ciy
			// 
			this.Ciy.BackColor = System.Drawing.Color.Black;
			this.Ciy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Ciy.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Ciy.FlatAppearance.BorderSize = 0;
			this.Ciy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ciy.ForeColor = System.Drawing.Color.White;
			this.Ciy.Location = new System.Drawing.Point(0x1bb, 0xc7);
			this.Ciy.Name = "Ciy";
			this.Ciy.Size = new System.Drawing.Size(0x78, 30);
			this.Ciy.TabIndex = 0x26;
			this.Ciy.UseVisualStyleBackColor = false;
			// 
			// Pry
			// 
			this.Pry.BackColor = System.Drawing.Color.Black;
			this.Pry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Pry.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Pry.FlatAppearance.BorderSize = 0;
			this.Pry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Pry.ForeColor = System.Drawing.Color.White;
			this.Pry.Location = new System.Drawing.Point(0x1bb, 0xa4);
			this.Pry.Name = "Pry";
			this.Pry.Size = new System.Drawing.Size(0x78, 30);
			this.Pry.TabIndex = 0x25;
			this.Pry.UseVisualStyleBackColor = false;
			// 
			// Py
			// 
			this.Py.BackColor = System.Drawing.Color.Black;
			this.Py.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Py.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Py.FlatAppearance.BorderSize = 0;
			this.Py.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Py.ForeColor = System.Drawing.Color.White;
			this.Py.Location = new System.Drawing.Point(0x1bb, 0x83);
			this.Py.Name = "Py";
			this.Py.Size = new System.Drawing.Size(0x78, 30);
			this.Py.TabIndex = 0x24;
			this.Py.UseVisualStyleBackColor = false;
			// 
			// Sry
			// 
			this.Sry.BackColor = System.Drawing.Color.Black;
			this.Sry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Sry.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Sry.FlatAppearance.BorderSize = 0;
			this.Sry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Sry.ForeColor = System.Drawing.Color.White;
			this.Sry.Location = new System.Drawing.Point(0x1bb, 0x60);
			this.Sry.Name = "Sry";
			this.Sry.Size = new System.Drawing.Size(0x78, 30);
			this.Sry.TabIndex = 0x23;
			this.Sry.UseVisualStyleBackColor = false;
			// 
			// Sy
			// 
			this.Sy.BackColor = System.Drawing.Color.Black;
			this.Sy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Sy.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Sy.FlatAppearance.BorderSize = 0;
			this.Sy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Sy.ForeColor = System.Drawing.Color.White;
			this.Sy.Location = new System.Drawing.Point(0x1bb, 0x3f);
			this.Sy.Name = "Sy";
			this.Sy.Size = new System.Drawing.Size(0x78, 30);
			this.Sy.TabIndex = 0x22;
			this.Sy.UseVisualStyleBackColor = false;
			// 
			// Dchom
			// 
			this.Dchom.BackColor = System.Drawing.Color.Black;
			this.Dchom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Dchom.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Dchom.FlatAppearance.BorderSize = 0;
			this.Dchom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Dchom.ForeColor = System.Drawing.Color.White;
			this.Dchom.Location = new System.Drawing.Point(0x139, 0x170);
			this.Dchom.Name = "Dchom";
			this.Dchom.Size = new System.Drawing.Size(0x78, 30);
			this.Dchom.TabIndex = 0x21;
			this.Dchom.UseVisualStyleBackColor = false;
			// 
			// Dchim
			// 
			this.Dchim.BackColor = System.Drawing.Color.Black;
			this.Dchim.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Dchim.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Dchim.FlatAppearance.BorderSize = 0;
			this.Dchim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Dchim.ForeColor = System.Drawing.Color.White;
			this.Dchim.Location = new System.Drawing.Point(0x139, 0x14f);
			this.Dchim.Name = "Dchim";
			this.Dchim.Size = new System.Drawing.Size(0x78, 30);
			this.Dchim.TabIndex = 0x20;
			this.Dchim.UseVisualStyleBackColor = false;
			// 
			// Chom
			// 
			this.Chom.BackColor = System.Drawing.Color.Black;
			this.Chom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Chom.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Chom.FlatAppearance.BorderSize = 0;
			this.Chom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Chom.ForeColor = System.Drawing.Color.White;
			this.Chom.Location = new System.Drawing.Point(0x139, 0x12c);
			this.Chom.Name = "Chom";
			this.Chom.Size = new System.Drawing.Size(0x78, 30);
			this.Chom.TabIndex = 0x1f;
			this.Chom.UseVisualStyleBackColor = false;
			// 
			// Chim
			// 
			this.Chim.BackColor = System.Drawing.Color.Black;
			this.Chim.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Chim.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Chim.FlatAppearance.BorderSize = 0;
			this.Chim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Chim.ForeColor = System.Drawing.Color.White;
			this.Chim.Location = new System.Drawing.Point(0x139, 0x10b);
			this.Chim.Name = "Chim";
			this.Chim.Size = new System.Drawing.Size(0x78, 30);
			this.Chim.TabIndex = 30;
			this.Chim.UseVisualStyleBackColor = false;
			// 
			// Com
			// 
			this.Com.BackColor = System.Drawing.Color.Black;
			this.Com.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Com.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Com.FlatAppearance.BorderSize = 0;
			this.Com.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Com.ForeColor = System.Drawing.Color.White;
			this.Com.Location = new System.Drawing.Point(0x139, 0xe8);
			this.Com.Name = "Com";
			this.Com.Size = new System.Drawing.Size(0x78, 30);
			this.Com.TabIndex = 0x1d;
			this.Com.UseVisualStyleBackColor = false;
			// 
			// Cim
			// 
			this.Cim.BackColor = System.Drawing.Color.Black;
			this.Cim.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Cim.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Cim.FlatAppearance.BorderSize = 0;
			this.Cim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Cim.ForeColor = System.Drawing.Color.White;
			this.Cim.Location = new System.Drawing.Point(0x139, 0xc7);
			this.Cim.Name = "Cim";
			this.Cim.Size = new System.Drawing.Size(0x78, 30);
			this.Cim.TabIndex = 0x1c;
			this.Cim.UseVisualStyleBackColor = false;
			// 
			// Prm
			// 
			this.Prm.BackColor = System.Drawing.Color.Black;
			this.Prm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Prm.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Prm.FlatAppearance.BorderSize = 0;
			this.Prm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Prm.ForeColor = System.Drawing.Color.White;
			this.Prm.Location = new System.Drawing.Point(0x139, 0xa4);
			this.Prm.Name = "Prm";
			this.Prm.Size = new System.Drawing.Size(0x78, 30);
			this.Prm.TabIndex = 0x1b;
			this.Prm.UseVisualStyleBackColor = false;
			// 
			// Pm
			// 
			this.Pm.BackColor = System.Drawing.Color.Black;
			this.Pm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Pm.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Pm.FlatAppearance.BorderSize = 0;
			this.Pm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Pm.ForeColor = System.Drawing.Color.White;
			this.Pm.Location = new System.Drawing.Point(0x139, 0x83);
			this.Pm.Name = "Pm";
			this.Pm.Size = new System.Drawing.Size(0x78, 30);
			this.Pm.TabIndex = 0x1a;
			this.Pm.UseVisualStyleBackColor = false;
			// 
			// Srm
			// 
			this.Srm.BackColor = System.Drawing.Color.Black;
			this.Srm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Srm.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Srm.FlatAppearance.BorderSize = 0;
			this.Srm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Srm.ForeColor = System.Drawing.Color.White;
			this.Srm.Location = new System.Drawing.Point(0x139, 0x60);
			this.Srm.Name = "Srm";
			this.Srm.Size = new System.Drawing.Size(0x78, 30);
			this.Srm.TabIndex = 0x19;
			this.Srm.UseVisualStyleBackColor = false;
			// 
			// Sm
			// 
			this.Sm.BackColor = System.Drawing.Color.Black;
			this.Sm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Sm.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Sm.FlatAppearance.BorderSize = 0;
			this.Sm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Sm.ForeColor = System.Drawing.Color.White;
			this.Sm.Location = new System.Drawing.Point(0x139, 0x3f);
			this.Sm.Name = "Sm";
			this.Sm.Size = new System.Drawing.Size(0x78, 30);
			this.Sm.TabIndex = 0x18;
			this.Sm.UseVisualStyleBackColor = false;
			// 
			// Dchod
			// 
			this.Dchod.BackColor = System.Drawing.Color.Black;
			this.Dchod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Dchod.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Dchod.FlatAppearance.BorderSize = 0;
			this.Dchod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Dchod.ForeColor = System.Drawing.Color.White;
			this.Dchod.Location = new System.Drawing.Point(0xb7, 0x170);
			this.Dchod.Name = "Dchod";
			this.Dchod.Size = new System.Drawing.Size(0x78, 30);
			this.Dchod.TabIndex = 0x17;
			this.Dchod.UseVisualStyleBackColor = false;
			// 
			// Dchid
			// 
			this.Dchid.BackColor = System.Drawing.Color.Black;
			this.Dchid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Dchid.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Dchid.FlatAppearance.BorderSize = 0;
			this.Dchid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Dchid.ForeColor = System.Drawing.Color.White;
			this.Dchid.Location = new System.Drawing.Point(0xb7, 0x14f);
			this.Dchid.Name = "Dchid";
			this.Dchid.Size = new System.Drawing.Size(0x78, 30);
			this.Dchid.TabIndex = 0x16;
			this.Dchid.UseVisualStyleBackColor = false;
			// 
			// Chod
			// 
			this.Chod.BackColor = System.Drawing.Color.Black;
			this.Chod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Chod.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Chod.FlatAppearance.BorderSize = 0;
			this.Chod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Chod.ForeColor = System.Drawing.Color.White;
			this.Chod.Location = new System.Drawing.Point(0xb7, 0x12c);
			this.Chod.Name = "Chod";
			this.Chod.Size = new System.Drawing.Size(0x78, 30);
			this.Chod.TabIndex = 0x15;
			this.Chod.UseVisualStyleBackColor = false;
			// 
			// Chid
			// 
			this.Chid.BackColor = System.Drawing.Color.Black;
			this.Chid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Chid.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Chid.FlatAppearance.BorderSize = 0;
			this.Chid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Chid.ForeColor = System.Drawing.Color.White;
			this.Chid.Location = new System.Drawing.Point(0xb7, 0x10b);
			this.Chid.Name = "Chid";
			this.Chid.Size = new System.Drawing.Size(0x78, 30);
			this.Chid.TabIndex = 20;
			this.Chid.UseVisualStyleBackColor = false;
			// 
			// Cod
			// 
			this.Cod.BackColor = System.Drawing.Color.Black;
			this.Cod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Cod.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Cod.FlatAppearance.BorderSize = 0;
			this.Cod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Cod.ForeColor = System.Drawing.Color.White;
			this.Cod.Location = new System.Drawing.Point(0xb7, 0xe8);
			this.Cod.Name = "Cod";
			this.Cod.Size = new System.Drawing.Size(0x78, 30);
			this.Cod.TabIndex = 0x13;
			this.Cod.UseVisualStyleBackColor = false;
			// 
			// Cid
			// 
			this.Cid.BackColor = System.Drawing.Color.Black;
			this.Cid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Cid.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Cid.FlatAppearance.BorderSize = 0;
			this.Cid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Cid.ForeColor = System.Drawing.Color.White;
			this.Cid.Location = new System.Drawing.Point(0xb7, 0xc7);
			this.Cid.Name = "Cid";
			this.Cid.Size = new System.Drawing.Size(0x78, 30);
			this.Cid.TabIndex = 0x12;
			this.Cid.UseVisualStyleBackColor = false;
			// 
			// Prd
			// 
			this.Prd.BackColor = System.Drawing.Color.Black;
			this.Prd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Prd.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Prd.FlatAppearance.BorderSize = 0;
			this.Prd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Prd.ForeColor = System.Drawing.Color.White;
			this.Prd.Location = new System.Drawing.Point(0xb7, 0xa4);
			this.Prd.Name = "Prd";
			this.Prd.Size = new System.Drawing.Size(0x78, 30);
			this.Prd.TabIndex = 0x11;
			this.Prd.UseVisualStyleBackColor = false;
			// 
			// Pd
			// 
			this.Pd.BackColor = System.Drawing.Color.Black;
			this.Pd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Pd.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Pd.FlatAppearance.BorderSize = 0;
			this.Pd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Pd.ForeColor = System.Drawing.Color.White;
			this.Pd.Location = new System.Drawing.Point(0xb7, 0x83);
			this.Pd.Name = "Pd";
			this.Pd.Size = new System.Drawing.Size(0x78, 30);
			this.Pd.TabIndex = 0x10;
			this.Pd.UseVisualStyleBackColor = false;
			// 
			// Srd
			// 
			this.Srd.BackColor = System.Drawing.Color.Black;
			this.Srd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Srd.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Srd.FlatAppearance.BorderSize = 0;
			this.Srd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Srd.ForeColor = System.Drawing.Color.White;
			this.Srd.Location = new System.Drawing.Point(0xb7, 0x60);
			this.Srd.Name = "Srd";
			this.Srd.Size = new System.Drawing.Size(0x78, 30);
			this.Srd.TabIndex = 15;
			this.Srd.UseVisualStyleBackColor = false;
			// 
			// Sd
			// 
			this.Sd.BackColor = System.Drawing.Color.Black;
			this.Sd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Sd.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Sd.FlatAppearance.BorderSize = 0;
			this.Sd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Sd.ForeColor = System.Drawing.Color.White;
			this.Sd.Location = new System.Drawing.Point(0xb7, 0x3f);
			this.Sd.Name = "Sd";
			this.Sd.Size = new System.Drawing.Size(0x78, 30);
			this.Sd.TabIndex = 14;
			this.Sd.UseVisualStyleBackColor = false;
			// 
			// label85
			// 
			this.label85.BackColor = System.Drawing.Color.FromArgb(80, 84, 91);
			this.label85.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.label85.Location = new System.Drawing.Point(0x18, 0x171);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(0x96, 30);
			this.label85.TabIndex = 13;
			this.label85.Tag = "أوراق دفع مستحقة";
			this.label85.Text = "Due Cheques Out";
			this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label86
			// 
			this.label86.BackColor = System.Drawing.Color.FromArgb(80, 84, 91);
			this.label86.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.label86.Location = new System.Drawing.Point(0x18, 0x14f);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(0x96, 30);
			this.label86.TabIndex = 12;
			this.label86.Tag = "أوراق قبض مستحقة";
			this.label86.Text = "Due Cheques In";
			this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label83
			// 
			this.label83.BackColor = System.Drawing.Color.FromArgb(80, 84, 91);
			this.label83.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.label83.Location = new System.Drawing.Point(0x18, 0x12d);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(0x96, 30);
			this.label83.TabIndex = 11;
			this.label83.Tag = "شيكات صادرة";
			this.label83.Text = "Checks Out";
			this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label84
			// 
			this.label84.BackColor = System.Drawing.Color.FromArgb(80, 84, 91);
			this.label84.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.label84.Location = new System.Drawing.Point(0x18, 0x10b);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(0x96, 30);
			this.label84.TabIndex = 10;
			this.label84.Tag = "شيكات واردة";
			this.label84.Text = "Cheques In";
			this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label81
			// 
			this.label81.BackColor = System.Drawing.Color.FromArgb(80, 84, 91);
			this.label81.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.label81.Location = new System.Drawing.Point(0x18, 0xe9);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(0x96, 30);
			this.label81.TabIndex = 9;
			this.label81.Tag = "مدفوعات نقدية";
			this.label81.Text = "Cash Out";
			this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label82
			// 
			this.label82.BackColor = System.Drawing.Color.FromArgb(80, 84, 91);
			this.label82.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.label82.Location = new System.Drawing.Point(0x18, 0xc7);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(0x96, 30);
			this.label82.TabIndex = 8;
			this.label82.Tag = "مقبوضات نقدية";
			this.label82.Text = "Cash In";
			this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label79
			// 
			this.label79.BackColor = System.Drawing.Color.FromArgb(80, 84, 91);
			this.label79.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.label79.Location = new System.Drawing.Point(0x18, 0xa5);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(0x96, 30);
			this.label79.TabIndex = 7;
			this.label79.Tag = "مرتجع مشتريات";
			this.label79.Text = "Purchase Returns";
			this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label80
			// 
			this.label80.BackColor = System.Drawing.Color.FromArgb(80, 84, 91);
			this.label80.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.label80.Location = new System.Drawing.Point(0x18, 0x83);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(0x96, 30);
			this.label80.TabIndex = 6;
			this.label80.Tag = "فواتير مشتريات";
			this.label80.Text = "Purchase Invoices";
			this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label78
			// 
			this.label78.BackColor = System.Drawing.Color.FromArgb(80, 84, 91);
			this.label78.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.label78.Location = new System.Drawing.Point(0x18, 0x60);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(0x96, 30);
			this.label78.TabIndex = 5;
			this.label78.Tag = "مرتجع مبيعات";
			this.label78.Text = "Sales Returns";
			this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label77
			// 
			this.label77.BackColor = System.Drawing.Color.FromArgb(80, 84, 91);
			this.label77.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.label77.Location = new System.Drawing.Point(0x18, 0x3f);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(0x96, 30);
			this.label77.TabIndex = 4;
			this.label77.Tag = "فواتير مبيعات";
			this.label77.Text = "Sales Invoices";
			this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label76
			// 
			this.label76.BackColor = System.Drawing.Color.FromArgb(80, 84, 91);
			this.label76.ForeColor = System.Drawing.Color.White;
			this.label76.Location = new System.Drawing.Point(0x1bb, 0x1b);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(0x78, 30);
			this.label76.TabIndex = 3;
			this.label76.Tag = "من أول السنة";
			this.label76.Text = "Up To Date";
			this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label75
			// 
			this.label75.BackColor = System.Drawing.Color.FromArgb(80, 84, 91);
			this.label75.ForeColor = System.Drawing.Color.White;
			this.label75.Location = new System.Drawing.Point(0x139, 0x1b);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(0x78, 30);
			this.label75.TabIndex = 2;
			this.label75.Tag = "الشهر";
			this.label75.Text = "This Month";
			this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label74
			// 
			this.label74.BackColor = System.Drawing.Color.FromArgb(80, 84, 91);
			this.label74.ForeColor = System.Drawing.Color.White;
			this.label74.Location = new System.Drawing.Point(0xb7, 0x1b);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(0x78, 30);
			this.label74.TabIndex = 1;
			this.label74.Tag = "اليوم";
			this.label74.Text = "Today";
			this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.DimGray;
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Controls.Add(this.Calp);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(0x298, 0x1dd);
			this.Cap.TabIndex = 12;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(0xe8, 3);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(0xa8, 20);
			this.Head.TabIndex = 0x1d3;
			this.Head.Tag = "مراجعة";
			this.Head.Text = "Summery";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(0x27b, 1);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(28, 0x17);
			this.Cls.TabIndex = 0x1d2;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Summery
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(0x298, 0x1dd);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Summery";
			this.Text = "Summery";
			this.Calp.ResumeLayout(false);
			this.Cap.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Fills the 30 value buttons from a new Cal. Index 0 goes to the Today column, 1 to This
		/// Month and 2 to Up To Date, matching the column headers at x 0xb7, 0x139 and 0x1bb. Cal
		/// must supply at least three entries per array.
		/// </summary>
		private void LoadCal()
		{
			// A new Cal is built on each call and no figures are kept between refreshes, so the
			// grid always shows what this instance returns.
			Cal cal = new Cal();
			this.Sd.Text = cal.Sales[0];
			this.Sm.Text = cal.Sales[1];
			this.Sy.Text = cal.Sales[2];
			this.Srd.Text = cal.SalesRet[0];
			this.Srm.Text = cal.SalesRet[1];
			this.Sry.Text = cal.SalesRet[2];
			this.Pd.Text = cal.Pur[0];
			this.Pm.Text = cal.Pur[1];
			this.Py.Text = cal.Pur[2];
			this.Prd.Text = cal.PurRet[0];
			this.Prm.Text = cal.PurRet[1];
			this.Pry.Text = cal.PurRet[2];
			this.Cid.Text = cal.CashIn[0];
			this.Cim.Text = cal.CashIn[1];
			this.Ciy.Text = cal.CashIn[2];
			this.Cod.Text = cal.CashOut[0];
			this.Com.Text = cal.CashOut[1];
			this.Coy.Text = cal.CashOut[2];
			this.Chid.Text = cal.ChkIn[0];
			this.Chim.Text = cal.ChkIn[1];
			this.Chiy.Text = cal.ChkIn[2];
			this.Chod.Text = cal.ChkOut[0];
			this.Chom.Text = cal.ChkOut[1];
			this.Choy.Text = cal.ChkOut[2];
			this.Dchid.Text = cal.DChkIn[0];
			this.Dchim.Text = cal.DChkIn[1];
			this.Dchiy.Text = cal.DChkIn[2];
			this.Dchod.Text = cal.DChkOut[0];
			this.Dchom.Text = cal.DChkOut[1];
			this.Dchoy.Text = cal.DChkOut[2];
		}

		private void DataRefrech_Click(object sender, EventArgs e)
		{
			// The whole sequence runs synchronously on the UI thread, so the form stays
			// unresponsive until LoadCal finishes.
			this.Cursor = Cursors.WaitCursor;
			// The database is altered before the balances are recalculated, and both finish before
			// LoadCal reads totals, so the figures reflect the updated data.
			App.AlterDbase();
			Business.UpdateItemsBals(DateTime.Now);
			Business.UpdateCsBals(DateTime.Now);
			this.LoadCal();
			// This line is reached only if every step above returns normally; an exception leaves
			// the wait cursor showing.
			this.Cursor = Cursors.Default;
		}
	}
}
