/*
 * Records maintenance work done for open service calls, writing a header row to mexec and line
 * items to mexecd, both keyed by ref and Id. The constructor fills the engineer combo, lists open
 * calls (flag=0), builds the item grid and loads a page of up to ten saved refs onto the Rf
 * buttons. Choosing a call fills the display labels and stores the call's keys in the Tag
 * properties of Reference, Ct, Status and Product. SaveRec later writes those Tags into both
 * tables. Calc keeps Total equal to hours times price plus the sum of each grid row's qty times
 * price.
 */
using printing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace DorsaLia.Maintenance
{
	public class Mexec : Form
	{
		private Panel Cap;
		private LinkLabel Cls;
		private Label Head;
		private Panel panel1;
		public ComboBox Cperson;
		private Label label8;
		private Label Gr;
		private Label label9;
		private Label Ct;
		private Label label6;
		private Label Product;
		private Label Status;
		private DateTimePicker Edate;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label17;
		private Label label19;
		private Label Reference;
		private Label Serial;
		private Panel panel2;
		private Label label12;
		private TextBox Work;
		private TextBox Hours;
		private Label label13;
		private DataGridView Grid1;
		private Button Search;
		private Button Delete;
		private Button Save;
		private ListBox listBox1;
		private TextBox Price;
		private Label label1;
		private Label Total;
		private Label label7;
		private Button New;
		private RadioButton Radio2;
		private RadioButton Radio1;
		private TextBox Call;
		private Label label5;
		private Button Print;

		/// <summary>
		/// Holds the ten Rf buttons, whose Text carries a saved ref, and the arrow buttons.
		/// </summary>
		private System.Windows.Forms.Panel panel7;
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

		#region Component Designer generated code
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
      this.Cap = new System.Windows.Forms.Panel();
      this.panel7 = new System.Windows.Forms.Panel();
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
      this.panel1 = new System.Windows.Forms.Panel();
      this.Print = new System.Windows.Forms.Button();
      this.Call = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.Radio2 = new System.Windows.Forms.RadioButton();
      this.Radio1 = new System.Windows.Forms.RadioButton();
      this.Total = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.listBox1 = new System.Windows.Forms.ListBox();
      this.Search = new System.Windows.Forms.Button();
      this.Delete = new System.Windows.Forms.Button();
      this.New = new System.Windows.Forms.Button();
      this.Save = new System.Windows.Forms.Button();
      this.panel2 = new System.Windows.Forms.Panel();
      this.Price = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.Grid1 = new System.Windows.Forms.DataGridView();
      this.Work = new System.Windows.Forms.TextBox();
      this.Hours = new System.Windows.Forms.TextBox();
      this.label13 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.Edate = new System.Windows.Forms.DateTimePicker();
      this.Reference = new System.Windows.Forms.Label();
      this.Serial = new System.Windows.Forms.Label();
      this.Gr = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.Ct = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.Product = new System.Windows.Forms.Label();
      this.Status = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label17 = new System.Windows.Forms.Label();
      this.label19 = new System.Windows.Forms.Label();
      this.Cperson = new System.Windows.Forms.ComboBox();
      this.label8 = new System.Windows.Forms.Label();
      this.Cls = new System.Windows.Forms.LinkLabel();
      this.Head = new System.Windows.Forms.Label();
      this.Cap.SuspendLayout();
      this.panel7.SuspendLayout();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
      this.SuspendLayout();
      // 
      // Cap
      // 
      this.Cap.BackColor = System.Drawing.Color.DarkGray;
      this.Cap.Controls.Add(this.panel7);
      this.Cap.Controls.Add(this.panel1);
      this.Cap.Controls.Add(this.Cls);
      this.Cap.Controls.Add(this.Head);
      this.Cap.Location = new System.Drawing.Point(0, 0);
      this.Cap.Name = "Cap";
      this.Cap.Size = new System.Drawing.Size(760, 590);
      this.Cap.TabIndex = 0;
      // 
      // panel7
      // 
      this.panel7.BackColor = System.Drawing.Color.Black;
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
      this.panel7.Location = new System.Drawing.Point(33, 529);
      this.panel7.Name = "panel7";
      this.panel7.Size = new System.Drawing.Size(687, 37);
      this.panel7.TabIndex = 458;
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
      this.Rf8.Location = new System.Drawing.Point(449, 6);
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
      this.Prevx.Location = new System.Drawing.Point(7, 5);
      this.Prevx.Name = "Prevx";
      this.Prevx.Size = new System.Drawing.Size(35, 25);
      this.Prevx.TabIndex = 468;
      this.Prevx.Tag = "<<";
      this.Prevx.Text = "<<";
      this.Prevx.UseVisualStyleBackColor = false;
      // 
      // Nextx
      // 
      this.Nextx.BackColor = System.Drawing.Color.SlateGray;
      this.Nextx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Nextx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
      this.Nextx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Nextx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Nextx.ForeColor = System.Drawing.Color.White;
      this.Nextx.Location = new System.Drawing.Point(645, 6);
      this.Nextx.Name = "Nextx";
      this.Nextx.Size = new System.Drawing.Size(35, 25);
      this.Nextx.TabIndex = 467;
      this.Nextx.Tag = ">>";
      this.Nextx.Text = ">>";
      this.Nextx.UseVisualStyleBackColor = false;
      // 
      // Nxxt
      // 
      this.Nxxt.BackColor = System.Drawing.Color.SlateGray;
      this.Nxxt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Nxxt.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
      this.Nxxt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Nxxt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Nxxt.ForeColor = System.Drawing.Color.White;
      this.Nxxt.Location = new System.Drawing.Point(611, 6);
      this.Nxxt.Name = "Nxxt";
      this.Nxxt.Size = new System.Drawing.Size(33, 25);
      this.Nxxt.TabIndex = 466;
      this.Nxxt.Tag = ">";
      this.Nxxt.Text = ">";
      this.Nxxt.UseVisualStyleBackColor = false;
      // 
      // Prev
      // 
      this.Prev.BackColor = System.Drawing.Color.SlateGray;
      this.Prev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Prev.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
      this.Prev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Prev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Prev.ForeColor = System.Drawing.Color.White;
      this.Prev.Location = new System.Drawing.Point(43, 5);
      this.Prev.Name = "Prev";
      this.Prev.Size = new System.Drawing.Size(33, 25);
      this.Prev.TabIndex = 465;
      this.Prev.Tag = "<";
      this.Prev.Text = "<";
      this.Prev.UseVisualStyleBackColor = false;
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
      this.Rf10.Location = new System.Drawing.Point(553, 6);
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
      this.Rf9.Location = new System.Drawing.Point(501, 6);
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
      this.Rf7.Location = new System.Drawing.Point(397, 6);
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
      this.Rf6.Location = new System.Drawing.Point(345, 6);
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
      this.Rf5.Location = new System.Drawing.Point(293, 6);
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
      this.Rf4.Location = new System.Drawing.Point(241, 6);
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
      this.Rf3.Location = new System.Drawing.Point(189, 6);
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
      this.Rf2.Location = new System.Drawing.Point(137, 6);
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
      this.Rf1.Location = new System.Drawing.Point(85, 6);
      this.Rf1.Name = "Rf1";
      this.Rf1.Size = new System.Drawing.Size(50, 25);
      this.Rf1.TabIndex = 455;
      this.Rf1.Tag = "";
      this.Rf1.UseVisualStyleBackColor = false;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.Print);
      this.panel1.Controls.Add(this.Call);
      this.panel1.Controls.Add(this.label5);
      this.panel1.Controls.Add(this.Radio2);
      this.panel1.Controls.Add(this.Radio1);
      this.panel1.Controls.Add(this.Total);
      this.panel1.Controls.Add(this.label7);
      this.panel1.Controls.Add(this.listBox1);
      this.panel1.Controls.Add(this.Search);
      this.panel1.Controls.Add(this.Delete);
      this.panel1.Controls.Add(this.New);
      this.panel1.Controls.Add(this.Save);
      this.panel1.Controls.Add(this.panel2);
      this.panel1.Controls.Add(this.Reference);
      this.panel1.Controls.Add(this.Serial);
      this.panel1.Controls.Add(this.Gr);
      this.panel1.Controls.Add(this.label9);
      this.panel1.Controls.Add(this.Ct);
      this.panel1.Controls.Add(this.label6);
      this.panel1.Controls.Add(this.Product);
      this.panel1.Controls.Add(this.Status);
      this.panel1.Controls.Add(this.label3);
      this.panel1.Controls.Add(this.label4);
      this.panel1.Controls.Add(this.label17);
      this.panel1.Controls.Add(this.label19);
      this.panel1.Controls.Add(this.Cperson);
      this.panel1.Controls.Add(this.label8);
      this.panel1.Location = new System.Drawing.Point(25, 26);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(708, 499);
      this.panel1.TabIndex = 284;
      // 
      // Print
      // 
      this.Print.BackColor = System.Drawing.Color.SlateGray;
      this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
      this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Print.ForeColor = System.Drawing.Color.White;
      this.Print.Location = new System.Drawing.Point(531, 447);
      this.Print.Name = "Print";
      this.Print.Size = new System.Drawing.Size(83, 46);
      this.Print.TabIndex = 646;
      this.Print.Tag = "طباعة";
      this.Print.Text = "Print";
      this.Print.UseVisualStyleBackColor = false;
      this.Print.Click += new System.EventHandler(this.Print_Click);
      // 
      // Call
      // 
      this.Call.Location = new System.Drawing.Point(323, 49);
      this.Call.Name = "Call";
      this.Call.Size = new System.Drawing.Size(81, 20);
      this.Call.TabIndex = 645;
      this.Call.TextChanged += new System.EventHandler(this.Call_TextChanged);
      // 
      // label5
      // 
      this.label5.BackColor = System.Drawing.Color.Transparent;
      this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label5.ForeColor = System.Drawing.Color.White;
      this.label5.Location = new System.Drawing.Point(198, 50);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(120, 16);
      this.label5.TabIndex = 644;
      this.label5.Tag = "البلاغ / الدخول";
      this.label5.Text = "Call / Entry";
      // 
      // Radio2
      // 
      this.Radio2.Location = new System.Drawing.Point(316, 184);
      this.Radio2.Name = "Radio2";
      this.Radio2.Size = new System.Drawing.Size(75, 17);
      this.Radio2.TabIndex = 643;
      this.Radio2.Tag = "تنفيذ";
      this.Radio2.Text = "Execution";
      this.Radio2.UseVisualStyleBackColor = true;
      // 
      // Radio1
      // 
      this.Radio1.Checked = true;
      this.Radio1.Location = new System.Drawing.Point(235, 185);
      this.Radio1.Name = "Radio1";
      this.Radio1.Size = new System.Drawing.Size(75, 17);
      this.Radio1.TabIndex = 642;
      this.Radio1.TabStop = true;
      this.Radio1.Tag = "مقايسة";
      this.Radio1.Text = "Preview";
      this.Radio1.UseVisualStyleBackColor = true;
      // 
      // Total
      // 
      this.Total.BackColor = System.Drawing.Color.White;
      this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Total.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Total.ForeColor = System.Drawing.Color.Black;
      this.Total.Location = new System.Drawing.Point(96, 453);
      this.Total.Name = "Total";
      this.Total.Size = new System.Drawing.Size(92, 19);
      this.Total.TabIndex = 641;
      this.Total.Tag = "";
      // 
      // label7
      // 
      this.label7.BackColor = System.Drawing.Color.Transparent;
      this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label7.ForeColor = System.Drawing.Color.White;
      this.label7.Location = new System.Drawing.Point(13, 455);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(79, 16);
      this.label7.TabIndex = 640;
      this.label7.Tag = "المجموع";
      this.label7.Text = "Total";
      // 
      // listBox1
      // 
      this.listBox1.FormattingEnabled = true;
      this.listBox1.Location = new System.Drawing.Point(411, 9);
      this.listBox1.Name = "listBox1";
      this.listBox1.Size = new System.Drawing.Size(288, 433);
      this.listBox1.TabIndex = 639;
      // 
      // Search
      // 
      this.Search.BackColor = System.Drawing.Color.SlateGray;
      this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
      this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Search.ForeColor = System.Drawing.Color.White;
      this.Search.Location = new System.Drawing.Point(445, 447);
      this.Search.Name = "Search";
      this.Search.Size = new System.Drawing.Size(83, 46);
      this.Search.TabIndex = 638;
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
      this.Delete.Location = new System.Drawing.Point(616, 447);
      this.Delete.Name = "Delete";
      this.Delete.Size = new System.Drawing.Size(83, 46);
      this.Delete.TabIndex = 637;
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
      this.New.Location = new System.Drawing.Point(271, 447);
      this.New.Name = "New";
      this.New.Size = new System.Drawing.Size(83, 46);
      this.New.TabIndex = 636;
      this.New.Tag = "جديد";
      this.New.Text = "New";
      this.New.UseVisualStyleBackColor = false;
      this.New.Click += new System.EventHandler(this.New_Click);
      // 
      // Save
      // 
      this.Save.BackColor = System.Drawing.Color.SlateGray;
      this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
      this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Save.ForeColor = System.Drawing.Color.White;
      this.Save.Location = new System.Drawing.Point(358, 447);
      this.Save.Name = "Save";
      this.Save.Size = new System.Drawing.Size(83, 46);
      this.Save.TabIndex = 635;
      this.Save.Tag = "حغظ";
      this.Save.Text = "Save";
      this.Save.UseVisualStyleBackColor = false;
      this.Save.Click += new System.EventHandler(this.Save_Click);
      // 
      // panel2
      // 
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel2.Controls.Add(this.Price);
      this.panel2.Controls.Add(this.label1);
      this.panel2.Controls.Add(this.Grid1);
      this.panel2.Controls.Add(this.Work);
      this.panel2.Controls.Add(this.Hours);
      this.panel2.Controls.Add(this.label13);
      this.panel2.Controls.Add(this.label12);
      this.panel2.Controls.Add(this.label2);
      this.panel2.Controls.Add(this.Edate);
      this.panel2.Location = new System.Drawing.Point(9, 177);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(397, 265);
      this.panel2.TabIndex = 634;
      // 
      // Price
      // 
      this.Price.Location = new System.Drawing.Point(298, 32);
      this.Price.Name = "Price";
      this.Price.Size = new System.Drawing.Size(85, 20);
      this.Price.TabIndex = 633;
      this.Price.TextChanged += new System.EventHandler(this.Price_TextChanged);
      // 
      // label1
      // 
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.ForeColor = System.Drawing.Color.White;
      this.label1.Location = new System.Drawing.Point(206, 33);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(79, 16);
      this.label1.TabIndex = 632;
      this.label1.Tag = "سعر";
      this.label1.Text = "Price";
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
      this.Grid1.Location = new System.Drawing.Point(6, 106);
      this.Grid1.MultiSelect = false;
      this.Grid1.Name = "Grid1";
      this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
      this.Grid1.RowHeadersVisible = false;
      this.Grid1.RowHeadersWidth = 30;
      this.Grid1.RowTemplate.Height = 30;
      this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.Grid1.Size = new System.Drawing.Size(378, 152);
      this.Grid1.TabIndex = 630;
      this.Grid1.Tag = "";
      this.Grid1.Text = "dataGridView1";
      // 
      // Work
      // 
      this.Work.Location = new System.Drawing.Point(91, 56);
      this.Work.Multiline = true;
      this.Work.Name = "Work";
      this.Work.Size = new System.Drawing.Size(292, 47);
      this.Work.TabIndex = 629;
      // 
      // Hours
      // 
      this.Hours.Location = new System.Drawing.Point(91, 32);
      this.Hours.Name = "Hours";
      this.Hours.Size = new System.Drawing.Size(107, 20);
      this.Hours.TabIndex = 628;
      this.Hours.TextChanged += new System.EventHandler(this.Hours_TextChanged);
      // 
      // label13
      // 
      this.label13.BackColor = System.Drawing.Color.Transparent;
      this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label13.ForeColor = System.Drawing.Color.White;
      this.label13.Location = new System.Drawing.Point(6, 59);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(79, 16);
      this.label13.TabIndex = 627;
      this.label13.Tag = "العمل";
      this.label13.Text = "Work";
      // 
      // label12
      // 
      this.label12.BackColor = System.Drawing.Color.Transparent;
      this.label12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label12.ForeColor = System.Drawing.Color.White;
      this.label12.Location = new System.Drawing.Point(6, 34);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(79, 16);
      this.label12.TabIndex = 626;
      this.label12.Tag = "ساعات";
      this.label12.Text = "Hours";
      // 
      // label2
      // 
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.ForeColor = System.Drawing.Color.White;
      this.label2.Location = new System.Drawing.Point(6, 9);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(79, 16);
      this.label2.TabIndex = 624;
      this.label2.Tag = "تاريخ";
      this.label2.Text = "Entry";
      // 
      // Edate
      // 
      this.Edate.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.Edate.Location = new System.Drawing.Point(91, 6);
      this.Edate.Name = "Edate";
      this.Edate.RightToLeftLayout = true;
      this.Edate.Size = new System.Drawing.Size(108, 22);
      this.Edate.TabIndex = 625;
      // 
      // Reference
      // 
      this.Reference.BackColor = System.Drawing.Color.White;
      this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Reference.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Reference.ForeColor = System.Drawing.Color.Black;
      this.Reference.Location = new System.Drawing.Point(97, 50);
      this.Reference.Name = "Reference";
      this.Reference.Size = new System.Drawing.Size(92, 20);
      this.Reference.TabIndex = 633;
      this.Reference.Tag = "";
      // 
      // Serial
      // 
      this.Serial.BackColor = System.Drawing.Color.White;
      this.Serial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Serial.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Serial.ForeColor = System.Drawing.Color.Black;
      this.Serial.Location = new System.Drawing.Point(97, 75);
      this.Serial.Name = "Serial";
      this.Serial.Size = new System.Drawing.Size(307, 19);
      this.Serial.TabIndex = 632;
      this.Serial.Tag = "";
      this.Serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Gr
      // 
      this.Gr.BackColor = System.Drawing.Color.White;
      this.Gr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Gr.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Gr.ForeColor = System.Drawing.Color.Black;
      this.Gr.Location = new System.Drawing.Point(313, 100);
      this.Gr.Name = "Gr";
      this.Gr.Size = new System.Drawing.Size(92, 19);
      this.Gr.TabIndex = 631;
      this.Gr.Tag = "";
      this.Gr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label9
      // 
      this.label9.BackColor = System.Drawing.Color.Transparent;
      this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label9.ForeColor = System.Drawing.Color.White;
      this.label9.Location = new System.Drawing.Point(223, 101);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(86, 16);
      this.label9.TabIndex = 630;
      this.label9.Tag = "ضمان";
      this.label9.Text = "Gaurantee";
      // 
      // Ct
      // 
      this.Ct.BackColor = System.Drawing.Color.White;
      this.Ct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Ct.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ct.ForeColor = System.Drawing.Color.Black;
      this.Ct.Location = new System.Drawing.Point(97, 101);
      this.Ct.Name = "Ct";
      this.Ct.Size = new System.Drawing.Size(92, 19);
      this.Ct.TabIndex = 629;
      this.Ct.Tag = "";
      this.Ct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label6
      // 
      this.label6.BackColor = System.Drawing.Color.Transparent;
      this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label6.ForeColor = System.Drawing.Color.White;
      this.label6.Location = new System.Drawing.Point(14, 103);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(79, 16);
      this.label6.TabIndex = 628;
      this.label6.Tag = "عقد";
      this.label6.Text = "Contract";
      // 
      // Product
      // 
      this.Product.BackColor = System.Drawing.Color.White;
      this.Product.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Product.Location = new System.Drawing.Point(97, 124);
      this.Product.Name = "Product";
      this.Product.Size = new System.Drawing.Size(308, 20);
      this.Product.TabIndex = 627;
      // 
      // Status
      // 
      this.Status.BackColor = System.Drawing.Color.White;
      this.Status.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Status.Location = new System.Drawing.Point(97, 149);
      this.Status.Name = "Status";
      this.Status.Size = new System.Drawing.Size(308, 21);
      this.Status.TabIndex = 626;
      // 
      // label3
      // 
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.ForeColor = System.Drawing.Color.White;
      this.label3.Location = new System.Drawing.Point(14, 77);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(79, 16);
      this.label3.TabIndex = 623;
      this.label3.Tag = "مسلسل";
      this.label3.Text = "Serial";
      // 
      // label4
      // 
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label4.ForeColor = System.Drawing.Color.White;
      this.label4.Location = new System.Drawing.Point(14, 126);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(79, 16);
      this.label4.TabIndex = 622;
      this.label4.Tag = "الجهاز";
      this.label4.Text = "Product";
      // 
      // label17
      // 
      this.label17.BackColor = System.Drawing.Color.Transparent;
      this.label17.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label17.ForeColor = System.Drawing.Color.White;
      this.label17.Location = new System.Drawing.Point(12, 51);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(80, 16);
      this.label17.TabIndex = 620;
      this.label17.Tag = "رقم";
      this.label17.Text = "Reference";
      // 
      // label19
      // 
      this.label19.BackColor = System.Drawing.Color.Transparent;
      this.label19.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label19.ForeColor = System.Drawing.Color.White;
      this.label19.Location = new System.Drawing.Point(13, 153);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(79, 16);
      this.label19.TabIndex = 621;
      this.label19.Tag = "الحالة";
      this.label19.Text = "Status";
      // 
      // Cperson
      // 
      this.Cperson.BackColor = System.Drawing.Color.LightSteelBlue;
      this.Cperson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Cperson.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Cperson.FormattingEnabled = true;
      this.Cperson.Location = new System.Drawing.Point(97, 14);
      this.Cperson.Name = "Cperson";
      this.Cperson.Size = new System.Drawing.Size(264, 24);
      this.Cperson.TabIndex = 604;
      this.Cperson.SelectedIndexChanged += new System.EventHandler(this.Cperson_SelectedIndexChanged);
      // 
      // label8
      // 
      this.label8.BackColor = System.Drawing.Color.Transparent;
      this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label8.ForeColor = System.Drawing.Color.White;
      this.label8.Location = new System.Drawing.Point(13, 17);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(80, 16);
      this.label8.TabIndex = 605;
      this.label8.Tag = "المهندس";
      this.label8.Text = "Engineer";
      // 
      // Cls
      // 
      this.Cls.BackColor = System.Drawing.Color.Transparent;
      this.Cls.LinkColor = System.Drawing.Color.White;
      this.Cls.Location = new System.Drawing.Point(732, 1);
      this.Cls.Name = "Cls";
      this.Cls.Size = new System.Drawing.Size(23, 21);
      this.Cls.TabIndex = 283;
      this.Cls.TabStop = true;
      this.Cls.Text = "x";
      this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Head
      // 
      this.Head.BackColor = System.Drawing.Color.Transparent;
      this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Head.ForeColor = System.Drawing.Color.White;
      this.Head.Location = new System.Drawing.Point(286, 3);
      this.Head.Name = "Head";
      this.Head.Size = new System.Drawing.Size(199, 20);
      this.Head.TabIndex = 282;
      this.Head.Tag = "مقايسات / تنفيذ";
      this.Head.Text = "Execution / Preview";
      this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Mexec
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(760, 590);
      this.Controls.Add(this.Cap);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "Mexec";
      this.Text = "Mexec";
      this.Cap.ResumeLayout(false);
      this.panel7.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
      this.ResumeLayout(false);
    }
		#endregion

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Concatenated into every mexec/mexecd query as the id filter.
		/// </summary>
		public string Id = "0";
		/// <summary>
		/// Lowest ref that LoadRefs places on the Rf buttons.
		/// </summary>
		public int CurRef = 1;
		public Mexec()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// When App.Lang is 0 the form is passed to App.Rtl, and the Arabic text is used
			// wherever the code chooses messages by language.
			if (App.Lang == 0) App.Rtl(this);
			App.LoadTheme(this);
			Save.Enabled = true;

			DataBase.FillType(Cperson, "13");
			if (App.CurUser != null)
			{
				// Any user whose Serial differs from "99999" is locked to their own engineer
				// entry, so the call list below is filtered to that engineer.
				if (App.CurUser.Serial != "99999")
				{
					DataBase.SetComboSelection(Cperson, App.CurUser.Serial);
					Cperson.Enabled = false;
				}
			}
			// LoadAll reads Cperson.SelectedItem, so it runs after the selection step above.
			LoadAll();
			// Creates the four columns before any row is added; GetRec, GridEdit, SaveRec, Calc
			// and Prep all index cells 0 to 3.
			ShapGrid();
			listBox1.DoubleClick += new EventHandler(list);
			Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
			Grid1.DoubleClick += new EventHandler(GridDblClick);
			Rf1.Click += new EventHandler(rfclick);
			Rf2.Click += new EventHandler(rfclick);
			Rf3.Click += new EventHandler(rfclick);
			Rf4.Click += new EventHandler(rfclick);
			Rf5.Click += new EventHandler(rfclick);
			Rf6.Click += new EventHandler(rfclick);
			Rf7.Click += new EventHandler(rfclick);
			Rf8.Click += new EventHandler(rfclick);
			Rf9.Click += new EventHandler(rfclick);
			Rf10.Click += new EventHandler(rfclick);

			string rf = DataAccess.ExecVal("select max(ref) from mexec where id=" + Id, App.TransName);
			if (rf != "")
			{
				// Shows the newest ten refs. For example, a max of 25 gives CurRef 16, so the
				// buttons show 16 through 25; a max of 5 gives -4 and the buttons start at ref 1.
				CurRef = int.Parse(rf) - 9;
				LoadRefs();
			}
		}

		void rfclick(object sender, EventArgs e)
		{
			// A button with empty Text leaves the form cleared and loads nothing.
			Clear();
			Button b = (Button)sender;
			if (b.Text != "") GetRec(b.Text);
		}

		void LoadRefs()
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
			int ncnt = 0;
			List<List<string>> lst;
			lst = DataAccess.ExecQuary("select ref from mexec where id=" + Id + " and ref>=" + CurRef.ToString() + " order by ref", App.TransName);
			// Index 0 of every query result is skipped; data rows start at 1, as in the other
			// queries here. The row's position picks the button, and rows past the tenth reach no
			// case.
			for (int i = 1; i < lst.Count; i++)
			{
				if (lst[i][0] != "")
				{
					ncnt++;
					if (ncnt > 10) break;
					switch (i)
					{
						case 1: Rf1.Text = lst[i][0]; break;
						case 2: Rf2.Text = lst[i][0]; break;
						case 3: Rf3.Text = lst[i][0]; break;
						case 4: Rf4.Text = lst[i][0]; break;
						case 5: Rf5.Text = lst[i][0]; break;
						case 6: Rf6.Text = lst[i][0]; break;
						case 7: Rf7.Text = lst[i][0]; break;
						case 8: Rf8.Text = lst[i][0]; break;
						case 9: Rf9.Text = lst[i][0]; break;
						case 10: Rf10.Text = lst[i][0]; break;
					}
				}
			}
		}

		void list(object sender, EventArgs e)
		{
			if (listBox1.SelectedItem != null)
			{
				// Copying the ref into Call fires Call_TextChanged, which loads that call's
				// details.
				Item itm = (Item)listBox1.SelectedItem;
				Call.Text = itm.Ref;
			}
		}
		void GridEdit(object sender, DataGridViewCellEventArgs e)
		{

			// Column 0 holds the item code. Typing one looks up the item, stores its serial in the
			// row Tag for SaveRec, fills the name, sets qty to 1 and uses price level 3.
			if (e.ColumnIndex == 0)
			{
				string sno = Grid1.CurrentCell.Value.ToString();
				Item itm = Item.GetByRef(sno, 0);
				Grid1.CurrentRow.Tag = itm.Serial;
				Grid1.CurrentRow.Cells[1].Value = itm.Descx;
				Grid1.CurrentRow.Cells[2].Value = "1";
				Grid1.CurrentRow.Cells[3].Value = Item.GetPrice(itm, 3);
			}
			Calc();
		}
		void GridDblClick(object sender, EventArgs e)
		{
			// Double-clicking the name column opens the keybro picker and appends one row per
			// entry it leaves in App.Choices. Double-clicking any other column opens the numbers
			// dialog on the grid.
			if (Grid1.CurrentCell.ColumnIndex == 1)
			{
				keybro kb = new keybro("2", "enterprise");
				kb.ShowDialog();
				for (int i = 0; i < App.Choices.Count; i++)
				{
					int k = Grid1.Rows.Add();
					Grid1.Rows[k].Tag = App.Choices[i].Serial;
					Grid1.Rows[k].Cells[0].Value = App.Choices[i].Ref;
					Grid1.Rows[k].Cells[1].Value = App.Choices[i].Descx;
					Grid1.Rows[k].Cells[2].Value = "1";
					Grid1.Rows[k].Cells[3].Value = Item.GetPrice(App.Choices[i], 3);
				}
			}
			else
			{
				numbers nm = new numbers(Grid1);
				nm.ShowDialog();
				// Commits the value entered in the dialog so that Calc reads it.
				Grid1.EndEdit();
			}
			Calc();
		}

		private void ShapGrid()
		{
			int indx;
			if (App.Lang == 0)
			{
				indx = Grid1.Columns.Add("", "كود");
				Grid1.Columns[indx].Width = 70;
				indx = Grid1.Columns.Add("", "إسم");
				Grid1.Columns[indx].Width = 170;
				indx = Grid1.Columns.Add("", "كمية");
				Grid1.Columns[indx].Width = 50;
				indx = Grid1.Columns.Add("", "سعر");
				Grid1.Columns[indx].Width = 70;
			}
			else
			{
				indx = Grid1.Columns.Add("", "Code");
				Grid1.Columns[indx].Width = 70;
				indx = Grid1.Columns.Add("", "Name");
				Grid1.Columns[indx].Width = 170;
				indx = Grid1.Columns.Add("", "Qty");
				Grid1.Columns[indx].Width = 50;
				indx = Grid1.Columns.Add("", "Price");
				Grid1.Columns[indx].Width = 70;
			}
		}

		void LoadAll()
		{
			listBox1.Items.Clear();
			List<List<string>> lst = new List<List<string>>();
			Item itm;

			if (Cperson.SelectedItem == null)
			{
				// flag=0 selects calls not yet used; SaveRec sets flag=1 on the call it saves
				// against.
				lst = DataAccess.ExecQuary("select ref,item,payee,serial,status,gaurantee,mcontract,id from calls where flag=0", App.TransName);
			}
			else
			{
				itm = (Item)Cperson.SelectedItem;
				lst = DataAccess.ExecQuary("select ref,item,payee,serial,status,gaurantee,mcontract,id from calls where flag=0 and person=" + itm.Serial, App.TransName);
			}
			// The Item fields are reused as carriers: Price holds payee, Type holds serial, Limit
			// holds status, Sprice holds gaurantee, Sprice1 holds mcontract and Stax holds id.
			// Only Ref is read back, in list. Each row costs one extra query on App.DataName to
			// fetch the product description.
			for (int i = 1; i < lst.Count; i++)
			{
				itm = new Item();
				itm.Ref = lst[i][0];
				itm.Serial = lst[i][1];
				itm.Descx = DataAccess.ExecVal("select descx from enterprise where serial=" + lst[i][1], App.DataName);
				itm.Price = lst[i][2];
				itm.Type = lst[i][3];
				itm.Limit = lst[i][4];
				itm.Sprice = lst[i][5];
				itm.Sprice1 = lst[i][6];
				itm.Stax = lst[i][7];
				listBox1.Items.Add(itm);
			}
		}

		void Clear()
		{
			Reference.Text = "";
			Serial.Text = "";
			Ct.Text = "";
			Gr.Text = "";
			Product.Text = "";
			Status.Text = "";
			Edate.Value = DateTime.Now;
			Hours.Text = "";
			Work.Text = "";
			Price.Text = "";
			Total.Text = "";
			Call.Text = "";

			// Resets the form to Preview mode; Radio2 stays unchecked unless GetRec finds prev set
			// to "1".
			Radio1.Checked = true;
			Grid1.Rows.Clear();
		}

		void GetRec(string rf)
		{
			Clear();
			// Column order matters. cref goes to Reference.Tag, cid to Ct.Tag, payee to Status.Tag
			// and item to Product.Tag, which are the same Tags SaveRec writes back.
			List<List<string>> lst = DataAccess.ExecQuary("select cref,cid,payee,item,serial,edate,hours,price,gaurantee,mcontract,workd," +
				"person,prev,total from mexec where ref=" + rf + " and id=" + Id, App.TransName);
			if (lst.Count > 1)
			{
				Reference.Text = rf;
				Reference.Tag = lst[1][0];
				Status.Tag = lst[1][2];
				Ct.Tag = lst[1][1];
				// The status is read fresh from the linked call, not from mexec.
				Status.Text = DataAccess.ExecVal("select status from calls where ref=" + lst[1][0] + " and id=" + lst[1][1], App.TransName);
				Product.Tag = lst[1][3];
				Product.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + lst[1][3], App.DataName);
				Serial.Text = lst[1][4];
				// DateTime.Parse uses the current culture to read the stored date text.
				Edate.Value = DateTime.Parse(lst[1][5]);
				Hours.Text = lst[1][6];
				Price.Text = lst[1][7];
				Gr.Text = lst[1][8];
				Ct.Text = lst[1][9];
				Work.Text = lst[1][10];
				DataBase.SetComboSelection(Cperson, lst[1][11]);
				if (lst[1][12] == "1") Radio2.Checked = true;
				Total.Text = lst[1][13];
				lst = DataAccess.ExecQuary("select item,qty,price from mexecd where ref=" + rf + " and id=" + Id, App.TransName);
				for (int i = 1; i < lst.Count; i++)
				{
					int k = Grid1.Rows.Add();
					Grid1.Rows[k].Tag = lst[i][0];

					// Detail rows store only the item serial. The code and name are looked up
					// again, while qty and price come from the saved row.
					Item itm = Item.GetBySerial(lst[i][0]);
					Grid1.Rows[k].Cells[0].Value = itm.Ref;
					Grid1.Rows[k].Cells[1].Value = itm.Descx;
					Grid1.Rows[k].Cells[2].Value = lst[i][1];
					Grid1.Rows[k].Cells[3].Value = lst[i][2];
				}
			}
			else
			{
				string msg = "Record not found.";
				if (App.Lang == 0) msg = "لا يوجد سجل بهذا الرقم";
				System.Windows.Forms.MessageBox.Show(msg);
			}
		}

		void SaveRec()
		{
			string sqlst = "";

			// A new record gets max(ref)+1, for example 12 becomes 13. When the table has no rows,
			// or the max is "0", the new ref is 1.
			if (Reference.Text == "")
			{
				sqlst = DataAccess.ExecVal("select max(ref) from mexec where id=" + Id, App.TransName);
				if (sqlst != "" && sqlst != "0") Reference.Text = (int.Parse(sqlst) + 1).ToString();
				else Reference.Text = "1";
			}

			List<string> lstqury = new List<string>();
			// Saving replaces any earlier record under this ref: its header and all its lines are
			// deleted, then inserted again. All statements go to DataAccess.Exec in one list.
			lstqury.Add("delete from mexec where ref = " + Reference.Text + " and id =" + Id);
			lstqury.Add("delete from mexecd where ref = " + Reference.Text + " and id =" + Id);
			double num;
			// Hours and Price are put into the SQL text without quotes, so any value that does not
			// parse is replaced with "0".
			if (!double.TryParse(Hours.Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out num)) Hours.Text = "0";
			if (!double.TryParse(Price.Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out num)) Price.Text = "0";
			if (Gr.Text == "") Gr.Text = "0";
			if (Ct.Text == "") Ct.Text = "0";
			if (Total.Text == "") Total.Text = "0";
			string prev = "0";
			if (Radio2.Checked) prev = "1";
			// Reference.Tag, Ct.Tag, Status.Tag and Product.Tag must already be set by
			// Call_TextChanged or GetRec. Total is parsed in the current culture and written in
			// invariant form.
			sqlst = "insert into mexec(id,ref,cref,cid,payee,item,serial,edate,hours,price,gaurantee,mcontract,workd," +
				"person,prev,total) values(" + Id + "," + Reference.Text + "," + Reference.Tag.ToString() + "," +
				Ct.Tag.ToString() + "," + Status.Tag.ToString() + "," + Product.Tag.ToString() + ",'" + Serial.Text.Replace("'", "''") +
				"','" + Edate.Value.ToString(App.DateFormat) + "'," + Hours.Text + "," + Price.Text + "," + Gr.Text + "," +
				Ct.Text + ",'" + Work.Text.Replace("'", "''") + "'," + DataBase.GetComboSelection(Cperson) + "," + prev + "," + double.Parse(Total.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";
			lstqury.Add(sqlst);
			// Rows.Count - 1 leaves out the grid's empty new-row line. Only rows with an item
			// serial in the Tag and a quantity are saved.
			for (int i = 0; i < Grid1.Rows.Count - 1; i++)
			{
				if ((Grid1.Rows[i].Tag != null) && (Grid1.Rows[i].Cells[2].Value != null))
				{
					if (Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = "0";
					if (Grid1.Rows[i].Cells[3].Value == null) Grid1.Rows[i].Cells[3].Value = "0";
					double qty, price;
					double.TryParse(Grid1.Rows[i].Cells[2].Value.ToString(), out qty);
					double.TryParse(Grid1.Rows[i].Cells[3].Value.ToString(), out price);
					// A qty or price that fails to parse counts as 0. For example, qty 2 at price
					// 15.5 stores a line total of 31.
					double total = qty * price;
					sqlst = "insert into mexecd(id,ref,cref,cid,payee,item,descx,qty,price,total) values(" + Id + "," +
						Reference.Text + "," + Reference.Tag.ToString() + "," + Ct.Tag.ToString() + "," +
						Status.Tag.ToString() + "," + Grid1.Rows[i].Tag.ToString() + ",'" + Grid1.Rows[i].Cells[1].Value.ToString().Replace("'", "''") +
						"'," + qty.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + price.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + total.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";
					lstqury.Add(sqlst);
				}
			}
			// Marks the linked call as used, so LoadAll no longer lists it.
			sqlst = "update calls set flag=1 where ref=" + Reference.Tag.ToString() + " and id=" + Ct.Tag.ToString();
			lstqury.Add(sqlst);
			DataAccess.Exec(lstqury, App.TransName);
			sqlst = DataAccess.ExecVal("select max(ref) from mexec where id=" + Id, App.TransName);
			if (sqlst != "")
			{
				CurRef = int.Parse(sqlst) - 9;
				LoadRefs();
			}
		}
		void New_Click(object sender, EventArgs e)
		{
			Clear();
		}

		void Save_Click(object sender, EventArgs e)
		{
			if (CheckData()) SaveRec();
		}

		bool CheckData()
		{
			string msg = "";
			bool ret = true;
			// Both checks run, so the user may see two messages in a row.
			if (Product.Text=="") 
			{
				msg = "Incomplete Data";
				if (App.Lang == 0) msg = "يجب إستكمال البيانات";
				System.Windows.Forms.MessageBox.Show(msg);
				ret = false;
			}
			if ((Work.Text=="")  ) 
			{
				msg = "Work Not Defined";
				if (App.Lang == 0) msg = "يجب تحديد العمل";
				System.Windows.Forms.MessageBox.Show(msg);
				ret = false;
			}
			return ret;
		}

		void Search_Click(object sender, EventArgs e)
		{
			// The input dialog writes into this temporary TextBox. Only text that parses as a
			// whole number reaches GetRec, so the ref stays numeric in the SQL.
			TextBox tb = new TextBox();
			input sch = new input(tb);
			sch.ShowDialog();
			long searchRef;
			if (tb.Text != "" && long.TryParse(tb.Text, out searchRef)) GetRec(tb.Text);
		}

		private void Delete_Click(object sender, EventArgs e)
		{
			if (Reference.Text != "")
			{
				// Deletes only when Wind.Assert returns true, then refreshes the page of refs.
				if (Wind.Assert())
				{
					DataAccess.Exec("delete from mexec where ref = " + Reference.Text + " and id=" + Id, App.TransName);
					DataAccess.Exec("delete from mexecd where ref = " + Reference.Text + " and id=" + Id, App.TransName);
					Clear();
					string rf = DataAccess.ExecVal("select max(ref) from mexec where id=" + Id, App.TransName);
					if (rf != "")
					{
						CurRef = int.Parse(rf) - 9;
						LoadRefs();
					}
				}
			}
		}

		private void Hours_TextChanged(object sender, EventArgs e)
		{
			Calc();
		}

		private void Price_TextChanged(object sender, EventArgs e)
		{
			Calc();
		}

		/// <summary>
		/// For example, 3 hours at a price of 40 gives 120. A grid row of qty 2 at price 15 adds
		/// 30, so Total shows 150.
		/// </summary>
		private void Calc()
		{
			double ttval = 0d;
			try
			{
				// Any parse failure, including empty text, adds nothing to the total.
				ttval += (double.Parse(Hours.Text) * double.Parse(Price.Text));
			}
			catch (Exception)
			{
			}
			try
			{
				for (int i = 0; i < Grid1.Rows.Count - 1; i++)
				{
					double qty, price;
					// The non-short-circuit & runs both TryParse calls. A row is counted only if
					// both its qty and its price parse.
					if (double.TryParse(Convert.ToString(Grid1.Rows[i].Cells[2].Value), out qty) & double.TryParse(Convert.ToString(Grid1.Rows[i].Cells[3].Value), out price)) ttval += qty * price;
				}
			}
			catch (Exception)
			{
			}
			Total.Text = ttval.ToString(App.Format);
		}
		private void Cperson_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadAll();
		}

		private void Call_TextChanged(object sender, EventArgs e)
		{
			long callRef;
			// Runs on every keystroke. Each numeric value queries calls by ref alone, and the
			// fields change only when a match is found.
			if (Call.Text != "" && long.TryParse(Call.Text, out callRef))
			{
				List<List<string>> lst = DataAccess.ExecQuary("select item,payee,serial,status,gaurantee,mcontract,id,person from calls where ref=" + Call.Text, App.TransName);
				if (lst.Count > 1)
				{
					Product.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + lst[1][0], App.DataName);
					Product.Tag = lst[1][0];
					Serial.Text = lst[1][2];
					Status.Text = lst[1][3];
					Status.Tag = lst[1][1];
					Gr.Text = lst[1][4];
					Ct.Text = lst[1][5];
					// Ct.Text shows the contract value, while Ct.Tag keeps the call's id for the
					// mexec keys. Reference.Tag keeps the call ref.
					Ct.Tag = lst[1][6];
					Reference.Tag = Call.Text;
					// The call's engineer is applied only when none is selected.
					if (Cperson.SelectedIndex == -1) DataBase.SetComboSelection(Cperson, lst[1][7]);
				}
			}
		}

		private void Print_Click(object sender, EventArgs e)
		{
			string path = "amexec.xml";
			if (App.Lang == 1) path = "emexec.xml";
			// When App.Demo is 1, only the license text is shown; otherwise prnt loads the layout
			// for the current language and calls Prep to fill it.
			if (App.Demo == 1)
			{
				MessageBox.Show(App.LicenseTxt);
			}
			else
			{
				prnt frm = new prnt(path, new adddata(Prep));
				frm.MdiParent = this.MdiParent;
				frm.Show();
			}
		}
		private void Prep(PrintReport pr)
		{
			pr.SetVal("RepHeader", "RepHead", Head.Text);
			pr.SetVal("RepHeader", "Ref", Reference.Text);
			pr.SetVal("RepHeader", "Date", Edate.Text);
			pr.SetVal("RepHeader", "Call", Call.Text);
			pr.SetVal("RepHeader", "Eng", Cperson.Text);
			pr.SetVal("RepHeader", "Serial", Serial.Text);
			pr.SetVal("RepHeader", "Contract", Ct.Text);
			pr.SetVal("RepHeader", "Grant", Gr.Text);
			pr.SetVal("RepHeader", "Hours", Hours.Text);
			pr.SetVal("RepHeader", "Price", Price.Text);
			pr.SetVal("RepHeader", "Product", Product.Text);
			pr.SetVal("RepHeader", "Status", Status.Text);
			pr.SetVal("RepHeader", "Work", Work.Text);
			pr.SetVal("RepHeader", "Company", App.Company);
			pr.SetVal("RepHeader", "Title", App.Title);
			int r = 0;
			// Each grid row, except the empty new-row line, becomes a list of cell strings in
			// column order, with "" for empty cells.
			for (r = 0; r < Grid1.Rows.Count - 1; r++)
			{
				List<string> rw = new List<string>();
				for (int c = 0; c < Grid1.ColumnCount; c++)
				{
					if (Grid1.Rows[r].Cells[c].Value != null)
						rw.Add(Grid1.Rows[r].Cells[c].Value.ToString());
					else
						rw.Add("");
				}
				pr.Dvalues.Add(rw);
			}
			// The total is written to both the summary and the footer sections.
			pr.SetVal("Sumery", "Total", Total.Text);
			pr.SetVal("Footer", "Total", Total.Text);
			pr.SetVal("Footer", "Address1", App.Add1);
			pr.SetVal("Footer", "Address2", App.Add2);
			pr.SetVal("Footer", "Phone", App.Phone);
		}
	}
}
