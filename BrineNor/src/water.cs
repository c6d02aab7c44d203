/*
 * Edits the segmented objects of one plot, water paths or tree rows depending on the type passed
 * in. Each object is an enterprise record whose serial keys a partobjs row for name, kind, price,
 * date, colour and stopped flag, plus one objspath row per grid line; Plot scopes all these rows
 * to the plot through Part and Parts. Picking an object in Call loads it, grid edits redraw the
 * segments over FarmDraw's sketch of the plot in panel2, and Save_Click rewrites the partobjs and
 * objspath rows while keeping each existing segment's refx.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Farm object made of segments, opened from LandScape for a water path (type "3") or a row
    /// of trees (type "4") on a plot; partobj is the single-rectangle sibling for wells, pumps
    /// and others. The object is an enterprise record (type 201 + type, filed under the
    /// section's code) with its row in partobjs, and each segment a row of
    /// objspath(serial, serx, ref, refx, xcor, ycor, width, length, typed, stype) in
    /// App.DataName. LandScape and FarmDraw draw the segments; FarmPlan and the farm
    /// transactions (Event) address a segment by its refx, so refx is unique over all paths.
    /// </summary>
    public class water : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private ComboBox Call;
        private Label Serial;
        private TextBox Reference;
        private TextBox Description;
        private ComboBox Ctype;
        private Button Types;
        private TextBox Price;
        private DateTimePicker Edate;
        private Label Pcolor;
        private CheckBox Stop;
        private DataGridView Grid1;
        private Panel panel2;
        private Button New;
        private Button Save;
        private Button Delete;
        /// <summary>
        /// Part and Parts are the plot keys passed to every partobjs and objspath query as serial
        /// and serx. Type is the object kind, Otype the enterprise type derived from it, and Pid
        /// the plot record's code, which stays empty when the plot is not found.
        /// </summary>
        public string Part;
        public string Parts;
        public string Type;
        public string Otype;
        public string Pid = "";
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a 70-pixel label with its control 75 pixels to the right on the same row, and
        /// makes combo boxes pick-only so typed text cannot become a value.
        /// </summary>
        private void Field(string tag, string text, Control c, int x, int y, int w)
        {
            Label l = new Label();
            l.Location = new Point(x, y + 3);
            l.Name = "l" + c.Name;
            l.Size = new Size(70, 20);
            l.Tag = tag;
            l.Text = text;
            c.Location = new Point(x + 75, y);
            c.Size = new Size(w, 21);
            if (c is ComboBox) ((ComboBox)c).DropDownStyle = ComboBoxStyle.DropDownList;
            Capx.Controls.Add(l);
            Capx.Controls.Add(c);
        }

        /// <summary>
        /// Creates a button on Capx wired to the given handler and returns it so the caller can
        /// keep a reference.
        /// </summary>
        private Button MakeButton(string name, string tag, string text, int x, int y, int w, int h, EventHandler click)
        {
            Button b = new Button();
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(w, h);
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
            Call = new ComboBox { Name = "Call" };
            Serial = new Label { Name = "Serial", Visible = false };
            Reference = new TextBox { Name = "Reference", ReadOnly = true };
            Description = new TextBox { Name = "Description" };
            Ctype = new ComboBox { Name = "Ctype" };
            Price = new TextBox { Name = "Price" };
            Edate = new DateTimePicker { Name = "Edate", Format = DateTimePickerFormat.Short };
            Pcolor = new Label { Name = "Pcolor", BorderStyle = BorderStyle.FixedSingle, Cursor = Cursors.Hand };
            Stop = new CheckBox { Name = "Stop", Tag = "متوقف", Text = "Stopped" };
            Grid1 = new DataGridView();
            panel2 = new Panel();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(740, 500);
            Head.BackColor = Color.Transparent;
            Head.ForeColor = Color.White;
            Head.Location = new Point(290, 2);
            Head.Name = "Head";
            Head.Size = new Size(160, 20);
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(710, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 20);
            Cls.Text = "x";
            Capx.Location = new Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new Size(700, 450);
            Capx.Controls.Add(Serial);
            Field("العنصر", "Object", Call, 10, 10, 250);
            Field("الكود", "Code", Reference, 10, 40, 100);
            Field("الإسم", "Name", Description, 10, 70, 250);
            Field("النوع", "Type", Ctype, 10, 100, 220);
            Types = MakeButton("Types", "+", "+", 310, 99, 28, 22, new EventHandler(Types_Click));
            Field("السعر", "Price", Price, 350, 10, 90);
            Field("التاريخ", "Date", Edate, 350, 40, 110);
            Field("اللون", "Color", Pcolor, 350, 70, 90);
            Stop.Location = new Point(350, 100);
            Stop.Size = new Size(110, 20);
            Capx.Controls.Add(Stop);
            Call.SelectedIndexChanged += new EventHandler(Call_SelectedIndexChanged);
            Pcolor.Click += new EventHandler(Pcolor_Click);
            Grid1.Location = new Point(10, 135);
            Grid1.Name = "Grid1";
            Grid1.Size = new Size(400, 245);
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(Grid1_CellEndEdit);
            Capx.Controls.Add(Grid1);
            panel2.BackColor = Color.White;
            panel2.Location = new Point(420, 135);
            panel2.Name = "panel2";
            panel2.Size = new Size(270, 245);
            Capx.Controls.Add(panel2);
            New = MakeButton("New", "جديد", "New", 10, 392, 83, 46, new EventHandler(New_Click));
            Save = MakeButton("Save", "حفظ", "Save", 99, 392, 83, 46, new EventHandler(Save_Click));
            Delete = MakeButton("Delete", "حذف", "Delete", 188, 392, 83, 46, new EventHandler(Delete_Click));
            ClientSize = new Size(740, 500);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "water";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "water";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            ResumeLayout(false);
        }

        public water(string part, string parts, string type)
        {
            Part = part;
            Parts = parts;
            Type = type;
            // Objects are enterprise records of type 201 + their kind: 204 paths, 205 trees.
            Otype = (201 + int.Parse(type)).ToString();
            // The plot's own code is the parent under which new objects are filed; Save_Click
            // refuses to save while it is empty.
            Pid = DataAccess.ExecVal("select code from enterprise where serial=?", App.DataName, new object[] { Key(Part) });
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            string[] ar = { "س", "ص", "عرض", "طول" };
            string[] en = { "Left", "Top", "Width", "Length" };
            // The four columns map in order to xcor, ycor, width and length of objspath.
            for (int i = 0; i < 4; i++)
            {
                int c = Grid1.Columns.Add("", App.Lang == 0 ? ar[i] : en[i]);
                Grid1.Columns[c].Width = 85;
            }
            // Types are filled before any object is loaded, so SetComboSelection can find the
            // stored kind.
            FillTypes();
            LoadAll();
            Clear();
        }

        private static double Num(object v)
        {
            double d;
            // The invariant culture expects a decimal point, not a comma; null or unparseable text
            // gives 0.
            if (v == null || !double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return 0;
            return d;
        }

        private static long Key(object v)
        {
            long n;
            // Whole numbers only; anything else, including decimal text, gives 0.
            if (v == null || !long.TryParse(v.ToString(), out n)) return 0;
            return n;
        }

        private object[] Plot(params object[] more)
        {
            // Prepends the plot keys, so Plot(sr) gives {Part, Parts, sr}, matching the serial=?,
            // serx=?, ref=? order of the queries.
            object[] a = new object[2 + more.Length];
            a[0] = Key(Part);
            a[1] = Key(Parts);
            more.CopyTo(a, 2);
            return a;
        }

        private void FillTypes()
        {
            Ctype.Items.Clear();
            List<List<string>> d = DataAccess.ExecQuary("select ref,descx from partobjtypes where typed=?", App.DataName, new object[] { Key(Type) });
            for (int i = 1; i < d.Count; i++)
                Ctype.Items.Add(new Item(d[i][0], d[i][0], d[i][1]));
        }

        private void LoadAll()
        {
            Call.Items.Clear();
            // Lists only this plot's objects of this kind, each item carrying the object's serial.
            List<List<string>> q = DataAccess.ExecQuary("select ref,descx from partobjs where serial=? and serx=? and typed=?", App.DataName, Plot(Key(Type)));
            for (int i = 1; i < q.Count; i++)
                Call.Items.Add(new Item(q[i][0], q[i][0], q[i][1]));
        }

        private void Clear()
        {
            Serial.Text = "";
            Reference.Text = "";
            Description.Text = "";
            Ctype.SelectedIndex = -1;
            Price.Text = "";
            Edate.Value = DateTime.Now;
            Stop.Checked = false;
            // New objects start light green for tree rows (type "4") and blue otherwise.
            Pcolor.BackColor = Type == "4" ? Color.LightGreen : Color.DodgerBlue;
            Grid1.Rows.Clear();
            ReDraw();
        }

        private void Call_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = (Item)Call.SelectedItem;
            if (it == null) return;
            // Clear empties Serial, so Serial is set again right after from the picked item.
            Clear();
            long sr = Key(it.Serial);
            Serial.Text = it.Serial;
            Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=?", App.DataName, new object[] { sr });
            List<List<string>> q = DataAccess.ExecQuary("select descx,stype,price,edate,color,flag from partobjs where serial=? and serx=? and ref=?", App.DataName, Plot(sr));
            if (q.Count > 1)
            {
                Description.Text = q[1][0];
                DataBase.SetComboSelection(Ctype, q[1][1]);
                Price.Text = q[1][2];
                DateTime d;
                if (DateTime.TryParse(q[1][3], out d)) Edate.Value = d;
                int argb;
                // The colour is stored as a signed ARGB integer, as written by Save_Click.
                if (int.TryParse(q[1][4], out argb)) Pcolor.BackColor = Color.FromArgb(argb);
                // A flag of "1" means stopped.
                Stop.Checked = q[1][5] == "1";
            }
            q = DataAccess.ExecQuary("select refx,xcor,ycor,width,length from objspath where serial=? and serx=? and ref=? order by refx", App.DataName, Plot(sr));
            for (int i = 1; i < q.Count; i++)
            {
                int r = Grid1.Rows.Add(q[i][1], q[i][2], q[i][3], q[i][4]);
                // The row tag holds the segment's refx, which Save_Click reuses; rows added by
                // hand have no tag.
                Grid1.Rows[r].Tag = q[i][0];
            }
            ReDraw();
        }

        private void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ReDraw();
        }

        // The plot at one tenth, as partobj sketches it, with the segments in white.
        private void ReDraw()
        {
            if (Part == null) return;
            // DrawOnePart refills panel2, and the segments go into its first child, so nothing
            // more is drawn if it produced no control.
            FarmDraw.DrawOnePart(Part, Parts, panel2);
            if (panel2.Controls.Count == 0) return;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                if (r.IsNewRow) continue;
                Panel p = new Panel();
                p.BackColor = Color.White;
                // Coordinates are scaled to one tenth and shifted by 25 pixels. Left 300, Top 150,
                // Width 40, Length 5 gives a panel at (55, 40) sized 4 by 1, because each side is
                // kept at least one pixel.
                p.Location = new Point((int)(Num(r.Cells[0].Value) / 10) + 25, (int)(Num(r.Cells[1].Value) / 10) + 25);
                p.Size = new Size(Math.Max(1, (int)(Num(r.Cells[2].Value) / 10)), Math.Max(1, (int)(Num(r.Cells[3].Value) / 10)));
                panel2.Controls[0].Controls.Add(p);
            }
        }

        private void Types_Click(object sender, EventArgs e)
        {
            data x = new data("ref", "descx", "partobjtypes", App.DataName);
            x.Fname = "typed";
            x.Fvalue = Type;
            x.GetRec();
            x.ShowDialog();
            // The current kind is remembered by value and selected again after the list is
            // rebuilt, so opening the type editor does not lose it.
            string cur = DataBase.GetComboSelection(Ctype);
            FillTypes();
            DataBase.SetComboSelection(Ctype, cur);
        }

        private void Pcolor_Click(object sender, EventArgs e)
        {
            ColorDialog c = new ColorDialog();
            c.Color = Pcolor.BackColor;
            if (c.ShowDialog() == DialogResult.OK) Pcolor.BackColor = c.Color;
        }

        private void New_Click(object sender, EventArgs e)
        {
            // Setting -1 fires Call_SelectedIndexChanged, which returns at once for no item; Clear
            // then empties the form.
            Call.SelectedIndex = -1;
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Description.Text == "")
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد الإسم" : "Name Not Defined");
                return;
            }
            if (Pid == "")
            {
                MessageBox.Show(App.Lang == 0 ? "القطعة غير موجودة" : "Part Not Found");
                return;
            }
            if (Serial.Text == "")
            {
                // A new object gets an enterprise record under the plot's code with the Otype
                // kind; its serial keys every later row, and its ref is read back for display.
                Serial.Text = Item.SaveNew(Pid, Description.Text, Otype, "", "enterprise", App.DataName);
                Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=?", App.DataName, new object[] { Key(Serial.Text) });
            }
            else
                DataAccess.Exec("update enterprise set descx=? where serial=?", App.DataName, new object[] { Description.Text, Key(Serial.Text) });
            long sr = Key(Serial.Text);
            long stype = Key(DataBase.GetComboSelection(Ctype));
            // The object's own position is its first segment's, for the readers that take one.
            DataGridViewRow first = Grid1.Rows.Count > 0 && !Grid1.Rows[0].IsNewRow ? Grid1.Rows[0] : null;
            // partobjs is replaced by delete then insert, so exactly this one row exists after a
            // save.
            DataAccess.Exec("delete from partobjs where serial=? and serx=? and ref=?", App.DataName, Plot(sr));
            // Left and Top go through Key, so they are stored as whole numbers; an object with no
            // segments is stored at 0, 0 with size 0.
            DataAccess.Exec("insert into partobjs(serial,serx,ref,descx,typed,stype,price,xcor,ycor,width,length,edate,color,flag) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?)", App.DataName,
                Plot(sr, Description.Text, Key(Type), stype, Num(Price.Text),
                    first == null ? 0 : Key(first.Cells[0].Value), first == null ? 0 : Key(first.Cells[1].Value),
                    first == null ? 0 : Num(first.Cells[2].Value), first == null ? 0 : Num(first.Cells[3].Value),
                    Edate.Value.Date, Pcolor.BackColor.ToArgb(), Stop.Checked ? 1 : 0));
            DataAccess.Exec("delete from objspath where serial=? and serx=? and ref=?", App.DataName, Plot(sr));
            // New refx values continue from the highest over all objects, read after this object's
            // rows are deleted: with a max of 57, two new segments get 58 and 59.
            long next = Key(DataAccess.ExecVal("select max(refx) from objspath", App.DataName)) + 1;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                if (r.IsNewRow) continue;
                // A segment keeps its refx, so the transactions booked on it stay attached.
                long refx = Key(r.Tag);
                // The new refx is written back to the row tag, so saving again reuses it instead
                // of taking another.
                if (refx == 0) { refx = next++; r.Tag = refx.ToString(); }
                DataAccess.Exec("insert into objspath(serial,serx,ref,refx,xcor,ycor,width,length,typed,stype) values(?,?,?,?,?,?,?,?,?,?)", App.DataName,
                    Plot(sr, refx, Key(r.Cells[0].Value), Key(r.Cells[1].Value), Num(r.Cells[2].Value), Num(r.Cells[3].Value), Key(Type), stype));
            }
            // Reloading empties Call, so the object is found again by serial; setting the index
            // reloads the form from what was just stored.
            string keep = Serial.Text;
            LoadAll();
            for (int i = 0; i < Call.Items.Count; i++)
                if (((Item)Call.Items[i]).Serial == keep) Call.SelectedIndex = i;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing happens without a loaded object or when Wind.Assert() returns false.
            if (Serial.Text == "" || !Wind.Assert()) return;
            long sr = Key(Serial.Text);
            // Removes the enterprise record, then the object's partobjs row and all of its
            // segments.
            DataAccess.Exec("delete from enterprise where serial=?", App.DataName, new object[] { sr });
            DataAccess.Exec("delete from partobjs where serial=? and serx=? and ref=?", App.DataName, Plot(sr));
            DataAccess.Exec("delete from objspath where serial=? and serx=? and ref=?", App.DataName, Plot(sr));
            LoadAll();
            Clear();
        }
    }
}
