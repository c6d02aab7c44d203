namespace DorsaLia
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class bom : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox Description;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox Itemd;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Formula;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel Capx;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Button Psearch;
        private System.Windows.Forms.Button Items;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Total;
        private System.Windows.Forms.CheckBox checkBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Description = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Itemd = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Formula = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Items = new System.Windows.Forms.Button();
            this.Psearch = new System.Windows.Forms.Button();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Cap = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Total = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Capx = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(65, 42);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(270, 20);
            this.Description.TabIndex = 317;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(11, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 16);
            this.label7.TabIndex = 316;
            this.label7.Tag = "وصف";
            this.label7.Text = "Desc.";
            // 
            // Itemd
            // 
            this.Itemd.Location = new System.Drawing.Point(65, 13);
            this.Itemd.Name = "Itemd";
            this.Itemd.Size = new System.Drawing.Size(70, 20);
            this.Itemd.TabIndex = 314;
            this.Itemd.TextChanged += new System.EventHandler(this.Itemd_TextChanged);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(11, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 16);
            this.label14.TabIndex = 315;
            this.label14.Tag = "كود";
            this.label14.Text = "Code";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(147, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 16);
            this.label1.TabIndex = 319;
            this.label1.Tag = "التركيبة";
            this.label1.Text = "Formula";
            // 
            // Formula
            // 
            this.Formula.FormattingEnabled = true;
            this.Formula.Location = new System.Drawing.Point(226, 11);
            this.Formula.Name = "Formula";
            this.Formula.Size = new System.Drawing.Size(133, 21);
            this.Formula.TabIndex = 320;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Lavender;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(365, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 22);
            this.button1.TabIndex = 321;
            this.button1.Tag = "";
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.Transparent;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(406, 12);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(72, 52);
            this.Save.TabIndex = 386;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSlateGray;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Items);
            this.panel1.Controls.Add(this.Psearch);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.Formula);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Description);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Itemd);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Location = new System.Drawing.Point(34, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(561, 72);
            this.panel1.TabIndex = 387;
            // 
            // Items
            // 
            this.Items.BackColor = System.Drawing.Color.Transparent;
            this.Items.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Items.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Items.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Items.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Items.ForeColor = System.Drawing.Color.White;
            this.Items.Location = new System.Drawing.Point(484, 12);
            this.Items.Name = "Items";
            this.Items.Size = new System.Drawing.Size(72, 52);
            this.Items.TabIndex = 591;
            this.Items.Tag = "الأصناف";
            this.Items.Text = "Items";
            this.Items.UseVisualStyleBackColor = false;
            this.Items.Click += new System.EventHandler(this.Items_Click);
            // 
            // Psearch
            // 
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(341, 40);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(50, 23);
            this.Psearch.TabIndex = 590;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "Search";
            this.Psearch.UseVisualStyleBackColor = true;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(34, 109);
            this.Grid1.Name = "Grid1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.SlateGray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.RowHeadersWidth = 30;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.Grid1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(561, 371);
            this.Grid1.TabIndex = 388;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.checkBox1);
            this.Cap.Controls.Add(this.Total);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(631, 542);
            this.Cap.TabIndex = 452;
            // 
            // checkBox1
            // 
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(48, 494);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(121, 19);
            this.checkBox1.TabIndex = 318;
            this.checkBox1.Tag = " إحتفاظ";
            this.checkBox1.Text = "Keep";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.Location = new System.Drawing.Point(504, 490);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(90, 23);
            this.Total.TabIndex = 317;
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(410, 494);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 16);
            this.label2.TabIndex = 316;
            this.label2.Tag = "إجمالي";
            this.label2.Text = "Total";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(598, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 23);
            this.Cls.TabIndex = 279;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(240, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(144, 23);
            this.Head.TabIndex = 12;
            this.Head.Tag = "قائمة الخامات";
            this.Head.Text = "Bill Of Material";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.Location = new System.Drawing.Point(27, 26);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(576, 490);
            this.Capx.TabIndex = 453;
            // 
            // bom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(631, 542);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Capx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "bom";
            this.Tag = "مكونات";
            this.Text = "Bill Of Material";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        public int F = 0;

        public bom(int f)
        {
            F = f;
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            this.ShapGrid();
            this.Itemd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.itemkey);
            this.loadformula();
            if (F == 0)
            {
                label1.Visible = false;
                Formula.Visible = false;
                button1.Visible = false;
            }

            button1.Text = "+";

            Grid1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gride);
            Grid1.DoubleClick += new System.EventHandler(this.gridclick);
        }

        private void gride(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (Grid1.CurrentCell.Value != null)
                {
                    Item I = Item.GetByRef(Grid1.CurrentCell.Value.ToString(), 0);
                    Grid1.CurrentRow.Tag = I.Serial;
                    Grid1.CurrentRow.Cells[1].Value = I.Descx;
                    Grid1.CurrentRow.Cells["Qty"].Value = "1";
                }
            }
            this.Calc();
        }

        private void gridclick(object sender, System.EventArgs e)
        {
            int c = Grid1.CurrentCell.ColumnIndex;
            if (c == 1)
            {
                keybro cs = new keybro("2", "enterprise");
                cs.ShowDialog();
                for (int i = 0; i < App.Choices.Count; i++)
                {
                    int r = Grid1.Rows.Add();
                    Grid1.Rows[r].Tag = App.Choices[i].Serial;
                    Grid1.Rows[r].Cells[0].Value = App.Choices[i].Ref;
                    Grid1.Rows[r].Cells[1].Value = App.Choices[i].Descx;
                    Grid1.Rows[r].Cells["Qty"].Value = "1";

                }
            }
            else
            {
                if (Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name == "Formula")
                {
                    if (Grid1.CurrentRow.Tag != null)
                    {
                        List<List<string>> rr = DataAccess.ExecQuary("select distinct ref from irow where serial=" + Grid1.CurrentRow.Tag.ToString(), App.DataName);
                        if (rr.Count > 2)
                        {
                            ComboBox c1 = new ComboBox();
                            for (int i = 1; i < rr.Count; i++)
                            {
                                string d = DataAccess.ExecVal("select descx from irown where serial=" + rr[i][0], App.DataName);
                                if (d != "")
                                {
                                    Item I = new Item(rr[i][0], rr[i][0], d);
                                    c1.Items.Add(I);
                                }
                            }
                            bigcombo o = new bigcombo(c1);
                            o.ShowDialog();
                            if (c1.SelectedItem != null)
                            {
                                Item I = (Item)c1.SelectedItem;
                                Grid1.CurrentCell.Tag = I.Serial;
                                Grid1.CurrentCell.Value = I.Descx;
                            }
                        }
                    }
                }
                else
                {
                    numbers n = new numbers(Grid1);
                    n.ShowDialog();
                }
            }
            Calc();
        }



        private void itemkey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Insert)
            {
                bro u = new bro("2", "enterpirse");
                u.ShowDialog();
                if (App.Choices.Count > 0)
                {
                    Itemd.Text = App.Choices[0].Ref;
                }
            }

        }
        private void ShapGrid()
        {
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("Code", "كود");
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("Descx", "إسم");
                Grid1.Columns[i].Width = 220;
                if (F == 1)
                {
                    i = Grid1.Columns.Add("Formula", "نركيبة");
                    Grid1.Columns[i].Width = 120;
                    Grid1.Columns[i].ReadOnly = true;
                }
                i = Grid1.Columns.Add("Qty", "كمية");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("Price", "سعر");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("Total", "إجمالي");
                Grid1.Columns[i].Width = 70;

            }
            else
            {
                i = Grid1.Columns.Add("Code", "Code");
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("Descx", "Name");
                Grid1.Columns[i].Width = 220;
                if (F == 1)
                {
                    i = Grid1.Columns.Add("Formula", "Formula");
                    Grid1.Columns[i].Width = 120;
                    Grid1.Columns[i].ReadOnly = true;
                }
                i = Grid1.Columns.Add("Qty", "Qty");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("Price", "Price");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("Total", "Total");
                Grid1.Columns[i].Width = 70;

            }

        }

        private void Itemd_TextChanged(object sender, System.EventArgs e)
        {
            Description.Text = "";
            Itemd.Tag = null;
            if (Itemd.Text != "")
            {
                Item I = Item.GetByRef(Itemd.Text, 0);
                if (I.Descx != "")
                {
                    Itemd.Tag = I.Serial;
                    Description.Text = I.Descx;
                    loadformula();
                    if (!checkBox1.Checked)
                    GetRec();
                }
            }
        }
        private void loadformula()
        {
            Formula.Items.Clear();
            if (Itemd.Tag != null)
            {
                List<List<string>> r = DataAccess.ExecQuary("select serial,descx from irown where item=" + Itemd.Tag.ToString(), App.DataName);
                for (int i = 1; i < r.Count; i++)
                {
                    Item I = new Item(r[i][0], "", r[i][1]);
                    Formula.Items.Add(I);
                }


            }
        }


        private void GetRec()
        {
            Grid1.Rows.Clear();
            string fr = "";
            if (Formula.SelectedItem != null)
            {
                Item I = (Item)Formula.SelectedItem;
                fr = " and ref=" + I.Serial;
            }
            List<List<string>> r = DataAccess.ExecQuary("select serx,descx,formula,quantity from irow where serial=" + Itemd.Tag.ToString() + fr, App.DataName);
            for (int i = 1; i < r.Count; i++)
            {
                int rr = Grid1.Rows.Add();
                Grid1.Rows[rr].Tag = r[i][0];
                Grid1.Rows[rr].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + r[i][0], App.DataName);
                Grid1.Rows[rr].Cells[1].Value = r[i][1];
                if (F == 1)
                    Grid1.Rows[rr].Cells["Formula"].Value = DataAccess.ExecVal("select descx from irown where serial=" + r[i][2] + " and item=" + r[i][0], App.DataName);
                Grid1.Rows[rr].Cells["Qty"].Value = r[i][3];
            }
            this.Calc();
        }
        private void Calc()
        {
            Total.Text = "";
            double t = 0;
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                if (Grid1.Rows[i].Tag != null)
                {
                    string pp = DataAccess.ExecVal("select pprice from item where serial=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
                    if (pp != "")
                    {
                        double p = double.Parse(pp);
                        double v;
                        if (Grid1.Rows[i].Cells["Price"].Value != null && double.TryParse(Grid1.Rows[i].Cells["Price"].Value.ToString(), out v))
                            p = v;
                        Grid1.Rows[i].Cells["Price"].Value = p.ToString(App.Format);
                        double q = 1;
                        if (Grid1.Rows[i].Cells["Qty"].Value != null && Grid1.Rows[i].Cells["Qty"].Value.ToString() != "")
                            double.TryParse(Grid1.Rows[i].Cells["Qty"].Value.ToString(), out q);
                        p = p * q;
                        Grid1.Rows[i].Cells["Total"].Value = p.ToString(App.Format);
                        t = t + p;
                    }
                }
            }
            Total.Text = t.ToString(App.Format);
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            if (Formula.Text != "" & Itemd.Tag != null)
            {
                string name = Formula.Text.Replace("'", "''");
                DataAccess.Exec("delete from irown where item=" + Itemd.Tag.ToString() + " and descx='" + name + "'", App.DataName);
                string T = DataAccess.ExecVal("select max(serial) from irown", App.DataName);
                int x = 1;
                if (T != "") x = int.Parse(T) + 1;
                string q = "insert into irown(serial,descx,item) values(" + x.ToString() + ",'" + name + "'," + Itemd.Tag.ToString() + ")";
                DataAccess.Exec(q, App.DataName);
                Item I = new Item(x.ToString(), "", Formula.Text);
                Formula.Items.Add(I);
                Formula.SelectedIndex = Formula.Items.Count - 1;
            }
        }

        private void Items_Click(object sender, System.EventArgs e)
        {
            newobj n = new newobj(2);
            n.Show();
        }

        private void Psearch_Click(object sender, System.EventArgs e)
        {
            keybro u = new keybro("2", "Enterprise");
            u.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Itemd.Text = DorsaLia.App.Choices[0].Ref;
            }
        }

        private void Save_Click(object sender, System.EventArgs e)
        {
            if (Itemd.Tag == null) return;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            List<string> A = new List<string>();
            string s = Itemd.Tag.ToString();
            string ref1 = "0";
            if (Formula.SelectedItem != null)
            {
                Item i = (Item)Formula.SelectedItem;
                ref1 = i.Serial;
            }
            A.Add("delete from irow where serial=" + s + " and ref=" + ref1);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].Cells[0].Value == null) { continue; }
                if (Grid1.Rows[i].Cells[0].Value.ToString() == "") { continue; }
                if (Grid1.Rows[i].Cells["Qty"].Value == null) Grid1.Rows[i].Cells["Qty"].Value = "1";
                if (Grid1.Rows[i].Cells["Qty"].Value.ToString() == "") Grid1.Rows[i].Cells["Qty"].Value = "1";
                string f1 = "0";
                if (F == 1)
                {
                    if (Grid1.Rows[i].Cells["Formula"].Value != null)
                    {
                        if (Grid1.Rows[i].Cells["Formula"].Value.ToString() != "")
                        {
                            if (Grid1.Rows[i].Cells["Formula"].Tag != null)
                                f1 = Grid1.Rows[i].Cells["Formula"].Tag.ToString();
                            else
                                f1 = DataAccess.ExecVal("select serial from irown where descx='" + Grid1.Rows[i].Cells["Formula"].Value.ToString().Replace("'", "''") + "' and item=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
                            if (f1 == "") f1 = "0";
                        }
                    }
                }
                string c = Grid1.Rows[i].Tag.ToString();
                string qty = double.Parse(Grid1.Rows[i].Cells["Qty"].Value.ToString()).ToString("R", System.Globalization.CultureInfo.InvariantCulture);
                string sql = "insert into irow(serial,ref,descx,formula,quantity,serx) values(" + s + "," + ref1 + ",'" + Grid1.Rows[i].Cells[1].Value.ToString().Replace("'", "''") + "'," + f1 + "," + qty +
                         "," + c + ")";

                A.Add(sql);
            }
            DataAccess.Exec(A, App.DataName);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
