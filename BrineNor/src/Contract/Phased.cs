/*
 * Edits the one stored phased row for a single DataItem. The constructor shows the item's
 * description, keeps the item in Desc.Tag, fills the employee combo with type "13" entries and,
 * when the query returns more than one row, loads quantity, price, total and person from the
 * second row. Typing in quantity or price recomputes the total. Saving deletes rows with the
 * item's serial and then inserts a fresh one. The plus button can add a new employee and then
 * refills the combo.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace BrineNor.Contract
{
	public class Phased : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button SaveDets;
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox ctotal;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox cprice;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox cqty;
		private System.Windows.Forms.LinkLabel Cls;
		public System.Windows.Forms.Label Desc;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.ComboBox Cperson;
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
			this.SaveDets = new System.Windows.Forms.Button();
			this.Cap = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.Cperson = new System.Windows.Forms.ComboBox();
			this.Desc = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.ctotal = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.cprice = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.cqty = new System.Windows.Forms.TextBox();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Cap.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// SaveDets
			// 
			this.SaveDets.BackColor = System.Drawing.Color.Lavender;
			this.SaveDets.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.SaveDets.FlatAppearance.BorderColor = System.Drawing.Color.Green;
			this.SaveDets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SaveDets.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Byte.MinValue);
			this.SaveDets.ForeColor = System.Drawing.Color.Black;
			this.SaveDets.Location = new System.Drawing.Point(272, 42);
			this.SaveDets.Name = "SaveDets";
			this.SaveDets.Size = new System.Drawing.Size(102, 69);
			this.SaveDets.TabIndex = 426;
			this.SaveDets.Tag = "حفظ";
			this.SaveDets.Text = "Save";
			this.SaveDets.UseVisualStyleBackColor = false;
			this.SaveDets.Click += new System.EventHandler(this.SaveDets_Click);
			// 
			// Cap
			// 
			this.Cap.Controls.Add(this.panel1);
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(472, 241);
			this.Cap.TabIndex = 427;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.DarkGray;
			this.panel1.Controls.Add(this.button1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.Cperson);
			this.panel1.Controls.Add(this.Desc);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.ctotal);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.cprice);
			this.panel1.Controls.Add(this.label16);
			this.panel1.Controls.Add(this.cqty);
			this.panel1.Controls.Add(this.SaveDets);
			this.panel1.Location = new System.Drawing.Point(32, 30);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(404, 180);
			this.panel1.TabIndex = 369;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.MidnightBlue;
			this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Byte.MinValue);
			this.button1.ForeColor = System.Drawing.Color.White;
			this.button1.Location = new System.Drawing.Point(345, 117);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(29, 27);
			this.button1.TabIndex = 696;
			this.button1.Tag = "+";
			this.button1.Text = "+";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(32, 123);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(67, 16);
			this.label1.TabIndex = 503;
			this.label1.Tag = "المسئول";
			this.label1.Text = "Employee";
			// 
			// Cperson
			// 
			this.Cperson.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Cperson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Cperson.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Byte.MinValue);
			this.Cperson.FormattingEnabled = true;
			this.Cperson.Location = new System.Drawing.Point(111, 119);
			this.Cperson.Name = "Cperson";
			this.Cperson.Size = new System.Drawing.Size(224, 24);
			this.Cperson.TabIndex = 502;
			// 
			// Desc
			// 
			this.Desc.BackColor = System.Drawing.Color.Transparent;
			this.Desc.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Byte.MinValue);
			this.Desc.ForeColor = System.Drawing.Color.White;
			this.Desc.Location = new System.Drawing.Point(3, 0);
			this.Desc.Name = "Desc";
			this.Desc.Size = new System.Drawing.Size(318, 38);
			this.Desc.TabIndex = 439;
			this.Desc.Tag = "";
			this.Desc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Byte.MinValue);
			this.label14.ForeColor = System.Drawing.Color.White;
			this.label14.Location = new System.Drawing.Point(32, 94);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(73, 16);
			this.label14.TabIndex = 438;
			this.label14.Tag = "إجمالي";
			this.label14.Text = "Total";
			// 
			// ctotal
			// 
			this.ctotal.Location = new System.Drawing.Point(111, 92);
			this.ctotal.Name = "ctotal";
			this.ctotal.Size = new System.Drawing.Size(75, 20);
			this.ctotal.TabIndex = 437;
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Byte.MinValue);
			this.label15.ForeColor = System.Drawing.Color.White;
			this.label15.Location = new System.Drawing.Point(32, 71);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(73, 16);
			this.label15.TabIndex = 436;
			this.label15.Tag = "سعر";
			this.label15.Text = "Price";
			// 
			// cprice
			// 
			this.cprice.Location = new System.Drawing.Point(111, 67);
			this.cprice.Name = "cprice";
			this.cprice.Size = new System.Drawing.Size(75, 20);
			this.cprice.TabIndex = 435;
			this.cprice.TextChanged += new System.EventHandler(this.cprice_TextChanged);
			// 
			// label16
			// 
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Byte.MinValue);
			this.label16.ForeColor = System.Drawing.Color.White;
			this.label16.Location = new System.Drawing.Point(32, 44);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(73, 16);
			this.label16.TabIndex = 434;
			this.label16.Tag = "كمية";
			this.label16.Text = "Qty";
			// 
			// cqty
			// 
			this.cqty.Location = new System.Drawing.Point(111, 42);
			this.cqty.Name = "cqty";
			this.cqty.Size = new System.Drawing.Size(75, 20);
			this.cqty.TabIndex = 433;
			this.cqty.TextChanged += new System.EventHandler(this.cqty_TextChanged);
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(445, 3);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(24, 21);
			this.Cls.TabIndex = 368;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Phased
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(472, 241);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Phased";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Phased";
			this.Cap.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		public Phased(DorsaLia.DataItem dt)
		{
			InitializeComponent();
			if(DorsaLia.App.Lang==0)DorsaLia.App.Rtl(this);
			DorsaLia.App.LoadTheme(this);
			
			Desc.Text=dt.Description;
			// The item is kept here so SaveDets_Click can later read its code, reference, serial
			// and description.
			Desc.Tag=dt;
			
			DorsaLia.DataBase.FillType(Cperson,"13");
			
			List<List<string>> R=DorsaLia.DataAccess.ExecQuary("select cqty,cprice,ctotal,person from phased where serial="+dt.Serial,DorsaLia.App.DataName);
			// Only index 1 is read, so with zero or one returned row the fields stay blank.
			if(R.Count>1)
			{
				cqty.Text=R[1][0];
				cprice.Text=R[1][1];
				ctotal.Text=R[1][2];
				DorsaLia.DataBase.SetComboSelection(Cperson,R[1][3]);
			}
		}
		
		void SaveDets_Click(object sender, EventArgs e)
		{
			DorsaLia.DataItem DD=(DorsaLia.DataItem)Desc.Tag;
			
			
// The entered quantity, price and total are written twice, into both the ec-prefixed and the plain
// columns.
string MEx="insert into phased(pid,ref,id,serial,descx,ecqty,ecprice,ectotal,cqty,cprice,ctotal,person) "
			+"values("+'\''+SqlText(DD.Code)+"',"+DD.Reference+",0,"+DD.Serial+",'"+SqlText(DD.Description)+"',"+SqlNum(cqty.Text)+","+SqlNum(cprice.Text)+","+SqlNum(ctotal.Text)
			+","+SqlNum(cqty.Text)+","+SqlNum(cprice.Text)+","+SqlNum(ctotal.Text)+","+DorsaLia.DataBase.GetComboSelection(Cperson)+")";
			
			// The delete runs before the insert so each serial keeps a single row.
			DorsaLia.DataAccess.Exec("delete from phased where serial="+DD.Serial,DorsaLia.App.DataName);
			DorsaLia.DataAccess.Exec(MEx,DorsaLia.App.DataName);


		}
		
		static string SqlText(string s)
		{
			// Doubles each single quote so the value can sit inside a quoted SQL literal; null
			// stays null.
			return s==null?null:s.Replace("'","''");
		}
		
		static string SqlNum(string s)
		{
			double v;
			// Parses in the current culture but writes invariant text, so a parsed value of 2.5 is
			// written as "2.5"; empty or unparsable text becomes NULL.
			if(Double.TryParse(s,out v))return v.ToString(CultureInfo.InvariantCulture);
			return "NULL";
		}
		
		void cqty_TextChanged(object sender, EventArgs e)
		{
			Calc();
		}
		
		void cprice_TextChanged(object sender, EventArgs e)
		{
			Calc();
		}
		
		void Calc()
		{
			try
			{
				// For example, quantity 3 and price 2.5 give 7.5 in App.Format; if either parse
				// fails, the total is left unchanged.
				ctotal.Text=(Double.Parse(cqty.Text)*Double.Parse(cprice.Text)).ToString(DorsaLia.App.Format);
			}
			catch(Exception){}
			
		}
		
		void button1_Click(object sender, EventArgs e)
		{
			string Dt="أدخل الإسم";
			if(DorsaLia.App.Lang==1)Dt="Enter Name";
			TextBox N=new TextBox();
			DorsaLia.input R=new DorsaLia.input(N,Dt);
			R.ShowDialog();
			// An empty name saves nothing, but the combo is still refilled.
			if(N.Text!="")	
			{
				DorsaLia.Item.SaveNew("00010007",N.Text,"13","","enterprise",DorsaLia.App.DataName);
			}
			
			Cperson.Items.Clear();
			DorsaLia.DataBase.FillType(Cperson,"13");
		}
	}
}
