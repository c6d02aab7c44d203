/*
 * Saves a new cleaning item or cleaning way, chosen by the radio buttons, under the next free ref
 * of its table. The grid lists every existing way with a price cell. For an item, each price that
 * parses becomes an itemway row linking the new item to that way, whose ref LoadWays kept on the
 * row's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Clean
{
    /// <summary>
    /// Adds a garment (cleanitem in DataName: Arabic and English names) with its price for each
    /// cleaning way (itemway), or a new cleaning way (cleanway). Opened from the CleanItems picker's
    /// "Add New" tile, which reloads its lists afterwards.
    /// </summary>
    public class Cleani : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private Label label2;
        private RadioButton Ritem;
        private RadioButton Rway;
        private TextBox Descx;
        private TextBox Descy;
        private DataGridView Grid1;
        private Button Save;
        private IContainer components = null;

        public Cleani()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            int n = Grid1.Columns.Add("", App.Lang == 0 ? "الخدمة" : "Way");
            Grid1.Columns[n].Width = 230;
            Grid1.Columns[n].ReadOnly = true;
            n = Grid1.Columns.Add("", App.Lang == 0 ? "السعر" : "Price");
            Grid1.Columns[n].Width = 90;
            LoadWays();
        }

        /// <summary>
        /// Row Tag holds the way's ref and the price starts blank, so a way with no price entered
        /// is left unpriced.
        /// </summary>
        private void LoadWays()
        {
            Grid1.Rows.Clear();
            List<List<string>> lg = DataAccess.ExecQuary("select ref,descx,descy from cleanway", App.DataName);
            for (int i = 1; i < lg.Count; i++)
            {
                int n = Grid1.Rows.Add(lg[i][1] + " " + lg[i][2], "");
                Grid1.Rows[n].Tag = lg[i][0];
            }
        }

        private void Radio_CheckedChanged(object sender, EventArgs e)
        {
            // Prices only apply to items, so the grid is disabled while Way is chosen.
            Grid1.Enabled = Ritem.Checked;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Descx.Text == "" && Descy.Text == "")
            {
                MessageBox.Show(App.Lang == 0 ? "يجب إدخال الإسم" : "Name Should Be Defined");
                return;
            }
            Grid1.EndEdit();
            // The table name is one of two fixed strings, chosen by the radio button.
            string table = Ritem.Checked ? "cleanitem" : "cleanway";
            long rf = 1;
            // The new ref is max(ref) plus 1; when the result does not parse, TryParse sets rf to
            // 0 and the new ref becomes 1.
            long.TryParse(DataAccess.ExecVal("select max(ref) from " + table, App.DataName), out rf);
            rf++;
            DataAccess.Exec("insert into " + table + "(ref,descx,descy) values(?,?,?)", App.DataName, new object[] { rf, Descx.Text, Descy.Text });
            if (Ritem.Checked)
            {
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    double p;
                    // Blank or non-numeric prices are skipped; decimals use a dot, as the
                    // invariant culture parses them.
                    if (!double.TryParse(Convert.ToString(Grid1.Rows[i].Cells[1].Value), NumberStyles.Float, CultureInfo.InvariantCulture, out p)) continue;
                    DataAccess.Exec("insert into itemway(item,wayd,price) values(?,?,?)", App.DataName, new object[] { rf, long.Parse(Grid1.Rows[i].Tag.ToString()), p });
                }
            }
            Descx.Text = "";
            Descy.Text = "";
            // Clears the names and reloads the ways, so a way just added appears and all prices
            // are blank again.
            LoadWays();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            label1 = new Label();
            label2 = new Label();
            Ritem = new RadioButton();
            Rway = new RadioButton();
            Descx = new TextBox();
            Descy = new TextBox();
            Grid1 = new DataGridView();
            Save = new Button();
            Cap.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(400, 28);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(370, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(100, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "إضافة جديد";
            Head.Text = "Add New";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Ritem.ForeColor = Color.White;
            Ritem.Location = new Point(12, 38);
            Ritem.Name = "Ritem";
            Ritem.Size = new Size(120, 20);
            Ritem.Tag = "صنف";
            Ritem.Text = "Item";
            Ritem.Checked = true;
            Ritem.CheckedChanged += new EventHandler(Radio_CheckedChanged);
            Rway.ForeColor = Color.White;
            Rway.Location = new Point(140, 38);
            Rway.Name = "Rway";
            Rway.Size = new Size(120, 20);
            Rway.Tag = "خدمة";
            Rway.Text = "Way";
            label1.ForeColor = Color.White;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(12, 68);
            label1.Name = "label1";
            label1.Size = new Size(90, 16);
            label1.Tag = "الإسم عربي";
            label1.Text = "Arabic Name";
            label2.ForeColor = Color.White;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(12, 96);
            label2.Name = "label2";
            label2.Size = new Size(90, 16);
            label2.Tag = "الإسم إنجليزي";
            label2.Text = "English Name";
            Descx.Location = new Point(105, 66);
            Descx.Name = "Descx";
            Descx.Size = new Size(283, 21);
            Descy.Location = new Point(105, 94);
            Descy.Name = "Descy";
            Descy.Size = new Size(283, 21);
            Grid1.AllowUserToAddRows = false;
            Grid1.AllowUserToDeleteRows = false;
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(12, 124);
            Grid1.Name = "Grid1";
            Grid1.RowHeadersVisible = false;
            Grid1.Size = new Size(376, 220);
            Save.BackColor = Color.Lavender;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Save.Location = new Point(12, 352);
            Save.Name = "Save";
            Save.Size = new Size(100, 40);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(400, 402);
            Controls.AddRange(new Control[] { Ritem, Rway, label1, label2, Descx, Descy, Grid1, Save, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "Cleani";
            Text = "Cleani";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
