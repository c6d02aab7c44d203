namespace DorsaLia
{
    partial class DataTouch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel Itemp;
        private System.Windows.Forms.Panel Groupp;
        private System.Windows.Forms.Panel Dets;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.TextBox Descx;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Ref;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Details;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Groupp = new System.Windows.Forms.Panel();
            this.Itemp = new System.Windows.Forms.Panel();
            this.Dets = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Descx = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Ref = new System.Windows.Forms.TextBox();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.Details = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.Dets.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Dets);
            this.Cap.Controls.Add(this.Itemp);
            this.Cap.Controls.Add(this.Groupp);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(800, 600);
            this.Cap.TabIndex = 0;
            // 
            // Groupp
            // 
            this.Groupp.Location = new System.Drawing.Point(32, 27);
            this.Groupp.Name = "Groupp";
            this.Groupp.Size = new System.Drawing.Size(266, 546);
            this.Groupp.TabIndex = 0;
            // 
            // Itemp
            // 
            this.Itemp.Location = new System.Drawing.Point(306, 28);
            this.Itemp.Name = "Itemp";
            this.Itemp.Size = new System.Drawing.Size(460, 408);
            this.Itemp.TabIndex = 1;
            // 
            // Dets
            // 
            this.Dets.Controls.Add(this.button2);
            this.Dets.Controls.Add(this.Details);
            this.Dets.Controls.Add(this.button1);
            this.Dets.Controls.Add(this.Delete);
            this.Dets.Controls.Add(this.New);
            this.Dets.Controls.Add(this.Save);
            this.Dets.Controls.Add(this.Descx);
            this.Dets.Controls.Add(this.label2);
            this.Dets.Controls.Add(this.label4);
            this.Dets.Controls.Add(this.Ref);
            this.Dets.Location = new System.Drawing.Point(306, 442);
            this.Dets.Name = "Dets";
            this.Dets.Size = new System.Drawing.Size(460, 130);
            this.Dets.TabIndex = 2;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(304, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(141, 20);
            this.Head.TabIndex = 355;
            this.Head.Tag = "تسجيل بيانات";
            this.Head.Text = "Data Entry";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(772, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(24, 23);
            this.Cls.TabIndex = 364;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Descx
            // 
            this.Descx.BackColor = System.Drawing.Color.White;
            this.Descx.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Descx.Location = new System.Drawing.Point(114, 45);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(294, 22);
            this.Descx.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(11, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 16);
            this.label2.TabIndex = 15;
            this.label2.Tag = "كود";
            this.label2.Text = "Code";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(11, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 16);
            this.label4.TabIndex = 16;
            this.label4.Tag = "وصف";
            this.label4.Text = "Descripton";
            // 
            // Ref
            // 
            this.Ref.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ref.Location = new System.Drawing.Point(115, 13);
            this.Ref.Name = "Ref";
            this.Ref.Size = new System.Drawing.Size(120, 22);
            this.Ref.TabIndex = 17;
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.Lavender;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.Blue;
            this.Delete.Location = new System.Drawing.Point(284, 77);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 319;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.Lavender;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.Blue;
            this.New.Location = new System.Drawing.Point(114, 77);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 317;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.Lavender;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.Blue;
            this.Save.Location = new System.Drawing.Point(199, 77);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 318;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Lavender;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Blue;
            this.button1.Location = new System.Drawing.Point(277, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(177, 32);
            this.button1.TabIndex = 320;
            this.button1.Tag = "مجموعة";
            this.button1.Text = "Group";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // Details
            // 
            this.Details.BackColor = System.Drawing.Color.Lavender;
            this.Details.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Details.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Details.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Details.ForeColor = System.Drawing.Color.Blue;
            this.Details.Location = new System.Drawing.Point(370, 77);
            this.Details.Name = "Details";
            this.Details.Size = new System.Drawing.Size(83, 46);
            this.Details.TabIndex = 321;
            this.Details.Tag = "تفاصيل";
            this.Details.Text = "Details";
            this.Details.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Lavender;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.Blue;
            this.button2.Location = new System.Drawing.Point(415, 45);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(37, 21);
            this.button2.TabIndex = 322;
            this.button2.Tag = "---";
            this.button2.Text = "---";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // DataTouch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DataTouch";
            this.Text = "DataTouch";
            this.Cap.ResumeLayout(false);
            this.Dets.ResumeLayout(false);
            this.Dets.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
