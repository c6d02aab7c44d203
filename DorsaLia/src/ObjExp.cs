/*
 * Looks up one enterprise record by the reference in Itemd and shows a summary of its dealings in
 * a borderless form. The constructor builds the grid columns first and then sets Itemd.Text, which
 * fires Itemd_TextChanged when rf is not empty. A first load, a later edit and a Search pick
 * therefore all take the same path. Each change clears the form and, for non-empty text, calls
 * GetAll, which reads the record from App.DataName and every total from App.TransName. For type
 * "2" it also draws a monthly bar chart from labels and panels created at run time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    public class ObjExp : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Button Psearch;
        private TextBox Description;
        private Label label7;
        /// <summary>
        /// Holds the enterprise reference; its TextChanged handler drives every reload of the form.
        /// </summary>
        public TextBox Itemd;
        private Label label14;
        private TextBox Bal;
        private Label label6;
        private DataGridView Grid1;
        /// <summary>
        /// Emptied and refilled with generated labels and bar panels on each type "2" load.
        /// </summary>
        private Panel Months;
        private Label label1;
        private Label label3;
        private Panel Pan2;
        private Panel Pan1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ObjExp(String rf)
        {
            InitializeComponent();

            // App.Rtl is applied only when App.Lang is 0, before App.LoadTheme styles the
            // controls.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // ShapGrid must run before Itemd.Text is set, because that assignment can reach
            // GetAll, and DataGridView.Rows.Add throws while the grid has no columns.
            ShapGrid(); Itemd.Text = rf;
        }
        //***************

        private void ShapGrid()
        {
            // Both branches add the same five columns in the same order, since GetAll writes cells
            // by index 0 to 4: name, quantity, value, balance, last move. The widths total 580,
            // inside the 614-pixel grid.
            if (App.Lang == 0)
            {
                int i = Grid1.Columns.Add("", "الإسم");
                Grid1.Columns[i].Width = 250;
                i = Grid1.Columns.Add("", "كمية");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "قيمة");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "رصيد");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "أخر حركة");
                Grid1.Columns[i].Width = 90;
            }
            else
            {
                int i = Grid1.Columns.Add("", "Name");
                Grid1.Columns[i].Width = 250;
                i = Grid1.Columns.Add("", "Qty");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Value");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "Balance");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "Last Move");
                Grid1.Columns[i].Width = 90;
            }
        }

        //***************

        private void Psearch_Click(Object sender, EventArgs e)
        {
            // The dialog is modal, so App.Choices is read after it closes; the first choice
            // becomes the new reference and reloads the form through Itemd_TextChanged.
            var key = new keybro("2", "Enterprise"); key.ShowDialog();
            if (App.Choices.Count > 0) { Itemd.Text = App.Choices[0].Ref; }
        }

        //***************

        private void Itemd_TextChanged(Object sender, EventArgs e)
        {
            // Clearing first means a reference with no matching record leaves the form empty
            // instead of showing the previous one.
            Description.Text = ""; Bal.Text = ""; Grid1.Rows.Clear();
            if (Itemd.Text != "") GetAll();
        }

        //***************

        private void GetAll()
        {
            // Single quotes are doubled so the reference stays inside the SQL string literal.
            // Results are read from index 1 onward, so a count of 1 or less means no match.
            String sr = "", sl = ""; var x = DataAccess.ExecQuary("select serial,descx,type from enterprise where ref='" + this.Itemd.Text.Replace("'", "''") + "'", App.DataName);
            if (x.Count > 1)
            {
                // Column 0 is the serial kept in sr and used as the numeric key in every later
                // query. Bal shows the sum of all bal rows for it.
                this.Description.Text = x[1][1]; sr = x[1][0]; this.Bal.Text = DataAccess.ExecVal("select sum(bal) from bal where serial=" + sr, App.TransName);
                // Column 2 is the type that picks the breakdown. Any other type leaves the grid
                // empty but still reaches the pie step.
                switch (x[1][2])
                {
                    case "2": //***Group By Customer
                        // Groups sales lines for this item by payee, largest total first, and
                        // names each row through Item.GetBySerial on the payee serial.
                        x = DataAccess.ExecQuary("select payee,sum(qty+bonus),sum(total) from sinvd where item=" + sr + " group by payee order by sum(total) desc", App.TransName);
                        for (int i = 1; i < x.Count; i++)
                        {
                            int rw = Grid1.Rows.Add(); Item itm = Item.GetBySerial(x[i][0]); Grid1.Rows[rw].Cells[0].Value = itm.Descx; Grid1.Rows[rw].Cells[1].Value = x[i][1]; Grid1.Rows[rw].Cells[2].Value = x[i][2];
                            // The balance cell stays blank when the value is empty or "0";
                            // otherwise it is parsed and formatted with App.Format.
                            String bl = DataAccess.ExecVal("select bal from bal where serial=" + itm.Serial, App.TransName); if ((bl != "") & (bl != "0")) Grid1.Rows[rw].Cells[3].Value = double.Parse(bl).ToString(App.Format);
                            // Last move is the latest sinv date for that serial, shown through
                            // App.AdjustDate.
                            sl = DataAccess.ExecVal("select max(date) from sinv where payee=" + itm.Serial, App.TransName); if (sl != "") Grid1.Rows[rw].Cells[4].Value = App.AdjustDate(sl);
                        }

                        this.Months.Controls.Clear();

                        //***Monthly Rates
                        double wth = this.Months.Width / 14, vmx = 0, qmx = 0;
                        x = DataAccess.ExecQuary("select month(date),sum(qty+bonus),sum(total) from sinvd where item=" + sr + " group by month(date) order by month(date)", App.TransName);
                        for (int i = 1; i < x.Count; i++)
                        {
                            try
                            {
                                // Finds the largest quantity and value across months, skipping
                                // empty and "0". A row that fails to parse is swallowed and simply
                                // does not count toward the maximum.
                                if ((x[i][1] != "") & (x[i][1] != "0")) { if (double.Parse(x[i][1]) > qmx) qmx = double.Parse(x[i][1]); }
                                if ((x[i][2] != "") & (x[i][2] != "0")) { if (double.Parse(x[i][2]) > vmx) vmx = double.Parse(x[i][2]); }
                            }
                            catch (Exception) { }
                        }
                        // Bars are drawn only when both maxima are non-zero, since each bar height
                        // is divided by them below.
                        if ((vmx != 0) & (qmx != 0))
                        {
                            String s = "كمية";if (App.Lang == 1) s = "Qty";
                            // The two legend labels sit at the panel's right edge, 30 pixels
                            // apart. The "#######" format rounds the maximum to a whole number.
                            Label l = new Label(); l.AutoSize = false; l.Width = 120; l.TextAlign = ContentAlignment.MiddleCenter; l.Text = s + ">" + qmx.ToString("#######");
                            l.Top = 0; l.Left = this.Months.Width - l.Width; this.Months.Controls.Add(l);
                            s = "قيمة"; if (App.Lang == 1) s = "Value";
                            l = new Label(); l.AutoSize = false; l.Width = 120; l.TextAlign = ContentAlignment.MiddleCenter; l.Text = s + ">" + vmx.ToString("#######");
                            l.Top = 30; l.Left = this.Months.Width - l.Width; this.Months.Controls.Add(l);

                            // Bars scale to the panel height minus 30. With 168 pixels that is
                            // 138, so a month at half of qmx gets 69; Top = Height − bar height
                            // makes bars grow from the bottom.
                            int hi = this.Months.Height - 30;
                            for (int i = 1; i < x.Count; i++)
                            {
                                // Each month label shows the month number from column 0 and is
                                // placed at the panel's top.
                                l = new Label(); l.Text = x[i][0]; l.Width = 30; l.TextAlign = ContentAlignment.MiddleCenter; l.Left = Convert.ToInt32(i * wth); this.Months.Controls.Add(l);
                                var p = new Panel(); p.Width = 10; p.Height = Convert.ToInt32(hi * (double.Parse(x[i][1]) / qmx)); p.Top = this.Months.Height - p.Height; p.BackColor = Color.AliceBlue;
                                p.Left = Convert.ToInt32(i * wth); this.Months.Controls.Add(p);
                                p = new Panel(); p.Width = 10; p.Height = Convert.ToInt32(hi * (double.Parse(x[i][2]) / vmx)); p.Top = this.Months.Height - p.Height; p.BackColor = Color.Green;
                                p.Left = Convert.ToInt32(10 + i * wth); this.Months.Controls.Add(p);
                            }
                        }
                        break;
                    case "5": //***Group By Payee
                        // Groups purchase lines where this serial is the payee by item, largest
                        // total first. Unlike type "2", the raw balance string is shown, and last
                        // move comes from pinvd for the item.
                        x = DataAccess.ExecQuary("select item,sum(qty+bonus),sum(total) from pinvd where payee=" + sr + " group by item order by sum(total) desc", App.TransName);
                        for (int i = 1; i < x.Count; i++)
                        {
                            int  rw = Grid1.Rows.Add(); Item itm = Item.GetBySerial(x[i][0]); Grid1.Rows[rw].Cells[0].Value = itm.Descx; Grid1.Rows[rw].Cells[1].Value = x[i][1]; Grid1.Rows[rw].Cells[2].Value = x[i][2];
                            Grid1.Rows[rw].Cells[3].Value = DataAccess.ExecVal("select bal from bal where serial=" + itm.Serial, App.TransName);
                            sl = DataAccess.ExecVal("select max(date) from pinvd where item=" + itm.Serial, App.TransName); if (sl != "") Grid1.Rows[rw].Cells[4].Value = App.AdjustDate(sl);
                        }
                        break;
                    case "4": //**** quaniter
                        // Runs the same queries and fills the grid the same way as type "5".
                        x = DataAccess.ExecQuary("select item,sum(qty+bonus),sum(total) from pinvd where payee=" + sr + " group by item order by sum(total) desc", App.TransName);
                        for (int i = 1; i < x.Count; i++)
                        {
                            int rw = Grid1.Rows.Add(); Item itm = Item.GetBySerial(x[i][0]); Grid1.Rows[rw].Cells[0].Value = itm.Descx; Grid1.Rows[rw].Cells[1].Value = x[i][1]; Grid1.Rows[rw].Cells[2].Value = x[i][2];
                            Grid1.Rows[rw].Cells[3].Value = DataAccess.ExecVal("select bal from bal where serial=" + itm.Serial, App.TransName);
                            sl = DataAccess.ExecVal("select max(date) from pinvd where item=" + itm.Serial, App.TransName); if (sl != "") Grid1.Rows[rw].Cells[4].Value = App.AdjustDate(sl);
                        }
                        break;
                }

                //***Pie Chart
                var y = new List<Graph2Point>();
                // sa totals all sinv amounts and sb those for this serial. Chart.DrawPie is called
                // with Pan1's size only when both return non-empty text.
                String sa = DataAccess.ExecVal("select sum(amount) from sinv", App.TransName); String sb = DataAccess.ExecVal("select sum(amount) from sinv where payee=" + sr, App.TransName);
                if ((sa != "") & (sb != "")) { Chart.DrawPie(Pan1.Width, Pan1.Height, y, null, 0); }
            }

        }
        //***************

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, and base.Dispose always runs
            // afterward.
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Pan2 = new System.Windows.Forms.Panel();
            this.Pan1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Months = new System.Windows.Forms.Panel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Bal = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Psearch = new System.Windows.Forms.Button();
            this.Description = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Itemd = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Pan2);
            this.Cap.Controls.Add(this.Pan1);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.Months);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Controls.Add(this.Bal);
            this.Cap.Controls.Add(this.label6);
            this.Cap.Controls.Add(this.Psearch);
            this.Cap.Controls.Add(this.Description);
            this.Cap.Controls.Add(this.label7);
            this.Cap.Controls.Add(this.Itemd);
            this.Cap.Controls.Add(this.label14);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(800, 600);
            this.Cap.TabIndex = 0;
            // 
            // Pan2
            // 
            this.Pan2.Location = new System.Drawing.Point(649, 224);
            this.Pan2.Name = "Pan2";
            this.Pan2.Size = new System.Drawing.Size(118, 118);
            this.Pan2.TabIndex = 620;
            // 
            // Pan1
            // 
            this.Pan1.Location = new System.Drawing.Point(651, 89);
            this.Pan1.Name = "Pan1";
            this.Pan1.Size = new System.Drawing.Size(118, 118);
            this.Pan1.TabIndex = 619;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(349, 378);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 16);
            this.label3.TabIndex = 618;
            this.label3.Tag = "المعدلات الشهرية";
            this.label3.Text = "Monthly Rates";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(409, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 16);
            this.label1.TabIndex = 616;
            this.label1.Tag = "أفضل عشرة";
            this.label1.Text = "Best Ten";
            // 
            // Months
            // 
            this.Months.Location = new System.Drawing.Point(30, 397);
            this.Months.Name = "Months";
            this.Months.Size = new System.Drawing.Size(737, 168);
            this.Months.TabIndex = 615;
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
            this.Grid1.Location = new System.Drawing.Point(29, 84);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(614, 277);
            this.Grid1.TabIndex = 613;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Bal
            // 
            this.Bal.Location = new System.Drawing.Point(677, 60);
            this.Bal.Name = "Bal";
            this.Bal.Size = new System.Drawing.Size(90, 20);
            this.Bal.TabIndex = 612;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(595, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 16);
            this.label6.TabIndex = 611;
            this.label6.Tag = "الرصيد";
            this.label6.Text = "Balance";
            // 
            // Psearch
            // 
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(300, 35);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(88, 23);
            this.Psearch.TabIndex = 601;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "Search";
            this.Psearch.UseVisualStyleBackColor = true;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(137, 60);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(254, 20);
            this.Description.TabIndex = 600;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(33, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 16);
            this.label7.TabIndex = 599;
            this.label7.Tag = "وصف";
            this.label7.Text = "Description";
            // 
            // Itemd
            // 
            this.Itemd.Location = new System.Drawing.Point(137, 37);
            this.Itemd.Name = "Itemd";
            this.Itemd.Size = new System.Drawing.Size(70, 20);
            this.Itemd.TabIndex = 597;
            this.Itemd.TextChanged += new System.EventHandler(this.Itemd_TextChanged);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(33, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(96, 16);
            this.label14.TabIndex = 598;
            this.label14.Tag = "كود";
            this.label14.Text = "Code";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(772, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 284;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(316, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(144, 16);
            this.Head.TabIndex = 283;
            this.Head.Tag = "إستعراض عنصر";
            this.Head.Text = "Object Explorer";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ObjExp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ObjExp";
            this.Text = "ObjExp";
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
