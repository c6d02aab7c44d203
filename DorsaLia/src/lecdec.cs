/*
 * A borderless dialog that assigns a subject and teacher to the current cell of a timetable grid
 * supplied by its caller. Choosing a subject loads that subject's teachers, and choosing a teacher
 * shows the teacher's lecture count and assigned count. It also warns if the teacher already
 * teaches this period on this day, in the lects table or in the grid. Go stores a new Lect in the
 * cell unless a warning is shown. Display preloads both combos from an existing cell value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace DorsaLia
{
	public class lecdec:Form
	{		
		/// <summary>
		/// Must be set, with a current cell, before a teacher is chosen or Display or Go runs,
		/// since those dereference grid.CurrentCell.
		/// </summary>
		public DataGridView grid;
		private Label label2;
		private ComboBox Csubject;
		private Label label1;
		private ComboBox Cteacher;
		private Label label3;
		private Label label4;
		private Label Lects;
		private Label Lassign;
		private Button Go;
		private Label label5;
		private Panel Cap;
		private LinkLabel Cls;
		private Panel panel6;
		public Label Head;
		private Panel Capx;
		private System.ComponentModel.IContainer components = null;
		public lecdec()
		{
			InitializeComponent();
			// Lang 0 is also the value that selects the Arabic warning text below.
			if(App.Lang==0)
        		App.Rtl(this);
			App.FillCombo(Csubject,"subjects",App.SchoolName);
			App.LoadTheme(this);
		}
		
		private void Csubject_SelectedIndexChanged(object sender, EventArgs e)
		{
			Lects.Text="";
			Lassign.Text="";
			Cteacher.Items.Clear();
			if(Csubject.SelectedItem!=null)
			{
				string u=DataBase.GetComboSelection(Csubject);
				// Each result row gives a teacher reference and a lecture value, and each
				// teacher's description costs one extra query.
				List<List<string>> L=DataAccess.ExecQuary("select distinct reference,lecture from teachsubj where include=1 and subject="+u,App.SchoolName);
				// The loop starts at 1 because row 0 of the query result is skipped.
				for(int i=1;i<L.Count;i++)
				{
					// Serial is shown in Lects when this teacher is chosen, and Ref is matched
					// against Lect.Teacher.
					Item x=new Item();
					x.Ref=L[i][0];
					x.Serial=L[i][1];
					x.Descx= DataAccess.ExecVal("select description from teachers where reference="+L[i][0],App.SchoolName);
					Cteacher.Items.Add(x);
				}
			}
		}
		void Cteacher_SelectedIndexChanged(object sender, EventArgs e)
		{
			Lects.Text="";
			Lassign.Text="";
			label5.Text="";
			if(Cteacher.SelectedItem!=null)
			{
				// f becomes 1 on any conflict, whether it is found in the database or in the grid.
				int f=0;
				Item x=(Item)Cteacher.SelectedItem;
				Lects.Text=x.Serial;
				// Column 0 holds the period label; its first character is dropped to get the
				// period number, so every row's label needs at least one character ahead of that
				// number.
				string lx=grid.Rows[grid.CurrentCell.RowIndex].Cells[0].Value.ToString().Substring(1);
				Lassign.Text=DataAccess.ExecVal("select count(*) from lects where flag=0 and teacher="+x.Ref,App.TransName);
				// The weekday is the day index in the column Tag, as the timetable saves wday.
				string sp= DataAccess.ExecVal("select room from lects where teacher="+x.Ref+" and wday="+grid.Columns[grid.CurrentCell.ColumnIndex].Tag+" and lect="+lx,App.TransName);
				// An empty result means no stored lecture for this teacher at that day and period.
				if(sp!="")
					f=1;
				for(int i=0;i<grid.Rows.Count;i++)
				{
					// Only rows of the same period in the current day column are checked, so a
					// teacher is flagged as busy only where the grid already places him at this
					// period and day.
					if(grid.Rows[i].Cells[0].Value.ToString().Substring(1)==lx & grid.Rows[i].Cells[grid.CurrentCell.ColumnIndex].Value!=null) //لكل عمود الحصة 
					{
						Lect lec=(Lect)grid.Rows[i].Cells[grid.CurrentCell.ColumnIndex].Value;
						if(lec.Teacher==x.Ref) //لو مدرس
						{
							f=1;  //معطيه قبل
							break;
						}
					}
				}
				
				if(f==1)
				{
					if(App.Lang==0)
						label5.Text="غير متاح في هذه الحصة";
					else
						label5.Text="Already Allocated";
				}
			}
		}
		/// <summary>
		/// If selecting the teacher runs Cteacher_SelectedIndexChanged, the cell's own Lect matches
		/// the grid loop there and raises the warning, so label5 is cleared afterwards.
		/// </summary>
		public void Display()
		{
			if(grid.CurrentCell.Value!=null)
			{
				Lect lec=(Lect) grid.CurrentCell.Value;
				DataBase.SetComboSelection(Csubject,lec.Subject);
				DataBase.SetComboSelection(Cteacher,lec.Teacher);
				label5.Text="";
				
			}
		}
		void Go_Click(object sender, EventArgs e)
		{
			{
				// A non-empty warning blocks saving, so label5 must be cleared whenever the
				// selection changes.
				if(label5.Text!="")
				{
					MessageBox.Show(label5.Text);
					return; //مشكلة
				}
				if(Csubject.SelectedItem!=null & Cteacher.SelectedItem!=null)
				{
					Lect lec=new Lect();
					// The subject Item comes from App.FillCombo, and its Ref and Descx become the
					// Lect's subject fields.
					Item x=(Item)Csubject.SelectedItem;
					lec.Subject=x.Ref;
					lec.Sdesc=x.Descx;
					x=(Item)Cteacher.SelectedItem;
					lec.Teacher=x.Ref;
					lec.Tdesc=x.Descx;
					grid.CurrentCell.Value=lec;
				}
				// The form closes even when nothing is selected, leaving the cell unchanged.
				Close();
			}
		}
		//اعادة الموارد
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Only Csubject, Cteacher and Go get event handlers here, and each label's Tag holds its
		/// Arabic caption.
		/// </summary>
		private void InitializeComponent()
		{
			this.label2 = new System.Windows.Forms.Label();
			this.Csubject = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Cteacher = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.Lects = new System.Windows.Forms.Label();
			this.Lassign = new System.Windows.Forms.Label();
			this.Go = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.Cap = new System.Windows.Forms.Panel();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.Head = new System.Windows.Forms.Label();
			this.Capx = new System.Windows.Forms.Panel();
			this.Cap.SuspendLayout();
			this.Capx.SuspendLayout();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(14, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(104, 16);
			this.label2.TabIndex = 214;
			this.label2.Tag = "المادة";
			this.label2.Text = "Subject";
			// 
			// Csubject
			// 
			this.Csubject.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Csubject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Csubject.FormattingEnabled = true;
			this.Csubject.Location = new System.Drawing.Point(157, 48);
			this.Csubject.Name = "Csubject";
			this.Csubject.Size = new System.Drawing.Size(189, 21);
			this.Csubject.TabIndex = 215;
			this.Csubject.SelectedIndexChanged += new System.EventHandler(this.Csubject_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(14, 51);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 16);
			this.label1.TabIndex = 216;
			this.label1.Tag = "المدرس";
			this.label1.Text = "Teacher";
			// 
			// Cteacher
			// 
			this.Cteacher.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Cteacher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Cteacher.FormattingEnabled = true;
			this.Cteacher.Location = new System.Drawing.Point(157, 82);
			this.Cteacher.Name = "Cteacher";
			this.Cteacher.Size = new System.Drawing.Size(189, 21);
			this.Cteacher.TabIndex = 217;
			this.Cteacher.SelectedIndexChanged += new System.EventHandler(this.Cteacher_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(14, 85);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(104, 16);
			this.label3.TabIndex = 218;
			this.label3.Tag = "عدد الحصص";
			this.label3.Text = "No. Of Lect.";
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(14, 120);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 16);
			this.label4.TabIndex = 219;
			this.label4.Tag = "معطي";
			this.label4.Text = "Assigned";
			// 
			// Lects
			// 
			this.Lects.BackColor = System.Drawing.Color.White;
			this.Lects.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lects.Location = new System.Drawing.Point(243, 118);
			this.Lects.Name = "Lects";
			this.Lects.Size = new System.Drawing.Size(103, 20);
			this.Lects.TabIndex = 220;
			this.Lects.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lassign
			// 
			this.Lassign.BackColor = System.Drawing.Color.White;
			this.Lassign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lassign.Location = new System.Drawing.Point(243, 150);
			this.Lassign.Name = "Lassign";
			this.Lassign.Size = new System.Drawing.Size(103, 20);
			this.Lassign.TabIndex = 221;
			this.Lassign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Go
			// 
			this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Olive;
			this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Go.Location = new System.Drawing.Point(263, 186);
			this.Go.Name = "Go";
			this.Go.Size = new System.Drawing.Size(83, 46);
			this.Go.TabIndex = 222;
			this.Go.Tag = "موافق";
			this.Go.Text = "Go";
			this.Go.UseVisualStyleBackColor = false;
			this.Go.Click += new System.EventHandler(this.Go_Click);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.Maroon;
			this.label5.Location = new System.Drawing.Point(22, 155);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(202, 46);
			this.label5.TabIndex = 397;
			this.label5.Tag = "";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.Transparent;
			this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Controls.Add(this.panel6);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(398, 284);
			this.Cap.TabIndex = 403;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(364, 3);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(31, 24);
			this.Cls.TabIndex = 285;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel6
			// 
			this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel6.Location = new System.Drawing.Point(954, 5);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(32, 24);
			this.panel6.TabIndex = 13;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Head.Location = new System.Drawing.Point(117, 3);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(178, 20);
			this.Head.TabIndex = 252;
			this.Head.Tag = "بيانات محاضرة";
			this.Head.Text = "lectuer Define";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Capx
			// 
			this.Capx.Controls.Add(this.label5);
			this.Capx.Controls.Add(this.label1);
			this.Capx.Controls.Add(this.label2);
			this.Capx.Controls.Add(this.label3);
			this.Capx.Controls.Add(this.label4);
			this.Capx.Location = new System.Drawing.Point(33, 31);
			this.Capx.Name = "Capx";
			this.Capx.Size = new System.Drawing.Size(332, 218);
			this.Capx.TabIndex = 401;
			// 
			// lecdec
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(52, 55, 60);
			this.ClientSize = new System.Drawing.Size(398, 284);
			this.Controls.Add(this.Go);
			this.Controls.Add(this.Lassign);
			this.Controls.Add(this.Lects);
			this.Controls.Add(this.Cteacher);
			this.Controls.Add(this.Csubject);
			this.Controls.Add(this.Capx);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "lecdec";
			this.Text = "lectuer Define";
			this.Cap.ResumeLayout(false);
			this.Capx.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
	}
}
