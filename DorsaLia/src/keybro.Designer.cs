namespace DorsaLia
{
    partial class keybro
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
            this.Groups = new System.Windows.Forms.Panel();
            this.Rarr = new System.Windows.Forms.Button();
            this.Larr = new System.Windows.Forms.Button();
            this.Gr9 = new System.Windows.Forms.Button();
            this.Gr8 = new System.Windows.Forms.Button();
            this.Gr7 = new System.Windows.Forms.Button();
            this.Gr6 = new System.Windows.Forms.Button();
            this.Gr5 = new System.Windows.Forms.Button();
            this.Gr4 = new System.Windows.Forms.Button();
            this.Gr3 = new System.Windows.Forms.Button();
            this.Gr2 = new System.Windows.Forms.Button();
            this.Gr1 = new System.Windows.Forms.Button();
            this.Itemd = new System.Windows.Forms.TextBox();
            this.ll = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.Gs9 = new System.Windows.Forms.Button();
            this.Gs8 = new System.Windows.Forms.Button();
            this.Gs7 = new System.Windows.Forms.Button();
            this.Gs6 = new System.Windows.Forms.Button();
            this.Gs5 = new System.Windows.Forms.Button();
            this.Gs4 = new System.Windows.Forms.Button();
            this.Gs3 = new System.Windows.Forms.Button();
            this.Gs2 = new System.Windows.Forms.Button();
            this.Gs1 = new System.Windows.Forms.Button();
            this.Balx = new System.Windows.Forms.Label();
            this.Balance = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Store = new System.Windows.Forms.Button();
            this.Group = new System.Windows.Forms.Button();
            this.Itype = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Capx = new System.Windows.Forms.Panel();
            this.K47 = new System.Windows.Forms.Button();
            this.K46 = new System.Windows.Forms.Button();
            this.K45 = new System.Windows.Forms.Button();
            this.K44 = new System.Windows.Forms.Button();
            this.K42 = new System.Windows.Forms.Button();
            this.K41 = new System.Windows.Forms.Button();
            this.K40 = new System.Windows.Forms.Button();
            this.K39 = new System.Windows.Forms.Button();
            this.K38 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.KK2 = new System.Windows.Forms.Button();
            this.KK1 = new System.Windows.Forms.Button();
            this.K35 = new System.Windows.Forms.Button();
            this.K37 = new System.Windows.Forms.Button();
            this.K33 = new System.Windows.Forms.Button();
            this.K32 = new System.Windows.Forms.Button();
            this.K24 = new System.Windows.Forms.Button();
            this.K31 = new System.Windows.Forms.Button();
            this.K30 = new System.Windows.Forms.Button();
            this.K29 = new System.Windows.Forms.Button();
            this.K28 = new System.Windows.Forms.Button();
            this.K27 = new System.Windows.Forms.Button();
            this.K26 = new System.Windows.Forms.Button();
            this.K25 = new System.Windows.Forms.Button();
            this.K23 = new System.Windows.Forms.Button();
            this.K22 = new System.Windows.Forms.Button();
            this.K21 = new System.Windows.Forms.Button();
            this.K13 = new System.Windows.Forms.Button();
            this.K20 = new System.Windows.Forms.Button();
            this.K19 = new System.Windows.Forms.Button();
            this.K18 = new System.Windows.Forms.Button();
            this.K17 = new System.Windows.Forms.Button();
            this.K16 = new System.Windows.Forms.Button();
            this.K15 = new System.Windows.Forms.Button();
            this.K14 = new System.Windows.Forms.Button();
            this.K12 = new System.Windows.Forms.Button();
            this.K11 = new System.Windows.Forms.Button();
            this.K10 = new System.Windows.Forms.Button();
            this.K9 = new System.Windows.Forms.Button();
            this.K1 = new System.Windows.Forms.Button();
            this.K8 = new System.Windows.Forms.Button();
            this.K7 = new System.Windows.Forms.Button();
            this.K6 = new System.Windows.Forms.Button();
            this.K5 = new System.Windows.Forms.Button();
            this.K4 = new System.Windows.Forms.Button();
            this.K3 = new System.Windows.Forms.Button();
            this.K2 = new System.Windows.Forms.Button();
            this.K34 = new System.Windows.Forms.Button();
            this.K36 = new System.Windows.Forms.Button();
            this.K43 = new System.Windows.Forms.Button();
            this.Groups.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.SuspendLayout();
            // 
            // Groups
            // 
            this.Groups.BackColor = System.Drawing.Color.DarkSlateGray;
            this.Groups.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Groups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Groups.Controls.Add(this.Rarr);
            this.Groups.Controls.Add(this.Larr);
            this.Groups.Controls.Add(this.Gr9);
            this.Groups.Controls.Add(this.Gr8);
            this.Groups.Controls.Add(this.Gr7);
            this.Groups.Controls.Add(this.Gr6);
            this.Groups.Controls.Add(this.Gr5);
            this.Groups.Controls.Add(this.Gr4);
            this.Groups.Controls.Add(this.Gr3);
            this.Groups.Controls.Add(this.Gr2);
            this.Groups.Controls.Add(this.Gr1);
            this.Groups.Location = new System.Drawing.Point(29, 29);
            this.Groups.Name = "Groups";
            this.Groups.Size = new System.Drawing.Size(625, 212);
            this.Groups.TabIndex = 219;
            // 
            // Rarr
            // 
            this.Rarr.BackColor = System.Drawing.Color.LightSlateGray;
            this.Rarr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Rarr.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Rarr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rarr.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rarr.ForeColor = System.Drawing.Color.White;
            this.Rarr.Location = new System.Drawing.Point(564, 3);
            this.Rarr.Name = "Rarr";
            this.Rarr.Size = new System.Drawing.Size(58, 199);
            this.Rarr.TabIndex = 192;
            this.Rarr.Tag = ">";
            this.Rarr.Text = ">";
            this.Rarr.UseVisualStyleBackColor = false;
            this.Rarr.Visible = false;
            this.Rarr.Click += new System.EventHandler(this.Rarr_Click);
            // 
            // Larr
            // 
            this.Larr.BackColor = System.Drawing.Color.LightSlateGray;
            this.Larr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Larr.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Larr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Larr.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Larr.ForeColor = System.Drawing.Color.White;
            this.Larr.Location = new System.Drawing.Point(3, 3);
            this.Larr.Name = "Larr";
            this.Larr.Size = new System.Drawing.Size(58, 199);
            this.Larr.TabIndex = 191;
            this.Larr.Tag = "<";
            this.Larr.Text = "<";
            this.Larr.UseVisualStyleBackColor = false;
            this.Larr.Visible = false;
            this.Larr.Click += new System.EventHandler(this.Larr_Click);
            // 
            // Gr9
            // 
            this.Gr9.BackColor = System.Drawing.Color.LightSlateGray;
            this.Gr9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr9.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gr9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr9.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr9.ForeColor = System.Drawing.Color.White;
            this.Gr9.Location = new System.Drawing.Point(397, 137);
            this.Gr9.Name = "Gr9";
            this.Gr9.Size = new System.Drawing.Size(165, 65);
            this.Gr9.TabIndex = 187;
            this.Gr9.Text = "موافق";
            this.Gr9.UseVisualStyleBackColor = false;
            this.Gr9.Visible = false;
            // 
            // Gr8
            // 
            this.Gr8.BackColor = System.Drawing.Color.LightSlateGray;
            this.Gr8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr8.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gr8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr8.ForeColor = System.Drawing.Color.White;
            this.Gr8.Location = new System.Drawing.Point(231, 137);
            this.Gr8.Name = "Gr8";
            this.Gr8.Size = new System.Drawing.Size(165, 65);
            this.Gr8.TabIndex = 186;
            this.Gr8.Text = "موافق";
            this.Gr8.UseVisualStyleBackColor = false;
            this.Gr8.Visible = false;
            // 
            // Gr7
            // 
            this.Gr7.BackColor = System.Drawing.Color.LightSlateGray;
            this.Gr7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr7.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gr7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr7.ForeColor = System.Drawing.Color.White;
            this.Gr7.Location = new System.Drawing.Point(64, 137);
            this.Gr7.Name = "Gr7";
            this.Gr7.Size = new System.Drawing.Size(165, 65);
            this.Gr7.TabIndex = 185;
            this.Gr7.Text = "موافق";
            this.Gr7.UseVisualStyleBackColor = false;
            this.Gr7.Visible = false;
            // 
            // Gr6
            // 
            this.Gr6.BackColor = System.Drawing.Color.LightSlateGray;
            this.Gr6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr6.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gr6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr6.ForeColor = System.Drawing.Color.White;
            this.Gr6.Location = new System.Drawing.Point(397, 70);
            this.Gr6.Name = "Gr6";
            this.Gr6.Size = new System.Drawing.Size(165, 65);
            this.Gr6.TabIndex = 184;
            this.Gr6.Text = "موافق";
            this.Gr6.UseVisualStyleBackColor = false;
            this.Gr6.Visible = false;
            // 
            // Gr5
            // 
            this.Gr5.BackColor = System.Drawing.Color.LightSlateGray;
            this.Gr5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gr5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr5.ForeColor = System.Drawing.Color.White;
            this.Gr5.Location = new System.Drawing.Point(231, 70);
            this.Gr5.Name = "Gr5";
            this.Gr5.Size = new System.Drawing.Size(165, 65);
            this.Gr5.TabIndex = 183;
            this.Gr5.Text = "موافق";
            this.Gr5.UseVisualStyleBackColor = false;
            this.Gr5.Visible = false;
            // 
            // Gr4
            // 
            this.Gr4.BackColor = System.Drawing.Color.LightSlateGray;
            this.Gr4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gr4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr4.ForeColor = System.Drawing.Color.White;
            this.Gr4.Location = new System.Drawing.Point(64, 70);
            this.Gr4.Name = "Gr4";
            this.Gr4.Size = new System.Drawing.Size(165, 65);
            this.Gr4.TabIndex = 182;
            this.Gr4.Text = "موافق";
            this.Gr4.UseVisualStyleBackColor = false;
            this.Gr4.Visible = false;
            // 
            // Gr3
            // 
            this.Gr3.BackColor = System.Drawing.Color.LightSlateGray;
            this.Gr3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gr3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr3.ForeColor = System.Drawing.Color.White;
            this.Gr3.Location = new System.Drawing.Point(397, 3);
            this.Gr3.Name = "Gr3";
            this.Gr3.Size = new System.Drawing.Size(165, 65);
            this.Gr3.TabIndex = 181;
            this.Gr3.Text = "موافق";
            this.Gr3.UseVisualStyleBackColor = false;
            this.Gr3.Visible = false;
            // 
            // Gr2
            // 
            this.Gr2.BackColor = System.Drawing.Color.LightSlateGray;
            this.Gr2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gr2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr2.ForeColor = System.Drawing.Color.White;
            this.Gr2.Location = new System.Drawing.Point(230, 3);
            this.Gr2.Name = "Gr2";
            this.Gr2.Size = new System.Drawing.Size(165, 65);
            this.Gr2.TabIndex = 180;
            this.Gr2.Text = "موافق";
            this.Gr2.UseVisualStyleBackColor = false;
            this.Gr2.Visible = false;
            // 
            // Gr1
            // 
            this.Gr1.BackColor = System.Drawing.Color.LightSlateGray;
            this.Gr1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gr1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr1.ForeColor = System.Drawing.Color.White;
            this.Gr1.Location = new System.Drawing.Point(63, 3);
            this.Gr1.Name = "Gr1";
            this.Gr1.Size = new System.Drawing.Size(165, 65);
            this.Gr1.TabIndex = 179;
            this.Gr1.Text = "موافق";
            this.Gr1.UseVisualStyleBackColor = false;
            this.Gr1.Visible = false;
            // 
            // Itemd
            // 
            this.Itemd.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Itemd.Location = new System.Drawing.Point(64, 2);
            this.Itemd.Name = "Itemd";
            this.Itemd.Size = new System.Drawing.Size(127, 27);
            this.Itemd.TabIndex = 345;
            // 
            // ll
            // 
            this.ll.BackColor = System.Drawing.Color.Transparent;
            this.ll.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ll.ForeColor = System.Drawing.Color.White;
            this.ll.Location = new System.Drawing.Point(5, 7);
            this.ll.Name = "ll";
            this.ll.Size = new System.Drawing.Size(58, 16);
            this.ll.TabIndex = 346;
            this.ll.Tag = "الكلمة";
            this.ll.Text = "Word";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Gainsboro;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(197, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 53);
            this.button1.TabIndex = 347;
            this.button1.Tag = "بحث بالإسم";
            this.button1.Text = "Search By Name";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.Gs9);
            this.panel1.Controls.Add(this.Gs8);
            this.panel1.Controls.Add(this.Gs7);
            this.panel1.Controls.Add(this.Gs6);
            this.panel1.Controls.Add(this.Gs5);
            this.panel1.Controls.Add(this.Gs4);
            this.panel1.Controls.Add(this.Gs3);
            this.panel1.Controls.Add(this.Gs2);
            this.panel1.Controls.Add(this.Gs1);
            this.panel1.Location = new System.Drawing.Point(29, 509);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(625, 144);
            this.panel1.TabIndex = 350;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Gainsboro;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(499, 73);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(121, 65);
            this.button2.TabIndex = 354;
            this.button2.Tag = "موافق";
            this.button2.Text = "Finish";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Gs9
            // 
            this.Gs9.BackColor = System.Drawing.Color.Silver;
            this.Gs9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs9.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs9.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs9.ForeColor = System.Drawing.Color.White;
            this.Gs9.Location = new System.Drawing.Point(375, 73);
            this.Gs9.Name = "Gs9";
            this.Gs9.Size = new System.Drawing.Size(121, 65);
            this.Gs9.TabIndex = 189;
            this.Gs9.Text = "موافق";
            this.Gs9.UseVisualStyleBackColor = false;
            this.Gs9.Visible = false;
            // 
            // Gs8
            // 
            this.Gs8.BackColor = System.Drawing.Color.Silver;
            this.Gs8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs8.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs8.ForeColor = System.Drawing.Color.White;
            this.Gs8.Location = new System.Drawing.Point(251, 73);
            this.Gs8.Name = "Gs8";
            this.Gs8.Size = new System.Drawing.Size(121, 65);
            this.Gs8.TabIndex = 188;
            this.Gs8.Text = "موافق";
            this.Gs8.UseVisualStyleBackColor = false;
            this.Gs8.Visible = false;
            // 
            // Gs7
            // 
            this.Gs7.BackColor = System.Drawing.Color.Silver;
            this.Gs7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs7.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs7.ForeColor = System.Drawing.Color.White;
            this.Gs7.Location = new System.Drawing.Point(127, 73);
            this.Gs7.Name = "Gs7";
            this.Gs7.Size = new System.Drawing.Size(121, 65);
            this.Gs7.TabIndex = 187;
            this.Gs7.Text = "موافق";
            this.Gs7.UseVisualStyleBackColor = false;
            this.Gs7.Visible = false;
            // 
            // Gs6
            // 
            this.Gs6.BackColor = System.Drawing.Color.Silver;
            this.Gs6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs6.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs6.ForeColor = System.Drawing.Color.White;
            this.Gs6.Location = new System.Drawing.Point(3, 73);
            this.Gs6.Name = "Gs6";
            this.Gs6.Size = new System.Drawing.Size(121, 65);
            this.Gs6.TabIndex = 185;
            this.Gs6.Text = "موافق";
            this.Gs6.UseVisualStyleBackColor = false;
            this.Gs6.Visible = false;
            // 
            // Gs5
            // 
            this.Gs5.BackColor = System.Drawing.Color.Silver;
            this.Gs5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs5.ForeColor = System.Drawing.Color.White;
            this.Gs5.Location = new System.Drawing.Point(499, 4);
            this.Gs5.Name = "Gs5";
            this.Gs5.Size = new System.Drawing.Size(121, 65);
            this.Gs5.TabIndex = 184;
            this.Gs5.Text = "موافق";
            this.Gs5.UseVisualStyleBackColor = false;
            this.Gs5.Visible = false;
            // 
            // Gs4
            // 
            this.Gs4.BackColor = System.Drawing.Color.Silver;
            this.Gs4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs4.ForeColor = System.Drawing.Color.White;
            this.Gs4.Location = new System.Drawing.Point(375, 4);
            this.Gs4.Name = "Gs4";
            this.Gs4.Size = new System.Drawing.Size(121, 65);
            this.Gs4.TabIndex = 183;
            this.Gs4.Text = "موافق";
            this.Gs4.UseVisualStyleBackColor = false;
            this.Gs4.Visible = false;
            // 
            // Gs3
            // 
            this.Gs3.BackColor = System.Drawing.Color.Silver;
            this.Gs3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs3.ForeColor = System.Drawing.Color.White;
            this.Gs3.Location = new System.Drawing.Point(251, 4);
            this.Gs3.Name = "Gs3";
            this.Gs3.Size = new System.Drawing.Size(121, 65);
            this.Gs3.TabIndex = 182;
            this.Gs3.Text = "موافق";
            this.Gs3.UseVisualStyleBackColor = false;
            this.Gs3.Visible = false;
            // 
            // Gs2
            // 
            this.Gs2.BackColor = System.Drawing.Color.Silver;
            this.Gs2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs2.ForeColor = System.Drawing.Color.White;
            this.Gs2.Location = new System.Drawing.Point(127, 4);
            this.Gs2.Name = "Gs2";
            this.Gs2.Size = new System.Drawing.Size(121, 65);
            this.Gs2.TabIndex = 181;
            this.Gs2.Text = "موافق";
            this.Gs2.UseVisualStyleBackColor = false;
            this.Gs2.Visible = false;
            // 
            // Gs1
            // 
            this.Gs1.BackColor = System.Drawing.Color.Silver;
            this.Gs1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs1.ForeColor = System.Drawing.Color.White;
            this.Gs1.Location = new System.Drawing.Point(3, 4);
            this.Gs1.Name = "Gs1";
            this.Gs1.Size = new System.Drawing.Size(121, 65);
            this.Gs1.TabIndex = 180;
            this.Gs1.Text = "موافق";
            this.Gs1.UseVisualStyleBackColor = false;
            this.Gs1.Visible = false;
            // 
            // Balx
            // 
            this.Balx.BackColor = System.Drawing.Color.White;
            this.Balx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Balx.ForeColor = System.Drawing.Color.White;
            this.Balx.Location = new System.Drawing.Point(595, 417);
            this.Balx.Name = "Balx";
            this.Balx.Size = new System.Drawing.Size(60, 22);
            this.Balx.TabIndex = 353;
            this.Balx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Balx.Visible = false;
            // 
            // Balance
            // 
            this.Balance.BackColor = System.Drawing.Color.White;
            this.Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Balance.ForeColor = System.Drawing.Color.White;
            this.Balance.Location = new System.Drawing.Point(528, 417);
            this.Balance.Name = "Balance";
            this.Balance.Size = new System.Drawing.Size(61, 22);
            this.Balance.TabIndex = 352;
            this.Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Balance.Visible = false;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(3, 36);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 16);
            this.label16.TabIndex = 351;
            this.label16.Tag = "المخزن";
            this.label16.Text = "Store";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DarkSlateGray;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.Store);
            this.panel4.Controls.Add(this.Group);
            this.panel4.Controls.Add(this.Itype);
            this.panel4.Controls.Add(this.button3);
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.ll);
            this.panel4.Controls.Add(this.Itemd);
            this.panel4.Location = new System.Drawing.Point(38, 247);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(608, 62);
            this.panel4.TabIndex = 375;
            // 
            // Store
            // 
            this.Store.BackColor = System.Drawing.Color.Gainsboro;
            this.Store.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Store.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Store.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Store.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Store.ForeColor = System.Drawing.Color.White;
            this.Store.Location = new System.Drawing.Point(6, 31);
            this.Store.Name = "Store";
            this.Store.Size = new System.Drawing.Size(183, 28);
            this.Store.TabIndex = 357;
            this.Store.Tag = "";
            this.Store.Text = "Store";
            this.Store.UseVisualStyleBackColor = false;
            this.Store.Click += new System.EventHandler(this.Store_Click);
            // 
            // Group
            // 
            this.Group.BackColor = System.Drawing.Color.Gainsboro;
            this.Group.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Group.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Group.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Group.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Group.ForeColor = System.Drawing.Color.White;
            this.Group.Location = new System.Drawing.Point(476, 4);
            this.Group.Name = "Group";
            this.Group.Size = new System.Drawing.Size(126, 53);
            this.Group.TabIndex = 356;
            this.Group.Tag = "مجموعة";
            this.Group.Text = "Group";
            this.Group.UseVisualStyleBackColor = false;
            this.Group.Click += new System.EventHandler(this.Group_Click);
            // 
            // Itype
            // 
            this.Itype.BackColor = System.Drawing.Color.Gainsboro;
            this.Itype.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Itype.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Itype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Itype.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Itype.ForeColor = System.Drawing.Color.White;
            this.Itype.Location = new System.Drawing.Point(383, 4);
            this.Itype.Name = "Itype";
            this.Itype.Size = new System.Drawing.Size(90, 53);
            this.Itype.TabIndex = 355;
            this.Itype.Tag = "";
            this.Itype.UseVisualStyleBackColor = false;
            this.Itype.Click += new System.EventHandler(this.Itype_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Gainsboro;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(290, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(90, 53);
            this.button3.TabIndex = 354;
            this.button3.Tag = "بحث بالكود";
            this.button3.Text = "Search By Code";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.Gainsboro;
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(547, 313);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(82, 30);
            this.New.TabIndex = 356;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, -12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(691, 687);
            this.Cap.TabIndex = 429;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(661, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(24, 23);
            this.Cls.TabIndex = 362;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cls.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(13, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(637, 26);
            this.Head.TabIndex = 12;
            this.Head.Tag = "إستعراض بيانات";
            this.Head.Text = "Browsing";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.Balx);
            this.Capx.Controls.Add(this.Balance);
            this.Capx.Location = new System.Drawing.Point(22, 26);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(636, 220);
            this.Capx.TabIndex = 430;
            // 
            // K47
            // 
            this.K47.BackColor = System.Drawing.Color.Gainsboro;
            this.K47.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K47.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K47.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K47.ForeColor = System.Drawing.Color.White;
            this.K47.Location = new System.Drawing.Point(501, 313);
            this.K47.Name = "K47";
            this.K47.Size = new System.Drawing.Size(40, 30);
            this.K47.TabIndex = 483;
            this.K47.Tag = "0";
            this.K47.Text = "0";
            this.K47.UseVisualStyleBackColor = false;
            // 
            // K46
            // 
            this.K46.BackColor = System.Drawing.Color.Gainsboro;
            this.K46.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K46.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K46.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K46.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K46.ForeColor = System.Drawing.Color.White;
            this.K46.Location = new System.Drawing.Point(455, 313);
            this.K46.Name = "K46";
            this.K46.Size = new System.Drawing.Size(40, 30);
            this.K46.TabIndex = 482;
            this.K46.Tag = "9";
            this.K46.Text = "9";
            this.K46.UseVisualStyleBackColor = false;
            // 
            // K45
            // 
            this.K45.BackColor = System.Drawing.Color.Gainsboro;
            this.K45.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K45.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K45.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K45.ForeColor = System.Drawing.Color.White;
            this.K45.Location = new System.Drawing.Point(409, 313);
            this.K45.Name = "K45";
            this.K45.Size = new System.Drawing.Size(40, 30);
            this.K45.TabIndex = 481;
            this.K45.Tag = "8";
            this.K45.Text = "8";
            this.K45.UseVisualStyleBackColor = false;
            // 
            // K44
            // 
            this.K44.BackColor = System.Drawing.Color.Gainsboro;
            this.K44.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K44.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K44.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K44.ForeColor = System.Drawing.Color.White;
            this.K44.Location = new System.Drawing.Point(363, 313);
            this.K44.Name = "K44";
            this.K44.Size = new System.Drawing.Size(40, 30);
            this.K44.TabIndex = 480;
            this.K44.Tag = "7";
            this.K44.Text = "7";
            this.K44.UseVisualStyleBackColor = false;
            // 
            // K42
            // 
            this.K42.BackColor = System.Drawing.Color.Gainsboro;
            this.K42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K42.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K42.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K42.ForeColor = System.Drawing.Color.White;
            this.K42.Location = new System.Drawing.Point(271, 313);
            this.K42.Name = "K42";
            this.K42.Size = new System.Drawing.Size(40, 30);
            this.K42.TabIndex = 478;
            this.K42.Tag = "5";
            this.K42.Text = "5";
            this.K42.UseVisualStyleBackColor = false;
            // 
            // K41
            // 
            this.K41.BackColor = System.Drawing.Color.Gainsboro;
            this.K41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K41.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K41.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K41.ForeColor = System.Drawing.Color.White;
            this.K41.Location = new System.Drawing.Point(225, 313);
            this.K41.Name = "K41";
            this.K41.Size = new System.Drawing.Size(40, 30);
            this.K41.TabIndex = 477;
            this.K41.Tag = "4";
            this.K41.Text = "4";
            this.K41.UseVisualStyleBackColor = false;
            // 
            // K40
            // 
            this.K40.BackColor = System.Drawing.Color.Gainsboro;
            this.K40.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K40.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K40.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K40.ForeColor = System.Drawing.Color.White;
            this.K40.Location = new System.Drawing.Point(180, 313);
            this.K40.Name = "K40";
            this.K40.Size = new System.Drawing.Size(40, 30);
            this.K40.TabIndex = 476;
            this.K40.Tag = "3";
            this.K40.Text = "3";
            this.K40.UseVisualStyleBackColor = false;
            // 
            // K39
            // 
            this.K39.BackColor = System.Drawing.Color.Gainsboro;
            this.K39.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K39.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K39.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K39.ForeColor = System.Drawing.Color.White;
            this.K39.Location = new System.Drawing.Point(135, 313);
            this.K39.Name = "K39";
            this.K39.Size = new System.Drawing.Size(40, 30);
            this.K39.TabIndex = 475;
            this.K39.Tag = "2";
            this.K39.Text = "2";
            this.K39.UseVisualStyleBackColor = false;
            // 
            // K38
            // 
            this.K38.BackColor = System.Drawing.Color.Gainsboro;
            this.K38.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K38.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K38.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K38.ForeColor = System.Drawing.Color.White;
            this.K38.Location = new System.Drawing.Point(89, 313);
            this.K38.Name = "K38";
            this.K38.Size = new System.Drawing.Size(40, 30);
            this.K38.TabIndex = 474;
            this.K38.Tag = "1";
            this.K38.Text = "1";
            this.K38.UseVisualStyleBackColor = false;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.Gainsboro;
            this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button7.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.ForeColor = System.Drawing.Color.White;
            this.button7.Location = new System.Drawing.Point(95, 473);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(50, 30);
            this.button7.TabIndex = 473;
            this.button7.Tag = "عربي";
            this.button7.Text = "Arabic";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.Gainsboro;
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button6.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.ForeColor = System.Drawing.Color.White;
            this.button6.Location = new System.Drawing.Point(536, 473);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(50, 30);
            this.button6.TabIndex = 472;
            this.button6.Tag = "إنجليزي";
            this.button6.Text = "English";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // KK2
            // 
            this.KK2.BackColor = System.Drawing.Color.Gainsboro;
            this.KK2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.KK2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.KK2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KK2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KK2.ForeColor = System.Drawing.Color.White;
            this.KK2.Location = new System.Drawing.Point(151, 473);
            this.KK2.Name = "KK2";
            this.KK2.Size = new System.Drawing.Size(50, 30);
            this.KK2.TabIndex = 471;
            this.KK2.Tag = "مسح الكل";
            this.KK2.Text = "Clear";
            this.KK2.UseVisualStyleBackColor = false;
            this.KK2.Click += new System.EventHandler(this.KK2_Click);
            // 
            // KK1
            // 
            this.KK1.BackColor = System.Drawing.Color.Gainsboro;
            this.KK1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.KK1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.KK1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KK1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KK1.ForeColor = System.Drawing.Color.White;
            this.KK1.Location = new System.Drawing.Point(480, 473);
            this.KK1.Name = "KK1";
            this.KK1.Size = new System.Drawing.Size(50, 30);
            this.KK1.TabIndex = 470;
            this.KK1.Tag = "مسح حرف";
            this.KK1.Text = "BackSpace";
            this.KK1.UseVisualStyleBackColor = false;
            this.KK1.Click += new System.EventHandler(this.KK1_Click);
            // 
            // K35
            // 
            this.K35.BackColor = System.Drawing.Color.Gainsboro;
            this.K35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K35.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K35.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K35.ForeColor = System.Drawing.Color.White;
            this.K35.Location = new System.Drawing.Point(207, 473);
            this.K35.Name = "K35";
            this.K35.Size = new System.Drawing.Size(212, 30);
            this.K35.TabIndex = 469;
            this.K35.Tag = " ";
            this.K35.Text = " ";
            this.K35.UseVisualStyleBackColor = false;
            // 
            // K37
            // 
            this.K37.BackColor = System.Drawing.Color.Gainsboro;
            this.K37.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K37.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K37.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K37.ForeColor = System.Drawing.Color.White;
            this.K37.Location = new System.Drawing.Point(425, 473);
            this.K37.Name = "K37";
            this.K37.Size = new System.Drawing.Size(50, 30);
            this.K37.TabIndex = 467;
            this.K37.Tag = "أ";
            this.K37.Text = ".";
            this.K37.UseVisualStyleBackColor = false;
            // 
            // K33
            // 
            this.K33.BackColor = System.Drawing.Color.Gainsboro;
            this.K33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K33.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K33.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K33.ForeColor = System.Drawing.Color.White;
            this.K33.Location = new System.Drawing.Point(524, 433);
            this.K33.Name = "K33";
            this.K33.Size = new System.Drawing.Size(40, 30);
            this.K33.TabIndex = 465;
            this.K33.Tag = "ظ";
            this.K33.Text = "/";
            this.K33.UseVisualStyleBackColor = false;
            // 
            // K32
            // 
            this.K32.BackColor = System.Drawing.Color.Gainsboro;
            this.K32.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K32.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K32.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K32.ForeColor = System.Drawing.Color.White;
            this.K32.Location = new System.Drawing.Point(478, 433);
            this.K32.Name = "K32";
            this.K32.Size = new System.Drawing.Size(40, 30);
            this.K32.TabIndex = 464;
            this.K32.Tag = "ز";
            this.K32.Text = ".";
            this.K32.UseVisualStyleBackColor = false;
            // 
            // K24
            // 
            this.K24.BackColor = System.Drawing.Color.Gainsboro;
            this.K24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K24.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K24.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K24.ForeColor = System.Drawing.Color.White;
            this.K24.Location = new System.Drawing.Point(110, 433);
            this.K24.Name = "K24";
            this.K24.Size = new System.Drawing.Size(40, 30);
            this.K24.TabIndex = 463;
            this.K24.Tag = "ئ";
            this.K24.Text = "Z";
            this.K24.UseVisualStyleBackColor = false;
            // 
            // K31
            // 
            this.K31.BackColor = System.Drawing.Color.Gainsboro;
            this.K31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K31.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K31.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K31.ForeColor = System.Drawing.Color.White;
            this.K31.Location = new System.Drawing.Point(432, 433);
            this.K31.Name = "K31";
            this.K31.Size = new System.Drawing.Size(40, 30);
            this.K31.TabIndex = 462;
            this.K31.Tag = "و";
            this.K31.Text = "<";
            this.K31.UseVisualStyleBackColor = false;
            // 
            // K30
            // 
            this.K30.BackColor = System.Drawing.Color.Gainsboro;
            this.K30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K30.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K30.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K30.ForeColor = System.Drawing.Color.White;
            this.K30.Location = new System.Drawing.Point(386, 433);
            this.K30.Name = "K30";
            this.K30.Size = new System.Drawing.Size(40, 30);
            this.K30.TabIndex = 461;
            this.K30.Tag = "ة";
            this.K30.Text = "M";
            this.K30.UseVisualStyleBackColor = false;
            // 
            // K29
            // 
            this.K29.BackColor = System.Drawing.Color.Gainsboro;
            this.K29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K29.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K29.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K29.ForeColor = System.Drawing.Color.White;
            this.K29.Location = new System.Drawing.Point(340, 433);
            this.K29.Name = "K29";
            this.K29.Size = new System.Drawing.Size(40, 30);
            this.K29.TabIndex = 460;
            this.K29.Tag = "ى";
            this.K29.Text = "N";
            this.K29.UseVisualStyleBackColor = false;
            // 
            // K28
            // 
            this.K28.BackColor = System.Drawing.Color.Gainsboro;
            this.K28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K28.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K28.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K28.ForeColor = System.Drawing.Color.White;
            this.K28.Location = new System.Drawing.Point(294, 433);
            this.K28.Name = "K28";
            this.K28.Size = new System.Drawing.Size(40, 30);
            this.K28.TabIndex = 459;
            this.K28.Tag = "لا";
            this.K28.Text = "B";
            this.K28.UseVisualStyleBackColor = false;
            // 
            // K27
            // 
            this.K27.BackColor = System.Drawing.Color.Gainsboro;
            this.K27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K27.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K27.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K27.ForeColor = System.Drawing.Color.White;
            this.K27.Location = new System.Drawing.Point(248, 433);
            this.K27.Name = "K27";
            this.K27.Size = new System.Drawing.Size(40, 30);
            this.K27.TabIndex = 458;
            this.K27.Tag = "ر";
            this.K27.Text = "V";
            this.K27.UseVisualStyleBackColor = false;
            // 
            // K26
            // 
            this.K26.BackColor = System.Drawing.Color.Gainsboro;
            this.K26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K26.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K26.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K26.ForeColor = System.Drawing.Color.White;
            this.K26.Location = new System.Drawing.Point(202, 433);
            this.K26.Name = "K26";
            this.K26.Size = new System.Drawing.Size(40, 30);
            this.K26.TabIndex = 457;
            this.K26.Tag = "ؤ";
            this.K26.Text = "C";
            this.K26.UseVisualStyleBackColor = false;
            // 
            // K25
            // 
            this.K25.BackColor = System.Drawing.Color.Gainsboro;
            this.K25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K25.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K25.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K25.ForeColor = System.Drawing.Color.White;
            this.K25.Location = new System.Drawing.Point(156, 433);
            this.K25.Name = "K25";
            this.K25.Size = new System.Drawing.Size(40, 30);
            this.K25.TabIndex = 456;
            this.K25.Tag = "ء";
            this.K25.Text = "X";
            this.K25.UseVisualStyleBackColor = false;
            // 
            // K23
            // 
            this.K23.BackColor = System.Drawing.Color.Gainsboro;
            this.K23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K23.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K23.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K23.ForeColor = System.Drawing.Color.White;
            this.K23.Location = new System.Drawing.Point(551, 393);
            this.K23.Name = "K23";
            this.K23.Size = new System.Drawing.Size(40, 30);
            this.K23.TabIndex = 455;
            this.K23.Tag = "ط";
            this.K23.Text = "'";
            this.K23.UseVisualStyleBackColor = false;
            // 
            // K22
            // 
            this.K22.BackColor = System.Drawing.Color.Gainsboro;
            this.K22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K22.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K22.ForeColor = System.Drawing.Color.White;
            this.K22.Location = new System.Drawing.Point(505, 393);
            this.K22.Name = "K22";
            this.K22.Size = new System.Drawing.Size(40, 30);
            this.K22.TabIndex = 454;
            this.K22.Tag = "ك";
            this.K22.Text = ";";
            this.K22.UseVisualStyleBackColor = false;
            // 
            // K21
            // 
            this.K21.BackColor = System.Drawing.Color.Gainsboro;
            this.K21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K21.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K21.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K21.ForeColor = System.Drawing.Color.White;
            this.K21.Location = new System.Drawing.Point(459, 393);
            this.K21.Name = "K21";
            this.K21.Size = new System.Drawing.Size(40, 30);
            this.K21.TabIndex = 453;
            this.K21.Tag = "م";
            this.K21.Text = "l";
            this.K21.UseVisualStyleBackColor = false;
            // 
            // K13
            // 
            this.K13.BackColor = System.Drawing.Color.Gainsboro;
            this.K13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K13.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K13.ForeColor = System.Drawing.Color.White;
            this.K13.Location = new System.Drawing.Point(91, 393);
            this.K13.Name = "K13";
            this.K13.Size = new System.Drawing.Size(40, 30);
            this.K13.TabIndex = 452;
            this.K13.Tag = "ش";
            this.K13.Text = "A";
            this.K13.UseVisualStyleBackColor = false;
            // 
            // K20
            // 
            this.K20.BackColor = System.Drawing.Color.Gainsboro;
            this.K20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K20.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K20.ForeColor = System.Drawing.Color.White;
            this.K20.Location = new System.Drawing.Point(413, 393);
            this.K20.Name = "K20";
            this.K20.Size = new System.Drawing.Size(40, 30);
            this.K20.TabIndex = 451;
            this.K20.Tag = "ن";
            this.K20.Text = "K";
            this.K20.UseVisualStyleBackColor = false;
            // 
            // K19
            // 
            this.K19.BackColor = System.Drawing.Color.Gainsboro;
            this.K19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K19.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K19.ForeColor = System.Drawing.Color.White;
            this.K19.Location = new System.Drawing.Point(367, 393);
            this.K19.Name = "K19";
            this.K19.Size = new System.Drawing.Size(40, 30);
            this.K19.TabIndex = 450;
            this.K19.Tag = "ت";
            this.K19.Text = "J";
            this.K19.UseVisualStyleBackColor = false;
            // 
            // K18
            // 
            this.K18.BackColor = System.Drawing.Color.Gainsboro;
            this.K18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K18.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K18.ForeColor = System.Drawing.Color.White;
            this.K18.Location = new System.Drawing.Point(321, 393);
            this.K18.Name = "K18";
            this.K18.Size = new System.Drawing.Size(40, 30);
            this.K18.TabIndex = 449;
            this.K18.Tag = "ا";
            this.K18.Text = "H";
            this.K18.UseVisualStyleBackColor = false;
            // 
            // K17
            // 
            this.K17.BackColor = System.Drawing.Color.Gainsboro;
            this.K17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K17.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K17.ForeColor = System.Drawing.Color.White;
            this.K17.Location = new System.Drawing.Point(275, 393);
            this.K17.Name = "K17";
            this.K17.Size = new System.Drawing.Size(40, 30);
            this.K17.TabIndex = 448;
            this.K17.Tag = "ل";
            this.K17.Text = "G";
            this.K17.UseVisualStyleBackColor = false;
            // 
            // K16
            // 
            this.K16.BackColor = System.Drawing.Color.Gainsboro;
            this.K16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K16.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K16.ForeColor = System.Drawing.Color.White;
            this.K16.Location = new System.Drawing.Point(229, 393);
            this.K16.Name = "K16";
            this.K16.Size = new System.Drawing.Size(40, 30);
            this.K16.TabIndex = 447;
            this.K16.Tag = "ب";
            this.K16.Text = "F";
            this.K16.UseVisualStyleBackColor = false;
            // 
            // K15
            // 
            this.K15.BackColor = System.Drawing.Color.Gainsboro;
            this.K15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K15.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K15.ForeColor = System.Drawing.Color.White;
            this.K15.Location = new System.Drawing.Point(183, 393);
            this.K15.Name = "K15";
            this.K15.Size = new System.Drawing.Size(40, 30);
            this.K15.TabIndex = 446;
            this.K15.Tag = "ي";
            this.K15.Text = "D";
            this.K15.UseVisualStyleBackColor = false;
            // 
            // K14
            // 
            this.K14.BackColor = System.Drawing.Color.Gainsboro;
            this.K14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K14.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K14.ForeColor = System.Drawing.Color.White;
            this.K14.Location = new System.Drawing.Point(137, 393);
            this.K14.Name = "K14";
            this.K14.Size = new System.Drawing.Size(40, 30);
            this.K14.TabIndex = 445;
            this.K14.Tag = "س";
            this.K14.Text = "S";
            this.K14.UseVisualStyleBackColor = false;
            // 
            // K12
            // 
            this.K12.BackColor = System.Drawing.Color.Gainsboro;
            this.K12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K12.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K12.ForeColor = System.Drawing.Color.White;
            this.K12.Location = new System.Drawing.Point(570, 353);
            this.K12.Name = "K12";
            this.K12.Size = new System.Drawing.Size(40, 30);
            this.K12.TabIndex = 444;
            this.K12.Tag = "د";
            this.K12.Text = "]";
            this.K12.UseVisualStyleBackColor = false;
            // 
            // K11
            // 
            this.K11.BackColor = System.Drawing.Color.Gainsboro;
            this.K11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K11.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K11.ForeColor = System.Drawing.Color.White;
            this.K11.Location = new System.Drawing.Point(524, 353);
            this.K11.Name = "K11";
            this.K11.Size = new System.Drawing.Size(40, 30);
            this.K11.TabIndex = 443;
            this.K11.Tag = "ج";
            this.K11.Text = "[";
            this.K11.UseVisualStyleBackColor = false;
            // 
            // K10
            // 
            this.K10.BackColor = System.Drawing.Color.Gainsboro;
            this.K10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K10.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K10.ForeColor = System.Drawing.Color.White;
            this.K10.Location = new System.Drawing.Point(478, 353);
            this.K10.Name = "K10";
            this.K10.Size = new System.Drawing.Size(40, 30);
            this.K10.TabIndex = 442;
            this.K10.Tag = "ح";
            this.K10.Text = "P";
            this.K10.UseVisualStyleBackColor = false;
            // 
            // K9
            // 
            this.K9.BackColor = System.Drawing.Color.Gainsboro;
            this.K9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K9.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K9.ForeColor = System.Drawing.Color.White;
            this.K9.Location = new System.Drawing.Point(432, 353);
            this.K9.Name = "K9";
            this.K9.Size = new System.Drawing.Size(40, 30);
            this.K9.TabIndex = 441;
            this.K9.Tag = "خ";
            this.K9.Text = "O";
            this.K9.UseVisualStyleBackColor = false;
            // 
            // K1
            // 
            this.K1.BackColor = System.Drawing.Color.Gainsboro;
            this.K1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K1.ForeColor = System.Drawing.Color.White;
            this.K1.Location = new System.Drawing.Point(64, 353);
            this.K1.Name = "K1";
            this.K1.Size = new System.Drawing.Size(40, 30);
            this.K1.TabIndex = 440;
            this.K1.Tag = "ض";
            this.K1.Text = "Q";
            this.K1.UseVisualStyleBackColor = false;
            // 
            // K8
            // 
            this.K8.BackColor = System.Drawing.Color.Gainsboro;
            this.K8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K8.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K8.ForeColor = System.Drawing.Color.White;
            this.K8.Location = new System.Drawing.Point(386, 353);
            this.K8.Name = "K8";
            this.K8.Size = new System.Drawing.Size(40, 30);
            this.K8.TabIndex = 439;
            this.K8.Tag = "ه";
            this.K8.Text = "I";
            this.K8.UseVisualStyleBackColor = false;
            // 
            // K7
            // 
            this.K7.BackColor = System.Drawing.Color.Gainsboro;
            this.K7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K7.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K7.ForeColor = System.Drawing.Color.White;
            this.K7.Location = new System.Drawing.Point(340, 353);
            this.K7.Name = "K7";
            this.K7.Size = new System.Drawing.Size(40, 30);
            this.K7.TabIndex = 438;
            this.K7.Tag = "ع";
            this.K7.Text = "U";
            this.K7.UseVisualStyleBackColor = false;
            // 
            // K6
            // 
            this.K6.BackColor = System.Drawing.Color.Gainsboro;
            this.K6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K6.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K6.ForeColor = System.Drawing.Color.White;
            this.K6.Location = new System.Drawing.Point(294, 353);
            this.K6.Name = "K6";
            this.K6.Size = new System.Drawing.Size(40, 30);
            this.K6.TabIndex = 437;
            this.K6.Tag = "غ";
            this.K6.Text = "Y";
            this.K6.UseVisualStyleBackColor = false;
            // 
            // K5
            // 
            this.K5.BackColor = System.Drawing.Color.Gainsboro;
            this.K5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K5.ForeColor = System.Drawing.Color.White;
            this.K5.Location = new System.Drawing.Point(248, 353);
            this.K5.Name = "K5";
            this.K5.Size = new System.Drawing.Size(40, 30);
            this.K5.TabIndex = 436;
            this.K5.Tag = "ف";
            this.K5.Text = "T";
            this.K5.UseVisualStyleBackColor = false;
            // 
            // K4
            // 
            this.K4.BackColor = System.Drawing.Color.Gainsboro;
            this.K4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K4.ForeColor = System.Drawing.Color.White;
            this.K4.Location = new System.Drawing.Point(202, 353);
            this.K4.Name = "K4";
            this.K4.Size = new System.Drawing.Size(40, 30);
            this.K4.TabIndex = 435;
            this.K4.Tag = "ق";
            this.K4.Text = "R";
            this.K4.UseVisualStyleBackColor = false;
            // 
            // K3
            // 
            this.K3.BackColor = System.Drawing.Color.Gainsboro;
            this.K3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K3.ForeColor = System.Drawing.Color.White;
            this.K3.Location = new System.Drawing.Point(156, 353);
            this.K3.Name = "K3";
            this.K3.Size = new System.Drawing.Size(40, 30);
            this.K3.TabIndex = 434;
            this.K3.Tag = "ث";
            this.K3.Text = "E";
            this.K3.UseVisualStyleBackColor = false;
            // 
            // K2
            // 
            this.K2.BackColor = System.Drawing.Color.Gainsboro;
            this.K2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K2.ForeColor = System.Drawing.Color.White;
            this.K2.Location = new System.Drawing.Point(110, 353);
            this.K2.Name = "K2";
            this.K2.Size = new System.Drawing.Size(40, 30);
            this.K2.TabIndex = 433;
            this.K2.Tag = "ص";
            this.K2.Text = "W";
            this.K2.UseVisualStyleBackColor = false;
            // 
            // K34
            // 
            this.K34.BackColor = System.Drawing.Color.Gainsboro;
            this.K34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K34.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K34.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K34.ForeColor = System.Drawing.Color.White;
            this.K34.Location = new System.Drawing.Point(33, 435);
            this.K34.Name = "K34";
            this.K34.Size = new System.Drawing.Size(50, 30);
            this.K34.TabIndex = 485;
            this.K34.Tag = "أ";
            this.K34.Text = ".";
            this.K34.UseVisualStyleBackColor = false;
            this.K34.Visible = false;
            // 
            // K36
            // 
            this.K36.BackColor = System.Drawing.Color.Gainsboro;
            this.K36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K36.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K36.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K36.ForeColor = System.Drawing.Color.White;
            this.K36.Location = new System.Drawing.Point(33, 468);
            this.K36.Name = "K36";
            this.K36.Size = new System.Drawing.Size(50, 30);
            this.K36.TabIndex = 486;
            this.K36.Tag = "أ";
            this.K36.Text = ".";
            this.K36.UseVisualStyleBackColor = false;
            this.K36.Visible = false;
            // 
            // K43
            // 
            this.K43.BackColor = System.Drawing.Color.Gainsboro;
            this.K43.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K43.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K43.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K43.ForeColor = System.Drawing.Color.White;
            this.K43.Location = new System.Drawing.Point(317, 313);
            this.K43.Name = "K43";
            this.K43.Size = new System.Drawing.Size(40, 30);
            this.K43.TabIndex = 479;
            this.K43.Tag = "6";
            this.K43.Text = "6";
            this.K43.UseVisualStyleBackColor = false;
            // 
            // keybro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(691, 687);
            this.Controls.Add(this.New);
            this.Controls.Add(this.K36);
            this.Controls.Add(this.K34);
            this.Controls.Add(this.K47);
            this.Controls.Add(this.K46);
            this.Controls.Add(this.K45);
            this.Controls.Add(this.K44);
            this.Controls.Add(this.K43);
            this.Controls.Add(this.K42);
            this.Controls.Add(this.K41);
            this.Controls.Add(this.K40);
            this.Controls.Add(this.K39);
            this.Controls.Add(this.K38);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.KK2);
            this.Controls.Add(this.KK1);
            this.Controls.Add(this.K35);
            this.Controls.Add(this.K37);
            this.Controls.Add(this.K33);
            this.Controls.Add(this.K32);
            this.Controls.Add(this.K24);
            this.Controls.Add(this.K31);
            this.Controls.Add(this.K30);
            this.Controls.Add(this.K29);
            this.Controls.Add(this.K28);
            this.Controls.Add(this.K27);
            this.Controls.Add(this.K26);
            this.Controls.Add(this.K25);
            this.Controls.Add(this.K23);
            this.Controls.Add(this.K22);
            this.Controls.Add(this.K21);
            this.Controls.Add(this.K13);
            this.Controls.Add(this.K20);
            this.Controls.Add(this.K19);
            this.Controls.Add(this.K18);
            this.Controls.Add(this.K17);
            this.Controls.Add(this.K16);
            this.Controls.Add(this.K15);
            this.Controls.Add(this.K14);
            this.Controls.Add(this.K12);
            this.Controls.Add(this.K11);
            this.Controls.Add(this.K10);
            this.Controls.Add(this.K9);
            this.Controls.Add(this.K1);
            this.Controls.Add(this.K8);
            this.Controls.Add(this.K7);
            this.Controls.Add(this.K6);
            this.Controls.Add(this.K5);
            this.Controls.Add(this.K4);
            this.Controls.Add(this.K3);
            this.Controls.Add(this.K2);
            this.Controls.Add(this.Groups);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "keybro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "بحث بالأحرف";
            this.Text = "Key Search";
            this.Groups.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Groups;
        private System.Windows.Forms.Button Gr9;
        private System.Windows.Forms.Button Gr8;
        private System.Windows.Forms.Button Gr7;
        private System.Windows.Forms.Button Gr6;
        private System.Windows.Forms.Button Gr5;
        private System.Windows.Forms.Button Gr4;
        private System.Windows.Forms.Button Gr3;
        private System.Windows.Forms.Button Gr2;
        private System.Windows.Forms.Button Gr1;
        private System.Windows.Forms.TextBox Itemd;
        private System.Windows.Forms.Label ll;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label Balx;
        private System.Windows.Forms.Label Balance;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button Gs6;
        private System.Windows.Forms.Button Gs5;
        private System.Windows.Forms.Button Gs4;
        private System.Windows.Forms.Button Gs3;
        private System.Windows.Forms.Button Gs2;
        private System.Windows.Forms.Button Gs1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel Capx;
        private System.Windows.Forms.Button K47;
        private System.Windows.Forms.Button K46;
        private System.Windows.Forms.Button K45;
        private System.Windows.Forms.Button K44;
        private System.Windows.Forms.Button K42;
        private System.Windows.Forms.Button K41;
        private System.Windows.Forms.Button K40;
        private System.Windows.Forms.Button K39;
        private System.Windows.Forms.Button K38;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button KK2;
        private System.Windows.Forms.Button KK1;
        private System.Windows.Forms.Button K35;
        private System.Windows.Forms.Button K37;
        private System.Windows.Forms.Button K33;
        private System.Windows.Forms.Button K32;
        private System.Windows.Forms.Button K24;
        private System.Windows.Forms.Button K31;
        private System.Windows.Forms.Button K30;
        private System.Windows.Forms.Button K29;
        private System.Windows.Forms.Button K28;
        private System.Windows.Forms.Button K27;
        private System.Windows.Forms.Button K26;
        private System.Windows.Forms.Button K25;
        private System.Windows.Forms.Button K23;
        private System.Windows.Forms.Button K22;
        private System.Windows.Forms.Button K21;
        private System.Windows.Forms.Button K13;
        private System.Windows.Forms.Button K20;
        private System.Windows.Forms.Button K19;
        private System.Windows.Forms.Button K18;
        private System.Windows.Forms.Button K17;
        private System.Windows.Forms.Button K16;
        private System.Windows.Forms.Button K15;
        private System.Windows.Forms.Button K14;
        private System.Windows.Forms.Button K12;
        private System.Windows.Forms.Button K11;
        private System.Windows.Forms.Button K10;
        private System.Windows.Forms.Button K9;
        private System.Windows.Forms.Button K1;
        private System.Windows.Forms.Button K8;
        private System.Windows.Forms.Button K7;
        private System.Windows.Forms.Button K6;
        private System.Windows.Forms.Button K5;
        private System.Windows.Forms.Button K4;
        private System.Windows.Forms.Button K3;
        private System.Windows.Forms.Button K2;
        private System.Windows.Forms.Button Gs9;
        private System.Windows.Forms.Button Gs8;
        private System.Windows.Forms.Button Gs7;
        private System.Windows.Forms.Button K34;
        private System.Windows.Forms.Button K36;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Button K43;
        private System.Windows.Forms.Button Rarr;
        private System.Windows.Forms.Button Larr;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Itype;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button Group;
        private System.Windows.Forms.Button Store;
    }
}
