/*
 * A borderless, topmost wait window, centred on the screen and kept out of the taskbar. It shows a
 * caption and a marquee progress bar while other code works. It has no logic of its own beyond
 * forcing a repaint when it becomes visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Small wait window that Program.SetUpdate shows while it sends its update row.
    /// </summary>
    public class SpLoad : Form
    {
        private Panel Cap;
        public Label Head;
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
            Bar = new ProgressBar();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.Location = new Point(10, 14);
            Head.Name = "Head";
            Head.Size = new Size(320, 22);
            Head.Tag = "جاري التحديث ... برجاء الإنتظار";
            Head.Text = "Updating ... please wait";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Bar.Location = new Point(20, 48);
            Bar.Name = "Bar";
            Bar.Size = new Size(300, 16);
            Bar.Style = ProgressBarStyle.Marquee;
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Bar);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(340, 84);
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.Black;
            ClientSize = new Size(340, 84);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "SpLoad";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "تحديث";
            Text = "Update";
            TopMost = true;
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }

        public SpLoad()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // The caller works right after Show without pumping messages, so the window paints
            // itself as soon as it becomes visible.
            VisibleChanged += delegate { if (Visible) Refresh(); };
        }
    }
}
