/*
 * Loads the tender's stored competitor serials from tenderc in App.TransName and every type-11
 * enterprise from App.DataName. Each listed enterprise whose serial is already stored starts
 * checked. Save replaces the stored set with the checked items and closes; the x link closes
 * without writing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Competitors of one tender (tenderc: ref, id, compt in the year file). The list shows every
    /// competitor (enterprise type 11); the checked ones are the tender's competitors, whose
    /// prices ComptPrice then records.
    /// </summary>
    public class Compt : Form
    {
        /// <summary>
        /// Both keys come from the caller as strings and go through long.Parse, so a non-numeric id
        /// or ref throws in the constructor.
        /// </summary>
        private long Id, Ref;
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private CheckedListBox List1;
        private Button Save;
        private System.ComponentModel.IContainer components = null;

        public Compt(string id, string rf)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Id = long.Parse(id);
            Ref = long.Parse(rf);
            List<List<string>> on = DataAccess.ExecQuary("select compt from tenderc where ref=? and id=?", App.TransName, new object[] { Ref, Id });
            List<string> chosen = new List<string>();
            // These loops skip row 0 of each ExecQuary result, so data rows start at index 1.
            for (int i = 1; i < on.Count; i++) chosen.Add(on[i][0]);
            List<List<string>> all = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=11 order by descx", App.DataName);
            // An enterprise starts checked when its serial text equals one returned from tenderc;
            // the match is on strings, not numbers.
            for (int i = 1; i < all.Count; i++)
                List1.Items.Add(new Item(all[i][0], all[i][1], all[i][2]), chosen.Contains(all[i][0]));
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Every tenderc row of this tender is deleted before the checked ones are inserted.
            // Unchecking therefore removes a competitor, and saving with nothing checked leaves
            // the tender with none.
            DataAccess.Exec("delete from tenderc where ref=? and id=?", App.TransName, new object[] { Ref, Id });
            foreach (object o in List1.CheckedItems)
                DataAccess.Exec("insert into tenderc(ref,id,compt) values(?,?,?)", App.TransName, new object[] { Ref, Id, long.Parse(((Item)o).Serial) });
            Close();
        }

        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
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
            Head = new Label();
            Cls = new LinkLabel();
            List1 = new CheckedListBox();
            Save = new Button();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Dock = DockStyle.Top;
            Cap.Name = "Cap";
            Cap.Size = new Size(360, 28);
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(80, 4);
            Head.Name = "Head";
            Head.Size = new Size(200, 20);
            Head.Tag = "المنافسين";
            Head.Text = "Competitors";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(330, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.Text = "x";
            Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(Cls_LinkClicked);
            List1.CheckOnClick = true;
            List1.Location = new Point(10, 38);
            List1.Name = "List1";
            List1.Size = new Size(340, 280);
            Save.FlatStyle = FlatStyle.Flat;
            Save.ForeColor = Color.White;
            Save.Location = new Point(10, 326);
            Save.Name = "Save";
            Save.Size = new Size(90, 32);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            BackColor = Color.SlateGray;
            ClientSize = new Size(360, 368);
            Controls.AddRange(new Control[] { List1, Save, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "Compt";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "المنافسين";
            Text = "Competitors";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
