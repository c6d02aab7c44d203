using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Log-on dialog that MainWin_Load opens when the administrator row (serial 99999) of
    /// users.mdb's admin table has a pin. The user is the administrator or one of the users
    /// (enterprise rows of type 13, as Susers stores them); the pin typed must equal that user's
    /// admin.pin (no row means no pin). On success App.CurUser is set and the session is recorded
    /// in the login table; otherwise App.CurUser stays null and MainWin ends the program.
    /// </summary>
    public class logon : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label1;
        private Label label2;
        private ComboBox Cusers;
        private TextBox Pin;
        private Button Go;
        private Button Cancel;
        private Label Msg;
        private IContainer components = null;
        private int Tries = 0;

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
            Cusers = new ComboBox();
            Pin = new TextBox();
            Go = new Button();
            Cancel = new Button();
            Msg = new Label();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.Location = new Point(90, 4);
            Head.Name = "Head";
            Head.Size = new Size(180, 20);
            Head.Tag = "الولوج";
            Head.Text = "Logon";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(325, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(20, 44);
            label1.Name = "label1";
            label1.Size = new Size(90, 18);
            label1.Tag = "المستخدم";
            label1.Text = "User";
            Cusers.DropDownStyle = ComboBoxStyle.DropDownList;
            Cusers.Location = new Point(115, 42);
            Cusers.Name = "Cusers";
            Cusers.Size = new Size(215, 21);
            Cusers.TabIndex = 0;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(20, 78);
            label2.Name = "label2";
            label2.Size = new Size(90, 18);
            label2.Tag = "كلمة السر";
            label2.Text = "Password";
            Pin.Location = new Point(115, 76);
            Pin.Name = "Pin";
            Pin.PasswordChar = '*';
            Pin.Size = new Size(215, 20);
            Pin.TabIndex = 1;
            Pin.KeyPress += new KeyPressEventHandler(Pin_KeyPress);
            Msg.BackColor = Color.Transparent;
            Msg.ForeColor = Color.Red;
            Msg.Location = new Point(20, 104);
            Msg.Name = "Msg";
            Msg.Size = new Size(310, 18);
            Go.FlatStyle = FlatStyle.Flat;
            Go.Location = new Point(115, 128);
            Go.Name = "Go";
            Go.Size = new Size(100, 40);
            Go.TabIndex = 2;
            Go.Tag = "دخول";
            Go.Text = "Logon";
            Go.Click += new EventHandler(Go_Click);
            Cancel.FlatStyle = FlatStyle.Flat;
            Cancel.Location = new Point(230, 128);
            Cancel.Name = "Cancel";
            Cancel.Size = new Size(100, 40);
            Cancel.TabIndex = 3;
            Cancel.Tag = "إلغاء";
            Cancel.Text = "Cancel";
            Cancel.Click += new EventHandler(Cancel_Click);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(Cusers);
            Cap.Controls.Add(label2);
            Cap.Controls.Add(Pin);
            Cap.Controls.Add(Msg);
            Cap.Controls.Add(Go);
            Cap.Controls.Add(Cancel);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(355, 185);
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.Black;
            ClientSize = new Size(355, 185);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "logon";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "الولوج";
            Text = "Logon";
            Cap.ResumeLayout(false);
            Cap.PerformLayout();
            ResumeLayout(false);
        }

        public logon()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            string nam = "Administrator";
            if (App.Lang == 0) nam = "مدير النظام";
            Cusers.Items.Add(new Item("99999", "99999", nam));
            DataBase.FillType(Cusers, "13");
            Cusers.SelectedIndex = 0;
            Activated += delegate { Pin.Focus(); };
        }

        /// <summary>
        /// The pin stored for a user in users.mdb's admin table; "" when the user has none.
        /// </summary>
        public static string StoredPin(long ser)
        {
            return DataAccess.ExecVal("select pin from admin where serial=?", App.UserName, new object[] { ser });
        }

        /// <summary>
        /// True when the typed pin equals the pin stored for the user.
        /// </summary>
        private static bool CheckPin(string serial, string pin)
        {
            long ser;
            if (!long.TryParse(serial, out ser)) return false;
            string stored = StoredPin(ser);
            // The dialog is shown only because the administrator has a pin, so an empty one read
            // back for him means the read failed.
            if (ser == 99999 && stored == "") return false;
            return stored == (pin ?? "");
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Item user = (Item)Cusers.SelectedItem;
            if (user == null) return;
            if (CheckPin(user.Serial, Pin.Text))
            {
                App.CurUser = user;
                DataBase.RegisterLogin();
                Close();
                return;
            }
            Tries++;
            Pin.Text = "";
            Msg.Text = App.Lang == 0 ? "كلمة السر غير صحيحة" : "Wrong password";
            // Three wrong pins end the dialog with no user, so MainWin closes the program.
            if (Tries >= 3) Close();
        }

        private void Pin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                Go_Click(sender, e);
            }
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
