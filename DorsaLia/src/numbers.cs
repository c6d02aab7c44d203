/*
 * A borderless number-pad form that writes an entered number into one of three targets: a button
 * caption, the current grid cell or a text box. Digit and point buttons append to the entry box
 * Paid. Operator buttons fold the typed operand into a running total kept in LastValue and
 * LastOper and shown in label1. Ok or Enter calls Go, which writes the entry, or the total when
 * the entry is empty, into the target picked by Index and closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DorsaLia
{
public class numbers : System.Windows.Forms.Form
{
		/// <summary>
		/// Left at 0 by the button constructor. Each constructor assigns only its own target field
		/// and InitializeComponent assigns none of them, so the other two stay null and Go must
		/// only reach the one Index selects.
		/// </summary>
		public int Index=0;
		public numbers(Button bt)
		{
			But=bt;
			Init();
		}
		public numbers(DataGridView gr)
		{
			Index=1;
			Grd=gr;
			// Puts the current cell into edit mode before the pad opens; Go does this again before
			// writing the value.
			Grd.BeginEdit(false);
			Init();
		}
		public numbers(TextBox tx)
		{
			Index=2;
			Txt=tx;
			Init();
		}
		
		/// <summary>
		/// Holds the caption of the last operator button pressed. A caption other than the four
		/// arithmetic signs falls to the default case and leaves LastValue unchanged.
		/// </summary>
		public string LastOper="";
		/// <summary>
		/// Running total; only button20 resets it to 0.
		/// </summary>
		public double LastValue=0;
		
		/// <summary>
		/// Each constructor sets its target and Index before calling this. InitializeComponent must
		/// come first, since the handler lines below need the buttons to exist.
		/// </summary>
		private void Init()
		{
			InitializeComponent();
			if(App.Lang==0)App.Rtl(this);
			App.LoadTheme(this);
			Gr1.Click+= new EventHandler(Click);
			Gr2.Click+= new EventHandler(Click);
			Gr3.Click+= new EventHandler(Click);
			Gr4.Click+= new EventHandler(Click);
			Gr5.Click+= new EventHandler(Click);
			Gr6.Click+= new EventHandler(Click);
			Gr7.Click+= new EventHandler(Click);
			Gr8.Click+= new EventHandler(Click);
			Gr9.Click+= new EventHandler(Click);
			Gr10.Click+= new EventHandler(Click);
			Gr14.Click+= new EventHandler(Click);
			// Keys typed straight into Paid bypass Click; only Enter is acted on here.
			Paid.KeyPress+= new System.Windows.Forms.KeyPressEventHandler(paidclick);
		
			Op1.Click+= new System.EventHandler(DoOper);
			Op2.Click+= new System.EventHandler(DoOper);
			Op3.Click+= new System.EventHandler(DoOper);
			Op4.Click+= new System.EventHandler(DoOper);
			Op5.Click+= new System.EventHandler(DoOper);
			// Only direct children of the form are covered; controls inside Capx keep the fonts
			// set in the designer.
			for(int i=0; i<=Controls.Count-1; i++)
			{
				Controls[i].Font = new Font("Tahome",12,FontStyle.Bold);
			}
			
		
		}
		
		/// <summary>
		/// Applies the pending operator to the typed operand, then stores the pressed button's
		/// caption as the next pending operator. Example: LastValue 5 with pending "+" and 3 typed
		/// gives 8.
		/// </summary>
		private void DoOper(object sender, System.EventArgs e)
		{
			// With an empty entry an operator press does nothing, so pressing two operators in a
			// row keeps the first one pending.
			if(Paid.Text!="")
			{
				double x=0;
				bool ok=false;
				try
				{
					// Text that is not a number throws, which the empty catch turns into ok
					// staying false.
					x=double.Parse(Paid.Text);
					ok=true;
				}catch (Exception)
				{
						
				}
				// An operand that fails to parse, or a zero divisor, is ignored, so the pending
				// operator stays and the division case never sees a zero divisor.
				if(ok && (x!=0 || LastOper!="/"))
				{
					Button btn=(Button)sender;
					switch (LastOper)
					{
						case "+":
							LastValue+=x;
							break;
						case "*":
							LastValue*=x;
							break;
						case "-":
							LastValue-=x;
							break;
						case "/":
							LastValue/=x;
							break;
						case "":
							LastValue=x;
							break;
						default:
							break;

					}
					Paid.Text=LastValue.ToString(App.Format);
					// The case labels above match button captions, so renaming "+", "-", "*", "/"
					// or "=" on the buttons changes which branch runs.
					LastOper=btn.Text;
					// "=" clears the pending operator, so the next operand replaces LastValue
					// through the empty case.
					if(LastOper=="=")LastOper="";
					// Trace: type 5 and press "+": LastOper is "", so LastValue becomes 5 and
					// label1 shows "5+". Type 3 and press "=": LastValue becomes 8 and label1
					// shows "8". label1 uses the default number format, while Paid used
					// App.Format.
					label1.Text=LastValue.ToString() + LastOper;
					Paid.Text="";
				}
			}
		}

		
		private void paidclick(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter in the entry box confirms just like the Ok button.
			if(e.KeyChar=='\r')Go();
			
		}
		
		/// <summary>
		/// Shared by the digit and point buttons; the caption is appended and the caret moved to
		/// the end so typing continues after it.
		/// </summary>
		private void Click(object sender, System.EventArgs e)
		{
			Button b=(Button)sender;
			Paid.Text+=b.Text;
			// Without moving the caret, a later key typed into Paid would land where the caret was
			// rather than after the new digit.
			Paid.SelectionStart=Paid.Text.Length;
			Paid.Focus();
		}

		private void Gr12_Click(object sender, System.EventArgs e)
		{
			Paid.Text="";
		}

		private void Gr13_Click(object sender, System.EventArgs e)
		{
			Go();
		}
		
		private void Go()
		{
		// With nothing typed, the caption shown in label1 is used instead, without the pending
		// operator it can end in, as in "8+".
		if(Paid.Text=="")Paid.Text=label1.Text.TrimEnd('+','-','*','/');
						// Index picks the target set by the constructor: 0 is the button caption,
						// 1 is the grid's current cell, 2 is the text box.
						switch (Index)
						{
							case 0:
							But.Text=Paid.Text;
							break;
							
							case 1:
								  // The entered text is stored in the cell as a string, not as a
								  // number; EndEdit afterwards commits it.
								  Grd.BeginEdit(false);
							Grd.CurrentCell.Value=Paid.Text;
							Grd.EndEdit();
							break;
							
							case 2:
							Txt.Text=Paid.Text;
							break;
						}
							// The form closes after every Go, even when Index matches no case or
							// the written text is empty.
							Close();
		}

		
		private void Cls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Close();
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		 
		#endregion
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button Gr10;
		private System.Windows.Forms.Button Gr9;
		private System.Windows.Forms.Button Gr4;
		private System.Windows.Forms.Button Gr13;
		private System.Windows.Forms.Button Gr3;
		private System.Windows.Forms.Button Gr2;
		private System.Windows.Forms.Button Gr1;
		private System.Windows.Forms.Button Gr7;
		private System.Windows.Forms.Button Gr12;
		private System.Windows.Forms.Button Gr8;
		private System.Windows.Forms.Button Gr6;
		private System.Windows.Forms.Button Gr5;
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.Panel Capx;
		public  System.Windows.Forms.Label Head;
		private System.Windows.Forms.TextBox Paid;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Button But;
		private System.Windows.Forms.DataGridView Grd;
		private System.Windows.Forms.TextBox Txt;
		private System.Windows.Forms.Button Gr14;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button Op1;
		private System.Windows.Forms.Button Op2;
		private System.Windows.Forms.Button Op4;
		private System.Windows.Forms.Button Op3;
		private System.Windows.Forms.Button Op5;
		private System.Windows.Forms.Button button19;
		private System.Windows.Forms.Button button20;
		private System.Windows.Forms.Label label1;
		
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Gr10 = new System.Windows.Forms.Button();
			this.Gr9 = new System.Windows.Forms.Button();
			this.Gr4 = new System.Windows.Forms.Button();
			this.Gr13 = new System.Windows.Forms.Button();
			this.Gr3 = new System.Windows.Forms.Button();
			this.Gr2 = new System.Windows.Forms.Button();
			this.Gr1 = new System.Windows.Forms.Button();
			this.Gr7 = new System.Windows.Forms.Button();
			this.Gr12 = new System.Windows.Forms.Button();
			this.Gr8 = new System.Windows.Forms.Button();
			this.Gr6 = new System.Windows.Forms.Button();
			this.Gr5 = new System.Windows.Forms.Button();
			this.Cap = new System.Windows.Forms.Panel();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Head = new System.Windows.Forms.Label();
			this.Capx = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.Paid = new System.Windows.Forms.TextBox();
			this.Op5 = new System.Windows.Forms.Button();
			this.Op3 = new System.Windows.Forms.Button();
			this.Op4 = new System.Windows.Forms.Button();
			this.button19 = new System.Windows.Forms.Button();
			this.Op2 = new System.Windows.Forms.Button();
			this.button20 = new System.Windows.Forms.Button();
			this.Op1 = new System.Windows.Forms.Button();
			this.Gr14 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.Cap.SuspendLayout();
			this.Capx.SuspendLayout();
			this.SuspendLayout();
			// 
			// Gr10
			// 
			this.Gr10.BackColor = System.Drawing.Color.SeaShell;
			this.Gr10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr10.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Gr10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr10.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Gr10.ForeColor = System.Drawing.Color.Black;
			this.Gr10.Location = new System.Drawing.Point(53, 239);
			this.Gr10.Name = "Gr10";
			this.Gr10.Size = new System.Drawing.Size(130, 45);
			this.Gr10.TabIndex = 374;
			this.Gr10.Tag = "0";
			this.Gr10.Text = "0";
			this.Gr10.UseVisualStyleBackColor = false;
			// 
			// Gr9
			// 
			this.Gr9.BackColor = System.Drawing.Color.SeaShell;
			this.Gr9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr9.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Gr9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr9.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Gr9.ForeColor = System.Drawing.Color.Black;
			this.Gr9.Location = new System.Drawing.Point(195, 188);
			this.Gr9.Name = "Gr9";
			this.Gr9.Size = new System.Drawing.Size(60, 45);
			this.Gr9.TabIndex = 373;
			this.Gr9.Tag = "3";
			this.Gr9.Text = "3";
			this.Gr9.UseVisualStyleBackColor = false;
			// 
			// Gr4
			// 
			this.Gr4.BackColor = System.Drawing.Color.SeaShell;
			this.Gr4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr4.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Gr4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr4.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Gr4.ForeColor = System.Drawing.Color.Black;
			this.Gr4.Location = new System.Drawing.Point(53, 137);
			this.Gr4.Name = "Gr4";
			this.Gr4.Size = new System.Drawing.Size(60, 45);
			this.Gr4.TabIndex = 367;
			this.Gr4.Tag = "4";
			this.Gr4.Text = "4";
			this.Gr4.UseVisualStyleBackColor = false;
			// 
			// Gr13
			// 
			this.Gr13.BackColor = System.Drawing.Color.SeaShell;
			this.Gr13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr13.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Gr13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr13.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Gr13.ForeColor = System.Drawing.Color.Black;
			this.Gr13.Location = new System.Drawing.Point(195, 292);
			this.Gr13.Name = "Gr13";
			this.Gr13.Size = new System.Drawing.Size(197, 45);
			this.Gr13.TabIndex = 366;
			this.Gr13.Tag = "موافق";
			this.Gr13.Text = "Ok";
			this.Gr13.UseVisualStyleBackColor = false;
			this.Gr13.Click += new System.EventHandler(this.Gr13_Click);
			// 
			// Gr3
			// 
			this.Gr3.BackColor = System.Drawing.Color.SeaShell;
			this.Gr3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr3.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Gr3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr3.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Gr3.ForeColor = System.Drawing.Color.Black;
			this.Gr3.Location = new System.Drawing.Point(195, 86);
			this.Gr3.Name = "Gr3";
			this.Gr3.Size = new System.Drawing.Size(60, 45);
			this.Gr3.TabIndex = 365;
			this.Gr3.Tag = "9";
			this.Gr3.Text = "9";
			this.Gr3.UseVisualStyleBackColor = false;
			// 
			// Gr2
			// 
			this.Gr2.BackColor = System.Drawing.Color.SeaShell;
			this.Gr2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr2.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Gr2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr2.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Gr2.ForeColor = System.Drawing.Color.Black;
			this.Gr2.Location = new System.Drawing.Point(123, 86);
			this.Gr2.Name = "Gr2";
			this.Gr2.Size = new System.Drawing.Size(60, 45);
			this.Gr2.TabIndex = 364;
			this.Gr2.Tag = "8";
			this.Gr2.Text = "8";
			this.Gr2.UseVisualStyleBackColor = false;
			// 
			// Gr1
			// 
			this.Gr1.BackColor = System.Drawing.Color.SeaShell;
			this.Gr1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr1.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Gr1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr1.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Gr1.ForeColor = System.Drawing.Color.Black;
			this.Gr1.Location = new System.Drawing.Point(53, 86);
			this.Gr1.Name = "Gr1";
			this.Gr1.Size = new System.Drawing.Size(60, 45);
			this.Gr1.TabIndex = 363;
			this.Gr1.Tag = "7";
			this.Gr1.Text = "7";
			this.Gr1.UseVisualStyleBackColor = false;
			// 
			// Gr7
			// 
			this.Gr7.BackColor = System.Drawing.Color.SeaShell;
			this.Gr7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr7.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Gr7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr7.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Gr7.ForeColor = System.Drawing.Color.Black;
			this.Gr7.Location = new System.Drawing.Point(53, 188);
			this.Gr7.Name = "Gr7";
			this.Gr7.Size = new System.Drawing.Size(60, 45);
			this.Gr7.TabIndex = 371;
			this.Gr7.Tag = "1";
			this.Gr7.Text = "1";
			this.Gr7.UseVisualStyleBackColor = false;
			// 
			// Gr12
			// 
			this.Gr12.BackColor = System.Drawing.Color.SeaShell;
			this.Gr12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr12.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Gr12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr12.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Gr12.ForeColor = System.Drawing.Color.Black;
			this.Gr12.Location = new System.Drawing.Point(53, 292);
			this.Gr12.Name = "Gr12";
			this.Gr12.Size = new System.Drawing.Size(130, 45);
			this.Gr12.TabIndex = 370;
			this.Gr12.Tag = "مسح";
			this.Gr12.Text = "Clear";
			this.Gr12.UseVisualStyleBackColor = false;
			this.Gr12.Click += new System.EventHandler(this.Gr12_Click);
			// 
			// Gr8
			// 
			this.Gr8.BackColor = System.Drawing.Color.SeaShell;
			this.Gr8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr8.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Gr8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr8.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Gr8.ForeColor = System.Drawing.Color.Black;
			this.Gr8.Location = new System.Drawing.Point(123, 188);
			this.Gr8.Name = "Gr8";
			this.Gr8.Size = new System.Drawing.Size(60, 45);
			this.Gr8.TabIndex = 372;
			this.Gr8.Tag = "2";
			this.Gr8.Text = "2";
			this.Gr8.UseVisualStyleBackColor = false;
			// 
			// Gr6
			// 
			this.Gr6.BackColor = System.Drawing.Color.SeaShell;
			this.Gr6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr6.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Gr6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr6.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Gr6.ForeColor = System.Drawing.Color.Black;
			this.Gr6.Location = new System.Drawing.Point(195, 137);
			this.Gr6.Name = "Gr6";
			this.Gr6.Size = new System.Drawing.Size(60, 45);
			this.Gr6.TabIndex = 369;
			this.Gr6.Tag = "6";
			this.Gr6.Text = "6";
			this.Gr6.UseVisualStyleBackColor = false;
			// 
			// Gr5
			// 
			this.Gr5.BackColor = System.Drawing.Color.SeaShell;
			this.Gr5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr5.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Gr5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr5.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Gr5.ForeColor = System.Drawing.Color.Black;
			this.Gr5.Location = new System.Drawing.Point(123, 137);
			this.Gr5.Name = "Gr5";
			this.Gr5.Size = new System.Drawing.Size(60, 45);
			this.Gr5.TabIndex = 368;
			this.Gr5.Tag = "5";
			this.Gr5.Text = "5";
			this.Gr5.UseVisualStyleBackColor = false;
			// 
			// Cap
			// 
			this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(449, 384);
			this.Cap.TabIndex = 376;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(418, 2);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(28, 23);
			this.Cls.TabIndex = 360;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Cls.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Cls_LinkClicked);
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(153, 6);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(145, 16);
			this.Head.TabIndex = 359;
			this.Head.Tag = "إدخال رقم";
			this.Head.Text = "Number Entry";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Capx
			// 
			this.Capx.Controls.Add(this.label1);
			this.Capx.Controls.Add(this.Paid);
			this.Capx.Controls.Add(this.Op5);
			this.Capx.Controls.Add(this.Op3);
			this.Capx.Controls.Add(this.Op4);
			this.Capx.Controls.Add(this.button19);
			this.Capx.Controls.Add(this.Op2);
			this.Capx.Controls.Add(this.button20);
			this.Capx.Controls.Add(this.Op1);
			this.Capx.Location = new System.Drawing.Point(39, 31);
			this.Capx.Name = "Capx";
			this.Capx.Size = new System.Drawing.Size(365, 317);
			this.Capx.TabIndex = 379;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(14, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(202, 19);
			this.label1.TabIndex = 361;
			// 
			// Paid
			// 
			this.Paid.Location = new System.Drawing.Point(13, 29);
			this.Paid.Name = "Paid";
			this.Paid.Size = new System.Drawing.Size(203, 20);
			this.Paid.TabIndex = 399;
			// 
			// Op5
			// 
			this.Op5.BackColor = System.Drawing.Color.SeaShell;
			this.Op5.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Op5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Op5.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Op5.ForeColor = System.Drawing.Color.Black;
			this.Op5.Location = new System.Drawing.Point(292, 157);
			this.Op5.Name = "Op5";
			this.Op5.Size = new System.Drawing.Size(60, 97);
			this.Op5.TabIndex = 398;
			this.Op5.Tag = "=";
			this.Op5.Text = "=";
			this.Op5.UseVisualStyleBackColor = false;
			// 
			// Op3
			// 
			this.Op3.BackColor = System.Drawing.Color.SeaShell;
			this.Op3.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Op3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Op3.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Op3.ForeColor = System.Drawing.Color.Black;
			this.Op3.Location = new System.Drawing.Point(225, 106);
			this.Op3.Name = "Op3";
			this.Op3.Size = new System.Drawing.Size(60, 45);
			this.Op3.TabIndex = 393;
			this.Op3.Tag = "*";
			this.Op3.Text = "*";
			this.Op3.UseVisualStyleBackColor = false;
			// 
			// Op4
			// 
			this.Op4.BackColor = System.Drawing.Color.SeaShell;
			this.Op4.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Op4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Op4.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Op4.ForeColor = System.Drawing.Color.Black;
			this.Op4.Location = new System.Drawing.Point(225, 55);
			this.Op4.Name = "Op4";
			this.Op4.Size = new System.Drawing.Size(60, 45);
			this.Op4.TabIndex = 392;
			this.Op4.Tag = "/";
			this.Op4.Text = "/";
			this.Op4.UseVisualStyleBackColor = false;
			// 
			// button19
			// 
			this.button19.BackColor = System.Drawing.Color.SeaShell;
			this.button19.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.button19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button19.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.button19.ForeColor = System.Drawing.Color.Black;
			this.button19.Location = new System.Drawing.Point(293, 55);
			this.button19.Name = "button19";
			this.button19.Size = new System.Drawing.Size(60, 45);
			this.button19.TabIndex = 396;
			this.button19.Tag = "C";
			this.button19.Text = "C";
			this.button19.UseVisualStyleBackColor = false;
			this.button19.Click += new System.EventHandler(this.button19_Click);
			// 
			// Op2
			// 
			this.Op2.BackColor = System.Drawing.Color.SeaShell;
			this.Op2.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Op2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Op2.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Op2.ForeColor = System.Drawing.Color.Black;
			this.Op2.Location = new System.Drawing.Point(225, 157);
			this.Op2.Name = "Op2";
			this.Op2.Size = new System.Drawing.Size(60, 45);
			this.Op2.TabIndex = 394;
			this.Op2.Tag = "-";
			this.Op2.Text = "-";
			this.Op2.UseVisualStyleBackColor = false;
			// 
			// button20
			// 
			this.button20.BackColor = System.Drawing.Color.SeaShell;
			this.button20.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.button20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button20.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.button20.ForeColor = System.Drawing.Color.Black;
			this.button20.Location = new System.Drawing.Point(293, 106);
			this.button20.Name = "button20";
			this.button20.Size = new System.Drawing.Size(60, 45);
			this.button20.TabIndex = 397;
			this.button20.Tag = "CE";
			this.button20.Text = "CE";
			this.button20.UseVisualStyleBackColor = false;
			this.button20.Click += new System.EventHandler(this.button20_Click);
			// 
			// Op1
			// 
			this.Op1.BackColor = System.Drawing.Color.SeaShell;
			this.Op1.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Op1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Op1.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Op1.ForeColor = System.Drawing.Color.Black;
			this.Op1.Location = new System.Drawing.Point(225, 209);
			this.Op1.Name = "Op1";
			this.Op1.Size = new System.Drawing.Size(60, 45);
			this.Op1.TabIndex = 395;
			this.Op1.Tag = "+";
			this.Op1.Text = "+";
			this.Op1.UseVisualStyleBackColor = false;
			// 
			// Gr14
			// 
			this.Gr14.BackColor = System.Drawing.Color.SeaShell;
			this.Gr14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr14.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Gr14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr14.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Gr14.ForeColor = System.Drawing.Color.Black;
			this.Gr14.Location = new System.Drawing.Point(195, 239);
			this.Gr14.Name = "Gr14";
			this.Gr14.Size = new System.Drawing.Size(60, 45);
			this.Gr14.TabIndex = 380;
			this.Gr14.Tag = ".";
			this.Gr14.Text = ".";
			this.Gr14.UseVisualStyleBackColor = false;
			// 
			// button5
			// 
			this.button5.BackColor = System.Drawing.Color.MidnightBlue;
			this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button5.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button5.ForeColor = System.Drawing.Color.White;
			this.button5.Location = new System.Drawing.Point(266, 43);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(126, 38);
			this.button5.TabIndex = 441;
			this.button5.Tag = "";
			this.button5.UseVisualStyleBackColor = false;
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// numbers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
			this.ClientSize = new System.Drawing.Size(449, 384);
			this.Controls.Add(this.button5);
			this.Controls.Add(this.Gr14);
			this.Controls.Add(this.Gr10);
			this.Controls.Add(this.Gr9);
			this.Controls.Add(this.Gr4);
			this.Controls.Add(this.Gr13);
			this.Controls.Add(this.Gr3);
			this.Controls.Add(this.Gr2);
			this.Controls.Add(this.Gr1);
			this.Controls.Add(this.Gr7);
			this.Controls.Add(this.Gr12);
			this.Controls.Add(this.Gr8);
			this.Controls.Add(this.Gr6);
			this.Controls.Add(this.Gr5);
			this.Controls.Add(this.Capx);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "numbers";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Number Entry";
			this.Cap.ResumeLayout(false);
			this.Capx.ResumeLayout(false);
			this.Capx.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		private void button5_Click(object sender, System.EventArgs e)
		{
			// keytype gets Paid itself. The dialog is modal, so focus returns to Paid only after
			// it closes.
			keytype tp=new keytype(Paid);
			tp.ShowDialog();
			Paid.Focus();
		}

		private void button19_Click(object sender, System.EventArgs e)
		{
			// Clears just the entry, so LastValue and LastOper stay and the pending operation
			// continues with a new operand.
			Paid.Text="";
		}

		/// <summary>
		/// Unlike the other clear buttons, this one also resets the running total and its display.
		/// </summary>
		private void button20_Click(object sender, System.EventArgs e)
		{
			Paid.Text="";
			label1.Text="";
			LastValue=0;
			LastOper="";
		}

		
	}
}
