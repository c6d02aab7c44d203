/*
 * Lists the data files that exist, lets the user untick any, and copies the ticked ones into the
 * backup folder after closing open connections. The App.GetBackUpStatus line is shown when the
 * form opens and again after a run, below the names of the copies made.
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
    /// Backup of the data files (side button MC10). Each chosen database file of the data folder
    /// is copied to App.BackUpPath() as name_dayMonth, the name App.GetBackUpStatus looks for
    /// afterwards for the year file.
    /// </summary>
    public class BackFrm : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label1;
        private Label Dest;
        private CheckedListBox Dbs;
        private Button Backup;
        private ListBox Done;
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
            Dest = new Label();
            Dbs = new CheckedListBox();
            Backup = new Button();
            Done = new ListBox();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.Location = new Point(110, 4);
            Head.Name = "Head";
            Head.Size = new Size(220, 20);
            Head.Tag = "نسخ إحتياطي";
            Head.Text = "Backup Data";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(410, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(20, 36);
            label1.Name = "label1";
            label1.Size = new Size(90, 18);
            label1.Tag = "مكان النسخ";
            label1.Text = "Backup to";
            Dest.BackColor = Color.Transparent;
            Dest.Location = new Point(115, 36);
            Dest.Name = "Dest";
            Dest.Size = new Size(310, 18);
            Dbs.CheckOnClick = true;
            Dbs.Location = new Point(20, 62);
            Dbs.Name = "Dbs";
            Dbs.Size = new Size(190, 184);
            Dbs.TabIndex = 0;
            Backup.FlatStyle = FlatStyle.Flat;
            Backup.Location = new Point(20, 254);
            Backup.Name = "Backup";
            Backup.Size = new Size(190, 40);
            Backup.TabIndex = 1;
            Backup.Tag = "نسخ";
            Backup.Text = "Backup";
            Backup.Click += new EventHandler(Backup_Click);
            Done.Location = new Point(225, 62);
            Done.Name = "Done";
            Done.Size = new Size(200, 232);
            Done.TabIndex = 2;
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(Dest);
            Cap.Controls.Add(Dbs);
            Cap.Controls.Add(Backup);
            Cap.Controls.Add(Done);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(440, 310);
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.Black;
            ClientSize = new Size(440, 310);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "BackFrm";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "نسخ إحتياطي";
            Text = "Backup Data";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }

        public BackFrm()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Dest.Text = App.BackUpPath();
            // Only files present on disk are listed, each ticked by default, and "pictures" is
            // checked like the named databases.
            foreach (string db in new string[] { App.TransName, App.DataName, App.UserName, App.AlDataName, App.SchoolName, "pictures" })
            {
                if (File.Exists(Source(db))) Dbs.Items.Add(db, true);
            }
            Done.Items.Add(App.GetBackUpStatus());
        }

        private static string Source(string db)
        {
            return App.Path + DataAccess.DataApprev + db + App.DbExt;
        }

        private void Backup_Click(object sender, EventArgs e)
        {
            // Copies are made only when DataAccess.DbType is "Access"; with any other type a
            // message is shown and nothing is copied.
            if (DataAccess.DbType != "Access")
            {
                MessageBox.Show(App.Lang == 0 ? "النسخ الإحتياطي للبيانات المحلية فقط" : "Backup works on local data only");
                return;
            }
            Cursor = Cursors.WaitCursor;
            Done.Items.Clear();
            try
            {
                // Open connections are closed so the copies are complete; the next query reopens them.
                DataAccess.CloseAll();
                Directory.CreateDirectory(App.BackUpPath());
                DateTime dt = DateTime.Now;
                foreach (object it in Dbs.CheckedItems)
                {
                    string db = it.ToString();
                    // The TransName file is copied with the .mdb extension, while the others keep
                    // App.DbExt. The target name holds only the day and the month, for example _5
                    // followed by GetlMonthDesc(5) on day 5. Because File.Copy overwrites, a
                    // second backup on the same day and month replaces the earlier one.
                    string ext = db == App.TransName ? ".mdb" : App.DbExt;
                    string target = App.BackUpPath() + db + "_" + dt.Day.ToString() + App.GetlMonthDesc(dt.Month) + ext;
                    File.Copy(Source(db), target, true);
                    Done.Items.Add(Path.GetFileName(target));
                }
                Done.Items.Add(App.GetBackUpStatus());
            }
            catch (Exception ex)
            {
                // A failed copy stops the loop, and the files copied before it stay listed in
                // Done.
                MessageBox.Show(ex.Message);
            }
            Cursor = Cursors.Default;
        }
    }
}
