/*
 * A borderless form that records a unit conversion: a quantity of one item is taken out of a
 * store's balance and a quantity of another item is added in the same store. The two code boxes
 * resolve typed or picked item refs to serials, which they keep in their Tag. CheckData gates
 * SaveRec. SaveRec writes one itemc row and adjusts two bal rows, and DelRec undoes exactly those
 * moves. Reference.Text is the shared state: empty means a new record, while a number means a
 * loaded or saved one that Save replaces and Delete removes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia {
    public class ItemTrans : Form {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        /// <summary>
        /// Every query on itemc filters on this value along with ref.
        /// </summary>
        public string Id = "0";
        /// <summary>
        /// Holds the date as text. SaveRec parses it, and the Calender dialog opened by button1 can
        /// fill it.
        /// </summary>
        private TextBox Edate;
        private Label label7;
        private Label label11;
        /// <summary>
        /// Filled from DataBase.FillType. Its selection supplies the store for the insert and for
        /// both balance updates.
        /// </summary>
        private ComboBox Store;
        private Label label1;
        /// <summary>
        /// A label, not an input: it is set only by SaveRec, GetRec and Clear, and an empty value
        /// drives SaveRec down the new-number path.
        /// </summary>
        private Label Reference;
        private Button button1;
        private Panel panel2;
        private Label label2;
        private Label label3;
        public TextBox tqty;
        private Button tsearch;
        private TextBox tdescription;
        private Label label4;
        /// <summary>
        /// Target item. Its Tag holds the serial that the bal increase uses.
        /// </summary>
        public TextBox tcode;
        private Panel panel1;
        private Label label12;
        private Label label9;
        public TextBox fqty;
        private Button fsearch;
        private TextBox fdescription;
        private Label label6;
        /// <summary>
        /// Source item. Its Tag holds the serial that the bal decrease uses.
        /// </summary>
        public TextBox fcode;
        private Button InvSearch;
        private Button Delete;
        private Button New;
        private Button Save;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each label and button also gets Arabic text in its Tag.
        /// </summary>
        private void InitializeComponent() {
            Cap = new Panel();
            InvSearch = new Button();
            Delete = new Button();
            New = new Button();
            Save = new Button();
            panel2 = new Panel();
            label2 = new Label();
            label3 = new Label();
            tqty = new TextBox();
            tsearch = new Button();
            tdescription = new TextBox();
            label4 = new Label();
            tcode = new TextBox();
            panel1 = new Panel();
            label12 = new Label();
            label9 = new Label();
            fqty = new TextBox();
            fsearch = new Button();
            fdescription = new TextBox();
            label6 = new Label();
            fcode = new TextBox();
            Edate = new TextBox();
            label7 = new Label();
            label11 = new Label();
            Store = new ComboBox();
            label1 = new Label();
            Reference = new Label();
            button1 = new Button();
            Head = new Label();
            Cls = new LinkLabel();
            Cap.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();

            Cap.BackColor = Color.Silver;
            Cap.Controls.Add(InvSearch);
            Cap.Controls.Add(Delete);
            Cap.Controls.Add(New);
            Cap.Controls.Add(Save);
            Cap.Controls.Add(panel2);
            Cap.Controls.Add(panel1);
            Cap.Controls.Add(Edate);
            Cap.Controls.Add(label7);
            Cap.Controls.Add(label11);
            Cap.Controls.Add(Store);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(Reference);
            Cap.Controls.Add(button1);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(600, 356);
            Cap.TabIndex = 0;

            InvSearch.BackColor = Color.SlateGray;
            InvSearch.BackgroundImageLayout = ImageLayout.Stretch;
            InvSearch.FlatAppearance.BorderColor = Color.LightSteelBlue;
            InvSearch.FlatStyle = FlatStyle.Flat;
            InvSearch.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            InvSearch.ForeColor = Color.White;
            InvSearch.Location = new Point(398, 279);
            InvSearch.Name = "InvSearch";
            InvSearch.Size = new Size(83, 46);
            InvSearch.TabIndex = 476;
            InvSearch.Tag = "بحث";
            InvSearch.Text = "Search";
            InvSearch.UseVisualStyleBackColor = false;
            InvSearch.Click += new EventHandler(InvSearch_Click);

            Delete.BackColor = Color.SlateGray;
            Delete.BackgroundImageLayout = ImageLayout.Stretch;
            Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Delete.ForeColor = Color.White;
            Delete.Location = new Point(483, 279);
            Delete.Name = "Delete";
            Delete.Size = new Size(83, 46);
            Delete.TabIndex = 475;
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.UseVisualStyleBackColor = false;
            Delete.Click += new EventHandler(Delete_Click);

            New.BackColor = Color.SlateGray;
            New.BackgroundImageLayout = ImageLayout.Stretch;
            New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            New.FlatStyle = FlatStyle.Flat;
            New.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            New.ForeColor = Color.White;
            New.Location = new Point(226, 279);
            New.Name = "New";
            New.Size = new Size(83, 46);
            New.TabIndex = 474;
            New.Tag = "جديد";
            New.Text = "New";
            New.UseVisualStyleBackColor = false;
            New.Click += new EventHandler(New_Click);

            Save.BackColor = Color.SlateGray;
            Save.BackgroundImageLayout = ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Save.ForeColor = Color.White;
            Save.Location = new Point(312, 279);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 473;
            Save.Tag = "حغظ";
            Save.Text = "Save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new EventHandler(Save_Click);

            panel2.Controls.Add(label2);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(tqty);
            panel2.Controls.Add(tsearch);
            panel2.Controls.Add(tdescription);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(tcode);
            panel2.Location = new Point(36, 193);
            panel2.Name = "panel2";
            panel2.Size = new Size(529, 66);
            panel2.TabIndex = 472;

            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.White;
            label2.Location = new Point(12, 34);
            label2.Name = "label2";
            label2.Size = new Size(78, 20);
            label2.TabIndex = 412;
            label2.Tag = "الإسم";
            label2.Text = "Name";

            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.White;
            label3.Location = new Point(379, 34);
            label3.Name = "label3";
            label3.Size = new Size(59, 20);
            label3.TabIndex = 410;
            label3.Tag = "الكمية";
            label3.Text = "Qty";

            tqty.BackColor = Color.White;
            tqty.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            tqty.Location = new Point(439, 33);
            tqty.Name = "tqty";
            tqty.Size = new Size(73, 22);
            tqty.TabIndex = 411;

            tsearch.BackgroundImageLayout = ImageLayout.Stretch;
            tsearch.FlatAppearance.BorderColor = Color.MediumAquamarine;
            tsearch.FlatStyle = FlatStyle.Flat;
            tsearch.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tsearch.ForeColor = Color.White;
            tsearch.Location = new Point(175, 7);
            tsearch.Name = "tsearch";
            tsearch.Size = new Size(50, 23);
            tsearch.TabIndex = 409;
            tsearch.Tag = "بحث";
            tsearch.Text = "Search";
            tsearch.UseVisualStyleBackColor = true;
            tsearch.Click += new EventHandler(tsearch_Click);

            tdescription.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            tdescription.Location = new Point(96, 34);
            tdescription.Name = "tdescription";
            tdescription.Size = new Size(273, 22);
            tdescription.TabIndex = 408;

            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.White;
            label4.Location = new Point(12, 11);
            label4.Name = "label4";
            label4.Size = new Size(78, 20);
            label4.TabIndex = 406;
            label4.Tag = "المنتج";
            label4.Text = "Product";

            tcode.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            tcode.Location = new Point(96, 8);
            tcode.Name = "tcode";
            tcode.Size = new Size(73, 22);
            tcode.TabIndex = 407;
            tcode.TextChanged += new EventHandler(tcode_TextChanged);

            panel1.Controls.Add(label12);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(fqty);
            panel1.Controls.Add(fsearch);
            panel1.Controls.Add(fdescription);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(fcode);
            panel1.Location = new Point(34, 118);
            panel1.Name = "panel1";
            panel1.Size = new Size(529, 66);
            panel1.TabIndex = 471;

            label12.BackColor = Color.Transparent;
            label12.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.ForeColor = Color.White;
            label12.Location = new Point(12, 34);
            label12.Name = "label12";
            label12.Size = new Size(78, 20);
            label12.TabIndex = 412;
            label12.Tag = "الإسم";
            label12.Text = "Name";

            label9.BackColor = Color.Transparent;
            label9.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.ForeColor = Color.White;
            label9.Location = new Point(379, 34);
            label9.Name = "label9";
            label9.Size = new Size(59, 20);
            label9.TabIndex = 410;
            label9.Tag = "الكمية";
            label9.Text = "Qty";

            fqty.BackColor = Color.White;
            fqty.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            fqty.Location = new Point(439, 33);
            fqty.Name = "fqty";
            fqty.Size = new Size(73, 22);
            fqty.TabIndex = 411;

            fsearch.BackgroundImageLayout = ImageLayout.Stretch;
            fsearch.FlatAppearance.BorderColor = Color.MediumAquamarine;
            fsearch.FlatStyle = FlatStyle.Flat;
            fsearch.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            fsearch.ForeColor = Color.White;
            fsearch.Location = new Point(175, 7);
            fsearch.Name = "fsearch";
            fsearch.Size = new Size(50, 23);
            fsearch.TabIndex = 409;
            fsearch.Tag = "بحث";
            fsearch.Text = "Search";
            fsearch.UseVisualStyleBackColor = true;
            fsearch.Click += new EventHandler(fsearch_Click);

            fdescription.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            fdescription.Location = new Point(96, 34);
            fdescription.Name = "fdescription";
            fdescription.Size = new Size(273, 22);
            fdescription.TabIndex = 408;

            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.White;
            label6.Location = new Point(12, 11);
            label6.Name = "label6";
            label6.Size = new Size(78, 20);
            label6.TabIndex = 406;
            label6.Tag = "المنتج";
            label6.Text = "Product";

            fcode.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            fcode.Location = new Point(96, 8);
            fcode.Name = "fcode";
            fcode.Size = new Size(73, 22);
            fcode.TabIndex = 407;
            fcode.TextChanged += new EventHandler(fcode_TextChanged);

            Edate.Location = new Point(439, 50);
            Edate.Name = "Edate";
            Edate.Size = new Size(92, 20);
            Edate.TabIndex = 464;

            label7.ForeColor = Color.White;
            label7.Location = new Point(352, 52);
            label7.Name = "label7";
            label7.Size = new Size(49, 16);
            label7.TabIndex = 466;
            label7.Tag = "تاريخ";
            label7.Text = "Date";

            label11.BackColor = Color.Transparent;
            label11.ForeColor = Color.White;
            label11.Location = new Point(36, 54);
            label11.Name = "label11";
            label11.Size = new Size(70, 16);
            label11.TabIndex = 467;
            label11.Tag = "رقم";
            label11.Text = "Reference";

            Store.FormattingEnabled = true;
            Store.Location = new Point(144, 78);
            Store.Name = "Store";
            Store.Size = new Size(195, 21);
            Store.TabIndex = 469;

            label1.BackColor = Color.Transparent;
            label1.ForeColor = Color.White;
            label1.Location = new Point(36, 82);
            label1.Name = "label1";
            label1.Size = new Size(70, 16);
            label1.TabIndex = 470;
            label1.Tag = "المحزن";
            label1.Text = "Store";

            Reference.BackColor = Color.White;
            Reference.BorderStyle = BorderStyle.FixedSingle;
            Reference.Location = new Point(144, 50);
            Reference.Name = "Reference";
            Reference.Size = new Size(102, 21);
            Reference.TabIndex = 468;
            Reference.TextAlign = ContentAlignment.MiddleCenter;

            button1.BackColor = Color.MidnightBlue;
            button1.BackgroundImageLayout = ImageLayout.Stretch;
            button1.FlatAppearance.BorderColor = Color.White;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            button1.ForeColor = Color.White;
            button1.Location = new Point(536, 49);
            button1.Name = "button1";
            button1.Size = new Size(28, 22);
            button1.TabIndex = 465;
            button1.Tag = "";
            button1.UseVisualStyleBackColor = false;
            button1.Click += new EventHandler(button1_Click);

            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.ForeColor = Color.White;
            Head.Location = new Point(219, 3);
            Head.Name = "Head";
            Head.Size = new Size(127, 22);
            Head.TabIndex = 364;
            Head.Tag = "تحويل وحدات";
            Head.Text = "Unit Convertion";
            Head.TextAlign = ContentAlignment.MiddleCenter;

            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(572, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(25, 24);
            Cls.TabIndex = 363;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(600, 356);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ItemTrans";
            Text = "ItamTrans";
            Cap.ResumeLayout(false);
            Cap.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        private IContainer components = null;

        public ItemTrans() {
            // Controls must exist before App.Rtl and App.LoadTheme walk them, so this call comes
            // first.
            InitializeComponent();
            // Lang 0 selects Arabic, which lays the form out right to left.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Store, "1");
            Edate.Text = DateTime.Now.ToShortDateString();
            // The first store is preselected when any are loaded, which lets CheckData's store
            // test pass without a manual choice.
            if (Store.Items.Count > 0) Store.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens the modal keybro picker over enterprise records, then reads App.Choices after it
        /// closes.
        /// </summary>
        private void fsearch_Click(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            string f = "2";
            keybro keybro = new keybro(f, "enterprise");
            keybro.ShowDialog();
            // Only the first chosen entry is used. Setting fcode fires fcode_TextChanged, which
            // fills in the serial and description.
            if (App.Choices.Count > 0) fcode.Text = App.Choices[0].Ref;
            Cursor = Cursors.Default;
        }

        private void tsearch_Click(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            string f = "2";
            keybro keybro = new keybro(f, "enterprise");
            keybro.ShowDialog();
            // Same flow as fsearch_Click, but the pick lands in the target code and fires
            // tcode_TextChanged.
            if (App.Choices.Count > 0) tcode.Text = App.Choices[0].Ref;
            Cursor = Cursors.Default;
        }

        private void fcode_TextChanged(object sender, EventArgs e) {
            // Tag holds the item serial. It is reset first so that an empty code leaves Tag null,
            // which CheckData treats as incomplete.
            fcode.Tag = null;
            fdescription.Text = "";
            if (fcode.Text != "") {
                // The lookup runs on every keystroke, so partial codes are looked up too.
                Item item = Item.GetByRef(fcode.Text, 1);
                fcode.Tag = item.Serial;
                fdescription.Text = item.Descx;
            }
        }

        private void tcode_TextChanged(object sender, EventArgs e) {
            tcode.Tag = null;
            tdescription.Text = "";
            if (tcode.Text != "") {
                Item item = Item.GetByRef(tcode.Text, 1);
                tcode.Tag = item.Serial;
                tdescription.Text = item.Descx;
            }
        }

        private void New_Click(object sender, EventArgs e) {
            Clear();
        }

        /// <summary>
        /// Emptying fcode and tcode fires their TextChanged handlers, which null the Tags and blank
        /// the descriptions. The store selection is kept.
        /// </summary>
        private void Clear() {
            Reference.Text = "";
            fcode.Text = "";
            fqty.Text = "";
            tcode.Text = "";
            tqty.Text = "";
            Edate.Text = DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// Clears the form first, so a reference that doesn't parse or doesn't match leaves an
        /// empty form.
        /// </summary>
        private void GetRec(string rf) {
            Clear();
            long refNo;
            // The reference is parsed as an invariant integer and rewritten from the parsed value
            // before it goes into the query text.
            if (!long.TryParse(rf, NumberStyles.Integer, CultureInfo.InvariantCulture, out refNo)) return;
            // Example: "0042" parses to 42 and becomes "42" in the query.
            rf = refNo.ToString(CultureInfo.InvariantCulture);
            List<List<string>> q = DataAccess.ExecQuary("select date,store,item,qtyf,itemx,qtyt from itemc where ref=" + rf + " and id=" + Id, App.TransName);
            if (q.Count > 1) {
                Reference.Text = rf;
                // Columns follow the select order: date, store, item, qtyf, itemx, qtyt.
                Edate.Text = App.AdjustDate(q[1][0]);
                DataBase.SetComboSelection(Store, q[1][1]);
                // Stored serials are mapped back to refs. Setting the text then reruns the lookup,
                // which restores the Tag and description.
                fcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + q[1][2], App.DataName);
                fqty.Text = q[1][3];
                tcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + q[1][4], App.DataName);
                tqty.Text = q[1][5];
            }
        }

        /// <summary>
        /// Accepts an optional sign, surrounding spaces and a point decimal in invariant culture.
        /// Example: " -1.5 " passes, while "2,5", "1,000" and "1e3" fail.
        /// </summary>
        private static bool IsNumber(string text) {
            decimal value;
            return decimal.TryParse(text, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Returns true only when every test passes, and shows one message per failed test.
        /// </summary>
        private bool CheckData() {
            bool f = true;

            // The quantities are checked only once all four fields are filled. The store check
            // always runs, so more than one message can appear.
            if (fcode.Tag == null || fqty.Text == "" || tcode.Tag == null || tqty.Text == "") {
                string Msg = "Data Incomplete";
                if (App.Lang == 0) Msg = "يجب إستكمال البيانات";
                MessageBox.Show(Msg);
                f = false;
            }
            else if (!IsNumber(fqty.Text) || !IsNumber(tqty.Text)) {
                string Msg = "Invalid Quantity";
                MessageBox.Show(Msg);
                f = false;
            }

            if (Store.SelectedItem == null) {
                string Msg = "Store Not Defined";
                if (App.Lang == 0) Msg = "يجب تحديد المخزن";
                MessageBox.Show(Msg);
                f = false;
            }

            return f;
        }

        /// <summary>
        /// Only runs when CheckData passes. Without a Reference a new number is assigned; otherwise
        /// the earlier record is removed with DelRec first, so its balance moves are reversed
        /// before the new ones are applied.
        /// </summary>
        private void SaveRec() {
            if (CheckData()) {
                // DateTime.Parse reads the box in the current culture and throws FormatException
                // on unparsable text. Nothing here catches it.
                string date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
                if (Reference.Text == "") {
                    // The next number is one above the largest ref in itemc, across every Id; an
                    // empty table gives "1". Example: max 41 gives 42.
                    string Ref = DataAccess.ExecVal("select max(ref) from itemc", App.TransName);
                    if (Ref == "") Reference.Text = "1";
                    else Reference.Text = (int.Parse(Ref) + 1).ToString();
                }
                else DelRec();
                string q;
                // The quantities go in exactly as typed, having passed IsNumber. The items go in
                // as the serials held in the code boxes' Tags.
                q = "insert into itemc(ref,id,[date],store,item,qtyf,itemx,qtyt) values(" + Reference.Text + "," + Id + ",'" + date + "'," + DataBase.GetComboSelection(Store) + "," + fcode.Tag + "," + fqty.Text + "," + tcode.Tag + "," + tqty.Text + ")";
                DataAccess.Exec(q,App.TransName);
                // The source item's balance drops by fqty and the target item's balance rises by
                // tqty, both in the selected store.
                DataAccess.Exec("update bal set bal=bal-" + fqty.Text + " where serial=" + fcode.Tag + " and store=" + DataBase.GetComboSelection(Store),App.TransName);
                DataAccess.Exec("update bal set bal=bal+" + tqty.Text + " where serial=" + tcode.Tag + " and store=" + DataBase.GetComboSelection(Store),App.TransName);
            }
        }

        /// <summary>
        /// Reverses the balance moves of the record named by Reference.Text and Id, then deletes
        /// it. If nothing matches, it does nothing.
        /// </summary>
        private void DelRec() {
            // The stored store is used, not the current combo value, so the reversal hits the same
            // balances the save changed.
            List<List<string>> q = DataAccess.ExecQuary("select store,item,qtyf,itemx,qtyt from itemc where ref=" + Reference.Text + " and id=" + Id,App.TransName);
            // Row 0 of the result is skipped; q[1] is the first record, so a Count above 1 means a
            // match exists.
            if (q.Count > 1) {
                // This mirrors SaveRec: qtyf goes back to the source item and qtyt comes off the
                // target item, and only then is the row deleted.
                DataAccess.Exec("update bal set bal=bal+" + q[1][2] + " where serial=" + q[1][1] + " and store=" + q[1][0], App.TransName);
                DataAccess.Exec("update bal set bal=bal-" + q[1][4] + " where serial=" + q[1][3] + " and store=" + q[1][0], App.TransName);
                // This runs after both balance updates, so the row stays in place while its values
                // are still needed.
                DataAccess.Exec("delete from itemc where ref=" + Reference.Text + " and id=" + Id, App.TransName);
            }
        }

        /// <summary>
        /// After a first save, Reference holds the number, so pressing Save again replaces that
        /// record instead of adding another.
        /// </summary>
        private void Save_Click(object sender, EventArgs e) {
            SaveRec();
        }

        private void Delete_Click(object sender, EventArgs e) {
            // Delete acts only on a loaded record, and only when Wind.Assert returns true.
            if (Reference.Text != "") {
                if (Wind.Assert()) {
                    DelRec();
                    // After the delete, the form is reset to new-record mode.
                    Clear();
                }
            }
        }

        private void InvSearch_Click(object sender, EventArgs e) {
            // The input dialog writes its entry into this throwaway TextBox.
            TextBox f = new TextBox();
            input input = new input(f);
            input.ShowDialog();
            // An empty entry leaves the form unchanged.
            if (f.Text != "") GetRec(f.Text);
        }

        private void button1_Click(object sender, EventArgs e) {
            // The Calender dialog is given Edate to write its chosen date into.
            Calender calender = new Calender(Edate);
            calender.ShowDialog();
        }
    }
}
