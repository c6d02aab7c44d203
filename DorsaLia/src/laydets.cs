/*
 * A small borderless dialog that edits or removes a TextBox the caller passes in. Ok copies the
 * Reference text into that box and closes. Delete takes the box out of its parent's controls and
 * closes. The small button opens a numbers form built on Reference.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
	public class laydets : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.TextBox Reference;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Button Delete;
		private System.Windows.Forms.Button Ok;
		private System.Windows.Forms.Button button13;
		/// <summary>
		/// Not created in InitializeComponent; only the constructor sets it, and it may be null.
		/// </summary>
		private System.Windows.Forms.TextBox Px;

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Reference = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Delete = new System.Windows.Forms.Button();
			this.Cap = new System.Windows.Forms.Panel();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.Ok = new System.Windows.Forms.Button();
			this.button13 = new System.Windows.Forms.Button();
			this.Cap.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// Reference
			// 
			this.Reference.Location = new System.Drawing.Point(129, 47);
			this.Reference.Name = "Reference";
			this.Reference.Size = new System.Drawing.Size(43, 20);
			this.Reference.TabIndex = 8;
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(23, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(67, 16);
			this.label1.TabIndex = 7;
			this.label1.Tag = "الرقم";
			this.label1.Text = "Number";
			// 
			// Delete
			// 
			this.Delete.BackColor = System.Drawing.Color.MidnightBlue;
			this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Delete.ForeColor = System.Drawing.Color.White;
			this.Delete.Location = new System.Drawing.Point(132, 90);
			this.Delete.Name = "Delete";
			this.Delete.Size = new System.Drawing.Size(72, 38);
			this.Delete.TabIndex = 204;
			this.Delete.Tag = "حذف";
			this.Delete.Text = "Delete";
			this.Delete.UseVisualStyleBackColor = false;
			this.Delete.Click += new System.EventHandler(this.Delete_Click);
			// 
			// Cap
			// 
			this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(249, 175);
			this.Cap.TabIndex = 0;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(224, 1);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(20, 20);
			this.Cls.TabIndex = 281;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.label1);
			this.panel3.Location = new System.Drawing.Point(27, 28);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(195, 114);
			this.panel3.TabIndex = 3;
			// 
			// Ok
			// 
			this.Ok.BackColor = System.Drawing.Color.MidnightBlue;
			this.Ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Ok.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ok.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ok.ForeColor = System.Drawing.Color.White;
			this.Ok.Location = new System.Drawing.Point(53, 90);
			this.Ok.Name = "Ok";
			this.Ok.Size = new System.Drawing.Size(72, 38);
			this.Ok.TabIndex = 205;
			this.Ok.Tag = "موافق";
			this.Ok.Text = "Ok";
			this.Ok.UseVisualStyleBackColor = false;
			this.Ok.Click += new System.EventHandler(this.Ok_Click);
			// 
			// button13
			// 
			this.button13.BackColor = System.Drawing.Color.MidnightBlue;
			this.button13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button13.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button13.ForeColor = System.Drawing.Color.White;
			this.button13.Location = new System.Drawing.Point(176, 46);
			this.button13.Name = "button13";
			this.button13.Size = new System.Drawing.Size(28, 22);
			this.button13.TabIndex = 236;
			this.button13.Tag = "";
			this.button13.UseVisualStyleBackColor = false;
			this.button13.Click += new System.EventHandler(this.button13_Click);
			// 
			// laydets
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
			this.ClientSize = new System.Drawing.Size(249, 175);
			this.Controls.Add(this.button13);
			this.Controls.Add(this.Ok);
			this.Controls.Add(this.Delete);
			this.Controls.Add(this.Reference);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "laydets";
			this.Text = "laydets";
			this.Cap.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

				public laydets(System.Windows.Forms.TextBox p)
				{
					InitializeComponent();
					Px=p;
					if (App.Lang==0) App.Rtl(this);
					App.LoadTheme(this); 
					// Fires on each activation, including after the numbers dialog closes, so
					// focus returns to Reference.
					this.Activated += new System.EventHandler(this.Act);
				}

				private void Act(object sender, System.EventArgs e)
				{
					Reference.Focus();           
				}
				private void Ok_Click(object sender, System.EventArgs e)
				{
					if (Px != null) Px.Text=Reference.Text;
					Close();
				}
				private void Delete_Click(object sender, System.EventArgs e)
				{
					// With a null Px the dialog stays open, while Ok still closes.
					if (Px!=null)
					{
						Control x=Px.Parent;
						x.Controls.Remove(Px);
						Close();
					}
				}
				private void button13_Click(object sender, System.EventArgs e)
				{				
					numbers nn = new numbers(Reference);
					// Modal, so this handler waits until the numbers form closes.
					nn.ShowDialog();
				}
	}
}
