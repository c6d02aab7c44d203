/*
 * Builds a monthly maintenance bill from the contracts and their meter readings, and posts it as
 * debit records. Go reads the contracts and skips any that start after the first of the chosen
 * month. For the rest it fills the grid with usage since the last reading, the fixed monthly
 * value, the usage charge and a row total. Each row keeps the client serial in its client cell
 * Tag, and Transfere reads that Tag and the total column back to save one debit per row. Changing
 * the month clears the grid, so Transfere can only post rows built for the month now selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia.Maintenance {
    public class Mdebit : Form {
        public Mdebit() {
            InitializeComponent();

            // Lang 0 is the setting that gets the Arabic headers in ShapGrid, so it also gets the
            // right-to-left layout.
            if ( App.Lang == 0 ) App.Rtl( this );
            App.LoadTheme( this );

            App.FillMonth( Cmonth );
            ShapGrid();
        }
        /// <summary>
        /// Go and Transfere reach these seven columns by position: 0 ref, 1 client, 2 product, 3
        /// count, 4 monthly value, 5 usage charge, 6 total. Reordering them breaks both handlers.
        /// </summary>
        void ShapGrid() {
            int Ind;
            if ( App.Lang == 0 ) {
                Ind = Grid1.Columns.Add( "", "رقم" );
                Grid1.Columns[Ind].Width = 70;

                Ind = Grid1.Columns.Add( "", "العميل" );
                Grid1.Columns[Ind].Width = 180;

                Ind = Grid1.Columns.Add( "", "المنتج" );
                Grid1.Columns[Ind].Width = 180;

                Ind = Grid1.Columns.Add( "", "العدد" );
                Grid1.Columns[Ind].Width = 70;

                Ind = Grid1.Columns.Add( "", "القيمة" );
                Grid1.Columns[Ind].Width = 70;

                Ind = Grid1.Columns.Add( "", "إضافة" );
                Grid1.Columns[Ind].Width = 70;

                Ind = Grid1.Columns.Add( "", "إجمالي" );
                Grid1.Columns[Ind].Width = 80;
            }
            else {
                Ind = Grid1.Columns.Add( "", "Ref" );
                Grid1.Columns[Ind].Width = 70;

                Ind = Grid1.Columns.Add( "", "Client" );
                Grid1.Columns[Ind].Width = 180;

                Ind = Grid1.Columns.Add( "", "Product" );
                Grid1.Columns[Ind].Width = 180;

                Ind = Grid1.Columns.Add( "", "Number" );
                Grid1.Columns[Ind].Width = 70;

                Ind = Grid1.Columns.Add( "", "Value" );
                Grid1.Columns[Ind].Width = 70;

                Ind = Grid1.Columns.Add( "", "Add" );
                Grid1.Columns[Ind].Width = 70;

                Ind = Grid1.Columns.Add( "", "Total" );
                Grid1.Columns[Ind].Width = 80;
            }
        }
        private void Go_Click( object sender, EventArgs e ) {
            Cursor = Cursors.WaitCursor;
            // With no month picked, the first entry is used, which becomes month 1 below.
            if ( Cmonth.SelectedIndex == -1 ) Cmonth.SelectedIndex = 0;

            int Month = Cmonth.SelectedIndex + 1;

            Grid1.Rows.Clear();
            double T = 0;
            List< List< string > > L = DataAccess.ExecQuary( "select ref,payee,item,start,fcount,monthly,id,price,sdate,edate from mcontract order by ref", App.DataName );
            // The loop starts at 1, so row 0 of the result is never read as a contract. The
            // columns are read by their position in the select list.
            for ( int i = 1; i < L.Count; i++ ) {
                DateTime SDate = DateTime.Parse( L[i][8] );
                // The first of the chosen month, with App.TransName as the year.
                DateTime NewDate = new DateTime( int.Parse( App.TransName ), Month, 1 );
                // A contract starting after the first of the chosen month gets no row.
                if ( NewDate >= SDate ) {
                    int Adjust = 0;

                    // Adjust counts the whole months stepped from the start date up to the chosen
                    // first day. A start on day 15 of month m, with month m+3 chosen, steps to
                    // m+1, m+2 and m+3 day 15, so Adjust is 3. A start on the first of the chosen
                    // month gives 0.
                    while ( NewDate > SDate ) {
                        SDate = SDate.AddMonths( 1 );
                        Adjust++;
                    }

                    int Ind = Grid1.Rows.Add();
                    Grid1.Rows[Ind].Cells[0].Value = L[i][0];
                    Grid1.Rows[Ind].Cells[1].Value = DataAccess.ExecVal( "select descx from enterprise where serial=" + L[i][1], App.DataName );
                    // Transfere reads the payee serial from this Tag, not from the displayed name.
                    Grid1.Rows[Ind].Cells[1].Tag = L[i][1];
                    Grid1.Rows[Ind].Cells[2].Value = DataAccess.ExecVal( "select descx from enterprise where serial=" + L[i][2], App.DataName );

                    int BC = int.Parse( L[i][3] );
                    int FC = 0;
                    // An empty fcount means no free allowance is deducted.
                    if ( L[i][4] != "" ) FC = Adjust * int.Parse( L[i][4] );
                    // App.TransName serves here as the database name, and above as the year. In
                    // month 1, or when last month has no reading, the contract's start counter is
                    // used as the opening reading.
                    if ( Month != 1 ) {
                        string sBC = DataAccess.ExecVal( "select counterd from counters where ref=" + L[i][0] + " and id=" + L[i][6] + " and cmonth=" + ( Month - 1 ).ToString(), App.TransName );
                        if ( sBC != "" ) BC = int.Parse( sBC );
                    }

                    int EC = 0;
                    string sEC = DataAccess.ExecVal( "select counterd from counters where ref=" + L[i][0] + " and id=" + L[i][6] + " and cmonth=" + Month.ToString(), App.TransName );
                    // With no reading stored for this month, the closing reading is 0 and the
                    // count comes out negative.
                    if ( sEC != "" ) EC = int.Parse( sEC );

                    // For example, opening 1000, closing 1500, fcount 100 and Adjust 2 give FC 200
                    // and Count 300. At price 0.5 the charge is 150, and with a monthly value of
                    // 50 the total is 200.
                    int Count = EC - BC - FC;
                    Grid1.Rows[Ind].Cells[3].Value = Count.ToString();
                    Grid1.Rows[Ind].Cells[4].Value = L[i][5];
                    Grid1.Rows[Ind].Cells[5].Value = ( double.Parse( L[i][7] ) * Count ).ToString();
                    Grid1.Rows[Ind].Cells[6].Value = L[i][5];
                    // If either value fails to parse, cell 6 keeps the monthly value set just
                    // above, and the row adds nothing to T.
                    try {
                        Grid1.Rows[Ind].Cells[6].Value = ( double.Parse( Grid1.Rows[Ind].Cells[4].Value.ToString() ) + double.Parse( Grid1.Rows[Ind].Cells[5].Value.ToString() ) ).ToString( App.Format );
                        T += double.Parse( Grid1.Rows[Ind].Cells[6].Value.ToString() );
                    }
                    catch ( Exception ) { }
                }
            }

            Total.Text = T.ToString( App.Format );
            Cursor = Cursors.Default;
        }
        private void Cmonth_SelectedIndexChanged( object sender, EventArgs e ) {
            // Clearing here stops rows computed for one month from being posted under another.
            Grid1.Rows.Clear();
        }
        private void Counter_Click( object sender, EventArgs e ) {
            Counters F = new Counters();
            // The Counters form opens as a sibling child of this form's MDI parent.
            F.MdiParent = MdiParent;
            F.Show();
        }
        private void Transfere_Click( object sender, EventArgs e ) {
            if ( Wind.Assert() ) {
                // Posting continues only if Wind.Assert() returns true and a month is selected.
                if ( Cmonth.SelectedIndex == -1 ) return;
                Cursor = Cursors.WaitCursor;
                string Month = ( Cmonth.SelectedIndex + 1 ).ToString();

                DateTime Cur = new DateTime( int.Parse( App.TransName ), int.Parse( Month ), 1 );
                string sDate = Cur.ToString( App.DateFormat );

                // The month's debits rows are deleted before saving. With an empty grid, the loop
                // saves nothing, so the month ends up with only the deletion.
                DataAccess.Exec( "delete from debits where month=" + Month, App.TransName );

                string Comment = "مطالبة صيانة شهرية " + Cmonth.Text;
                if ( App.Lang == 1 ) Comment = " Debit For Maintenance " + Cmonth.Text;
                for ( int i = 0; i < Grid1.Rows.Count; i++ ) {
                    DebitsCredits Debit = new DebitsCredits( 3, "0" );
                    Debit.Date = sDate;
                    Debit.Month = Month;
                    // The Tag is set only by Go, so each row here must have come from Go.
                    Debit.Payee = Grid1.Rows[i].Cells[1].Tag.ToString();
                    Debit.Total = Grid1.Rows[i].Cells[6].Value.ToString();
                    Debit.Amount = Grid1.Rows[i].Cells[6].Value.ToString();
                    Debit.Comment = Comment;
                    Debit.Save();
                }

                Cursor = Cursors.Default;
            }
        }
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Go = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Counter = new System.Windows.Forms.Button();
            this.Transfere = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(799, 590);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(286, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(199, 20);
            this.Head.TabIndex = 476;
            this.Head.Tag = "مطالبات";
            this.Head.Text = "Debits";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(773, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 477;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Transfere);
            this.panel1.Controls.Add(this.Counter);
            this.panel1.Controls.Add(this.Total);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Go);
            this.panel1.Controls.Add(this.Print);
            this.panel1.Controls.Add(this.Excel);
            this.panel1.Controls.Add(this.Grid1);
            this.panel1.Controls.Add(this.Cmonth);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(25, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(749, 534);
            this.panel1.TabIndex = 9;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Go.Location = new System.Drawing.Point(403, 5);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 634;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Print.Location = new System.Drawing.Point(489, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 633;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Excel.Location = new System.Drawing.Point(574, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 632;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "Excel";
            this.Excel.UseVisualStyleBackColor = false;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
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
            this.Grid1.Location = new System.Drawing.Point(3, 54);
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
            this.Grid1.Size = new System.Drawing.Size(741, 428);
            this.Grid1.TabIndex = 631;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(80, 15);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(125, 21);
            this.Cmonth.TabIndex = 7;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(16, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 18);
            this.label3.TabIndex = 8;
            this.label3.Tag = "الشهر";
            this.label3.Text = "Month";
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Total.ForeColor = System.Drawing.Color.Black;
            this.Total.Location = new System.Drawing.Point(298, 16);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(92, 19);
            this.Total.TabIndex = 643;
            this.Total.Tag = "";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(215, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 16);
            this.label7.TabIndex = 642;
            this.label7.Tag = "المجموع";
            this.label7.Text = "Total";
            // 
            // Counter
            // 
            this.Counter.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Counter.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Counter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Counter.Location = new System.Drawing.Point(659, 5);
            this.Counter.Name = "Counter";
            this.Counter.Size = new System.Drawing.Size(83, 46);
            this.Counter.TabIndex = 644;
            this.Counter.Tag = "العدادات";
            this.Counter.Text = "Counters";
            this.Counter.UseVisualStyleBackColor = false;
            this.Counter.Click += new System.EventHandler(this.Counter_Click);
            // 
            // Transfere
            // 
            this.Transfere.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Transfere.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Transfere.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Transfere.Location = new System.Drawing.Point(574, 484);
            this.Transfere.Name = "Transfere";
            this.Transfere.Size = new System.Drawing.Size(169, 46);
            this.Transfere.TabIndex = 645;
            this.Transfere.Tag = "ترحيل";
            this.Transfere.Text = "Transfere";
            this.Transfere.UseVisualStyleBackColor = false;
            this.Transfere.Click += new System.EventHandler(this.Transfere_Click);
            // 
            // Mdebit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(800, 590);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Mdebit";
            this.Text = "Mdebit";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

        private Panel Cap;
        private Label label3;
        public ComboBox Cmonth;
        private Panel panel1;
        private DataGridView Grid1;
        private Button Go;
        private Button Print;
        private Button Excel;
        private Label Head;
        private LinkLabel Cls;
        private Label Total;
        private Label label7;
        private Button Counter;
        private Button Transfere;
        /// <summary>
        /// It stays null unless something assigns it, which is why Dispose checks it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    }
}
