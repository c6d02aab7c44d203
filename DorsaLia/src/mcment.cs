/*
 * Loads, edits, saves and deletes rows of the macment table in the App.TransName database, each
 * keyed by an integer ref and holding a machine, type, status, payee, amount, currency, rate, date
 * range and hours. GetRec fills the controls from a row, SaveRec writes them back by deleting and
 * reinserting that ref, and Delete_Click removes the row; Clear resets the form before loading and
 * after deleting. Picking a machine rebuilds the type list from App.DataName, so the machine must
 * be set before the type. Query results come back as string rows whose first row is skipped as a
 * header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia {
    public class mcment : Form {

        private Panel Capx;
        private Panel Cap;
        private LinkLabel Cls;
        private Panel panel6;
        private Label Head;
        private ComboBox Cmac;
        private Label label5;
        private DateTimePicker Edate;
        private Label label1;
        private Label label3;
        /// <summary>
        /// Holds the integer key of the shown row; GetRec sets it only when a row is found, and
        /// SaveRec assigns a new one when it is empty.
        /// </summary>
        public TextBox Ref;
        private ComboBox Ctype;
        private Label label2;
        private DateTimePicker Fdate;
        private Label label4;
        private Label label6;
        private DateTimePicker Tdate;
        private Label label7;
        public TextBox Fhour;
        private Label label8;
        public TextBox Thour;
        private Panel panel4;
        private Panel panel7;
        /// <summary>
        /// Radio1 and Radio2 sit together in panel8, so checking one unchecks the other; both the
        /// designer and Clear start on Radio1.
        /// </summary>
        private RadioButton Radio1;
        private RadioButton Radio2;
        private Button Search;
        private Button Save;
        private Button Delete;
        private Button New;
        private Button Print;
        private TextBox Pdescription;
        public TextBox Pcode;
        private Label label9;
        private Label label10;
        public TextBox Amount;
        private Label label15;
        public TextBox Rate;
        public ComboBox Curr;
        private Panel panel8;
        private Button button3;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, since the layout, the theme and the machine fill all
        /// act on the controls it creates.
        /// </summary>
        public mcment() {
            InitializeComponent();
            // The right-to-left layout applies only when App.Lang is 0.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cmac, "10");
        }
        /// <summary>
        /// If the selection changes, Cmac_SelectedIndexChanged rebuilds the type list for the new
        /// machine.
        /// </summary>
        public void SetMac(string ser) {
            DataBase.SetComboSelection(Cmac, ser);
        }
        /// <summary>
        /// Sets both dates to the first day of month m. The date is built from its parts, so the
        /// result does not depend on the culture.
        /// </summary>
        public void SetMonth(string m) {
            // The year is App.TransName parsed as an integer, and non-numeric text or a month
            // outside 1 to 12 throws; for example, m = "3" gives the first of March of that year.
            DateTime s = new DateTime(int.Parse(App.TransName), int.Parse(m), 1);
            Fdate.Value = s;
            Tdate.Value = s;
        }
        private void Clear() {
            Ref.Text = "";
            Edate.Value = DateTime.Now;
            Fdate.Value = DateTime.Now;
            Tdate.Value = DateTime.Now;
            Pcode.Text = "";
            Pcode.Tag = null;
            Pdescription.Text = "";
            Amount.Text = "";
            Rate.Text = "1";
            if (this.Curr.Items.Count > 0) this.Curr.SelectedIndex = 0;
            // Cmac is cleared before Ctype. When a machine was selected, this runs its handler,
            // which empties the type list, so Ctype ends with no items.
            Cmac.SelectedIndex = -1;
            Ctype.SelectedIndex = -1;
            Fhour.Text = "";
            Thour.Text = "";
            Radio1.Checked = true;
        }
        /// <summary>
        /// Normalizes a number to invariant form so the SQL always uses '.' as the separator, for
        /// example "1234.50" stays "1234.50". Unparsable text yields def.
        /// </summary>
        private static string Num(string s, string def) {
            decimal d;
            // NumberStyles.Number also accepts group separators and a sign, so "1,234.5" becomes
            // "1234.5" and "-2" stays "-2".
            if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return def;
        }
        /// <summary>
        /// Clears first, so a non-numeric or unknown ref leaves an empty form.
        /// </summary>
        public void GetRec(string rf) {
            Clear();
            int rn;
            if (!int.TryParse(rf, out rn)) return;
            // Columns come back in the order of this select list, from dt[1][0] for edate to
            // dt[1][11] for thour, so reordering the select means renumbering every index below.
            List<List<string>> dt = DataAccess.ExecQuary("select edate,mac,mtype,status,payee,amount,curr,rate,fdate,tdate,fhour,thour from macment where ref=" + rn, App.TransName);
            // Row 0 of the result is skipped as a header, so a hit means at least two rows.
            if (dt.Count > 1) {
                Ref.Text = rf;
                // DateTime.Parse uses the current culture and throws if the stored text does not
                // parse.
                Edate.Value = DateTime.Parse(dt[1][0]);
                // The machine must be set before the type, because changing Cmac rebuilds the
                // Ctype list.
                DataBase.SetComboSelection(Cmac, dt[1][1]);
                DataBase.SetComboSelection(Ctype, dt[1][2]);
                // Only "1" means Done. Otherwise the Plan choice from Clear stays.
                if (dt[1][3] == "1") Radio2.Checked = true;
                // A payee of "0" leaves Pcode.Tag null and the description empty. Any other value
                // is looked up as an enterprise serial in App.DataName.
                if (dt[1][4] != "0") {
                    Pdescription.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[1][4], App.DataName);
                    Pcode.Tag = dt[1][4];
                }
                Amount.Text = dt[1][5];
                DataBase.SetComboSelection(this.Curr, dt[1][6]);
                Rate.Text = dt[1][7];
                Fdate.Value = DateTime.Parse(dt[1][8]);
                Tdate.Value = DateTime.Parse(dt[1][9]);
                Fhour.Text = dt[1][10];
                Thour.Text = dt[1][11];
            }
        }
        /// <summary>
        /// Saves by deleting any row with this ref and then inserting, so saving a loaded record
        /// replaces it rather than adding a duplicate.
        /// </summary>
        public void SaveRec() {
            int rn;
            // A non-numeric ref is dropped so that a new one is allocated below.
            if (!int.TryParse(Ref.Text, out rn)) Ref.Text = "";
            if (Ref.Text == "") {
                // Starts at 1 when the max query yields an empty string, otherwise max+1 (for
                // example 41 becomes 42).
                Ref.Text = "1";
                string r = DataAccess.ExecVal("select max(ref) from macment", App.TransName);
                if (r != "") Ref.Text = (int.Parse(r) + 1).ToString();
            }
            string stat = "0";
            if (Radio2.Checked) stat = "1";
            string pay = "0";
            // Pcode.Tag holds the contractor's serial. Without it the payee is stored as 0, which
            // GetRec treats as no company.
            if (Pcode.Tag != null) pay = Pcode.Tag.ToString();
            // An empty amount is written back as 0 so the form shows what was stored.
            if (Amount.Text == "") Amount.Text = "0";
            // The delete uses the same Ref.Text as the insert, so a newly allocated ref matches no
            // row and nothing is removed.
            DataAccess.Exec("delete from macment where ref=" + Ref.Text, App.TransName);
            string ins = "insert into macment(ref,edate,mac,mtype,status,payee,amount,curr,rate,fdate,tdate,fhour,thour) values(";
            ins += Ref.Text + ",'";
            // Dates are quoted and formatted with App.DateFormat, while numbers and combo
            // selections go in unquoted.
            ins += Edate.Value.ToString(App.DateFormat) + "',";
            ins += DataBase.GetComboSelection(Cmac) + ",";
            ins += DataBase.GetComboSelection(Ctype) + ",";
            // Done is stored as 1 and Plan as 0.
            ins += stat + ",";
            ins += pay + ",";
            ins += Num(Amount.Text, "0") + ",";
            ins += DataBase.GetComboSelection(this.Curr) + ",";
            ins += Num(Rate.Text, "1");
            ins += ",'" + Fdate.Value.ToString(App.DateFormat);
            ins += "','" + Tdate.Value.ToString(App.DateFormat);
            // Quotes in the hour text are doubled so they stay inside the SQL string literal.
            ins += "','" + Fhour.Text.Replace("'", "''") + "','" + Thour.Text.Replace("'", "''") + "')";
            DataAccess.Exec(ins, App.TransName);
        }
        private void Delete_Click(object sender, System.EventArgs e) {
            int rn;
            // Deletes only when the ref parses as an integer, then resets the form.
            if (Ref.Text != "" && int.TryParse(Ref.Text, out rn)) {
                DataAccess.Exec("delete from macment where ref=" + rn, App.TransName);
                Clear();
            }
        }
        private void New_Click(object sender, System.EventArgs e) {
            Clear();
        }
        private void Save_Click(object sender, System.EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            // Both machine and type must be chosen, since their selections are written unquoted
            // into the insert.
            if (Cmac.SelectedIndex != -1 && Ctype.SelectedIndex != -1)
                SaveRec();
            else
                MessageBox.Show("Invalid Data");
            this.Cursor = Cursors.Default;
        }
        private void Search_Click(object sender, System.EventArgs e) {
            // The input dialog writes the entered ref into this throwaway text box.
            TextBox conref = new TextBox();
            input snd = new input(conref);
            snd.ShowDialog();
            // An empty box leaves the form as it is. Any other text goes to GetRec, which clears
            // the form even when no row matches.
            if (conref.Text != "") GetRec(conref.Text);
        }
        private void button3_Click(object sender, EventArgs e) {
            // Opens an mplan built with 0 through formgen.Show; nothing from this form is passed
            // to it.
            mplan mpn = new mplan(0);
            formgen.Show(mpn);
        }


        private void Ctype_SelectedIndexChanged(object sender, EventArgs e) {

        }

        private void Cmac_SelectedIndexChanged(object sender, EventArgs e) {
            // The type list depends on the machine, so it is emptied even when no machine is
            // selected.
            Ctype.Items.Clear();
            if (Cmac.SelectedIndex != -1) {
                Item itm1 = (Item)Cmac.SelectedItem;
                // Types are read from machined by the selected item's Serial in App.DataName, and
                // the loop starts at 1 to skip the header row.
                List<List<string>> dt1 = DataAccess.ExecQuary("select ser,descx from machined where serial=" + itm1.Serial, App.DataName);
                for (int i = 1; i < dt1.Count; i++) {
                    // The first column serves as both the value and the key of each item, and the
                    // second as its text.
                    Item itm = new Item(dt1[i][0], dt1[i][0], dt1[i][1]);
                    Ctype.Items.Add(itm);
                }
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose and only when it
        /// exists; then Form releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and wires the Search, Save, Delete, New, planner, Cmac
        /// and Ctype handlers. Each caption has English in Text and Arabic in Tag.
        /// </summary>
        private void InitializeComponent() {
            this.Cmac = new ComboBox();
            this.label5 = new Label();
            this.Edate = new DateTimePicker();
            this.label1 = new Label();
            this.label3 = new Label();
            this.Ref = new TextBox();
            this.Ctype = new ComboBox();
            this.label2 = new Label();
            this.Pdescription = new TextBox();
            this.Pcode = new TextBox();
            this.label9 = new Label();
            this.label10 = new Label();
            this.Amount = new TextBox();
            this.label15 = new Label();
            this.Rate = new TextBox();
            this.Curr = new ComboBox();
            this.button3 = new Button();
            this.Search = new Button();
            this.Save = new Button();
            this.Delete = new Button();
            this.New = new Button();
            this.Print = new Button();
            this.Capx = new Panel();
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.panel6 = new Panel();
            this.Head = new Label();
            this.panel4 = new Panel();
            this.label8 = new Label();
            this.panel7 = new Panel();
            this.Thour = new TextBox();
            this.label4 = new Label();
            this.label7 = new Label();
            this.Fdate = new DateTimePicker();
            this.Fhour = new TextBox();
            this.Tdate = new DateTimePicker();
            this.label6 = new Label();
            this.panel8 = new Panel();
            this.Radio1 = new RadioButton();
            this.Radio2 = new RadioButton();
            this.Capx.SuspendLayout();
            this.Cap.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cmac
            // 
            this.Cmac.BackColor = Color.LightSteelBlue;
            this.Cmac.FlatStyle = FlatStyle.Flat;
            this.Cmac.FormattingEnabled = true;
            this.Cmac.Location = new Point(140, 68);
            this.Cmac.Name = "Cmac";
            this.Cmac.Size = new Size(172, 21);
            this.Cmac.TabIndex = 448;
            this.Cmac.SelectedIndexChanged += new EventHandler(this.Cmac_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(18, 42);
            this.label5.Name = "label5";
            this.label5.Size = new Size(90, 20);
            this.label5.TabIndex = 447;
            this.label5.Tag = "الآلة";
            this.label5.Text = "Machine";
            // 
            // Edate
            // 
            this.Edate.Location = new Point(411, 40);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new Size(127, 20);
            this.Edate.TabIndex = 445;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(18, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(90, 20);
            this.label1.TabIndex = 443;
            this.label1.Tag = "كود";
            this.label1.Text = "Reference";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(313, 12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(66, 20);
            this.label3.TabIndex = 444;
            this.label3.Tag = "بتاريخ";
            this.label3.Text = "Entry";
            // 
            // Ref
            // 
            this.Ref.Location = new Point(140, 39);
            this.Ref.Name = "Ref";
            this.Ref.Size = new Size(70, 20);
            this.Ref.TabIndex = 446;
            // 
            // Ctype
            // 
            this.Ctype.BackColor = Color.LightSteelBlue;
            this.Ctype.FlatStyle = FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new Point(140, 98);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new Size(172, 21);
            this.Ctype.TabIndex = 450;
            this.Ctype.SelectedIndexChanged += new EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(18, 72);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 20);
            this.label2.TabIndex = 449;
            this.label2.Tag = "النوع";
            this.label2.Text = "Type";
            // 
            // Pdescription
            // 
            this.Pdescription.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Pdescription.Location = new Point(216, 143);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new Size(239, 22);
            this.Pdescription.TabIndex = 486;
            // 
            // Pcode
            // 
            this.Pcode.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Pcode.Location = new Point(140, 143);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new Size(73, 22);
            this.Pcode.TabIndex = 485;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(15, 115);
            this.label9.Name = "label9";
            this.label9.Size = new Size(90, 20);
            this.label9.TabIndex = 487;
            this.label9.Tag = "الشركة";
            this.label9.Text = "Company";
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(15, 144);
            this.label10.Name = "label10";
            this.label10.Size = new Size(90, 20);
            this.label10.TabIndex = 489;
            this.label10.Tag = "القيمة";
            this.label10.Text = "Value";
            // 
            // Amount
            // 
            this.Amount.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Amount.Location = new Point(140, 172);
            this.Amount.Name = "Amount";
            this.Amount.Size = new Size(73, 22);
            this.Amount.TabIndex = 488;
            // 
            // label15
            // 
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = Color.White;
            this.label15.Location = new Point(200, 143);
            this.label15.Name = "label15";
            this.label15.Size = new Size(79, 20);
            this.label15.TabIndex = 492;
            this.label15.Tag = "العملة";
            this.label15.Text = "Currency";
            // 
            // Rate
            // 
            this.Rate.BorderStyle = BorderStyle.FixedSingle;
            this.Rate.Location = new Point(411, 174);
            this.Rate.Name = "Rate";
            this.Rate.Size = new Size(44, 20);
            this.Rate.TabIndex = 491;
            this.Rate.Text = "1";
            // 
            // Curr
            // 
            this.Curr.BackColor = Color.LightSteelBlue;
            this.Curr.FlatStyle = FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new Point(308, 173);
            this.Curr.Name = "Curr";
            this.Curr.Size = new Size(97, 21);
            this.Curr.TabIndex = 490;
            // 
            // button3
            // 
            this.button3.BackColor = Color.SlateGray;
            this.button3.BackgroundImageLayout = ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = Color.White;
            this.button3.Location = new Point(457, 308);
            this.button3.Name = "button3";
            this.button3.Size = new Size(83, 46);
            this.button3.TabIndex = 565;
            this.button3.Tag = "عرض مخطط الصيانة";
            this.button3.Text = "Show Planner";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // Search
            // 
            this.Search.BackColor = Color.SlateGray;
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(287, 308);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 483;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.SlateGray;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(118, 308);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 479;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.SlateGray;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(372, 308);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 482;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = Color.SlateGray;
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(34, 308);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 481;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Print
            // 
            this.Print.BackColor = Color.SlateGray;
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(202, 308);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 480;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.label9);
            this.Capx.Controls.Add(this.label15);
            this.Capx.Controls.Add(this.label10);
            this.Capx.Controls.Add(this.label5);
            this.Capx.Controls.Add(this.label1);
            this.Capx.Controls.Add(this.label2);
            this.Capx.Controls.Add(this.label3);
            this.Capx.Location = new Point(26, 28);
            this.Capx.Name = "Capx";
            this.Capx.Size = new Size(527, 336);
            this.Capx.TabIndex = 356;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.Transparent;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(579, 390);
            this.Cap.TabIndex = 355;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(548, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(29, 24);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Location = new Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(211, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(159, 17);
            this.Head.TabIndex = 12;
            this.Head.Tag = "صيانة ماكينة";
            this.Head.Text = "Machine Mentainance";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.Transparent;
            this.panel4.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.Thour);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.Fdate);
            this.panel4.Controls.Add(this.Fhour);
            this.panel4.Controls.Add(this.Tdate);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Location = new Point(35, 209);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(503, 90);
            this.panel4.TabIndex = 460;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(270, 50);
            this.label8.Name = "label8";
            this.label8.Size = new Size(90, 20);
            this.label8.TabIndex = 458;
            this.label8.Tag = "إلي الساعة";
            this.label8.Text = "End Houre";
            // 
            // panel7
            // 
            this.panel7.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel7.Location = new Point(954, 5);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(32, 24);
            this.panel7.TabIndex = 13;
            // 
            // Thour
            // 
            this.Thour.Location = new Point(366, 51);
            this.Thour.Name = "Thour";
            this.Thour.Size = new Size(127, 20);
            this.Thour.TabIndex = 459;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(21, 20);
            this.label4.Name = "label4";
            this.label4.Size = new Size(90, 20);
            this.label4.TabIndex = 453;
            this.label4.Tag = "بداية";
            this.label4.Text = "Start";
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(21, 47);
            this.label7.Name = "label7";
            this.label7.Size = new Size(90, 20);
            this.label7.TabIndex = 456;
            this.label7.Tag = "من الساعة";
            this.label7.Text = "Start Hour";
            // 
            // Fdate
            // 
            this.Fdate.Location = new Point(117, 20);
            this.Fdate.Name = "Fdate";
            this.Fdate.RightToLeftLayout = true;
            this.Fdate.Size = new Size(127, 20);
            this.Fdate.TabIndex = 452;
            // 
            // Fhour
            // 
            this.Fhour.Location = new Point(117, 48);
            this.Fhour.Name = "Fhour";
            this.Fhour.Size = new Size(127, 20);
            this.Fhour.TabIndex = 457;
            // 
            // Tdate
            // 
            this.Tdate.Location = new Point(366, 20);
            this.Tdate.Name = "Tdate";
            this.Tdate.RightToLeftLayout = true;
            this.Tdate.Size = new Size(127, 20);
            this.Tdate.TabIndex = 454;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(270, 20);
            this.label6.Name = "label6";
            this.label6.Size = new Size(90, 20);
            this.label6.TabIndex = 455;
            this.label6.Tag = "إنهاء";
            this.label6.Text = "End";
            // 
            // panel8
            // 
            this.panel8.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel8.Controls.Add(this.Radio1);
            this.panel8.Controls.Add(this.Radio2);
            this.panel8.Location = new Point(349, 92);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(189, 38);
            this.panel8.TabIndex = 493;
            // 
            // Radio1
            // 
            this.Radio1.BackColor = Color.Transparent;
            this.Radio1.Checked = true;
            this.Radio1.ForeColor = Color.White;
            this.Radio1.Location = new Point(8, 6);
            this.Radio1.Name = "Radio1";
            this.Radio1.Size = new Size(84, 24);
            this.Radio1.TabIndex = 461;
            this.Radio1.TabStop = true;
            this.Radio1.Tag = "مخطط";
            this.Radio1.Text = "Plan";
            this.Radio1.UseVisualStyleBackColor = false;
            // 
            // Radio2
            // 
            this.Radio2.BackColor = Color.Transparent;
            this.Radio2.ForeColor = Color.White;
            this.Radio2.Location = new Point(98, 6);
            this.Radio2.Name = "Radio2";
            this.Radio2.Size = new Size(84, 24);
            this.Radio2.TabIndex = 462;
            this.Radio2.Tag = "تم";
            this.Radio2.Text = "Done";
            this.Radio2.UseVisualStyleBackColor = false;
            // 
            // mcment
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(43, 72, 72);
            this.ClientSize = new Size(579, 390);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.Rate);
            this.Controls.Add(this.Curr);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.Pdescription);
            this.Controls.Add(this.Pcode);
            this.Controls.Add(this.Search);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.Cmac);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Ref);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "mcment";
            this.Text = "mcment";
            this.Capx.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
