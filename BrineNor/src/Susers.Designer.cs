namespace BrineNor
{
    partial class Susers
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

        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Delete = new System.Windows.Forms.CheckBox();
            this.Update = new System.Windows.Forms.CheckBox();
            this.Admin = new System.Windows.Forms.CheckBox();
            this.Cstore = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Units = new System.Windows.Forms.CheckedListBox();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.Cusers = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Gainsboro;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(643, 525);
            this.Cap.TabIndex = 0;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(617, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 363;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(248, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(126, 17);
            this.Head.TabIndex = 362;
            this.Head.Tag = "المستخدمين";
            this.Head.Text = "Users";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Units);
            this.panel1.Controls.Add(this.Tree1);
            this.panel1.Controls.Add(this.Cusers);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(31, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(580, 466);
            this.panel1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(325, 14);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(31, 26);
            this.button1.TabIndex = 449;
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SlateGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(472, 400);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 448;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.Delete);
            this.panel2.Controls.Add(this.Update);
            this.panel2.Controls.Add(this.Admin);
            this.panel2.Controls.Add(this.Cstore);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(22, 349);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(535, 45);
            this.panel2.TabIndex = 168;
            // 
            // Delete
            // 
            this.Delete.Location = new System.Drawing.Point(365, 13);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(82, 19);
            this.Delete.TabIndex = 166;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = true;
            // 
            // Update
            // 
            this.Update.Location = new System.Drawing.Point(450, 12);
            this.Update.Name = "Update";
            this.Update.Size = new System.Drawing.Size(82, 19);
            this.Update.TabIndex = 167;
            this.Update.Tag = "تعديل";
            this.Update.Text = "Update";
            this.Update.UseVisualStyleBackColor = true;
            // 
            // Admin
            // 
            this.Admin.Location = new System.Drawing.Point(278, 13);
            this.Admin.Name = "Admin";
            this.Admin.Size = new System.Drawing.Size(82, 19);
            this.Admin.TabIndex = 164;
            this.Admin.Tag = "مدير";
            this.Admin.Text = "Admin";
            this.Admin.UseVisualStyleBackColor = true;
            // 
            // Cstore
            // 
            this.Cstore.FormattingEnabled = true;
            this.Cstore.Location = new System.Drawing.Point(82, 10);
            this.Cstore.Name = "Cstore";
            this.Cstore.Size = new System.Drawing.Size(182, 21);
            this.Cstore.TabIndex = 163;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(2, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 17);
            this.label3.TabIndex = 162;
            this.label3.Tag = "المخزن";
            this.label3.Text = "Store";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(150, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 17);
            this.label4.TabIndex = 165;
            this.label4.Tag = "الصلاحيات";
            this.label4.Text = "Rights";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(426, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 17);
            this.label2.TabIndex = 161;
            this.label2.Tag = "الوحدات";
            this.label2.Text = "Units";
            // 
            // Units
            // 
            this.Units.FormattingEnabled = true;
            this.Units.Location = new System.Drawing.Point(366, 70);
            this.Units.Name = "Units";
            this.Units.Size = new System.Drawing.Size(192, 274);
            this.Units.TabIndex = 160;
            // 
            // Tree1
            // 
            this.Tree1.CheckBoxes = true;
            this.Tree1.Location = new System.Drawing.Point(21, 69);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(333, 278);
            this.Tree1.TabIndex = 159;
            // 
            // Cusers
            // 
            this.Cusers.FormattingEnabled = true;
            this.Cusers.Location = new System.Drawing.Point(108, 17);
            this.Cusers.Name = "Cusers";
            this.Cusers.Size = new System.Drawing.Size(211, 21);
            this.Cusers.TabIndex = 158;
            this.Cusers.SelectedIndexChanged += new System.EventHandler(this.Cusers_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(23, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 17);
            this.label1.TabIndex = 157;
            this.label1.Tag = "المستخدم";
            this.label1.Text = "User";
            // 
            // Susers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 525);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Susers";
            this.Text = "Susers";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.ComboBox Cusers;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView Tree1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox Units;
        public System.Windows.Forms.ComboBox Cstore;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox Admin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.CheckBox Update;
        private System.Windows.Forms.CheckBox Delete;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button button1;
    }
}
