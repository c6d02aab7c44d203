namespace DorsaLia
{
    partial class layout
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Packs = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Busy = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Reserved = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.Stairs = new System.Windows.Forms.Button();
            this.Partion = new System.Windows.Forms.Button();
            this.Wall = new System.Windows.Forms.Button();
            this.Seat = new System.Windows.Forms.Button();
            this.Table = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Sec = new System.Windows.Forms.Button();
            this.Secn = new System.Windows.Forms.Button();
            this.Secp = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.All = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.All)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Packs);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Total);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Busy);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Reserved);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Location = new System.Drawing.Point(28, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(639, 55);
            this.panel1.TabIndex = 211;
            this.panel1.Visible = false;
            // 
            // Packs
            // 
            this.Packs.BackColor = System.Drawing.Color.White;
            this.Packs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Packs.ForeColor = System.Drawing.Color.White;
            this.Packs.Location = new System.Drawing.Point(461, 18);
            this.Packs.Name = "Packs";
            this.Packs.Size = new System.Drawing.Size(43, 20);
            this.Packs.TabIndex = 211;
            this.Packs.Tag = "حد الإئتمان";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(388, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 16);
            this.label7.TabIndex = 210;
            this.label7.Tag = "أفراد";
            this.label7.Text = "Packs";
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.ForeColor = System.Drawing.Color.White;
            this.Total.Location = new System.Drawing.Point(335, 19);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(43, 20);
            this.Total.TabIndex = 209;
            this.Total.Tag = "حد الإئتمان";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(262, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 16);
            this.label5.TabIndex = 208;
            this.label5.Tag = "إجمالي";
            this.label5.Text = "Total";
            // 
            // Busy
            // 
            this.Busy.BackColor = System.Drawing.Color.Crimson;
            this.Busy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Busy.ForeColor = System.Drawing.Color.White;
            this.Busy.Location = new System.Drawing.Point(211, 19);
            this.Busy.Name = "Busy";
            this.Busy.Size = new System.Drawing.Size(43, 20);
            this.Busy.TabIndex = 207;
            this.Busy.Tag = "";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(138, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 16);
            this.label3.TabIndex = 206;
            this.label3.Tag = "مشغول";
            this.label3.Text = "Busy";
            // 
            // Reserved
            // 
            this.Reserved.BackColor = System.Drawing.Color.Pink;
            this.Reserved.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Reserved.ForeColor = System.Drawing.Color.White;
            this.Reserved.Location = new System.Drawing.Point(84, 21);
            this.Reserved.Name = "Reserved";
            this.Reserved.Size = new System.Drawing.Size(43, 20);
            this.Reserved.TabIndex = 205;
            this.Reserved.Tag = "";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(11, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 16);
            this.label10.TabIndex = 204;
            this.label10.Tag = "محجوز";
            this.label10.Text = "Reserved";
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.MidnightBlue;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(575, 39);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(92, 46);
            this.Save.TabIndex = 210;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Stairs
            // 
            this.Stairs.BackColor = System.Drawing.Color.MidnightBlue;
            this.Stairs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Stairs.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Stairs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Stairs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Stairs.ForeColor = System.Drawing.Color.White;
            this.Stairs.Location = new System.Drawing.Point(422, 39);
            this.Stairs.Name = "Stairs";
            this.Stairs.Size = new System.Drawing.Size(92, 46);
            this.Stairs.TabIndex = 209;
            this.Stairs.Tag = "سلم";
            this.Stairs.Text = "Stairs";
            this.Stairs.UseVisualStyleBackColor = false;
            // 
            // Partion
            // 
            this.Partion.BackColor = System.Drawing.Color.MidnightBlue;
            this.Partion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Partion.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Partion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Partion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Partion.ForeColor = System.Drawing.Color.White;
            this.Partion.Location = new System.Drawing.Point(324, 39);
            this.Partion.Name = "Partion";
            this.Partion.Size = new System.Drawing.Size(92, 46);
            this.Partion.TabIndex = 208;
            this.Partion.Tag = "سور تقسيم";
            this.Partion.Text = "Partion";
            this.Partion.UseVisualStyleBackColor = false;
            // 
            // Wall
            // 
            this.Wall.BackColor = System.Drawing.Color.MidnightBlue;
            this.Wall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Wall.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Wall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Wall.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Wall.ForeColor = System.Drawing.Color.White;
            this.Wall.Location = new System.Drawing.Point(226, 39);
            this.Wall.Name = "Wall";
            this.Wall.Size = new System.Drawing.Size(92, 46);
            this.Wall.TabIndex = 207;
            this.Wall.Tag = "حائط";
            this.Wall.Text = "Wall";
            this.Wall.UseVisualStyleBackColor = false;
            // 
            // Seat
            // 
            this.Seat.BackColor = System.Drawing.Color.MidnightBlue;
            this.Seat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Seat.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Seat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Seat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Seat.ForeColor = System.Drawing.Color.White;
            this.Seat.Location = new System.Drawing.Point(128, 39);
            this.Seat.Name = "Seat";
            this.Seat.Size = new System.Drawing.Size(92, 46);
            this.Seat.TabIndex = 206;
            this.Seat.Tag = "كرسي";
            this.Seat.Text = "Seat";
            this.Seat.UseVisualStyleBackColor = false;
            // 
            // Table
            // 
            this.Table.BackColor = System.Drawing.Color.MidnightBlue;
            this.Table.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Table.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Table.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Table.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Table.ForeColor = System.Drawing.Color.White;
            this.Table.Location = new System.Drawing.Point(30, 39);
            this.Table.Name = "Table";
            this.Table.Size = new System.Drawing.Size(92, 46);
            this.Table.TabIndex = 205;
            this.Table.Tag = "ترابيزة";
            this.Table.Text = "Table";
            this.Table.UseVisualStyleBackColor = false;
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.Sec);
            this.Cap.Controls.Add(this.Secn);
            this.Cap.Controls.Add(this.Secp);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(858, 637);
            this.Cap.TabIndex = 200;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(689, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 19);
            this.label1.TabIndex = 285;
            this.label1.Tag = "المنطقة";
            this.label1.Text = "Area";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Sec
            // 
            this.Sec.FlatAppearance.BorderSize = 0;
            this.Sec.Location = new System.Drawing.Point(739, 49);
            this.Sec.Name = "Sec";
            this.Sec.Size = new System.Drawing.Size(40, 34);
            this.Sec.TabIndex = 284;
            this.Sec.Text = "1";
            this.Sec.UseVisualStyleBackColor = true;
            // 
            // Secn
            // 
            this.Secn.BackColor = System.Drawing.Color.MidnightBlue;
            this.Secn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Secn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Secn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Secn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Secn.ForeColor = System.Drawing.Color.White;
            this.Secn.Location = new System.Drawing.Point(781, 49);
            this.Secn.Name = "Secn";
            this.Secn.Size = new System.Drawing.Size(49, 36);
            this.Secn.TabIndex = 283;
            this.Secn.Tag = ">";
            this.Secn.Text = ">";
            this.Secn.UseVisualStyleBackColor = false;
            this.Secn.Click += new System.EventHandler(this.Secn_Click);
            // 
            // Secp
            // 
            this.Secp.BackColor = System.Drawing.Color.MidnightBlue;
            this.Secp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Secp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Secp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Secp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Secp.ForeColor = System.Drawing.Color.White;
            this.Secp.Location = new System.Drawing.Point(689, 49);
            this.Secp.Name = "Secp";
            this.Secp.Size = new System.Drawing.Size(49, 36);
            this.Secp.TabIndex = 282;
            this.Secp.Tag = "<";
            this.Secp.Text = "<";
            this.Secp.UseVisualStyleBackColor = false;
            this.Secp.Click += new System.EventHandler(this.Secp_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(374, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(141, 19);
            this.Head.TabIndex = 281;
            this.Head.Tag = "مخطط المطعم";
            this.Head.Text = "Cofee Planner";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(824, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(28, 23);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // All
            // 
            this.All.BackColor = System.Drawing.Color.Gainsboro;
            this.All.Location = new System.Drawing.Point(28, 91);
            this.All.Name = "All";
            this.All.Size = new System.Drawing.Size(801, 521);
            this.All.TabIndex = 204;
            this.All.TabStop = false;
            // 
            // layout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(858, 641);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Stairs);
            this.Controls.Add(this.Partion);
            this.Controls.Add(this.Wall);
            this.Controls.Add(this.Seat);
            this.Controls.Add(this.Table);
            this.Controls.Add(this.All);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "layout";
            this.Text = "layout";
            this.panel1.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.All)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.PictureBox All;
        private System.Windows.Forms.Button Table;
        private System.Windows.Forms.Button Seat;
        private System.Windows.Forms.Button Wall;
        private System.Windows.Forms.Button Partion;
        private System.Windows.Forms.Button Stairs;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label Reserved;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label Total;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label Busy;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label Packs;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button Secn;
        private System.Windows.Forms.Button Secp;
        private System.Windows.Forms.Button Sec;
        private System.Windows.Forms.Label label1;
    }
}
