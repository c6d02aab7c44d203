/*
 * Runs a borderless activation form: the user enters a serial, an Id and a password, and
 * Activate_Click checks them. First it checks the serial offline against the value shown in Vol,
 * then online against the gads table. On success it sets the App licence flags and closes or
 * restarts the application. DataAccess.DbType is switched to "AccessRemote" while the handler runs
 * and set back to "Access" at its end.
 */
using System;
using System.Data;
using System.Drawing;
using DorsaLia;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace BrineNor
{
	public class GadLisence : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.TextBox Idx;
		private System.Windows.Forms.Label label121;
		private System.Windows.Forms.Label Vol;
		private System.Windows.Forms.TextBox Serial;
		private System.Windows.Forms.Label label118;
		private System.Windows.Forms.Label Phone;
		private System.Windows.Forms.Label label113;
		private System.Windows.Forms.Button Activate;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.TextBox Bin;
		private System.Windows.Forms.Label label128;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public GadLisence()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Lang 0 is the branch that uses the Arabic texts throughout this form.
			if (App.Lang == 0) App.Rtl(this);
			App.LoadTheme(this);
			// Vol shows App.CurVol, and Activate_Click later parses it with double.Parse.
			Vol.Text=App.CurVol;
			Vol.Font=new Font("Tahoma",10,FontStyle.Bold);
		}
		

		private void Activate_Click(object sender, System.EventArgs e)
		{
			this.Cursor=Cursors.WaitCursor;
			string x=App.DbType;
			// Every query in this handler goes through the remote setting until it is reset at the
			// end.
			DataAccess.DbType="AccessRemote";
			// If Vol.Text is not a number this throws before any check runs, and DbType is never
			// reset.
			double I1=double.Parse(Vol.Text);
			
			// For the offline path the serial must equal the logarithm of the Vol value formatted
			// as "####.##". For example, Vol "100" gives Log10 = 2, so "2" matches; 0.5 would
			// format as ".5".
			if (Serial.Text.Length>0 & Serial.Text.Length<12)
			{
				if (Math.Log10(I1).ToString("####.##")==Serial.Text & Serial.Text!="")
					if (double.Parse(Serial.Text)!=0)
					{
						App.GadSecEnable(0);
						if (App.Lang==0) {MessageBox.Show("تم الترخيص");} else {MessageBox.Show("Lisence Done");}
						App.GadAll=1;
						// Close does not leave the method, so control still falls through to the
						// database path below.
						this.Close();
					}
				if (Math.Log(I1).ToString("####.##")==Serial.Text & Serial.Text!="")
					if (double.Parse(Serial.Text)!=0)
					{
						App.GadSecEnable(1);
						if (App.Lang==0) {MessageBox.Show("تم الترخيص");} else {MessageBox.Show("Lisence Done");}
						App.GadFinal=1;
						this.Close();
					}
			}
			if (CheckData())
			{
				int IdNum;
				// Rejects a serial containing a quote, percent or ampersand, and any Id that is
				// not an integer.
				if (Serial.Text=="" || Serial.Text.Contains("'") || Serial.Text.Contains("%") || Serial.Text.Contains("&") || !int.TryParse(Idx.Text, out IdNum))
					MessageBox.Show("Error In Serial");
				else
				{
					// Only P1[1] is read, so the result needs more than one entry to be a match.
					// Otherwise A1 to A5 stay empty.
					List<List<string>> P1=DataAccess.ExecQuary("select qty,id,system,repeated,bin from gads where serial='"+Serial.Text+"' and id="+IdNum.ToString(),"123");
					string A1="";
					string A2="";
					string A3="";
					string A4="";
					string A5="";
	
					if (P1.Count>1)
					{
						A1=P1[1][0];
						A2=P1[1][1];
						A3=P1[1][2];
						A4=P1[1][3];
						A5=P1[1][4];
					}
					// With no matching row A5 is "", so an empty password reaches the switch and
					// gets the invalid-serial message.
					if (A5!=Bin.Text)
					{
						string A9="خطأ بكلمة السر";
						if (App.Lang==1) A9="Invalid Password";
						MessageBox.Show(A9);		
					}
					else
					switch (A1)
					{
						case "":
							if (App.Lang==0)
								MessageBox.Show("خطأ بالرقم المسلسل أو الرقم");
							else
								MessageBox.Show("Invalid Serial or Id");
							break;
						case "0":
							if (App.Lang==0)
								MessageBox.Show("ترخيص هذا المسلسل منتهي");
							else
								MessageBox.Show("No Lisence Available For This Serial");
							break;
						default:
							try
							{
								int V1=0;
								if (V1==0)
								{
									// If A1 is not an integer, the catch below reports a
									// connection error.
									int I2=int.Parse(A1);
									if (I2>0)
									{
										DataAccess.Exec("update serials set qty=qty-1 where serial='"+Serial.Text+"'","123");
										App.Demo=0;
										// A system value of "1" grants GadFinal; any other value
										// grants GadAll.
										if (A3=="1")
										{
											App.GadFinal=1;
											App.GadSecEnable(1);
										}
										else
										{
											App.GadSecEnable(0);
											App.GadAll=1;
										}
										// Restart runs before Close, so the form closes as part of
										// the restart.
										if (App.Lang==0) {MessageBox.Show("تم الترخيص");Application.Restart();} else {MessageBox.Show("Lisence Done");}
										Application.Restart();
										this.Close();
									}
								}
							}
							catch (Exception)
							{
								if (App.Lang==0) MessageBox.Show("خطأ بالإتصال");else MessageBox.Show("Conecting Error");
							}
							break;
					}
				}
			}
			// The remote setting is undone here on every path that does not throw.
			DataAccess.DbType="Access";
			this.Cursor=Cursors.Default;
		}

		/// <summary>
		/// Shows one message and returns false when either the serial or the Id is empty.
		/// </summary>
		private bool CheckData()
		{
			bool I=true;
			if (Serial.Text=="" || Idx.Text=="")
			{
				I=false;
				string As="يجب إدخال المسلسل والرقم";
				if (App.Lang==1) As="Serial Number And Id Are Required";
				MessageBox.Show(As);
			}
			return I;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this.Cap = new System.Windows.Forms.Panel();
			this.Idx = new System.Windows.Forms.TextBox();
			this.label121 = new System.Windows.Forms.Label();
			this.Vol = new System.Windows.Forms.Label();
			this.Serial = new System.Windows.Forms.TextBox();
			this.label118 = new System.Windows.Forms.Label();
			this.Phone = new System.Windows.Forms.Label();
			this.label113 = new System.Windows.Forms.Label();
			this.Activate = new System.Windows.Forms.Button();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Bin = new System.Windows.Forms.TextBox();
			this.label128 = new System.Windows.Forms.Label();
			this.Cap.SuspendLayout();
			this.SuspendLayout();
			// 
			// Cap
			// 
			this.Cap.Controls.Add(this.Bin);
			this.Cap.Controls.Add(this.label128);
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Controls.Add(this.Idx);
			this.Cap.Controls.Add(this.label121);
			this.Cap.Controls.Add(this.Vol);
			this.Cap.Controls.Add(this.Serial);
			this.Cap.Controls.Add(this.label118);
			this.Cap.Controls.Add(this.Phone);
			this.Cap.Controls.Add(this.label113);
			this.Cap.Controls.Add(this.Activate);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(498, 285);
			this.Cap.TabIndex = 0;
			// 
			// Idx
			// 
			this.Idx.Location = new System.Drawing.Point(211, 95);
			this.Idx.Name = "Idx";
			this.Idx.Size = new System.Drawing.Size(52, 20);
			this.Idx.TabIndex = 211;
			// 
			// label121
			// 
			this.label121.BackColor = System.Drawing.Color.Transparent;
			this.label121.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label121.ForeColor = System.Drawing.Color.Black;
			this.label121.Location = new System.Drawing.Point(51, 98);
			this.label121.Name = "label121";
			this.label121.Size = new System.Drawing.Size(60, 15);
			this.label121.TabIndex = 210;
			this.label121.Tag = "الرقم";
			this.label121.Text = "Id";
			// 
			// Vol
			// 
			this.Vol.BackColor = System.Drawing.Color.Transparent;
			this.Vol.ForeColor = System.Drawing.Color.White;
			this.Vol.Location = new System.Drawing.Point(253, 252);
			this.Vol.Name = "Vol";
			this.Vol.Size = new System.Drawing.Size(200, 24);
			this.Vol.TabIndex = 209;
			this.Vol.Tag = "";
			this.Vol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Serial
			// 
			this.Serial.Location = new System.Drawing.Point(210, 72);
			this.Serial.Name = "Serial";
			this.Serial.Size = new System.Drawing.Size(243, 20);
			this.Serial.TabIndex = 208;
			// 
			// label118
			// 
			this.label118.BackColor = System.Drawing.Color.Transparent;
			this.label118.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label118.ForeColor = System.Drawing.Color.Black;
			this.label118.Location = new System.Drawing.Point(51, 72);
			this.label118.Name = "label118";
			this.label118.Size = new System.Drawing.Size(127, 20);
			this.label118.TabIndex = 207;
			this.label118.Tag = "المسلسل";
			this.label118.Text = "Serial Number";
			// 
			// Phone
			// 
			this.Phone.BackColor = System.Drawing.Color.Transparent;
			this.Phone.ForeColor = System.Drawing.Color.Black;
			this.Phone.Location = new System.Drawing.Point(199, 211);
			this.Phone.Name = "Phone";
			this.Phone.Size = new System.Drawing.Size(162, 18);
			this.Phone.TabIndex = 206;
			this.Phone.Tag = "0100000000-002";
			this.Phone.Text = "002-0100000000";
			this.Phone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label113
			// 
			this.label113.BackColor = System.Drawing.Color.Transparent;
			this.label113.ForeColor = System.Drawing.Color.Black;
			this.label113.Location = new System.Drawing.Point(44, 193);
			this.label113.Name = "label113";
			this.label113.Size = new System.Drawing.Size(270, 18);
			this.label113.TabIndex = 205;
			this.label113.Tag = "للحصول علي رقم مسلسل أتصل بالرقم التالي";
			this.label113.Text = "To Get An Activation Key Call The Fllowing Number";
			this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Activate
			// 
			this.Activate.BackColor = System.Drawing.Color.Transparent;
			this.Activate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Activate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Activate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Activate.ForeColor = System.Drawing.Color.Black;
			this.Activate.Location = new System.Drawing.Point(320, 144);
			this.Activate.Name = "Activate";
			this.Activate.Size = new System.Drawing.Size(133, 46);
			this.Activate.TabIndex = 204;
			this.Activate.Tag = "ترخيص";
			this.Activate.Text = "Activate";
			this.Activate.UseVisualStyleBackColor = false;
			this.Activate.Click += new System.EventHandler(this.Activate_Click);
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(467, 0);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(28, 23);
			this.Cls.TabIndex = 291;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Bin
			// 
			this.Bin.Location = new System.Drawing.Point(211, 122);
			this.Bin.Name = "Bin";
			this.Bin.Size = new System.Drawing.Size(70, 20);
			this.Bin.TabIndex = 293;
			// 
			// label128
			// 
			this.label128.BackColor = System.Drawing.Color.Transparent;
			this.label128.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label128.ForeColor = System.Drawing.Color.Black;
			this.label128.Location = new System.Drawing.Point(54, 126);
			this.label128.Name = "label128";
			this.label128.Size = new System.Drawing.Size(127, 20);
			this.label128.TabIndex = 292;
			this.label128.Tag = "كلمة السر";
			this.label128.Text = "Password";
			// 
			// GadLisence
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(498, 285);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "GadLisence";
			this.Text = "GadLisence";
			this.Cap.ResumeLayout(false);
			this.Cap.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

	}
}
