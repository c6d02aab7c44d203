/*
 * Shows a borderless, top-most, centred status window that stays out of the taskbar, with a fixed
 * heading, label1 holding whatever text the caller assigns, and a marquee bar that keeps moving
 * without any progress value being set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Non-modal window that DataAccess.GetResponse shows while a remote query runs; label1 shows
    /// the statement being sent.
    /// </summary>
    public class conn : Form
    {
        private Panel Cap;
        public Label Head;
        public Label label1;
        private ProgressBar Bar;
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
            label1 = new Label();
            Bar = new ProgressBar();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.Location = new Point(10, 8);
            Head.Name = "Head";
            Head.Size = new Size(380, 20);
            Head.Tag = "جاري الإتصال بالبيانات";
            Head.Text = "Connecting to data";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(10, 34);
            label1.Name = "label1";
            label1.Size = new Size(380, 54);
            label1.TextAlign = ContentAlignment.MiddleLeft;
            Bar.Location = new Point(10, 94);
            Bar.Name = "Bar";
            Bar.Size = new Size(380, 14);
            Bar.Style = ProgressBarStyle.Marquee;
            Cap.Controls.Add(Head);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(Bar);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(400, 120);
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.Black;
            ClientSize = new Size(400, 120);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "conn";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "إتصال";
            Text = "Connecting";
            TopMost = true;
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }

        public conn()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
        }
    }
}
