namespace BrineNor
{
    partial class invrep
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Cap = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.Tax = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.Year = new System.Windows.Forms.Button();
			this.RepExcel = new System.Windows.Forms.Button();
			this.UnPaid = new System.Windows.Forms.Label();
			this.Options = new System.Windows.Forms.Button();
			this.RepPrint = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.RepGo = new System.Windows.Forms.Button();
			this.Paid = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.Net = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.Profit = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.Discount = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.Chop = new System.Windows.Forms.Panel();
			this.Pstatus = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.Group = new System.Windows.Forms.Button();
			this.Check1 = new System.Windows.Forms.CheckBox();
			this.label12 = new System.Windows.Forms.Label();
			this.Item = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.Store = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.Ptype = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.Curr = new System.Windows.Forms.Button();
			this.User = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.Payee = new System.Windows.Forms.Button();
			this.Unit = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.Total = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.Month = new System.Windows.Forms.Button();
			this.RepGrid = new System.Windows.Forms.DataGridView();
			this.label11 = new System.Windows.Forms.Label();
			this.Edate = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.Sdate = new System.Windows.Forms.Button();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Head = new System.Windows.Forms.Label();
			this.Type = new System.Windows.Forms.Button();
			this.Cap.SuspendLayout();
			this.panel2.SuspendLayout();
			this.Chop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RepGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.DarkGray;
			this.Cap.Controls.Add(this.panel2);
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(800, 600);
			this.Cap.TabIndex = 1;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.Tax);
			this.panel2.Controls.Add(this.label18);
			this.panel2.Controls.Add(this.Year);
			this.panel2.Controls.Add(this.RepExcel);
			this.panel2.Controls.Add(this.UnPaid);
			this.panel2.Controls.Add(this.Options);
			this.panel2.Controls.Add(this.RepPrint);
			this.panel2.Controls.Add(this.label17);
			this.panel2.Controls.Add(this.RepGo);
			this.panel2.Controls.Add(this.Paid);
			this.panel2.Controls.Add(this.label19);
			this.panel2.Controls.Add(this.Net);
			this.panel2.Controls.Add(this.label16);
			this.panel2.Controls.Add(this.Profit);
			this.panel2.Controls.Add(this.label15);
			this.panel2.Controls.Add(this.Discount);
			this.panel2.Controls.Add(this.label13);
			this.panel2.Controls.Add(this.Chop);
			this.panel2.Controls.Add(this.Type);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.Total);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.Month);
			this.panel2.Controls.Add(this.RepGrid);
			this.panel2.Controls.Add(this.label11);
			this.panel2.Controls.Add(this.Edate);
			this.panel2.Controls.Add(this.label10);
			this.panel2.Controls.Add(this.Sdate);
			this.panel2.Location = new System.Drawing.Point(27, 30);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(745, 544);
			this.panel2.TabIndex = 474;
			// 
			// Tax
			// 
			this.Tax.BackColor = System.Drawing.Color.White;
			this.Tax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Tax.ForeColor = System.Drawing.Color.Black;
			this.Tax.Location = new System.Drawing.Point(273, 486);
			this.Tax.Name = "Tax";
			this.Tax.Size = new System.Drawing.Size(94, 24);
			this.Tax.TabIndex = 511;
			this.Tax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label18
			// 
			this.label18.BackColor = System.Drawing.Color.Transparent;
			this.label18.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label18.ForeColor = System.Drawing.Color.White;
			this.label18.Location = new System.Drawing.Point(188, 489);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(79, 18);
			this.label18.TabIndex = 510;
			this.label18.Tag = "ضرائب";
			this.label18.Text = "Tax";
			// 
			// Year
			// 
			this.Year.BackColor = System.Drawing.Color.DarkGray;
			this.Year.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Year.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Year.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Year.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Year.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Year.ForeColor = System.Drawing.Color.White;
			this.Year.Location = new System.Drawing.Point(334, 5);
			this.Year.Name = "Year";
			this.Year.Size = new System.Drawing.Size(64, 29);
			this.Year.TabIndex = 509;
			this.Year.Tag = "الشهر";
			this.Year.Text = "button1";
			this.Year.UseVisualStyleBackColor = false;
			this.Year.Click += new System.EventHandler(this.Year_Click);
			// 
			// RepExcel
			// 
			this.RepExcel.BackColor = System.Drawing.Color.DarkGray;
			this.RepExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.RepExcel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.RepExcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.RepExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RepExcel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.RepExcel.ForeColor = System.Drawing.Color.White;
			this.RepExcel.Location = new System.Drawing.Point(574, 15);
			this.RepExcel.Name = "RepExcel";
			this.RepExcel.Size = new System.Drawing.Size(80, 46);
			this.RepExcel.TabIndex = 478;
			this.RepExcel.Tag = "إكسيل";
			this.RepExcel.Text = "Excel";
			this.RepExcel.UseVisualStyleBackColor = false;
			this.RepExcel.Click += new System.EventHandler(this.RepExcel_Click);
			// 
			// UnPaid
			// 
			this.UnPaid.BackColor = System.Drawing.Color.White;
			this.UnPaid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.UnPaid.ForeColor = System.Drawing.Color.Black;
			this.UnPaid.Location = new System.Drawing.Point(638, 486);
			this.UnPaid.Name = "UnPaid";
			this.UnPaid.Size = new System.Drawing.Size(94, 24);
			this.UnPaid.TabIndex = 508;
			this.UnPaid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Options
			// 
			this.Options.BackColor = System.Drawing.Color.DarkGray;
			this.Options.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Options.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Options.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Options.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Options.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Options.ForeColor = System.Drawing.Color.White;
			this.Options.Location = new System.Drawing.Point(658, 15);
			this.Options.Name = "Options";
			this.Options.Size = new System.Drawing.Size(80, 46);
			this.Options.TabIndex = 497;
			this.Options.Tag = "إختيار";
			this.Options.Text = "Options";
			this.Options.UseVisualStyleBackColor = false;
			this.Options.Click += new System.EventHandler(this.Options_Click);
			// 
			// RepPrint
			// 
			this.RepPrint.BackColor = System.Drawing.Color.DarkGray;
			this.RepPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.RepPrint.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.RepPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.RepPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RepPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.RepPrint.ForeColor = System.Drawing.Color.White;
			this.RepPrint.Location = new System.Drawing.Point(490, 15);
			this.RepPrint.Name = "RepPrint";
			this.RepPrint.Size = new System.Drawing.Size(80, 46);
			this.RepPrint.TabIndex = 477;
			this.RepPrint.Tag = "طباعة";
			this.RepPrint.Text = "Print";
			this.RepPrint.UseVisualStyleBackColor = false;
			this.RepPrint.Click += new System.EventHandler(this.RepPrint_Click);
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label17.ForeColor = System.Drawing.Color.White;
			this.label17.Location = new System.Drawing.Point(564, 489);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(67, 18);
			this.label17.TabIndex = 507;
			this.label17.Tag = "غير مسدد";
			this.label17.Text = "UnPaid";
			// 
			// RepGo
			// 
			this.RepGo.BackColor = System.Drawing.Color.DarkGray;
			this.RepGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.RepGo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.RepGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.RepGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RepGo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.RepGo.ForeColor = System.Drawing.Color.White;
			this.RepGo.Location = new System.Drawing.Point(406, 15);
			this.RepGo.Name = "RepGo";
			this.RepGo.Size = new System.Drawing.Size(80, 46);
			this.RepGo.TabIndex = 476;
			this.RepGo.Tag = "موافق";
			this.RepGo.Text = "Go";
			this.RepGo.UseVisualStyleBackColor = false;
			this.RepGo.Click += new System.EventHandler(this.RepGo_Click);
			// 
			// Paid
			// 
			this.Paid.BackColor = System.Drawing.Color.White;
			this.Paid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Paid.ForeColor = System.Drawing.Color.Black;
			this.Paid.Location = new System.Drawing.Point(460, 486);
			this.Paid.Name = "Paid";
			this.Paid.Size = new System.Drawing.Size(94, 24);
			this.Paid.TabIndex = 506;
			this.Paid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label19
			// 
			this.label19.BackColor = System.Drawing.Color.Transparent;
			this.label19.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label19.ForeColor = System.Drawing.Color.White;
			this.label19.Location = new System.Drawing.Point(379, 489);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(75, 18);
			this.label19.TabIndex = 505;
			this.label19.Tag = "مسدد";
			this.label19.Text = "Paid";
			// 
			// Net
			// 
			this.Net.BackColor = System.Drawing.Color.White;
			this.Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Net.ForeColor = System.Drawing.Color.Black;
			this.Net.Location = new System.Drawing.Point(638, 513);
			this.Net.Name = "Net";
			this.Net.Size = new System.Drawing.Size(94, 24);
			this.Net.TabIndex = 504;
			this.Net.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label16
			// 
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label16.ForeColor = System.Drawing.Color.White;
			this.label16.Location = new System.Drawing.Point(564, 516);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(67, 18);
			this.label16.TabIndex = 503;
			this.label16.Tag = "صافي";
			this.label16.Text = "Net";
			// 
			// Profit
			// 
			this.Profit.BackColor = System.Drawing.Color.White;
			this.Profit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Profit.ForeColor = System.Drawing.Color.Black;
			this.Profit.Location = new System.Drawing.Point(88, 512);
			this.Profit.Name = "Profit";
			this.Profit.Size = new System.Drawing.Size(94, 24);
			this.Profit.TabIndex = 502;
			this.Profit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label15.ForeColor = System.Drawing.Color.White;
			this.label15.Location = new System.Drawing.Point(11, 515);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(71, 18);
			this.label15.TabIndex = 501;
			this.label15.Tag = "الربح";
			this.label15.Text = "Profit";
            // 
            // Discount
            // 
			this.Discount.BackColor = System.Drawing.Color.White;
			this.Discount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Discount.ForeColor = System.Drawing.Color.Black;
			this.Discount.Location = new System.Drawing.Point(273, 513);
			this.Discount.Name = "Discount";
			this.Discount.Size = new System.Drawing.Size(94, 24);
			this.Discount.TabIndex = 500;
			this.Discount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label13.ForeColor = System.Drawing.Color.White;
			this.label13.Location = new System.Drawing.Point(188, 516);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(79, 18);
			this.label13.TabIndex = 499;
			this.label13.Tag = "خصم";
			this.label13.Text = "Discount";
			// 
			// Chop
			// 
			this.Chop.Controls.Add(this.Pstatus);
			this.Chop.Controls.Add(this.label8);
			this.Chop.Controls.Add(this.Group);
			this.Chop.Controls.Add(this.Check1);
			this.Chop.Controls.Add(this.label12);
			this.Chop.Controls.Add(this.Item);
			this.Chop.Controls.Add(this.label3);
			this.Chop.Controls.Add(this.Store);
			this.Chop.Controls.Add(this.label9);
			this.Chop.Controls.Add(this.Ptype);
			this.Chop.Controls.Add(this.label6);
			this.Chop.Controls.Add(this.label7);
			this.Chop.Controls.Add(this.Curr);
			this.Chop.Controls.Add(this.User);
			this.Chop.Controls.Add(this.label2);
			this.Chop.Controls.Add(this.label1);
			this.Chop.Controls.Add(this.Payee);
			this.Chop.Controls.Add(this.Unit);
			this.Chop.Location = new System.Drawing.Point(2, 74);
			this.Chop.Name = "Chop";
			this.Chop.Size = new System.Drawing.Size(741, 2);
			this.Chop.TabIndex = 496;
			// 
			// Pstatus
			// 
			this.Pstatus.BackColor = System.Drawing.Color.DarkGray;
			this.Pstatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Pstatus.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Pstatus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Pstatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Pstatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Pstatus.ForeColor = System.Drawing.Color.White;
			this.Pstatus.Location = new System.Drawing.Point(623, 69);
			this.Pstatus.Name = "Pstatus";
			this.Pstatus.Size = new System.Drawing.Size(94, 29);
			this.Pstatus.TabIndex = 505;
			this.Pstatus.Tag = "السداد";
			this.Pstatus.Text = "Payment";
			this.Pstatus.UseVisualStyleBackColor = false;
			this.Pstatus.Click += new System.EventHandler(this.Pstatus_Click);
			// 
			// label8
			// 
			this.label8.ForeColor = System.Drawing.Color.White;
			this.label8.Location = new System.Drawing.Point(252, 78);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(77, 16);
			this.label8.TabIndex = 504;
			this.label8.Tag = "المجموعة";
			this.label8.Text = "Group";
			// 
			// Group
			// 
			this.Group.BackColor = System.Drawing.Color.DarkGray;
			this.Group.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Group.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Group.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Group.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Group.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Group.ForeColor = System.Drawing.Color.White;
			this.Group.Location = new System.Drawing.Point(331, 70);
			this.Group.Name = "Group";
			this.Group.Size = new System.Drawing.Size(170, 29);
			this.Group.TabIndex = 503;
			this.Group.Tag = "";
			this.Group.UseVisualStyleBackColor = false;
			this.Group.Click += new System.EventHandler(this.Group_Click);
			// 
			// Check1
			// 
			this.Check1.Location = new System.Drawing.Point(523, 76);
			this.Check1.Name = "Check1";
			this.Check1.Size = new System.Drawing.Size(90, 20);
			this.Check1.TabIndex = 502;
			this.Check1.Tag = "صيانة";
			this.Check1.Text = "Mentainance";
			this.Check1.UseVisualStyleBackColor = true;
			// 
			// label12
			// 
			this.label12.ForeColor = System.Drawing.Color.White;
			this.label12.Location = new System.Drawing.Point(7, 76);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(63, 16);
			this.label12.TabIndex = 501;
			this.label12.Tag = "الصنف";
			this.label12.Text = "Item";
			// 
			// Item
			// 
			this.Item.BackColor = System.Drawing.Color.DarkGray;
			this.Item.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Item.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Item.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Item.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Item.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Item.ForeColor = System.Drawing.Color.White;
			this.Item.Location = new System.Drawing.Point(76, 70);
			this.Item.Name = "Item";
			this.Item.Size = new System.Drawing.Size(170, 29);
			this.Item.TabIndex = 500;
			this.Item.Tag = "";
			this.Item.UseVisualStyleBackColor = false;
			this.Item.Click += new System.EventHandler(this.Item_Click);
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(503, 12);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(63, 16);
			this.label3.TabIndex = 498;
			this.label3.Tag = "المخزن";
			this.label3.Text = "Store";
			// 
			// Store
			// 
			this.Store.BackColor = System.Drawing.Color.DarkGray;
			this.Store.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Store.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Store.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Store.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Store.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Store.ForeColor = System.Drawing.Color.White;
			this.Store.Location = new System.Drawing.Point(571, 5);
			this.Store.Name = "Store";
			this.Store.Size = new System.Drawing.Size(146, 29);
			this.Store.TabIndex = 499;
			this.Store.Tag = "";
			this.Store.UseVisualStyleBackColor = false;
			this.Store.Click += new System.EventHandler(this.Store_Click);
			// 
			// label9
			// 
			this.label9.ForeColor = System.Drawing.Color.White;
			this.label9.Location = new System.Drawing.Point(503, 44);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(63, 16);
			this.label9.TabIndex = 496;
			this.label9.Tag = "النوع";
			this.label9.Text = "Type";
			// 
			// Ptype
			// 
			this.Ptype.BackColor = System.Drawing.Color.DarkGray;
			this.Ptype.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Ptype.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Ptype.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Ptype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ptype.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Ptype.ForeColor = System.Drawing.Color.White;
			this.Ptype.Location = new System.Drawing.Point(571, 37);
			this.Ptype.Name = "Ptype";
			this.Ptype.Size = new System.Drawing.Size(146, 29);
			this.Ptype.TabIndex = 497;
			this.Ptype.Tag = "";
			this.Ptype.UseVisualStyleBackColor = false;
			this.Ptype.Click += new System.EventHandler(this.Ptype_Click);
			// 
			// label6
			// 
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(252, 10);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(74, 16);
			this.label6.TabIndex = 492;
			this.label6.Tag = "المندوب";
			this.label6.Text = "Sales";
			// 
			// label7
			// 
			this.label7.ForeColor = System.Drawing.Color.White;
			this.label7.Location = new System.Drawing.Point(252, 44);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(74, 16);
			this.label7.TabIndex = 494;
			this.label7.Tag = "العملة";
			this.label7.Text = "Currency";
			// 
			// Curr
			// 
			this.Curr.BackColor = System.Drawing.Color.DarkGray;
			this.Curr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Curr.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Curr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Curr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Curr.ForeColor = System.Drawing.Color.White;
			this.Curr.Location = new System.Drawing.Point(331, 37);
			this.Curr.Name = "Curr";
			this.Curr.Size = new System.Drawing.Size(152, 29);
			this.Curr.TabIndex = 495;
			this.Curr.Tag = "";
			this.Curr.Text = "Print";
			this.Curr.UseVisualStyleBackColor = false;
			this.Curr.Click += new System.EventHandler(this.Curr_Click);
			// 
			// User
			// 
			this.User.BackColor = System.Drawing.Color.DarkGray;
			this.User.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.User.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.User.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.User.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.User.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.User.ForeColor = System.Drawing.Color.White;
			this.User.Location = new System.Drawing.Point(331, 5);
			this.User.Name = "User";
			this.User.Size = new System.Drawing.Size(152, 29);
			this.User.TabIndex = 491;
			this.User.Tag = "";
			this.User.UseVisualStyleBackColor = false;
			this.User.Click += new System.EventHandler(this.User_Click);
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(7, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(63, 16);
			this.label2.TabIndex = 480;
			this.label2.Tag = "كود";
			this.label2.Text = "Code";
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(7, 45);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 16);
			this.label1.TabIndex = 479;
			this.label1.Tag = "الوحدة";
			this.label1.Text = "Unit";
			// 
			// Payee
			// 
			this.Payee.BackColor = System.Drawing.Color.DarkGray;
			this.Payee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Payee.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Payee.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Payee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Payee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Payee.ForeColor = System.Drawing.Color.White;
			this.Payee.Location = new System.Drawing.Point(76, 4);
			this.Payee.Name = "Payee";
			this.Payee.Size = new System.Drawing.Size(170, 29);
			this.Payee.TabIndex = 475;
			this.Payee.Tag = "";
			this.Payee.UseVisualStyleBackColor = false;
			this.Payee.Click += new System.EventHandler(this.Payee_Click);
			// 
			// Unit
			// 
			this.Unit.BackColor = System.Drawing.Color.DarkGray;
			this.Unit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Unit.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Unit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Unit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Unit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Unit.ForeColor = System.Drawing.Color.White;
			this.Unit.Location = new System.Drawing.Point(76, 37);
			this.Unit.Name = "Unit";
			this.Unit.Size = new System.Drawing.Size(170, 29);
			this.Unit.TabIndex = 474;
			this.Unit.Tag = "";
			this.Unit.UseVisualStyleBackColor = false;
			this.Unit.Click += new System.EventHandler(this.Unit_Click);
			// 
			// label5
			// 
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(7, 46);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(50, 16);
			this.label5.TabIndex = 489;
			this.label5.Tag = "النوع";
			this.label5.Text = "Type";
			// 
			// Total
			// 
			this.Total.BackColor = System.Drawing.Color.White;
			this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Total.ForeColor = System.Drawing.Color.Black;
			this.Total.Location = new System.Drawing.Point(460, 513);
			this.Total.Name = "Total";
			this.Total.Size = new System.Drawing.Size(94, 24);
			this.Total.TabIndex = 488;
			this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(379, 516);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(75, 18);
			this.label4.TabIndex = 487;
			this.label4.Tag = "إجمالي";
			this.label4.Text = "Total";
			// 
			// Month
			// 
			this.Month.BackColor = System.Drawing.Color.DarkGray;
			this.Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Month.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Month.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Month.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Month.ForeColor = System.Drawing.Color.White;
			this.Month.Location = new System.Drawing.Point(288, 40);
			this.Month.Name = "Month";
			this.Month.Size = new System.Drawing.Size(111, 29);
			this.Month.TabIndex = 482;
			this.Month.Tag = "الشهر";
			this.Month.Text = "Month";
			this.Month.UseVisualStyleBackColor = false;
			this.Month.Click += new System.EventHandler(this.Month_Click);
			// 
			// RepGrid
			// 
			this.RepGrid.AllowUserToAddRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
			this.RepGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.RepGrid.BackgroundColor = System.Drawing.Color.Lavender;
			this.RepGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.RepGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.RepGrid.ColumnHeadersHeight = 45;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightGray;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.RepGrid.DefaultCellStyle = dataGridViewCellStyle3;
			this.RepGrid.EnableHeadersVisualStyles = false;
			this.RepGrid.Location = new System.Drawing.Point(1, 74);
			this.RepGrid.MultiSelect = false;
			this.RepGrid.Name = "RepGrid";
			this.RepGrid.ReadOnly = true;
			this.RepGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.RepGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.RepGrid.RowTemplate.Height = 40;
			this.RepGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.RepGrid.Size = new System.Drawing.Size(740, 405);
			this.RepGrid.TabIndex = 481;
			this.RepGrid.Tag = "";
			this.RepGrid.Text = "dataGridView1";
			// 
			// label11
			// 
			this.label11.ForeColor = System.Drawing.Color.White;
			this.label11.Location = new System.Drawing.Point(180, 12);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(34, 16);
			this.label11.TabIndex = 469;
			this.label11.Tag = "إلي";
			this.label11.Text = "To";
			// 
			// Edate
			// 
			this.Edate.BackColor = System.Drawing.Color.DarkGray;
			this.Edate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Edate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Edate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Edate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Edate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Edate.ForeColor = System.Drawing.Color.White;
			this.Edate.Location = new System.Drawing.Point(219, 6);
			this.Edate.Name = "Edate";
			this.Edate.Size = new System.Drawing.Size(109, 29);
			this.Edate.TabIndex = 468;
			this.Edate.Tag = "";
			this.Edate.UseVisualStyleBackColor = false;
			this.Edate.Click += new System.EventHandler(this.Edate_Click);
			// 
			// label10
			// 
			this.label10.ForeColor = System.Drawing.Color.White;
			this.label10.Location = new System.Drawing.Point(7, 12);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(50, 16);
			this.label10.TabIndex = 467;
			this.label10.Tag = "من";
			this.label10.Text = "From";
			// 
			// Sdate
			// 
			this.Sdate.BackColor = System.Drawing.Color.DarkGray;
			this.Sdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Sdate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Sdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Sdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Sdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Sdate.ForeColor = System.Drawing.Color.White;
			this.Sdate.Location = new System.Drawing.Point(65, 6);
			this.Sdate.Name = "Sdate";
			this.Sdate.Size = new System.Drawing.Size(109, 29);
			this.Sdate.TabIndex = 466;
			this.Sdate.Tag = "";
			this.Sdate.UseVisualStyleBackColor = false;
			this.Sdate.Click += new System.EventHandler(this.Sdate_Click);
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(772, 2);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(23, 21);
			this.Cls.TabIndex = 465;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(314, 3);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(168, 20);
			this.Head.TabIndex = 464;
			this.Head.Tag = "تقارير فواتير";
			this.Head.Text = "Invoice Report";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Type
			// 
			this.Type.BackColor = System.Drawing.Color.DarkGray;
			this.Type.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Type.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Type.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Type.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Type.ForeColor = System.Drawing.Color.White;
			this.Type.Location = new System.Drawing.Point(65, 40);
			this.Type.Name = "Type";
			this.Type.Size = new System.Drawing.Size(217, 29);
			this.Type.TabIndex = 490;
			this.Type.Tag = "";
			this.Type.UseVisualStyleBackColor = false;
			this.Type.Click += new System.EventHandler(this.Type_Click);
			// 
			// invrep
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "invrep";
			this.Text = "invrep";
			this.Cap.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.Chop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.RepGrid)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button RepExcel;
        private System.Windows.Forms.Button Options;
        private System.Windows.Forms.Button RepPrint;
        private System.Windows.Forms.Button RepGo;
        private System.Collections.Generic.List<DorsaLia.Item> Chos;
        private System.Windows.Forms.Panel Chop;
        private System.Windows.Forms.Label label9;
        private System.Collections.Generic.List<DorsaLia.Item> Ids;
        private System.Windows.Forms.Button Ptype;
        private System.Windows.Forms.Label label6;
        private System.Collections.Generic.List<DorsaLia.Item> Users;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button Curr;
        private System.Windows.Forms.Button User;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Payee;
        private System.Windows.Forms.Button Unit;
        private System.Windows.Forms.Label label5;
        private System.Collections.Generic.List<DorsaLia.Item> PTypes;
        private System.Windows.Forms.Label Total;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button Month;
        private System.Collections.Generic.List<DorsaLia.Item> Stores;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button Edate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button Sdate;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Store;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button Item;
        private System.Windows.Forms.Label Discount;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox Check1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button Group;
        private System.Windows.Forms.DataGridView RepGrid;
        private System.Windows.Forms.Label Profit;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label Net;
        private System.Collections.Generic.List<DorsaLia.Item> Groups;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button Pstatus;
        private System.Collections.Generic.List<DorsaLia.Item> Pays;
        private System.Windows.Forms.Label UnPaid;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label Paid;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button Year;
        private System.Collections.Generic.List<DorsaLia.Item> Years;
        private System.Windows.Forms.Label Tax;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button Type;
    }
}
