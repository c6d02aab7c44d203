/*
 * Edits warranty records in the gaurantee table. Each record is keyed by the pair (Id, ref) and
 * links a client serial, a product serial, a free-text serial, and start and end dates. Codes
 * typed or picked into Pcode and Icode are resolved by their TextChanged handlers, which store the
 * matching serial in each box's Tag. CheckData requires both Tags before SaveRec deletes and
 * reinserts the row. The combo lists distinct clients; choosing one fills the list box with that
 * client's warranties for the current Id, and picking an entry loads it through GetRec.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia.Maintenance
{
    public class Gaurantee : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Panel panel1;
        private Button Search;
        private Button Delete;
        private Button New;
        private Button Save;
        private ListBox listBox1;
        private ComboBox comboBox1;
        private Label label4;
        private DateTimePicker Edate;
        private Label label1;
        private Label label3;
        public TextBox Serial;
        private Button button1;
        private TextBox Idescription;
        private Label label2;
        /// <summary>
        /// Because the field is public, outside code can set Icode.Text, which runs
        /// Icode_TextChanged and resolves the product just as typing would.
        /// </summary>
        public TextBox Icode;
        private TextBox Reference;
        private Label label17;
        private Button Psearch;
        private DateTimePicker Sdate;
        private TextBox Pdescription;
        private Label label19;
        /// <summary>
        /// Setting Pcode.Text from outside likewise runs Pcode_TextChanged and sets or clears
        /// Pcode.Tag.
        /// </summary>
        public TextBox Pcode;
        private Button button3;
        private Button button2;
        /// <summary>
        /// Id is read only inside handlers, never by the constructor, so a caller can assign it
        /// after creating the form and before the user acts. Every gaurantee query except the
        /// distinct-payee one filters on it.
        /// </summary>
        public string Id = "0";
        private IContainer components = null;
        public Gaurantee()
        {
            // The controls must exist before the mirroring and theming calls receive the form.
            this.InitializeComponent();
            // The layout is mirrored when App.Lang is 0, which is the same value that selects the
            // Arabic messages.
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);
            this.Save.Enabled = true;
            this.LoadGrants();
        }
        /// <summary>
        /// Clearing the combo drops its selection and empties the list box as well, so after a
        /// reload no client is selected.
        /// </summary>
        private void LoadGrants()
        {
            this.listBox1.Items.Clear();
            this.comboBox1.Items.Clear();
            // The combo is rebuilt after every save so that a newly used client appears in it.
            List<List<string>> allRows = DataAccess.ExecQuary("select distinct payee from gaurantee", App.DataName);
            // Row 0 is skipped, consistent with the other query loops. Each remaining row is one
            // distinct payee serial shown in the client combo.
            for (int i = 1; i < allRows.Count; ++i)
            {
                // comboBox1_SelectedIndexChanged casts SelectedItem back to Item, so the combo
                // must hold only Item objects.
                this.comboBox1.Items.Add(Item.GetBySerial(allRows[i][0]));
            }
        }
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            // The Tag is cleared first, so it holds a serial only while the typed code matches an
            // item with a description. CheckData relies on this to tell whether a client is
            // defined.
            this.Pcode.Tag = null;
            this.Pdescription.Text = "";
            if (!(this.Pcode.Text != ""))
                return;
            // A match counts only when Descx is non-empty; otherwise Tag stays null and the
            // description stays blank.
            Item byRef = Item.GetByRef(this.Pcode.Text, 0);
            if (!(byRef.Descx != ""))
                return;
            this.Pcode.Tag = byRef.Serial;
            this.Pdescription.Text = byRef.Descx;
        }
        private void Icode_TextChanged(object sender, EventArgs e)
        {
            // The same rule applies to the product: Icode.Tag is non-null only for a resolved
            // item.
            this.Icode.Tag = null;
            this.Idescription.Text = "";
            if (!(this.Icode.Text != ""))
                return;
            Item byRef = Item.GetByRef(this.Icode.Text, 0);
            if (!(byRef.Descx != ""))
                return;
            this.Icode.Tag = byRef.Serial;
            this.Idescription.Text = byRef.Descx;
        }
        private void Psearch_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the picker closes, so App.Choices is read only after the
            // user has finished choosing.
            bro broInstance = new bro("5", "enterprise");
            broInstance.ShowDialog();
            // The picker reports its selection through App.Choices. When nothing was chosen the
            // field is left unchanged, and only the first choice is used.
            if (App.Choices.Count <= 0)
                return;
            this.Pcode.Text = App.Choices[0].Ref;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // The same pattern as Psearch_Click, but the picker is opened with "2" and its result
            // goes into the product code.
            bro broInstance = new bro("2", "enterprise");
            broInstance.ShowDialog();
            if (App.Choices.Count <= 0)
                return;
            this.Icode.Text = App.Choices[0].Ref;
        }
        /// <summary>
        /// Blanking Pcode and Icode fires their TextChanged handlers, which null both Tags, so
        /// CheckData fails until a client and a product are entered again. Clearing Reference makes
        /// the next save allocate a new ref. The combo and list box are left as they are.
        /// </summary>
        private void Clear()
        {
            this.Reference.Text = "";
            this.Pcode.Text = "";
            this.Icode.Text = "";
            this.Serial.Text = "";
            this.Sdate.Value = DateTime.Now;
            this.Edate.Value = DateTime.Now;
        }
        private void GetRec(string rf)
        {
            // Because the form is cleared first, a lookup that finds nothing leaves it blank with
            // no Reference, and a Save that follows would create a new record.
            this.Clear();
            int refNo;
            if (!int.TryParse(rf, out refNo))
                rf = "-1";
            // The record key is the pair (Id, ref), so lookups, saves and deletes all filter on
            // both. A non-numeric reference becomes -1 so the query still runs and simply finds
            // nothing.
            List<List<string>> list = DataAccess.ExecQuary("select payee,item,serial,sdate,edate from gaurantee where id = " + Id + " and ref = " + rf, App.DataName);
            // Row 0 of an ExecQuary result is skipped throughout this form, so at least two rows
            // are needed before any record data exists.
            if (list.Count > 1)
            {
                this.Reference.Text = rf;
                // Stored payee and item are serials; the codes are looked up again and written to
                // the text boxes, whose TextChanged handlers then refill the descriptions and
                // Tags.
                this.Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial = " + list[1][0], App.DataName);
                this.Icode.Text = DataAccess.ExecVal("select ref from enterprise where serial = " + list[1][1], App.DataName);
                this.Serial.Text = list[1][2];
                // DateTime.Parse reads the stored text in the current culture; text it cannot read
                // raises a FormatException, which is not caught here.
                this.Sdate.Value = DateTime.Parse(list[1][3]);
                this.Edate.Value = DateTime.Parse(list[1][4]);
                return;
            }
            // Only the message language depends on App.Lang.
            string msg = "Record not found.";
            if (App.Lang == 0)
                msg = "لا يوجد سجل بهذا الرقم";
            MessageBox.Show(msg);
        }
        private void SaveRec()
        {
            if (this.Reference.Text == "")
            {
                // With no reference entered, the next one is the largest ref for this Id plus one.
                // For example, a max of 7 gives 8, and an empty or zero result starts the
                // numbering at 1.
                string maxRef = DataAccess.ExecVal("select max(ref) from gaurantee where id=" + Id, App.DataName);
                // After this block Reference shows the allocated number, so pressing Save again
                // overwrites the same record instead of adding another.
                if (maxRef != "" && maxRef != "0")
                    this.Reference.Text = (int.Parse(maxRef) + 1).ToString();
                else
                    this.Reference.Text = "1";
            }
            int refNo;
            // A hand-typed reference that is not an integer stops the save silently, before
            // anything is deleted.
            if (!int.TryParse(this.Reference.Text, out refNo))
                return;
            // Saving is a delete followed by an insert under the same (ref, Id), so saving an
            // existing reference replaces that record instead of adding a second one.
            DataAccess.Exec("delete from gaurantee where ref = " + this.Reference.Text+" and id="+Id, App.DataName);
            // Pcode.Tag and Icode.Tag are dereferenced here; Save_Click only reaches this after
            // CheckData has confirmed both are set. Quotes in the serial are doubled so they stay
            // inside the SQL string literal.
            DataAccess.Exec("insert into gaurantee(id,ref,payee,item,serial,sdate,edate) values(" + Id+"," + this.Reference.Text + "," + this.Pcode.Tag.ToString() + "," + this.Icode.Tag.ToString() + ",'" + this.Serial.Text.Replace("'", "''") + "','" + this.Sdate.Value.ToString(App.DateFormat) + "','" + this.Edate.Value.ToString(App.DateFormat) + "')", App.DataName);
            // Reloading the combo also empties the list box, so the user has to reselect a client
            // to see the updated list.
            this.LoadGrants();
        }
        private void New_Click(object sender, EventArgs e)
        {
            // Only the entry fields are reset; the client combo and warranty list keep their
            // contents.
            this.Clear();
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // The order matters: SaveRec reads both Tags without checking them, so it must never
            // run before CheckData returns true.
            if (!this.CheckData())
                return;
            this.SaveRec();
        }
        /// <summary>
        /// Returns true only when both Pcode.Tag and Icode.Tag are set, which happens only when
        /// both codes resolved to an item with a description.
        /// </summary>
        private bool CheckData()
        {
            // All failures are reported, so both messages can appear before false is returned.
            bool valid = true;
            if (this.Pcode.Tag == null)
            {
                valid = false;
                string msg = "Client Not Defined";
                if (App.Lang == 0)
                    msg = "بجب تحديد العميل";
                MessageBox.Show(msg);
            }
            if (this.Icode.Tag == null)
            {
                valid = false;
                string msg = "Product Not Defined";
                if (App.Lang == 0)
                    msg = "بجب تحديد المنتج";
                MessageBox.Show(msg);
            }
            return valid;
        }
        private void Search_Click(object sender, EventArgs e)
        {
            // The input dialog writes into a throwaway TextBox, and an empty entry cancels the
            // search.
            TextBox tb = new TextBox();
            // The throwaway TextBox's Text, read after ShowDialog returns, is the only output used
            // from the dialog.
            input inputInstance = new input(tb);
            inputInstance.ShowDialog();
            string rf = tb.Text;
            if (!(rf != ""))
                return;
            // GetRec turns a non-numeric entry into -1, which ends in the not-found message.
            this.GetRec(rf);
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            int refNo;
            // Deletion needs a numeric reference and a confirmed Wind.Assert(), in that order,
            // before the record is removed.
            if (this.Reference.Text == "" || !int.TryParse(this.Reference.Text, out refNo) || !Wind.Assert())
                return;
            // The delete uses the same (ref, Id) filter as SaveRec. The lists are not reloaded, so
            // a deleted warranty stays in the list box until the next LoadGrants, and selecting it
            // shows the not-found message.
            DataAccess.Exec("delete from gaurantee where ref = " + this.Reference.Text+" and id="+Id, App.DataName);
            this.Clear();
        }
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.listBox1.Items.Clear();
            // SelectedItem is null when the items have been cleared, for example by LoadGrants,
            // which leaves the list empty.
            if (!(this.comboBox1.SelectedItem != null))
                return;
            Item selectedItem = (Item)this.comboBox1.SelectedItem;
            // This query filters by payee and by Id.
            List<List<string>> allRows = DataAccess.ExecQuary("select ref,item from gaurantee where payee=" + selectedItem.Serial + " and id=" + Id, App.DataName);
            for (int i = 1; i < allRows.Count; ++i)
            {
                Item bySerial = Item.GetBySerial(allRows[i][1]);
                // Ref is overwritten with the warranty reference, so selecting the list entry
                // loads that warranty rather than the product.
                bySerial.Ref = allRows[i][0];
                this.listBox1.Items.Add(bySerial);
            }
        }
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(this.listBox1.SelectedItem != null))
                return;
            // The Ref read here holds the warranty reference set in
            // comboBox1_SelectedIndexChanged, not the product code.
            this.GetRec(((Item)this.listBox1.SelectedItem).Ref);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Works like Psearch_Click but opens the creation form; the returned code is placed in
            // Pcode, whose TextChanged handler resolves it into Pcode.Tag.
            newobj form = new newobj(5, DataItem.GetByCode("00010004"));
            // Save is enabled on the creation form before showing it, and the new item's code
            // comes back through App.Choices.
            form.Save.Enabled = true;
            form.ShowDialog();
            if (App.Choices.Count <= 0)
                return;
            this.Pcode.Text = App.Choices[0].Ref;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The product counterpart of button3_Click: the returned code goes into Icode and is
            // resolved by Icode_TextChanged.
            newobj form = new newobj(2, DataItem.GetByCode("00010002"));
            form.Save.Enabled = true;
            form.ShowDialog();
            if (App.Choices.Count <= 0)
                return;
            this.Icode.Text = App.Choices[0].Ref;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, and the base form
            // is always disposed afterwards.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the borderless form. The Cap panel, with the same 734 by 364 size as the client
        /// area, holds the close link, the title and panel1, which contains every input and button.
        /// Each caption control has English Text and an Arabic Tag. The event wiring here is what
        /// connects the buttons, combo, list box and the two code boxes to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.panel1 = new Panel();
            this.Search = new Button();
            this.Delete = new Button();
            this.New = new Button();
            this.Save = new Button();
            this.listBox1 = new ListBox();
            this.comboBox1 = new ComboBox();
            this.label4 = new Label();
            this.Edate = new DateTimePicker();
            this.label1 = new Label();
            this.label3 = new Label();
            this.Serial = new TextBox();
            this.button1 = new Button();
            this.Idescription = new TextBox();
            this.label2 = new Label();
            this.Icode = new TextBox();
            this.Reference = new TextBox();
            this.label17 = new Label();
            this.Psearch = new Button();
            this.Sdate = new DateTimePicker();
            this.Pdescription = new TextBox();
            this.label19 = new Label();
            this.Pcode = new TextBox();
            this.button3 = new Button();
            this.button2 = new Button();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // Cap
            this.Cap.BackColor = Color.Silver;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(734, 364);
            this.Cap.TabIndex = 1;
            // Cls
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(706, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(23, 21);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // Head
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(260, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(199, 20);
            this.Head.TabIndex = 280;
            this.Head.Tag = "ضمانات";
            this.Head.Text = "Gaurantee";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // panel1
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.Search);
            this.panel1.Controls.Add(this.Delete);
            this.panel1.Controls.Add(this.New);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.listBox1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Serial);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.Idescription);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Icode);
            this.panel1.Controls.Add(this.Reference);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.Psearch);
            this.panel1.Controls.Add(this.Sdate);
            this.panel1.Controls.Add(this.Pdescription);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.Pcode);
            this.panel1.Location = new Point(26, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(679, 314);
            this.panel1.TabIndex = 0;
            // Search
            this.Search.BackColor = Color.SlateGray;
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(245, 244);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 613;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // Delete
            this.Delete.BackColor = Color.SlateGray;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(331, 244);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 612;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // New
            this.New.BackColor = Color.SlateGray;
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(71, 244);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 611;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // Save
            this.Save.BackColor = Color.SlateGray;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(158, 244);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 609;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // listBox1
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(422, 52);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(231, 238);
            this.listBox1.TabIndex = 429;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // comboBox1
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(422, 26);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(231, 21);
            this.comboBox1.TabIndex = 428;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // label4
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(221, 198);
            this.label4.Name = "label4";
            this.label4.Size = new Size(79, 16);
            this.label4.TabIndex = 414;
            this.label4.Tag = "إنتهاء";
            this.label4.Text = "End";
            // Edate
            this.Edate.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(303, 195);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new Size(108, 22);
            this.Edate.TabIndex = 413;
            // label1
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(21, 198);
            this.label1.Name = "label1";
            this.label1.Size = new Size(79, 16);
            this.label1.TabIndex = 412;
            this.label1.Tag = "بدء";
            this.label1.Text = "Start";
            // label3
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(23, 164);
            this.label3.Name = "label3";
            this.label3.Size = new Size(79, 16);
            this.label3.TabIndex = 410;
            this.label3.Tag = "مسلسل";
            this.label3.Text = "Serial";
            // Serial
            this.Serial.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Serial.Location = new Point(105, 161);
            this.Serial.Name = "Serial";
            this.Serial.Size = new Size(165, 22);
            this.Serial.TabIndex = 411;
            // button1
            this.button1.BackColor = Color.WhiteSmoke;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = Color.MediumAquamarine;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(341, 109);
            this.button1.Name = "button1";
            this.button1.Size = new Size(70, 23);
            this.button1.TabIndex = 409;
            this.button1.Tag = "بحث";
            this.button1.Text = "Search";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // Idescription
            this.Idescription.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Idescription.Location = new Point(105, 133);
            this.Idescription.Name = "Idescription";
            this.Idescription.Size = new Size(306, 22);
            this.Idescription.TabIndex = 408;
            // label2
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(23, 109);
            this.label2.Name = "label2";
            this.label2.Size = new Size(79, 16);
            this.label2.TabIndex = 406;
            this.label2.Tag = "الجهاز";
            this.label2.Text = "Product";
            // Icode
            this.Icode.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Icode.Location = new Point(105, 106);
            this.Icode.Name = "Icode";
            this.Icode.Size = new Size(95, 22);
            this.Icode.TabIndex = 407;
            this.Icode.TextChanged += new EventHandler(this.Icode_TextChanged);
            // Reference
            this.Reference.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Reference.Location = new Point(105, 19);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(93, 22);
            this.Reference.TabIndex = 399;
            // label17
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label17.ForeColor = Color.White;
            this.label17.Location = new Point(21, 20);
            this.label17.Name = "label17";
            this.label17.Size = new Size(80, 16);
            this.label17.TabIndex = 398;
            this.label17.Tag = "رقم";
            this.label17.Text = "Reference";
            // Psearch
            this.Psearch.BackColor = Color.WhiteSmoke;
            this.Psearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = Color.MediumAquamarine;
            this.Psearch.FlatStyle = FlatStyle.Flat;
            this.Psearch.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Psearch.ForeColor = Color.White;
            this.Psearch.Location = new Point(341, 49);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new Size(70, 23);
            this.Psearch.TabIndex = 405;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "Search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new EventHandler(this.Psearch_Click);
            // Sdate
            this.Sdate.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Sdate.Format = DateTimePickerFormat.Short;
            this.Sdate.Location = new Point(106, 195);
            this.Sdate.Name = "Sdate";
            this.Sdate.RightToLeftLayout = true;
            this.Sdate.Size = new Size(108, 22);
            this.Sdate.TabIndex = 401;
            // Pdescription
            this.Pdescription.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Pdescription.Location = new Point(104, 73);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new Size(307, 22);
            this.Pdescription.TabIndex = 404;
            // label19
            this.label19.BackColor = Color.Transparent;
            this.label19.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label19.ForeColor = Color.White;
            this.label19.Location = new Point(22, 49);
            this.label19.Name = "label19";
            this.label19.Size = new Size(79, 16);
            this.label19.TabIndex = 402;
            this.label19.Tag = "العميل";
            this.label19.Text = "Client";
            // Pcode
            this.Pcode.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Pcode.Location = new Point(104, 46);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new Size(93, 22);
            this.Pcode.TabIndex = 403;
            this.Pcode.TextChanged += new EventHandler(this.Pcode_TextChanged);
            // button3
            this.button3.BackColor = Color.WhiteSmoke;
            this.button3.BackgroundImageLayout = ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = Color.MediumAquamarine;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.button3.ForeColor = Color.White;
            this.button3.Location = new Point(268, 49);
            this.button3.Name = "button3";
            this.button3.Size = new Size(70, 23);
            this.button3.TabIndex = 637;
            this.button3.Tag = "جديد";
            this.button3.Text = "Add";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // button2
            this.button2.BackColor = Color.WhiteSmoke;
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = Color.MediumAquamarine;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(268, 109);
            this.button2.Name = "button2";
            this.button2.Size = new Size(70, 23);
            this.button2.TabIndex = 636;
            this.button2.Tag = "جديد";
            this.button2.Text = "Add";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // Gaurantee
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(734, 364);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Gaurantee";
            this.Text = "Gaurantee";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
