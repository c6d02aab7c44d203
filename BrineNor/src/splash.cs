/*
 * Shows a borderless startup form where the user picks one business application, either from an
 * English grid or from a right-to-left Arabic grid, and then sets the program up for that choice.
 * The constructor paints gradient backgrounds and builds 21 Item entries per language into two
 * hidden list boxes. Each entry carries a multi-line feature description in its Type. ShapGrid
 * then copies these entries pairwise into the two read-only grids. GridClik keeps the selected
 * cell of both grids on the same row and column and shows both descriptions. Either start button
 * writes the chosen Serial to CurApp.txt, calls App.AlterDbase, seeds a default enterprise row if
 * that table is empty, and restarts the application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DorsaLia;
namespace BrineNor
{
	/// <summary>
	/// Borderless form whose only state is its controls and the Item objects held in the list boxes
	/// and grid cells; nothing is read from outside until a start button is pressed.
	/// </summary>
	public class splash : System.Windows.Forms.Form
	{

		/// <summary>
		/// Outer panel at (10,10), 938x562, inside a 957x581 client area; it hosts every other
		/// control, so the maroon or gradient form background shows only as a frame about ten
		/// pixels wide around it.
		/// </summary>
		private System.Windows.Forms.Panel Cap;
		/// <summary>
		/// Left-hand panel holding EGrid and the hidden listBox1, which together form the English
		/// side.
		/// </summary>
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Right-hand panel holding AGrid and the hidden listBox2, which together form the Arabic
		/// side.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Start button for the English side; its Click runs English_Click, which reads the
		/// selection from EGrid.
		/// </summary>
		private System.Windows.Forms.Button English;
		/// <summary>
		/// Start button for the Arabic side; its Click runs Arabic_Click, which reads the selection
		/// from AGrid.
		/// </summary>
		private System.Windows.Forms.Button Arabic;
		/// <summary>
		/// Hidden store for the Arabic Items in insertion order; ShapGrid reads indexes 0 to 20, so
		/// it must hold at least 21 entries before ShapGrid runs.
		/// </summary>
		private System.Windows.Forms.ListBox listBox2;
		/// <summary>
		/// Hidden store for the English Items in insertion order, with the same 21-entry
		/// requirement as listBox2.
		/// </summary>
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Read-only right-to-left grid whose cells hold Item objects; it must keep the same rows
		/// and columns as EGrid because GridClik copies a cell position from one grid to the other.
		/// </summary>
		private System.Windows.Forms.DataGridView AGrid;
		/// <summary>
		/// Shows the Type text of the Item currently selected in EGrid; the constructor preloads it
		/// with the first English description.
		/// </summary>
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Shows the Type text of the Item currently selected in AGrid; the constructor preloads it
		/// with the first Arabic description.
		/// </summary>
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Read-only English grid, laid out by ShapGrid from listBox1 in the same shape as AGrid.
		/// </summary>
		private System.Windows.Forms.DataGridView EGrid;
		
		/// <summary>
		/// Disposes the component container only when called with disposing true, then lets the
		/// base Form release the window and its controls.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.AGrid = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.Arabic = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.EGrid = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.English = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AGrid)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Gainsboro;
            this.Cap.Controls.Add(this.label6);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Controls.Add(this.Arabic);
            this.Cap.Controls.Add(this.English);
            this.Cap.Controls.Add(this.label5);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.panel2);
            this.Cap.Location = new System.Drawing.Point(10, 10);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(938, 562);
            this.Cap.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Simplified Arabic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label6.Location = new System.Drawing.Point(311, 236);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(311, 267);
            this.label6.TabIndex = 599;
            this.label6.Text = "Choose The Appropriate Application\r\nTo Automate Your Business\r\n\r\nThen Press Star" +
                "t Button";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(311, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(311, 206);
            this.label5.TabIndex = 598;
            this.label5.Text = "Choose The Appropriate Application\r\nTo Automate Your Business\r\n\r\nThen Press Star" +
                "t Button";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(649, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(232, 25);
            this.label3.TabIndex = 3;
            this.label3.Text = "كايرو النسخة المبسطة";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(54, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(232, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Cairo Simplified Version";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.MistyRose;
            this.panel1.Controls.Add(this.AGrid);
            this.panel1.Controls.Add(this.listBox2);
            this.panel1.Location = new System.Drawing.Point(646, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(262, 505);
            this.panel1.TabIndex = 1;
            // 
            // AGrid
            // 
            this.AGrid.AllowUserToAddRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.AliceBlue;
            this.AGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.AGrid.BackgroundColor = System.Drawing.Color.Lavender;
            this.AGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.AGrid.ColumnHeadersHeight = 45;
            this.AGrid.ColumnHeadersVisible = false;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.Honeydew;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.AGrid.DefaultCellStyle = dataGridViewCellStyle19;
            this.AGrid.EnableHeadersVisualStyles = false;
            this.AGrid.Location = new System.Drawing.Point(11, 8);
            this.AGrid.MultiSelect = false;
            this.AGrid.Name = "AGrid";
            this.AGrid.ReadOnly = true;
            this.AGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.AGrid.RowHeadersVisible = false;
            this.AGrid.RowTemplate.Height = 40;
            this.AGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.AGrid.Size = new System.Drawing.Size(241, 488);
            this.AGrid.TabIndex = 599;
            this.AGrid.Tag = "";
            this.AGrid.Text = "dataGridView1";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Maroon;
            this.label4.Location = new System.Drawing.Point(602, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(332, 20);
            this.label4.TabIndex = 598;
            this.label4.Text = "إختار التطبيق المناسب لإدارة أعمالك ثم أنقر موافق";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listBox2
            // 
            this.listBox2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.listBox2.FormattingEnabled = true;
            this.listBox2.ItemHeight = 16;
            this.listBox2.Location = new System.Drawing.Point(161, 479);
            this.listBox2.Name = "listBox2";
            this.listBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.listBox2.Size = new System.Drawing.Size(105, 36);
            this.listBox2.TabIndex = 597;
            this.listBox2.Visible = false;
            // 
            // Arabic
            // 
            this.Arabic.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Arabic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Arabic.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.Arabic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Arabic.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Arabic.ForeColor = System.Drawing.Color.Maroon;
            this.Arabic.Location = new System.Drawing.Point(545, 511);
            this.Arabic.Name = "Arabic";
            this.Arabic.Size = new System.Drawing.Size(96, 46);
            this.Arabic.TabIndex = 596;
            this.Arabic.Tag = "";
            this.Arabic.Text = "موافق";
            this.Arabic.UseVisualStyleBackColor = false;
            this.Arabic.Click += new System.EventHandler(this.Arabic_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Controls.Add(this.EGrid);
            this.panel2.Controls.Add(this.listBox1);
            this.panel2.Location = new System.Drawing.Point(30, 57);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(258, 500);
            this.panel2.TabIndex = 0;
            // 
            // EGrid
            // 
            this.EGrid.AllowUserToAddRows = false;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.AliceBlue;
            this.EGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.EGrid.BackgroundColor = System.Drawing.Color.Lavender;
            this.EGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.EGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.EGrid.ColumnHeadersHeight = 45;
            this.EGrid.ColumnHeadersVisible = false;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.LightGreen;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.EGrid.DefaultCellStyle = dataGridViewCellStyle23;
            this.EGrid.EnableHeadersVisualStyles = false;
            this.EGrid.Location = new System.Drawing.Point(9, 7);
            this.EGrid.MultiSelect = false;
            this.EGrid.Name = "EGrid";
            this.EGrid.ReadOnly = true;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.EGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.EGrid.RowHeadersVisible = false;
            this.EGrid.RowTemplate.Height = 40;
            this.EGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.EGrid.Size = new System.Drawing.Size(241, 486);
            this.EGrid.TabIndex = 600;
            this.EGrid.Tag = "";
            this.EGrid.Text = "dataGridView1";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(41, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(249, 31);
            this.label1.TabIndex = 597;
            this.label1.Text = "Choose The Appropriate Application\r\nThen Press Start";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(43, 481);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(90, 30);
            this.listBox1.TabIndex = 596;
            this.listBox1.Visible = false;
            // 
            // English
            // 
            this.English.BackColor = System.Drawing.Color.LightGreen;
            this.English.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.English.FlatAppearance.BorderColor = System.Drawing.Color.DarkGreen;
            this.English.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.English.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.English.ForeColor = System.Drawing.Color.Maroon;
            this.English.Location = new System.Drawing.Point(294, 510);
            this.English.Name = "English";
            this.English.Size = new System.Drawing.Size(96, 46);
            this.English.TabIndex = 595;
            this.English.Tag = "";
            this.English.Text = "Start";
            this.English.UseVisualStyleBackColor = false;
            this.English.Click += new System.EventHandler(this.English_Click);
            // 
            // splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(957, 581);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "splash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "splash";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AGrid)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EGrid)).EndInit();
            this.ResumeLayout(false);

		}
		/// <summary>
		/// Container for non-visual components; nothing shown assigns it, which is why Dispose
		/// checks it for null.
		/// </summary>
		System.ComponentModel.IContainer components = null;
		#endregion

		/// <summary>
		/// Controls must exist before anything else here, so InitializeComponent runs first. After
		/// that come backgrounds, both item lists, and finally ShapGrid, which needs both lists
		/// filled.
		/// </summary>
		public splash()
		{
			InitializeComponent();
            // Both grids share one handler; GridClik tells them apart by the sender's Name, so
            // renaming either grid changes which branch runs.
            AGrid.Click += new EventHandler(GridClik);
            EGrid.Click += new EventHandler(GridClik);
            // One Colors object is reused for all four backgrounds, and settings not reassigned
            // carry over to the next GetImage call. panel1 gets LightSteelBlue to Honeydew at
            // Angle 180.
            Colors Bk = new Colors();
            Bk.Lbrush.cl1 = Color.LightSteelBlue;
            Bk.Lbrush.cl2 = Color.Honeydew;
            Bk.Lbrush.Angle = 180;
            panel1.BackgroundImage = Bk.GetImage(panel1);

            // Only cl1 and Angle change here, so panel2's gradient runs from LightGreen to
            // Honeydew, with Honeydew kept from the panel1 step, at Angle 0.
            Bk.Lbrush.cl1 = Color.LightGreen;
            Bk.Lbrush.Angle = 0;
            panel2.BackgroundImage = Bk.GetImage(panel2);

            // cl1 stays LightGreen and Angle stays 0, so Cap gets LightGreen to LightSteelBlue.
            Bk.Lbrush.cl2 = Color.LightSteelBlue;
            Cap.BackgroundImage = Bk.GetImage(Cap);
            // Both colours are replaced but Angle is still 0, so the form's own background is Navy
            // to DarkCyan at Angle 0.
            Bk.Lbrush.cl1 = Color.Navy;
            Bk.Lbrush.cl2 = Color.DarkCyan;
            this.BackgroundImage = Bk.GetImage(this);
            // English
            Item x = new Item("0", "0", "Trading");
            // Each English entry follows the same steps: a new Item, a description built line by
            // line with "\n\r" separators, stored in Type, then appended to listBox1. The order of
            // Add calls, not the numeric strings, decides grid placement: entry n lands in row
            // n/2, column n%2. For example, Tourism is entry 3, so it sits at row 1, column 1.
            string Msg = "";
            Msg = " - Suitable for small to medium trading \n\r";
            Msg += " - Point Of Sales is included\n\r";
            Msg += " - Multi Level Gtouping are abailable\n\r";
            Msg += " - Barcode printing available \n\r";
            Msg += " - Register purchases and sales easily \n\r";
            Msg += " - Register payments and recieves easily \n\r";
            Msg += " - Full payables and recievables reporting \n\r";
            Msg += " - Serial processing and reporting\n\r";
            Msg += " - Fast income statement available \n\r";
            Msg += " - Chart Of Account and Daily Records \n\r";
            Msg += " - Ledger, trial balance and balance sheet \n\r";
            x.Type = Msg;
            // label5 is preloaded with the first description so it matches row 0, column 0 before
            // any click reaches GridClik.
            label5.Text = Msg;
            listBox1.Items.Add(x);

            // x is reassigned to a fresh Item; the previous Item is already held by listBox1, so
            // reusing the variable does not affect it.
            x = new Item("1", "1", "Manufacture");
            Msg = " - Suitable for small to medium Factory \n\r";
            Msg += " - Bill Of Material with single formula\n\r";
            Msg += " - Multi Level Gtouping are abailable\n\r";
            Msg += " - Barcode printing available \n\r";
            Msg += " - Register purchases for raw materials \n\r";
            Msg += " - Register sales for finished products \n\r";
            Msg += " - Full payables and recievables reporting \n\r";
            Msg += " - Costing direct and Indirect\n\r";
            Msg += " - Fast income statement available \n\r";
            Msg += " - Chart Of Account and Daily Records \n\r";
            Msg += " - Ledger, trial balance and balance sheet \n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            x = new Item("2", "2", "Projects & Contracting");
            Msg = " - Suitable for small to medium contracting \n\r";
            Msg += " - Projects registry by phases details \n\r";
            Msg += " - Tree Like project phases\n\r";
            Msg += " - Job order for small projects \n\r";
            Msg += " - Register debit notes for customers \n\r";
            Msg += " - Register credit notes for subcontractors \n\r";
            Msg += " - Full payables and recievables reporting \n\r";
            Msg += " - Projects Reporting\n\r";
            Msg += " - Fast income statement available \n\r";
            Msg += " - Chart Of Account and Daily Records \n\r";
            Msg += " - Ledger, trial balance and balance sheet \n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            x = new Item("3", "3", "Tourism");
            Msg = " - Suitable for small to medium Torism \n\r";
            Msg += " - Services registry by categories \n\r";
            Msg += " - Detailed Tourism Files\n\r";
            Msg += " - Service Execution registry \n\r";
            Msg += " - Client Invoicing \n\r";
            Msg += " - Register payments and recieves easily \n\r";
            Msg += " - Full payables and recievables reporting \n\r";
            Msg += " - Full reporting For all activites\n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            x = new Item("4", "4", "Resturant");
            Msg = " - Suitable for small to medium Resturants \n\r";
            Msg += " - Resturant layout by table\n\r";
            Msg += " - Raw and product material register\n\r";
            Msg += " - Full touch point of sales \n\r";
            Msg += " - Kitchen execution follow up \n\r";
            Msg += " - Register raw material purchases \n\r";
            Msg += " - Full payables and recievables reporting \n\r";
            Msg += " - Costing for sold products\n\r";
            Msg += " - Fast income statement available \n\r";
            Msg += " - Full transactions reporting \n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            x = new Item("5", "5", "Hospital");
            Msg = " - Suitable for small to medium Hospitals \n\r";
            Msg += " - Doctors Database\n\r";
            Msg += " - Detailed patients data\n\r";
            Msg += " - Corporates data and accounting \n\r";
            Msg += " - Surgery packages prices \n\r";
            Msg += " - Surgery invoices single and corporates \n\r";
            Msg += " - Full payables and recievables reporting \n\r";
            Msg += " - Merchandizes database \n\r";
            Msg += " - Purchases and account payable \n\r";
            Msg += " - Full transactions reporting \n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            x = new Item("6", "6", "School");
            Msg = " - Cover Fees and Buses Management \n\r";
            Msg += " - Certificates Database\n\r";
            Msg += " - Student Database\n\r";
            Msg += " - Fees definition by class\n\r";
            Msg += " - Buses subscription \n\r";
            Msg += " - Students Bus Allocation \n\r";
            Msg += " - Fees collection  \n\r";
            Msg += " - Full transactions reporting \n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            x = new Item("7", "7", "Hotels");
            Msg = " - Suitable for small to medium Hotels \n\r";
            Msg += " - Rooms Data & Prices\n\r";
            Msg += " - Reservations and Availability\n\r";
            Msg += " - Arrival and Departure Processing\n\r";
            Msg += " - Purchases & Inventory \n\r";
            Msg += " - Treasury Management \n\r";
            Msg += " - Front Office Report  \n\r";
            Msg += " - Full transactions reporting \n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            x = new Item("8", "8", "Export");
            Msg = " - Suitable for small to medium Export \n\r";
            Msg += " - Products Data & Prices\n\r";
            Msg += " - Order registery & Processing\n\r";
            Msg += " - Packing Registeration & Follow Up\n\r";
            Msg += " - Purchases & Inventory \n\r";
            Msg += " - Treasury Management \n\r";
            Msg += " - Pending Packing Report  \n\r";
            Msg += " - Full transactions reporting \n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            x = new Item("9", "9", "Clinic");
            Msg = " - Suitable for single and group Clinics  \n\r";
            Msg += " - Doctors Database\n\r";
            Msg += " - Detailed patients data\n\r";
            Msg += " - Drugs Database \n\r";
            Msg += " - Reservations \n\r";
            Msg += " - Visit registery follow up \n\r";
            Msg += " - Parameterised patient data \n\r";
            Msg += " - Drug list print \n\r";
            Msg += " - Lab list print \n\r";
            Msg += " - Full transactions reporting \n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            x = new Item("10", "10", "Farm");
            Msg = " - Full featured farm management \n\r";
            Msg += " - Farm Planner\n\r";
            Msg += " - Equipment and trees allocation\n\r";
            Msg += " - Farm Income and Expenses \n\r";
            Msg += " - Purchases and payable\n\r";
            Msg += " - Sales and recievables\n\r";
            Msg += " - Treasury mangement \n\r";
            Msg += " - Full transactions reporting \n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            // The numeric strings jump from 10 to 17 here and later go back to 11 and up to 99.
            // Only list position affects layout, while the Serial read later is what reaches
            // App.CurApplication.
            x = new Item("17", "17", "Maintenance");
            Msg = " - Full featured Maintainance \n\r";
            Msg += " - Calls & equipment entry\n\r";
            Msg += " - Execution follow up\n\r";
            Msg += " - Maintainance Invoices \n\r";
            Msg += " - Purchases and payable\n\r";
            Msg += " - Account recievables\n\r";
            Msg += " - Treasury mangement \n\r";
            Msg += " - Full transactions reporting \n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            x = new Item("18", "18", "Tender Management");
            Msg = " - Easy Tendering and offering \n\r";
            Msg += " - Detailed products data\n\r";
            Msg += " - Customer and competitors\n\r";
            Msg += " - Forign currencies pricing \n\r";
            Msg += " - registered competiting prices\n\r";
            Msg += " - Tenders Reports\n\r";
            Msg += " - Comparisons \n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            x = new Item("20", "20", "Training Centers");
            Msg = " - Training Centers Management \n\r";
            Msg += " - Courses and diploma based\n\r";
            Msg += " - Teachers Data\n\r";
            Msg += " - Class Rooms\n\r";
            Msg += " - Courses Planning \n\r";
            Msg += " - Supscriptions\n\r";
            Msg += " - Attendance and Payments \n\r";
            Msg += " - Full transactions reporting \n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            x = new Item("21", "21", "Freight and Transport");
            Msg = " - Manage Your Cars Movements \n\r";
            Msg += " - Register Cars,Areas and Trips\n\r";
            Msg += " - Register every car trip data\n\r";
            Msg += " - Rgister purchases of spare parts\n\r";
            Msg += " - Account Payable \n\r";
            Msg += " - Detailed Car Report\n\r";
            Msg += " - Full transactions reporting \n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            x = new Item("22", "22", "Fuel Stations");
            Msg = " To Manage Fuel & Product Sales -\n\r";
            Msg += " Register Fule Types and Products -\n\r";                                    
            Msg += " Register Fuel Different Pumbs  -\n\r";
            Msg += " Define Fuel Type -\n\r";
            Msg += " Register Products Sales  -\n\r";
            Msg += " Extract Sales Report -\n\r";
            Msg += " Extract Daily Fule Sales & Stock -\n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            x = new Item("23", "23", "Dry Clean");
            Msg = " To Manage Dry Clean Services -\n\r";
            Msg += " Register Clients Data and Rules -\n\r";
            Msg += " Register Closes Recieveing & Delivery  -\n\r";
            Msg += " Define Merchandizes and Purchases -\n\r";
            Msg += " Register Treasury Transactions  -\n\r";
            Msg += " Extract Clean Report -\n\r";
            Msg += " Extract Financial Reports -\n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            x = new Item("24", "24", "Beauty Centers");
            Msg = " To Manage Beauty Center Services -\n\r";
            Msg += " Register Member Data and Details -\n\r";
            Msg += " Register Different Beauty Machines  -\n\r";
            Msg += " Define Subscriptions & Payments -\n\r";
            Msg += " Register Treasury Transactions  -\n\r";
            Msg += " Extract Subscription Report -\n\r";
            Msg += " Extract Financial Reports -\n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);
            
            x = new Item("25", "25", "Clinic Labs");
            Msg = " For Clinic Labs Management -\n\r";
            Msg += " Register Patient Detiled Data -\n\r";
            Msg += " Register Availble Tests Data  -\n\r";
            Msg += " Register Samples and Print BarCode -\n\r";
            Msg += " Register and Print Tests Results  -\n\r";
            Msg += " Extract Tests Reports -\n\r";
            Msg += " - Full transactions reporting \n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            // CRM is added after Clinic Labs, so it is entry 19 and appears at row 9, column 1,
            // even though its numeric string is 11.
            x = new Item("11", "11", "CRM");
            Msg = " CRM Management -\n\r";
            Msg += " Register Customers and Products -\n\r";
            Msg += " Register Employees and Work Group -\n\r";
            Msg += " Rgister Employee Activites  -\n\r";
            Msg += " Register Sales and Purchases  -\n\r";
            Msg += " Extract Activites Report -\n\r";
            Msg += " - Full transactions reporting \n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);


            // Salaries is the last entry (index 20), so ShapGrid places it alone in row 10, column
            // 0.
            x = new Item("99", "99", "Salaries");
            Msg = " Payroll and Personal -\n\r";
            Msg += " Register Company Structure -\n\r";
            Msg += "  Register Jobs  -\n\r";
            Msg += " Employee Data -\n\r";
            Msg += " Salaries Transactions  -\n\r";
            Msg += " Transactions Report -\n\r";
            Msg += " Payroll List and Slip -\n\r";
            x.Type = Msg;
            listBox1.Items.Add(x);

            // Selects the first entry of the hidden English list; the grids' current cells are set
            // independently of this.
            listBox1.SelectedIndex = 0;
            // Arabic
            x = new Item("0", "0", "تجاري");
            // The Arabic list repeats the English one in the same order with the same numeric
            // strings. A given row and column in AGrid therefore holds the counterpart of the same
            // cell in EGrid, which is what lets GridClik show matching descriptions.
            Msg = "  يناسب الشركات التجارية والمحلات ونقط البيع -\n\r";
            Msg += "  تقسيم الأصناف لمجموعات بمستويات متعددة -\n\r";
            Msg += "  إمكانية طباعة باركود للأصناف -\n\r";
            Msg += " سجل مشترياتك و مبيعاتك بسهولة -\n\r";
            Msg += "  سجل مقبوضاتك ومدفوعاتك بسهولة -\n\r";
            Msg += "  تقارير مشتريات ومبيعات وخزينة وكشوف حساب -\n\r";
            Msg += " إمكانية تسجيل أرقام مسلسلة للشراء والبيع -\n\r";
            Msg += " قائمة دخل سريعة تظهر الأرباح -\n\r";
            Msg += " تسجيل دليل الحسابات وقيود اليومية -\n\r";
            Msg += " دفتر الأستاذ وموازين مراجعة وميزانية -\n\r";
            x.Type = Msg;
            // label6 is preloaded with the first Arabic description, mirroring what label5 gets
            // for the English side.
            label6.Text = Msg;
            listBox2.Items.Add(x);

            x = new Item("1", "1", "مصانع");
            Msg = "";
            Msg += " - ربط الخامات بالمنتجات لتحديد التكلفة المباشرة -\n\r";
            Msg += "  تقسيم الأصناف لمجموعات بمستويات متعددة -\n\r";
            Msg += "  إمكانية طباعة باركود للأصناف -\n\r";
            Msg += "  تسجيل ومتابعة مبيعات المنتجات -\n\r";
            Msg += " تسحيل مشتريات الخامات ومتابعتها -\n\r";
            Msg += " حسابات الموردين والعملاء -\n\r";
            Msg += " تحديد التكلفة المباشرة وغير المباشرة -\n\r";
            Msg += " قائمة دخل سريعة تظهر الأرباح -\n\r";
            Msg += " تسجيل دليل الحسابات وقيود اليومية -\n\r";
            Msg += " دفتر الأستاذ وموازين مراجعة وميزانية -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("2", "2", "مقاولات ومشروعات");
            Msg = "";
            Msg += " تسجيل بيانات المقاولة بمراحلها التفصيلية -\n\r";
            Msg += " تسجيل المراحل بشكل شجري مفتوح -\n\r";
            Msg += " أوامر شغل لتنفيذ العمليات الصعيرة -\n\r";
            Msg += " تسجيل المستخلصات للعملاء ومتابعتها -\n\r";
            Msg += " تسجيل مستخلصات مقاولي الباطن ومتابعتها -\n\r";
            Msg += " حسابات العملاء والموردين -\n\r";
            Msg += " تقارير المشروعات -\n\r";
            Msg += " قائمة دخل سريعة توضح الأرباح -\n\r";
            Msg += " تسجيل دليل الحسابات وقيود اليومية -\n\r";
            Msg += " دفتر الأستاذ وموازين مراجعة وميزانية -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("3", "3", "السياحة");
            Msg = " مناسب لشركات السباحة الصغيرة والمتوسطة -\n\r";
            Msg += " تسجيل الخدمات السياحية بمستويات متعددة -\n\r";
            Msg += " ملفات سياحية تفصيلية -\n\r";
            Msg += " متابعة تنفيذ الخدمات -\n\r";
            Msg += " فواتير العملاء -\n\r";
            Msg += " تسجيل المقبوضات ةالمدفوعات -\n\r";
            Msg += " حسابات العملاء والوكلاء -\n\r";
            Msg += " تقارير تفصيلية -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("4", "4", "المطاعم");
            Msg = " مناسب للمطاعم الصغيرة والمتوسطة -\n\r";
            Msg += " مخطط للمطعم وتحديد أماكن الترابيزات -\n\r";
            Msg += " قائمة خامات لكل منتج لتحديد مستهلكات المطعم -\n\r";
            Msg += " نقطة بيع تعمل باللمس -\n\r";
            Msg += " شاشة لعمل ومتابعة المطبخ -\n\r";
            Msg += " تسجيل مشتريات الخامات -\n\r";
            Msg += " حسابات العملاء والموردين -\n\r";
            Msg += " حساب تكلفة المبيعات -\n\r";
            Msg += " قائمة دخل سريعة توضح الأرباح -\n\r";
            Msg += " تقارير تفصيلية -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("5", "5", "المستشفيات");
            Msg = " للمستشفيات الصغيرة والمتوسطة -\n\r";
            Msg += " بيانات الأطباء -\n\r";
            Msg += " بيانات تفصيلية للمرضي -\n\r";
            Msg += " بيانات وحسابات الشركات -\n\r";
            Msg += " عروض العمليات -\n\r";
            Msg += " الفواتير الجراحية للأفراد والشركات -\n\r";
            Msg += " المشتريات وحسابات الموردين -\n\r";
            Msg += " إدارة المخزون -\n\r";
            Msg += " تقارير تفصيلية -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("6", "6", "المدارس");
            Msg = " نظام للمصروفات وإدارة الباصات -\n\r";
            Msg += " بيانات الشهادات والسنوات الدراسية -\n\r";
            Msg += " قاعدة بيانات الطلاب -\n\r";
            Msg += " توصيف المصروفات بفئات مختلفة -\n\r";
            Msg += " إشتراكات الباصات -\n\r";
            Msg += " توزيع الطلبة علي الباصات -\n\r";
            Msg += " سداد المصروفات  -\n\r";
            Msg += " تقارير تفصيلية -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("7", "7", "الفنادق");
            Msg = " يناسب الفنادق الصغيرة والمتوسطة -\n\r";
            Msg += " بيانات الغرف وأسعارها -\n\r";
            Msg += " الحجز والمتوفر -\n\r";
            Msg += " الوصول والمغادرة -\n\r";
            Msg += " المشتريات والمخزون -\n\r";
            Msg += " المقبوضات والمدفوعات -\n\r";
            Msg += " تقارير المكتب الأمامي  -\n\r";
            Msg += " تقارير تفصيلية -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("8", "8", "التصدير");
            Msg = " لأعمال التصدير للخارج -\n\r";
            Msg += " بيانات للأصناف بالأسعار والأوزان والأحجام -\n\r";
            Msg += " تسجيل أوامر التصدير والحاويات -\n\r";
            Msg += " تسجيل التعبئة من واقع أوامر التصدير -\n\r";
            Msg += " متابعة المشتريات والمخزون -\n\r";
            Msg += " المقبوضات والمدفوعات -\n\r";
            Msg += " قائمة المطلوب تعبئته  -\n\r";
            Msg += " تقارير تفصيلية -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("9", "9", "العيادات");
            Msg = " للعيادات الخاصة والمجمعة -\n\r";
            Msg += " بيانات الأطباء -\n\r";
            Msg += " بيانات تفصيلية للمرضي -\n\r";
            Msg += " بيانات الأدوية -\n\r";
            Msg += " الحجز والمتابعة -\n\r";
            Msg += " تسجيل ومتابعة الكشف -\n\r";
            Msg += " بيانات طبية للمريض -\n\r";
            Msg += " طباعة الوصفة الدوائية -\n\r";
            Msg += " طباعة التحاليل المطلوبة -\n\r";
            Msg += " تقارير تفصيلية -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("10", "10", "المزارع");
            Msg = " نظام كامل لإدارة المزارع -\n\r";
            Msg += " مخطط تفصيلي للمزرعة -\n\r";
            Msg += " وضع المعدات والشجر علي المخطط -\n\r";
            Msg += " تسجيل مصاريف ودخل المزرعة -\n\r";
            Msg += " المشتريات وحسابات الموردين -\n\r";
            Msg += " المبيعات وحسابات العملاء -\n\r";
            Msg += " المقبوضات والمدفوعات -\n\r";
            Msg += " تقارير تفصيلية -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("17", "17", "مراكز الصيانة");
            Msg = " نظام شامل لمتابعة الصيانات -\n\r";
            Msg += " تسجيل البلاغات ودخول الأجهزة -\n\r";
            Msg += " متابعة تنفيذ الصيانات والمقايسات -\n\r";
            Msg += " فواتير الصيانة -\n\r";
            Msg += " المشتريات وحسابات الموردين -\n\r";
            Msg += " حسابات العملاء -\n\r";
            Msg += " المقبوضات والمدفوعات -\n\r";
            Msg += " تقارير تفصيلية -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("18", "18", "المناقصات");
            Msg = " جهز عروضك ومناقصاتك بسهولة -\n\r";
            Msg += " بيانات تفصيلية للأصناف -\n\r";
            Msg += " بيانات العملاء والمنافسين -\n\r";
            Msg += " تسعير للعملات المختلفة -\n\r";
            Msg += " تسجيل أسعار المنافسين -\n\r";
            Msg += " تقارير المناقصات -\n\r";
            Msg += " تقارير مقارنات -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("20", "20", "مراكز التدريب");
            Msg = " لإدارة مراكز التدريب -\n\r";
            Msg += " تسجيل الدورات والدبلومات -\n\r";
            Msg += " بيانات المدرسين -\n\r";
            Msg += " غرف التدريس -\n\r";
            Msg += " الدورات المخططة -\n\r";
            Msg += " الإشتراكات -\n\r";
            Msg += " الحضور والسداد -\n\r";
            Msg += " تقارير تفصيلية -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("21", "21", "النقل");
            Msg = " لإدارة النقل السياحي والبضائع -\n\r";
            Msg += " سجل بيانات السيارات والمناطق والمشاوير -\n\r";
            Msg += " سحل مشتريات قطع الغيار وأذون الصرف للسيارات -\n\r";
            Msg += " تابع حسابات الموردين -\n\r";
            Msg += " سجل المقبوضات والمدفوعات  -\n\r";
            Msg += " تابع حركة كل سيارة ودخلها ومصروفاتها -\n\r";
            Msg += " تقارير تفصيلية -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("22", "22", "محطات الوقود");
            Msg = " لإدارة حركة بيع الوقود والمستلزمات -\n\r";
            Msg += " سجل بيانات عن أنواع والوقود وأسعارها -\n\r";
            Msg += " سجل مضخات الوقود الموجودة لديك -\n\r";
            Msg += " حدد نوع الوقود لكل مضخة -\n\r";
            Msg += " سجل مبيعات الأصناف  -\n\r";
            Msg += " إستخرج تقرير عن الأصناف -\n\r";
            Msg += " لإستخرح يومية المحطة ورحلها -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("23", "23", "دراي كلين");
            Msg = " لإدارة محلات دراي كلين -\n\r";
            Msg += " سجل بييانات العملاء وتفضيلاتهم -\n\r";
            Msg += " سحل أستلام ومتابعة الملامبس  -\n\r";
            Msg += " سجل المستهلكات ومشترياتك منها -\n\r";
            Msg += " سجل أذون القبض والصرف والشيكات  -\n\r";
            Msg += " إستخرج تقرير تنظيف -\n\r";
            Msg += " إستخرج تقارير محاسبية كاملة -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("24", "24", "بيوتي سنتر");
            Msg = " لإدارة مراكز التجميل -\n\r";
            Msg += " سجل بييانات الأعضاء وتفضيلاتهم -\n\r";
            Msg += " سحل آلات التجميل المختلفة  -\n\r";
            Msg += " سجل إشتراكات الأعضاء -\n\r";
            Msg += " سجل أذون القبض والصرف والشيكات  -\n\r";
            Msg += " إستخرج تقرير الإشتراكات -\n\r";
            Msg += " إستخرج تقارير محاسبية كاملة -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("25", "25", "معمل التحليل");
            Msg = " لإدارة معمل التحليل -\n\r";
            Msg += " سجل بييانات المرضي وتفاصيلهم -\n\r";
            Msg += " سحل الأنواع المتوفرة للتحاليل  -\n\r";
            Msg += " سجل أخذ العينات وطباعة باركود لها -\n\r";
            Msg += " سجل نتائج التحاليل زطباعتها  -\n\r";
            Msg += " إستخرج تقرير التحاليل -\n\r";
            Msg += " إستخرج تقارير محاسبية كاملة -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("11", "11", "خدمة العملاء");
            Msg = " لإدارة خدمة العملاء -\n\r";
            Msg += " سجل بييانات العملاء وتفاصيلهم -\n\r";
            Msg += " سجل الموظفين مجموعات العمل -\n\r";
            Msg += " سحل الأنشطة المختلفة لخدمة العملاء  -\n\r";
            Msg += " سجل المشتريات والمبيعات  -\n\r";
            Msg += " إستخرج تقرير الأنشطة -\n\r";
            Msg += " إستخرج تقارير محاسبية كاملة -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            x = new Item("99", "99", "المرتبات");
            Msg = " لإدارة الموظفين والمرتبات -\n\r";
            Msg += " سجل بييانات الهيكل الإداري -\n\r";
            Msg += "  سجل بيانات الموظفين  -\n\r";
            Msg += " سجل الوظائف  -\n\r";
            Msg += " سجل المؤثرات الشهرية  -\n\r";
            Msg += " إستخرج تقرير الحركة -\n\r";
            Msg += " إستخرج كشوف المرتبات -\n\r";
            x.Type = Msg;
            listBox2.Items.Add(x);

            // Selects the first Arabic entry and enlarges the font of the hidden Arabic list box;
            // neither change alters what ShapGrid copies into AGrid.
            listBox2.SelectedIndex = 0;
            listBox2.Font = new System.Drawing.Font("Simplified Arabic",18);
            // Must run last, after both list boxes hold all 21 entries; with fewer entries, the
            // fixed indexes in ShapGrid would throw ArgumentOutOfRangeException.
            ShapGrid();
		}
		/// <summary>
		/// Copies the clicked grid's current row index and column index onto the other grid, then
		/// refreshes both description labels. For example, clicking AGrid at row 2, column 1 (entry
		/// 5, the Arabic hospital item) moves EGrid to row 2, column 1, the English Hospital item,
		/// and label5 and label6 then show both Type texts. This only stays in range because
		/// ShapGrid gives both grids 12 rows and 2 columns.
		/// </summary>
		private void GridClik(object sender, EventArgs e)
		{
			DataGridView Gd= (DataGridView)sender;
			if(Gd.Name =="AGrid") EGrid.CurrentCell = EGrid.Rows[Gd.CurrentRow.Index].Cells[Gd.CurrentCell.ColumnIndex];
			else AGrid.CurrentCell =  AGrid.Rows[Gd.CurrentRow.Index].Cells[Gd.CurrentCell.ColumnIndex];
			// Row 10, column 1 and all of row 11 hold no value, so these casts yield null there
			// and the checks below leave the labels showing the previous descriptions.
			Item x1=(Item)AGrid.CurrentCell.Value;
			Item x2=(Item)EGrid.CurrentCell.Value;
			if (x2 != null) label5.Text = x2.Type;
			if (x1 != null) label6.Text = x1.Type;
		}
		/// <summary>
		/// Gives each grid two unnamed 120-pixel columns, which is enough because column headers
		/// are hidden. It then adds ten full rows pairing entries 2r and 2r+1, an eleventh row
		/// holding only entry 20, and a final empty row, for 12 rows in all.
		/// </summary>
		private void ShapGrid()
		{
			int i = AGrid.Columns.Add("","");
			AGrid.Columns[i].Width = 120;
			i = AGrid.Columns.Add("","");
			AGrid.Columns[i].Width = 120;
			// Rows.Add returns the index of the new row, and that index is used to address its
			// cells.
			i = AGrid.Rows.Add();
			AGrid.Rows[i].Cells[0].Value = (Item)listBox2.Items[0];
			AGrid.Rows[i].Cells[1].Value = (Item)listBox2.Items[1];
			i = AGrid.Rows.Add();
			AGrid.Rows[i].Cells[0].Value = (Item)listBox2.Items[2];
			AGrid.Rows[i].Cells[1].Value = (Item)listBox2.Items[3];
			i = AGrid.Rows.Add();
			AGrid.Rows[i].Cells[0].Value = (Item)listBox2.Items[4];
			AGrid.Rows[i].Cells[1].Value = (Item)listBox2.Items[5];
			i = AGrid.Rows.Add();
			AGrid.Rows[i].Cells[0].Value = (Item)listBox2.Items[6];
			AGrid.Rows[i].Cells[1].Value = (Item)listBox2.Items[7];
			i = AGrid.Rows.Add();
			AGrid.Rows[i].Cells[0].Value = (Item)listBox2.Items[8];
			AGrid.Rows[i].Cells[1].Value = (Item)listBox2.Items[9];
			i = AGrid.Rows.Add();
			AGrid.Rows[i].Cells[0].Value = (Item)listBox2.Items[10];
			AGrid.Rows[i].Cells[1].Value = (Item)listBox2.Items[11];
			i = AGrid.Rows.Add();
			AGrid.Rows[i].Cells[0].Value = (Item)listBox2.Items[12];
			AGrid.Rows[i].Cells[1].Value = (Item)listBox2.Items[13];
			i = AGrid.Rows.Add();
			AGrid.Rows[i].Cells[0].Value = (Item)listBox2.Items[14];
			AGrid.Rows[i].Cells[1].Value = (Item)listBox2.Items[15];
			i = AGrid.Rows.Add();
			AGrid.Rows[i].Cells[0].Value = (Item)listBox2.Items[16];
			AGrid.Rows[i].Cells[1].Value = (Item)listBox2.Items[17];
			i = AGrid.Rows.Add();
			AGrid.Rows[i].Cells[0].Value = (Item)listBox2.Items[18];
			AGrid.Rows[i].Cells[1].Value = (Item)listBox2.Items[19];
			i = AGrid.Rows.Add();
			AGrid.Rows[i].Cells[0].Value = (Item)listBox2.Items[20];
			// Adds a trailing empty row; selecting it gives null Items, which GridClik and both
			// start handlers tolerate.
			i = AGrid.Rows.Add();

			// EGrid is built the same way from listBox1, so both grids end up with identical
			// shape, which GridClik relies on when copying positions.
			i = EGrid.Columns.Add("","");
			EGrid.Columns[i].Width = 120;
			i = EGrid.Columns.Add("","");
			EGrid.Columns[i].Width = 120;
			i = EGrid.Rows.Add();
			EGrid.Rows[i].Cells[0].Value = (Item)listBox1.Items[0];
			EGrid.Rows[i].Cells[1].Value = (Item)listBox1.Items[1];
			i = EGrid.Rows.Add();
			EGrid.Rows[i].Cells[0].Value = (Item)listBox1.Items[2];
			EGrid.Rows[i].Cells[1].Value = (Item)listBox1.Items[3];
			i = EGrid.Rows.Add();
			EGrid.Rows[i].Cells[0].Value = (Item)listBox1.Items[4];
			EGrid.Rows[i].Cells[1].Value = (Item)listBox1.Items[5];
			i = EGrid.Rows.Add();
			EGrid.Rows[i].Cells[0].Value = (Item)listBox1.Items[6];
			EGrid.Rows[i].Cells[1].Value = (Item)listBox1.Items[7];
			i = EGrid.Rows.Add();
			EGrid.Rows[i].Cells[0].Value = (Item)listBox1.Items[8];
			EGrid.Rows[i].Cells[1].Value = (Item)listBox1.Items[9];
			i = EGrid.Rows.Add();
			EGrid.Rows[i].Cells[0].Value = (Item)listBox1.Items[10];
			EGrid.Rows[i].Cells[1].Value = (Item)listBox1.Items[11];
			i = EGrid.Rows.Add();
			EGrid.Rows[i].Cells[0].Value = (Item)listBox1.Items[12];
			EGrid.Rows[i].Cells[1].Value = (Item)listBox1.Items[13];
			i = EGrid.Rows.Add();
			EGrid.Rows[i].Cells[0].Value = (Item)listBox1.Items[14];
			EGrid.Rows[i].Cells[1].Value = (Item)listBox1.Items[15];
			i = EGrid.Rows.Add();
			EGrid.Rows[i].Cells[0].Value = (Item)listBox1.Items[16];
			EGrid.Rows[i].Cells[1].Value = (Item)listBox1.Items[17];
			i = EGrid.Rows.Add();
			EGrid.Rows[i].Cells[0].Value = (Item)listBox1.Items[18];
			EGrid.Rows[i].Cells[1].Value = (Item)listBox1.Items[19];
			i = EGrid.Rows.Add();
			EGrid.Rows[i].Cells[0].Value = (Item)listBox1.Items[20];
			i = EGrid.Rows.Add();

			
		}

		/// <summary>
		/// Applies the English selection: it records the Serial, sets the language flag, updates
		/// the database, seeds a default enterprise when none exists, and restarts the application.
		/// </summary>
		private void English_Click(object sender, System.EventArgs e)
		{
            // The wait cursor is reset on both exits shown below, the empty-cell return and the
            // normal path before restart, but not if one of the calls throws.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // If no cell has been selected yet, it defaults to row 0, column 0, which is the
            // Trading entry.
            if (EGrid.CurrentCell == null) EGrid.CurrentCell = EGrid.Rows[0].Cells[0];
			Item x=(Item)EGrid.CurrentCell.Value;
			// An empty cell, such as row 10, column 1 or row 11, ends the handler without writing
			// any file or touching the database.
			if (x == null)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				return;
			}
			
			// CurApp.txt is written before int.Parse runs, so a Serial that is not numeric would
			// leave the file written while the parse throws FormatException.
			System.IO.File.WriteAllText(App.Path+@"\CurApp.txt",x.Serial);
            App.CurApplication = int.Parse(x.Serial);
            // Only this English path sets App.Lang, and it sets it to 1 before the enterprise name
            // is chosen below.
            App.Lang = 1; //English
            // This file goes to the executable's startup folder, while CurApp.txt and dbdone.txt
            // go under App.Path.
            System.IO.File.WriteAllText(System.Windows.Forms.Application.StartupPath + @"\rtl.txt", "rtl");

            // AlterDbase runs after CurApplication has been set; dbdone.txt is written only if
            // AlterDbase returns without throwing.
            App.AlterDbase();
            System.IO.File.WriteAllText(App.Path+@"\dbdone.txt","done");            
			
			// ExecVal returns the count as a string, so both an empty result and "0" count as "no
			// enterprise yet".
			string Ent = DataAccess.ExecVal("select count(*) from enterprise",App.DataName);
			if( Ent=="" || Ent=="0")
			{
				// The seeding is skipped whenever an enterprise row already exists. When it runs,
				// AddTree comes first and then one enterprise is saved with the fixed code
				// "00010001"; because App.Lang is 1 on this path, its name is always "Show Room".
				App.AddTree();				
				string Name = "المعرض";
                if (App.Lang == 1) Name = "Show Room";
				Item.SaveNew("00010001", Name, "1", "", "enterprise",App.DataName);
			}
            // The cursor is reset before Application.Restart, which shuts the application down and
            // starts a new instance; Close then closes this form.
            this.Cursor = System.Windows.Forms.Cursors.Default;
			System.Windows.Forms.Application.Restart();
			Close();
		}

		/// <summary>
		/// Same steps as English_Click, reading from AGrid, except that it neither sets App.Lang
		/// nor writes rtl.txt.
		/// </summary>
		private void Arabic_Click(object sender, System.EventArgs e)
		{
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			// If no cell has been selected yet, it defaults to row 0, column 0 of AGrid, the
			// Arabic trading entry.
			if(AGrid.CurrentCell == null) AGrid.CurrentCell = AGrid.Rows[0].Cells[0];
			Item x=(Item)AGrid.CurrentCell.Value;
			if (x == null)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				return;
			}
			
			// As on the English path, CurApp.txt is written before the Serial is parsed into
			// App.CurApplication.
			System.IO.File.WriteAllText(App.Path+@"\CurApp.txt",x.Serial);
			App.CurApplication = int.Parse(x.Serial);

            App.AlterDbase();
            System.IO.File.WriteAllText(App.Path + @"\dbdone.txt", "done");            
			
			// The same empty-table test is used: an empty string or "0" triggers the default tree
			// and enterprise.
			string Ent = DataAccess.ExecVal("select count(*) from enterprise",App.DataName);
            if (Ent == "" || Ent == "0") 
			{
				App.AddTree();			
				string Name = "المعرض";
                // App.Lang is not set on this path, so the default enterprise gets the English
                // name only if App.Lang already held 1; otherwise the Arabic name assigned just
                // above is kept.
                if (App.Lang == 1) Name = "Show Room";
				Item.SaveNew("00010001", Name,"1","", "enterprise",App.DataName);
			}
            this.Cursor = System.Windows.Forms.Cursors.Default;
			System.Windows.Forms.Application.Restart();
			Close();
		}
	}
}
