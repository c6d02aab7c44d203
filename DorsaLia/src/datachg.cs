/*
 * Lets the user choose a new data folder and, when dataapprev.txt already exists, edit the value
 * stored in it. Saving applies the changes and restarts the application. The constructor preloads
 * both fields from dbpath.txt and dataapprev.txt in the working directory.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DorsaLia
{
    public partial class datachg : Form
    {
        public datachg()
        {
            InitializeComponent();
            if (App.Lang == 0)App.Rtl(this);
            App.LoadTheme(this);
            if (File.Exists("dbpath.txt"))
            {
                DbPath.Text = File.ReadAllText("dbpath.txt");
            }
            if (File.Exists("dataapprev.txt"))
            {
                label3.Visible = true;
                Apprev.Visible = true;
                Apprev.Text = File.ReadAllText("dataapprev.txt");
            }
        }

        /// <summary>
        /// Open connections are closed before the path is changed, and then the application
        /// restarts. An empty Apprev field leaves dataapprev.txt untouched.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            DataAccess.CloseAll();
            App.SetDbPath(DbPath.Text);
            if (Apprev.Text != "")
            {
                File.WriteAllText("dataapprev.txt", Apprev.Text);
            }
            Application.Restart();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// A trailing backslash is appended to the chosen folder path.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            var fd = new FolderBrowserDialog();
            if (fd.ShowDialog() != DialogResult.OK) return;
            // A cancelled dialog leaves the field as it was.
            DbPath.Text = fd.SelectedPath + @"\";
        }

        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }
    }
}
