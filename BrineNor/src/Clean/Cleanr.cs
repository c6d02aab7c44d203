/*
 * Edits and lists request rows in the cleanr table of App.TransName, all scoped by the public Id
 * field, which every query converts with Num. The constructor builds the form, fills the sales
 * combo and loads the open requests (status 0) into listBox1. Picking one of them calls GetRec to
 * fill the fields. Save_Click needs a customer that Pcode_TextChanged has resolved into Pcode.Tag.
 * It replaces the row for the reference and reloads the list, so a request marked Done drops out
 * of it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Clean
{
    /// <summary>
    /// Dry-clean requests (table cleanr in TransName): a customer's request to collect garments,
    /// with the salesperson, the requested collection date and time, a comment and its status
    /// (open or done). The list shows the open requests.
    /// </summary>
    public class Cleanr : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label[] Labels;
        private TextBox Reference;
        private DateTimePicker Date;
        private TextBox Pcode;
        private Label Pdescription;
        private ComboBox Csales;
        private DateTimePicker Xdate;
        private TextBox Comment;
        private CheckBox Done;
        private ComboBox listBox1;
        private Button New;
        private Button Save;
        private Button Delete;
        private IContainer components = null;
        /// <summary>
        /// Scope value for every query: it is "0" until a caller sets it, and unparsable text also
        /// counts as 0 through Num.
        /// </summary>
        public string Id = "0";

        public Cleanr()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Csales, "13");
            Clear();
            LoadList();
        }

        /// <summary>
        /// Parses a key for query parameters; long.TryParse leaves n at 0 on failure, so "", null
        /// or "12a" all become 0.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        private void LoadList()
        {
            listBox1.Items.Clear();
            List<List<string>> li = DataAccess.ExecQuary("select ref,payee,xdate from cleanr where id=? and status=0 order by xdate", App.TransName, new object[] { Num(Id) });
            // Rows are read from index 1, as in every query here. Each entry's text is the ref,
            // the adjusted collection date and the customer's description, separated by spaces.
            for (int i = 1; i < li.Count; i++)
                listBox1.Items.Add(new Item(li[i][0], li[i][0], li[i][0] + " " + App.AdjustDate(li[i][2]) + " " + Item.GetBySerial(li[i][1]).Descx));
        }

        private void Clear()
        {
            Reference.Text = "";
            Date.Value = DateTime.Now;
            Pcode.Text = "";
            Csales.SelectedIndex = -1;
            Xdate.Value = DateTime.Now;
            Comment.Text = "";
            Done.Checked = false;
        }

        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            // Tag is cleared first so that a code which no longer resolves leaves no stale
            // customer serial for Save_Click to store.
            Pcode.Tag = null;
            Pdescription.Text = "";
            if (Pcode.Text == "") return;
            Item it = Item.GetByRef(Pcode.Text, 0);
            // An empty description means the code matched no customer; Tag stays null and
            // Save_Click refuses to save.
            if (it.Descx == "") return;
            Pcode.Tag = it.Serial;
            Pdescription.Text = it.Descx;
        }

        public void GetRec(string rf)
        {
            List<List<string>> h = DataAccess.ExecQuary("select [date],[time],payee,sales,status,comment,xdate,xtime from cleanr where ref=? and id=?", App.TransName, new object[] { Num(rf), Num(Id) });
            // Fewer than two rows means no record for this reference and Id; the form is left as
            // it was, since Clear runs only after this check.
            if (h.Count < 2) return;
            Clear();
            Reference.Text = rf;
            DateTime d;
            // The date column and the "HH:mm" time column are joined back into one value, so
            // "14:30" adds 14 h 30 min. An unparsable date keeps the current time that Clear set.
            if (DateTime.TryParse(h[1][0] , out d)) Date.Value = d.Date + Time(h[1][1]);
            // Setting Pcode.Text fires Pcode_TextChanged, which restores Pcode.Tag and the
            // customer description.
            Pcode.Text = Item.GetBySerial(h[1][2]).Ref;
            DataBase.SetComboSelection(Csales, h[1][3]);
            Done.Checked = h[1][4] == "1";
            Comment.Text = h[1][5];
            if (DateTime.TryParse(h[1][6], out d)) Xdate.Value = d.Date + Time(h[1][7]);
        }

        /// <summary>
        /// Returns zero when the stored time does not parse, so only the date part is kept.
        /// </summary>
        private static TimeSpan Time(string s)
        {
            TimeSpan t;
            return TimeSpan.TryParse(s, out t) ? t : TimeSpan.Zero;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Pcode.Tag == null)
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد العميل" : "Customer Should Be Defined");
                return;
            }
            if (Reference.Text == "")
                Reference.Text = (Num(DataAccess.ExecVal("select max(ref) from cleanr where id=?", App.TransName, new object[] { Num(Id) })) + 1).ToString();
            long rf = Num(Reference.Text);
            // Saving deletes any row with this ref and Id and inserts it again, so the same call
            // both creates and updates.
            DataAccess.Exec("delete from cleanr where ref=? and id=?", App.TransName, new object[] { rf, Num(Id) });
            DataAccess.Exec("insert into cleanr(ref,id,[date],[time],payee,sales,status,comment,xdate,xtime) values(?,?,?,?,?,?,?,?,?,?)", App.TransName,
                new object[] { rf, Num(Id), Date.Value.Date, Date.Value.ToString("HH:mm"), Num(Pcode.Tag.ToString()), Num(DataBase.GetComboSelection(Csales)),
                    Done.Checked ? 1L : 0L, Comment.Text, Xdate.Value.Date, Xdate.Value.ToString("HH:mm") });
            LoadList();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            long rf = Num(Reference.Text);
            // A zero reference means no request is loaded; nothing is deleted unless Wind.Assert()
            // returns true.
            if (rf == 0 || !Wind.Assert()) return;
            DataAccess.Exec("delete from cleanr where ref=? and id=?", App.TransName, new object[] { rf, Num(Id) });
            Clear();
            LoadList();
        }

        private void Psearch_Click(object sender, EventArgs e)
        {
            bro b = new bro("5", "enterprise");
            b.ShowDialog();
            // Only the first choice is used; writing Pcode.Text triggers the customer lookup in
            // Pcode_TextChanged.
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = (Item)listBox1.SelectedItem;
            if (it != null) GetRec(it.Ref);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Places a control and gives it a fixed height of 21, whatever its type.
        /// </summary>
        private void SetBox(Control c, string name, int x, int y, int w)
        {
            c.Location = new Point(x, y);
            c.Name = name;
            c.Size = new Size(w, 21);
        }

        private void SetButton(Button b, string name, string ar, string en, int x, int y)
        {
            b.BackColor = Color.Lavender;
            b.FlatStyle = FlatStyle.Flat;
            b.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(90, 40);
            // Tag carries the Arabic caption and Text the English one, as for every label and the
            // heading here.
            b.Tag = ar;
            b.Text = en;
        }

        private void InitializeComponent()
        {
            string[] ar = { "الرقم", "التاريخ", "العميل", "المندوب", "موعد الإستلام", "ملاحظات" };
            string[] en = { "Reference", "Date", "Customer", "Sales", "Collect At", "Comment" };
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            Labels = new Label[ar.Length];
            Reference = new TextBox();
            Date = new DateTimePicker();
            Pcode = new TextBox();
            Pdescription = new Label();
            Csales = new ComboBox();
            Xdate = new DateTimePicker();
            Comment = new TextBox();
            Done = new CheckBox();
            listBox1 = new ComboBox();
            New = new Button();
            Save = new Button();
            Delete = new Button();
            Button Psearch = new Button();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(560, 28);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(530, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(180, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "الطلبات";
            Head.Text = "Requests";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            for (int i = 0; i < ar.Length; i++)
            {
                Labels[i] = new Label();
                Labels[i].ForeColor = Color.White;
                Labels[i].BackColor = Color.Transparent;
                Labels[i].Location = new Point(12, 40 + 28 * i);
                Labels[i].Name = "label" + (i + 1);
                Labels[i].Size = new Size(90, 16);
                Labels[i].Tag = ar[i];
                Labels[i].Text = en[i];
                Controls.Add(Labels[i]);
            }
            SetBox(Reference, "Reference", 105, 38, 100);
            Reference.ReadOnly = true;
            SetBox(listBox1, "listBox1", 240, 38, 308);
            listBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            SetBox(Date, "Date", 105, 66, 200);
            Date.Format = DateTimePickerFormat.Custom;
            Date.CustomFormat = "dd/MM/yyyy HH:mm";
            SetBox(Pcode, "Pcode", 105, 94, 100);
            Pcode.TextChanged += new EventHandler(Pcode_TextChanged);
            SetBox(Psearch, "Psearch", 210, 93, 35);
            Psearch.Text = "...";
            Psearch.Click += new EventHandler(Psearch_Click);
            SetBox(Pdescription, "Pdescription", 250, 96, 298);
            Pdescription.ForeColor = Color.Yellow;
            SetBox(Csales, "Csales", 105, 122, 200);
            Csales.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Xdate, "Xdate", 105, 150, 200);
            Xdate.Format = DateTimePickerFormat.Custom;
            Xdate.CustomFormat = "dd/MM/yyyy HH:mm";
            SetBox(Comment, "Comment", 105, 178, 443);
            SetBox(Done, "Done", 105, 206, 200);
            Done.ForeColor = Color.White;
            Done.Tag = "تم الإستلام";
            Done.Text = "Done";
            SetButton(New, "New", "جديد", "New", 12, 240);
            SetButton(Save, "Save", "حفظ", "Save", 108, 240);
            SetButton(Delete, "Delete", "حذف", "Delete", 204, 240);
            New.Click += new EventHandler(New_Click);
            Save.Click += new EventHandler(Save_Click);
            Delete.Click += new EventHandler(Delete_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(560, 292);
            Controls.AddRange(new Control[] { Reference, listBox1, Date, Pcode, Psearch, Pdescription, Csales, Xdate, Comment, Done, New, Save, Delete, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "Cleanr";
            Text = "Cleanr";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
