/*
 * Edits rows of the patient table in AlDataName and passes the current patient back to callers
 * through App.Choices. Typing a name while no patient is loaded lists patients whose names start
 * with that text. Double-clicking a match loads it with GetRec, which also sets App.Choices to
 * that patient. Save writes the fields under the existing code or a new one and sets App.Choices
 * the same way; Delete and each new instance reset it to an empty list. Sex and marital status are
 * stored as the position of the choice in their lists, so the order of those items must not
 * change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Hospital
{
    /// <summary>
    /// Patient data (table patient in AlDataName). Opened from the menu it lists, adds, edits and
    /// deletes patients; opened as a dialog by the reservation and visit forms it returns the
    /// patient saved or picked in App.Choices[0] (Ref = patient ref).
    /// </summary>
    public class patient : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private TextBox Ref;
        public TextBox Description;
        private TextBox Title;
        private ComboBox Csix;
        private ComboBox Cmarital;
        private DateTimePicker Bdate;
        private TextBox Phone;
        private TextBox Address;
        private TextBox Pid;
        private ComboBox Cplace;
        public ComboBox Cdoctor;
        private TextBox Comment;
        private ListBox listBox1;
        private Button New;
        private Button Save;
        private Button Delete;
        private IContainer components = null;

        public patient()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // A dialog closed without saving or picking returns no choice.
            App.Choices = new List<Item>();
            if (App.Lang == 0)
            {
                Csix.Items.AddRange(new object[] { "ذكر", "أنثى" });
                Cmarital.Items.AddRange(new object[] { "أعزب", "متزوج", "مطلق", "أرمل" });
            }
            else
            {
                Csix.Items.AddRange(new object[] { "Male", "Female" });
                Cmarital.Items.AddRange(new object[] { "Single", "Married", "Divorced", "Widowed" });
            }
            DataBase.FillType(Cplace, "5");
            DataBase.FillType(Cdoctor, "9");
        }

        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        /// <summary>
        /// Description is left untouched, so a name being typed survives. New and Delete blank it
        /// themselves after calling Clear.
        /// </summary>
        private void Clear()
        {
            Ref.Text = "";
            Title.Text = "";
            Csix.SelectedIndex = -1;
            Cmarital.SelectedIndex = -1;
            Bdate.Value = DateTime.Now;
            Phone.Text = "";
            Address.Text = "";
            Pid.Text = "";
            Cplace.SelectedIndex = -1;
            Cdoctor.SelectedIndex = -1;
            Comment.Text = "";
        }

        public void GetRec(string rf)
        {
            List<List<string>> r = DataAccess.ExecQuary("select ref,descx,title,six,marital,bdate,phone,address,id,place,doctor,comment from patient where ref=?", App.AlDataName, new object[] { Num(rf) });
            // Results are read from index 1, so fewer than two rows means no such patient, and the
            // form is left as it was.
            if (r.Count < 2) return;
            Clear();
            // Ref is filled before Description, so Description_TextChanged sees a loaded patient
            // and skips the name search.
            Ref.Text = r[1][0];
            Description.Text = r[1][1];
            Title.Text = r[1][2];
            // A stored position at or past the end of the list becomes -1, meaning nothing is
            // selected. For example, a stored 1 picks Female and Married in the English lists.
            Csix.SelectedIndex = (int)Num(r[1][3]) < Csix.Items.Count ? (int)Num(r[1][3]) : -1;
            Cmarital.SelectedIndex = (int)Num(r[1][4]) < Cmarital.Items.Count ? (int)Num(r[1][4]) : -1;
            DateTime d;
            // An unreadable birth date leaves the date Clear set, which is today.
            if (DateTime.TryParse(r[1][5], out d)) Bdate.Value = d;
            Phone.Text = r[1][6];
            Address.Text = r[1][7];
            Pid.Text = r[1][8];
            DataBase.SetComboSelection(Cplace, r[1][9]);
            DataBase.SetComboSelection(Cdoctor, r[1][10]);
            Comment.Text = r[1][11];
            App.Choices = new List<Item> { new Item(Ref.Text, Ref.Text, Description.Text) };
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
            Description.Text = "";
            Description.Focus();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Description.Text == "")
            {
                MessageBox.Show("Name Should Be Defined");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // A new patient gets one above the highest stored code, or 1 if the query gives no
            // number.
            if (Ref.Text == "")
                Ref.Text = (Num(DataAccess.ExecVal("select max(ref) from patient", App.AlDataName)) + 1).ToString();
            long rf = Num(Ref.Text);
            long place = Num(DataBase.GetComboSelection(Cplace));
            // The row with this code is removed first, so a single insert handles both new and
            // edited patients.
            DataAccess.Exec("delete from patient where ref=?", App.AlDataName, new object[] { rf });
            // The company is kept both as place (read by the reports) and as authority (read by
            // the room check-in as the paying company).
            DataAccess.Exec("insert into patient(ref,descx,title,six,marital,bdate,phone,address,id,place,authority,doctor,comment) values(?,?,?,?,?,?,?,?,?,?,?,?,?)", App.AlDataName,
                new object[] { rf, Description.Text, Title.Text, (long)Csix.SelectedIndex, (long)Cmarital.SelectedIndex, Bdate.Value.Date, Phone.Text, Address.Text, Pid.Text,
                    place, place, Num(DataBase.GetComboSelection(Cdoctor)), Comment.Text });
            // The saved patient becomes the choice that a calling form reads after the dialog
            // closes.
            App.Choices = new List<Item> { new Item(Ref.Text, Ref.Text, Description.Text) };
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Only a loaded patient is deleted, and only when Wind.Assert() returns true.
            if (Ref.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from patient where ref=?", App.AlDataName, new object[] { Num(Ref.Text) });
                App.Choices = new List<Item>();
                Clear();
                Description.Text = "";
            }
        }

        private void Description_TextChanged(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
            // The list is cleared on every change. The search is skipped when the name is empty or
            // a patient is loaded, because with a patient loaded a change to the name is an edit
            // to that patient.
            if (Description.Text == "" || Ref.Text != "") return;
            // This is a prefix match: typing Ah finds every name that starts with Ah.
            List<List<string>> r = DataAccess.ExecQuary("select ref,descx from patient where descx like ?", App.AlDataName, new object[] { Description.Text + "%" });
            // Rows start at index 1, as in the other queries. Each Item carries the patient code
            // that the double-click hands to GetRec.
            for (int i = 1; i < r.Count; i++)
                listBox1.Items.Add(new Item(r[i][0], r[i][0], r[i][1]));
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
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
        /// Unlike the other layout code, this helper also adds the label to the Cap panel.
        /// </summary>
        private void AddLabel(Label l, string name, string ar, string en, int x, int y)
        {
            l.ForeColor = Color.White;
            l.BackColor = Color.Transparent;
            l.Location = new Point(x, y);
            l.Name = name;
            l.Size = new Size(90, 16);
            l.Tag = ar;
            l.Text = en;
            Cap.Controls.Add(l);
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            label11 = new Label();
            label12 = new Label();
            Ref = new TextBox();
            Description = new TextBox();
            Title = new TextBox();
            Csix = new ComboBox();
            Cmarital = new ComboBox();
            Bdate = new DateTimePicker();
            Phone = new TextBox();
            Address = new TextBox();
            Pid = new TextBox();
            Cplace = new ComboBox();
            Cdoctor = new ComboBox();
            Comment = new TextBox();
            listBox1 = new ListBox();
            New = new Button();
            Save = new Button();
            Delete = new Button();
            Cap.SuspendLayout();
            SuspendLayout();
            // Cap
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(640, 430);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(610, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(220, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "بيانات المرضى";
            Head.Text = "Patients Data";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // labels
            AddLabel(label1, "label1", "الكود", "Code", 20, 40);
            AddLabel(label2, "label2", "الإسم", "Name", 20, 66);
            AddLabel(label3, "label3", "اللقب", "Title", 20, 92);
            AddLabel(label4, "label4", "النوع", "Sex", 20, 118);
            AddLabel(label5, "label5", "الحالة الإجتماعية", "Marital", 20, 144);
            AddLabel(label6, "label6", "تاريخ الميلاد", "Birth Date", 20, 170);
            AddLabel(label7, "label7", "تليفون", "Phone", 20, 196);
            AddLabel(label8, "label8", "العنوان", "Address", 20, 222);
            AddLabel(label9, "label9", "رقم الهوية", "ID", 20, 248);
            AddLabel(label10, "label10", "الجهة", "Company", 20, 274);
            AddLabel(label11, "label11", "الطبيب", "Doctor", 20, 300);
            AddLabel(label12, "label12", "ملاحظات", "Comment", 20, 326);
            // fields
            Ref.Location = new Point(115, 38);
            Ref.Name = "Ref";
            Ref.ReadOnly = true;
            Ref.Size = new Size(80, 20);
            Description.Location = new Point(115, 64);
            Description.Name = "Description";
            Description.Size = new Size(250, 20);
            Description.TextChanged += new EventHandler(Description_TextChanged);
            Title.Location = new Point(115, 90);
            Title.Name = "Title";
            Title.Size = new Size(250, 20);
            Csix.DropDownStyle = ComboBoxStyle.DropDownList;
            Csix.Location = new Point(115, 116);
            Csix.Name = "Csix";
            Csix.Size = new Size(120, 21);
            Cmarital.DropDownStyle = ComboBoxStyle.DropDownList;
            Cmarital.Location = new Point(115, 142);
            Cmarital.Name = "Cmarital";
            Cmarital.Size = new Size(120, 21);
            Bdate.Location = new Point(115, 168);
            Bdate.Name = "Bdate";
            Bdate.Size = new Size(120, 20);
            Phone.Location = new Point(115, 194);
            Phone.Name = "Phone";
            Phone.Size = new Size(250, 20);
            Address.Location = new Point(115, 220);
            Address.Name = "Address";
            Address.Size = new Size(250, 20);
            Pid.Location = new Point(115, 246);
            Pid.Name = "Pid";
            Pid.Size = new Size(250, 20);
            Cplace.Location = new Point(115, 272);
            Cplace.Name = "Cplace";
            Cplace.Size = new Size(250, 21);
            Cdoctor.Location = new Point(115, 298);
            Cdoctor.Name = "Cdoctor";
            Cdoctor.Size = new Size(250, 21);
            Comment.Location = new Point(115, 324);
            Comment.Name = "Comment";
            Comment.Size = new Size(250, 20);
            listBox1.Location = new Point(385, 64);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(235, 280);
            listBox1.DoubleClick += new EventHandler(listBox1_DoubleClick);
            // buttons
            New.BackColor = Color.Lavender;
            New.FlatStyle = FlatStyle.Flat;
            New.Location = new Point(115, 360);
            New.Name = "New";
            New.Size = new Size(83, 46);
            New.Tag = "جديد";
            New.Text = "New";
            New.Click += new EventHandler(New_Click);
            Save.BackColor = Color.Lavender;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Location = new Point(200, 360);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Delete.BackColor = Color.Lavender;
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Location = new Point(285, 360);
            Delete.Name = "Delete";
            Delete.Size = new Size(83, 46);
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.Click += new EventHandler(Delete_Click);
            // patient
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(640, 430);
            Controls.Add(Ref);
            Controls.Add(Description);
            Controls.Add(Title);
            Controls.Add(Csix);
            Controls.Add(Cmarital);
            Controls.Add(Bdate);
            Controls.Add(Phone);
            Controls.Add(Address);
            Controls.Add(Pid);
            Controls.Add(Cplace);
            Controls.Add(Cdoctor);
            Controls.Add(Comment);
            Controls.Add(listBox1);
            Controls.Add(New);
            Controls.Add(Save);
            Controls.Add(Delete);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "patient";
            Text = "patient";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
