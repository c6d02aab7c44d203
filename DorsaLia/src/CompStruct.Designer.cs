namespace DorsaLia
{
	partial class CompStruct
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.Cap = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.Search = new System.Windows.Forms.Button();
			this.Delete = new System.Windows.Forms.Button();
			this.New = new System.Windows.Forms.Button();
			this.Save = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.Description = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Ctype = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.Treez = new System.Windows.Forms.TreeView();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Tree1 = new System.Windows.Forms.TreeView();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Head = new System.Windows.Forms.Label();
			this.Epid = new System.Windows.Forms.Label();
			this.Cap.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.DarkGray;
			this.Cap.Controls.Add(this.panel2);
			this.Cap.Controls.Add(this.panel1);
			this.Cap.Controls.Add(this.Treez);
			this.Cap.Controls.Add(this.textBox1);
			this.Cap.Controls.Add(this.label1);
			this.Cap.Controls.Add(this.Tree1);
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(800, 600);
			this.Cap.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(415, 348);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(357, 195);
			this.panel2.TabIndex = 356;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.Epid);
			this.panel1.Controls.Add(this.Search);
			this.panel1.Controls.Add(this.Delete);
			this.panel1.Controls.Add(this.New);
			this.panel1.Controls.Add(this.Save);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.Description);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.Ctype);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Location = new System.Drawing.Point(26, 347);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(380, 195);
			this.panel1.TabIndex = 355;
			// 
			// Search
			// 
			this.Search.BackColor = System.Drawing.Color.DarkGray;
			this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Search.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Search.ForeColor = System.Drawing.Color.White;
			this.Search.Location = new System.Drawing.Point(274, 133);
			this.Search.Name = "Search";
			this.Search.Size = new System.Drawing.Size(80, 45);
			this.Search.TabIndex = 364;
			this.Search.Tag = "بحث";
			this.Search.Text = "Search";
			this.Search.UseVisualStyleBackColor = false;
			this.Search.Click += new System.EventHandler(this.Search_Click);
			// 
			// Delete
			// 
			this.Delete.BackColor = System.Drawing.Color.DarkGray;
			this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Delete.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Delete.ForeColor = System.Drawing.Color.White;
			this.Delete.Location = new System.Drawing.Point(191, 133);
			this.Delete.Name = "Delete";
			this.Delete.Size = new System.Drawing.Size(80, 45);
			this.Delete.TabIndex = 363;
			this.Delete.Tag = "حذف";
			this.Delete.Text = "Delete";
			this.Delete.UseVisualStyleBackColor = false;
			this.Delete.Click += new System.EventHandler(this.Delete_Click);
			// 
			// New
			// 
			this.New.BackColor = System.Drawing.Color.DarkGray;
			this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.New.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.New.ForeColor = System.Drawing.Color.White;
			this.New.Location = new System.Drawing.Point(25, 133);
			this.New.Name = "New";
			this.New.Size = new System.Drawing.Size(80, 45);
			this.New.TabIndex = 361;
			this.New.Tag = "جديد";
			this.New.Text = "New";
			this.New.UseVisualStyleBackColor = false;
			this.New.Click += new System.EventHandler(this.New_Click);
			// 
			// Save
			// 
			this.Save.BackColor = System.Drawing.Color.DarkGray;
			this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Save.ForeColor = System.Drawing.Color.White;
			this.Save.Location = new System.Drawing.Point(108, 133);
			this.Save.Name = "Save";
			this.Save.Size = new System.Drawing.Size(80, 45);
			this.Save.TabIndex = 362;
			this.Save.Tag = "حفظ";
			this.Save.Text = "Save";
			this.Save.UseVisualStyleBackColor = false;
			this.Save.Click += new System.EventHandler(this.Save_Click);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(148, 5);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(90, 19);
			this.label5.TabIndex = 360;
			this.label5.Tag = "إسم المؤسسة";
			this.label5.Text = "Element Details";
			// 
			// Description
			// 
			this.Description.Location = new System.Drawing.Point(119, 100);
			this.Description.Name = "Description";
			this.Description.Size = new System.Drawing.Size(236, 20);
			this.Description.TabIndex = 357;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(23, 103);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(90, 19);
			this.label4.TabIndex = 356;
			this.label4.Tag = "الوصف";
			this.label4.Text = "Description";
			// 
			// Ctype
			// 
			this.Ctype.FormattingEnabled = true;
			this.Ctype.Location = new System.Drawing.Point(119, 70);
			this.Ctype.Name = "Ctype";
			this.Ctype.Size = new System.Drawing.Size(236, 21);
			this.Ctype.Sorted = true;
			this.Ctype.TabIndex = 355;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(23, 72);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(90, 19);
			this.label3.TabIndex = 354;
			this.label3.Tag = "النوع";
			this.label3.Text = "Type";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(23, 37);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(90, 19);
			this.label2.TabIndex = 352;
			this.label2.Tag = "تحت العنصر";
			this.label2.Text = "Under Element";
			// 
			// Treez
			// 
			this.Treez.CheckBoxes = true;
			this.Treez.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Treez.HideSelection = false;
			this.Treez.LabelEdit = true;
			this.Treez.Location = new System.Drawing.Point(413, 31);
			this.Treez.Name = "Treez";
			this.Treez.Size = new System.Drawing.Size(359, 305);
			this.Treez.TabIndex = 353;
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(144, 30);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(263, 20);
			this.textBox1.TabIndex = 352;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(31, 31);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(106, 16);
			this.label1.TabIndex = 351;
			this.label1.Tag = "إسم المؤسسة";
			this.label1.Text = "Corporate Name";
			// 
			// Tree1
			// 
			this.Tree1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Tree1.HideSelection = false;
			this.Tree1.Location = new System.Drawing.Point(27, 56);
			this.Tree1.Name = "Tree1";
			this.Tree1.Size = new System.Drawing.Size(380, 280);
			this.Tree1.TabIndex = 350;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(769, 2);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(28, 24);
			this.Cls.TabIndex = 286;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(334, 2);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(153, 27);
			this.Head.TabIndex = 285;
			this.Head.Tag = "الهيكل الإداري";
			this.Head.Text = "Company Structure";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Epid
			// 
			this.Epid.BackColor = System.Drawing.Color.White;
			this.Epid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Epid.Location = new System.Drawing.Point(119, 37);
			this.Epid.Name = "Epid";
			this.Epid.Size = new System.Drawing.Size(235, 21);
			this.Epid.TabIndex = 365;
			this.Epid.Tag = "";
			this.Epid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CompStruct
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "CompStruct";
			this.Text = "CompStruct";
			this.Cap.ResumeLayout(false);
			this.Cap.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Label Head;
		private System.Windows.Forms.TreeView Tree1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TreeView Treez;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox Description;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox Ctype;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button Search;
		private System.Windows.Forms.Button Delete;
		private System.Windows.Forms.Button New;
		private System.Windows.Forms.Button Save;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label Epid;
	}
}
