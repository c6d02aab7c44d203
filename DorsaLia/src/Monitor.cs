/*
 * Borderless, centred window left out of the taskbar, with a fixed heading and a public label1
 * that callers fill with the current step.
 */
using System.Windows.Forms;

namespace DorsaLia
{
	/// <summary>
	/// The "please wait" window: callers show it, write each step into label1 and Refresh it while
	/// a long update runs on the UI thread.
	/// </summary>
	public class Monitor : Form
	{
		public Label label1;

		private Label Head;

		private void InitializeComponent()
		{
			label1 = new System.Windows.Forms.Label();
			Head = new System.Windows.Forms.Label();
			SuspendLayout();
			Head.BackColor = System.Drawing.Color.Transparent;
			Head.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			Head.ForeColor = System.Drawing.Color.White;
			Head.Location = new System.Drawing.Point(10, 10);
			Head.Name = "Head";
			Head.Size = new System.Drawing.Size(380, 20);
			Head.Tag = "برجاء الانتظار";
			Head.Text = "Please Wait";
			Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label1.ForeColor = System.Drawing.Color.White;
			label1.Location = new System.Drawing.Point(10, 40);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(380, 40);
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			BackColor = System.Drawing.Color.SlateGray;
			ClientSize = new System.Drawing.Size(400, 90);
			Controls.Add(label1);
			Controls.Add(Head);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			Name = "Monitor";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Tag = "برجاء الانتظار";
			Text = "Please Wait";
			ResumeLayout(false);
		}

		public Monitor()
		{
			InitializeComponent();
			if (App.Lang == 0) App.Rtl(this);
		}
	}
}
