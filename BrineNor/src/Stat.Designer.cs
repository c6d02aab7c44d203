namespace BrineNor
{
	partial class Stat
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Cap = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.Pcode = new System.Windows.Forms.TextBox();
			this.Bal = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.Adj = new System.Windows.Forms.Button();
			this.Check2 = new System.Windows.Forms.CheckBox();
			this.Cheques = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.Check1 = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.Payee = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.RepExcel = new System.Windows.Forms.Button();
			this.RepPrint = new System.Windows.Forms.Button();
			this.RepGo = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.Store = new System.Windows.Forms.Button();
			this.User = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.Curr = new System.Windows.Forms.Button();
			this.Net = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.Debit = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.Credit = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.Month = new System.Windows.Forms.Button();
			this.RepGrid = new System.Windows.Forms.DataGridView();
			this.label11 = new System.Windows.Forms.Label();
			this.Edate = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.Sdate = new System.Windows.Forms.Button();
			this.RepGridx = new System.Windows.Forms.DataGridView();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Head = new System.Windows.Forms.Label();
			this.Group = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.Cap.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RepGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepGridx)).BeginInit();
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
			this.Cap.TabIndex = 2;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label9);
			this.panel2.Controls.Add(this.Group);
			this.panel2.Controls.Add(this.Pcode);
			this.panel2.Controls.Add(this.Bal);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.Adj);
			this.panel2.Controls.Add(this.Check2);
			this.panel2.Controls.Add(this.Cheques);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.Check1);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.Payee);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.panel1);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.Store);
			this.panel2.Controls.Add(this.User);
			this.panel2.Controls.Add(this.label7);
			this.panel2.Controls.Add(this.Curr);
			this.panel2.Controls.Add(this.Net);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.Debit);
			this.panel2.Controls.Add(this.label8);
			this.panel2.Controls.Add(this.Credit);
			this.panel2.Controls.Add(this.label14);
			this.panel2.Controls.Add(this.Month);
			this.panel2.Controls.Add(this.RepGrid);
			this.panel2.Controls.Add(this.label11);
			this.panel2.Controls.Add(this.Edate);
			this.panel2.Controls.Add(this.label10);
			this.panel2.Controls.Add(this.Sdate);
			this.panel2.Controls.Add(this.RepGridx);
			this.panel2.Location = new System.Drawing.Point(27, 30);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(745, 544);
			this.panel2.TabIndex = 474;
			// 
			// Pcode
			// 
			this.Pcode.Location = new System.Drawing.Point(79, 44);
			this.Pcode.Name = "Pcode";
			this.Pcode.Size = new System.Drawing.Size(42, 20);
			this.Pcode.TabIndex = 510;
			this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
			// 
			// Bal
			// 
			this.Bal.BackColor = System.Drawing.Color.White;
			this.Bal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bal.ForeColor = System.Drawing.Color.Black;
			this.Bal.Location = new System.Drawing.Point(79, 107);
			this.Bal.Name = "Bal";
			this.Bal.Size = new System.Drawing.Size(96, 23);
			this.Bal.TabIndex = 509;
			this.Bal.Tag = "";
			this.Bal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(10, 109);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(63, 16);
			this.label5.TabIndex = 508;
			this.label5.Tag = "رصيد";
			this.label5.Text = "Balance";
			// 
			// Adj
			// 
			this.Adj.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Adj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Adj.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Adj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Adj.Location = new System.Drawing.Point(183, 105);
			this.Adj.Name = "Adj";
			this.Adj.Size = new System.Drawing.Size(68, 27);
			this.Adj.TabIndex = 507;
			this.Adj.Tag = "ضبط";
			this.Adj.Text = "Adjust";
			this.Adj.UseVisualStyleBackColor = false;
			this.Adj.Click += new System.EventHandler(this.Adj_Click);
			// 
			// Check2
			// 
			this.Check2.Location = new System.Drawing.Point(334, 73);
			this.Check2.Name = "Check2";
			this.Check2.Size = new System.Drawing.Size(94, 26);
			this.Check2.TabIndex = 506;
			this.Check2.Tag = "بالكرتونة";
			this.Check2.Text = "By Pack";
			this.Check2.UseVisualStyleBackColor = true;
			// 
			// Cheques
			// 
			this.Cheques.BackColor = System.Drawing.Color.DarkGray;
			this.Cheques.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Cheques.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Cheques.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Cheques.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Cheques.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cheques.ForeColor = System.Drawing.Color.White;
			this.Cheques.Location = new System.Drawing.Point(612, 511);
			this.Cheques.Name = "Cheques";
			this.Cheques.Size = new System.Drawing.Size(125, 29);
			this.Cheques.TabIndex = 505;
			this.Cheques.Tag = "";
			this.Cheques.UseVisualStyleBackColor = false;
			this.Cheques.Click += new System.EventHandler(this.Cheques_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(529, 518);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 18);
			this.label1.TabIndex = 504;
			this.label1.Tag = "شيكات";
			this.label1.Text = "Checks";
			// 
			// Check1
			// 
			this.Check1.Location = new System.Drawing.Point(259, 73);
			this.Check1.Name = "Check1";
			this.Check1.Size = new System.Drawing.Size(94, 26);
			this.Check1.TabIndex = 503;
			this.Check1.Tag = "تفصيلي";
			this.Check1.Text = "Detailed";
			this.Check1.UseVisualStyleBackColor = true;
			this.Check1.Visible = false;
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(5, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(70, 20);
			this.label2.TabIndex = 501;
			this.label2.Tag = "الشخص";
			this.label2.Text = "Payee";
			// 
			// Payee
			// 
			this.Payee.BackColor = System.Drawing.Color.DarkGray;
			this.Payee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Payee.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Payee.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Payee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Payee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Payee.ForeColor = System.Drawing.Color.White;
			this.Payee.Location = new System.Drawing.Point(127, 39);
			this.Payee.Name = "Payee";
			this.Payee.Size = new System.Drawing.Size(201, 29);
			this.Payee.TabIndex = 500;
			this.Payee.Tag = "";
			this.Payee.UseVisualStyleBackColor = false;
			this.Payee.Click += new System.EventHandler(this.Payee_Click);
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(10, 79);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(63, 16);
			this.label3.TabIndex = 498;
			this.label3.Tag = "المخزن";
			this.label3.Text = "Store";
			this.label3.Visible = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.RepExcel);
			this.panel1.Controls.Add(this.RepPrint);
			this.panel1.Controls.Add(this.RepGo);
			this.panel1.Location = new System.Drawing.Point(471, 7);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(262, 61);
			this.panel1.TabIndex = 498;
			// 
			// RepExcel
			// 
			this.RepExcel.BackColor = System.Drawing.Color.DarkGray;
			this.RepExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.RepExcel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.RepExcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.RepExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RepExcel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RepExcel.ForeColor = System.Drawing.Color.White;
			this.RepExcel.Location = new System.Drawing.Point(174, 8);
			this.RepExcel.Name = "RepExcel";
			this.RepExcel.Size = new System.Drawing.Size(80, 46);
			this.RepExcel.TabIndex = 478;
			this.RepExcel.Tag = "إكسيل";
			this.RepExcel.Text = "Excel";
			this.RepExcel.UseVisualStyleBackColor = false;
			this.RepExcel.Click += new System.EventHandler(this.RepExcel_Click);
			// 
			// RepPrint
			// 
			this.RepPrint.BackColor = System.Drawing.Color.DarkGray;
			this.RepPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.RepPrint.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.RepPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.RepPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RepPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RepPrint.ForeColor = System.Drawing.Color.White;
			this.RepPrint.Location = new System.Drawing.Point(90, 8);
			this.RepPrint.Name = "RepPrint";
			this.RepPrint.Size = new System.Drawing.Size(80, 46);
			this.RepPrint.TabIndex = 477;
			this.RepPrint.Tag = "طباعة";
			this.RepPrint.Text = "Print";
			this.RepPrint.UseVisualStyleBackColor = false;
			this.RepPrint.Click += new System.EventHandler(this.RepPrint_Click);
			// 
			// RepGo
			// 
			this.RepGo.BackColor = System.Drawing.Color.DarkGray;
			this.RepGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.RepGo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.RepGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.RepGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RepGo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RepGo.ForeColor = System.Drawing.Color.White;
			this.RepGo.Location = new System.Drawing.Point(6, 8);
			this.RepGo.Name = "RepGo";
			this.RepGo.Size = new System.Drawing.Size(80, 46);
			this.RepGo.TabIndex = 476;
			this.RepGo.Tag = "موافق";
			this.RepGo.Text = "Go";
			this.RepGo.UseVisualStyleBackColor = false;
			this.RepGo.Click += new System.EventHandler(this.RepGo_Click);
			// 
			// label6
			// 
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(483, 78);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(74, 16);
			this.label6.TabIndex = 492;
			this.label6.Tag = "المستخدم";
			this.label6.Text = "User";
			this.label6.Visible = false;
			// 
			// Store
			// 
			this.Store.BackColor = System.Drawing.Color.DarkGray;
			this.Store.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Store.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Store.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Store.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Store.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Store.ForeColor = System.Drawing.Color.White;
			this.Store.Location = new System.Drawing.Point(78, 72);
			this.Store.Name = "Store";
			this.Store.Size = new System.Drawing.Size(175, 29);
			this.Store.TabIndex = 499;
			this.Store.Tag = "";
			this.Store.UseVisualStyleBackColor = false;
			this.Store.Visible = false;
			this.Store.Click += new System.EventHandler(this.Store_Click);
			// 
			// User
			// 
			this.User.BackColor = System.Drawing.Color.DarkGray;
			this.User.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.User.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.User.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.User.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.User.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.User.ForeColor = System.Drawing.Color.White;
			this.User.Location = new System.Drawing.Point(561, 72);
			this.User.Name = "User";
			this.User.Size = new System.Drawing.Size(164, 29);
			this.User.TabIndex = 491;
			this.User.Tag = "";
			this.User.UseVisualStyleBackColor = false;
			this.User.Visible = false;
			this.User.Click += new System.EventHandler(this.User_Click);
			// 
			// label7
			// 
			this.label7.ForeColor = System.Drawing.Color.White;
			this.label7.Location = new System.Drawing.Point(8, 78);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(70, 20);
			this.label7.TabIndex = 494;
			this.label7.Tag = "العملة";
			this.label7.Text = "Currency";
			this.label7.Visible = false;
			// 
			// Curr
			// 
			this.Curr.BackColor = System.Drawing.Color.DarkGray;
			this.Curr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Curr.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Curr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Curr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Curr.ForeColor = System.Drawing.Color.White;
			this.Curr.Location = new System.Drawing.Point(79, 72);
			this.Curr.Name = "Curr";
			this.Curr.Size = new System.Drawing.Size(121, 29);
			this.Curr.TabIndex = 495;
			this.Curr.Tag = "";
			this.Curr.UseVisualStyleBackColor = false;
			this.Curr.Visible = false;
			this.Curr.Click += new System.EventHandler(this.Curr_Click);
			// 
			// Net
			// 
			this.Net.BackColor = System.Drawing.Color.White;
			this.Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Net.ForeColor = System.Drawing.Color.Black;
			this.Net.Location = new System.Drawing.Point(426, 515);
			this.Net.Name = "Net";
			this.Net.Size = new System.Drawing.Size(94, 24);
			this.Net.TabIndex = 488;
			this.Net.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(354, 518);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(70, 18);
			this.label4.TabIndex = 487;
			this.label4.Tag = "صافي";
			this.label4.Text = "Net";
			// 
			// Debit
			// 
			this.Debit.BackColor = System.Drawing.Color.White;
			this.Debit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Debit.ForeColor = System.Drawing.Color.Black;
			this.Debit.Location = new System.Drawing.Point(82, 514);
			this.Debit.Name = "Debit";
			this.Debit.Size = new System.Drawing.Size(94, 24);
			this.Debit.TabIndex = 486;
			this.Debit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.ForeColor = System.Drawing.Color.White;
			this.label8.Location = new System.Drawing.Point(6, 517);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(70, 18);
			this.label8.TabIndex = 485;
			this.label8.Tag = "مدين";
			this.label8.Text = "Debit";
			// 
			// Credit
			// 
			this.Credit.BackColor = System.Drawing.Color.White;
			this.Credit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Credit.ForeColor = System.Drawing.Color.Black;
			this.Credit.Location = new System.Drawing.Point(255, 515);
			this.Credit.Name = "Credit";
			this.Credit.Size = new System.Drawing.Size(94, 24);
			this.Credit.TabIndex = 484;
			this.Credit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.ForeColor = System.Drawing.Color.White;
			this.label14.Location = new System.Drawing.Point(181, 518);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(70, 18);
			this.label14.TabIndex = 483;
			this.label14.Tag = "دائن";
			this.label14.Text = "Credit";
			// 
			// Month
			// 
			this.Month.BackColor = System.Drawing.Color.DarkGray;
			this.Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Month.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Month.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Month.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Month.ForeColor = System.Drawing.Color.White;
			this.Month.Location = new System.Drawing.Point(334, 40);
			this.Month.Name = "Month";
			this.Month.Size = new System.Drawing.Size(121, 29);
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
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.RepGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.RepGrid.ColumnHeadersHeight = 45;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightGray;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.RepGrid.DefaultCellStyle = dataGridViewCellStyle3;
			this.RepGrid.EnableHeadersVisualStyles = false;
			this.RepGrid.Location = new System.Drawing.Point(1, 135);
			this.RepGrid.MultiSelect = false;
			this.RepGrid.Name = "RepGrid";
			this.RepGrid.ReadOnly = true;
			this.RepGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.RepGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.RepGrid.RowTemplate.Height = 40;
			this.RepGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.RepGrid.Size = new System.Drawing.Size(740, 372);
			this.RepGrid.TabIndex = 481;
			this.RepGrid.Tag = "";
			this.RepGrid.Text = "dataGridView1";
			// 
			// label11
			// 
			this.label11.ForeColor = System.Drawing.Color.White;
			this.label11.Location = new System.Drawing.Point(292, 14);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(40, 16);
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
			this.Edate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Edate.ForeColor = System.Drawing.Color.White;
			this.Edate.Location = new System.Drawing.Point(334, 6);
			this.Edate.Name = "Edate";
			this.Edate.Size = new System.Drawing.Size(121, 29);
			this.Edate.TabIndex = 468;
			this.Edate.Tag = "";
			this.Edate.UseVisualStyleBackColor = false;
			this.Edate.Click += new System.EventHandler(this.Edate_Click);
			// 
			// label10
			// 
			this.label10.ForeColor = System.Drawing.Color.White;
			this.label10.Location = new System.Drawing.Point(6, 12);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(70, 20);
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
			this.Sdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Sdate.ForeColor = System.Drawing.Color.White;
			this.Sdate.Location = new System.Drawing.Point(78, 6);
			this.Sdate.Name = "Sdate";
			this.Sdate.Size = new System.Drawing.Size(121, 29);
			this.Sdate.TabIndex = 466;
			this.Sdate.Tag = "";
			this.Sdate.UseVisualStyleBackColor = false;
			this.Sdate.Click += new System.EventHandler(this.Sdate_Click);
			// 
			// RepGridx
			// 
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
			this.RepGridx.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			this.RepGridx.BackgroundColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.RepGridx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.RepGridx.ColumnHeadersHeight = 45;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle7.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.RepGridx.DefaultCellStyle = dataGridViewCellStyle7;
			this.RepGridx.EnableHeadersVisualStyles = false;
			this.RepGridx.Location = new System.Drawing.Point(2, 135);
			this.RepGridx.MultiSelect = false;
			this.RepGridx.Name = "RepGridx";
			this.RepGridx.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle8.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.RepGridx.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
			this.RepGridx.RowTemplate.Height = 40;
			this.RepGridx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.RepGridx.Size = new System.Drawing.Size(638, 329);
			this.RepGridx.TabIndex = 502;
			this.RepGridx.Tag = "";
			this.RepGridx.Text = "dataGridView1";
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
			this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(314, 3);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(168, 20);
			this.Head.TabIndex = 464;
			this.Head.Tag = "كشف حساب";
			this.Head.Text = "Statement";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Group
			// 
			this.Group.BackColor = System.Drawing.Color.DarkGray;
			this.Group.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Group.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Group.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Group.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Group.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Group.ForeColor = System.Drawing.Color.White;
			this.Group.Location = new System.Drawing.Point(561, 102);
			this.Group.Name = "Group";
			this.Group.Size = new System.Drawing.Size(164, 29);
			this.Group.TabIndex = 511;
			this.Group.Tag = "";
			this.Group.UseVisualStyleBackColor = false;
			this.Group.Click += new System.EventHandler(this.Group_Click);
			// 
			// label9
			// 
			this.label9.ForeColor = System.Drawing.Color.White;
			this.label9.Location = new System.Drawing.Point(481, 107);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(74, 16);
			this.label9.TabIndex = 512;
			this.label9.Tag = "مجموعة";
			this.label9.Text = "Group";
			// 
			// Stat
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Stat";
			this.Text = "Stat";
			this.Cap.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.RepGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepGridx)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button RepExcel;
		private System.Windows.Forms.Button RepPrint;
		private System.Windows.Forms.Button RepGo;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button Curr;
		private System.Windows.Forms.Button User;
		private System.Windows.Forms.Label Net;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label Debit;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label Credit;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button Month;
		private System.Windows.Forms.DataGridView RepGrid;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.LinkLabel Cls;
		public System.Windows.Forms.Label Head;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DataGridView RepGridx;
		private System.Windows.Forms.CheckBox Check1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button Cheques;
		private System.Windows.Forms.CheckBox Check2;
		public System.Windows.Forms.Button Store;
		public System.Windows.Forms.Button Edate;
		public System.Windows.Forms.Button Sdate;
		public System.Windows.Forms.Button Payee;
		private System.Windows.Forms.Button Adj;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label Bal;
		private System.Windows.Forms.TextBox Pcode;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button Group;
	}
}
