/*
 * Reads any one table from a database chosen in Cdb and shows it in a read-only grid. Go_Click
 * first checks the typed table name against a plain identifier pattern, then runs select * on it.
 * It uses the result's header row for the column captions and fills the remaining rows. Names that
 * return rows are added to Ctable's drop-down for reuse, and Count shows how many data rows came
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Administrator's Browse window (MainWin's Browse button, only for the administrator): shows
    /// the rows of one table of one of the program's databases, read only.
    /// </summary>
    public class ShowObj : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label1;
        private Label label2;
        private ComboBox Cdb;
        private ComboBox Ctable;
        private Button Go;
        private Label Count;
        private DataGridView grid1;
        private IContainer components = null;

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
            label1 = new Label();
            label2 = new Label();
            Cdb = new ComboBox();
            Ctable = new ComboBox();
            Go = new Button();
            Count = new Label();
            grid1 = new DataGridView();
            Cap.SuspendLayout();
            ((ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.Location = new Point(270, 4);
            Head.Name = "Head";
            Head.Size = new Size(200, 20);
            Head.Tag = "إستعراض";
            Head.Text = "Browse";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(740, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(15, 38);
            label1.Name = "label1";
            label1.Size = new Size(75, 18);
            label1.Tag = "البيانات";
            label1.Text = "Database";
            Cdb.DropDownStyle = ComboBoxStyle.DropDownList;
            Cdb.Location = new Point(95, 36);
            Cdb.Name = "Cdb";
            Cdb.Size = new Size(120, 21);
            Cdb.TabIndex = 0;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(230, 38);
            label2.Name = "label2";
            label2.Size = new Size(60, 18);
            label2.Tag = "الجدول";
            label2.Text = "Table";
            Ctable.Location = new Point(295, 36);
            Ctable.Name = "Ctable";
            Ctable.Size = new Size(160, 21);
            Ctable.TabIndex = 1;
            Ctable.KeyPress += new KeyPressEventHandler(Ctable_KeyPress);
            Go.FlatStyle = FlatStyle.Flat;
            Go.Location = new Point(465, 30);
            Go.Name = "Go";
            Go.Size = new Size(80, 34);
            Go.TabIndex = 2;
            Go.Tag = "عرض";
            Go.Text = "Show";
            Go.Click += new EventHandler(Go_Click);
            Count.BackColor = Color.Transparent;
            Count.Location = new Point(555, 38);
            Count.Name = "Count";
            Count.Size = new Size(200, 18);
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.Location = new Point(15, 72);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.Size = new Size(745, 450);
            grid1.TabIndex = 3;
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Cdb, label2, Ctable, Go, Count, grid1 });
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(775, 535);
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.Black;
            ClientSize = new Size(775, 535);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ShowObj";
            Tag = "إستعراض";
            Text = "Browse";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public ShowObj()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // The databases offered are the program's own named stores, and the first one is
            // selected by default.
            Cdb.Items.AddRange(new object[] { App.DataName, App.TransName, App.UserName, App.AlDataName, App.SchoolName, App.PrnName });
            Cdb.SelectedIndex = 0;
        }

        private void Ctable_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) in the table box runs the query just like the Show button.
            if (e.KeyChar == 13) Go_Click(sender, e);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            string table = Ctable.Text.Trim();
            // A table name cannot be a parameter, so only a plain name is let into the statement.
            if (!Regex.IsMatch(table, "^[A-Za-z_][A-Za-z0-9_]*$"))
            {
                MessageBox.Show(App.Lang == 0 ? "إسم جدول غير صحيح" : "Invalid table name");
                return;
            }
            Cursor = Cursors.WaitCursor;
            grid1.Rows.Clear();
            grid1.Columns.Clear();
            List<List<string>> rows = DataAccess.ExecQuary("select * from [" + table + "]", Cdb.Text);
            if (rows.Count > 0)
            {
                // Row 0 holds "name:type" for each column.
                foreach (string h in rows[0]) grid1.Columns.Add("", h.Split(':')[0]);
                for (int i = 1; i < rows.Count; i++) grid1.Rows.Add(rows[i].ToArray());
                if (!Ctable.Items.Contains(table)) Ctable.Items.Add(table);
            }
            // The header row is not counted. For example, 11 result rows show "10 rows", and an
            // empty result shows 0.
            Count.Text = (rows.Count > 0 ? rows.Count - 1 : 0).ToString() + (App.Lang == 0 ? " سجل" : " rows");
            Cursor = Cursors.Default;
        }
    }
}
