/*
 * Reads the non-blank lines of dbpath.txt into a list, trims them and preselects the first. Go, or
 * a double-click on the list, passes the selected line to App.GetPath and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Opened by App.GetPath when dbpath.txt has several lines: it lists those lines (each a data
    /// folder, "www..." remote address or "server;user[;password]") and applies the chosen one
    /// through App.GetPath(string).
    /// </summary>
    public class ChooseLoc : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label1;
        private ListBox Places;
        private Button Go;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list's DoubleClick and the Go button share Go_Click, so either one applies the
        /// selected line.
        /// </summary>
        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            label1 = new Label();
            Places = new ListBox();
            Go = new Button();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.Location = new Point(100, 4);
            Head.Name = "Head";
            Head.Size = new Size(220, 20);
            Head.Tag = "مكان البيانات";
            Head.Text = "Data Place";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(390, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(20, 34);
            label1.Name = "label1";
            label1.Size = new Size(380, 18);
            label1.Tag = "إختار مكان البيانات";
            label1.Text = "Choose the data place";
            Places.Location = new Point(20, 56);
            Places.Name = "Places";
            Places.Size = new Size(380, 160);
            Places.TabIndex = 0;
            Places.DoubleClick += new EventHandler(Go_Click);
            Go.FlatStyle = FlatStyle.Flat;
            Go.Location = new Point(20, 226);
            Go.Name = "Go";
            Go.Size = new Size(100, 40);
            Go.TabIndex = 1;
            Go.Tag = "موافق";
            Go.Text = "Go";
            Go.Click += new EventHandler(Go_Click);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(Places);
            Cap.Controls.Add(Go);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(420, 280);
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.Black;
            ClientSize = new Size(420, 280);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ChooseLoc";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "مكان البيانات";
            Text = "Data Place";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }

        public ChooseLoc()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            if (File.Exists("dbpath.txt"))
            {
                foreach (string line in File.ReadAllLines("dbpath.txt"))
                {
                    // Whitespace-only lines are dropped and the rest are trimmed, so a line with
                    // spaces around it is listed without them.
                    if (line.Trim() != "") Places.Items.Add(line.Trim());
                }
            }
            // If the file is missing or empty, nothing is selected, and Go_Click then returns
            // without doing anything.
            if (Places.Items.Count > 0) Places.SelectedIndex = 0;
        }

        // Closing with x applies nothing, so App.Path stays the program folder.
        private void Go_Click(object sender, EventArgs e)
        {
            if (Places.SelectedItem == null) return;
            App.GetPath(Places.SelectedItem.ToString());
            Close();
        }
    }
}
