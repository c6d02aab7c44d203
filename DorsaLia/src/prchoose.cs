/*
 * Lets the user pick a project and, optionally, one of its phases, and hands the choice back
 * through App.Choices. The constructor empties App.Choices and fills the project list. Each
 * project selection rebuilds the phase list from phased rows whose ref equals the project's
 * selection value. OK rebuilds App.Choices with the project first and the phase second.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Project chooser: OK returns the project (projectd, Serial = its ref) in App.Choices[0] and,
    /// when one is picked, the phase (phased serial) in App.Choices[1]. Closing without OK leaves
    /// App.Choices empty.
    /// </summary>
    public class prchoose : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1, label2;
        private ComboBox Cproj;
        private ComboBox Cphase;
        private Button Ok;

        public prchoose()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Emptied on open, so any close other than OK reports no choice.
            App.Choices = new List<Item>();
            DataBase.LoadProj(Cproj);
        }

        private void Cproj_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cphase.Items.Clear();
            double rf;
            // A selection value that does not parse leaves rf at 0, and the query then runs for
            // ref 0.
            double.TryParse(DataBase.GetComboSelection(Cproj), out rf);
            List<List<string>> dt = DataAccess.ExecQuary("select serial,descx from phased where ref=? order by serial", App.DataName, new object[] { rf });
            // Rows start at index 1. The phase serial is passed as both of the first two Item
            // arguments, with the description third.
            for (int i = 1; i < dt.Count; i++) Cphase.Items.Add(new Item(dt[i][0], dt[i][0], dt[i][1]));
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            App.Choices = new List<Item>();
            if (Cproj.SelectedItem != null)
            {
                App.Choices.Add((Item)Cproj.SelectedItem);
                // The phase is added only after a project, so Choices[1] never exists without
                // Choices[0].
                if (Cphase.SelectedItem != null) App.Choices.Add((Item)Cphase.SelectedItem);
            }
            Close();
        }

        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel(); label1 = new Label(); label2 = new Label();
            Cproj = new ComboBox(); Cphase = new ComboBox(); Ok = new Button();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(80, 4); Head.Size = new Size(200, 20); Head.Name = "Head"; Head.Tag = "إختيار مشروع"; Head.Text = "Choose Project";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(330, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            label1.Location = new Point(10, 40); label1.Size = new Size(70, 20); label1.Tag = "المشروع"; label1.Text = "Project";
            Cproj.Location = new Point(85, 38); Cproj.Size = new Size(260, 21); Cproj.Name = "Cproj"; Cproj.DropDownStyle = ComboBoxStyle.DropDownList;
            Cproj.SelectedIndexChanged += new EventHandler(Cproj_SelectedIndexChanged);
            label2.Location = new Point(10, 72); label2.Size = new Size(70, 20); label2.Tag = "المرحلة"; label2.Text = "Phase";
            Cphase.Location = new Point(85, 70); Cphase.Size = new Size(260, 21); Cphase.Name = "Cphase"; Cphase.DropDownStyle = ComboBoxStyle.DropDownList;
            Ok.Location = new Point(255, 104); Ok.Size = new Size(90, 30); Ok.Name = "Ok"; Ok.Tag = "موافق"; Ok.Text = "OK"; Ok.Click += new EventHandler(Ok_Click);
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Cproj, label2, Cphase, Ok });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(360, 145); Cap.Name = "Cap";
            ClientSize = new Size(360, 145);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "prchoose";
            Tag = "إختيار مشروع";
            Text = "Choose Project";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
