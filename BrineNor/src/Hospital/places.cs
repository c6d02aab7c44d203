/*
 * Maintains authority records. A sorted list loaded from the authority table fills the edit fields
 * when an item is selected, and the buttons clear the fields, save, look up a typed code, or
 * delete. Loading and saving go through the Authority class, while delete runs direct SQL against
 * two data sources. After a save or delete, the list is reloaded so it mirrors the table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using DorsaLia;

namespace BrineNor.Hospital {
	/// <summary>
	/// Summary description for places.
	/// </summary>
	public class places : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Label Head;
		private System.Windows.Forms.Button Search;
		private System.Windows.Forms.Button Delete;
		private System.Windows.Forms.TextBox Phone;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button New;
		private System.Windows.Forms.Button Save;
		private System.Windows.Forms.Label Serial;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox Descx;
		private System.Windows.Forms.TextBox Ref;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox Discount;
		private System.Windows.Forms.ComboBox listBox1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public places()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			App.LoadTheme(this);
			Save.Enabled=true;
			if(App.Lang==0) App.Rtl(this);
			LoadAuth();
		}

		/// <summary>
		/// Items are cleared first so reloading after a save or delete does not duplicate entries.
		/// The loop starts at index 1, so the first result entry is skipped.
		/// </summary>
		private void LoadAuth(){
			this.listBox1.Items.Clear();
			List<List<string>>data=DataAccess.ExecQuary("select ref,descx from authority",App.AlDataName);
			for (int i=1;i<data.Count;i++){
				Item c=new Item(data[i][0],data[i][0],data[i][1]);
				this.listBox1.Items.Add(c);
			}
		}
		private void Clear(){
			this.Ref.Text="";
			this.Descx.Text="";
			this.Discount.Text="";
			this.Phone.Text="";
			this.Descx.Focus();
		}
		/// <summary>
		/// Used by both search and list selection. Clear runs first and moves focus to the name box
		/// before the Authority fields are copied in.
		/// </summary>
		public void GetRec(string rf){
			this.Cursor=Cursors.WaitCursor;
			this.Clear();
			Authority rec=new Authority(rf);
			this.Ref.Text=rec.Ref;
			this.Descx.Text=rec.Descx;
			this.Discount.Text=rec.Discount;
			this.Phone.Text=rec.phone;
			this.Cursor=Cursors.Default;
		}
		private void New_Click(object sender, EventArgs e) {
			this.Clear();
		}

		private void Save_Click(object sender, EventArgs e) {
			this.Cursor=Cursors.WaitCursor;
			Authority rc=new Authority();
			rc.Ref=this.Ref.Text;
			rc.Descx=this.Descx.Text;
			// An empty Discount box leaves the Authority default in place instead of storing an
			// empty string.
			if(this.Discount.Text!="")rc.Discount=this.Discount.Text;
			rc.phone=this.Phone.Text;
			// The ref returned by Save is shown back in the Code box, so a later save or delete
			// uses it.
			this.Ref.Text=rc.Save();
			this.LoadAuth();
			this.Cursor=Cursors.Default;
		}

		private void Search_Click(object sender, EventArgs e) {
			TextBox t1=new TextBox();
			input i=new input(t1);
			i.ShowDialog();
			// The dialog writes into t1, and an empty entry loads nothing.
			if (t1.Text!=""){
				GetRec(t1.Text);
			}
		}

		private void Delete_Click(object sender, EventArgs e) {
			this.Cursor=Cursors.WaitCursor;
			long refNo;
			bool validRef=long.TryParse(this.Ref.Text,out refNo);
			// Because & evaluates every operand, Wind.Assert() runs even when the code is empty or
			// not a number, yet the delete still needs all three to be true. The same number also
			// removes the enterprise row whose serial matches in the main data source.
			if( this.Ref.Text!="" & validRef & Wind.Assert()){	
				DataAccess.Exec("delete from authority where ref="+refNo.ToString(),App.AlDataName);
				DataAccess.Exec("delete from enterprise where serial="+refNo.ToString(),App.DataName);
				this.LoadAuth();
			}
			// Runs whether or not the delete happened.
			this.Clear();
			this.Cursor=Cursors.Default;
		}

		private void listBox1_SelectedIndexChanged(object sender, EventArgs e) {
			Item itm=(Item)listBox1.SelectedItem ;
			if(itm!=null) GetRec(itm.Ref);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.label5 = new System.Windows.Forms.Label();
			this.Phone = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Serial = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.Descx = new System.Windows.Forms.TextBox();
			this.Ref = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.Cap = new System.Windows.Forms.Panel();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Head = new System.Windows.Forms.Label();
			this.Search = new System.Windows.Forms.Button();
			this.Delete = new System.Windows.Forms.Button();
			this.New = new System.Windows.Forms.Button();
			this.Save = new System.Windows.Forms.Button();
			this.Discount = new System.Windows.Forms.TextBox();
			this.listBox1 = new System.Windows.Forms.ComboBox();
			this.Cap.SuspendLayout();
			this.SuspendLayout();
			// 
			// label5
			// 
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(40, 114);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(81, 16);
			this.label5.TabIndex = 603;
			this.label5.Tag = "تليفون";
			this.label5.Text = "Phone";
			// 
			// Phone
			// 
			this.Phone.Location = new System.Drawing.Point(125, 112);
			this.Phone.Name = "Phone";
			this.Phone.Size = new System.Drawing.Size(234, 20);
			this.Phone.TabIndex = 602;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(38, 206);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 16);
			this.label1.TabIndex = 597;
			this.label1.Tag = "قائمة";
			this.label1.Text = "List";
			// 
			// Serial
			// 
			this.Serial.ForeColor = System.Drawing.Color.White;
			this.Serial.Location = new System.Drawing.Point(251, 34);
			this.Serial.Name = "Serial";
			this.Serial.Size = new System.Drawing.Size(108, 17);
			this.Serial.TabIndex = 590;
			this.Serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(40, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(81, 16);
			this.label3.TabIndex = 588;
			this.label3.Tag = "الخصم";
			this.label3.Text = "Discount";
			// 
			// Descx
			// 
			this.Descx.Location = new System.Drawing.Point(125, 59);
			this.Descx.Name = "Descx";
			this.Descx.Size = new System.Drawing.Size(234, 20);
			this.Descx.TabIndex = 584;
			// 
			// Ref
			// 
			this.Ref.Location = new System.Drawing.Point(125, 33);
			this.Ref.Name = "Ref";
			this.Ref.Size = new System.Drawing.Size(93, 20);
			this.Ref.TabIndex = 587;
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(40, 61);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(81, 16);
			this.label2.TabIndex = 586;
			this.label2.Tag = "الإسم";
			this.label2.Text = "Name";
			// 
			// label4
			// 
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(40, 35);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(81, 16);
			this.label4.TabIndex = 585;
			this.label4.Tag = "الكود";
			this.label4.Text = "Code";
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.Transparent;
			this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.label5);
			this.Cap.Controls.Add(this.label2);
			this.Cap.Controls.Add(this.label4);
			this.Cap.Controls.Add(this.label3);
			this.Cap.Controls.Add(this.Serial);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(420, 457);
			this.Cap.TabIndex = 598;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(387, 2);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(30, 24);
			this.Cls.TabIndex = 284;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(138, 5);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(144, 16);
			this.Head.TabIndex = 12;
			this.Head.Tag = "الشركات والهيئات";
			this.Head.Text = "Authorites";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Search
			// 
			this.Search.BackColor = System.Drawing.Color.SlateGray;
			this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Search.ForeColor = System.Drawing.Color.White;
			this.Search.Location = new System.Drawing.Point(213, 142);
			this.Search.Name = "Search";
			this.Search.Size = new System.Drawing.Size(83, 46);
			this.Search.TabIndex = 595;
			this.Search.Tag = "بحث";
			this.Search.Text = "Search";
			this.Search.UseVisualStyleBackColor = false;
			this.Search.Click += new System.EventHandler(this.Search_Click);
			// 
			// Delete
			// 
			this.Delete.BackColor = System.Drawing.Color.SlateGray;
			this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Delete.ForeColor = System.Drawing.Color.White;
			this.Delete.Location = new System.Drawing.Point(299, 142);
			this.Delete.Name = "Delete";
			this.Delete.Size = new System.Drawing.Size(83, 46);
			this.Delete.TabIndex = 594;
			this.Delete.Tag = "حذف";
			this.Delete.Text = "Delete";
			this.Delete.UseVisualStyleBackColor = false;
			this.Delete.Click += new System.EventHandler(this.Delete_Click);
			// 
			// New
			// 
			this.New.BackColor = System.Drawing.Color.SlateGray;
			this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.New.ForeColor = System.Drawing.Color.White;
			this.New.Location = new System.Drawing.Point(40, 142);
			this.New.Name = "New";
			this.New.Size = new System.Drawing.Size(83, 46);
			this.New.TabIndex = 593;
			this.New.Tag = "جديد";
			this.New.Text = "New";
			this.New.UseVisualStyleBackColor = false;
			this.New.Click += new System.EventHandler(this.New_Click);
			// 
			// Save
			// 
			this.Save.BackColor = System.Drawing.Color.SlateGray;
			this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Save.ForeColor = System.Drawing.Color.White;
			this.Save.Location = new System.Drawing.Point(127, 142);
			this.Save.Name = "Save";
			this.Save.Size = new System.Drawing.Size(83, 46);
			this.Save.TabIndex = 592;
			this.Save.Tag = "حغظ";
			this.Save.Text = "Save";
			this.Save.UseVisualStyleBackColor = false;
			this.Save.Click += new System.EventHandler(this.Save_Click);
			// 
			// Discount
			// 
			this.Discount.Location = new System.Drawing.Point(125, 86);
			this.Discount.Name = "Discount";
			this.Discount.Size = new System.Drawing.Size(93, 20);
			this.Discount.TabIndex = 604;
			// 
			// listBox1
			// 
			this.listBox1.BackColor = System.Drawing.Color.Gainsboro;
			this.listBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.listBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(32, 195);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(355, 242);
			this.listBox1.Sorted = true;
			this.listBox1.TabIndex = 605;
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// places
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(52)), ((System.Byte)(55)), ((System.Byte)(60)));
			this.ClientSize = new System.Drawing.Size(420, 457);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.Discount);
			this.Controls.Add(this.Search);
			this.Controls.Add(this.Delete);
			this.Controls.Add(this.Phone);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.New);
			this.Controls.Add(this.Save);
			this.Controls.Add(this.Descx);
			this.Controls.Add(this.Ref);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "places";
			this.Text = "places";
			this.Cap.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
