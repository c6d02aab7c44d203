/*
 * Edits one car transport note, stored as a single caroper row with no line table.
 * InitializeComponent lays out captioned fields through Field and the buttons through MakeButton;
 * both add to Capx, so Capx must exist first. Calc keeps Amount equal to price plus tax whenever
 * either box changes, and Save_Click writes that same sum. GetRec loads a row by Id and reference,
 * Save_Click deletes and reinserts it, and Delete_Click removes it. Reference is set only by
 * GetMax on the first save or by a search.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Car transport note (2123): one car carried for a customer, in caroper (id 2,
    /// App.TransName): the truck (car) and driver, the customer (payee), from (area) and to
    /// (way) areas of type 14, the carried car's owner, plate number and brand, the price
    /// (total), its tax (staxv) and the amount due; carrep's Cars report lists these rows.
    /// </summary>
    public class carmovey : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private TextBox Reference;
        private DateTimePicker Edate;
        private ComboBox Ccar;
        private ComboBox Cperson;
        private ComboBox Cpayee;
        private ComboBox Carea;
        private ComboBox Cway;
        private TextBox Owner;
        private TextBox Number;
        private TextBox Brand;
        private TextBox Total;
        private TextBox Tax;
        private TextBox Amount;
        private TextBox Comment;
        private Button New;
        private Button Save;
        private Button Search;
        private Button Delete;
        /// <summary>
        /// All queries filter on id equal to Key(Id), keeping these rows apart from other note
        /// kinds stored in caroper.
        /// </summary>
        public string Id = "2";
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        // One caption and its field on a row of the form.
        private void Field(string tag, string text, Control c, int x, int y, int w)
        {
            // The caption sits 3 pixels lower than the field, and the field starts 90 pixels right
            // of x, leaving 85 for the caption. The caption's name is "l" plus the field's name,
            // so the field must be named before this call.
            Label l = new Label();
            l.Location = new System.Drawing.Point(x, y + 3);
            l.Name = "l" + c.Name;
            l.Size = new System.Drawing.Size(85, 20);
            l.Tag = tag;
            l.Text = text;
            c.Location = new System.Drawing.Point(x + 90, y);
            c.Size = new System.Drawing.Size(w, 21);
            // Combo boxes become drop-down lists, so only items loaded by FillType can be chosen.
            if (c is ComboBox) ((ComboBox)c).DropDownStyle = ComboBoxStyle.DropDownList;
            Capx.Controls.Add(l);
            Capx.Controls.Add(c);
        }

        private Button MakeButton(string name, string tag, string text, int x, EventHandler click)
        {
            Button b = new Button();
            b.Location = new System.Drawing.Point(x, 292);
            b.Name = name;
            b.Size = new System.Drawing.Size(83, 46);
            b.Tag = tag;
            b.Text = text;
            b.Click += click;
            // The button goes straight into Capx, so Capx must exist before this call.
            Capx.Controls.Add(b);
            return b;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Capx = new Panel();
            Reference = new TextBox { Name = "Reference", ReadOnly = true };
            Edate = new DateTimePicker { Name = "Edate", Format = DateTimePickerFormat.Short };
            Ccar = new ComboBox { Name = "Ccar" };
            Cperson = new ComboBox { Name = "Cperson" };
            Cpayee = new ComboBox { Name = "Cpayee" };
            Carea = new ComboBox { Name = "Carea" };
            Cway = new ComboBox { Name = "Cway" };
            Owner = new TextBox { Name = "Owner" };
            Number = new TextBox { Name = "Number" };
            Brand = new TextBox { Name = "Brand" };
            Total = new TextBox { Name = "Total" };
            Tax = new TextBox { Name = "Tax" };
            Amount = new TextBox { Name = "Amount", ReadOnly = true };
            Comment = new TextBox { Name = "Comment" };
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(680, 410);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(260, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "نقل سيارات";
            Head.Text = "Car Transport";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(650, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(640, 360);
            Field("رقم", "Reference", Reference, 10, 10, 90);
            Field("التاريخ", "Date", Edate, 10, 40, 120);
            Field("العميل", "Customer", Cpayee, 10, 70, 210);
            Field("من", "From", Carea, 10, 100, 210);
            Field("إلي", "To", Cway, 10, 130, 210);
            Field("السيارة", "Truck", Ccar, 10, 160, 210);
            Field("السائق", "Driver", Cperson, 10, 190, 210);
            Field("المالك", "Owner", Owner, 330, 10, 200);
            Field("رقم اللوحة", "Plate Number", Number, 330, 40, 200);
            Field("الماركة", "Brand", Brand, 330, 70, 200);
            Field("القيمة", "Price", Total, 330, 100, 100);
            Field("الضريبة", "Tax", Tax, 330, 130, 100);
            Field("الإجمالي", "Amount", Amount, 330, 160, 100);
            Field("ملاحظات", "Comment", Comment, 10, 225, 530);
            Total.TextChanged += new EventHandler(Calc);
            Tax.TextChanged += new EventHandler(Calc);
            New = MakeButton("New", "جديد", "New", 10, new EventHandler(New_Click));
            Save = MakeButton("Save", "حفظ", "Save", 99, new EventHandler(Save_Click));
            Search = MakeButton("Search", "بحث", "Search", 188, new EventHandler(Search_Click));
            Delete = MakeButton("Delete", "حذف", "Delete", 277, new EventHandler(Delete_Click));
            ClientSize = new System.Drawing.Size(680, 410);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "carmovey";
            Tag = "نقل سيارات";
            Text = "Car Transport";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ResumeLayout(false);
        }

        public carmovey()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Ccar, "3");
            DataBase.FillType(Cperson, "13");
            DataBase.FillType(Cpayee, "5");
            // From and To share the type 14 list, so the same area can be picked for both.
            DataBase.FillType(Carea, "14");
            DataBase.FillType(Cway, "14");
        }

        /// <summary>
        /// Uses an invariant-culture parse; empty text, null or text such as "1,5" gives 0.
        /// </summary>
        private static double Num(string s)
        {
            double d;
            if (s == null || !double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return 0;
            return d;
        }

        private static long Key(string s)
        {
            long v;
            return long.TryParse(s, out v) ? v : 0;
        }

        /// <summary>
        /// Fires on every keystroke in Total or Tax. For example, price 1000 and tax 150 show 1150,
        /// while a non-numeric tax counts as 0, so Amount then shows 1000.
        /// </summary>
        private void Calc(object sender, EventArgs e)
        {
            Amount.Text = (Num(Total.Text) + Num(Tax.Text)).ToString(CultureInfo.InvariantCulture);
        }

        private void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            foreach (ComboBox c in new ComboBox[] { Ccar, Cperson, Cpayee, Carea, Cway }) c.SelectedIndex = -1;
            // Amount is cleared after Total and Tax, because blanking those fires Calc, which
            // would otherwise leave Amount showing 0.
            foreach (TextBox t in new TextBox[] { Owner, Number, Brand, Total, Tax, Amount, Comment }) t.Text = "";
        }

        private void GetRec(string rf)
        {
            Clear();
            List<List<string>> ss = DataAccess.ExecQuary("select [date],car,driver,payee,area,way,owner,[number],brand,total,staxv,comment from caroper where id=? and ref=?",
                App.TransName, new object[] { Key(Id), Key(rf) });
            // An unknown reference leaves the form cleared.
            if (ss.Count < 2) return;
            Reference.Text = rf;
            DateTime d;
            if (DateTime.TryParse(ss[1][0], out d)) Edate.Value = d;
            DataBase.SetComboSelection(Ccar, ss[1][1]);
            DataBase.SetComboSelection(Cperson, ss[1][2]);
            DataBase.SetComboSelection(Cpayee, ss[1][3]);
            DataBase.SetComboSelection(Carea, ss[1][4]);
            DataBase.SetComboSelection(Cway, ss[1][5]);
            Owner.Text = ss[1][6];
            Number.Text = ss[1][7];
            Brand.Text = ss[1][8];
            Total.Text = ss[1][9];
            // Setting Total and Tax fires Calc, which fills Amount; the stored amount column is
            // not read.
            Tax.Text = ss[1][10];
            Comment.Text = ss[1][11];
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Truck and customer are both required before anything is written.
            if (Ccar.SelectedIndex == -1 || Cpayee.SelectedIndex == -1)
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد السيارة والعميل" : "Truck And Customer Should Be Selected");
                return;
            }
            // A new note takes its reference from GetMax; a loaded one is overwritten in place by
            // the delete and insert below.
            if (Reference.Text == "") Reference.Text = DataBase.GetMax("caroper", Id);
            long id = Key(Id), rf = Key(Reference.Text);
            DataAccess.Exec("delete from caroper where id=? and ref=?", App.TransName, new object[] { id, rf });
            // The amount column is recomputed from Total and Tax rather than read from its box, so
            // it matches Calc's sum.
            DataAccess.Exec("insert into caroper(id,ref,[date],car,driver,payee,area,way,owner,[number],brand,total,staxv,amount,comment) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                App.TransName, new object[] { id, rf, Edate.Value.Date, Key(DataBase.GetComboSelection(Ccar)), Key(DataBase.GetComboSelection(Cperson)),
                    Key(DataBase.GetComboSelection(Cpayee)), Key(DataBase.GetComboSelection(Carea)), Key(DataBase.GetComboSelection(Cway)),
                    Owner.Text, Number.Text, Brand.Text, Num(Total.Text), Num(Tax.Text), Num(Total.Text) + Num(Tax.Text), Comment.Text });
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            TextBox tb = new TextBox();
            input inp = new input(tb);
            inp.ShowDialog();
            // Only an entry that parses to a nonzero number loads a note.
            if (Key(tb.Text) != 0) GetRec(Key(tb.Text).ToString());
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Requires a saved reference and a true result from Wind.Assert before deleting.
            if (Reference.Text == "" || !Wind.Assert()) return;
            DataAccess.Exec("delete from caroper where id=? and ref=?", App.TransName, new object[] { Key(Id), Key(Reference.Text) });
            Clear();
        }
    }
}
