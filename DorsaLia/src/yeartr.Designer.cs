namespace DorsaLia
{
    partial class yeartr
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
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Serials = new System.Windows.Forms.Button();
            this.Cheques = new System.Windows.Forms.Button();
            this.Tr15 = new System.Windows.Forms.Button();
            this.Tr6 = new System.Windows.Forms.Button();
            this.Tr4 = new System.Windows.Forms.Button();
            this.Tr5 = new System.Windows.Forms.Button();
            this.Tr2 = new System.Windows.Forms.Button();
            this.Left = new System.Windows.Forms.Button();
            this.Right = new System.Windows.Forms.Button();
            this.Yeart = new System.Windows.Forms.TextBox();
            this.Yearf = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(430, 496);
            this.Cap.TabIndex = 0;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(398, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 24);
            this.Cls.TabIndex = 282;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(131, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 17);
            this.label1.TabIndex = 205;
            this.label1.Tag = "الترحيل السنوي";
            this.label1.Text = "Yearly Transfere";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Serials);
            this.panel1.Controls.Add(this.Cheques);
            this.panel1.Controls.Add(this.Tr15);
            this.panel1.Controls.Add(this.Tr6);
            this.panel1.Controls.Add(this.Tr4);
            this.panel1.Controls.Add(this.Tr5);
            this.panel1.Controls.Add(this.Tr2);
            this.panel1.Controls.Add(this.Left);
            this.panel1.Controls.Add(this.Right);
            this.panel1.Controls.Add(this.Yeart);
            this.panel1.Controls.Add(this.Yearf);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(30, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 439);
            this.panel1.TabIndex = 0;
            // 
            // Serials
            // 
            this.Serials.BackColor = System.Drawing.Color.MidnightBlue;
            this.Serials.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Serials.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Serials.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Serials.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Serials.ForeColor = System.Drawing.Color.White;
            this.Serials.Location = new System.Drawing.Point(108, 383);
            this.Serials.Name = "Serials";
            this.Serials.Size = new System.Drawing.Size(246, 46);
            this.Serials.TabIndex = 654;
            this.Serials.Tag = "ترحيل المسلسلات";
            this.Serials.Text = "Transfere Serial Numbers";
            this.Serials.UseVisualStyleBackColor = false;
            // 
            // Cheques
            // 
            this.Cheques.BackColor = System.Drawing.Color.MidnightBlue;
            this.Cheques.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cheques.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Cheques.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cheques.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cheques.ForeColor = System.Drawing.Color.White;
            this.Cheques.Location = new System.Drawing.Point(108, 332);
            this.Cheques.Name = "Cheques";
            this.Cheques.Size = new System.Drawing.Size(246, 46);
            this.Cheques.TabIndex = 653;
            this.Cheques.Tag = "ترحيل الشيكات";
            this.Cheques.Text = "Transfere Pending Cheques";
            this.Cheques.UseVisualStyleBackColor = false;
            this.Cheques.Click += new System.EventHandler(this.Cheques_Click);
            // 
            // Tr15
            // 
            this.Tr15.BackColor = System.Drawing.Color.MidnightBlue;
            this.Tr15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tr15.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Tr15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tr15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tr15.ForeColor = System.Drawing.Color.White;
            this.Tr15.Location = new System.Drawing.Point(108, 280);
            this.Tr15.Name = "Tr15";
            this.Tr15.Size = new System.Drawing.Size(246, 46);
            this.Tr15.TabIndex = 652;
            this.Tr15.Tag = "ترحيل أرصدة الحسابات";
            this.Tr15.Text = "Transfere Ledger Balances";
            this.Tr15.UseVisualStyleBackColor = false;
            this.Tr15.Click += new System.EventHandler(this.Tr15_Click);
            // 
            // Tr6
            // 
            this.Tr6.BackColor = System.Drawing.Color.MidnightBlue;
            this.Tr6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tr6.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Tr6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tr6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tr6.ForeColor = System.Drawing.Color.White;
            this.Tr6.Location = new System.Drawing.Point(108, 229);
            this.Tr6.Name = "Tr6";
            this.Tr6.Size = new System.Drawing.Size(246, 46);
            this.Tr6.TabIndex = 651;
            this.Tr6.Tag = "ترحيل أرصدة البنوك";
            this.Tr6.Text = "Transfere Banks Balances";
            this.Tr6.UseVisualStyleBackColor = false;
            // 
            // Tr4
            // 
            this.Tr4.BackColor = System.Drawing.Color.MidnightBlue;
            this.Tr4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tr4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Tr4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tr4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tr4.ForeColor = System.Drawing.Color.White;
            this.Tr4.Location = new System.Drawing.Point(109, 177);
            this.Tr4.Name = "Tr4";
            this.Tr4.Size = new System.Drawing.Size(246, 46);
            this.Tr4.TabIndex = 650;
            this.Tr4.Tag = "ترحيل أرصدة الموردين";
            this.Tr4.Text = "Transfere Suppliers Balances";
            this.Tr4.UseVisualStyleBackColor = false;
            // 
            // Tr5
            // 
            this.Tr5.BackColor = System.Drawing.Color.MidnightBlue;
            this.Tr5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tr5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Tr5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tr5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tr5.ForeColor = System.Drawing.Color.White;
            this.Tr5.Location = new System.Drawing.Point(109, 125);
            this.Tr5.Name = "Tr5";
            this.Tr5.Size = new System.Drawing.Size(246, 46);
            this.Tr5.TabIndex = 649;
            this.Tr5.Tag = "ترحيل أرصدة  العملاء";
            this.Tr5.Text = "Transfere Customers Balances";
            this.Tr5.UseVisualStyleBackColor = false;
            // 
            // Tr2
            // 
            this.Tr2.BackColor = System.Drawing.Color.MidnightBlue;
            this.Tr2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tr2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Tr2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tr2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tr2.ForeColor = System.Drawing.Color.White;
            this.Tr2.Location = new System.Drawing.Point(110, 73);
            this.Tr2.Name = "Tr2";
            this.Tr2.Size = new System.Drawing.Size(246, 46);
            this.Tr2.TabIndex = 648;
            this.Tr2.Tag = "ترحيل أرصدة الأصناف";
            this.Tr2.Text = "Transfere Items Balances";
            this.Tr2.UseVisualStyleBackColor = false;
            // 
            // Left
            // 
            this.Left.BackColor = System.Drawing.Color.SlateGray;
            this.Left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Left.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Left.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Left.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Left.ForeColor = System.Drawing.Color.White;
            this.Left.Location = new System.Drawing.Point(217, 16);
            this.Left.Name = "Left";
            this.Left.Size = new System.Drawing.Size(67, 46);
            this.Left.TabIndex = 647;
            this.Left.Tag = "<";
            this.Left.Text = "<";
            this.Left.UseVisualStyleBackColor = false;
            this.Left.Click += new System.EventHandler(this.Left_Click);
            // 
            // Right
            // 
            this.Right.BackColor = System.Drawing.Color.SlateGray;
            this.Right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Right.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Right.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Right.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Right.ForeColor = System.Drawing.Color.White;
            this.Right.Location = new System.Drawing.Point(289, 16);
            this.Right.Name = "Right";
            this.Right.Size = new System.Drawing.Size(67, 46);
            this.Right.TabIndex = 646;
            this.Right.Tag = ">";
            this.Right.Text = ">";
            this.Right.UseVisualStyleBackColor = false;
            this.Right.Click += new System.EventHandler(this.Right_Click);
            // 
            // Yeart
            // 
            this.Yeart.Location = new System.Drawing.Point(111, 42);
            this.Yeart.Name = "Yeart";
            this.Yeart.Size = new System.Drawing.Size(100, 20);
            this.Yeart.TabIndex = 209;
            // 
            // Yearf
            // 
            this.Yearf.Location = new System.Drawing.Point(111, 16);
            this.Yearf.Name = "Yearf";
            this.Yearf.Size = new System.Drawing.Size(100, 20);
            this.Yearf.TabIndex = 208;
            this.Yearf.TextChanged += new System.EventHandler(this.Yearf_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(16, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 19);
            this.label3.TabIndex = 207;
            this.label3.Tag = "إلي عام";
            this.label3.Text = "To Year";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(16, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 19);
            this.label2.TabIndex = 206;
            this.label2.Tag = "من عام";
            this.label2.Text = "From Year";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // yeartr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 496);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "yeartr";
            this.Text = "yeartr";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Yeart;
        private System.Windows.Forms.TextBox Yearf;
        private new System.Windows.Forms.Button Left;
        private new System.Windows.Forms.Button Right;
        private System.Windows.Forms.Button Tr15;
        private System.Windows.Forms.Button Tr6;
        private System.Windows.Forms.Button Tr4;
        private System.Windows.Forms.Button Tr5;
        private System.Windows.Forms.Button Tr2;
        private System.Windows.Forms.Button Serials;
        private System.Windows.Forms.Button Cheques;
        private System.Windows.Forms.LinkLabel Cls;
    }
}
