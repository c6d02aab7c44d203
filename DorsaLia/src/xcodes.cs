/*
 * Lists type 2 items whose code or name contains the search text, with their sales price, and
 * refreshes the list on every change of the text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Point-of-sale item codes list (Ctrl+U): items whose code or name contains the typed text,
    /// with their sales price, so the cashier can look a code up.
    /// </summary>
    public class xcodes : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1;
        private TextBox Word;
        private DataGridView Grid1;

        public xcodes()
        {
            InitializeComponent();
            string[] a = App.Lang == 0 ? new string[] { "كود", "الصنف", "سعر البيع" } : new string[] { "Code", "Item", "Price" };
            for (int i = 0; i < a.Length; i++) Grid1.Columns.Add("c" + i, a[i]);
            Grid1.Columns[1].Width = 260;
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Fill();
        }

        private void Fill()
        {
            Grid1.Rows.Clear();
            // Wrapping the text in % makes LIKE match it anywhere; an empty box gives "%%", which
            // lists every item, as happens on opening.
            string w = "%" + Word.Text + "%";
            // The left join still lists items that have no matching item row.
            List<List<string>> dt = DataAccess.ExecQuary("select e.ref,e.descx,i.sprice from enterprise AS e left join item AS i on i.serial=e.serial where e.type=2 and (e.ref like ? or e.descx like ?) order by e.ref",
                App.DataName, new object[] { w, w });
            // Row 0 of the result is skipped, and at most 500 rows reach the grid.
            for (int i = 1; i < dt.Count && i <= 500; i++)
                Grid1.Rows.Add(dt[i][0], dt[i][1], dt[i][2]);
        }

        private void Word_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reruns the query.
            Fill();
        }

        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel(); label1 = new Label(); Word = new TextBox(); Grid1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(130, 4); Head.Size = new Size(200, 20); Head.Name = "Head"; Head.Tag = "أكواد الأصناف"; Head.Text = "Item Codes";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(440, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            label1.Location = new Point(10, 36); label1.Size = new Size(60, 20); label1.Tag = "بحث"; label1.Text = "Search";
            Word.Location = new Point(75, 34); Word.Size = new Size(250, 20); Word.Name = "Word"; Word.TextChanged += new EventHandler(Word_TextChanged);
            Grid1.Location = new Point(10, 62); Grid1.Size = new Size(455, 330); Grid1.Name = "Grid1"; Grid1.ReadOnly = true; Grid1.AllowUserToAddRows = false;
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Word, Grid1 });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(475, 400); Cap.Name = "Cap";
            ClientSize = new Size(475, 400);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Name = "xcodes";
            Tag = "أكواد الأصناف";
            Text = "Item Codes";
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
