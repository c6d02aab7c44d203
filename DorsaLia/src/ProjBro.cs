/*
 * Lists the phases of the project passed in, filtered by the search word, and returns the chosen
 * ones through App.Choices when OK is pressed. Fill reruns the query on every change of the word.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Phase browser of one project (phased rows whose ref is the project): the ticked phases come
    /// back in App.Choices (Serial = phase serial, Descx = phase name). Closing without OK leaves
    /// App.Choices empty.
    /// </summary>
    public class ProjBro : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1;
        private TextBox Word;
        private CheckedListBox Phases;
        private Button Ok;

        private string Proj;

        public ProjBro(string proj, string word)
        {
            InitializeComponent();
            // Choices is emptied on opening and filled only by Ok_Click, so any other way of
            // closing returns none.
            App.Choices = new List<Item>();
            Proj = proj;
            Word.Text = word;
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Head.Text = DataAccess.ExecVal("select descx from projectd where ref=?", App.DataName, new object[] { Num(proj) });
            Fill();
        }

        private static double Num(string s)
        {
            double d;
            return double.TryParse(s, out d) ? d : 0;
        }

        private void Fill()
        {
            Phases.Items.Clear();
            // The word is matched anywhere in the phase name, so an empty word lists every phase.
            // Rows come ordered by pid, then serial.
            List<List<string>> dt = DataAccess.ExecQuary("select serial,pid,descx from phased where ref=? and descx like ? order by pid,serial",
                App.DataName, new object[] { Num(Proj), "%" + Word.Text + "%" });
            for (int i = 1; i < dt.Count; i++) Phases.Items.Add(new Item(dt[i][0], dt[i][1], dt[i][2]));
        }

        private void Word_TextChanged(object sender, EventArgs e)
        {
            Fill();
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            App.Choices = new List<Item>();
            foreach (object o in Phases.CheckedItems) App.Choices.Add((Item)o);
            // When nothing is ticked, the highlighted phase is returned alone, e.g. a phase
            // clicked twice so that its tick is cleared.
            if (App.Choices.Count == 0 && Phases.SelectedItem != null) App.Choices.Add((Item)Phases.SelectedItem);
            Close();
        }

        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel(); label1 = new Label(); Word = new TextBox();
            Phases = new CheckedListBox(); Ok = new Button();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(60, 4); Head.Size = new Size(280, 20); Head.Name = "Head"; Head.Tag = "مراحل المشروع"; Head.Text = "Project Phases";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(370, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            label1.Location = new Point(10, 36); label1.Size = new Size(60, 20); label1.Tag = "بحث"; label1.Text = "Search";
            Word.Location = new Point(75, 34); Word.Size = new Size(220, 20); Word.Name = "Word"; Word.TextChanged += new EventHandler(Word_TextChanged);
            Phases.Location = new Point(10, 62); Phases.Size = new Size(380, 300); Phases.Name = "Phases"; Phases.CheckOnClick = true;
            Ok.Location = new Point(300, 368); Ok.Size = new Size(90, 30); Ok.Name = "Ok"; Ok.Tag = "موافق"; Ok.Text = "OK"; Ok.Click += new EventHandler(Ok_Click);
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Word, Phases, Ok });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(400, 405); Cap.Name = "Cap";
            ClientSize = new Size(400, 405);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "ProjBro";
            Tag = "مراحل المشروع";
            Text = "Project Phases";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
