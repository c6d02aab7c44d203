/*
 * Edits fixed assets: an enterprise row of type 24 paired with an Asset object that holds purchase
 * date, price, depreciation rate, current value and dated additions. Picking from Cass or calling
 * GetRec reaches LoadAsset, which clears the form and fills it from a new Asset. Save_Click checks
 * the fields, creates or updates the enterprise row, rebuilds the Asset's additions from Grid1,
 * saves it and reloads. The Serial field is the shared state: null means the form holds a new
 * asset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Fixed asset card: the enterprise row of type 24 (code, name) with its asset row (purchase
    /// date, price, yearly depreciation rate) and its dated additions (assetd), saved through
    /// Asset.Save. GetRec opens an asset by its code; the picker opens any asset.
    /// </summary>
    public class Assetd : Form
    {
        /// <summary>
        /// Enterprise serial of the loaded asset; null until one is loaded or first saved, and
        /// Save_Click branches on it.
        /// </summary>
        private string Serial;
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label1, label2, label3, label4, label5, label6, label7;
        private ComboBox Cass;
        private TextBox Reference;
        private TextBox Descx;
        private TextBox Pdate;
        private TextBox Price;
        private TextBox Dep;
        /// <summary>
        /// Read-only display of the value computed by Asset; it is not saved.
        /// </summary>
        private Label CurValue;
        private DataGridView Grid1;
        private Button NewRec, Save, Delete;
        private System.ComponentModel.IContainer components = null;

        public Assetd()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            if (App.Lang == 0)
            {
                Grid1.Columns.Add("", "تاريخ الإضافة");
                Grid1.Columns.Add("", "القيمة");
                Grid1.Columns.Add("", "البيان");
            }
            else
            {
                Grid1.Columns.Add("", "Date");
                Grid1.Columns.Add("", "Amount");
                Grid1.Columns.Add("", "Description");
            }
            Grid1.Columns[2].Width = 260;
            LoadAssets();
            // Wired only after the first LoadAssets, so that initial fill runs without the
            // handler.
            Cass.SelectedIndexChanged += new EventHandler(Cass_SelectedIndexChanged);
            Clear();
        }

        private void LoadAssets()
        {
            Cass.Items.Clear();
            DataBase.FillType(Cass, "24");
        }

        private void Clear()
        {
            Serial = null;
            Reference.Text = "";
            Descx.Text = "";
            // A new asset defaults to today's date, price 0 and rate 0, all of which pass the
            // checks in Save_Click.
            Pdate.Text = DateTime.Now.ToString(App.DateFormat);
            Price.Text = "0";
            Dep.Text = "0";
            CurValue.Text = "";
            Grid1.Rows.Clear();
        }

        public void GetRec(string rf)
        {
            // An empty result, meaning no type 24 row with this ref, leaves the form unchanged.
            string s = DataAccess.ExecVal("select serial from enterprise where type=24 and ref=?", App.DataName, new object[] { rf });
            if (s != "") LoadAsset(s);
        }

        private void LoadAsset(string serial)
        {
            Clear();
            // The Asset is built with the current time, and the CurValue shown comes from that
            // object.
            Asset a = new Asset(serial, DateTime.Now);
            Serial = serial;
            Reference.Text = a.Code;
            Descx.Text = a.Description;
            DateTime d;
            // A parsable stored date is shown in App.DateFormat; otherwise the raw stored text is
            // shown as it is.
            Pdate.Text = a.Date != null && DateTime.TryParse(a.Date, out d) ? d.ToString(App.DateFormat) : a.Date;
            Price.Text = a.Price;
            Dep.Text = a.Dep;
            CurValue.Text = a.CurValue.ToString(App.Format);
            for (int i = 0; i < a.Adds.Count; i++)
                Grid1.Rows.Add(a.Adds[i].Date, a.Adds[i].Amount, a.Adds[i].Desc);
        }

        private void Cass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refilling Cass can clear the selection, and a null item is ignored here.
            if (Cass.SelectedItem != null) LoadAsset(((Item)Cass.SelectedItem).Serial);
        }

        private void NewRec_Click(object sender, EventArgs e)
        {
            Cass.SelectedIndex = -1;
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            double price, dep;
            DateTime dt;
            CultureInfo ci = CultureInfo.InvariantCulture;
            // All four checks must pass; the numbers and the date are read in the current culture,
            // while the saved values below use the invariant culture, e.g. price 1500.5 is stored
            // as "1500.5".
            if (Descx.Text.Trim() == "" || !double.TryParse(Price.Text, out price) || !double.TryParse(Dep.Text, out dep)
                || !DateTime.TryParse(Pdate.Text, out dt))
            {
                MessageBox.Show(App.Lang == 0 ? "بيانات غير صحيحة" : "Invalid Data");
                return;
            }
            // A new asset first gets its enterprise row and serial from Item.SaveNew; an existing
            // one has its name and code updated in place.
            if (Serial == null)
                Serial = Item.SaveNew(DataItem.GetTypeCode("24"), Descx.Text.Trim(), "24", Reference.Text.Trim(), "enterprise", App.DataName);
            else
                DataAccess.Exec("update enterprise set descx=?,ref=? where serial=?", App.DataName, new object[] { Descx.Text.Trim(), Reference.Text.Trim(), long.Parse(Serial) });
            Asset a = new Asset(Serial);
            a.Date = dt.ToString(App.DateFormat, ci);
            a.Price = price.ToString(ci);
            a.Dep = dep.ToString(ci);
            // The additions list is rebuilt from the grid, so rows removed from the grid are not
            // kept.
            a.Adds = new List<AssetAdd>();
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                double amt;
                // Rows whose amount is empty or unparsable are dropped without a message.
                if (row.IsNewRow || row.Cells[1].Value == null || !double.TryParse(row.Cells[1].Value.ToString(), out amt)) continue;
                DateTime ad;
                AssetAdd x = new AssetAdd();
                x.Serial = Serial;
                // An addition with a missing or unparsable date takes the purchase date.
                x.Date = row.Cells[0].Value != null && DateTime.TryParse(row.Cells[0].Value.ToString(), out ad) ? ad.ToString(App.DateFormat, ci) : a.Date;
                x.Amount = amt.ToString(ci);
                x.Desc = Convert.ToString(row.Cells[2].Value);
                a.Adds.Add(x);
            }
            a.Save();
            string keep = Serial;
            LoadAssets();
            // Reloading by the kept serial refreshes the fields and recomputes CurValue from what
            // was just saved.
            LoadAsset(keep);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Serial == null) return;
            DataItem d = DataItem.GetBySerial(Serial);
            // When DataItem.Delete returns false, nothing is removed and the form keeps the asset.
            if (!d.Delete()) return;
            // The asset row and all its additions are removed by the same serial.
            DataAccess.Exec("delete from asset where serial=?", App.DataName, new object[] { long.Parse(Serial) });
            DataAccess.Exec("delete from assetd where serial=?", App.DataName, new object[] { long.Parse(Serial) });
            LoadAssets();
            Clear();
        }

        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every label shares the same white, transparent, 90 by 20 style; the Arabic caption goes
        /// into Tag.
        /// </summary>
        private Label NewLabel(string tag, string text, int x, int y)
        {
            Label l = new Label();
            l.BackColor = Color.Transparent;
            l.ForeColor = Color.White;
            l.Location = new Point(x, y);
            l.Size = new Size(90, 20);
            l.Tag = tag;
            l.Text = text;
            return l;
        }

        /// <summary>
        /// All action buttons sit on the same row at y 400, so only x differs between them.
        /// </summary>
        private Button NewButton(string name, string tag, string text, int x, EventHandler click)
        {
            Button b = new Button();
            b.FlatStyle = FlatStyle.Flat;
            b.ForeColor = Color.White;
            b.Location = new Point(x, 400);
            b.Name = name;
            b.Size = new Size(90, 32);
            b.Tag = tag;
            b.Text = text;
            b.Click += click;
            return b;
        }

        private TextBox NewText(string name, int x, int y, int w)
        {
            TextBox t = new TextBox();
            t.Location = new Point(x, y);
            t.Name = name;
            t.Size = new Size(w, 20);
            return t;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            label1 = NewLabel("الأصل", "Asset", 10, 40);
            label2 = NewLabel("كود", "Code", 10, 68);
            label3 = NewLabel("الوصف", "Description", 10, 96);
            label4 = NewLabel("تاريخ شراء", "Pur.Date", 10, 124);
            label5 = NewLabel("سعر شراء", "Pur.Price", 220, 124);
            label6 = NewLabel("نسبة إهلاك", "Dep. %", 10, 152);
            label7 = NewLabel("القيمة الحالية", "Cur.Value", 220, 152);
            Cass = new ComboBox();
            Reference = NewText("Reference", 104, 68, 100);
            Descx = NewText("Descx", 104, 96, 400);
            Pdate = NewText("Pdate", 104, 124, 100);
            Price = NewText("Price", 314, 124, 100);
            Dep = NewText("Dep", 104, 152, 100);
            CurValue = new Label();
            Grid1 = new DataGridView();
            NewRec = NewButton("NewRec", "جديد", "New", 10, new EventHandler(NewRec_Click));
            Save = NewButton("Save", "حفظ", "Save", 106, new EventHandler(Save_Click));
            Delete = NewButton("Delete", "حذف", "Delete", 202, new EventHandler(Delete_Click));
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Dock = DockStyle.Top;
            Cap.Name = "Cap";
            Cap.Size = new Size(520, 28);
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(160, 4);
            Head.Name = "Head";
            Head.Size = new Size(200, 20);
            Head.Tag = "بيانات الأصول";
            Head.Text = "Assets Data";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(490, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.Text = "x";
            Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(Cls_LinkClicked);
            Cass.DropDownStyle = ComboBoxStyle.DropDownList;
            Cass.Location = new Point(104, 40);
            Cass.Name = "Cass";
            Cass.Size = new Size(400, 21);
            CurValue.BackColor = Color.White;
            CurValue.BorderStyle = BorderStyle.FixedSingle;
            CurValue.Location = new Point(314, 152);
            CurValue.Name = "CurValue";
            CurValue.Size = new Size(100, 20);
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(10, 182);
            Grid1.Name = "Grid1";
            Grid1.Size = new Size(500, 208);
            BackColor = Color.SlateGray;
            ClientSize = new Size(520, 442);
            Controls.AddRange(new Control[] { label1, label2, label3, label4, label5, label6, label7, Cass, Reference, Descx, Pdate, Price, Dep, CurValue, Grid1, NewRec, Save, Delete, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "Assetd";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "بيانات الأصول";
            Text = "Assets Data";
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
