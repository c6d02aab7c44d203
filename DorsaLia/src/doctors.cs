/*
 * A Windows Forms editor for doctor records. The constructors fill the speciality and section
 * combos and the doctor list. Picking a list entry or searching loads a record into the fields
 * through GetRec. Save creates an enterprise row when Serial is empty, or else updates its status
 * and name; it then saves the Doctor details and reloads the list. Delete removes the doctors and
 * enterprise rows for the shown reference. The int constructor hides panel1, which also switches
 * off the speciality checks in CheckData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    public class doctors : Form
    {
        private Label Serial;
        private ComboBox Cspec;
        private Label label3;
        private TextBox Description;
        private TextBox Reference;
        private Label label2;
        private Label label4;
        private Button Search;
        private Button Delete;
        private Button New;
        private Button Save;
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private TextBox Phone;
        private Label label5;

        /// <summary>
        /// Type code passed to DataBase.FillType to choose the list entries, and to
        /// DataItem.GetTypeCode and Item.SaveNew when a new record is created.
        /// </summary>
        public string Type = "9";
        private ComboBox Csec;
        private Label label6;
        private ComboBox listBox1;
        private Button button1;
        private CheckBox checkBox1;
        private Panel panel1;
        private IContainer components = null;

        public doctors()
        {
            this.InitializeComponent();
            App.LoadTheme(this);
            this.Save.Enabled = true;
            if (App.Lang == 0)
                App.Rtl(this);
            DataBase.FillCombo(this.Cspec, "speciality", App.AlDataName);
            DataBase.FillCombo(this.Csec, "sections", App.AlDataName);
            this.LoadDoctors();
        }

        /// <summary>
        /// Same setup as the default constructor, but hiding panel1 removes the speciality and
        /// section inputs; since CheckData tests panel1.Visible, records then save without a
        /// speciality.
        /// </summary>
        public doctors(int s)
        {
            this.InitializeComponent();
            App.LoadTheme(this);
            this.Save.Enabled = true;
            if (App.Lang == 0)
                App.Rtl(this);
            DataBase.FillCombo(this.Cspec, "speciality", App.AlDataName);
            DataBase.FillCombo(this.Csec, "sections", App.AlDataName);
            this.LoadDoctors();
            this.panel1.Visible = false;
        }

        private void LoadDoctors()
        {
            // Text and items are cleared before refilling so reloads after Save or Delete do not
            // stack duplicate entries.
            this.listBox1.Text = "";
            this.listBox1.Items.Clear();
            DataBase.FillType(this.listBox1, this.Type);
        }
        private void New_Click(object sender, EventArgs e)
        {
            this.Clear();
        }

        private void Clear()
        {
            // An empty Serial is what makes the next Save take the insert branch.
            this.Serial.Text = "";
            this.Reference.Text = "";
            this.Description.Text = "";
            this.Cspec.SelectedIndex = -1;
            this.Csec.SelectedIndex = -1;
            this.Phone.Text = "";
            this.Description.Focus();
        }

        private bool CheckData()
        {
            bool b = true;
            if (this.Description.Text == "")
            {
                MessageBox.Show("Name Should Be Defined");
                b = false;
            }
            // With no specialities at all, GoSpec opens the speciality editor and refills Cspec,
            // but the check still returns false so the user must pick one and save again.
            if (this.Cspec.Items.Count == 0 & this.panel1.Visible)
            {
                MessageBox.Show("Speciality Should Be Defined");
                this.GoSpec();
                b = false;
            }
            if (this.Cspec.SelectedIndex == -1 & this.panel1.Visible)
            {
                MessageBox.Show("Speciality Should Be Defined");
                b = false;
            }
            return b;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (this.CheckData())
            {
                string s;
                // New record: SaveNew returns the serial, and the ref is read back from enterprise
                // so Doctor.Save below gets a reference.
                if (this.Serial.Text == "")
                {
                    this.Serial.Text = Item.SaveNew(DataItem.GetTypeCode(this.Type), this.Description.Text
                        , Type, this.Reference.Text, "enterprise", App.DataName);
                    this.Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + this.Serial.Text, App.DataName);
                }
                else
                {
                    // Status is 1 when the Stoped box is checked, else 0; single quotes in the
                    // name are doubled to fit the SQL string literal.
                    s = "0";
                    if (this.checkBox1.Checked)
                        s = "1";
                    DataAccess.Exec("update enterprise set status=" + s + ",descx='" + this.Description.Text.Replace("'", "''") + "' where serial=" + this.Serial.Text, App.DataName);
                }

                Doctor b = new Doctor();
                b.Ref = this.Reference.Text;
                b.Descx = this.Description.Text;
                b.speciality = DataBase.GetComboSelection(this.Cspec);
                b.Section = DataBase.GetComboSelection(Csec);
                b.phone = this.Phone.Text;
                // The reference shown afterwards is whatever Doctor.Save returns.
                this.Reference.Text = b.Save();

                this.LoadDoctors();
            }
            this.Cursor = Cursors.Default;
        }

        public void GetRec(string rf)
        {
            this.Cursor = Cursors.WaitCursor;
            this.Clear();
            Doctor b = new Doctor(rf);
            this.Serial.Text = b.Serial;
            this.Reference.Text = b.Ref;
            this.Description.Text = b.Descx;
            DataBase.SetComboSelection(this.Cspec, b.speciality);
            DataBase.SetComboSelection(this.Csec, b.Section);
            this.Phone.Text = b.phone;
            long serial;
            // The && stops early, so a non-numeric or empty serial leaves the box unchecked
            // without querying; otherwise it is checked only when the stored status equals "1".
            this.checkBox1.Checked = long.TryParse(this.Serial.Text, out serial) && DataAccess.ExecVal("select status from enterprise where serial=?", App.DataName, new object[] { serial }) == "1";
            this.Cursor = Cursors.Default;
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // A throwaway TextBox is handed to the input dialog to receive the typed reference; an
            // empty result loads nothing.
            TextBox b = new TextBox();
            input f = new input(b);
            f.ShowDialog();
            if (b.Text != "")
            {
                this.GetRec(b.Text);
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // With & both sides run, so Wind.Assert() is called even when no reference is shown;
            // rows go only when both are true. Clear and reload run either way.
            if (this.Reference.Text != "" & Wind.Assert())
            {
                DataAccess.Exec("delete from doctors where ref=" + this.Reference.Text, App.AlDataName);
                DataAccess.Exec("delete from enterprise where ref='" + this.Reference.Text + "'", App.DataName);
            }
            this.Clear();
            LoadDoctors();

            this.Cursor = Cursors.Default;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item b = (Item)this.listBox1.SelectedItem;
            if (b != null)
            {
                // GetRec clears and then refills Serial from the Doctor record, so this value is
                // overwritten there.
                this.Serial.Text = b.Serial;
                this.GetRec(b.Ref);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.GoSpec();
        }

        /// <summary>
        /// Opens the speciality editor modally, then refills Cspec so newly added entries can be
        /// chosen.
        /// </summary>
        private void GoSpec()
        {
            hspec s = new hspec();
            s.ShowDialog();
            DataBase.FillCombo(this.Cspec, "speciality", App.AlDataName);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels and buttons carry an alternate caption in Tag beside their Text; listBox1 is a
        /// sorted ComboBox in Simple style, shown as an always-open list.
        /// </summary>
        private void InitializeComponent()
        {
            this.Serial = new Label();
            this.Cspec = new ComboBox();
            this.label3 = new Label();
            this.Description = new TextBox();
            this.Reference = new TextBox();
            this.label2 = new Label();
            this.label4 = new Label();
            this.Phone = new TextBox();
            this.label5 = new Label();
            this.Cap = new Panel();
            this.panel1 = new Panel();
            this.Csec = new ComboBox();
            this.button1 = new Button();
            this.label6 = new Label();
            this.checkBox1 = new CheckBox();
            this.listBox1 = new ComboBox();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.Search = new Button();
            this.Delete = new Button();
            this.New = new Button();
            this.Save = new Button();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // Serial
            //
            this.Serial.ForeColor = Color.White;
            this.Serial.Location = new Point(223, 33);
            this.Serial.Name = "Serial";
            this.Serial.Size = new Size(77, 17);
            this.Serial.TabIndex = 570;
            this.Serial.TextAlign = ContentAlignment.MiddleCenter;
            //
            // Cspec
            //
            this.Cspec.FormattingEnabled = true;
            this.Cspec.Location = new Point(83, 5);
            this.Cspec.Name = "Cspec";
            this.Cspec.Size = new Size(199, 21);
            this.Cspec.TabIndex = 569;
            //
            // label3
            //
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(-3, 7);
            this.label3.Name = "label3";
            this.label3.Size = new Size(81, 16);
            this.label3.TabIndex = 568;
            this.label3.Tag = "التخصص";
            this.label3.Text = "Speciality";
            //
            // Description
            //
            this.Description.Location = new Point(121, 60);
            this.Description.Name = "Description";
            this.Description.Size = new Size(234, 20);
            this.Description.TabIndex = 564;
            //
            // Reference
            //
            this.Reference.Location = new Point(121, 34);
            this.Reference.Name = "Reference";
            this.Reference.ReadOnly = true;
            this.Reference.Size = new Size(93, 20);
            this.Reference.TabIndex = 567;
            //
            // label2
            //
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(34, 60);
            this.label2.Name = "label2";
            this.label2.Size = new Size(81, 16);
            this.label2.TabIndex = 566;
            this.label2.Tag = "الإسم";
            this.label2.Text = "Name";
            //
            // label4
            //
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(36, 34);
            this.label4.Name = "label4";
            this.label4.Size = new Size(81, 16);
            this.label4.TabIndex = 565;
            this.label4.Tag = "الكود";
            this.label4.Text = "Code";
            //
            // Phone
            //
            this.Phone.Location = new Point(121, 86);
            this.Phone.Name = "Phone";
            this.Phone.Size = new Size(234, 20);
            this.Phone.TabIndex = 582;
            //
            // label5
            //
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(34, 86);
            this.label5.Name = "label5";
            this.label5.Size = new Size(81, 16);
            this.label5.TabIndex = 583;
            this.label5.Tag = "تليفون";
            this.label5.Text = "Phone";
            //
            // Cap
            //
            this.Cap.BackColor = Color.Transparent;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.checkBox1);
            this.Cap.Controls.Add(this.listBox1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Controls.Add(this.Serial);
            this.Cap.Controls.Add(this.label5);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(409, 468);
            this.Cap.TabIndex = 578;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.Csec);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Cspec);
            this.panel1.Location = new Point(38, 108);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(322, 55);
            this.panel1.TabIndex = 589;
            //
            // Csec
            //
            this.Csec.FormattingEnabled = true;
            this.Csec.Location = new Point(83, 31);
            this.Csec.Name = "Csec";
            this.Csec.Size = new Size(235, 21);
            this.Csec.TabIndex = 585;
            //
            // button1
            //
            this.button1.BackColor = Color.SlateGray;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(286, 5);
            this.button1.Name = "button1";
            this.button1.Size = new Size(32, 24);
            this.button1.TabIndex = 587;
            this.button1.Tag = "+";
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            //
            // label6
            //
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(-3, 33);
            this.label6.Name = "label6";
            this.label6.Size = new Size(81, 16);
            this.label6.TabIndex = 584;
            this.label6.Tag = "القسم";
            this.label6.Text = "Section";
            //
            // checkBox1
            //
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = Color.White;
            this.checkBox1.Location = new Point(308, 33);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(60, 17);
            this.checkBox1.TabIndex = 588;
            this.checkBox1.Tag = "متوقف";
            this.checkBox1.Text = "Stoped";
            this.checkBox1.UseVisualStyleBackColor = true;
            //
            // listBox1
            //
            this.listBox1.BackColor = Color.Gainsboro;
            this.listBox1.DropDownStyle = ComboBoxStyle.Simple;
            this.listBox1.FlatStyle = FlatStyle.Flat;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(32, 215);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(346, 229);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 586;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            //
            // Cls
            //
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(378, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(28, 24);
            this.Cls.TabIndex = 284;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            //
            // Head
            //
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(138, 5);
            this.Head.Name = "Head";
            this.Head.Size = new Size(144, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "الأطباء";
            this.Head.Text = "Doctors";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            //
            // Search
            //
            this.Search.BackColor = Color.SlateGray;
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(209, 164);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 575;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            //
            // Delete
            //
            this.Delete.BackColor = Color.SlateGray;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(295, 164);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 574;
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
            this.New.Location = new Point(36, 164);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 573;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            //
            // Save
            //
            this.Save.BackColor = Color.SlateGray;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(123, 164);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 572;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            //
            // doctors
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(52, 55, 60);
            this.ClientSize = new Size(409, 468);
            this.Controls.Add(this.Phone);
            this.Controls.Add(this.Search);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "doctors";
            this.Text = "doctors";
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
