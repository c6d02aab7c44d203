/*
 * A borderless 800 by 600 window in which a white picture box, anchored on all four sides and
 * zooming its background image to fit while keeping its shape, fills the area under a caption
 * strip. The constructor builds the controls, turns the layout right to left when App.Lang is 0,
 * and then applies the theme.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Hospital
{
    /// <summary>
    /// Shows an archived patient document at full size; the archive form puts the image into
    /// pictureBox1.BackgroundImage before it shows this window.
    /// </summary>
    public class picshow : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        public PictureBox pictureBox1;
        private IContainer components = null;

        public picshow()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            pictureBox1 = new PictureBox();
            ((ISupportInitialize)pictureBox1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(800, 600);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(770, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(300, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "عرض الصورة";
            Head.Text = "Picture";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            pictureBox1.BackColor = Color.White;
            pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            pictureBox1.Location = new Point(10, 30);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(780, 560);
            pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(800, 600);
            Controls.Add(pictureBox1);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "picshow";
            Text = "picshow";
            ((ISupportInitialize)pictureBox1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
