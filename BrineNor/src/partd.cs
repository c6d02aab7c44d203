/*
 * Edits a farm section and its plots. Choosing a section in Call loads its header from part and
 * its plots from parts into the grid. Save_Click creates or renames the enterprise record,
 * replaces the part and parts rows for that serial, numbers unnumbered plots and refills Call,
 * keeping the selection. Delete_Click refuses a section that has rows in partobjs, and stops when
 * Wind.Assert() returns false. Field and MakeButton place label-control pairs and buttons on the
 * inner panel while InitializeComponent builds the form.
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
    /// Farm section dialog (LandScape "New Part"). A section is an enterprise record of type 201
    /// (FarmPlan's section list; partobj files the section's objects under its code) with
    /// part(serial, descx, sized, typed, edate, price, color) and its plots in
    /// parts(serial, descx, ref, xcor, ycor, width, length, sized, color), in App.DataName.
    /// LandScape draws the sections in the colour and the plots at their position and size.
    /// </summary>
    public class partd : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private ComboBox Call;
        /// <summary>
        /// The hidden label holds the current section's serial. Empty means a new section not yet
        /// saved, and Save_Click and Delete_Click branch on that.
        /// </summary>
        private Label Serial;
        private TextBox Description;
        private ComboBox Ctype;
        private Button Types;
        private TextBox Sized;
        private DateTimePicker Edate;
        private TextBox Price;
        /// <summary>
        /// The label's BackColor is the section colour that is saved, as an ARGB integer.
        /// </summary>
        private Label Pcolor;
        private DataGridView Grid1;
        private Button New;
        private Button Save;
        private Button Delete;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the label at x, 3 pixels lower to line up with the control, and the control 80
        /// pixels to the right. Field(..., Call, 10, 10, 250) puts the label at (10, 13) and the
        /// combo at (90, 10), 250 wide. Combos become drop-down lists.
        /// </summary>
        private void Field(string tag, string text, Control c, int x, int y, int w)
        {
            Label l = new Label();
            l.Location = new Point(x, y + 3);
            l.Name = "l" + c.Name;
            l.Size = new Size(75, 20);
            l.Tag = tag;
            l.Text = text;
            c.Location = new Point(x + 80, y);
            c.Size = new Size(w, 21);
            if (c is ComboBox) ((ComboBox)c).DropDownStyle = ComboBoxStyle.DropDownList;
            Capx.Controls.Add(l);
            Capx.Controls.Add(c);
        }

        /// <summary>
        /// Adds the button to the inner panel and returns it so the caller can keep it in a field.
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
            Description = new TextBox { Name = "Description" };
            Ctype = new ComboBox { Name = "Ctype" };
            Sized = new TextBox { Name = "Sized" };
            Edate = new DateTimePicker { Name = "Edate", Format = DateTimePickerFormat.Short };
            Price = new TextBox { Name = "Price" };
            Pcolor = new Label { Name = "Pcolor", BackColor = Color.DimGray, BorderStyle = BorderStyle.FixedSingle, Cursor = Cursors.Hand };
            Grid1 = new DataGridView();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(700, 520);
            Head.BackColor = Color.Transparent;
            Head.ForeColor = Color.White;
            Head.Location = new Point(270, 2);
            Head.Name = "Head";
            Head.Size = new Size(160, 20);
            Head.Tag = "قطعة جديدة";
            Head.Text = "New Part";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(670, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 20);
            Cls.Text = "x";
            Capx.Location = new Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new Size(660, 470);
            Capx.Controls.Add(Serial);
            Field("القطعة", "Part", Call, 10, 10, 250);
            Field("الإسم", "Name", Description, 10, 40, 250);
            Field("النوع", "Type", Ctype, 10, 70, 220);
            Types = MakeButton("Types", "+", "+", 315, 69, 28, 22, new EventHandler(Types_Click));
            Field("المساحة", "Size", Sized, 360, 10, 100);
            Field("التاريخ", "Date", Edate, 360, 40, 120);
            Field("السعر", "Price", Price, 360, 70, 100);
            Field("اللون", "Color", Pcolor, 360, 100, 100);
            Call.SelectedIndexChanged += new EventHandler(Call_SelectedIndexChanged);
            Pcolor.Click += new EventHandler(Pcolor_Click);
            Grid1.Location = new Point(10, 130);
            Grid1.Name = "Grid1";
            Grid1.Size = new Size(640, 270);
            Capx.Controls.Add(Grid1);
            New = MakeButton("New", "جديد", "New", 10, 412, 83, 46, new EventHandler(New_Click));
            Save = MakeButton("Save", "حفظ", "Save", 99, 412, 83, 46, new EventHandler(Save_Click));
            Delete = MakeButton("Delete", "حذف", "Delete", 188, 412, 83, 46, new EventHandler(Delete_Click));
            ClientSize = new Size(700, 520);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "partd";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "قطعة جديدة";
            Text = "New Part";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            ResumeLayout(false);
        }

        public partd()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Call, "201");
            DataBase.FillCombo(Ctype, "parttypes", App.DataName);
            string[] ar = { "رقم", "الإسم", "س", "ص", "عرض", "طول", "المساحة" };
            string[] en = { "No.", "Name", "Left", "Top", "Width", "Length", "Size" };
            // The column order matches the parts fields as they are loaded and saved: ref, descx,
            // xcor, ycor, width, length, sized.
            int[] w = { 50, 180, 70, 70, 70, 70, 80 };
            for (int i = 0; i < w.Length; i++)
            {
                int c = Grid1.Columns.Add("", App.Lang == 0 ? ar[i] : en[i]);
                Grid1.Columns[c].Width = w[i];
            }
        }

        /// <summary>
        /// Parses decimals with invariant culture. Null or unparsable text gives 0.
        /// </summary>
        private static double Num(object v)
        {
            double d;
            if (v == null || !double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return 0;
            return d;
        }

        /// <summary>
        /// Accepts whole numbers only, so "12.5" and null both give 0.
        /// </summary>
        private static long Key(object v)
        {
            long n;
            if (v == null || !long.TryParse(v.ToString(), out n)) return 0;
            return n;
        }

        private void Clear()
        {
            Serial.Text = "";
            Description.Text = "";
            Ctype.SelectedIndex = -1;
            Sized.Text = "";
            Edate.Value = DateTime.Now;
            Price.Text = "";
            Pcolor.BackColor = Color.DimGray;
            Grid1.Rows.Clear();
        }

        private void Call_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = (Item)Call.SelectedItem;
            // New_Click sets the index to -1, which arrives here as null; clearing the fields is
            // then left to New_Click.
            if (it == null) return;
            Clear();
            long sr = Key(it.Serial);
            Serial.Text = it.Serial;
            Description.Text = it.Descx;
            List<List<string>> rs = DataAccess.ExecQuary("select sized,typed,edate,price,color from part where serial=?", App.DataName, new object[] { sr });
            // A section without a part row keeps the cleared fields but still loads its plots
            // below.
            if (rs.Count > 1)
            {
                Sized.Text = rs[1][0];
                DataBase.SetComboSelection(Ctype, rs[1][1]);
                DateTime d;
                if (DateTime.TryParse(rs[1][2], out d)) Edate.Value = d;
                Price.Text = rs[1][3];
                int argb;
                // Colours are stored as ARGB integers. An unparsable value leaves the default
                // DimGray.
                if (int.TryParse(rs[1][4], out argb)) Pcolor.BackColor = Color.FromArgb(argb);
            }
            rs = DataAccess.ExecQuary("select ref,descx,xcor,ycor,width,length,sized from parts where serial=? order by ref", App.DataName, new object[] { sr });
            for (int i = 1; i < rs.Count; i++)
                Grid1.Rows.Add(rs[i][0], rs[i][1], rs[i][2], rs[i][3], rs[i][4], rs[i][5], rs[i][6]);
        }

        private void Types_Click(object sender, EventArgs e)
        {
            // The type list is edited in a modal dialog. Afterwards the combo is refilled and the
            // earlier choice reselected by its key.
            data x = new data("ref", "descx", "parttypes", App.DataName);
            x.ShowDialog();
            string cur = DataBase.GetComboSelection(Ctype);
            DataBase.FillCombo(Ctype, "parttypes", App.DataName);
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
            // A new section gets an enterprise record of type 201 through Item.SaveNew, and the
            // serial it returns becomes the current one.
            if (Serial.Text == "")
                Serial.Text = Item.SaveNew("0001", Description.Text, "201", "", "enterprise", App.DataName);
            else
                DataAccess.Exec("update enterprise set descx=? where serial=?", App.DataName, new object[] { Description.Text, Key(Serial.Text) });
            long sr = Key(Serial.Text);
            int color = Pcolor.BackColor.ToArgb();
            // The part row and all plot rows are deleted and inserted again, so plots removed from
            // the grid disappear from the table.
            DataAccess.Exec("delete from part where serial=?", App.DataName, new object[] { sr });
            DataAccess.Exec("insert into part(serial,descx,sized,typed,edate,price,color) values(?,?,?,?,?,?,?)", App.DataName,
                new object[] { sr, Description.Text, Num(Sized.Text), Key(DataBase.GetComboSelection(Ctype)), Edate.Value.Date, Num(Price.Text), color });
            DataAccess.Exec("delete from parts where serial=?", App.DataName, new object[] { sr });
            long next = 1;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                if (r.IsNewRow) continue;
                // A plot without a number takes the next free one.
                long rf = Key(r.Cells[0].Value);
                if (rf == 0) { rf = next; r.Cells[0].Value = rf.ToString(); }
                // next stays one past the highest number met so far in grid order. Rows 3, blank,
                // 7 keep 3, give the blank 4, then keep 7.
                if (rf >= next) next = rf + 1;
                // Every plot takes the section colour. Left and top are saved as whole numbers
                // through Key; width, length and size as decimals through Num.
                DataAccess.Exec("insert into parts(serial,descx,ref,xcor,ycor,width,length,sized,color) values(?,?,?,?,?,?,?,?,?)", App.DataName,
                    new object[] { sr, r.Cells[1].Value == null ? "" : r.Cells[1].Value.ToString(), rf, Key(r.Cells[2].Value), Key(r.Cells[3].Value),
                        Num(r.Cells[4].Value), Num(r.Cells[5].Value), Num(r.Cells[6].Value), color });
            }
            // Call is refilled so a new or renamed section shows, and the saved serial is
            // reselected.
            string keep = Serial.Text;
            Call.Items.Clear();
            DataBase.FillType(Call, "201");
            DataBase.SetComboSelection(Call, keep);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Serial.Text == "") return;
            long sr = Key(Serial.Text);
            // A section that still has wells, pumps, paths or trees is kept.
            string n = DataAccess.ExecVal("select count(*) from partobjs where serial=?", App.DataName, new object[] { sr });
            // The count comes back as text. Empty or "0" means the section has no objects.
            if (n != "" && n != "0")
            {
                MessageBox.Show(App.Lang == 0 ? "القطعة بها عناصر" : "Part Has Objects");
                return;
            }
            // Deletion goes ahead only when Wind.Assert() returns true.
            if (!Wind.Assert()) return;
            DataAccess.Exec("delete from enterprise where serial=?", App.DataName, new object[] { sr });
            DataAccess.Exec("delete from part where serial=?", App.DataName, new object[] { sr });
            DataAccess.Exec("delete from parts where serial=?", App.DataName, new object[] { sr });
            // Refilling Call removes the deleted section from the list.
            Call.Items.Clear();
            DataBase.FillType(Call, "201");
            Clear();
        }
    }
}
