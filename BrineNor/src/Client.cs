/*
 * Maintains CRM clients across three tables in App.DataName: the name and code live in enterprise
 * rows of type 5, the area, sales man and status in cust, and the product list in clientproduct.
 * Search_Click picks a client through keybro, and GetRec loads all three tables into the form.
 * Serial holds the loaded serial and is empty for an unsaved client. Save_Click writes enterprise
 * first, then upserts cust and rewrites clientproduct from the grid rows, whose Tag carries each
 * product serial. Delete_Click refuses clients that have invoices in sinv in App.TransName.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// CRM clients (1102). A client is a customer, an enterprise record of type 5, with its
    /// CRM data in cust (area, sales man, status from clientstatus, which crmrep filters on) and
    /// the products it deals in, clientproduct(client, serial, descx), in App.DataName.
    /// Visits opens the client's visits and calls (Clentv, clientact in App.TransName).
    /// </summary>
    public class Client : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        /// <summary>
        /// Hidden holder of the loaded client's enterprise serial; when it is empty, the next save
        /// creates a new client.
        /// </summary>
        private Label Serial;
        private TextBox Reference;
        private TextBox Description;
        private ComboBox Carea;
        private ComboBox Csales;
        private ComboBox Cstatus;
        private Button Status;
        private ComboBox Cproduct;
        private Button Add;
        private DataGridView Grid1;
        private Button New;
        private Button Save;
        private Button Search;
        private Button Delete;
        private Button Visits;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds a 75-pixel caption and its control to Capx, with the control 80 pixels to the right
        /// of the caption on the same row, so x 10 puts the control at 90. Combos become
        /// DropDownList so that only listed values can be chosen.
        /// </summary>
        private void Field(string tag, string text, Control c, int x, int y, int w)
        {
            Label l = new Label();
            l.Location = new System.Drawing.Point(x, y + 3);
            l.Name = "l" + c.Name;
            l.Size = new System.Drawing.Size(75, 20);
            l.Tag = tag;
            l.Text = text;
            c.Location = new System.Drawing.Point(x + 80, y);
            c.Size = new System.Drawing.Size(w, 21);
            if (c is ComboBox) ((ComboBox)c).DropDownStyle = ComboBoxStyle.DropDownList;
            Capx.Controls.Add(l);
            Capx.Controls.Add(c);
        }

        /// <summary>
        /// Creates a button on Capx with its click handler already wired; tag holds the Arabic
        /// caption and text the English one.
        /// </summary>
        private Button MakeButton(string name, string tag, string text, int x, int y, int w, int h, EventHandler click)
        {
            Button b = new Button();
            b.Location = new System.Drawing.Point(x, y);
            b.Name = name;
            b.Size = new System.Drawing.Size(w, h);
            b.Tag = tag;
            b.Text = text;
            b.Click += click;
            Capx.Controls.Add(b);
            return b;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Capx = new Panel();
            Serial = new Label { Name = "Serial", Visible = false };
            Reference = new TextBox { Name = "Reference" };
            Description = new TextBox { Name = "Description" };
            Carea = new ComboBox { Name = "Carea" };
            Csales = new ComboBox { Name = "Csales" };
            Cstatus = new ComboBox { Name = "Cstatus" };
            Cproduct = new ComboBox { Name = "Cproduct" };
            Grid1 = new DataGridView();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(620, 520);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(230, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "العملاء";
            Head.Text = "Clients";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(590, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(580, 470);
            Capx.Controls.Add(Serial);
            Field("الكود", "Code", Reference, 10, 10, 120);
            Field("الإسم", "Name", Description, 10, 40, 300);
            Field("المنطقة", "Area", Carea, 10, 70, 220);
            Field("المندوب", "Sales Man", Csales, 10, 100, 220);
            Field("الحالة", "Status", Cstatus, 10, 130, 220);
            Status = MakeButton("Status", "+", "+", 315, 129, 28, 22, new EventHandler(Status_Click));
            Field("المنتجات", "Products", Cproduct, 10, 170, 300);
            Add = MakeButton("Add", "إضافة", "Add", 395, 168, 85, 25, new EventHandler(Add_Click));
            Grid1.AllowUserToAddRows = false;
            Grid1.ReadOnly = true;
            Grid1.Location = new System.Drawing.Point(10, 200);
            Grid1.Name = "Grid1";
            Grid1.Size = new System.Drawing.Size(560, 200);
            Capx.Controls.Add(Grid1);
            New = MakeButton("New", "جديد", "New", 10, 412, 83, 46, new EventHandler(New_Click));
            Save = MakeButton("Save", "حفظ", "Save", 99, 412, 83, 46, new EventHandler(Save_Click));
            Search = MakeButton("Search", "بحث", "Search", 188, 412, 83, 46, new EventHandler(Search_Click));
            Delete = MakeButton("Delete", "حذف", "Delete", 277, 412, 83, 46, new EventHandler(Delete_Click));
            Visits = MakeButton("Visits", "الزيارات والمكالمات", "Visits & Calls", 447, 412, 123, 46, new EventHandler(Visits_Click));
            ClientSize = new System.Drawing.Size(620, 520);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Client";
            Tag = "العملاء";
            Text = "Clients";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            ResumeLayout(false);
        }

        public Client()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Carea, "14");
            DataBase.FillType(Csales, "13");
            DataBase.FillType(Cproduct, "2");
            DataBase.FillCombo(Cstatus, "clientstatus", App.DataName);
            // The grid has a single product column; each row's Tag holds the product serial that
            // Save_Click writes back.
            int c = Grid1.Columns.Add("", App.Lang == 0 ? "المنتج" : "Product");
            Grid1.Columns[c].Width = 500;
        }

        /// <summary>
        /// Parses a key for query parameters, giving 0 for empty or non-numeric text.
        /// </summary>
        private static long Key(string s)
        {
            long v;
            return long.TryParse(s, out v) ? v : 0;
        }

        private void Clear()
        {
            Serial.Text = "";
            Reference.Text = "";
            Description.Text = "";
            Carea.SelectedIndex = -1;
            Csales.SelectedIndex = -1;
            Cstatus.SelectedIndex = -1;
            Grid1.Rows.Clear();
        }

        private void GetRec(string serial)
        {
            // The form is cleared first, so a serial that matches no client of type 5 leaves an
            // empty form.
            Clear();
            long sr = Key(serial);
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from enterprise where serial=? and type=5", App.DataName, new object[] { sr });
            if (rs.Count < 2) return;
            Serial.Text = serial;
            Reference.Text = rs[1][0];
            Description.Text = rs[1][1];
            rs = DataAccess.ExecQuary("select area,sales,status from cust where serial=?", App.DataName, new object[] { sr });
            // A client without a cust row keeps its area, sales and status combos unselected.
            if (rs.Count > 1)
            {
                DataBase.SetComboSelection(Carea, rs[1][0]);
                DataBase.SetComboSelection(Csales, rs[1][1]);
                DataBase.SetComboSelection(Cstatus, rs[1][2]);
            }
            rs = DataAccess.ExecQuary("select serial,descx from clientproduct where client=?", App.DataName, new object[] { sr });
            for (int i = 1; i < rs.Count; i++)
            {
                // Each product row keeps its serial in Tag, for the duplicate check in Add_Click
                // and for Save_Click.
                int r = Grid1.Rows.Add(rs[i][1]);
                Grid1.Rows[r].Tag = rs[i][0];
            }
        }

        private void Status_Click(object sender, EventArgs e)
        {
            data x = new data("ref", "descx", "clientstatus", App.DataName);
            x.ShowDialog();
            // The selection is read before the refill and restored after it; refilling the combo
            // after the clientstatus dialog would otherwise lose it.
            string cur = DataBase.GetComboSelection(Cstatus);
            DataBase.FillCombo(Cstatus, "clientstatus", App.DataName);
            DataBase.SetComboSelection(Cstatus, cur);
        }

        private void Add_Click(object sender, EventArgs e)
        {
            Item p = (Item)Cproduct.SelectedItem;
            if (p == null) return;
            // A product already in the grid, matched by serial, is not added twice.
            for (int i = 0; i < Grid1.Rows.Count; i++)
                if (Grid1.Rows[i].Tag.ToString() == p.Serial) return;
            int r = Grid1.Rows.Add(p.Descx);
            Grid1.Rows[r].Tag = p.Serial;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            keybro m = new keybro("5", "enterprise");
            m.ShowDialog();
            // Only the first choice is loaded.
            if (App.Choices != null && App.Choices.Count > 0) GetRec(App.Choices[0].Serial);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Description.Text == "")
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد الإسم" : "Name Not Defined");
                return;
            }
            // The name must be unique over all enterprise rows of any type. A match on the loaded
            // client's own serial still passes.
            string other = DataAccess.ExecVal("select serial from enterprise where descx=?", App.DataName, new object[] { Description.Text });
            if (other != "" && other != Serial.Text)
            {
                MessageBox.Show(App.Lang == 0 ? "هذا الإسم موجود من قبل" : "Name Already Exists");
                return;
            }
            if (Serial.Text == "")
            {
                // New clients go under the customers group, as newobj(5) puts them.
                Serial.Text = Item.SaveNew("00010004", Description.Text, "5", Reference.Text, "enterprise", App.DataName);
                // The code is read back after SaveNew, so the form shows the reference stored with
                // the new row.
                Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=?", App.DataName, new object[] { Key(Serial.Text) });
            }
            else
                DataAccess.Exec("update enterprise set ref=?,descx=? where serial=?", App.DataName, new object[] { Reference.Text, Description.Text, Key(Serial.Text) });
            long sr = Key(Serial.Text);
            // One parameter array serves both statements below, because update and insert both
            // list area, sales, status and serial in that order. An unselected combo is stored as
            // 0.
            object[] vals = new object[] { Key(DataBase.GetComboSelection(Carea)), Key(DataBase.GetComboSelection(Csales)), Key(DataBase.GetComboSelection(Cstatus)), sr };
            // The customer's credit limit and price list (objdets) stay as they are.
            if (DataAccess.ExecVal("select serial from cust where serial=?", App.DataName, new object[] { sr }) != "")
                DataAccess.Exec("update cust set area=?,sales=?,status=? where serial=?", App.DataName, vals);
            else
                DataAccess.Exec("insert into cust(area,sales,status,serial,[limit],credit,price) values(?,?,?,?,0,0,0)", App.DataName, vals);
            // The product list is replaced as a whole: all rows for the client are deleted, then
            // one row is inserted per grid row, so products removed from the grid are also removed
            // from the table.
            DataAccess.Exec("delete from clientproduct where client=?", App.DataName, new object[] { sr });
            for (int i = 0; i < Grid1.Rows.Count; i++)
                DataAccess.Exec("insert into clientproduct(client,serial,descx) values(?,?,?)", App.DataName,
                    new object[] { sr, Key(Grid1.Rows[i].Tag.ToString()), Grid1.Rows[i].Cells[0].Value.ToString() });
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Serial.Text == "") return;
            long sr = Key(Serial.Text);
            // A client with invoices stays: only its CRM data could go, so nothing is deleted.
            string n = DataAccess.ExecVal("select count(*) from sinv where payee=?", App.TransName, new object[] { sr });
            // The delete goes ahead only when the invoice count comes back empty or "0".
            if (n != "" && n != "0")
            {
                MessageBox.Show(App.Lang == 0 ? "لا يمكن حذف عميل له فواتير" : "Client Has Invoices");
                return;
            }
            if (!Wind.Assert()) return;
            // The enterprise row, the cust row and the product list are removed together, and only
            // once Wind.Assert() has returned true.
            DataAccess.Exec("delete from enterprise where serial=?", App.DataName, new object[] { sr });
            DataAccess.Exec("delete from cust where serial=?", App.DataName, new object[] { sr });
            DataAccess.Exec("delete from clientproduct where client=?", App.DataName, new object[] { sr });
            Clear();
        }

        private void Visits_Click(object sender, EventArgs e)
        {
            // Clentv is opened with the client's code, not its serial; when there is no code,
            // nothing opens.
            if (Reference.Text == "") return;
            Clentv v = new Clentv(Reference.Text);
            v.ShowDialog();
        }
    }
}
