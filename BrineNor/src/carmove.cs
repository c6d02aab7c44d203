/*
 * Edits one freight note at a time. ShapGrid builds the five-column line grid and the Areas
 * name-to-serial map once, at construction. Calc recomputes each line's total and the note sum
 * after every cell edit and again before saving. GetRec, Save_Click and Delete_Click read, rewrite
 * or remove the header and its lines together by the pair (Id, Reference). Area cells hold names,
 * so saving turns them into serials through Areas, and loading turns serials back into names
 * through the enterprise table. Reference is read-only and is filled only by GetMax on the first
 * save or by a search.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Freight transport note (2121), the freight sibling of carmovex: a header in caroper
    /// (id 1: date, car, driver, customer, comment, amount) and one line per load in caroperd
    /// (loading area, unloading area, price, weight, total), in App.TransName. Areas are
    /// enterprise records of type 14 (2112 "Areas"); carrep's Freight report lists the lines.
    /// </summary>
    public class carmove : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox Reference;
        private DateTimePicker Edate;
        private ComboBox Ccar;
        private ComboBox Cperson;
        private ComboBox Cpayee;
        private TextBox Comment;
        private TextBox Amount;
        private DataGridView grid1;
        private Button New;
        private Button Save;
        private Button Search;
        private Button Delete;
        /// <summary>
        /// Maps an area name (descx) to its serial as text. It is filled only by ShapGrid, which
        /// runs once from the constructor, so areas added later are not offered until the form is
        /// created again.
        /// </summary>
        private Dictionary<string, string> Areas = new Dictionary<string, string>();
        /// <summary>
        /// Every query in this form filters on id equal to Key(Id), which keeps these rows apart
        /// from other note kinds in caroper and caroperd.
        /// </summary>
        public string Id = "1";
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the label 3 pixels below y so its text lines up with a 20-pixel field at the same
        /// y. Tag carries the Arabic caption and Text the English one.
        /// </summary>
        private Label MakeLabel(string name, string tag, string text, int x, int y)
        {
            Label l = new Label();
            l.Location = new System.Drawing.Point(x, y + 3);
            l.Name = name;
            l.Size = new System.Drawing.Size(75, 20);
            l.Tag = tag;
            l.Text = text;
            return l;
        }

        /// <summary>
        /// All four buttons share the row at y=402 and differ only in x, spaced 89 pixels apart (83
        /// wide plus a 6-pixel gap).
        /// </summary>
        private Button MakeButton(string name, string tag, string text, int x, EventHandler click)
        {
            Button b = new Button();
            b.Location = new System.Drawing.Point(x, 402);
            b.Name = name;
            b.Size = new System.Drawing.Size(83, 46);
            b.Tag = tag;
            b.Text = text;
            b.Click += click;
            return b;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Capx = new Panel();
            label1 = MakeLabel("label1", "رقم", "Reference", 10, 9);
            label2 = MakeLabel("label2", "التاريخ", "Date", 10, 39);
            label3 = MakeLabel("label3", "السيارة", "Car", 260, 9);
            label4 = MakeLabel("label4", "السائق", "Driver", 260, 39);
            label5 = MakeLabel("label5", "العميل", "Customer", 260, 69);
            label6 = MakeLabel("label6", "ملاحظات", "Comment", 10, 99);
            label7 = MakeLabel("label7", "الإجمالي", "Total", 500, 402);
            Reference = new TextBox();
            Edate = new DateTimePicker();
            Ccar = new ComboBox();
            Cperson = new ComboBox();
            Cpayee = new ComboBox();
            Comment = new TextBox();
            Amount = new TextBox();
            grid1 = new DataGridView();
            New = MakeButton("New", "جديد", "New", 10, new EventHandler(New_Click));
            Save = MakeButton("Save", "حفظ", "Save", 99, new EventHandler(Save_Click));
            Search = MakeButton("Search", "بحث", "Search", 188, new EventHandler(Search_Click));
            Delete = MakeButton("Delete", "حذف", "Delete", 277, new EventHandler(Delete_Click));
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grid1)).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(740, 520);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(290, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "حركة نقل";
            Head.Text = "Freight Transport";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(710, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.AddRange(new Control[] { label1, label2, label3, label4, label5, label6, label7, Reference, Edate, Ccar, Cperson, Cpayee, Comment, Amount, grid1, New, Save, Search, Delete });
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(700, 470);
            Reference.Location = new System.Drawing.Point(90, 9);
            Reference.Name = "Reference";
            Reference.ReadOnly = true;
            Reference.Size = new System.Drawing.Size(90, 20);
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new System.Drawing.Point(90, 39);
            Edate.Name = "Edate";
            Edate.Size = new System.Drawing.Size(120, 20);
            Ccar.DropDownStyle = ComboBoxStyle.DropDownList;
            Ccar.Location = new System.Drawing.Point(340, 9);
            Ccar.Name = "Ccar";
            Ccar.Size = new System.Drawing.Size(220, 21);
            Cperson.DropDownStyle = ComboBoxStyle.DropDownList;
            Cperson.Location = new System.Drawing.Point(340, 39);
            Cperson.Name = "Cperson";
            Cperson.Size = new System.Drawing.Size(220, 21);
            Cpayee.DropDownStyle = ComboBoxStyle.DropDownList;
            Cpayee.Location = new System.Drawing.Point(340, 69);
            Cpayee.Name = "Cpayee";
            Cpayee.Size = new System.Drawing.Size(220, 21);
            Comment.Location = new System.Drawing.Point(90, 99);
            Comment.Name = "Comment";
            Comment.Size = new System.Drawing.Size(470, 20);
            grid1.Location = new System.Drawing.Point(10, 130);
            grid1.Name = "grid1";
            grid1.Size = new System.Drawing.Size(680, 260);
            grid1.CellEndEdit += new DataGridViewCellEventHandler(grid1_CellEndEdit);
            grid1.DataError += new DataGridViewDataErrorEventHandler(grid1_DataError);
            Amount.Location = new System.Drawing.Point(580, 405);
            Amount.Name = "Amount";
            Amount.ReadOnly = true;
            Amount.Size = new System.Drawing.Size(110, 20);
            ClientSize = new System.Drawing.Size(740, 520);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "carmove";
            Tag = "حركة نقل";
            Text = "Freight Transport";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(grid1)).EndInit();
            ResumeLayout(false);
        }

        public carmove()
        {
            InitializeComponent();
            // Right-to-left layout is applied only when App.Lang is 0, the same value that selects
            // Arabic headers and messages below.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Car, driver and customer lists are loaded once here, from types 3, 13 and 5.
            DataBase.FillType(Ccar, "3");
            DataBase.FillType(Cperson, "13");
            DataBase.FillType(Cpayee, "5");
            // Must run after InitializeComponent, because it adds the columns that Calc, GetRec
            // and Save_Click address by index 0 to 4.
            ShapGrid();
        }

        private void ShapGrid()
        {
            DataGridViewComboBoxColumn from = new DataGridViewComboBoxColumn();
            DataGridViewComboBoxColumn to = new DataGridViewComboBoxColumn();
            from.HeaderText = App.Lang == 0 ? "جهة الشحن" : "Loading";
            to.HeaderText = App.Lang == 0 ? "جهة التفريغ" : "UnLoading";
            from.Width = 170;
            to.Width = 170;
            // Area names are shown in the grid; the dictionary gives back their serials.
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx from enterprise where type=14 order by descx", App.DataName);
            // Starts at 1, skipping row 0, as every ExecQuary read in this form does. When two
            // areas share a name, only the first serial in query order is kept, and the duplicate
            // is not listed.
            for (int i = 1; i < rs.Count; i++)
            {
                if (Areas.ContainsKey(rs[i][1])) continue;
                Areas.Add(rs[i][1], rs[i][0]);
                from.Items.Add(rs[i][1]);
                to.Items.Add(rs[i][1]);
            }
            grid1.Columns.Add(from);
            grid1.Columns.Add(to);
            // Price, weight and total are plain text columns at indexes 2, 3 and 4. Total is
            // read-only because Calc overwrites it.
            int c = grid1.Columns.Add("", App.Lang == 0 ? "السعر" : "Price"); grid1.Columns[c].Width = 80;
            c = grid1.Columns.Add("", App.Lang == 0 ? "الوزن" : "Weight"); grid1.Columns[c].Width = 80;
            c = grid1.Columns.Add("", App.Lang == 0 ? "الإجمالي" : "Total"); grid1.Columns[c].Width = 100; grid1.Columns[c].ReadOnly = true;
        }

        /// <summary>
        /// Parses with the invariant culture, so the decimal point is '.'. For example, "12.5"
        /// gives 12.5, while "12,5", an empty cell or null gives 0 instead of an error.
        /// </summary>
        private static double Num(object v)
        {
            double d;
            if (v == null || !double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return 0;
            return d;
        }

        /// <summary>
        /// Turns a serial or reference into a query parameter. Blank or non-numeric text gives 0.
        /// </summary>
        private static long Key(string s)
        {
            long v;
            return long.TryParse(s, out v) ? v : 0;
        }

        /// <summary>
        /// Returns 0 for an empty cell or a name missing from Areas, so such a line is still saved,
        /// with area 0.
        /// </summary>
        private long AreaKey(object name)
        {
            string s;
            if (name == null || !Areas.TryGetValue(name.ToString(), out s)) return 0;
            return Key(s);
        }

        private void grid1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // An area removed since the note was saved is left blank instead of failing.
            e.ThrowException = false;
        }

        /// <summary>
        /// Runs after each committed cell edit. Deleting a row does not raise this event, so
        /// Save_Click calls Calc again before writing.
        /// </summary>
        private void grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Recomputes every line, not only the edited one. For example, price 12.5 and weight 4 put
        /// 50 in column 4, and lines of 50 and 30 make Amount 80.
        /// </summary>
        private void Calc()
        {
            double sum = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                // The blank row used for adding lines is skipped, so it neither gets a total nor
                // adds to the sum.
                if (grid1.Rows[i].IsNewRow) continue;
                double t = Num(grid1.Rows[i].Cells[2].Value) * Num(grid1.Rows[i].Cells[3].Value);
                grid1.Rows[i].Cells[4].Value = t.ToString(CultureInfo.InvariantCulture);
                sum += t;
            }
            Amount.Text = sum.ToString(CultureInfo.InvariantCulture);
        }

        private void Clear()
        {
            // Emptying Reference makes the next save take a fresh number from GetMax instead of
            // overwriting the note that was loaded.
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Ccar.SelectedIndex = -1;
            Cperson.SelectedIndex = -1;
            Cpayee.SelectedIndex = -1;
            Comment.Text = "";
            Amount.Text = "";
            grid1.Rows.Clear();
        }

        private void GetRec(string rf)
        {
            Clear();
            // The same id/ref pair selects the header and its lines.
            object[] key = new object[] { Key(Id), Key(rf) };
            List<List<string>> ss = DataAccess.ExecQuary("select [date],car,driver,payee,comment,amount from caroper where id=? and ref=?", App.TransName, key);
            // An unknown reference leaves the form cleared, with Reference blank.
            if (ss.Count < 2) return;
            Reference.Text = rf;
            DateTime d;
            if (DateTime.TryParse(ss[1][0], out d)) Edate.Value = d;
            DataBase.SetComboSelection(Ccar, ss[1][1]);
            DataBase.SetComboSelection(Cperson, ss[1][2]);
            DataBase.SetComboSelection(Cpayee, ss[1][3]);
            Comment.Text = ss[1][4];
            // Amount shows the stored header value until the next edit or save recomputes it from
            // the lines.
            Amount.Text = ss[1][5];
            ss = DataAccess.ExecQuary("select area,way,price,qty,total from caroperd where id=? and ref=?", App.TransName, key);
            for (int i = 1; i < ss.Count; i++)
            {
                // Each stored serial is turned back into its name with one lookup per area,
                // because the combo cells hold names. A name not in Areas becomes a blank cell
                // rather than a value the combo column would reject.
                string a = DataAccess.ExecVal("select descx from enterprise where serial=?", App.DataName, new object[] { Key(ss[i][0]) });
                string w = DataAccess.ExecVal("select descx from enterprise where serial=?", App.DataName, new object[] { Key(ss[i][1]) });
                grid1.Rows.Add(Areas.ContainsKey(a) ? a : null, Areas.ContainsKey(w) ? w : null, ss[i][2], ss[i][3], ss[i][4]);
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Ccar.SelectedIndex == -1)
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد السيارة" : "Car Not Selected");
                return;
            }
            // Calc runs first so the line totals and Amount written below match the current price
            // and weight cells.
            Calc();
            Cursor = Cursors.WaitCursor;
            // A new note gets its reference from GetMax for this Id; a loaded note keeps its own
            // reference and is overwritten.
            if (Reference.Text == "") Reference.Text = DataBase.GetMax("caroper", Id);
            long id = Key(Id), rf = Key(Reference.Text);
            long car = Key(DataBase.GetComboSelection(Ccar)), payee = Key(DataBase.GetComboSelection(Cpayee));
            DateTime dt = Edate.Value.Date;
            // Saving replaces the whole note: header and lines are deleted and written again.
            DataAccess.Exec("delete from caroper where id=? and ref=?", App.TransName, new object[] { id, rf });
            DataAccess.Exec("delete from caroperd where id=? and ref=?", App.TransName, new object[] { id, rf });
            // The header stores the same line sum in both the amount and total columns.
            DataAccess.Exec("insert into caroper(id,ref,[date],car,driver,payee,comment,amount,total) values(?,?,?,?,?,?,?,?,?)", App.TransName,
                new object[] { id, rf, dt, car, Key(DataBase.GetComboSelection(Cperson)), payee, Comment.Text, Num(Amount.Text), Num(Amount.Text) });
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow r = grid1.Rows[i];
                if (r.IsNewRow) continue;
                // Each line copies the header's date, car, customer and comment. Area cells go
                // through AreaKey, so a blank area is stored as 0.
                DataAccess.Exec("insert into caroperd(id,ref,[date],car,area,way,payee,price,qty,total,descx) values(?,?,?,?,?,?,?,?,?,?,?)", App.TransName,
                    new object[] { id, rf, dt, car, AreaKey(r.Cells[0].Value), AreaKey(r.Cells[1].Value), payee, Num(r.Cells[2].Value), Num(r.Cells[3].Value), Num(r.Cells[4].Value), Comment.Text });
            }
            Cursor = Cursors.Default;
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
            // The dialog writes the typed reference into tb. Text that does not parse to a nonzero
            // number loads nothing, and a parsed value is passed on in normalized form, so "007"
            // becomes "7".
            if (Key(tb.Text) != 0) GetRec(Key(tb.Text).ToString());
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Does nothing for an unsaved note or when Wind.Assert returns false.
            if (Reference.Text == "" || !Wind.Assert()) return;
            object[] key = new object[] { Key(Id), Key(Reference.Text) };
            // The header and its lines are removed by the same key.
            DataAccess.Exec("delete from caroper where id=? and ref=?", App.TransName, key);
            DataAccess.Exec("delete from caroperd where id=? and ref=?", App.TransName, key);
            Clear();
        }
    }
}
