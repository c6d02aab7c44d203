/*
 * Shows a borderless dialog that collects one line of text and writes it back into a control
 * supplied by the caller. The constructor stores that target control, builds the layout, hooks the
 * focus and Enter-key handlers, then applies App's right-to-left layout and theme. Enter or Go
 * copies textBox1 into the target's Text, Cancel writes an empty string, and each of these then
 * closes the form.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Management;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.ComponentModel;

using System.Xml.Serialization;
using System.Web;


namespace DorsaLia
{
	public class input : Form
	{
		private Button button1;

		private Button button2;

		public Label Headx;

		private Panel Cap;

		public Label Head;

		public TextBox textBox1;

		public Label label1;

		private LinkLabel Cls;

		private Button button5;

		private Panel Capx;

		private IContainer components = null;

		public string Description = "";
		/// <summary>
		/// Receives the result; Enter, Go and Cancel each write its Text, so it must be non-null
		/// before any of them runs.
		/// </summary>
		public Control inputstring;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			textBox1 = new System.Windows.Forms.TextBox();
			button1 = new System.Windows.Forms.Button();
			button2 = new System.Windows.Forms.Button();
			Headx = new System.Windows.Forms.Label();
			Cap = new System.Windows.Forms.Panel();
			Cls = new System.Windows.Forms.LinkLabel();
			Head = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			button5 = new System.Windows.Forms.Button();
			Capx = new System.Windows.Forms.Panel();
			Cap.SuspendLayout();
			Capx.SuspendLayout();
			base.SuspendLayout();
			textBox1.Location = new System.Drawing.Point(39, 64);
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(172, 20);
			textBox1.TabIndex = 0;
			button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			button1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button1.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			button1.ForeColor = System.Drawing.Color.White;
			button1.Location = new System.Drawing.Point(39, 90);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(83, 46);
			button1.TabIndex = 2;
			button1.Tag = "موافق";
			button1.Text = "Go";
			button1.Click += new System.EventHandler(button1_Click);
			button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			button2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button2.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			button2.ForeColor = System.Drawing.Color.White;
			button2.Location = new System.Drawing.Point(128, 90);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(83, 46);
			button2.TabIndex = 3;
			button2.Tag = "إلغاء";
			button2.Text = "Cancel";
			button2.Click += new System.EventHandler(button2_Click);
			Headx.BackColor = System.Drawing.Color.Transparent;
			Headx.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			Headx.ForeColor = System.Drawing.Color.White;
			Headx.Location = new System.Drawing.Point(20, 15);
			Headx.Name = "Headx";
			Headx.Size = new System.Drawing.Size(184, 17);
			Headx.TabIndex = 2;
			Headx.Tag = "أدخل الرقم المطلوب";
			Headx.Text = "Enter Value";
			Headx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			Headx.Visible = false;
			Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			Cap.Controls.Add(Cls);
			Cap.Controls.Add(Head);
			Cap.Location = new System.Drawing.Point(0, 0);
			Cap.Name = "Cap";
			Cap.Size = new System.Drawing.Size(354, 217);
			Cap.TabIndex = 4;
			Cls.BackColor = System.Drawing.Color.Transparent;
			Cls.LinkColor = System.Drawing.Color.White;
			Cls.Location = new System.Drawing.Point(323, 2);
			Cls.Name = "Cls";
			Cls.Size = new System.Drawing.Size(27, 24);
			Cls.TabIndex = 279;
			Cls.TabStop = true;
			Cls.Text = "x";
			Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			Head.BackColor = System.Drawing.Color.Transparent;
			Head.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			Head.ForeColor = System.Drawing.Color.White;
			Head.Location = new System.Drawing.Point(127, 2);
			Head.Name = "Head";
			Head.Size = new System.Drawing.Size(122, 19);
			Head.TabIndex = 3;
			Head.Tag = "إدخال";
			Head.Text = "Entry";
			Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label1.ForeColor = System.Drawing.Color.White;
			label1.Location = new System.Drawing.Point(20, 32);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(226, 17);
			label1.TabIndex = 7;
			label1.Tag = "أدخل القيمة";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			button5.BackColor = System.Drawing.Color.MidnightBlue;
			button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			button5.FlatAppearance.BorderColor = System.Drawing.Color.White;
			button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button5.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			button5.ForeColor = System.Drawing.Color.White;
			button5.Location = new System.Drawing.Point(218, 62);
			button5.Name = "button5";
			button5.Size = new System.Drawing.Size(28, 22);
			button5.TabIndex = 441;
			button5.Tag = "";
			button5.UseVisualStyleBackColor = false;
			button5.Click += new System.EventHandler(button5_Click);
			Capx.BackColor = System.Drawing.Color.SlateGray;
			Capx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			Capx.Controls.Add(button5);
			Capx.Controls.Add(textBox1);
			Capx.Controls.Add(label1);
			Capx.Controls.Add(button1);
			Capx.Controls.Add(button2);
			Capx.Controls.Add(Headx);
			Capx.Location = new System.Drawing.Point(30, 25);
			Capx.Name = "Capx";
			Capx.Size = new System.Drawing.Size(297, 167);
			Capx.TabIndex = 442;
			base.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			base.BackColor = System.Drawing.Color.Black;
			base.ClientSize = new System.Drawing.Size(354, 217);
			base.Controls.Add(Capx);
			base.Controls.Add(Cap);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Name = "input";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			base.Tag = "إدخال";
			Text = "Input";
			Cap.ResumeLayout(false);
			Capx.ResumeLayout(false);
			Capx.PerformLayout();
			base.ResumeLayout(false);
		}

		public input(Control instr)
		{
			inputstring = instr;
			InitializeComponent();
			GotFocus += new System.EventHandler(focus);
			textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(key);
			if (App.Lang == 0) App.Rtl(this);
			App.LoadTheme(this);
			this.Activated += new EventHandler(Act);
		}
		
		public input(Control instr,string Desc)
		{
			inputstring = instr;
			InitializeComponent();
			GotFocus += new System.EventHandler(focus);
			textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(key);
			if (App.Lang == 0) App.Rtl(this);
			App.LoadTheme(this);
			this.Activated += new EventHandler(Act);
			Description=Desc;
		}
		
		/// <summary>
		/// Runs on every activation, so focus returns to textBox1 after the keytype dialog closes.
		/// Headx is filled here rather than in the constructor, so a Description set after
		/// InitializeComponent still shows.
		/// </summary>
		private void Act(object sender, System.EventArgs e)
		{
			textBox1.Focus();
			Headx.Text=Description;
		}
		
		private void key(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// KeyChar 13 is carriage return, so Enter gives the same result as Go.
			if(e.KeyChar==13)
			{
				inputstring.Text=textBox1.Text;
				this.Close();
			}
		}
		
		private void focus(object sender, System.EventArgs e)
		{
			textBox1.Focus();
		}
		
		private void button1_Click(object sender, EventArgs e)
		{
			inputstring.Text=textBox1.Text;
			this.Close();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			// Cancel clears the target instead of keeping its old value, so callers see cancel and
			// an empty entry alike.
			inputstring.Text="";
			this.Close();
		}
		
		private void button5_Click(object sender, System.EventArgs e)
		{
			// Opens keytype modally on textBox1 itself, then puts focus back on the text box.
			keytype b = new keytype(textBox1);
			b.ShowDialog();
			textBox1.Focus();
		}
	}
}
