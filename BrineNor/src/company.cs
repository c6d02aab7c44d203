/*
 * Edits the five company lines that App.LoadCompany reads. The constructor copies App.Company,
 * Title, Add1, Add2 and Phone into five text boxes. Save writes those boxes to Company.txt in that
 * same order, one per line, then reloads them and closes the form. The order of the array in
 * Save_Click is therefore the file format.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Company data (header button GrComp): name, title, two address lines and phone, kept in
    /// Company.txt (five lines) which App.LoadCompany reads and the printed report headers use.
    /// </summary>
    public class company : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox Cname;
        private TextBox Ctitle;
        private TextBox Cadd1;
        private TextBox Cadd2;
        private TextBox Cphone;
        private Button Save;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels sit at x 20 and their boxes at x 115 on the same y, so each pair lines up as a
        /// row.
        /// </summary>
        private static Label MakeLabel(string name, string tag, string text, int y)
        {
            Label l = new Label();
            l.BackColor = Color.Transparent;
            l.Location = new Point(20, y);
            l.Name = name;
            l.Size = new Size(90, 18);
            l.Tag = tag;
            l.Text = text;
            return l;
        }

        private static TextBox MakeBox(string name, int y, int tab)
        {
            TextBox t = new TextBox();
            // Raised by 2 px so the box text lines up with its label.
            t.Location = new Point(115, y - 2);
            t.Name = name;
            t.Size = new Size(300, 20);
            t.TabIndex = tab;
            return t;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            label1 = MakeLabel("label1", "الشركة", "Company", 40);
            label2 = MakeLabel("label2", "النشاط", "Title", 70);
            label3 = MakeLabel("label3", "العنوان", "Address", 100);
            label4 = MakeLabel("label4", "العنوان 2", "Address 2", 130);
            label5 = MakeLabel("label5", "التليفون", "Phone", 160);
            Cname = MakeBox("Cname", 40, 0);
            Ctitle = MakeBox("Ctitle", 70, 1);
            Cadd1 = MakeBox("Cadd1", 100, 2);
            Cadd2 = MakeBox("Cadd2", 130, 3);
            Cphone = MakeBox("Cphone", 160, 4);
            Save = new Button();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.Location = new Point(120, 4);
            Head.Name = "Head";
            Head.Size = new Size(200, 20);
            Head.Tag = "بيانات الشركة";
            Head.Text = "Company Data";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(410, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Location = new Point(115, 192);
            Save.Name = "Save";
            Save.Size = new Size(100, 40);
            Save.TabIndex = 5;
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Cname, label2, Ctitle, label3, Cadd1, label4, Cadd2, label5, Cphone, Save });
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(440, 250);
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.Black;
            ClientSize = new Size(440, 250);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "company";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "بيانات الشركة";
            Text = "Company Data";
            Cap.ResumeLayout(false);
            Cap.PerformLayout();
            ResumeLayout(false);
        }

        public company()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // A null App value becomes an empty box, so Save never writes a null line.
            Cname.Text = App.Company ?? "";
            Ctitle.Text = App.Title ?? "";
            Cadd1.Text = App.Add1 ?? "";
            Cadd2.Text = App.Add2 ?? "";
            Cphone.Text = App.Phone ?? "";
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Line breaks inside a field would shift the five lines LoadCompany reads.
            string[] lines = new string[] { Cname.Text, Ctitle.Text, Cadd1.Text, Cadd2.Text, Cphone.Text };
            // Each CR and LF becomes one space, so "A\r\nB" is saved as "A  B" with two spaces.
            for (int i = 0; i < lines.Length; i++) lines[i] = lines[i].Replace("\r", " ").Replace("\n", " ");
            // Relative path, resolved against the current working directory; the whole file is
            // replaced.
            File.WriteAllLines("Company.txt", lines);
            // Reloading before Close makes the App fields match what was just saved.
            App.LoadCompany();
            Close();
        }
    }
}
