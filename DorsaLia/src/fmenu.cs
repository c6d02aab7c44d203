/*
 * Builds and prints a two-sided debit/credit statement from a menu definition that the user picks.
 * Picking a menu in the combo calls LoadMenu, which puts the stored row descriptions into the
 * grid. Go then works out each described row through GetMenu. GetMenu either recurses into another
 * menu through GetSubMenu, or sums account balances from GetBal up to the date shown on the Edate
 * button. The grid cells and the three total labels are the shared state that Prep later copies
 * into the print report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using printing;

namespace DorsaLia
	{
	public class fmenu: Form
		{
		private Panel Cap;
		private LinkLabel Cls;
		private Panel Capx;
		/// <summary>
		/// Columns are added by ShapGrid in a fixed order: 0 debit amount, 1 debit description, 2
		/// credit amount, 3 credit description.
		/// </summary>
		private DataGridView Grid1;
		public Label Head;
		private ComboBox Cmenu;
		private Label label3;
		private Button Go;
		private Button Print;
		private Button button1;
		private Label label1;
		private Button Edate;
		private Label Net;
		private Label label11;
		private Label Credit;
		private Label label8;
		private Label Debit;
		private Label label2;
		private Button Excel;
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose ( bool disposing )
			{
			if ( disposing && components != null )
				{
				components.Dispose();
				}
			base.Dispose ( disposing );
			}

		private void InitializeComponent()
			{
			DataGridViewCellStyle altStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
			Cap = new Panel();
			Head = new Label();
			Cls = new LinkLabel();
			Capx = new Panel();
			Excel = new Button();
			Net = new Label();
			label1 = new Label();
			label11 = new Label();
			label2 = new Label();
			Credit = new Label();
			Debit = new Label();
			label3 = new Label();
			label8 = new Label();
			Grid1 = new DataGridView();
			Cmenu = new ComboBox();
			Go = new Button();
			Print = new Button();
			button1 = new Button();
			Edate = new Button();
			Cap.SuspendLayout();
			Capx.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
			SuspendLayout();
			//
			// Cap
			//
			Cap.BackgroundImageLayout = ImageLayout.Stretch;
			Cap.Controls.Add ( Head );
			Cap.Controls.Add ( Cls );
			Cap.Location = new Point ( 0, 0 );
			Cap.Name = "Cap";
			Cap.Size = new Size ( 708, 570 );
			Cap.TabIndex = 204;
			//
			// Head
			//
			Head.BackColor = Color.Transparent;
			Head.FlatStyle = FlatStyle.Popup;
			Head.Font = new Font ( "Tahoma", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)) );
			Head.ForeColor = Color.White;
			Head.Location = new Point ( 280, 1 );
			Head.Name = "Head";
			Head.Size = new Size ( 164, 22 );
			Head.TabIndex = 282;
			Head.Tag = "القوائم المالية";
			Head.Text = "Financial Menu";
			Head.TextAlign = ContentAlignment.MiddleCenter;
			//
			// Cls
			//
			Cls.BackColor = Color.Transparent;
			Cls.LinkColor = Color.White;
			Cls.Location = new Point ( 682, 2 );
			Cls.Name = "Cls";
			Cls.Size = new Size ( 26, 23 );
			Cls.TabIndex = 280;
			Cls.TabStop = true;
			Cls.Text = "x";
			Cls.TextAlign = ContentAlignment.MiddleCenter;
			//
			// Capx
			//
			Capx.Controls.Add ( Excel );
			Capx.Controls.Add ( Net );
			Capx.Controls.Add ( label1 );
			Capx.Controls.Add ( label11 );
			Capx.Controls.Add ( label2 );
			Capx.Controls.Add ( Credit );
			Capx.Controls.Add ( Debit );
			Capx.Controls.Add ( label3 );
			Capx.Controls.Add ( label8 );
			Capx.Location = new Point ( 27, 28 );
			Capx.Name = "Capx";
			Capx.Size = new Size ( 658, 518 );
			Capx.TabIndex = 207;
			//
			// Excel
			//
			Excel.BackColor = Color.LightSteelBlue;
			Excel.BackgroundImageLayout = ImageLayout.Stretch;
			Excel.FlatAppearance.BorderColor = Color.White;
			Excel.FlatStyle = FlatStyle.Flat;
			Excel.ForeColor = Color.White;
			Excel.Location = new Point ( 564, 14 );
			Excel.Name = "Excel";
			Excel.Size = new Size ( 83, 46 );
			Excel.TabIndex = 454;
			Excel.Tag = "أكسيل";
			Excel.Text = "Excel";
			Excel.UseVisualStyleBackColor = false;
			Excel.Click += new EventHandler ( Excel_Click );
			//
			// Net
			//
			Net.BackColor = Color.White;
			Net.BorderStyle = BorderStyle.FixedSingle;
			Net.ForeColor = Color.Black;
			Net.Location = new Point ( 517, 483 );
			Net.Name = "Net";
			Net.Size = new Size ( 95, 22 );
			Net.TabIndex = 453;
			//
			// label1
			//
			label1.ForeColor = Color.White;
			label1.Location = new Point ( 12, 38 );
			label1.Name = "label1";
			label1.Size = new Size ( 80, 16 );
			label1.TabIndex = 446;
			label1.Tag = "القائمة";
			label1.Text = "Date";
			label1.TextAlign = ContentAlignment.MiddleLeft;
			//
			// label11
			//
			label11.BackColor = Color.Transparent;
			label11.Font = new Font ( "Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) );
			label11.ForeColor = Color.White;
			label11.Location = new Point ( 434, 485 );
			label11.Name = "label11";
			label11.Size = new Size ( 77, 16 );
			label11.TabIndex = 452;
			label11.Tag = "صافي";
			label11.Text = "Net";
			//
			// label2
			//
			label2.BackColor = Color.Transparent;
			label2.Font = new Font ( "Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) );
			label2.ForeColor = Color.White;
			label2.Location = new Point ( 9, 485 );
			label2.Name = "label2";
			label2.Size = new Size ( 100, 16 );
			label2.TabIndex = 448;
			label2.Tag = "إجمالي مدين";
			label2.Text = "Total Debit";
			//
			// Credit
			//
			Credit.BackColor = Color.White;
			Credit.BorderStyle = BorderStyle.FixedSingle;
			Credit.ForeColor = Color.Black;
			Credit.Location = new Point ( 332, 483 );
			Credit.Name = "Credit";
			Credit.Size = new Size ( 95, 22 );
			Credit.TabIndex = 451;
			//
			// Debit
			//
			Debit.BackColor = Color.White;
			Debit.BorderStyle = BorderStyle.FixedSingle;
			Debit.ForeColor = Color.Black;
			Debit.Location = new Point ( 117, 483 );
			Debit.Name = "Debit";
			Debit.Size = new Size ( 95, 22 );
			Debit.TabIndex = 449;
			//
			// label3
			//
			label3.ForeColor = Color.White;
			label3.Location = new Point ( 12, 10 );
			label3.Name = "label3";
			label3.Size = new Size ( 80, 16 );
			label3.TabIndex = 441;
			label3.Tag = "القائمة";
			label3.Text = "Menu";
			label3.TextAlign = ContentAlignment.MiddleLeft;
			//
			// label8
			//
			label8.BackColor = Color.Transparent;
			label8.Font = new Font ( "Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) );
			label8.ForeColor = Color.White;
			label8.Location = new Point ( 216, 485 );
			label8.Name = "label8";
			label8.Size = new Size ( 111, 16 );
			label8.TabIndex = 450;
			label8.Tag = "إجمالي دائن";
			label8.Text = "Total Credit";
			//
			// Grid1
			//
			altStyle.BackColor = Color.WhiteSmoke;
			Grid1.AlternatingRowsDefaultCellStyle = altStyle;
			Grid1.BackgroundColor = Color.Lavender;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			headerStyle.BackColor = Color.FromArgb ( 28, 45, 60 );
			headerStyle.Font = new Font ( "Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)) );
			headerStyle.ForeColor = Color.White;
			headerStyle.FormatProvider = new CultureInfo ( "ar-EG" );
			headerStyle.SelectionBackColor = Color.LightSteelBlue;
			headerStyle.SelectionForeColor = SystemColors.HighlightText;
			headerStyle.WrapMode = DataGridViewTriState.True;
			Grid1.ColumnHeadersDefaultCellStyle = headerStyle;
			Grid1.ColumnHeadersHeight = 45;
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = Color.Lavender;
			cellStyle.Font = new Font ( "Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) );
			cellStyle.ForeColor = SystemColors.ControlText;
			cellStyle.FormatProvider = new CultureInfo ( "ar-EG" );
			cellStyle.SelectionBackColor = Color.LightSteelBlue;
			cellStyle.SelectionForeColor = SystemColors.HighlightText;
			cellStyle.WrapMode = DataGridViewTriState.False;
			Grid1.DefaultCellStyle = cellStyle;
			Grid1.EnableHeadersVisualStyles = false;
			Grid1.Location = new Point ( 35, 95 );
			Grid1.MultiSelect = false;
			Grid1.Name = "Grid1";
			Grid1.ReadOnly = true;
			Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
			rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			rowHeaderStyle.BackColor = Color.SlateGray;
			rowHeaderStyle.Font = new Font ( "Courier New", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)) );
			rowHeaderStyle.ForeColor = SystemColors.WindowText;
			rowHeaderStyle.FormatProvider = new CultureInfo ( "ar-EG" );
			rowHeaderStyle.SelectionBackColor = Color.LightSteelBlue;
			rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
			rowHeaderStyle.WrapMode = DataGridViewTriState.True;
			Grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
			Grid1.RowTemplate.Height = 40;
			Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
			Grid1.Size = new Size ( 641, 408 );
			Grid1.TabIndex = 439;
			Grid1.Tag = "";
			Grid1.Text = "dataGridView1";
			//
			// Cmenu
			//
			Cmenu.FormattingEnabled = true;
			Cmenu.Location = new Point ( 129, 38 );
			Cmenu.Name = "Cmenu";
			Cmenu.Size = new Size ( 191, 21 );
			Cmenu.TabIndex = 440;
			Cmenu.SelectedIndexChanged += new EventHandler ( Cmenu_SelectedIndexChanged );
			//
			// Go
			//
			Go.BackColor = Color.LightSteelBlue;
			Go.FlatAppearance.BorderColor = Color.PowderBlue;
			Go.FlatStyle = FlatStyle.Flat;
			Go.Location = new Point ( 419, 42 );
			Go.Name = "Go";
			Go.Size = new Size ( 83, 46 );
			Go.TabIndex = 444;
			Go.Tag = "موافق";
			Go.Text = "Go";
			Go.UseVisualStyleBackColor = false;
			Go.Click += new EventHandler ( Go_Click );
			//
			// Print
			//
			Print.BackColor = Color.LightSteelBlue;
			Print.FlatAppearance.BorderColor = Color.PowderBlue;
			Print.FlatStyle = FlatStyle.Flat;
			Print.Location = new Point ( 505, 42 );
			Print.Name = "Print";
			Print.Size = new Size ( 83, 46 );
			Print.TabIndex = 443;
			Print.Tag = "طباعة";
			Print.Text = "Print";
			Print.UseVisualStyleBackColor = false;
			Print.Click += new EventHandler ( Print_Click );
			//
			// button1
			//
			button1.BackgroundImageLayout = ImageLayout.Stretch;
			button1.ForeColor = Color.White;
			button1.Location = new Point ( 327, 34 );
			button1.Name = "button1";
			button1.Size = new Size ( 27, 26 );
			button1.TabIndex = 445;
			button1.Text = "+";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new EventHandler ( button1_Click );
			//
			// Edate
			//
			Edate.BackColor = Color.DarkGray;
			Edate.BackgroundImageLayout = ImageLayout.Stretch;
			Edate.FlatAppearance.BorderColor = Color.DimGray;
			Edate.FlatAppearance.MouseOverBackColor = Color.Black;
			Edate.FlatStyle = FlatStyle.Flat;
			Edate.Font = new Font ( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)) );
			Edate.ForeColor = Color.White;
			Edate.Location = new Point ( 128, 64 );
			Edate.Name = "Edate";
			Edate.Size = new Size ( 121, 25 );
			Edate.TabIndex = 447;
			Edate.Tag = "";
			Edate.UseVisualStyleBackColor = false;
			Edate.Click += new EventHandler ( Edate_Click );
			//
			// fmenu
			//
			AutoScaleDimensions = new SizeF ( 6F, 13F );
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb ( 28, 45, 60 );
			ClientSize = new Size ( 711, 573 );
			Controls.Add ( Edate );
			Controls.Add ( button1 );
			Controls.Add ( Go );
			Controls.Add ( Print );
			Controls.Add ( Cmenu );
			Controls.Add ( Grid1 );
			Controls.Add ( Capx );
			Controls.Add ( Cap );
			FormBorderStyle = FormBorderStyle.None;
			Name = "fmenu";
			Text = "fmenu";
			Cap.ResumeLayout ( false );
			Capx.ResumeLayout ( false );
			((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
			ResumeLayout ( false );
			}

		/// <summary>
		/// ShapGrid must run before anything adds rows, because LoadMenu and gridclick index cells
		/// 0 to 3.
		/// </summary>
		public fmenu()
			{
			InitializeComponent ();
			if ( App.Lang == 0 ) App.Rtl(this);
			App.LoadTheme(this);
			ShapGrid();

			Grid1.DoubleClick+= new EventHandler ( gridclick );
			DataBase.FillType ( Cmenu, "23" );
			// GetBal later reads this text back with DateTime.Parse, so it must stay a parsable
			// date; Edate_Click replaces it through the calendar dialog.
			Edate.Text = DateTime.Now.ToShortDateString();
			Cmenu.MouseDown += new MouseEventHandler(cmenu);
			}
		
		/// <summary>
		/// On a right-click with a menu selected, opens the input dialog prefilled with the current
		/// name. A non-empty reply renames that enterprise record, and the combo is then refilled
		/// from the database.
		/// </summary>
		private void cmenu(object sender,MouseEventArgs e)
			{
			if ( e.Button == System.Windows.Forms.MouseButtons.Right & Cmenu.SelectedItem != null )
				{
				TextBox tb = new TextBox();
				input f = new input(tb);
				f.textBox1.Text = Cmenu.Text;
				f.ShowDialog();
				if ( tb.Text != "" )
					{
					Item x = (Item)Cmenu.SelectedItem;
					// Single quotes are doubled so the new name can be embedded in the SQL string
					// literal.
					DataAccess.Exec ( "update enterprise set descx='" + tb.Text.Replace ( "'", "''" ) + "' where serial=" + x.Serial , App.DataName );			
	
					Cmenu.Items.Clear();
					DataBase.FillType ( Cmenu, "23" );
					}
				} 
			}
	
		/// <summary>
		/// A double-click on a description column (1 for debit, 3 for credit) opens the row editor
		/// for that side, the row index and the menu serial. LoadMenu runs afterwards so the grid
		/// shows what was saved. Clicks on the amount columns do nothing.
		/// </summary>
		private void gridclick(object sender, EventArgs e )
			{
			if ( Cmenu.SelectedItem != null )
				{
				Item x = (Item)Cmenu.SelectedItem;

				if ( Grid1.CurrentCell.ColumnIndex == 1 )
					{
					fmenud f = new fmenud("1", Grid1.CurrentCell.RowIndex.ToString(), x.Serial );
					if (App.Demo == 0)f.Save.Enabled = true;
					f.ShowDialog();
					LoadMenu();
					}

				if ( Grid1.CurrentCell.ColumnIndex == 3 )
					{
					fmenud f = new fmenud("2", Grid1.CurrentCell.RowIndex.ToString(), x.Serial  );
					if (App.Demo == 0)f.Save.Enabled = true;
					f.ShowDialog();
					LoadMenu();
					}
				}
			else MessageBox.Show("No Menu Selected");
			}

		/// <summary>
		/// Rebuilds the grid as 51 empty rows and fills both description columns of rows 0 to 49
		/// from the sheet table, where typed 1 is the debit side and typed 2 is the credit side.
		/// Row 50 always stays blank. Any amounts from a previous Go are cleared.
		/// </summary>
		public void LoadMenu()
			{			 
			Grid1.Rows.Clear();
			for (int i = 0 ; i < 51 ; i++)	{			 Grid1.Rows.Add(); }
			Item x = (Item)Cmenu.SelectedItem;
			for (int i = 0 ; i < 50; i++)
				{
				Grid1.Rows[i].Cells[1].Value = DataAccess.ExecVal ( "select descx from sheet where rowd="+ i.ToString()+" and typed=1 and serial=" +x.Serial,App.DataName);
				Grid1.Rows[i].Cells[3].Value = DataAccess.ExecVal ( "select descx from sheet where rowd="+ i.ToString()+" and typed=2 and serial=" +x.Serial,App.DataName);
				}
			}

		/// <summary>
		/// Creates the four columns with Arabic headers when App.Lang is 0 and English headers
		/// otherwise; widths are the same in both cases.
		/// </summary>
		private void ShapGrid()
			{
			int i;
			if ( App.Lang == 0 )
				{
				i = Grid1.Columns.Add ( "", "مدين");
				Grid1.Columns[i].Width = 90;
				i = Grid1.Columns.Add ( "", "وصف");
				Grid1.Columns[i].Width = 200;
	
				i = Grid1.Columns.Add ( "", "دائن");
				Grid1.Columns[i].Width = 90;
				i = Grid1.Columns.Add ( "", "وصف");
				Grid1.Columns[i].Width = 200;
				}
			else
				{
				i = Grid1.Columns.Add ( "", "Debit");
				Grid1.Columns[i].Width = 90;
				i = Grid1.Columns.Add ( "", "Description");
				Grid1.Columns[i].Width = 200;
	
				i = Grid1.Columns.Add ( "", "Credit");
				Grid1.Columns[i].Width = 90;
				i = Grid1.Columns.Add ( "", "Description");
				Grid1.Columns[i].Width = 200;
	
				}
			}
		
		/// <summary>
		/// Asks for a name and saves a new enterprise item of type "23", the same type the combo is
		/// filled with. After refilling, it selects the last combo entry, and that selection change
		/// loads the grid.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
			{
			TextBox t = new TextBox();
			input f = new input(t);
			string s = "أدخل الإسم";
			if ( App.Lang == 1 ) s = "Enter Name";
			f.label1.Text = s;
			f.ShowDialog();
			if ( t.Text != "" ) 
				{
				Item.SaveNew ( "0001" , t.Text , "23" , "", "enterprise" , App.DataName );			
				Cmenu.Items.Clear();
				DataBase.FillType ( Cmenu, "23" );
				if ( Cmenu.Items.Count > 0 ) Cmenu.SelectedIndex = Cmenu.Items.Count - 1;
				}	
			}
		
		/// <summary>
		/// Recalculates the whole statement. Amounts are computed only for rows whose description
		/// is non-empty, then both amount columns are summed into the footer labels.
		/// </summary>
		private void Go_Click(object sender, EventArgs e)
			{
			// Before any balance is read, copies the current enterprise code onto every daily
			// transaction by serial, because GetBal selects daily rows by code. Index 0 of each
			// query result is skipped here and throughout, so row 0 is treated as a header.
			List<List<string>> E = DataAccess.ExecQuary ( "select distinct serial from daily", App.TransName );
			for (int i = 1 ; i < E.Count ; i++ )
				{
				string g = DataAccess.ExecVal ( "select code from enterprise where serial=" + E[i][0] , App.DataName );
				DataAccess.Exec ( "update daily set code='" + g+ "' where serial=" + E[i][0], App.TransName );
				}

			if ( Cmenu.SelectedItem != null )
				{
				Item x = (Item)Cmenu.SelectedItem;
				int i;
				for ( i=0; i <  Grid1.Rows.Count ; i++ )
					{
					if ( Grid1.Rows[i].Cells[1].Value != null)
						{
						if ( Grid1.Rows[i].Cells[1].Value.ToString() != "" )
							{
							Grid1.Rows[i].Cells[0].Value = GetMenu  ( x.Serial , "1", i.ToString() );
							}
						}
			
					if ( Grid1.Rows[i].Cells[3].Value != null)
						{
						if ( Grid1.Rows[i].Cells[3].Value.ToString() != "" )
							{
							Grid1.Rows[i].Cells[2].Value = GetMenu ( x.Serial , "2", i.ToString() );
							}
						}
					}				
				}
			
			double D=0, C=0;
			for ( int i=0; i <  Grid1.Rows.Count ; i++ )
				{
				if ( Grid1.Rows[i].Cells[0].Value != null)
					{
					if ( Grid1.Rows[i].Cells[0].Value.ToString() != "" )
						{
						D += double.Parse (Grid1.Rows[i].Cells[0].Value.ToString ()); 
						}		
					}
	
				if ( Grid1.Rows[i].Cells[2].Value != null)
					{
					if ( Grid1.Rows[i].Cells[2].Value.ToString() != "" )
						{
						C += double.Parse (Grid1.Rows[i].Cells[2].Value.ToString ()); 
						}		
					}
				}				
			
			Debit.Text = D.ToString(App.Format) ;
			Credit.Text = C.ToString(App.Format) ;
			// The net is shown without sign. For example, D 1200 and C 1500 display as 300.
			double N = D - C;
			if ( N < 0 ) N = -N;
			Net.Text = N.ToString(App.Format);
			}
		
		/// <summary>
		/// Works out a nested menu as a single figure: debit-side rows are summed into D and
		/// credit-side rows into C through GetMenu, and C − D is returned formatted. GetMenu calls
		/// this in turn, so menus can nest to any depth.
		/// </summary>
		public string GetSubMenu ( string Serial )
			{
			double D=0, C=0, N=0;
			List<List<string>> E = DataAccess.ExecQuary ( "select [typed],[rowd] from sheet where typed=1 and serial=" + Serial, App.DataName );
			for (int i=1 ; i < E.Count ; i++ )
				{
				 string Bal  = GetMenu ( Serial, E[i][0], E[i][1] );
				 D += double.Parse (Bal) ;
				}

			E = DataAccess.ExecQuary ( "select [typed],[rowd] from sheet where typed=2 and serial=" + Serial, App.DataName );
			for (int i=1 ; i < E.Count ; i++ )
				{
				 string Bal  = GetMenu ( Serial, E[i][0], E[i][1] );
				 if ( Bal  != "" ) C += double.Parse (Bal) ;
				}

			N = C-D;
			return (N.ToString(App.Format) );
			}

		private void Cmenu_SelectedIndexChanged(object sender, EventArgs e)
			{
			LoadMenu();
			}
		
		/// <summary>
		/// Returns the amount for one menu row, or "" when the sheet has no such row. A calc of
		/// "-1" makes the row stand for the sub-menu whose serial is in bal. Otherwise each account
		/// line in sheetd adds its balance, and the result is always made non-negative.
		/// </summary>
		private string GetMenu( string Serial, string Type, string Row  )
			{
			double D=0, C=0;
			string Bal="";
			
			List<List<string>> E = DataAccess.ExecQuary ( "select [calc],[bal] from sheet where serial=" + Serial + " and typed=" + Type + " and rowd=" + Row, App.DataName );
			if ( E.Count > 1 )
				{
				string B = E[1][1];
				if ( E[1][0] == "-1" )
					{
					Bal = GetSubMenu ( B );
					}
				else
					{
					List<List<string>> M = DataAccess.ExecQuary ( "select [acc],[calc],[cons] from sheetd where serial=" + Serial + " and typed=" + Type + " and rowd=" + Row, App.DataName );
					for (int i=1 ; i < M.Count ; i++ )
						{
						// Blank calc or cons values count as 0, which keeps int.Parse from failing
						// and puts both sides into the total.
						if ( M[i][1] == "" ) M[i][1] = "0";
						if ( M[i][2] == "" ) M[i][2] = "0";
						
						List<double> B2 = GetBal ( M[i][0], int.Parse (M[i][2]) ); 
						// calc 0 adds both sides, 1 only debits, 2 only credits. For example, an
						// account with B2 = [500, 200] adds 500 to D under calc 1 and nothing to
						// C.
						switch ( M[i][1] )
							{
							case "0" :
								D += B2[0]; C += B2[1];	break;
							case "1" :
								D += B2[0];	break;
							case "2" :
								C += B2[1];	break;
							}
						}

					// The sign runs in the row's own direction: debit side D − C, credit side C −
					// D. The leading minus is then stripped below.
					if ( Type == "1" ) Bal = ( D - C ) .ToString();
					if ( Type == "2" ) Bal = ( C - D ) .ToString();					
					}
				}
			if ( Bal.StartsWith("-") ) Bal = Bal.Substring(1);
			return Bal;
			}
		
		/// <summary>
		/// Returns [debit, credit] for one account up to the Edate date: the opening balance from
		/// bal plus rate-weighted daily movements.
		/// </summary>
		List<double> GetBal ( string Acc, int cons )
			{
			double D=0, C=0;
			string Sdate =  App.PrepStd(DateTime.Parse(Edate.Text)) ;

			string B="";
			string Code = DataAccess.ExecVal ( "select code from enterprise where serial="+ Acc , App.DataName );

			// cons 1 uses only the account's exact code. Any other value sums every code that
			// starts with it, so child accounts are included.
			if ( cons == 1)
				{
				B = DataAccess.ExecVal ( "select start from bal where code ='" + Code + "'", App.TransName );
				if ( B != "" && B != "0" )
					{
					double d = double.Parse (B)  ; 
					// A positive opening balance is a debit and a negative one a credit. For
					// example, −400 gives C = 400.
					if ( d > 0 ) D = d ;
					else  C = - d ;
					}
				}
			else
				{
				// Each child's opening balance is split by its own sign, so starts of 300 and −100
				// give D = 300 and C = 100 rather than netting to 200.
				List<List<string>> BL = DataAccess.ExecQuary ( "select start from bal where code like '" + Code + "%'", App.TransName );
				for (int i=1 ; i < BL.Count ; i++ )
					{
					if ( BL[i][0] != "" )
						{
						double d = double.Parse (BL[i][0])  ; 
						if ( d > 0 ) D += d ;
						else  C += -1 * d ;
						}
					}				
				}
			
			List<List<string>> A = new List<List<string>>();
			if ( cons == 1)
				{
				A = DataAccess.ExecQuary ( "select sum(debit*rate),sum(credit*rate) from daily where code ='" + Code + "' and date<=" + App.PrepDate(DateTime.Parse(Edate.Text)), App.TransName );
				if (  A.Count > 1 )
					{
					if ( A[1][0] != "" && A[1][0]!="0" ) D +=  double.Parse ( A[1][0] );
					if ( A[1][1] != "" && A[1][1]!="0" ) C +=  double.Parse ( A[1][1] );
					}
				}
			else
				{
				A = DataAccess.ExecQuary ( "select debit*rate,credit*rate from daily where code like '" + Code + "%' and date<=" + App.PrepDate(DateTime.Parse(Edate.Text)), App.TransName );
				for (int i=1 ; i < A.Count ; i++ )
					{
					if ( A[i][0] != "" && A[i][0]!="0" ) D +=  double.Parse ( A[i][0] );
					if ( A[i][1] != "" && A[i][1]!="0" ) C +=  double.Parse ( A[i][1] );
					}				
				}
			List<double> Res = new List<double>();
			Res.Add(D); Res.Add(C);
			return (Res);
			}
		
		/// <summary>
		/// Picks the Arabic or English report layout by App.Lang and passes Prep as the callback
		/// that fills it.
		/// </summary>
		private void Print_Click(object sender, EventArgs e)
			{
			string x = "amenu.xml";
			if ( App.Lang == 1 ) x = "emenu.xml";
			prnt p = new prnt ( x , new adddata(Prep) );
			p.MdiParent = MdiParent;
			p.Show();			
			}
		private void Prep ( PrintReport pr )
			{
			string r = Cmenu.Text;
			pr.SetVal("RepHeader","Payee",r);
			pr.SetVal("RepHeader","Sdate",Edate.Text );
			pr.SetVal("RepHeader","RepHead",r);
			pr.SetVal("RepHeader","Company",App.Company);
			pr.SetVal("RepHeader","Title",App.Title);

			// Every grid row is sent, blank ones included, with null cells turned into empty
			// strings so each row has one value per column.
			for ( int i = 0 ; i < Grid1.Rows.Count ; i++  )
				{
				List<string> M = new List<string>();
				for (int j = 0 ; j < Grid1.Columns.Count ; j++)
					{
					if ( Grid1.Rows[i].Cells[j].Value != null )
						M.Add ( Grid1.Rows[i].Cells[j].Value.ToString() ); else M.Add ("" );
					}
				pr.Dvalues.Add ( M );
				}

			pr.SetVal("Footer","Debit",Debit.Text );
			pr.SetVal("Footer","Credit",Credit.Text);
			pr.SetVal("Footer","Net",Net.Text);

			pr.SetVal("Footer","Address1",App.Add1 );
			pr.SetVal("Footer", "Address2", App.Add2);
			pr.SetVal("Footer", "Phone", App.Phone);
			}
		
		private void Edate_Click(object sender, EventArgs e)
			{
			Calender c = new Calender(Edate);
			c.ShowDialog();
			
			}
		
		private void Excel_Click(object sender, EventArgs e)
			{
			App.ShowExcel(Grid1);
			}
		}
 }
