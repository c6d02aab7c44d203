/*
 * Records and lists free-text notes about one student for one day. The caller fills the public
 * fields (student, date, teacher, class context) and then calls GetRec, because the constructor
 * only fills the Kind list. Save inserts a note and Delete removes the selected one, and both
 * reload the list through GetRec. Every string field goes through Num before reaching the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// A student's notes in one lesson, opened from the lecture manager (lmanage) by double-clicking
    /// the student: the teacher records what happened (behaviour, homework, participation...) in
    /// notice(reference = student, edate, notice, typed = kind, teacher, certificate, semister,
    /// term, ttype, room) in App.SchoolName. Kind 99999 is lmanage's own lesson marker and is not
    /// shown here. The notice report (6142) lists these notes.
    /// </summary>
    public class classevent : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        public Label label4;
        private Label label1;
        private Label label2;
        private Label Day;
        private ComboBox Kind;
        private TextBox Notice;
        private ListBox listBox1;
        private Button Save;
        private Button Delete;
        private System.ComponentModel.IContainer components = null;

        public string Reference = "";
        public DateTime Edate = DateTime.Now;
        public string Teacher = "0";
        public string Certificate = "0";
        public string Semister = "0";
        public string Room = "0";
        public string Term = "0";
        public string Typed = "0";

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Capx = new Panel();
            label4 = new Label();
            label1 = new Label();
            label2 = new Label();
            Day = new Label();
            Kind = new ComboBox();
            Notice = new TextBox();
            listBox1 = new ListBox();
            Save = new Button();
            Delete = new Button();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(480, 420);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(160, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "ملاحظات الحصة";
            Head.Text = "Lesson Notes";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(450, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(label4);
            Capx.Controls.Add(Day);
            Capx.Controls.Add(label1);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(Kind);
            Capx.Controls.Add(Notice);
            Capx.Controls.Add(listBox1);
            Capx.Controls.Add(Save);
            Capx.Controls.Add(Delete);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(440, 370);
            label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            label4.Location = new System.Drawing.Point(10, 10);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(280, 22);
            Day.Location = new System.Drawing.Point(300, 10);
            Day.Name = "Day";
            Day.Size = new System.Drawing.Size(130, 22);
            listBox1.Location = new System.Drawing.Point(10, 40);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(420, 160);
            label1.Location = new System.Drawing.Point(10, 215);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(70, 20);
            label1.Tag = "النوع";
            label1.Text = "Kind";
            Kind.DropDownStyle = ComboBoxStyle.DropDownList;
            Kind.Location = new System.Drawing.Point(85, 212);
            Kind.Name = "Kind";
            Kind.Size = new System.Drawing.Size(180, 21);
            label2.Location = new System.Drawing.Point(10, 245);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(70, 20);
            label2.Tag = "الملاحظة";
            label2.Text = "Note";
            Notice.Location = new System.Drawing.Point(85, 242);
            Notice.Multiline = true;
            Notice.Name = "Notice";
            Notice.Size = new System.Drawing.Size(345, 60);
            Save.Location = new System.Drawing.Point(259, 312);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Delete.Location = new System.Drawing.Point(347, 312);
            Delete.Name = "Delete";
            Delete.Size = new System.Drawing.Size(83, 46);
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.Click += new EventHandler(Delete_Click);
            ClientSize = new System.Drawing.Size(480, 420);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "classevent";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "ملاحظات الحصة";
            Text = "Lesson Notes";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ResumeLayout(false);
        }

        public classevent()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Kinds.Length counts all cells, 5 rows × 2 languages = 10, so halving it gives 5
            // kinds numbered 1..5; column 0 is the Arabic text, used when App.Lang is 0.
            for (int k = 1; k <= Kinds.Length / 2; k++)
                Kind.Items.Add(new Item(k.ToString(), k.ToString(), Kinds[k - 1, App.Lang == 0 ? 0 : 1]));
            Kind.SelectedIndex = 0;
        }

        /// <summary>Kinds of note, stored as typed 1..n.</summary>
        public static readonly string[,] Kinds = {
            { "سلوك", "Behaviour" }, { "واجب", "Homework" }, { "مشاركة", "Participation" },
            { "تأخير", "Late" }, { "أخري", "Other" } };

        public static string KindName(string typed)
        {
            int k;
            // Out-of-range or non-numeric codes come back unchanged, e.g. "7" stays "7".
            if (int.TryParse(typed, out k) && k >= 1 && k <= Kinds.Length / 2) return Kinds[k - 1, App.Lang == 0 ? 0 : 1];
            return typed;
        }

        private static long Num(string v)
        {
            double d;
            // Reads the text as an invariant-culture number and truncates it: "12.9" gives 12,
            // while "" or "abc" gives 0.
            return double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (long)d : 0;
        }

        /// <summary>Lists the student's notes of that day; each entry's Serial is the kind and Ref the text.</summary>
        public void GetRec()
        {
            Day.Text = Edate.ToString(App.DateFormat);
            listBox1.Items.Clear();
            // The day is taken as [midnight, next midnight), so notes are found whatever time part
            // their edate holds.
            DateTime d = Edate.Date;
            List<List<string>> rs = DataAccess.ExecQuary("select typed,notice,teacher from notice where reference=? and edate>=? and edate<? and typed<>99999", App.SchoolName,
                new object[] { Num(Reference), d, d.AddDays(1) });
            for (int i = 1; i < rs.Count; i++)
            {
                Item it = new Item(rs[i][0], rs[i][1], KindName(rs[i][0]) + ": " + rs[i][1]);
                // The teacher is kept in Code so Delete can match the row on it.
                it.Code = rs[i][2];
                listBox1.Items.Add(it);
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only note, or no chosen kind, saves nothing.
            if (Notice.Text.Trim() == "" || Kind.SelectedItem == null) return;
            // The note is stored at midnight of Edate; the chosen kind fills typed, while the
            // Typed field fills the ttype column.
            DataAccess.Exec("insert into notice(reference,edate,notice,typed,teacher,certificate,semister,term,ttype,room) values(?,?,?,?,?,?,?,?,?,?)", App.SchoolName,
                new object[] { Num(Reference), Edate.Date, Notice.Text, Num(((Item)Kind.SelectedItem).Serial), Num(Teacher),
                    Num(Certificate), Num(Semister), Num(Term), Num(Typed), Num(Room) });
            Notice.Text = "";
            GetRec();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null) return;
            Item it = (Item)listBox1.SelectedItem;
            DateTime d = Edate.Date;
            // Rows are matched on their values, not on a key, so identical notes of the same kind
            // by the same teacher on that day are all deleted together.
            DataAccess.Exec("delete from notice where reference=? and edate>=? and edate<? and typed=? and notice=? and teacher=?", App.SchoolName,
                new object[] { Num(Reference), d, d.AddDays(1), Num(it.Serial), it.Ref, Num(it.Code) });
            GetRec();
        }
    }
}
