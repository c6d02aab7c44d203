namespace DorsaLia
{
    partial class order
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.OrdSearch = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.NewOrder = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.Rf8 = new System.Windows.Forms.Button();
            this.Prevx = new System.Windows.Forms.Button();
            this.Nextx = new System.Windows.Forms.Button();
            this.Nxxt = new System.Windows.Forms.Button();
            this.Prev = new System.Windows.Forms.Button();
            this.Rf10 = new System.Windows.Forms.Button();
            this.Rf9 = new System.Windows.Forms.Button();
            this.Rf7 = new System.Windows.Forms.Button();
            this.Rf6 = new System.Windows.Forms.Button();
            this.Rf5 = new System.Windows.Forms.Button();
            this.Rf4 = new System.Windows.Forms.Button();
            this.Rf3 = new System.Windows.Forms.Button();
            this.Rf2 = new System.Windows.Forms.Button();
            this.Rf1 = new System.Windows.Forms.Button();
            this.Type1 = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.Deposit = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.Amount = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Stotal = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Stax = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Disc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.Capx = new System.Windows.Forms.Panel();
            this.Cprop = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Helpp = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Help = new System.Windows.Forms.Button();
            this.Items = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.Edate = new System.Windows.Forms.TextBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.Type2 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.Csales = new System.Windows.Forms.ComboBox();
            this.button6 = new System.Windows.Forms.Button();
            this.Orderp = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.Corder = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Cbal = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cancel = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Ddate = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.Code = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Capx.SuspendLayout();
            this.Helpp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel6.SuspendLayout();
            this.Orderp.SuspendLayout();
            this.SuspendLayout();
            // 
            // OrdSearch
            // 
            this.OrdSearch.BackColor = System.Drawing.Color.SlateGray;
            this.OrdSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.OrdSearch.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.OrdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OrdSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrdSearch.ForeColor = System.Drawing.Color.White;
            this.OrdSearch.Location = new System.Drawing.Point(417, 515);
            this.OrdSearch.Name = "OrdSearch";
            this.OrdSearch.Size = new System.Drawing.Size(83, 46);
            this.OrdSearch.TabIndex = 455;
            this.OrdSearch.Tag = "بحث";
            this.OrdSearch.Text = "Search";
            this.OrdSearch.UseVisualStyleBackColor = false;
            this.OrdSearch.Click += new System.EventHandler(this.OrdSearch_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.SlateGray;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(503, 515);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 454;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // NewOrder
            // 
            this.NewOrder.BackColor = System.Drawing.Color.SlateGray;
            this.NewOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NewOrder.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.NewOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewOrder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewOrder.ForeColor = System.Drawing.Color.White;
            this.NewOrder.Location = new System.Drawing.Point(157, 515);
            this.NewOrder.Name = "NewOrder";
            this.NewOrder.Size = new System.Drawing.Size(83, 46);
            this.NewOrder.TabIndex = 453;
            this.NewOrder.Tag = "جديد";
            this.NewOrder.Text = "New";
            this.NewOrder.UseVisualStyleBackColor = false;
            this.NewOrder.Click += new System.EventHandler(this.NewOrder_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.SlateGray;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(331, 515);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 452;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.panel7);
            this.Cap.Controls.Add(this.Type1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(748, 630);
            this.Cap.TabIndex = 448;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Black;
            this.panel7.Controls.Add(this.Rf8);
            this.panel7.Controls.Add(this.Prevx);
            this.panel7.Controls.Add(this.Nextx);
            this.panel7.Controls.Add(this.Nxxt);
            this.panel7.Controls.Add(this.Prev);
            this.panel7.Controls.Add(this.Rf10);
            this.panel7.Controls.Add(this.Rf9);
            this.panel7.Controls.Add(this.Rf7);
            this.panel7.Controls.Add(this.Rf6);
            this.panel7.Controls.Add(this.Rf5);
            this.panel7.Controls.Add(this.Rf4);
            this.panel7.Controls.Add(this.Rf3);
            this.panel7.Controls.Add(this.Rf2);
            this.panel7.Controls.Add(this.Rf1);
            this.panel7.Location = new System.Drawing.Point(24, 570);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(697, 41);
            this.panel7.TabIndex = 472;
            // 
            // Rf8
            // 
            this.Rf8.BackColor = System.Drawing.Color.Black;
            this.Rf8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf8.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf8.ForeColor = System.Drawing.Color.White;
            this.Rf8.Location = new System.Drawing.Point(456, 9);
            this.Rf8.Name = "Rf8";
            this.Rf8.Size = new System.Drawing.Size(50, 25);
            this.Rf8.TabIndex = 469;
            this.Rf8.Tag = "";
            this.Rf8.UseVisualStyleBackColor = false;
            // 
            // Prevx
            // 
            this.Prevx.BackColor = System.Drawing.Color.SlateGray;
            this.Prevx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prevx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Prevx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prevx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prevx.ForeColor = System.Drawing.Color.White;
            this.Prevx.Location = new System.Drawing.Point(14, 8);
            this.Prevx.Name = "Prevx";
            this.Prevx.Size = new System.Drawing.Size(35, 25);
            this.Prevx.TabIndex = 468;
            this.Prevx.Tag = "<<";
            this.Prevx.Text = "<<";
            this.Prevx.UseVisualStyleBackColor = false;
            this.Prevx.Click += new System.EventHandler(this.Prevx_Click);
            // 
            // Nextx
            // 
            this.Nextx.BackColor = System.Drawing.Color.SlateGray;
            this.Nextx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Nextx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Nextx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Nextx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nextx.ForeColor = System.Drawing.Color.White;
            this.Nextx.Location = new System.Drawing.Point(652, 9);
            this.Nextx.Name = "Nextx";
            this.Nextx.Size = new System.Drawing.Size(35, 25);
            this.Nextx.TabIndex = 467;
            this.Nextx.Tag = ">>";
            this.Nextx.Text = ">>";
            this.Nextx.UseVisualStyleBackColor = false;
            this.Nextx.Click += new System.EventHandler(this.Nextx_Click);
            // 
            // Nxxt
            // 
            this.Nxxt.BackColor = System.Drawing.Color.SlateGray;
            this.Nxxt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Nxxt.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Nxxt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Nxxt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nxxt.ForeColor = System.Drawing.Color.White;
            this.Nxxt.Location = new System.Drawing.Point(618, 9);
            this.Nxxt.Name = "Nxxt";
            this.Nxxt.Size = new System.Drawing.Size(33, 25);
            this.Nxxt.TabIndex = 466;
            this.Nxxt.Tag = ">";
            this.Nxxt.Text = ">";
            this.Nxxt.UseVisualStyleBackColor = false;
            this.Nxxt.Click += new System.EventHandler(this.Nxxt_Click);
            // 
            // Prev
            // 
            this.Prev.BackColor = System.Drawing.Color.SlateGray;
            this.Prev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prev.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Prev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prev.ForeColor = System.Drawing.Color.White;
            this.Prev.Location = new System.Drawing.Point(50, 8);
            this.Prev.Name = "Prev";
            this.Prev.Size = new System.Drawing.Size(33, 25);
            this.Prev.TabIndex = 465;
            this.Prev.Tag = "<";
            this.Prev.Text = "<";
            this.Prev.UseVisualStyleBackColor = false;
            this.Prev.Click += new System.EventHandler(this.Prev_Click);
            // 
            // Rf10
            // 
            this.Rf10.BackColor = System.Drawing.Color.Black;
            this.Rf10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf10.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf10.ForeColor = System.Drawing.Color.White;
            this.Rf10.Location = new System.Drawing.Point(560, 9);
            this.Rf10.Name = "Rf10";
            this.Rf10.Size = new System.Drawing.Size(50, 25);
            this.Rf10.TabIndex = 464;
            this.Rf10.Tag = "";
            this.Rf10.UseVisualStyleBackColor = false;
            // 
            // Rf9
            // 
            this.Rf9.BackColor = System.Drawing.Color.Black;
            this.Rf9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf9.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf9.ForeColor = System.Drawing.Color.White;
            this.Rf9.Location = new System.Drawing.Point(508, 9);
            this.Rf9.Name = "Rf9";
            this.Rf9.Size = new System.Drawing.Size(50, 25);
            this.Rf9.TabIndex = 463;
            this.Rf9.Tag = "";
            this.Rf9.UseVisualStyleBackColor = false;
            // 
            // Rf7
            // 
            this.Rf7.BackColor = System.Drawing.Color.Black;
            this.Rf7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf7.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf7.ForeColor = System.Drawing.Color.White;
            this.Rf7.Location = new System.Drawing.Point(404, 9);
            this.Rf7.Name = "Rf7";
            this.Rf7.Size = new System.Drawing.Size(50, 25);
            this.Rf7.TabIndex = 461;
            this.Rf7.Tag = "";
            this.Rf7.UseVisualStyleBackColor = false;
            // 
            // Rf6
            // 
            this.Rf6.BackColor = System.Drawing.Color.Black;
            this.Rf6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf6.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf6.ForeColor = System.Drawing.Color.White;
            this.Rf6.Location = new System.Drawing.Point(352, 9);
            this.Rf6.Name = "Rf6";
            this.Rf6.Size = new System.Drawing.Size(50, 25);
            this.Rf6.TabIndex = 460;
            this.Rf6.Tag = "";
            this.Rf6.UseVisualStyleBackColor = false;
            // 
            // Rf5
            // 
            this.Rf5.BackColor = System.Drawing.Color.Black;
            this.Rf5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf5.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf5.ForeColor = System.Drawing.Color.White;
            this.Rf5.Location = new System.Drawing.Point(300, 9);
            this.Rf5.Name = "Rf5";
            this.Rf5.Size = new System.Drawing.Size(50, 25);
            this.Rf5.TabIndex = 459;
            this.Rf5.Tag = "";
            this.Rf5.UseVisualStyleBackColor = false;
            // 
            // Rf4
            // 
            this.Rf4.BackColor = System.Drawing.Color.Black;
            this.Rf4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf4.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf4.ForeColor = System.Drawing.Color.White;
            this.Rf4.Location = new System.Drawing.Point(248, 9);
            this.Rf4.Name = "Rf4";
            this.Rf4.Size = new System.Drawing.Size(50, 25);
            this.Rf4.TabIndex = 458;
            this.Rf4.Tag = "";
            this.Rf4.UseVisualStyleBackColor = false;
            // 
            // Rf3
            // 
            this.Rf3.BackColor = System.Drawing.Color.Black;
            this.Rf3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf3.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf3.ForeColor = System.Drawing.Color.White;
            this.Rf3.Location = new System.Drawing.Point(196, 9);
            this.Rf3.Name = "Rf3";
            this.Rf3.Size = new System.Drawing.Size(50, 25);
            this.Rf3.TabIndex = 457;
            this.Rf3.Tag = "";
            this.Rf3.UseVisualStyleBackColor = false;
            // 
            // Rf2
            // 
            this.Rf2.BackColor = System.Drawing.Color.Black;
            this.Rf2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf2.ForeColor = System.Drawing.Color.White;
            this.Rf2.Location = new System.Drawing.Point(144, 9);
            this.Rf2.Name = "Rf2";
            this.Rf2.Size = new System.Drawing.Size(50, 25);
            this.Rf2.TabIndex = 456;
            this.Rf2.Tag = "";
            this.Rf2.UseVisualStyleBackColor = false;
            // 
            // Rf1
            // 
            this.Rf1.BackColor = System.Drawing.Color.Black;
            this.Rf1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf1.ForeColor = System.Drawing.Color.White;
            this.Rf1.Location = new System.Drawing.Point(92, 9);
            this.Rf1.Name = "Rf1";
            this.Rf1.Size = new System.Drawing.Size(50, 25);
            this.Rf1.TabIndex = 455;
            this.Rf1.Tag = "";
            this.Rf1.UseVisualStyleBackColor = false;
            // 
            // Type1
            // 
            this.Type1.BackColor = System.Drawing.Color.Black;
            this.Type1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Type1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Type1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Type1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Type1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Type1.ForeColor = System.Drawing.Color.White;
            this.Type1.Location = new System.Drawing.Point(0, -10);
            this.Type1.Name = "Type1";
            this.Type1.Size = new System.Drawing.Size(85, 46);
            this.Type1.TabIndex = 457;
            this.Type1.Tag = "عميل";
            this.Type1.Text = "Customer";
            this.Type1.UseVisualStyleBackColor = false;
            this.Type1.Visible = false;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(717, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(28, 23);
            this.Cls.TabIndex = 278;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Head.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(238, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(215, 22);
            this.Head.TabIndex = 205;
            this.Head.Tag = "أوامر";
            this.Head.Text = "Order";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.Deposit);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.Reference);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.Amount);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.Stotal);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Stax);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Disc);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(37, 447);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(678, 63);
            this.panel1.TabIndex = 447;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.MidnightBlue;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(387, 34);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(28, 22);
            this.button2.TabIndex = 448;
            this.button2.Tag = "";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // Deposit
            // 
            this.Deposit.Location = new System.Drawing.Point(317, 35);
            this.Deposit.Name = "Deposit";
            this.Deposit.Size = new System.Drawing.Size(66, 20);
            this.Deposit.TabIndex = 447;
            this.Deposit.TextChanged += new System.EventHandler(this.Deposit_TextChanged);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(234, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 16);
            this.label10.TabIndex = 446;
            this.label10.Tag = "دفعة";
            this.label10.Text = "Deposit";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(485, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 16);
            this.label11.TabIndex = 441;
            this.label11.Tag = "رقم";
            this.label11.Text = "Reference";
            // 
            // Reference
            // 
            this.Reference.BackColor = System.Drawing.Color.White;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Reference.Location = new System.Drawing.Point(561, 34);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(102, 21);
            this.Reference.TabIndex = 442;
            this.Reference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.MidnightBlue;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(635, 8);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(28, 22);
            this.button4.TabIndex = 445;
            this.button4.Tag = "";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.MidnightBlue;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(387, 8);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 22);
            this.button3.TabIndex = 444;
            this.button3.Tag = "";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Amount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Amount.Location = new System.Drawing.Point(84, 34);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(93, 21);
            this.Amount.TabIndex = 204;
            this.Amount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(10, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 16);
            this.label9.TabIndex = 203;
            this.label9.Tag = "إجمالي";
            this.label9.Text = "Total";
            // 
            // Stotal
            // 
            this.Stotal.BackColor = System.Drawing.Color.White;
            this.Stotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Stotal.Location = new System.Drawing.Point(84, 9);
            this.Stotal.Name = "Stotal";
            this.Stotal.Size = new System.Drawing.Size(93, 21);
            this.Stotal.TabIndex = 202;
            this.Stotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(10, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 16);
            this.label5.TabIndex = 201;
            this.label5.Tag = "المجموع";
            this.label5.Text = "SubTotal";
            // 
            // Stax
            // 
            this.Stax.Location = new System.Drawing.Point(561, 9);
            this.Stax.Name = "Stax";
            this.Stax.Size = new System.Drawing.Size(68, 20);
            this.Stax.TabIndex = 200;
            this.Stax.TextChanged += new System.EventHandler(this.Stax_TextChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(485, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 16);
            this.label4.TabIndex = 199;
            this.label4.Tag = "ض بيع";
            this.label4.Text = "Stax";
            // 
            // Disc
            // 
            this.Disc.Location = new System.Drawing.Point(317, 9);
            this.Disc.Name = "Disc";
            this.Disc.Size = new System.Drawing.Size(66, 20);
            this.Disc.TabIndex = 198;
            this.Disc.TextChanged += new System.EventHandler(this.Disc_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(234, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 16);
            this.label3.TabIndex = 197;
            this.label3.Tag = "خصم";
            this.label3.Text = "Discount";
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SlateGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(244, 515);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 446;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.Cprop);
            this.Capx.Controls.Add(this.label6);
            this.Capx.Controls.Add(this.label7);
            this.Capx.Location = new System.Drawing.Point(28, 28);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(690, 539);
            this.Capx.TabIndex = 451;
            // 
            // Cprop
            // 
            this.Cprop.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cprop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cprop.FormattingEnabled = true;
            this.Cprop.Location = new System.Drawing.Point(347, 127);
            this.Cprop.Name = "Cprop";
            this.Cprop.Size = new System.Drawing.Size(150, 21);
            this.Cprop.TabIndex = 472;
            this.Cprop.Visible = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(223, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 18);
            this.label6.TabIndex = 471;
            this.label6.Tag = "مندوب";
            this.label6.Text = "Sales";
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(463, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 16);
            this.label7.TabIndex = 462;
            this.label7.Tag = "تاريخ";
            this.label7.Text = "Date";
            // 
            // Helpp
            // 
            this.Helpp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Helpp.Controls.Add(this.label18);
            this.Helpp.Controls.Add(this.label19);
            this.Helpp.Controls.Add(this.label16);
            this.Helpp.Controls.Add(this.label17);
            this.Helpp.Controls.Add(this.label14);
            this.Helpp.Controls.Add(this.label15);
            this.Helpp.Controls.Add(this.label12);
            this.Helpp.Controls.Add(this.label13);
            this.Helpp.Controls.Add(this.label95);
            this.Helpp.Controls.Add(this.label93);
            this.Helpp.Controls.Add(this.label94);
            this.Helpp.Controls.Add(this.panel2);
            this.Helpp.Location = new System.Drawing.Point(36, 151);
            this.Helpp.Name = "Helpp";
            this.Helpp.Size = new System.Drawing.Size(678, 290);
            this.Helpp.TabIndex = 467;
            this.Helpp.Tag = "*";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.DimGray;
            this.label18.Location = new System.Drawing.Point(101, 208);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(521, 18);
            this.label18.TabIndex = 12;
            this.label18.Tag = "أنقر هذا الإختيار لطباعة السجل الظاهر أمامك بعد عملية حفظ أو بحث";
            this.label18.Text = "Use This Choice To Print The Current Displayed Record";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.DimGray;
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(14, 206);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 22);
            this.label19.TabIndex = 11;
            this.label19.Tag = "طباعة";
            this.label19.Text = "Print";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.DimGray;
            this.label16.Location = new System.Drawing.Point(101, 174);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(521, 18);
            this.label16.TabIndex = 10;
            this.label16.Tag = "أنقر هذا الإختيار للبحث عن سجل موجود بقاعدة البيانات وإظهاره أمامك";
            this.label16.Text = "Use This Choice To Search For An Existing Record And Display It";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.DimGray;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(14, 172);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 22);
            this.label17.TabIndex = 9;
            this.label17.Tag = "بحث";
            this.label17.Text = "Search";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.DimGray;
            this.label14.Location = new System.Drawing.Point(101, 140);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(521, 18);
            this.label14.TabIndex = 8;
            this.label14.Tag = "أنقر هذا الإختيار لحذف السجل الموجود أمامك من قاعدة البيانات";
            this.label14.Text = "Use This Choice To Delete The Current Display Record From The DataBase";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.DimGray;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(14, 138);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 22);
            this.label15.TabIndex = 7;
            this.label15.Tag = "حذف";
            this.label15.Text = "Delete";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.DimGray;
            this.label12.Location = new System.Drawing.Point(101, 107);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(521, 18);
            this.label12.TabIndex = 6;
            this.label12.Tag = "أنقر هذا الإختيار بعد إستكمال الإدخال لحفظ السجل المدخل";
            this.label12.Text = "Use This Choice After Filling Data To Save The New Record";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.DimGray;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(14, 105);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 22);
            this.label13.TabIndex = 5;
            this.label13.Tag = "حفظ";
            this.label13.Text = "Save";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label95
            // 
            this.label95.BackColor = System.Drawing.Color.Transparent;
            this.label95.ForeColor = System.Drawing.Color.DimGray;
            this.label95.Location = new System.Drawing.Point(101, 73);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(521, 18);
            this.label95.TabIndex = 4;
            this.label95.Tag = "أنقر هذا الإختيار لتنظيف جميع  لتنظيف جميع الحقول وإدخال سجل جديد";
            this.label95.Text = "Use This Choice To Clean All Fields And Register A New Record";
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label93
            // 
            this.label93.BackColor = System.Drawing.Color.DimGray;
            this.label93.ForeColor = System.Drawing.Color.White;
            this.label93.Location = new System.Drawing.Point(14, 71);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(77, 22);
            this.label93.TabIndex = 3;
            this.label93.Tag = "جديد";
            this.label93.Text = "New";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label94
            // 
            this.label94.BackColor = System.Drawing.Color.Transparent;
            this.label94.ForeColor = System.Drawing.Color.DimGray;
            this.label94.Location = new System.Drawing.Point(49, 19);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(556, 44);
            this.label94.TabIndex = 2;
            this.label94.Tag = "لتعيير أي قيمة داخل جدول الأصناف يمكنك نقر الخلية المطلوب تعديلها نقلاا مزدوج ستظهر لك شاشة تمكنك من كتابة القيمة المطلوب تسجيلها";
            this.label94.Text = "To Change Any Value On The Items Table Just Double Click The Required Cell  A Screen Wiill Appear To Enable You To Enter The Required Value";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Maroon;
            this.panel2.Location = new System.Drawing.Point(28, 32);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(11, 6);
            this.panel2.TabIndex = 0;
            // 
            // Help
            // 
            this.Help.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Help.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Help.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Help.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Help.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Help.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Help.ForeColor = System.Drawing.Color.DimGray;
            this.Help.Location = new System.Drawing.Point(114, 84);
            this.Help.Name = "Help";
            this.Help.Size = new System.Drawing.Size(109, 29);
            this.Help.TabIndex = 466;
            this.Help.Tag = "مساعدة";
            this.Help.Text = "Help";
            this.Help.UseVisualStyleBackColor = false;
            this.Help.Click += new System.EventHandler(this.Help_Click);
            // 
            // Items
            // 
            this.Items.BackColor = System.Drawing.Color.DarkGray;
            this.Items.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Items.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Items.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Items.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Items.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Items.ForeColor = System.Drawing.Color.Black;
            this.Items.Location = new System.Drawing.Point(3, 84);
            this.Items.Name = "Items";
            this.Items.Size = new System.Drawing.Size(109, 29);
            this.Items.TabIndex = 465;
            this.Items.Tag = "الأصناف المختارة";
            this.Items.Text = "Choosed Items";
            this.Items.UseVisualStyleBackColor = false;
            this.Items.Click += new System.EventHandler(this.Items_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.MidnightBlue;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(210, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 22);
            this.button1.TabIndex = 461;
            this.button1.Tag = "";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(111, 5);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(93, 20);
            this.Edate.TabIndex = 460;
            // 
            // Grid1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(36, 151);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(678, 290);
            this.Grid1.TabIndex = 459;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Black;
            this.panel6.Controls.Add(this.button7);
            this.panel6.Controls.Add(this.label21);
            this.panel6.Controls.Add(this.Code);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.Ddate);
            this.panel6.Controls.Add(this.label20);
            this.panel6.Controls.Add(this.Type2);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.Csales);
            this.panel6.Controls.Add(this.button6);
            this.panel6.Controls.Add(this.Orderp);
            this.panel6.Controls.Add(this.button1);
            this.panel6.Controls.Add(this.Edate);
            this.panel6.Controls.Add(this.label24);
            this.panel6.Controls.Add(this.Cbal);
            this.panel6.Controls.Add(this.button5);
            this.panel6.Controls.Add(this.Help);
            this.panel6.Controls.Add(this.New);
            this.panel6.Controls.Add(this.Items);
            this.panel6.Controls.Add(this.Search);
            this.panel6.Controls.Add(this.Pdescription);
            this.panel6.Controls.Add(this.Pcode);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Location = new System.Drawing.Point(36, 32);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(678, 117);
            this.panel6.TabIndex = 456;
            // 
            // label20
            // 
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(244, 7);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(90, 16);
            this.label20.TabIndex = 487;
            this.label20.Tag = "المندوب";
            this.label20.Text = "Sales";
            // 
            // Type2
            // 
            this.Type2.BackColor = System.Drawing.Color.DarkGray;
            this.Type2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Type2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Type2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Type2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Type2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Type2.ForeColor = System.Drawing.Color.White;
            this.Type2.Location = new System.Drawing.Point(-33, -32);
            this.Type2.Name = "Type2";
            this.Type2.Size = new System.Drawing.Size(85, 46);
            this.Type2.TabIndex = 458;
            this.Type2.Tag = "مورد";
            this.Type2.Text = "Supplier";
            this.Type2.UseVisualStyleBackColor = false;
            this.Type2.Visible = false;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(9, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 16);
            this.label8.TabIndex = 486;
            this.label8.Tag = "التاريخ";
            this.label8.Text = "Date";
            // 
            // Csales
            // 
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new System.Drawing.Point(340, 4);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(144, 21);
            this.Csales.TabIndex = 470;
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button6.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.ForeColor = System.Drawing.Color.DimGray;
            this.button6.Location = new System.Drawing.Point(225, 84);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(109, 29);
            this.button6.TabIndex = 473;
            this.button6.Tag = "مشروع";
            this.button6.Text = "Project";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // Orderp
            // 
            this.Orderp.BackColor = System.Drawing.Color.Transparent;
            this.Orderp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Orderp.Controls.Add(this.label22);
            this.Orderp.Controls.Add(this.Corder);
            this.Orderp.Location = new System.Drawing.Point(434, 79);
            this.Orderp.Name = "Orderp";
            this.Orderp.Size = new System.Drawing.Size(241, 31);
            this.Orderp.TabIndex = 469;
            this.Orderp.Visible = false;
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(14, 6);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(123, 16);
            this.label22.TabIndex = 441;
            this.label22.Tag = "عروض الأسعار";
            this.label22.Text = "Available Offers";
            // 
            // Corder
            // 
            this.Corder.FormattingEnabled = true;
            this.Corder.Location = new System.Drawing.Point(154, 4);
            this.Corder.Name = "Corder";
            this.Corder.Size = new System.Drawing.Size(85, 21);
            this.Corder.TabIndex = 0;
            this.Corder.SelectedIndexChanged += new System.EventHandler(this.Corder_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(493, 51);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(74, 16);
            this.label24.TabIndex = 485;
            this.label24.Tag = "الرصيد";
            this.label24.Text = "Balance";
            // 
            // Cbal
            // 
            this.Cbal.BackColor = System.Drawing.Color.White;
            this.Cbal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Cbal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cbal.ForeColor = System.Drawing.Color.Black;
            this.Cbal.Location = new System.Drawing.Point(570, 50);
            this.Cbal.Name = "Cbal";
            this.Cbal.Size = new System.Drawing.Size(104, 19);
            this.Cbal.TabIndex = 484;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.MidnightBlue;
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.ForeColor = System.Drawing.Color.White;
            this.button5.Location = new System.Drawing.Point(210, 27);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(28, 22);
            this.button5.TabIndex = 440;
            this.button5.Tag = "";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.DimGray;
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(590, 5);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 38);
            this.New.TabIndex = 195;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.DimGray;
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(496, 5);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 38);
            this.Search.TabIndex = 194;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Pdescription
            // 
            this.Pdescription.Location = new System.Drawing.Point(244, 29);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(240, 20);
            this.Pdescription.TabIndex = 3;
            // 
            // Pcode
            // 
            this.Pcode.Location = new System.Drawing.Point(111, 29);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(93, 20);
            this.Pcode.TabIndex = 2;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(9, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 16);
            this.label1.TabIndex = 0;
            this.label1.Tag = "الكود";
            this.label1.Text = "Code";
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.SlateGray;
            this.Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cancel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cancel.ForeColor = System.Drawing.Color.White;
            this.Cancel.Location = new System.Drawing.Point(590, 515);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(83, 46);
            this.Cancel.TabIndex = 468;
            this.Cancel.Tag = "إلغاء";
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = false;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(9, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 16);
            this.label2.TabIndex = 489;
            this.label2.Tag = "إنتهاء";
            this.label2.Text = "Expire";
            // 
            // Ddate
            // 
            this.Ddate.Location = new System.Drawing.Point(111, 53);
            this.Ddate.Name = "Ddate";
            this.Ddate.Size = new System.Drawing.Size(93, 20);
            this.Ddate.TabIndex = 488;
            // 
            // label21
            // 
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(244, 55);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(96, 16);
            this.label21.TabIndex = 491;
            this.label21.Tag = "رقم معلوم";
            this.label21.Text = "Code";
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(339, 53);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(145, 20);
            this.Code.TabIndex = 490;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.MidnightBlue;
            this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button7.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.ForeColor = System.Drawing.Color.White;
            this.button7.Location = new System.Drawing.Point(209, 52);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(28, 22);
            this.button7.TabIndex = 492;
            this.button7.Tag = "";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // order
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.ClientSize = new System.Drawing.Size(749, 630);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.OrdSearch);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.NewOrder);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Helpp);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Capx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "order";
            this.Text = "order";
            this.Cap.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Capx.ResumeLayout(false);
            this.Helpp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.Orderp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button OrdSearch;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button NewOrder;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label Reference;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label Amount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Stotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Stax;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Disc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Panel Capx;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button Help;
        private System.Windows.Forms.Button Items;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox Edate;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Button Type1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.TextBox Pdescription;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox Deposit;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel Orderp;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox Corder;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox Csales;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label Cbal;
        public System.Windows.Forms.Panel Helpp;
        public System.Windows.Forms.TextBox Pcode;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button Rf8;
        private System.Windows.Forms.Button Prevx;
        private System.Windows.Forms.Button Nextx;
        private System.Windows.Forms.Button Nxxt;
        private System.Windows.Forms.Button Prev;
        private System.Windows.Forms.Button Rf10;
        private System.Windows.Forms.Button Rf9;
        private System.Windows.Forms.Button Rf7;
        private System.Windows.Forms.Button Rf6;
        private System.Windows.Forms.Button Rf5;
        private System.Windows.Forms.Button Rf4;
        private System.Windows.Forms.Button Rf3;
        private System.Windows.Forms.Button Rf2;
        private System.Windows.Forms.Button Rf1;
        public System.Windows.Forms.ComboBox Cprop;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button Type2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Ddate;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox Code;
        private System.Windows.Forms.Button button7;
    }
}
