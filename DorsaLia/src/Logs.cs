/*
 * Shows login sessions between two dates in a read-only grid, optionally limited to the user
 * picked in Csales. The constructor builds the controls, applies right-to-left layout when
 * App.Lang is 0, loads the theme, fills the user and period lists and adds five grid columns.
 * Picking a period rewrites both date pickers to cover that whole month. Go_Click then queries the
 * login table for that range, ordered by start date and time, adds one grid row per result and
 * looks up each user's name with its own query.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace DorsaLia
{
	public class Logs : Form
	{
		private Panel Cap;
		private Label Head;
		private DataGridView Grid1;
		private Button Go;
		private Label label6;
		public ComboBox Csales;
		private Label label5;
		private Label label4;
		private Label label3;
		public ComboBox Cmonth;
		private DateTimePicker Edate;
		private DateTimePicker Sdate;
		private LinkLabel Cls;
		private IContainer components = null;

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
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			this.Cap = new Panel();
			this.Grid1 = new DataGridView();
			this.Go = new Button();
			this.label6 = new Label();
			this.Csales = new ComboBox();
			this.label5 = new Label();
			this.label4 = new Label();
			this.label3 = new Label();
			this.Cmonth = new ComboBox();
			this.Edate = new DateTimePicker();
			this.Sdate = new DateTimePicker();
			this.Head = new Label();
			this.Cls = new LinkLabel();
			this.Cap.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
			this.SuspendLayout();
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.DarkGray;
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Controls.Add(this.Grid1);
			this.Cap.Controls.Add(this.Go);
			this.Cap.Controls.Add(this.label6);
			this.Cap.Controls.Add(this.Csales);
			this.Cap.Controls.Add(this.label5);
			this.Cap.Controls.Add(this.label4);
			this.Cap.Controls.Add(this.label3);
			this.Cap.Controls.Add(this.Cmonth);
			this.Cap.Controls.Add(this.Edate);
			this.Cap.Controls.Add(this.Sdate);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(600, 534);
			this.Cap.TabIndex = 0;
			// 
			// Grid1
			// 
			this.Grid1.AllowUserToAddRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
			this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
			dataGridViewCellStyle2.Font = new Font("Courier New", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.Grid1.ColumnHeadersHeight = 45;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle3.Font = new Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
			this.Grid1.EnableHeadersVisualStyles = false;
			this.Grid1.Location = new System.Drawing.Point(28, 90);
			this.Grid1.MultiSelect = false;
			this.Grid1.Name = "Grid1";
			this.Grid1.ReadOnly = true;
			this.Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
			dataGridViewCellStyle4.Font = new Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.Grid1.RowTemplate.Height = 40;
			this.Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.Grid1.Size = new System.Drawing.Size(542, 418);
			this.Grid1.TabIndex = 439;
			this.Grid1.Tag = "";
			this.Grid1.Text = "dataGridView1";
			// 
			// Go
			// 
			this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Go.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Go.FlatStyle = FlatStyle.Popup;
			this.Go.Location = new System.Drawing.Point(488, 35);
			this.Go.Name = "Go";
			this.Go.Size = new System.Drawing.Size(83, 46);
			this.Go.TabIndex = 364;
			this.Go.Tag = "موافق";
			this.Go.Text = "Go";
			this.Go.UseVisualStyleBackColor = false;
			this.Go.Click += new EventHandler(this.Go_Click);
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(25, 64);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(58, 18);
			this.label6.TabIndex = 363;
			this.label6.Tag = "المستخدم";
			this.label6.Text = "User";
			// 
			// Csales
			// 
			this.Csales.FormattingEnabled = true;
			this.Csales.Location = new System.Drawing.Point(103, 60);
			this.Csales.Name = "Csales";
			this.Csales.Size = new System.Drawing.Size(136, 21);
			this.Csales.TabIndex = 362;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(260, 35);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(44, 18);
			this.label5.TabIndex = 361;
			this.label5.Tag = "إلي";
			this.label5.Text = "To";
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(25, 36);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(58, 18);
			this.label4.TabIndex = 360;
			this.label4.Tag = "من";
			this.label4.Text = "From";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(260, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(58, 18);
			this.label3.TabIndex = 359;
			this.label3.Tag = "الشهر";
			this.label3.Text = "Period";
			// 
			// Cmonth
			// 
			this.Cmonth.FormattingEnabled = true;
			this.Cmonth.Location = new System.Drawing.Point(338, 63);
			this.Cmonth.Name = "Cmonth";
			this.Cmonth.Size = new System.Drawing.Size(131, 21);
			this.Cmonth.TabIndex = 358;
			this.Cmonth.SelectedIndexChanged += new EventHandler(this.Cmonth_SelectedIndexChanged);
			// 
			// Edate
			// 
			this.Edate.Location = new System.Drawing.Point(338, 34);
			this.Edate.Name = "Edate";
			this.Edate.Size = new System.Drawing.Size(131, 20);
			this.Edate.TabIndex = 357;
			// 
			// Sdate
			// 
			this.Sdate.Location = new System.Drawing.Point(103, 35);
			this.Sdate.Name = "Sdate";
			this.Sdate.Size = new System.Drawing.Size(136, 20);
			this.Sdate.TabIndex = 356;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(207, 3);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(140, 16);
			this.Head.TabIndex = 13;
			this.Head.Tag = "تقرير الولوج";
			this.Head.Text = "Loger";
			this.Head.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(570, 0);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(27, 22);
			this.Cls.TabIndex = 440;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Logs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(600, 534);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "Logs";
			this.Text = "Logs";
			this.Cap.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

        public Logs()
		{
			InitializeComponent();

			if (App.Lang==0) App.Rtl(this);
			App.LoadTheme(this); 

			DataBase.FillType(Csales,"13");
			ShapGrid();
			App.FillMonth(Cmonth);
		}

		/// <summary>
		/// Adds the five columns in the order Go_Click fills cells 0 to 4: user, in date, in time,
		/// out date, out time.
		/// </summary>
		private void ShapGrid()
		{
			int i=0;
			if (App.Lang==0)
			{
				i=Grid1.Columns.Add("", "المستخدم"); Grid1.Columns[i].Width=150;
				i=Grid1.Columns.Add("", "دخول"); Grid1.Columns[i].Width=90;
				i=Grid1.Columns.Add("", "وقت"); Grid1.Columns[i].Width=90;
				i=Grid1.Columns.Add("", "خروج"); Grid1.Columns[i].Width=90;
				i=Grid1.Columns.Add("", "وقت"); Grid1.Columns[i].Width=90;
			}
			else
			{
				i=Grid1.Columns.Add("", "User"); Grid1.Columns[i].Width=150;
				i=Grid1.Columns.Add("", "In Date"); Grid1.Columns[i].Width=90;
				i=Grid1.Columns.Add("", "In Time"); Grid1.Columns[i].Width=90;
				i=Grid1.Columns.Add("", "Out Date"); Grid1.Columns[i].Width=90;
				i=Grid1.Columns.Add("", "Out Time"); Grid1.Columns[i].Width=90;
			}
		}

		private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Cmonth.SelectedIndex == -1) return;

			try{
				// The list index maps to a month, so index 1 gives February; in 2024 that yields
				// Sdate 1 Feb and Edate 29 Feb. An index past 11 makes the DateTime constructor
				// throw, and the empty catch leaves both dates as they were.
				int m = Cmonth.SelectedIndex+1;
				int y = Sdate.Value.Year ;
				Sdate.Value = new DateTime(y, m, 1);
				Edate.Value = new DateTime(y, m, DateTime.DaysInMonth(y,m));
			}
			catch(Exception)	{}

		}

		private void Go_Click(object sender, EventArgs e)
		{
			this.Cursor=Cursors.WaitCursor;

			// Clears earlier results so that repeated clicks do not stack rows.
			Grid1.Rows.Clear();
			int r=0;			
			string sa="مدير النظام";
			if (App.Lang==1) sa="Administrator";

			// With no user picked, u stays empty and every user in the range is listed.
			string u = "";if (Csales.SelectedItem != null) u=" and serial=" + DataBase.GetComboSelection(Csales);
			List<List<string>> li = DataAccess.ExecQuary("select sesid,serial,sdate,stime,edate,etime from login where sdate>="+App.PrepDate(Sdate.Value)+" and sdate<="+App.PrepDate(Edate.Value)+u+ " order by sdate,stime",App.UserName);
			// Starts at 1, so li[0] never becomes a row.
			for(int i=1;i<li.Count;i++)
			{
				r=Grid1.Rows.Add(); 	
				// The row's Tag keeps the session id, which no cell shows.
				Grid1.Rows[r].Tag=li[i][0];						
				// Serial 99999 gets the fixed administrator label in the current language instead
				// of a lookup in the enterprise table.
				if (li[i][1]=="99999") 
					Grid1.Rows[r].Cells[0].Value=sa;
				else
					Grid1.Rows[r].Cells[0].Value=DataAccess.ExecVal("select descx from enterprise where serial="+li[i][1],App.DataName);
				Grid1.Rows[r].Cells[1].Value=App.AdjustDate(li[i][2]);
				Grid1.Rows[r].Cells[2].Value=li[i][3];
				Grid1.Rows[r].Cells[3].Value=App.AdjustDate(li[i][4]);
				Grid1.Rows[r].Cells[4].Value=li[i][5];
			}	

			this.Cursor=Cursors.Default;				
		}


	}
}
