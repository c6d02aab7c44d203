/*
 * Lets the user pick one enterprise record of a given type. The constructor normalises the type,
 * hooks the grid and search-box events and fills the grid. Each keystroke in the search box
 * queries the database again. Pick turns the current row into an Item in App.Choices and closes
 * the form. Grid rows carry the serial in Tag and show ref and descx, which Pick reads back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Picker over the enterprise records of one type ("1" stores, "2" items, ...). Typing in the
    /// search box narrows the list by name or reference; a double click or Enter on a row returns
    /// it as the only entry of App.Choices (Serial, Ref, Descx). Closing without a pick leaves
    /// App.Choices empty.
    /// </summary>
    public class browsetype : Form
    {
        private IContainer components = null;
        private Panel Cap;
        private LinkLabel Cls;
        public Label Head;
        private Label label1;
        private TextBox Srch;
        private DataGridView grid1;
        public string Type;

        public browsetype(string type)
        {
            // Parsing and reformatting turns "01" into "1", so the stored Type matches the number
            // sent in queries; a non-numeric type throws here.
            Type = int.Parse(type).ToString();
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            App.Choices = new List<Item>();
            grid1.DoubleClick += new EventHandler(Pick);
            grid1.KeyDown += new KeyEventHandler(GridKeys);
            Srch.TextChanged += new EventHandler(Find);
            Srch.KeyDown += new KeyEventHandler(SrchKeys);
            LoadRows();
        }

        private void LoadRows()
        {
            grid1.Rows.Clear();
            // Wraps the search text for LIKE: "ab" becomes "%ab%" and matches any descx or ref
            // containing it, while an empty box gives "%%" and lists every record of the type.
            string w = "%" + Srch.Text + "%";
            List<List<string>> res = DataAccess.ExecQuary("select serial,ref,descx from enterprise where [type]=? and (descx like ? or ref like ?) order by descx",
                App.DataName, new object[] { int.Parse(Type), w, w });
            // Entry 0 of the result is skipped, so rows are read from index 1.
            for (int i = 1; i < res.Count; i++)
            {
                int r = grid1.Rows.Add();
                // Tag keeps the serial, which is not shown but is what Pick returns as the Item's
                // first value.
                grid1.Rows[r].Tag = res[i][0];
                grid1.Rows[r].Cells[0].Value = res[i][1];
                grid1.Rows[r].Cells[1].Value = res[i][2];
            }
        }

        private void Find(object sender, EventArgs e)
        {
            LoadRows();
        }

        private void SrchKeys(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && grid1.Rows.Count > 0) grid1.Focus();
            if (e.KeyCode == Keys.Enter && grid1.Rows.Count > 0) { e.Handled = true; Pick(sender, e); }
        }

        private void GridKeys(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { e.Handled = true; Pick(sender, e); }
        }

        private void Pick(object sender, EventArgs e)
        {
            DataGridViewRow row = grid1.CurrentRow;
            // With no current row the first row is taken, so Enter in the search box picks the top
            // match.
            if (row == null && grid1.Rows.Count > 0) row = grid1.Rows[0];
            if (row == null) return;
            App.Choices = new List<Item>();
            Item it = new Item(row.Tag.ToString(), Convert.ToString(row.Cells[0].Value), Convert.ToString(row.Cells[1].Value));
            it.Type = Type;
            App.Choices.Add(it);
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            label1 = new Label();
            Srch = new TextBox();
            grid1 = new DataGridView();
            Cap.SuspendLayout();
            ((ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(420, 470);
            Cap.TabIndex = 0;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(392, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(25, 22);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(120, 3);
            Head.Name = "Head";
            Head.Size = new Size(180, 16);
            Head.Tag = "إختار";
            Head.Text = "Choose";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            label1.BackColor = Color.Transparent;
            label1.ForeColor = Color.White;
            label1.Location = new Point(20, 35);
            label1.Name = "label1";
            label1.Size = new Size(100, 18);
            label1.Tag = "البحث";
            label1.Text = "Search";
            Srch.Location = new Point(125, 33);
            Srch.Name = "Srch";
            Srch.Size = new Size(275, 20);
            Srch.TabIndex = 1;
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.BackgroundColor = Color.Lavender;
            grid1.ColumnHeadersHeight = 30;
            grid1.Columns.Add("ref", App.Lang == 0 ? "رقم" : "Ref.");
            grid1.Columns.Add("descx", App.Lang == 0 ? "الوصف" : "Description");
            grid1.Columns[0].Width = 90;
            grid1.Columns[1].Width = 270;
            grid1.Location = new Point(20, 62);
            grid1.MultiSelect = false;
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.RowHeadersVisible = false;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.Size = new Size(380, 390);
            grid1.TabIndex = 2;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(52, 55, 60);
            ClientSize = new Size(420, 470);
            Controls.Add(grid1);
            Controls.Add(Srch);
            Controls.Add(label1);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "browsetype";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "إختار";
            Text = "Choose";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
