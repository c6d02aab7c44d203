/*
 * Lets a user assign students from a chosen area to a bus. Picking an area or certificate lists
 * the students in that area's bfees rows who have no balloc entry yet, filtered by certificate,
 * and shows counts. Picking a bus in Desc, or typing its reference in Busd, loads that bus's saved
 * students and route into the grid and Way. The "+" and "All" buttons append listed students to
 * the grid without repeating a reference, and Save replaces every balloc row for the bus with the
 * grid's rows.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using System.Collections.Generic;
	
namespace DorsaLia 
{
	public class busfrm : Form
	{
		private System.ComponentModel.IContainer components = null;
		
		private ComboBox Farea;
		private Label label28;
		private System.Windows.Forms.TextBox Busd;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label Allocated;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label Subscribers;
		private System.Windows.Forms.TextBox Way;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DataGridView grid1;
		private System.Windows.Forms.Button Print;
		private System.Windows.Forms.Button Save;
		private System.Windows.Forms.Button New;
		private System.Windows.Forms.ComboBox Students;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		public System.Windows.Forms.Label Head;
		private System.Windows.Forms.ComboBox Desc;
		private System.Windows.Forms.ComboBox Certificate;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel Capx;
		
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
				
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		    this.Farea = new System.Windows.Forms.ComboBox();
		    this.label28 = new System.Windows.Forms.Label();
		    this.Busd = new System.Windows.Forms.TextBox();
		    this.label5 = new System.Windows.Forms.Label();
		    this.panel1 = new System.Windows.Forms.Panel();
		    this.Certificate = new System.Windows.Forms.ComboBox();
		    this.label2 = new System.Windows.Forms.Label();
		    this.Allocated = new System.Windows.Forms.Label();
		    this.label3 = new System.Windows.Forms.Label();
		    this.Subscribers = new System.Windows.Forms.Label();
		    this.label1 = new System.Windows.Forms.Label();
		    this.Way = new System.Windows.Forms.TextBox();
		    this.label4 = new System.Windows.Forms.Label();
		    this.grid1 = new System.Windows.Forms.DataGridView();
		    this.Print = new System.Windows.Forms.Button();
		    this.Save = new System.Windows.Forms.Button();
		    this.New = new System.Windows.Forms.Button();
		    this.Students = new System.Windows.Forms.ComboBox();
		    this.label6 = new System.Windows.Forms.Label();
		    this.button1 = new System.Windows.Forms.Button();
		    this.button2 = new System.Windows.Forms.Button();
		    this.Head = new System.Windows.Forms.Label();
		    this.Desc = new System.Windows.Forms.ComboBox();
		    this.Cap = new System.Windows.Forms.Panel();
		    this.Cls = new System.Windows.Forms.LinkLabel();
		    this.panel6 = new System.Windows.Forms.Panel();
		    this.Capx = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
			this.Cap.SuspendLayout();
			this.Capx.SuspendLayout();
		    this.SuspendLayout();
			this.Farea.BackColor = Color.LightSteelBlue;
			this.Farea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Farea.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.Farea.FormattingEnabled = true;
			this.Farea.Location = new System.Drawing.Point(100, 10);
			this.Farea.Name = "Farea";
			this.Farea.Size = new System.Drawing.Size(159, 21);
			this.Farea.TabIndex = 356;
			this.Farea.SelectedIndexChanged += new System.EventHandler(this.Farea_SelectedIndexChanged);
			this.label28.BackColor = Color.Transparent;
			this.label28.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label28.ForeColor = Color.White;
			this.label28.Location = new System.Drawing.Point(6, 13);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(88, 16);
			this.label28.TabIndex = 355;
			this.label28.Tag = "المنطقة";
			this.label28.Text = "Area";
			this.Busd.Location = new System.Drawing.Point(121, 109);
			this.Busd.Name = "Busd";
			this.Busd.Size = new System.Drawing.Size(81, 20);
			this.Busd.TabIndex = 358;
			this.Busd.TextChanged += new System.EventHandler(this.Busd_TextChanged);
			this.label5.BackColor = Color.Transparent;
			this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.ForeColor = Color.White;
			this.label5.Location = new System.Drawing.Point(7, 86);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 16);
			this.label5.TabIndex = 357;
			this.label5.Tag = "سيارة";
			this.label5.Text = "Bus";
			this.panel1.BackColor = Color.SteelBlue;
			this.panel1.Controls.Add(this.Certificate);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.Allocated);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.Subscribers);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.Farea);
			this.panel1.Controls.Add(this.label28);
			this.panel1.Location = new System.Drawing.Point(34, 33);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(643, 68);
			this.panel1.TabIndex = 360;
			this.Certificate.BackColor = Color.LightSteelBlue;
			this.Certificate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Certificate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.Certificate.FormattingEnabled = true;
			this.Certificate.Location = new System.Drawing.Point(100, 35);
			this.Certificate.Name = "Certificate";
			this.Certificate.Size = new System.Drawing.Size(159, 21);
			this.Certificate.TabIndex = 362;
			this.Certificate.SelectedIndexChanged += new System.EventHandler(this.Certificate_SelectedIndexChanged);
			this.label2.BackColor = Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.ForeColor = Color.White;
			this.label2.Location = new System.Drawing.Point(6, 38);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 16);
			this.label2.TabIndex = 361;
			this.label2.Tag = "الشهادة";
			this.label2.Text = "Certificate";
			this.Allocated.BackColor = Color.White;
			this.Allocated.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Allocated.ForeColor = Color.Black;
			this.Allocated.Location = new System.Drawing.Point(536, 37);
			this.Allocated.Name = "Allocated";
			this.Allocated.Size = new System.Drawing.Size(85, 20);
			this.Allocated.TabIndex = 360;
			this.Allocated.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label3.BackColor = Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.ForeColor = Color.White;
			this.label3.Location = new System.Drawing.Point(428, 38);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(102, 16);
			this.label3.TabIndex = 359;
			this.label3.Tag = "مسكنين";
			this.label3.Text = "Alllocated";
			this.Subscribers.BackColor = Color.White;
			this.Subscribers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Subscribers.ForeColor = Color.Black;
			this.Subscribers.Location = new System.Drawing.Point(536, 9);
			this.Subscribers.Name = "Subscribers";
			this.Subscribers.Size = new System.Drawing.Size(85, 20);
			this.Subscribers.TabIndex = 358;
			this.Subscribers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = Color.White;
			this.label1.Location = new System.Drawing.Point(428, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(102, 16);
			this.label1.TabIndex = 357;
			this.label1.Tag = "المشتركين";
			this.label1.Text = "Subscribers";
			this.Way.Location = new System.Drawing.Point(121, 139);
			this.Way.Name = "Way";
			this.Way.Size = new System.Drawing.Size(556, 20);
			this.Way.TabIndex = 362;
			this.label4.BackColor = Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.ForeColor = Color.White;
			this.label4.Location = new System.Drawing.Point(8, 116);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 16);
			this.label4.TabIndex = 361;
			this.label4.Tag = "الطريق";
			this.label4.Text = "Way";
			this.grid1.AllowUserToAddRows = false;
			this.grid1.BackgroundColor = Color.Lavender;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = Color.FromArgb( 43, 72, 72 );
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle1.ForeColor = Color.White;
			dataGridViewCellStyle1.FormatProvider = ((System.IFormatProvider)(new System.Globalization.CultureInfo("ar-EG")));
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle1.SelectionForeColor = Color.Black;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grid1.ColumnHeadersHeight = 35;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = Color.Lavender;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle2.ForeColor = Color.Black;
			dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(new System.Globalization.CultureInfo("ar-EG")));
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionForeColor = Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
			this.grid1.EnableHeadersVisualStyles = false;
			this.grid1.Location = new System.Drawing.Point(121, 191);
			this.grid1.Name = "grid1";
			this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.PowderBlue;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.FormatProvider = ((System.IFormatProvider)(new System.Globalization.CultureInfo("ar-EG")));
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.grid1.RowTemplate.Height = 35;
			this.grid1.Size = new System.Drawing.Size(556, 392);
			this.grid1.TabIndex = 363;
			this.grid1.Tag = "111";
			this.grid1.Text = "dataGridView1";
			this.Print.BackColor = Color.Lavender;
			this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Print.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Print.ForeColor = Color.Black;
			this.Print.Location = new System.Drawing.Point(594, 587);
			this.Print.Name = "Print";
			this.Print.Size = new System.Drawing.Size(83, 46);
			this.Print.TabIndex = 368;
			this.Print.Tag = "طباعة";
			this.Print.Text = "Print";
			this.Print.UseVisualStyleBackColor = false;
			this.Save.BackColor = Color.Lavender;
			this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Save.ForeColor = Color.Black;
			this.Save.Location = new System.Drawing.Point(510, 587);
			this.Save.Name = "Save";
			this.Save.Size = new System.Drawing.Size(83, 46);
			this.Save.TabIndex = 365;
			this.Save.Tag = "حفظ";
			this.Save.Text = "Save";
			this.Save.UseVisualStyleBackColor = false;
			this.Save.Click += new System.EventHandler(this.Save_Click);
			this.New.BackColor = Color.Lavender;
			this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.New.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.New.ForeColor = Color.Black;
			this.New.Location = new System.Drawing.Point(426, 587);
			this.New.Name = "New";
			this.New.Size = new System.Drawing.Size(83, 46);
			this.New.TabIndex = 364;
			this.New.Tag = "جديد";
			this.New.Text = "New";
			this.New.UseVisualStyleBackColor = false;
			this.New.Click += new System.EventHandler(this.New_Click);
			this.Students.BackColor = Color.LightSteelBlue;
			this.Students.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Students.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.Students.FormattingEnabled = true;
			this.Students.Location = new System.Drawing.Point(121, 165);
			this.Students.Name = "Students";
			this.Students.Size = new System.Drawing.Size(242, 21);
			this.Students.TabIndex = 370;
			this.label6.BackColor = Color.Transparent;
			this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.ForeColor = Color.White;
			this.label6.Location = new System.Drawing.Point(8, 144);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(75, 16);
			this.label6.TabIndex = 369;
			this.label6.Tag = "الطلبة";
			this.label6.Text = "Studnets";
			this.button1.BackColor = Color.Lavender;
			this.button1.FlatAppearance.BorderColor = Color.Green;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button1.ForeColor = Color.Blue;
			this.button1.Location = new System.Drawing.Point(365, 160);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(33, 27);
			this.button1.TabIndex = 371;
			this.button1.Tag = "";
			this.button1.Text = "+";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			this.button2.BackColor = Color.Lavender;
			this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button2.FlatAppearance.BorderColor = Color.Green;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button2.ForeColor = Color.Black;
			this.button2.Location = new System.Drawing.Point(408, 160);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(54, 27);
			this.button2.TabIndex = 372;
			this.button2.Tag = "جميع";
			this.button2.Text = "All";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			this.Head.BackColor = Color.Transparent;
			this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.Head.ForeColor = Color.White;
			this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Head.Location = new System.Drawing.Point(316, 1);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(139, 20);
			this.Head.TabIndex = 252;
			this.Head.Tag = "توزيع الأتوبيسات";
			this.Head.Text = "Bus Allocation";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Desc.BackColor = Color.LightSteelBlue;
			this.Desc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Desc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.Desc.FormattingEnabled = true;
			this.Desc.Location = new System.Drawing.Point(208, 109);
			this.Desc.Name = "Desc";
			this.Desc.Size = new System.Drawing.Size(258, 21);
			this.Desc.TabIndex = 383;
			this.Desc.SelectedIndexChanged += new System.EventHandler(this.Desc_SelectedIndexChanged);
			this.Cap.BackColor = Color.Transparent;
			this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Controls.Add(this.panel6);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(721, 667);
			this.Cap.TabIndex = 423;
			this.Cls.BackColor = Color.Transparent;
			this.Cls.LinkColor = Color.White;
			this.Cls.Location = new System.Drawing.Point(689, 0);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(31, 24);
			this.Cls.TabIndex = 285;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel6.Location = new System.Drawing.Point(954, 5);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(32, 24);
			this.panel6.TabIndex = 13;
			this.Capx.Controls.Add(this.label5);
			this.Capx.Controls.Add(this.label4);
			this.Capx.Controls.Add(this.label6);
			this.Capx.Location = new System.Drawing.Point(27, 25);
			this.Capx.Name = "Capx";
			this.Capx.Size = new System.Drawing.Size(663, 617);
			this.Capx.TabIndex = 425;
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.BackColor = System.Drawing.Color.FromArgb( 43, 72, 72 );
		    this.ClientSize = new System.Drawing.Size(721, 667);
		    this.Controls.Add(this.Desc);
		    this.Controls.Add(this.button2);
		    this.Controls.Add(this.button1);
		    this.Controls.Add(this.Students);
		    this.Controls.Add(this.Print);
		    this.Controls.Add(this.Save);
		    this.Controls.Add(this.New);
		    this.Controls.Add(this.grid1);
		    this.Controls.Add(this.Way);
		    this.Controls.Add(this.panel1);
		    this.Controls.Add(this.Busd);
		    this.Controls.Add(this.Capx);
		    this.Controls.Add(this.Cap);
		    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		    this.Name = "busfrm";
		    this.Tag = "توزيع الأتوبيسات";
		    this.Text = "Bus Allocation";
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
			this.Cap.ResumeLayout(false);
			this.Capx.ResumeLayout(false);
		    this.ResumeLayout(false);
		    this.PerformLayout();
		}
		/// <summary>
		/// The grid columns are added last, by ShapGrid. Farea is filled from type "14", Desc from
		/// type "3", and Certificate from the certificates table in App.SchoolName.
		/// </summary>
		public busfrm()
		{
			InitializeComponent();
			if( App.Lang == 0 )
				App.Rtl( this );
			App.LoadTheme(this);
			DataBase.FillType(Farea,"14");
			App.FillCombo(Certificate,"certificates",App.SchoolName);
			DataBase.FillType(Desc,"3");
			ShapGrid();
		}
		/// <summary>
		/// The grid has three columns: reference, student name and address. The handlers below read
		/// and write cells 0, 1 and 2 by position, so this order must be kept.
		/// </summary>
		private void ShapGrid()
		{
			int x;
			if( App.Lang == 0 )
			{
				x = grid1.Columns.Add("","رقم");
				grid1.Columns[x].Width = 70;
				x = grid1.Columns.Add("","إسم الطالب");
				grid1.Columns[x].Width = 170;
				x = grid1.Columns.Add("","العنوان");
				grid1.Columns[x].Width = 250;
			}
			else
			{
				x = grid1.Columns.Add("","Reference");
				grid1.Columns[x].Width = 70;
				x = grid1.Columns.Add("","Student Name");
				grid1.Columns[x].Width = 170;
				x = grid1.Columns.Add("","Address");
				grid1.Columns[x].Width = 250;
			}
		}
		/// <summary>
		/// Normalises text before it is joined into SQL. Any value long.TryParse accepts is
		/// re-printed, so "0042" becomes "42". Anything else, including null or empty, becomes "0".
		/// </summary>
		private static string NumberKey(string value)
		{
			long key;
			return long.TryParse(value, out key) ? key.ToString() : "0";
		}
		/// <summary>
		/// The loop starts at index 1, so the first list returned by ExecQuary is not treated as a
		/// student. stud counts every fee row, including those the certificate filter hides.
		/// busstud counts fee rows that already have a balloc description; those students are left
		/// out of the list.
		/// </summary>
		void Farea_SelectedIndexChanged(object sender, EventArgs e)
		{
			Students.Items.Clear();
			List<List<string>> fees = DataAccess.ExecQuary("select student from bfees where area="+NumberKey(DataBase.GetComboSelection(Farea)),App.TransName);
			int stud=0;
			int busstud=0;
			for(int n=1;n<fees.Count;n++)
			{
				stud++;
				string bus = DataAccess.ExecVal("select description from balloc where student="+NumberKey(fees[n][0]),App.TransName);
				if( bus != "" )
				{
					busstud++;
					continue;
				}
				Item item = new Item();
				item.Ref = fees[n][0];
				List<List<string>> students = DataAccess.ExecQuary("select description,certificate from student where reference="+NumberKey(fees[n][0]),App.SchoolName);
				if( students.Count > 1 )
				{
					item.Descx = students[1][0];
					int ok=0;
					// With no certificate selected, every unallocated student found in the student
					// table is listed.
					if( Certificate.SelectedIndex != -1 )
					{
						if( DataBase.GetComboSelection(Certificate) != students[1][1] )
							ok=1;
					}
					if( ok == 0 )
						Students.Items.Add(item);
				}
			}
			Subscribers.Text = stud.ToString();
			Allocated.Text = busstud.ToString();
		}

		/// <summary>
		/// Adds only the selected student. The reference is compared as a string with column 0 to
		/// skip duplicates. The address cell comes from the bfees comment for that student.
		/// </summary>
		void button1_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			if( Students.SelectedItem != null )
			{
				Item item = (Item)Students.SelectedItem;				
				int ok=0;
				int n;
				for(n=0;n<grid1.Rows.Count;n++)
				{
					if( grid1.Rows[n].Cells[0].Value.ToString() == item.Ref )
					{
						ok=1;
						break;
					}
				}
				if( ok == 0 )
				{
					n = grid1.Rows.Add();
					grid1.Rows[n].Cells[0].Value = item.Ref;
					grid1.Rows[n].Cells[1].Value = item.Descx;
					grid1.Rows[n].Cells[2].Value = DataAccess.ExecVal("select comment from bfees where student="+NumberKey(item.Ref),App.TransName);
				}
			}
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Same as button1_Click, but for every entry in Students. Each new row costs one query for
		/// its address.
		/// </summary>
		void button2_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			for(int x=0;x<Students.Items.Count;x++)
			{
				Item item = (Item)Students.Items[x];				
				int ok=0;
				int n;
				for(n=0;n<grid1.Rows.Count;n++)
				{
					if( grid1.Rows[n].Cells[0].Value.ToString() == item.Ref )
					{
						ok=1;
						break;
					}
				}
				if( ok == 0 )
				{
					n = grid1.Rows.Add();
					grid1.Rows[n].Cells[0].Value = item.Ref;
					grid1.Rows[n].Cells[1].Value = item.Descx;
					grid1.Rows[n].Cells[2].Value = DataAccess.ExecVal("select comment from bfees where student="+NumberKey(item.Ref),App.TransName);
				}
			}
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Clearing Busd raises Busd_TextChanged, which looks up bus "0" and reruns GetRec.
		/// Resetting Farea can raise its handler and refill Students, so the Students list is
		/// cleared last. The grid and Certificate are not reset directly here.
		/// </summary>
		void New_Click(object sender, EventArgs e)
		{
			Busd.Text = "";
			Desc.Text = "";
			Way.Text = "";
			Subscribers.Text = "";
			Allocated.Text = "";
			Farea.SelectedIndex = -1;
			Students.Items.Clear();
		}

		/// <summary>
		/// The description comes from the bus table in App.AlDataName. GetRec then keys on the Desc
		/// combo's selection, not on the Busd text.
		/// </summary>
		void Busd_TextChanged(object sender, EventArgs e)
		{
			long busRef;
			string busKey = long.TryParse(Busd.Text, out busRef) ? busRef.ToString() : "0";
			Desc.Text = DataAccess.ExecVal("select Description from bus where ref="+busKey,App.AlDataName);
			GetRec();
		}
		/// <summary>
		/// Rebuilds the grid from balloc for the bus selected in Desc. Way is taken from the first
		/// data row only. With no rows, the grid and Way are left empty.
		/// </summary>
		public void GetRec()
		{
			this.Cursor = Cursors.WaitCursor;
			Way.Text = "";
			grid1.Rows.Clear();
			List<List<string>> students = DataAccess.ExecQuary("select student,description,address,way from balloc where bus="+NumberKey(DataBase.GetComboSelection(Desc)),App.TransName);
			if( students.Count > 1 )
				Way.Text = students[1][3];
			for(int n=1;n<students.Count;n++)
			{
				int x = grid1.Rows.Add();
				grid1.Rows[x].Cells[0].Value = students[n][0];
				grid1.Rows[x].Cells[1].Value = students[n][1];
				grid1.Rows[x].Cells[2].Value = students[n][2];
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Nothing is saved while Busd is empty. The delete runs first, then the inserts go as one
		/// batch, so grid rows removed by the user are dropped from the allocation. Text values
		/// have single quotes doubled; numeric keys go through NumberKey.
		/// </summary>
		void Save_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			if( Busd.Text != "" )
			{
				DataAccess.Exec("delete from balloc where bus="+NumberKey(DataBase.GetComboSelection(Desc)),App.TransName);
				List<string> sql = new List<string>();
				for(int n=0;n<grid1.Rows.Count;n++)
				{
					sql.Add("insert into balloc(bus,way,student,description,address) values("+NumberKey(DataBase.GetComboSelection(Desc))+",'"+Way.Text.Replace("'","''")+"',"+NumberKey(grid1.Rows[n].Cells[0].Value.ToString())+",'"+grid1.Rows[n].Cells[1].Value.ToString().Replace("'","''")+"','"+grid1.Rows[n].Cells[2].Value.ToString().Replace("'","''")+"')");
				}
				DataAccess.Exec(sql,App.TransName);
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Setting Busd.Text raises Busd_TextChanged when the text changes, which already calls
		/// GetRec, so GetRec can run twice here.
		/// </summary>
		void Desc_SelectedIndexChanged(object sender, EventArgs e)
		{
			if( Desc.SelectedItem != null )
			{
				Item item = (Item)Desc.SelectedItem;
				Busd.Text = item.Ref;
				GetRec();
			}
		}
		/// <summary>
		/// Repeats the Farea query, but students excluded by the certificate filter are subtracted
		/// from stud. Subscribers then counts matching unallocated students plus all allocated
		/// ones, for example 10 fee rows, 3 allocated and 2 excluded give 8.
		/// </summary>
		void Certificate_SelectedIndexChanged(object sender, EventArgs e)
		{
			Students.Items.Clear();
			List<List<string>> fees = DataAccess.ExecQuary("select student from bfees where area="+NumberKey(DataBase.GetComboSelection(Farea)),App.TransName);
			int stud=0;
			int busstud=0;
			for(int n=1;n<fees.Count;n++)
			{
				stud++;
				string bus = DataAccess.ExecVal("select description from balloc where student="+NumberKey(fees[n][0]),App.TransName);
				if( bus != "" )
				{
					busstud++;
					continue;
				}
				Item item = new Item();
				item.Ref = fees[n][0];
				List<List<string>> students = DataAccess.ExecQuary("select description,certificate from student where reference="+NumberKey(fees[n][0]),App.SchoolName);
				if( students.Count > 1 )
				{
					item.Descx = students[1][0];
					int ok=0;
					if( Certificate.SelectedIndex != -1 )
					{
						if( DataBase.GetComboSelection(Certificate) != students[1][1] )
							ok=1;
					}
					if( ok == 0 )
						Students.Items.Add(item);
					else
						stud--;
				}
			}
			Subscribers.Text = stud.ToString();
			Allocated.Text = busstud.ToString();
		}
	}
}
