/*
 * Shows, replaces or removes one employee's photo. The employee code in Itemd is resolved to a
 * serial when the form is first shown and again whenever Itemd loses focus, because Shown and
 * Leave share one handler. That serial is kept in Serial and is the key for every image read, save
 * and delete. Load and Delete do nothing until a code has matched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Employee photo dialog (Employee's Picture button). The caller puts the employee reference in
    /// Itemd; the photo is the pictures.mdb row keyed by the employee serial, the same one
    /// Employee's own picture box reads and writes.
    /// </summary>
    public class picfrm : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label1;
        public TextBox Itemd;
        private Label Pdesc;
        private PictureBox Pic;
        private Button Lod;
        private Button Delete;
        private IContainer components = null;
        /// <summary>
        /// Empty means no employee is resolved, and Load and Delete return at once.
        /// </summary>
        private string Serial = "";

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
            Itemd = new TextBox();
            Pdesc = new Label();
            Pic = new PictureBox();
            Lod = new Button();
            Delete = new Button();
            Cap.SuspendLayout();
            ((ISupportInitialize)Pic).BeginInit();
            SuspendLayout();
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.Location = new Point(130, 4);
            Head.Name = "Head";
            Head.Size = new Size(200, 20);
            Head.Tag = "صورة الموظف";
            Head.Text = "Employee Picture";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(430, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(20, 36);
            label1.Name = "label1";
            label1.Size = new Size(70, 18);
            label1.Tag = "كود";
            label1.Text = "Code";
            Itemd.Location = new Point(95, 34);
            Itemd.Name = "Itemd";
            Itemd.Size = new Size(90, 20);
            Itemd.TabIndex = 0;
            Itemd.Leave += new EventHandler(Itemd_Leave);
            Pdesc.BackColor = Color.Transparent;
            Pdesc.Location = new Point(195, 36);
            Pdesc.Name = "Pdesc";
            Pdesc.Size = new Size(245, 18);
            Pic.BorderStyle = BorderStyle.FixedSingle;
            Pic.Location = new Point(20, 64);
            Pic.Name = "Pic";
            Pic.Size = new Size(420, 320);
            Pic.SizeMode = PictureBoxSizeMode.Zoom;
            Lod.FlatStyle = FlatStyle.Flat;
            Lod.Location = new Point(20, 394);
            Lod.Name = "Lod";
            Lod.Size = new Size(100, 40);
            Lod.TabIndex = 1;
            Lod.Tag = "تحميل صورة";
            Lod.Text = "Load";
            Lod.Click += new EventHandler(Lod_Click);
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Location = new Point(126, 394);
            Delete.Name = "Delete";
            Delete.Size = new Size(100, 40);
            Delete.TabIndex = 2;
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.Click += new EventHandler(Delete_Click);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(Itemd);
            Cap.Controls.Add(Pdesc);
            Cap.Controls.Add(Pic);
            Cap.Controls.Add(Lod);
            Cap.Controls.Add(Delete);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(460, 450);
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.Black;
            ClientSize = new Size(460, 450);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "picfrm";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "صورة";
            Text = "Picture";
            Cap.ResumeLayout(false);
            Cap.PerformLayout();
            ((ISupportInitialize)Pic).EndInit();
            ResumeLayout(false);
        }

        public picfrm()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // The caller sets Itemd after construction, so the photo is read when the form shows.
            Shown += new EventHandler(Itemd_Leave);
        }

        private void Itemd_Leave(object sender, EventArgs e)
        {
            // Everything is reset first, so a code with no match leaves the dialog blank and
            // disables Load and Delete.
            Serial = "";
            Pdesc.Text = "";
            Pic.Image = null;
            if (Itemd.Text == "") return;
            List<List<string>> r = DataAccess.ExecQuary("select serial,descx from enterprise where type=13 and ref=?",
                App.DataName, new object[] { Itemd.Text });
            // Result rows are read from index 1, so a count of 1 or less means no match. Only the
            // first match is used.
            if (r.Count > 1)
            {
                Serial = r[1][0];
                Pdesc.Text = r[1][1];
                App.ReadImage("pictures", "pictures", "reference", Serial, Pic, "");
            }
        }

        private void Lod_Click(object sender, EventArgs e)
        {
            if (Serial == "") return;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            if (dialog.ShowDialog() != DialogResult.OK) return;
            // The chosen file is shown first, and the save then takes the image from the picture
            // box.
            Pic.Image = Image.FromFile(dialog.FileName);
            App.SaveImage("pictures", "pictures", "reference", Serial, Pic, "");
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Serial == "") return;
            App.DeleteImage("pictures", "pictures", "reference", Serial);
            // The stored row is removed before the box is cleared, so the screen matches what is
            // stored.
            Pic.Image = null;
        }
    }
}
