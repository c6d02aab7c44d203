namespace DorsaLia
{
    partial class sheet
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.SalesDisc = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Sales = new System.Windows.Forms.Label();
            this.Cost = new System.Windows.Forms.Label();
            this.Salesb = new System.Windows.Forms.Button();
            this.SalesCost = new System.Windows.Forms.Button();
            this.NProfit = new System.Windows.Forms.Label();
            this.Expenses = new System.Windows.Forms.Label();
            this.GProfit = new System.Windows.Forms.Label();
            this.CurStock = new System.Windows.Forms.Label();
            this.PurchaseDisc = new System.Windows.Forms.Label();
            this.Purchases = new System.Windows.Forms.Label();
            this.button9 = new System.Windows.Forms.Button();
            this.Expensesb = new System.Windows.Forms.Button();
            this.GrossProfit = new System.Windows.Forms.Button();
            this.CurStockb = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.Purchaseb = new System.Windows.Forms.Button();
            this.StartStock = new System.Windows.Forms.Label();
            this.StartStockx = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.PapOut = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.PapIn = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Debit = new System.Windows.Forms.Label();
            this.button22 = new System.Windows.Forms.Button();
            this.Credit = new System.Windows.Forms.Label();
            this.button21 = new System.Windows.Forms.Button();
            this.StStock = new System.Windows.Forms.Label();
            this.Starts = new System.Windows.Forms.Button();
            this.Stock = new System.Windows.Forms.Label();
            this.button20 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.Dep = new System.Windows.Forms.Label();
            this.button18 = new System.Windows.Forms.Button();
            this.Creditors = new System.Windows.Forms.Label();
            this.Suppliersb = new System.Windows.Forms.Button();
            this.Suppliers = new System.Windows.Forms.Label();
            this.button16 = new System.Windows.Forms.Button();
            this.Fund = new System.Windows.Forms.Label();
            this.button15 = new System.Windows.Forms.Button();
            this.Debitors = new System.Windows.Forms.Label();
            this.button14 = new System.Windows.Forms.Button();
            this.Customers = new System.Windows.Forms.Label();
            this.button13 = new System.Windows.Forms.Button();
            this.Treasury = new System.Windows.Forms.Label();
            this.BankAccounts = new System.Windows.Forms.Button();
            this.Banks = new System.Windows.Forms.Label();
            this.FixedAssets = new System.Windows.Forms.Button();
            this.Fassets = new System.Windows.Forms.Label();
            this.Profit = new System.Windows.Forms.Label();
            this.NetProfit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Configure = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.NProfit);
            this.panel1.Controls.Add(this.Expenses);
            this.panel1.Controls.Add(this.GProfit);
            this.panel1.Controls.Add(this.CurStock);
            this.panel1.Controls.Add(this.PurchaseDisc);
            this.panel1.Controls.Add(this.Purchases);
            this.panel1.Controls.Add(this.button9);
            this.panel1.Controls.Add(this.Expensesb);
            this.panel1.Controls.Add(this.GrossProfit);
            this.panel1.Controls.Add(this.CurStockb);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.Purchaseb);
            this.panel1.Controls.Add(this.StartStock);
            this.panel1.Controls.Add(this.StartStockx);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Location = new System.Drawing.Point(36, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(255, 491);
            this.panel1.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.SalesDisc);
            this.panel5.Controls.Add(this.button1);
            this.panel5.Controls.Add(this.Sales);
            this.panel5.Controls.Add(this.Cost);
            this.panel5.Controls.Add(this.Salesb);
            this.panel5.Controls.Add(this.SalesCost);
            this.panel5.Location = new System.Drawing.Point(10, 205);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(239, 138);
            this.panel5.TabIndex = 410;
            // 
            // SalesDisc
            // 
            this.SalesDisc.BackColor = System.Drawing.Color.DimGray;
            this.SalesDisc.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SalesDisc.ForeColor = System.Drawing.Color.White;
            this.SalesDisc.Location = new System.Drawing.Point(145, 48);
            this.SalesDisc.Name = "SalesDisc";
            this.SalesDisc.Size = new System.Drawing.Size(88, 41);
            this.SalesDisc.TabIndex = 409;
            this.SalesDisc.Tag = "-";
            this.SalesDisc.Text = "-";
            this.SalesDisc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Silver;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(6, 48);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(128, 41);
            this.button1.TabIndex = 408;
            this.button1.Tag = "خصم بيع";
            this.button1.Text = "Sales Discount";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Sales
            // 
            this.Sales.BackColor = System.Drawing.Color.DimGray;
            this.Sales.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sales.ForeColor = System.Drawing.Color.White;
            this.Sales.Location = new System.Drawing.Point(145, 4);
            this.Sales.Name = "Sales";
            this.Sales.Size = new System.Drawing.Size(88, 41);
            this.Sales.TabIndex = 404;
            this.Sales.Tag = "-";
            this.Sales.Text = "-";
            this.Sales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cost
            // 
            this.Cost.BackColor = System.Drawing.Color.DimGray;
            this.Cost.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cost.ForeColor = System.Drawing.Color.White;
            this.Cost.Location = new System.Drawing.Point(145, 93);
            this.Cost.Name = "Cost";
            this.Cost.Size = new System.Drawing.Size(88, 41);
            this.Cost.TabIndex = 403;
            this.Cost.Tag = "-";
            this.Cost.Text = "-";
            this.Cost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Salesb
            // 
            this.Salesb.BackColor = System.Drawing.Color.Silver;
            this.Salesb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Salesb.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Salesb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.Salesb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Salesb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salesb.ForeColor = System.Drawing.Color.Black;
            this.Salesb.Location = new System.Drawing.Point(6, 4);
            this.Salesb.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.Salesb.Name = "Salesb";
            this.Salesb.Size = new System.Drawing.Size(128, 41);
            this.Salesb.TabIndex = 393;
            this.Salesb.Tag = "المبيعات";
            this.Salesb.Text = "Sales";
            this.Salesb.UseVisualStyleBackColor = false;
            this.Salesb.Click += new System.EventHandler(this.Salesb_Click);
            // 
            // SalesCost
            // 
            this.SalesCost.BackColor = System.Drawing.Color.Silver;
            this.SalesCost.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SalesCost.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.SalesCost.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.SalesCost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SalesCost.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SalesCost.ForeColor = System.Drawing.Color.Black;
            this.SalesCost.Location = new System.Drawing.Point(6, 92);
            this.SalesCost.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.SalesCost.Name = "SalesCost";
            this.SalesCost.Size = new System.Drawing.Size(128, 41);
            this.SalesCost.TabIndex = 391;
            this.SalesCost.Tag = "تكلفة المبيعات";
            this.SalesCost.Text = "Sales Cost";
            this.SalesCost.UseVisualStyleBackColor = false;
            this.SalesCost.Click += new System.EventHandler(this.SalesCost_Click);
            // 
            // NProfit
            // 
            this.NProfit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.NProfit.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NProfit.ForeColor = System.Drawing.Color.Maroon;
            this.NProfit.Location = new System.Drawing.Point(155, 442);
            this.NProfit.Name = "NProfit";
            this.NProfit.Size = new System.Drawing.Size(88, 41);
            this.NProfit.TabIndex = 407;
            this.NProfit.Tag = "-";
            this.NProfit.Text = "-";
            this.NProfit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Expenses
            // 
            this.Expenses.BackColor = System.Drawing.Color.DimGray;
            this.Expenses.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Expenses.ForeColor = System.Drawing.Color.White;
            this.Expenses.Location = new System.Drawing.Point(155, 392);
            this.Expenses.Name = "Expenses";
            this.Expenses.Size = new System.Drawing.Size(88, 41);
            this.Expenses.TabIndex = 406;
            this.Expenses.Tag = "-";
            this.Expenses.Text = "-";
            this.Expenses.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GProfit
            // 
            this.GProfit.BackColor = System.Drawing.Color.DimGray;
            this.GProfit.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GProfit.ForeColor = System.Drawing.Color.White;
            this.GProfit.Location = new System.Drawing.Point(155, 348);
            this.GProfit.Name = "GProfit";
            this.GProfit.Size = new System.Drawing.Size(88, 41);
            this.GProfit.TabIndex = 405;
            this.GProfit.Tag = "-";
            this.GProfit.Text = "-";
            this.GProfit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurStock
            // 
            this.CurStock.BackColor = System.Drawing.Color.DimGray;
            this.CurStock.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurStock.ForeColor = System.Drawing.Color.White;
            this.CurStock.Location = new System.Drawing.Point(155, 160);
            this.CurStock.Name = "CurStock";
            this.CurStock.Size = new System.Drawing.Size(88, 41);
            this.CurStock.TabIndex = 402;
            this.CurStock.Tag = "-";
            this.CurStock.Text = "-";
            this.CurStock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PurchaseDisc
            // 
            this.PurchaseDisc.BackColor = System.Drawing.Color.DimGray;
            this.PurchaseDisc.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PurchaseDisc.ForeColor = System.Drawing.Color.White;
            this.PurchaseDisc.Location = new System.Drawing.Point(155, 117);
            this.PurchaseDisc.Name = "PurchaseDisc";
            this.PurchaseDisc.Size = new System.Drawing.Size(88, 41);
            this.PurchaseDisc.TabIndex = 401;
            this.PurchaseDisc.Tag = "-";
            this.PurchaseDisc.Text = "-";
            this.PurchaseDisc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Purchases
            // 
            this.Purchases.BackColor = System.Drawing.Color.DimGray;
            this.Purchases.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Purchases.ForeColor = System.Drawing.Color.White;
            this.Purchases.Location = new System.Drawing.Point(155, 74);
            this.Purchases.Name = "Purchases";
            this.Purchases.Size = new System.Drawing.Size(88, 41);
            this.Purchases.TabIndex = 400;
            this.Purchases.Tag = "-";
            this.Purchases.Text = "-";
            this.Purchases.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button9.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.button9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button9.ForeColor = System.Drawing.Color.Black;
            this.button9.Location = new System.Drawing.Point(16, 440);
            this.button9.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(128, 44);
            this.button9.TabIndex = 399;
            this.button9.Tag = "صافي الربح";
            this.button9.Text = "Net Profit";
            this.button9.UseVisualStyleBackColor = false;
            // 
            // Expensesb
            // 
            this.Expensesb.BackColor = System.Drawing.Color.Silver;
            this.Expensesb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Expensesb.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Expensesb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.Expensesb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Expensesb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Expensesb.ForeColor = System.Drawing.Color.Black;
            this.Expensesb.Location = new System.Drawing.Point(16, 392);
            this.Expensesb.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.Expensesb.Name = "Expensesb";
            this.Expensesb.Size = new System.Drawing.Size(128, 41);
            this.Expensesb.TabIndex = 397;
            this.Expensesb.Tag = "المصروفات";
            this.Expensesb.Text = "Expenses";
            this.Expensesb.UseVisualStyleBackColor = false;
            this.Expensesb.Click += new System.EventHandler(this.Expensesb_Click);
            // 
            // GrossProfit
            // 
            this.GrossProfit.BackColor = System.Drawing.Color.Silver;
            this.GrossProfit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.GrossProfit.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.GrossProfit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.GrossProfit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GrossProfit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrossProfit.ForeColor = System.Drawing.Color.Black;
            this.GrossProfit.Location = new System.Drawing.Point(16, 348);
            this.GrossProfit.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.GrossProfit.Name = "GrossProfit";
            this.GrossProfit.Size = new System.Drawing.Size(128, 41);
            this.GrossProfit.TabIndex = 395;
            this.GrossProfit.Tag = "مجمل الربح";
            this.GrossProfit.Text = "Gross Profit";
            this.GrossProfit.UseVisualStyleBackColor = false;
            this.GrossProfit.Click += new System.EventHandler(this.GrossProfit_Click);
            // 
            // CurStockb
            // 
            this.CurStockb.BackColor = System.Drawing.Color.Silver;
            this.CurStockb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CurStockb.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.CurStockb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.CurStockb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CurStockb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurStockb.ForeColor = System.Drawing.Color.Black;
            this.CurStockb.Location = new System.Drawing.Point(16, 160);
            this.CurStockb.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.CurStockb.Name = "CurStockb";
            this.CurStockb.Size = new System.Drawing.Size(128, 41);
            this.CurStockb.TabIndex = 389;
            this.CurStockb.Tag = "الرصيد الحالي";
            this.CurStockb.Text = "Current Stock";
            this.CurStockb.UseVisualStyleBackColor = false;
            this.CurStockb.Click += new System.EventHandler(this.CurStockb_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Silver;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.Black;
            this.button3.Location = new System.Drawing.Point(16, 117);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(128, 41);
            this.button3.TabIndex = 387;
            this.button3.Tag = "خصم مشتريات";
            this.button3.Text = "Purchase Discount";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Purchaseb
            // 
            this.Purchaseb.BackColor = System.Drawing.Color.Silver;
            this.Purchaseb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Purchaseb.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Purchaseb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.Purchaseb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Purchaseb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Purchaseb.ForeColor = System.Drawing.Color.Black;
            this.Purchaseb.Location = new System.Drawing.Point(16, 74);
            this.Purchaseb.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.Purchaseb.Name = "Purchaseb";
            this.Purchaseb.Size = new System.Drawing.Size(128, 41);
            this.Purchaseb.TabIndex = 385;
            this.Purchaseb.Tag = "المشتريات";
            this.Purchaseb.Text = "Purchases";
            this.Purchaseb.UseVisualStyleBackColor = false;
            this.Purchaseb.Click += new System.EventHandler(this.Purchaseb_Click);
            // 
            // StartStock
            // 
            this.StartStock.BackColor = System.Drawing.Color.DimGray;
            this.StartStock.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartStock.ForeColor = System.Drawing.Color.White;
            this.StartStock.Location = new System.Drawing.Point(155, 31);
            this.StartStock.Name = "StartStock";
            this.StartStock.Size = new System.Drawing.Size(88, 41);
            this.StartStock.TabIndex = 384;
            this.StartStock.Tag = "-";
            this.StartStock.Text = "-";
            this.StartStock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // StartStockx
            // 
            this.StartStockx.BackColor = System.Drawing.Color.Silver;
            this.StartStockx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.StartStockx.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.StartStockx.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.StartStockx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StartStockx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartStockx.ForeColor = System.Drawing.Color.Black;
            this.StartStockx.Location = new System.Drawing.Point(16, 31);
            this.StartStockx.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.StartStockx.Name = "StartStockx";
            this.StartStockx.Size = new System.Drawing.Size(128, 41);
            this.StartStockx.TabIndex = 383;
            this.StartStockx.Tag = "رصيد الإفتتاح";
            this.StartStockx.Text = "Start Stock";
            this.StartStockx.UseVisualStyleBackColor = false;
            this.StartStockx.Click += new System.EventHandler(this.StartStockx_Click);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.DimGray;
            this.label17.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(56, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(121, 21);
            this.label17.TabIndex = 382;
            this.label17.Tag = "قائمة الدخل";
            this.label17.Text = "Income Sheet";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.PapOut);
            this.panel2.Controls.Add(this.button4);
            this.panel2.Controls.Add(this.PapIn);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.StStock);
            this.panel2.Controls.Add(this.Starts);
            this.panel2.Controls.Add(this.Stock);
            this.panel2.Controls.Add(this.button20);
            this.panel2.Controls.Add(this.button19);
            this.panel2.Controls.Add(this.Dep);
            this.panel2.Controls.Add(this.button18);
            this.panel2.Controls.Add(this.Creditors);
            this.panel2.Controls.Add(this.Suppliersb);
            this.panel2.Controls.Add(this.Suppliers);
            this.panel2.Controls.Add(this.button16);
            this.panel2.Controls.Add(this.Fund);
            this.panel2.Controls.Add(this.button15);
            this.panel2.Controls.Add(this.Debitors);
            this.panel2.Controls.Add(this.button14);
            this.panel2.Controls.Add(this.Customers);
            this.panel2.Controls.Add(this.button13);
            this.panel2.Controls.Add(this.Treasury);
            this.panel2.Controls.Add(this.BankAccounts);
            this.panel2.Controls.Add(this.Banks);
            this.panel2.Controls.Add(this.FixedAssets);
            this.panel2.Controls.Add(this.Fassets);
            this.panel2.Controls.Add(this.Profit);
            this.panel2.Controls.Add(this.NetProfit);
            this.panel2.Controls.Add(this.label1);
            this.panel2.ForeColor = System.Drawing.Color.White;
            this.panel2.Location = new System.Drawing.Point(296, 39);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(512, 423);
            this.panel2.TabIndex = 1;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Silver;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Location = new System.Drawing.Point(269, 177);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(128, 44);
            this.button2.TabIndex = 439;
            this.button2.Tag = "أوراق دفع";
            this.button2.Text = "Pay Cheques";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // PapOut
            // 
            this.PapOut.BackColor = System.Drawing.Color.DimGray;
            this.PapOut.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PapOut.ForeColor = System.Drawing.Color.White;
            this.PapOut.Location = new System.Drawing.Point(408, 179);
            this.PapOut.Name = "PapOut";
            this.PapOut.Size = new System.Drawing.Size(88, 41);
            this.PapOut.TabIndex = 440;
            this.PapOut.Tag = "-";
            this.PapOut.Text = "-";
            this.PapOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Silver;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.button4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.Black;
            this.button4.Location = new System.Drawing.Point(16, 179);
            this.button4.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(128, 44);
            this.button4.TabIndex = 437;
            this.button4.Tag = "أوراق قبض";
            this.button4.Text = "Recieved Cheques";
            this.button4.UseVisualStyleBackColor = false;
            // 
            // PapIn
            // 
            this.PapIn.BackColor = System.Drawing.Color.DimGray;
            this.PapIn.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PapIn.ForeColor = System.Drawing.Color.White;
            this.PapIn.Location = new System.Drawing.Point(155, 181);
            this.PapIn.Name = "PapIn";
            this.PapIn.Size = new System.Drawing.Size(88, 41);
            this.PapIn.TabIndex = 438;
            this.PapIn.Tag = "-";
            this.PapIn.Text = "-";
            this.PapIn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.Debit);
            this.panel4.Controls.Add(this.button22);
            this.panel4.Controls.Add(this.Credit);
            this.panel4.Controls.Add(this.button21);
            this.panel4.Location = new System.Drawing.Point(7, 373);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(496, 50);
            this.panel4.TabIndex = 436;
            // 
            // Debit
            // 
            this.Debit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Debit.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Debit.ForeColor = System.Drawing.Color.Maroon;
            this.Debit.Location = new System.Drawing.Point(148, 5);
            this.Debit.Name = "Debit";
            this.Debit.Size = new System.Drawing.Size(88, 36);
            this.Debit.TabIndex = 433;
            this.Debit.Tag = "-";
            this.Debit.Text = "-";
            this.Debit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button22
            // 
            this.button22.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button22.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.button22.FlatAppearance.BorderSize = 0;
            this.button22.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.button22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button22.ForeColor = System.Drawing.Color.Black;
            this.button22.Location = new System.Drawing.Point(9, 3);
            this.button22.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(128, 39);
            this.button22.TabIndex = 432;
            this.button22.Tag = "إجمالي مدين";
            this.button22.Text = "Total Debit";
            this.button22.UseVisualStyleBackColor = false;
            // 
            // Credit
            // 
            this.Credit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Credit.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Credit.ForeColor = System.Drawing.Color.Maroon;
            this.Credit.Location = new System.Drawing.Point(401, 4);
            this.Credit.Name = "Credit";
            this.Credit.Size = new System.Drawing.Size(88, 36);
            this.Credit.TabIndex = 431;
            this.Credit.Tag = "-";
            this.Credit.Text = "-";
            this.Credit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button21
            // 
            this.button21.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button21.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.button21.FlatAppearance.BorderSize = 0;
            this.button21.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.button21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button21.ForeColor = System.Drawing.Color.Black;
            this.button21.Location = new System.Drawing.Point(262, 2);
            this.button21.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(128, 39);
            this.button21.TabIndex = 430;
            this.button21.Tag = "إجمالي دائن";
            this.button21.Text = "Total Credit";
            this.button21.UseVisualStyleBackColor = false;
            // 
            // StStock
            // 
            this.StStock.BackColor = System.Drawing.Color.DimGray;
            this.StStock.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StStock.ForeColor = System.Drawing.Color.White;
            this.StStock.Location = new System.Drawing.Point(408, 327);
            this.StStock.Name = "StStock";
            this.StStock.Size = new System.Drawing.Size(88, 41);
            this.StStock.TabIndex = 435;
            this.StStock.Tag = "-";
            this.StStock.Text = "-";
            this.StStock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.StStock.Visible = false;
            // 
            // Starts
            // 
            this.Starts.BackColor = System.Drawing.Color.Silver;
            this.Starts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Starts.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Starts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.Starts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Starts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Starts.ForeColor = System.Drawing.Color.Black;
            this.Starts.Location = new System.Drawing.Point(269, 325);
            this.Starts.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.Starts.Name = "Starts";
            this.Starts.Size = new System.Drawing.Size(128, 44);
            this.Starts.TabIndex = 434;
            this.Starts.Tag = "بضاعة أول المدة";
            this.Starts.Text = "Start Stock";
            this.Starts.UseVisualStyleBackColor = false;
            this.Starts.Visible = false;
            this.Starts.Click += new System.EventHandler(this.Starts_Click);
            // 
            // Stock
            // 
            this.Stock.BackColor = System.Drawing.Color.DimGray;
            this.Stock.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Stock.ForeColor = System.Drawing.Color.White;
            this.Stock.Location = new System.Drawing.Point(155, 329);
            this.Stock.Name = "Stock";
            this.Stock.Size = new System.Drawing.Size(88, 41);
            this.Stock.TabIndex = 429;
            this.Stock.Tag = "-";
            this.Stock.Text = "-";
            this.Stock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button20
            // 
            this.button20.BackColor = System.Drawing.Color.Silver;
            this.button20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button20.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.button20.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.button20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button20.ForeColor = System.Drawing.Color.Black;
            this.button20.Location = new System.Drawing.Point(16, 327);
            this.button20.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(128, 44);
            this.button20.TabIndex = 428;
            this.button20.Tag = "البضاعة";
            this.button20.Text = "Current Stock";
            this.button20.UseVisualStyleBackColor = false;
            // 
            // button19
            // 
            this.button19.BackColor = System.Drawing.Color.Silver;
            this.button19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button19.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.button19.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.button19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button19.ForeColor = System.Drawing.Color.Black;
            this.button19.Location = new System.Drawing.Point(269, 276);
            this.button19.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(128, 44);
            this.button19.TabIndex = 426;
            this.button19.Tag = "الإهلاكات";
            this.button19.Text = "Depreciations";
            this.button19.UseVisualStyleBackColor = false;
            // 
            // Dep
            // 
            this.Dep.BackColor = System.Drawing.Color.DimGray;
            this.Dep.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dep.ForeColor = System.Drawing.Color.White;
            this.Dep.Location = new System.Drawing.Point(408, 278);
            this.Dep.Name = "Dep";
            this.Dep.Size = new System.Drawing.Size(88, 41);
            this.Dep.TabIndex = 427;
            this.Dep.Tag = "-";
            this.Dep.Text = "-";
            this.Dep.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button18
            // 
            this.button18.BackColor = System.Drawing.Color.Silver;
            this.button18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button18.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.button18.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.button18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button18.ForeColor = System.Drawing.Color.Black;
            this.button18.Location = new System.Drawing.Point(269, 227);
            this.button18.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(128, 44);
            this.button18.TabIndex = 424;
            this.button18.Tag = "دائنون";
            this.button18.Text = "Creditors";
            this.button18.UseVisualStyleBackColor = false;
            // 
            // Creditors
            // 
            this.Creditors.BackColor = System.Drawing.Color.DimGray;
            this.Creditors.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Creditors.ForeColor = System.Drawing.Color.White;
            this.Creditors.Location = new System.Drawing.Point(408, 229);
            this.Creditors.Name = "Creditors";
            this.Creditors.Size = new System.Drawing.Size(88, 41);
            this.Creditors.TabIndex = 425;
            this.Creditors.Tag = "-";
            this.Creditors.Text = "-";
            this.Creditors.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Suppliersb
            // 
            this.Suppliersb.BackColor = System.Drawing.Color.Silver;
            this.Suppliersb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Suppliersb.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Suppliersb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.Suppliersb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Suppliersb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Suppliersb.ForeColor = System.Drawing.Color.Black;
            this.Suppliersb.Location = new System.Drawing.Point(269, 127);
            this.Suppliersb.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.Suppliersb.Name = "Suppliersb";
            this.Suppliersb.Size = new System.Drawing.Size(128, 44);
            this.Suppliersb.TabIndex = 422;
            this.Suppliersb.Tag = "الموردين";
            this.Suppliersb.Text = "Suppliers";
            this.Suppliersb.UseVisualStyleBackColor = false;
            this.Suppliersb.Click += new System.EventHandler(this.Suppliersb_Click);
            // 
            // Suppliers
            // 
            this.Suppliers.BackColor = System.Drawing.Color.DimGray;
            this.Suppliers.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Suppliers.ForeColor = System.Drawing.Color.White;
            this.Suppliers.Location = new System.Drawing.Point(408, 129);
            this.Suppliers.Name = "Suppliers";
            this.Suppliers.Size = new System.Drawing.Size(88, 41);
            this.Suppliers.TabIndex = 423;
            this.Suppliers.Tag = "-";
            this.Suppliers.Text = "-";
            this.Suppliers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button16
            // 
            this.button16.BackColor = System.Drawing.Color.Silver;
            this.button16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button16.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.button16.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.button16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button16.ForeColor = System.Drawing.Color.Black;
            this.button16.Location = new System.Drawing.Point(269, 78);
            this.button16.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(128, 44);
            this.button16.TabIndex = 420;
            this.button16.Tag = "رأس المال";
            this.button16.Text = "Fund";
            this.button16.UseVisualStyleBackColor = false;
            // 
            // Fund
            // 
            this.Fund.BackColor = System.Drawing.Color.DimGray;
            this.Fund.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fund.ForeColor = System.Drawing.Color.White;
            this.Fund.Location = new System.Drawing.Point(408, 80);
            this.Fund.Name = "Fund";
            this.Fund.Size = new System.Drawing.Size(88, 41);
            this.Fund.TabIndex = 421;
            this.Fund.Tag = "-";
            this.Fund.Text = "-";
            this.Fund.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button15
            // 
            this.button15.BackColor = System.Drawing.Color.Silver;
            this.button15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button15.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.button15.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.button15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button15.ForeColor = System.Drawing.Color.Black;
            this.button15.Location = new System.Drawing.Point(16, 278);
            this.button15.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(128, 44);
            this.button15.TabIndex = 418;
            this.button15.Tag = "مدينون";
            this.button15.Text = "Debtors";
            this.button15.UseVisualStyleBackColor = false;
            // 
            // Debitors
            // 
            this.Debitors.BackColor = System.Drawing.Color.DimGray;
            this.Debitors.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Debitors.ForeColor = System.Drawing.Color.White;
            this.Debitors.Location = new System.Drawing.Point(155, 280);
            this.Debitors.Name = "Debitors";
            this.Debitors.Size = new System.Drawing.Size(88, 41);
            this.Debitors.TabIndex = 419;
            this.Debitors.Tag = "-";
            this.Debitors.Text = "-";
            this.Debitors.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.Color.Silver;
            this.button14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button14.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.button14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button14.ForeColor = System.Drawing.Color.Black;
            this.button14.Location = new System.Drawing.Point(16, 229);
            this.button14.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(128, 44);
            this.button14.TabIndex = 416;
            this.button14.Tag = "العملاء";
            this.button14.Text = "Customers";
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // Customers
            // 
            this.Customers.BackColor = System.Drawing.Color.DimGray;
            this.Customers.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Customers.ForeColor = System.Drawing.Color.White;
            this.Customers.Location = new System.Drawing.Point(155, 231);
            this.Customers.Name = "Customers";
            this.Customers.Size = new System.Drawing.Size(88, 41);
            this.Customers.TabIndex = 417;
            this.Customers.Tag = "-";
            this.Customers.Text = "-";
            this.Customers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button13
            // 
            this.button13.BackColor = System.Drawing.Color.Silver;
            this.button13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button13.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.button13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button13.ForeColor = System.Drawing.Color.Black;
            this.button13.Location = new System.Drawing.Point(16, 129);
            this.button13.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(128, 44);
            this.button13.TabIndex = 414;
            this.button13.Tag = "الخزينة";
            this.button13.Text = "Treasury";
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // Treasury
            // 
            this.Treasury.BackColor = System.Drawing.Color.DimGray;
            this.Treasury.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Treasury.ForeColor = System.Drawing.Color.White;
            this.Treasury.Location = new System.Drawing.Point(155, 131);
            this.Treasury.Name = "Treasury";
            this.Treasury.Size = new System.Drawing.Size(88, 41);
            this.Treasury.TabIndex = 415;
            this.Treasury.Tag = "-";
            this.Treasury.Text = "-";
            this.Treasury.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BankAccounts
            // 
            this.BankAccounts.BackColor = System.Drawing.Color.Silver;
            this.BankAccounts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BankAccounts.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.BankAccounts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.BankAccounts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BankAccounts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BankAccounts.ForeColor = System.Drawing.Color.Black;
            this.BankAccounts.Location = new System.Drawing.Point(16, 80);
            this.BankAccounts.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.BankAccounts.Name = "BankAccounts";
            this.BankAccounts.Size = new System.Drawing.Size(128, 44);
            this.BankAccounts.TabIndex = 412;
            this.BankAccounts.Tag = "حسابات البنوك";
            this.BankAccounts.Text = "Bank Accounts";
            this.BankAccounts.UseVisualStyleBackColor = false;
            this.BankAccounts.Click += new System.EventHandler(this.BankAccounts_Click);
            // 
            // Banks
            // 
            this.Banks.BackColor = System.Drawing.Color.DimGray;
            this.Banks.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Banks.ForeColor = System.Drawing.Color.White;
            this.Banks.Location = new System.Drawing.Point(155, 82);
            this.Banks.Name = "Banks";
            this.Banks.Size = new System.Drawing.Size(88, 41);
            this.Banks.TabIndex = 413;
            this.Banks.Tag = "-";
            this.Banks.Text = "-";
            this.Banks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FixedAssets
            // 
            this.FixedAssets.BackColor = System.Drawing.Color.Silver;
            this.FixedAssets.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.FixedAssets.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.FixedAssets.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.FixedAssets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FixedAssets.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FixedAssets.ForeColor = System.Drawing.Color.Black;
            this.FixedAssets.Location = new System.Drawing.Point(16, 26);
            this.FixedAssets.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.FixedAssets.Name = "FixedAssets";
            this.FixedAssets.Size = new System.Drawing.Size(128, 44);
            this.FixedAssets.TabIndex = 410;
            this.FixedAssets.Tag = "الأصول الثابتة";
            this.FixedAssets.Text = "Fixed Assets";
            this.FixedAssets.UseVisualStyleBackColor = false;
            this.FixedAssets.Click += new System.EventHandler(this.FixedAssets_Click);
            // 
            // Fassets
            // 
            this.Fassets.BackColor = System.Drawing.Color.DimGray;
            this.Fassets.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fassets.ForeColor = System.Drawing.Color.White;
            this.Fassets.Location = new System.Drawing.Point(155, 27);
            this.Fassets.Name = "Fassets";
            this.Fassets.Size = new System.Drawing.Size(88, 41);
            this.Fassets.TabIndex = 411;
            this.Fassets.Tag = "-";
            this.Fassets.Text = "-";
            this.Fassets.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Profit
            // 
            this.Profit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Profit.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Profit.ForeColor = System.Drawing.Color.Maroon;
            this.Profit.Location = new System.Drawing.Point(408, 30);
            this.Profit.Name = "Profit";
            this.Profit.Size = new System.Drawing.Size(88, 41);
            this.Profit.TabIndex = 409;
            this.Profit.Tag = "-";
            this.Profit.Text = "-";
            this.Profit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NetProfit
            // 
            this.NetProfit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.NetProfit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NetProfit.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.NetProfit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.NetProfit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NetProfit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NetProfit.ForeColor = System.Drawing.Color.Black;
            this.NetProfit.Location = new System.Drawing.Point(269, 28);
            this.NetProfit.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.NetProfit.Name = "NetProfit";
            this.NetProfit.Size = new System.Drawing.Size(128, 44);
            this.NetProfit.TabIndex = 408;
            this.NetProfit.Tag = "صافي الربح";
            this.NetProfit.Text = "Net Profit";
            this.NetProfit.UseVisualStyleBackColor = false;
            this.NetProfit.Click += new System.EventHandler(this.NetProfit_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DimGray;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(188, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 21);
            this.label1.TabIndex = 383;
            this.label1.Tag = "الميزانية";
            this.label1.Text = "Balance Sheet";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.LightSlateGray;
            this.panel3.Controls.Add(this.Configure);
            this.panel3.Controls.Add(this.Go);
            this.panel3.Controls.Add(this.Edate);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Location = new System.Drawing.Point(298, 466);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(508, 65);
            this.panel3.TabIndex = 355;
            // 
            // Configure
            // 
            this.Configure.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Configure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Configure.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Configure.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.Configure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Configure.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Configure.ForeColor = System.Drawing.Color.Black;
            this.Configure.Location = new System.Drawing.Point(409, 9);
            this.Configure.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.Configure.Name = "Configure";
            this.Configure.Size = new System.Drawing.Size(88, 45);
            this.Configure.TabIndex = 401;
            this.Configure.Tag = "توصيف";
            this.Configure.Text = "Configure";
            this.Configure.UseVisualStyleBackColor = false;
            this.Configure.Click += new System.EventHandler(this.Configure_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.Black;
            this.Go.Location = new System.Drawing.Point(325, 9);
            this.Go.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(70, 45);
            this.Go.TabIndex = 400;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Edate
            // 
            this.Edate.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(109, 20);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new System.Drawing.Size(114, 22);
            this.Edate.TabIndex = 368;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(14, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(89, 20);
            this.label25.TabIndex = 0;
            this.label25.Tag = "في تاريخ";
            this.label25.Text = "Date";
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
            this.Cap.Size = new System.Drawing.Size(848, 567);
            this.Cap.TabIndex = 350;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(818, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(25, 24);
            this.Cls.TabIndex = 279;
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
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(347, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(143, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "الموقف المالي";
            this.Head.Text = "Financial Situation";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel7.Location = new System.Drawing.Point(28, 32);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(788, 505);
            this.panel7.TabIndex = 353;
            // 
            // sheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(848, 567);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "sheet";
            this.Tag = "الموقف المالي";
            this.Text = "Financial  Situation";
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion



        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label StartStock;
        private System.Windows.Forms.Button StartStockx;
        private System.Windows.Forms.Button CurStockb;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button Purchaseb;
        private System.Windows.Forms.Button Salesb;
        private System.Windows.Forms.Button SalesCost;
        private System.Windows.Forms.Button GrossProfit;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button Expensesb;
        private System.Windows.Forms.Label Expenses;
        private System.Windows.Forms.Label GProfit;
        private System.Windows.Forms.Label Sales;
        private System.Windows.Forms.Label Cost;
        private System.Windows.Forms.Label CurStock;
        private System.Windows.Forms.Label PurchaseDisc;
        private System.Windows.Forms.Label Purchases;
        private System.Windows.Forms.Label NProfit;
        private System.Windows.Forms.Label Fassets;
        private System.Windows.Forms.Button FixedAssets;
        private System.Windows.Forms.Label Profit;
        private System.Windows.Forms.Button NetProfit;
        private System.Windows.Forms.Button BankAccounts;
        private System.Windows.Forms.Label Banks;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Label Debitors;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label Customers;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Label Treasury;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Label Fund;
        private System.Windows.Forms.Button Suppliersb;
        private System.Windows.Forms.Label Suppliers;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Label Creditors;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Label Dep;
        private System.Windows.Forms.Label Stock;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Label Debit;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Label Credit;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Label StStock;
        private System.Windows.Forms.Button Starts;
        private System.Windows.Forms.Button Configure;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label SalesDisc;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label PapOut;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label PapIn;




    }
}
