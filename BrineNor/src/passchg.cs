/*
 * Lets the signed-in user replace their own pin. The constructor shows the user's description and
 * disables Save when nobody is signed in. Save_Click checks the typed old pin against the stored
 * one and checks that the two new entries agree. It then inserts or updates the admin row keyed by
 * the user's serial. A failed check writes a message to Msg and returns before anything is
 * written, and a successful save clears all three boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Change password (side button MC9) of the current user: the pin kept in users.mdb's admin
    /// table under the user's serial, the one logon checks. The old pin must be given first. A pin
    /// on the administrator (99999) turns the log-on dialog on at the next start; an empty one
    /// turns it off.
    /// </summary>
    public class passchg : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label Cuser;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox Old;
        private TextBox New1;
        private TextBox New2;
        private Button Save;
        /// <summary>
        /// Every message from Save_Click, rejections and success alike, is written here; the form
        /// shows no message boxes.
        /// </summary>
        private Label Msg;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private static Label MakeLabel(string name, string tag, string text, int y)
        {
            Label l = new Label();
            l.BackColor = Color.Transparent;
            l.Location = new Point(20, y);
            l.Name = name;
            l.Size = new Size(120, 18);
            l.Tag = tag;
            l.Text = text;
            return l;
        }

        private static TextBox MakeBox(string name, int y, int tab)
        {
            TextBox t = new TextBox();
            // The box sits two pixels above its label's y so the texts line up, and PasswordChar
            // masks all three entries.
            t.Location = new Point(145, y - 2);
            t.Name = name;
            t.PasswordChar = '*';
            t.Size = new Size(185, 20);
            t.TabIndex = tab;
            return t;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Cuser = new Label();
            label1 = MakeLabel("label1", "كلمة السر الحالية", "Old Password", 70);
            label2 = MakeLabel("label2", "كلمة السر الجديدة", "New Password", 100);
            label3 = MakeLabel("label3", "تأكيد كلمة السر", "Confirm", 130);
            Old = MakeBox("Old", 70, 0);
            New1 = MakeBox("New1", 100, 1);
            New2 = MakeBox("New2", 130, 2);
            Save = new Button();
            Msg = new Label();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.Location = new Point(90, 4);
            Head.Name = "Head";
            Head.Size = new Size(180, 20);
            Head.Tag = "كلمة السر";
            Head.Text = "Password";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(325, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Cuser.BackColor = Color.Transparent;
            Cuser.Location = new Point(20, 38);
            Cuser.Name = "Cuser";
            Cuser.Size = new Size(310, 18);
            Msg.BackColor = Color.Transparent;
            Msg.Location = new Point(20, 158);
            Msg.Name = "Msg";
            Msg.Size = new Size(310, 18);
            Save.FlatStyle = FlatStyle.Flat;
            Save.Location = new Point(145, 182);
            Save.Name = "Save";
            Save.Size = new Size(100, 40);
            Save.TabIndex = 3;
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Cap.Controls.AddRange(new Control[] { Head, Cls, Cuser, label1, Old, label2, New1, label3, New2, Msg, Save });
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(355, 240);
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.Black;
            ClientSize = new Size(355, 240);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "passchg";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "كلمة السر";
            Text = "Password";
            Cap.ResumeLayout(false);
            Cap.PerformLayout();
            ResumeLayout(false);
        }

        public passchg()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Without a signed-in user there is no serial to key the admin row, so Save is
            // disabled outright.
            if (App.CurUser != null) Cuser.Text = App.CurUser.Descx;
            else Save.Enabled = false;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            long ser;
            // A user whose serial is not a whole number gets a silent return, with nothing written
            // to Msg.
            if (App.CurUser == null || !long.TryParse(App.CurUser.Serial, out ser)) return;
            if (DataAccess.DbType == "AccessRemote")
            {
                Msg.Text = App.Lang == 0 ? "غير متاح مع البيانات البعيدة" : "Not available with remote data";
                return;
            }
            // The old pin is checked before the two new entries are compared, so a wrong old pin
            // is reported even when the new entries also differ.
            if (logon.StoredPin(ser) != Old.Text)
            {
                Msg.Text = App.Lang == 0 ? "كلمة السر الحالية غير صحيحة" : "Wrong old password";
                return;
            }
            // Two empty entries count as matching, so an empty pin can be saved.
            if (New1.Text != New2.Text)
            {
                Msg.Text = App.Lang == 0 ? "كلمة السر غير متطابقة" : "Passwords do not match";
                return;
            }
            string have = DataAccess.ExecVal("select count(*) from admin where serial=?", App.UserName, new object[] { ser });
            // The count decides between insert and update, so a user without an admin row gets
            // one; an empty result and a count of 0 both mean no row yet.
            if (have == "" || have == "0")
                DataAccess.Exec("insert into admin(serial,pin) values(?,?)", App.UserName, new object[] { ser, New1.Text });
            else
                DataAccess.Exec("update admin set pin=? where serial=?", App.UserName, new object[] { New1.Text, ser });
            Old.Text = "";
            New1.Text = "";
            New2.Text = "";
            Msg.Text = App.Lang == 0 ? "تم تغيير كلمة السر" : "Password changed";
        }
    }
}
