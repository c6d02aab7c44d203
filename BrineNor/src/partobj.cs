/*
 * Edits one object record attached to a part, identified by the Part and Parts serials and the
 * Type code passed in. The constructor looks up the part's enterprise code, builds the form, fills
 * the type combo (Ctype) and the object list (Call), and draws the part into panel2. Picking from
 * Call or searching loads a record through GetRec, which fills the fields from enterprise,
 * partobjs and objsspecs and then calls ReDraw. Save runs ChkData and then SaveRec, and Delete
 * removes the rows in all three tables. The hidden Serial label holds the enterprise serial of the
 * loaded record, and every method uses it as the link between the tables.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using DorsaLia;

namespace BrineNor
{
    public partial class partobj : Form
    {
        public String Part;
        public String Parts;
        public String Type;
        public String Otype;
        public String Pid = "";
        public partobj(String part, String parts, String type)
        {
            Part = part;
            Parts = parts;
            Type = type;
            // Offsets the type code into the enterprise type passed to Item.SaveNew; for example,
            // type "2" gives "203". A non-numeric type makes int.Parse throw here.
            Otype = (201 + int.Parse(type)).ToString();
            Pid = DataAccess.ExecVal("select code from enterprise where serial=" + Part, App.DataName);
            // An empty lookup only shows a message; construction goes on, and Pid stays empty for
            // later saves.
            if (Pid == "") MessageBox.Show("Error");
            // InitializeComponent has to run before the calls below, because they fill controls it
            // creates.
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            ShapGrid();
            FillTypes();
            LoadAll();
            pic.Click += pic_Click;
            Edate.Text = DateTime.Now.ToShortDateString();
            Save.Enabled = true;
            // Every edit of a size or position redraws the preview; ReDraw ignores values that do
            // not parse yet.
            Wid.TextChanged += draw;
            Hit.TextChanged += draw;
            Xcor.TextChanged += draw;
            Ycor.TextChanged += draw;
            FarmDraw.DrawOnePart(Part,Parts, panel2);
            // Types without a case, such as "3", keep the LightGray set in the designer. Clear
            // repeats this switch.
            switch (Type)
            {
                case "1": Pcolor.BackColor = Color.Gray; break;
                case "2": Pcolor.BackColor = Color.Blue; break;
                case "4": Pcolor.BackColor = Color.LightGreen; break;
                case "5": Pcolor.BackColor = Color.GreenYellow; break;
            }
            Pcolor.Click += Colr;
        }
        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal; null is returned
        /// unchanged.
        /// </summary>
        private static String Esc(String s)
        {
            if (s == null) return s;
            return s.Replace("'", "''");
        }
        /// <summary>
        /// Returns the trimmed text only when it parses as a finite invariant-culture number, and
        /// "0" otherwise. For example, "12.5" stays "12.5", while "" or "1,5" become "0". Thousands
        /// separators are not allowed by NumberStyles.Float.
        /// </summary>
        private static String Num(String s)
        {
            double d;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) && !double.IsNaN(d) && !double.IsInfinity(d)) return s.Trim();
            return "0";
        }
        /// <summary>
        /// The chosen colour is stored as its ARGB integer by SaveRec and read back with
        /// Color.FromArgb in GetRec.
        /// </summary>
        private void Colr(object sender, EventArgs e)
        {
            ColorDialog C = new ColorDialog();
            C.ShowDialog();
            Pcolor.BackColor = C.Color;
        }
        private void draw(object sender, EventArgs e)
        {
            ReDraw();
        }
        private void pic_Click(object sender, EventArgs e)
        {
            // An empty Reference means no record has been saved yet, so there is no serial to key
            // the image to.
            if (Reference.Text == "")
            {
                MessageBox.Show("Save Record First");
                return;
            }
            OpenFileDialog op = new OpenFileDialog();
            op.ShowDialog();
            if (op.FileName != "") { if (op.FileName != "*.jpg") { pic.Image = Image.FromFile(op.FileName); pic.Tag = op.FileName; } }
            // The image is stored under the record's serial. This also runs when the dialog is
            // dismissed and an image is already shown.
            if (pic.Image != null)
                App.SaveImage("pictures", "students", "reference", Serial.Text, pic, "");
        }
        private void LoadAll()
        {
            Call.Items.Clear();
            List<List<String>> Q;
            // Lists the objects of this part and type. Each Item is built from ref, and ref holds
            // the enterprise serial of the object, as written by SaveRec.
            Q = DataAccess.ExecQuary("select ref,descx from partobjs where serial=" + Part + " and serx=" + Parts + " and typed=" + Type, App.DataName);
            // The loop starts at index 1, so row 0 of the query result is never used as data.
            for (int i = 1; i < Q.Count; i++)
            {
                Item it = new Item(Q[i][0], Q[i][0], Q[i][1]);
                Call.Items.Add(it);
            }

        }
        private void FillTypes()
        {
            Ctype.Items.Clear();
            List<List<String>> d;
            d = DataAccess.ExecQuary("select ref,descx from partobjtypes where typed=" + Type, App.DataName);

            for (int i = 1; i < d.Count; i++)
            {
                Item it = new Item(d[i][0], d[i][0], d[i][1]);
                Ctype.Items.Add(it);
            }

        }
        /// <summary>
        /// Adds three columns, but only the first two are loaded by GetRec and written by SaveRec.
        /// </summary>
        private void ShapGrid()
        {
            int cols1;
            if (App.Lang == 0)
            {
                cols1 = Grid1.Columns.Add("", "الإسم");
                Grid1.Columns[cols1].Width = 160;
                cols1 = Grid1.Columns.Add("", "الوصف");
                Grid1.Columns[cols1].Width = 200;
                cols1 = Grid1.Columns.Add("", "السعر");
                Grid1.Columns[cols1].Width = 60;
            }
            else
            {
                cols1 = Grid1.Columns.Add("", "Name");
                Grid1.Columns[cols1].Width = 160;
                cols1 = Grid1.Columns.Add("", "Description");
                Grid1.Columns[cols1].Width = 200;
                cols1 = Grid1.Columns.Add("", "Price");
                Grid1.Columns[cols1].Width = 60;
            }
        }

        
        private void button2_Click(object sender, EventArgs e)
        {
            // Opens the editor for partobjtypes limited to rows with typed equal to Type, then
            // reloads Ctype so new types can be picked.
            data x = new data("ref", "descx", "partobjtypes", App.DataName);
            x.Fname = "typed";
            x.Fvalue = Type;
            x.GetRec();
            x.ShowDialog();
            FillTypes();
        }
        
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        private void Clear()
        {
            Stop.Checked = false;
            // Removing panel2's children also removes the part drawing. It comes back only on the
            // next ReDraw.
            panel2.Controls.Clear();
            Serial.Text = "";
            Reference.Text = "";
            Description.Text = "";
            Xcor.Text = "";
            Ycor.Text = "";
            Wid.Text = "";
            Hit.Text = "";
            Price.Text = "";
            Ctype.SelectedIndex = -1;
            Grid1.Rows.Clear();
            pic.Image = null;
            Edate.Text = DateTime.Now.ToShortDateString();
            switch (Type)
            {
                case "1": Pcolor.BackColor = Color.Gray; break;
                case "2": Pcolor.BackColor = Color.Blue; break;
                case "4": Pcolor.BackColor = Color.LightGreen; break;
                case "5": Pcolor.BackColor = Color.GreenYellow; break;
            }
        }

        private void Psearch_Click(object sender, EventArgs e)
        {
            // The input dialog writes its result into this unseen TextBox; empty text is treated
            // as a cancel.
            TextBox x = new TextBox();
            input j = new input(x);
            j.ShowDialog();
            if (x.Text != "") GetRec(x.Text);
        }
        private void GetRec(String rf)
        {
            Clear();
            // If no item is found, the fields stay empty, Num turns the empty Serial into "0", and
            // the queries below look for ref=0.
            Item ro = Item.GetBySerial(rf);
            if (ro.Serial != null)
            {
                Serial.Text = ro.Serial;
                Reference.Text = ro.Ref;
                Description.Text = ro.Descx;
                App.ReadImage("pictures", "students", "reference", ro.Serial, pic, "");
            }
            List<List<String>> Q;
            Q = DataAccess.ExecQuary("Select xcor,ycor,typed,width,length,price,edate,color,flag from partobjs where serial=" + Part + " and serx=" + Parts + " and ref=" + Num(Serial.Text), App.DataName);
            if (Q.Count > 1)
            {
                // Column positions follow the select list: 2 is typed, for Ctype, 7 is the ARGB
                // colour and 8 is the stop flag.
                Xcor.Text = Q[1][0]; Ycor.Text = Q[1][1];
                Wid.Text = Q[1][3]; Hit.Text = Q[1][4]; Price.Text = Q[1][5];
                Edate.Text = App.AdjustDate(Q[1][6]);
                DataBase.SetComboSelection(Ctype, Q[1][2]);
                Pcolor.BackColor = Color.FromArgb(int.Parse(Q[1][7]));
                if (Q[1][8] == "1") Stop.Checked = true;

            }
            // Specs are read in refx order, so rows appear in the grid in the order they were
            // saved.
            Q = DataAccess.ExecQuary("select refx,descx,specs from objsspecs where serial=" + Part + " and serx=" + Parts + " and ref=" + Num(Serial.Text) + " order by refx", App.DataName);
            for (int i = 1; i < Q.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = Q[i][1];
                Grid1.Rows[r].Cells[1].Value = Q[i][2];
            }
            ReDraw();
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            // An empty Reference means no loaded record, so there is nothing to delete.
            if (Reference.Text == "") return;
            if (!Wind.Assert()) return;
            // Removes the enterprise row and then the part-scoped child rows and the image keyed
            // by the same serial.
            DataAccess.Exec("delete from enterprise where serial=" + Serial.Text, App.DataName);
            DataAccess.Exec("delete from partobjs where serial=" + Part + " and serx=" + Parts + " and ref=" + Serial.Text, App.DataName);
            DataAccess.Exec("delete from objsspecs where serial=" + Part + " and serx=" + Parts + " and ref=" + Serial.Text, App.DataName);
            App.DeleteImage("pictures", "students", "reference", Serial.Text);
            Clear();
            LoadAll();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (ChkData()) SaveRec();
        }
        /// <summary>
        /// Accumulates failures in v instead of returning early, so several messages can appear for
        /// one save.
        /// </summary>
        private Boolean ChkData()
        {
            Boolean v = true;
            String dd;

            if (Description.Text == "")
            {
                dd = "يجب تحديد الإسم";
                if (App.Lang == 1) dd = "Name Not Defined";
                MessageBox.Show(dd);
                v = false;
            }
            else
            {
                if (Reference.Text != "")
                {
                    String Qr = DataAccess.ExecVal("select serial from enterprise where ref='" + Esc(Reference.Text) + "'", App.DataName);
                    // A match is a duplicate only when it belongs to a different record, which
                    // lets an existing record be saved again unchanged.
                    if (Qr != "" & Qr != Serial.Text)
                    {
                        dd = "Name Already Exists";
                        if (App.Lang == 0) dd = "هذا الإسم موجود من قبل";
                        MessageBox.Show(dd);
                        v = false;
                    }
                }
                String Qd = DataAccess.ExecVal("select serial from enterprise where descx='" + Esc(Description.Text) + "'", App.DataName);
                if (Qd != "" & Qd != Serial.Text) { MessageBox.Show("Name Already Exists"); v = false; }
            }
            return v;
        }
        private void SaveRec()
        {
            List<String> EQry = new List<String>(); ;
            String q;

            // An empty Serial means a new record. SaveNew returns its serial, and Reference is
            // read back because the stored ref can differ from the typed one.
            if (Serial.Text == "")
            {
                Serial.Text = Item.SaveNew(Pid, Description.Text, Otype, Reference.Text, "enterprise", App.DataName);
                Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Serial.Text, App.DataName);
            }
            else
            {
                DataAccess.Exec("update enterprise set ref='" + Esc(Reference.Text) + "',descx='" + Esc(Description.Text) + "' where serial=" + Serial.Text, App.DataName);
            }
            // Child rows are replaced rather than updated: the deletes and inserts go to
            // DataAccess.Exec as one list.
            EQry.Add("delete from partobjs where serial=" + Part + " and serx=" + Parts + " and ref=" + Serial.Text);
            EQry.Add("delete from objsspecs where serial=" + Part + " and serx=" + Parts + " and ref=" + Serial.Text);
            // Blanks are written back as "0" into the boxes, which also fires their TextChanged
            // redraw.
            if (Xcor.Text == "") Xcor.Text = "0"; if (Ycor.Text == "") Ycor.Text = "0"; if (Price.Text == "") Price.Text = "0";
            if (Wid.Text == "") Wid.Text = "0"; if (Hit.Text == "") Hit.Text = "0";
            String fg = "0";if (Stop.Checked) fg = "1";
            q = "insert into partobjs(serial,serx,ref,descx,typed,stype,price,xcor,ycor,width,length,edate,color,flag) values("
                + Part + "," + Parts + "," + Serial.Text + ",'" + Esc(Description.Text) + "'," + Type + "," + DataBase.GetComboSelection(Ctype)
                + "," + Num(Price.Text) + "," + Num(Xcor.Text) + "," + Num(Ycor.Text) + "," + Num(Wid.Text) + "," + Num(Hit.Text) + ",'" + App.GetDate(Edate.Text) + "'," + Pcolor.BackColor.ToArgb() + "," + fg +")";
            EQry.Add(q);
            // Count - 1 leaves out the grid's last row, the new-row placeholder. refx is the
            // 1-based grid row, so skipping rows with an empty cell leaves gaps; rows 0 and 2
            // filled give refx 1 and 3.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                if ((Grid1.Rows[i].Cells[0].Value != null) & (Grid1.Rows[i].Cells[1].Value != null))
                {
                    q = "insert into objsspecs(serial,serx,ref,refx,descx,specs) values(" + Part + "," + Parts + "," + Serial.Text + "," + (i + 1).ToString() + ",'" + Esc(Grid1.Rows[i].Cells[0].Value.ToString()) + "','" + Esc(Grid1.Rows[i].Cells[1].Value.ToString()) + "')";
                    EQry.Add(q);
                }
            }
            DataAccess.Exec(EQry, App.DataName);
            LoadAll();
        }
        /// <summary>
        /// Scales millimetre-like inputs down by s and shifts them 25 pixels. For example, Xcor 300
        /// gives Xp 55, and Wid 45 gives Wd 4. Sizes under 10 become 1 so the rectangle stays
        /// visible.
        /// </summary>
        private void ReDraw()
        {
            int s = 10;
            FarmDraw.DrawOnePart(Part, Parts, panel2);
            // Non-integer text such as "12.5", and a panel2 without a child control, throw here
            // and are caught, so no rectangle is added.
            try
            {
                int Xp = int.Parse(Xcor.Text) / s + 25;
                int Yp = int.Parse(Ycor.Text) / s + 25;
                int Hi = int.Parse(Hit.Text) / s;
                int Wd = int.Parse(Wid.Text) / s;
                if (Hi == 0) Hi = 1; if (Wd == 0) Wd = 1;
                Panel p = new Panel();
                p.BackColor = Color.White;
                p.Size = new Size(Wd, Hi);
                p.Location = new Point(Xp, Yp);
                panel2.Controls[0].Controls.Add(p);
            }
            catch (Exception)
            {

            }
        }

        private void Call_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item x = (Item)Call.SelectedItem;
            // SelectedItem is null after Call.Items.Clear in LoadAll, so that case is ignored.
            if (x == null) return;
            GetRec(x.Ref);

        }
    }
}
