namespace BrineNor {
    partial class Invoices {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.Cap = new System.Windows.Forms.Panel();
            this.Ment = new System.Windows.Forms.Button();
            this.GrpName = new System.Windows.Forms.Label();
            this.label381 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Start = new System.Windows.Forms.Button();
            this.TreeShow = new System.Windows.Forms.Button();
            this.Ihelp = new System.Windows.Forms.Button();
            this.Items = new System.Windows.Forms.Button();
            this.ItemCmds = new System.Windows.Forms.Panel();
            this.ItemSearch = new System.Windows.Forms.Button();
            this.Pages = new System.Windows.Forms.Label();
            this.NewGroup = new System.Windows.Forms.Button();
            this.Page = new System.Windows.Forms.Label();
            this.NewItem = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.Next = new System.Windows.Forms.Button();
            this.Home = new System.Windows.Forms.Button();
            this.Prev = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Delivery = new System.Windows.Forms.Button();
            this.PurchaseRetb = new System.Windows.Forms.Button();
            this.Salesb = new System.Windows.Forms.Button();
            this.SalesRetb = new System.Windows.Forms.Button();
            this.Posb = new System.Windows.Forms.Button();
            this.Purchaseb = new System.Windows.Forms.Button();
            this.Advancedp = new System.Windows.Forms.Panel();
            this.Mentw = new System.Windows.Forms.Button();
            this.Utrans = new System.Windows.Forms.Button();
            this.Transfereb = new System.Windows.Forms.Button();
            this.Serialsb = new System.Windows.Forms.Button();
            this.Setelementb = new System.Windows.Forms.Button();
            this.PurchaseOrdersb = new System.Windows.Forms.Button();
            this.SalesOrdersb = new System.Windows.Forms.Button();
            this.Groups = new System.Windows.Forms.Panel();
            this.Gr12 = new System.Windows.Forms.Button();
            this.Gr11 = new System.Windows.Forms.Button();
            this.Gr10 = new System.Windows.Forms.Button();
            this.Gr9 = new System.Windows.Forms.Button();
            this.Gr8 = new System.Windows.Forms.Button();
            this.Gr7 = new System.Windows.Forms.Button();
            this.Gr6 = new System.Windows.Forms.Button();
            this.Gr5 = new System.Windows.Forms.Button();
            this.Gr4 = new System.Windows.Forms.Button();
            this.Gr3 = new System.Windows.Forms.Button();
            this.Gr2 = new System.Windows.Forms.Button();
            this.Gr1 = new System.Windows.Forms.Button();
            this.Choices = new System.Windows.Forms.Panel();
            this.Gs12 = new System.Windows.Forms.Button();
            this.Gs11 = new System.Windows.Forms.Button();
            this.Gs10 = new System.Windows.Forms.Button();
            this.Gs8 = new System.Windows.Forms.Button();
            this.Gs6 = new System.Windows.Forms.Button();
            this.Gs4 = new System.Windows.Forms.Button();
            this.Gs2 = new System.Windows.Forms.Button();
            this.Gs9 = new System.Windows.Forms.Button();
            this.Gs7 = new System.Windows.Forms.Button();
            this.Gs5 = new System.Windows.Forms.Button();
            this.Gs3 = new System.Windows.Forms.Button();
            this.Gs1 = new System.Windows.Forms.Button();
            this.Helpp = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.ItemCmds.SuspendLayout();
            this.panel5.SuspendLayout();
            this.Advancedp.SuspendLayout();
            this.Groups.SuspendLayout();
            this.Choices.SuspendLayout();
            this.Helpp.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(52, 55, 60);
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Ment);
            this.Cap.Controls.Add(this.GrpName);
            this.Cap.Controls.Add(this.label381);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Start);
            this.Cap.Controls.Add(this.TreeShow);
            this.Cap.Controls.Add(this.Ihelp);
            this.Cap.Controls.Add(this.Items);
            this.Cap.Controls.Add(this.ItemCmds);
            this.Cap.Controls.Add(this.panel5);
            this.Cap.Controls.Add(this.Groups);
            this.Cap.Controls.Add(this.Choices);
            this.Cap.Controls.Add(this.Helpp);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(800, 600);
            this.Cap.TabIndex = 4;
            // 
            // Ment
            // 
            this.Ment.BackColor = System.Drawing.Color.DimGray;
            this.Ment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ment.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Ment.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Ment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ment.ForeColor = System.Drawing.Color.White;
            this.Ment.Location = new System.Drawing.Point(612, 255);
            this.Ment.Name = "Ment";
            this.Ment.Size = new System.Drawing.Size(144, 34);
            this.Ment.TabIndex = 359;
            this.Ment.Tag = "فواتير صيانة";
            this.Ment.Text = "Mentainance";
            this.Ment.UseVisualStyleBackColor = false;
            this.Ment.Visible = false;
            this.Ment.Click += new System.EventHandler(this.Ment_Click);
            // 
            // GrpName
            // 
            this.GrpName.BackColor = System.Drawing.Color.Transparent;
            this.GrpName.ForeColor = System.Drawing.Color.Maroon;
            this.GrpName.Location = new System.Drawing.Point(31, 2);
            this.GrpName.Name = "GrpName";
            this.GrpName.Size = new System.Drawing.Size(152, 25);
            this.GrpName.TabIndex = 358;
            this.GrpName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label381
            // 
            this.label381.BackColor = System.Drawing.Color.Transparent;
            this.label381.ForeColor = System.Drawing.Color.White;
            this.label381.Location = new System.Drawing.Point(32, 574);
            this.label381.Name = "label381";
            this.label381.Size = new System.Drawing.Size(734, 23);
            this.label381.TabIndex = 200;
            this.label381.Tag = "بعد إختيار الأصناف في الجزء الأعلي من الشاشة أنقر الزر المناسب للعملية التي تريد تسجيلها";
            this.label381.Text = "After Choosing  Items From The Upper Panel Press The Appropriate  Button Acording To The Transaction You Want To Register";
            this.label381.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(773, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 357;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(313, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(168, 20);
            this.Head.TabIndex = 356;
            this.Head.Tag = "الفواتير";
            this.Head.Text = "Invoices";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Start
            // 
            this.Start.BackColor = System.Drawing.Color.DimGray;
            this.Start.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Start.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Start.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Start.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Start.ForeColor = System.Drawing.Color.White;
            this.Start.Location = new System.Drawing.Point(466, 255);
            this.Start.Name = "Start";
            this.Start.Size = new System.Drawing.Size(144, 34);
            this.Start.TabIndex = 312;
            this.Start.Tag = "أرصدة إفتتاح";
            this.Start.Text = "Start Balances";
            this.Start.UseVisualStyleBackColor = false;
            this.Start.Visible = false;
            this.Start.Click += new System.EventHandler(this.Start_Click);
            // 
            // TreeShow
            // 
            this.TreeShow.BackColor = System.Drawing.Color.DimGray;
            this.TreeShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TreeShow.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.TreeShow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.TreeShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TreeShow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreeShow.ForeColor = System.Drawing.Color.White;
            this.TreeShow.Location = new System.Drawing.Point(320, 255);
            this.TreeShow.Name = "TreeShow";
            this.TreeShow.Size = new System.Drawing.Size(144, 34);
            this.TreeShow.TabIndex = 311;
            this.TreeShow.Tag = "إظهار شحرة";
            this.TreeShow.Text = "Show Tree";
            this.TreeShow.UseVisualStyleBackColor = false;
            this.TreeShow.Click += new System.EventHandler(this.TreeShow_Click);
            // 
            // Ihelp
            // 
            this.Ihelp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ihelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ihelp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Ihelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Ihelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ihelp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ihelp.ForeColor = System.Drawing.Color.Navy;
            this.Ihelp.Location = new System.Drawing.Point(175, 255);
            this.Ihelp.Name = "Ihelp";
            this.Ihelp.Size = new System.Drawing.Size(144, 34);
            this.Ihelp.TabIndex = 206;
            this.Ihelp.Tag = "مساعدة";
            this.Ihelp.Text = "Help";
            this.Ihelp.UseVisualStyleBackColor = false;
            this.Ihelp.Click += new System.EventHandler(this.Ihelp_Click);
            // 
            // Items
            // 
            this.Items.BackColor = System.Drawing.Color.DimGray;
            this.Items.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Items.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Items.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Items.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Items.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Items.ForeColor = System.Drawing.Color.White;
            this.Items.Location = new System.Drawing.Point(29, 255);
            this.Items.Name = "Items";
            this.Items.Size = new System.Drawing.Size(144, 34);
            this.Items.TabIndex = 205;
            this.Items.Tag = "الأصناف المختارة";
            this.Items.Text = "Choosed Items";
            this.Items.UseVisualStyleBackColor = false;
            this.Items.Click += new System.EventHandler(this.Items_Click);
            // 
            // ItemCmds
            // 
            this.ItemCmds.BackColor = System.Drawing.Color.Black;
            this.ItemCmds.Controls.Add(this.ItemSearch);
            this.ItemCmds.Controls.Add(this.Pages);
            this.ItemCmds.Controls.Add(this.NewGroup);
            this.ItemCmds.Controls.Add(this.Page);
            this.ItemCmds.Controls.Add(this.NewItem);
            this.ItemCmds.Controls.Add(this.label17);
            this.ItemCmds.Controls.Add(this.Next);
            this.ItemCmds.Controls.Add(this.Home);
            this.ItemCmds.Controls.Add(this.Prev);
            this.ItemCmds.Location = new System.Drawing.Point(27, 174);
            this.ItemCmds.Name = "ItemCmds";
            this.ItemCmds.Size = new System.Drawing.Size(745, 79);
            this.ItemCmds.TabIndex = 194;
            // 
            // ItemSearch
            // 
            this.ItemSearch.BackColor = System.Drawing.Color.LightSeaGreen;
            this.ItemSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ItemSearch.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
            this.ItemSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ItemSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemSearch.ForeColor = System.Drawing.Color.White;
            this.ItemSearch.Location = new System.Drawing.Point(213, 8);
            this.ItemSearch.Name = "ItemSearch";
            this.ItemSearch.Size = new System.Drawing.Size(100, 65);
            this.ItemSearch.TabIndex = 387;
            this.ItemSearch.Tag = "بحث";
            this.ItemSearch.Text = "Search";
            this.ItemSearch.UseVisualStyleBackColor = false;
            // 
            // Pages
            // 
            this.Pages.BackColor = System.Drawing.Color.Gainsboro;
            this.Pages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pages.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pages.ForeColor = System.Drawing.Color.Black;
            this.Pages.Location = new System.Drawing.Point(691, 39);
            this.Pages.Name = "Pages";
            this.Pages.Size = new System.Drawing.Size(34, 24);
            this.Pages.TabIndex = 386;
            this.Pages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NewGroup
            // 
            this.NewGroup.BackColor = System.Drawing.Color.LightSeaGreen;
            this.NewGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NewGroup.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
            this.NewGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewGroup.ForeColor = System.Drawing.Color.White;
            this.NewGroup.Location = new System.Drawing.Point(7, 8);
            this.NewGroup.Name = "NewGroup";
            this.NewGroup.Size = new System.Drawing.Size(100, 65);
            this.NewGroup.TabIndex = 189;
            this.NewGroup.Tag = "مجموعة جديدة";
            this.NewGroup.Text = "New Group";
            this.NewGroup.UseVisualStyleBackColor = false;
            // 
            // Page
            // 
            this.Page.BackColor = System.Drawing.Color.Gainsboro;
            this.Page.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Page.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Page.ForeColor = System.Drawing.Color.Black;
            this.Page.Location = new System.Drawing.Point(663, 39);
            this.Page.Name = "Page";
            this.Page.Size = new System.Drawing.Size(29, 24);
            this.Page.TabIndex = 385;
            this.Page.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NewItem
            // 
            this.NewItem.BackColor = System.Drawing.Color.LightSeaGreen;
            this.NewItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NewItem.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
            this.NewItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewItem.ForeColor = System.Drawing.Color.White;
            this.NewItem.Location = new System.Drawing.Point(110, 8);
            this.NewItem.Name = "NewItem";
            this.NewItem.Size = new System.Drawing.Size(100, 65);
            this.NewItem.TabIndex = 190;
            this.NewItem.Tag = "صنف جديد";
            this.NewItem.Text = "New Item";
            this.NewItem.UseVisualStyleBackColor = false;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(664, 12);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 21);
            this.label17.TabIndex = 384;
            this.label17.Tag = "الصفحة";
            this.label17.Text = "Page";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Next
            // 
            this.Next.BackColor = System.Drawing.Color.LightSeaGreen;
            this.Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Next.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
            this.Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Next.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Next.ForeColor = System.Drawing.Color.White;
            this.Next.Location = new System.Drawing.Point(334, 8);
            this.Next.Name = "Next";
            this.Next.Size = new System.Drawing.Size(100, 65);
            this.Next.TabIndex = 191;
            this.Next.Text = "<";
            this.Next.UseVisualStyleBackColor = false;
            // 
            // Home
            // 
            this.Home.BackColor = System.Drawing.Color.LightSeaGreen;
            this.Home.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Home.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
            this.Home.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Home.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Home.ForeColor = System.Drawing.Color.White;
            this.Home.Location = new System.Drawing.Point(438, 8);
            this.Home.Name = "Home";
            this.Home.Size = new System.Drawing.Size(100, 65);
            this.Home.TabIndex = 192;
            this.Home.Text = "-";
            this.Home.UseVisualStyleBackColor = false;
            // 
            // Prev
            // 
            this.Prev.BackColor = System.Drawing.Color.LightSeaGreen;
            this.Prev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prev.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
            this.Prev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prev.ForeColor = System.Drawing.Color.White;
            this.Prev.Location = new System.Drawing.Point(541, 8);
            this.Prev.Name = "Prev";
            this.Prev.Size = new System.Drawing.Size(100, 65);
            this.Prev.TabIndex = 193;
            this.Prev.Text = ">";
            this.Prev.UseVisualStyleBackColor = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.LightSlateGray;
            this.panel5.Controls.Add(this.Delivery);
            this.panel5.Controls.Add(this.PurchaseRetb);
            this.panel5.Controls.Add(this.Salesb);
            this.panel5.Controls.Add(this.SalesRetb);
            this.panel5.Controls.Add(this.Posb);
            this.panel5.Controls.Add(this.Purchaseb);
            this.panel5.Controls.Add(this.Advancedp);
            this.panel5.Location = new System.Drawing.Point(27, 437);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(745, 140);
            this.panel5.TabIndex = 8;
            // 
            // Delivery
            // 
            this.Delivery.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.Delivery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delivery.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Delivery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delivery.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delivery.ForeColor = System.Drawing.Color.White;
            this.Delivery.Location = new System.Drawing.Point(595, 36);
            this.Delivery.Name = "Delivery";
            this.Delivery.Size = new System.Drawing.Size(145, 30);
            this.Delivery.TabIndex = 204;
            this.Delivery.Tag = "التوصيل للمنازل";
            this.Delivery.Text = "Delivery";
            this.Delivery.UseVisualStyleBackColor = false;
            // 
            // PurchaseRetb
            // 
            this.PurchaseRetb.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.PurchaseRetb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PurchaseRetb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.PurchaseRetb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PurchaseRetb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PurchaseRetb.ForeColor = System.Drawing.Color.White;
            this.PurchaseRetb.Location = new System.Drawing.Point(447, 4);
            this.PurchaseRetb.Name = "PurchaseRetb";
            this.PurchaseRetb.Size = new System.Drawing.Size(145, 63);
            this.PurchaseRetb.TabIndex = 198;
            this.PurchaseRetb.Tag = "مرتجع مشتريات";
            this.PurchaseRetb.Text = "Purchase Return";
            this.PurchaseRetb.UseVisualStyleBackColor = false;
            // 
            // Salesb
            // 
            this.Salesb.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.Salesb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Salesb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Salesb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salesb.ForeColor = System.Drawing.Color.White;
            this.Salesb.Location = new System.Drawing.Point(6, 4);
            this.Salesb.Name = "Salesb";
            this.Salesb.Size = new System.Drawing.Size(145, 63);
            this.Salesb.TabIndex = 195;
            this.Salesb.Tag = "مبيعات";
            this.Salesb.Text = "Sales";
            this.Salesb.UseVisualStyleBackColor = false;
            // 
            // SalesRetb
            // 
            this.SalesRetb.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.SalesRetb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SalesRetb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.SalesRetb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SalesRetb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SalesRetb.ForeColor = System.Drawing.Color.White;
            this.SalesRetb.Location = new System.Drawing.Point(153, 4);
            this.SalesRetb.Name = "SalesRetb";
            this.SalesRetb.Size = new System.Drawing.Size(145, 63);
            this.SalesRetb.TabIndex = 196;
            this.SalesRetb.Tag = "مرتجع مبيعات";
            this.SalesRetb.Text = "Sales Return";
            this.SalesRetb.UseVisualStyleBackColor = false;
            // 
            // Posb
            // 
            this.Posb.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.Posb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Posb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Posb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Posb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Posb.ForeColor = System.Drawing.Color.White;
            this.Posb.Location = new System.Drawing.Point(595, 4);
            this.Posb.Name = "Posb";
            this.Posb.Size = new System.Drawing.Size(145, 30);
            this.Posb.TabIndex = 203;
            this.Posb.Tag = "نقطة البيع";
            this.Posb.Text = "Pos";
            this.Posb.UseVisualStyleBackColor = false;
            // 
            // Purchaseb
            // 
            this.Purchaseb.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.Purchaseb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Purchaseb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Purchaseb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Purchaseb.ForeColor = System.Drawing.Color.White;
            this.Purchaseb.Location = new System.Drawing.Point(300, 4);
            this.Purchaseb.Name = "Purchaseb";
            this.Purchaseb.Size = new System.Drawing.Size(145, 63);
            this.Purchaseb.TabIndex = 197;
            this.Purchaseb.Tag = "مشتريات";
            this.Purchaseb.Text = "Purchase";
            this.Purchaseb.UseVisualStyleBackColor = false;
            // 
            // Advancedp
            // 
            this.Advancedp.Controls.Add(this.Mentw);
            this.Advancedp.Controls.Add(this.Utrans);
            this.Advancedp.Controls.Add(this.Transfereb);
            this.Advancedp.Controls.Add(this.Serialsb);
            this.Advancedp.Controls.Add(this.Setelementb);
            this.Advancedp.Controls.Add(this.PurchaseOrdersb);
            this.Advancedp.Controls.Add(this.SalesOrdersb);
            this.Advancedp.Location = new System.Drawing.Point(0, 68);
            this.Advancedp.Name = "Advancedp";
            this.Advancedp.Size = new System.Drawing.Size(745, 72);
            this.Advancedp.TabIndex = 201;
            // 
            // Mentw
            // 
            this.Mentw.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.Mentw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Mentw.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Mentw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mentw.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mentw.ForeColor = System.Drawing.Color.White;
            this.Mentw.Location = new System.Drawing.Point(595, 34);
            this.Mentw.Name = "Mentw";
            this.Mentw.Size = new System.Drawing.Size(145, 31);
            this.Mentw.TabIndex = 202;
            this.Mentw.Tag = "خطط الصيانة";
            this.Mentw.Text = "Maintenance Plan";
            this.Mentw.UseVisualStyleBackColor = false;
            this.Mentw.Click += new System.EventHandler(this.Mentw_Click);
            // 
            // Utrans
            // 
            this.Utrans.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.Utrans.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Utrans.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Utrans.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Utrans.ForeColor = System.Drawing.Color.White;
            this.Utrans.Location = new System.Drawing.Point(447, 2);
            this.Utrans.Name = "Utrans";
            this.Utrans.Size = new System.Drawing.Size(145, 30);
            this.Utrans.TabIndex = 201;
            this.Utrans.Tag = "تحويل وحدات";
            this.Utrans.Text = "Unit Convertion";
            this.Utrans.UseVisualStyleBackColor = false;
            this.Utrans.Click += new System.EventHandler(this.Utrans_Click);
            // 
            // Transfereb
            // 
            this.Transfereb.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.Transfereb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Transfereb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Transfereb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Transfereb.ForeColor = System.Drawing.Color.White;
            this.Transfereb.Location = new System.Drawing.Point(300, 1);
            this.Transfereb.Name = "Transfereb";
            this.Transfereb.Size = new System.Drawing.Size(145, 63);
            this.Transfereb.TabIndex = 199;
            this.Transfereb.Tag = "تحويلات مخزنية";
            this.Transfereb.Text = "Transfere";
            this.Transfereb.UseVisualStyleBackColor = false;
            // 
            // Serialsb
            // 
            this.Serialsb.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.Serialsb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Serialsb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Serialsb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Serialsb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Serialsb.ForeColor = System.Drawing.Color.White;
            this.Serialsb.Location = new System.Drawing.Point(594, 1);
            this.Serialsb.Name = "Serialsb";
            this.Serialsb.Size = new System.Drawing.Size(145, 31);
            this.Serialsb.TabIndex = 200;
            this.Serialsb.Tag = "مسلسلات";
            this.Serialsb.Text = "Serials";
            this.Serialsb.UseVisualStyleBackColor = false;
            // 
            // Setelementb
            // 
            this.Setelementb.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.Setelementb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Setelementb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Setelementb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Setelementb.ForeColor = System.Drawing.Color.White;
            this.Setelementb.Location = new System.Drawing.Point(447, 34);
            this.Setelementb.Name = "Setelementb";
            this.Setelementb.Size = new System.Drawing.Size(145, 30);
            this.Setelementb.TabIndex = 199;
            this.Setelementb.Tag = "تسويات";
            this.Setelementb.Text = "Settlements";
            this.Setelementb.UseVisualStyleBackColor = false;
            // 
            // PurchaseOrdersb
            // 
            this.PurchaseOrdersb.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.PurchaseOrdersb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PurchaseOrdersb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.PurchaseOrdersb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PurchaseOrdersb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PurchaseOrdersb.ForeColor = System.Drawing.Color.White;
            this.PurchaseOrdersb.Location = new System.Drawing.Point(153, 1);
            this.PurchaseOrdersb.Name = "PurchaseOrdersb";
            this.PurchaseOrdersb.Size = new System.Drawing.Size(145, 63);
            this.PurchaseOrdersb.TabIndex = 197;
            this.PurchaseOrdersb.Tag = "أوامر شراء";
            this.PurchaseOrdersb.Text = "Purchase  Orders";
            this.PurchaseOrdersb.UseVisualStyleBackColor = false;
            // 
            // SalesOrdersb
            // 
            this.SalesOrdersb.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.SalesOrdersb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SalesOrdersb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.SalesOrdersb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SalesOrdersb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SalesOrdersb.ForeColor = System.Drawing.Color.White;
            this.SalesOrdersb.Location = new System.Drawing.Point(6, 1);
            this.SalesOrdersb.Name = "SalesOrdersb";
            this.SalesOrdersb.Size = new System.Drawing.Size(145, 63);
            this.SalesOrdersb.TabIndex = 196;
            this.SalesOrdersb.Tag = "أوامر بيع";
            this.SalesOrdersb.Text = "Sales Orders";
            this.SalesOrdersb.UseVisualStyleBackColor = false;
            // 
            // Groups
            // 
            this.Groups.BackColor = System.Drawing.Color.Gray;
            this.Groups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Groups.Controls.Add(this.Gr12);
            this.Groups.Controls.Add(this.Gr11);
            this.Groups.Controls.Add(this.Gr10);
            this.Groups.Controls.Add(this.Gr9);
            this.Groups.Controls.Add(this.Gr8);
            this.Groups.Controls.Add(this.Gr7);
            this.Groups.Controls.Add(this.Gr6);
            this.Groups.Controls.Add(this.Gr5);
            this.Groups.Controls.Add(this.Gr4);
            this.Groups.Controls.Add(this.Gr3);
            this.Groups.Controls.Add(this.Gr2);
            this.Groups.Controls.Add(this.Gr1);
            this.Groups.Location = new System.Drawing.Point(27, 27);
            this.Groups.Name = "Groups";
            this.Groups.Size = new System.Drawing.Size(745, 141);
            this.Groups.TabIndex = 6;
            // 
            // Gr12
            // 
            this.Gr12.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr12.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr12.ForeColor = System.Drawing.Color.White;
            this.Gr12.Location = new System.Drawing.Point(618, 71);
            this.Gr12.Name = "Gr12";
            this.Gr12.Size = new System.Drawing.Size(121, 65);
            this.Gr12.TabIndex = 190;
            this.Gr12.Text = "موافق";
            this.Gr12.UseVisualStyleBackColor = false;
            this.Gr12.Visible = false;
            // 
            // Gr11
            // 
            this.Gr11.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr11.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr11.ForeColor = System.Drawing.Color.White;
            this.Gr11.Location = new System.Drawing.Point(495, 71);
            this.Gr11.Name = "Gr11";
            this.Gr11.Size = new System.Drawing.Size(121, 65);
            this.Gr11.TabIndex = 189;
            this.Gr11.Text = "موافق";
            this.Gr11.UseVisualStyleBackColor = false;
            this.Gr11.Visible = false;
            // 
            // Gr10
            // 
            this.Gr10.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr10.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr10.ForeColor = System.Drawing.Color.White;
            this.Gr10.Location = new System.Drawing.Point(372, 71);
            this.Gr10.Name = "Gr10";
            this.Gr10.Size = new System.Drawing.Size(121, 65);
            this.Gr10.TabIndex = 188;
            this.Gr10.Text = "موافق";
            this.Gr10.UseVisualStyleBackColor = false;
            this.Gr10.Visible = false;
            // 
            // Gr9
            // 
            this.Gr9.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr9.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr9.ForeColor = System.Drawing.Color.White;
            this.Gr9.Location = new System.Drawing.Point(249, 71);
            this.Gr9.Name = "Gr9";
            this.Gr9.Size = new System.Drawing.Size(121, 65);
            this.Gr9.TabIndex = 187;
            this.Gr9.Text = "موافق";
            this.Gr9.UseVisualStyleBackColor = false;
            this.Gr9.Visible = false;
            // 
            // Gr8
            // 
            this.Gr8.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr8.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr8.ForeColor = System.Drawing.Color.White;
            this.Gr8.Location = new System.Drawing.Point(126, 71);
            this.Gr8.Name = "Gr8";
            this.Gr8.Size = new System.Drawing.Size(121, 65);
            this.Gr8.TabIndex = 186;
            this.Gr8.Text = "موافق";
            this.Gr8.UseVisualStyleBackColor = false;
            this.Gr8.Visible = false;
            // 
            // Gr7
            // 
            this.Gr7.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr7.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr7.ForeColor = System.Drawing.Color.White;
            this.Gr7.Location = new System.Drawing.Point(3, 71);
            this.Gr7.Name = "Gr7";
            this.Gr7.Size = new System.Drawing.Size(121, 65);
            this.Gr7.TabIndex = 185;
            this.Gr7.Text = "موافق";
            this.Gr7.UseVisualStyleBackColor = false;
            this.Gr7.Visible = false;
            // 
            // Gr6
            // 
            this.Gr6.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Gr6.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr6.ForeColor = System.Drawing.Color.White;
            this.Gr6.Location = new System.Drawing.Point(618, 4);
            this.Gr6.Name = "Gr6";
            this.Gr6.Size = new System.Drawing.Size(121, 65);
            this.Gr6.TabIndex = 184;
            this.Gr6.Text = "موافق";
            this.Gr6.UseVisualStyleBackColor = false;
            this.Gr6.Visible = false;
            // 
            // Gr5
            // 
            this.Gr5.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr5.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr5.ForeColor = System.Drawing.Color.White;
            this.Gr5.Location = new System.Drawing.Point(495, 4);
            this.Gr5.Name = "Gr5";
            this.Gr5.Size = new System.Drawing.Size(121, 65);
            this.Gr5.TabIndex = 183;
            this.Gr5.Text = "موافق";
            this.Gr5.UseVisualStyleBackColor = false;
            this.Gr5.Visible = false;
            // 
            // Gr4
            // 
            this.Gr4.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr4.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr4.ForeColor = System.Drawing.Color.White;
            this.Gr4.Location = new System.Drawing.Point(372, 4);
            this.Gr4.Name = "Gr4";
            this.Gr4.Size = new System.Drawing.Size(121, 65);
            this.Gr4.TabIndex = 182;
            this.Gr4.Text = "موافق";
            this.Gr4.UseVisualStyleBackColor = false;
            this.Gr4.Visible = false;
            // 
            // Gr3
            // 
            this.Gr3.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr3.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr3.ForeColor = System.Drawing.Color.White;
            this.Gr3.Location = new System.Drawing.Point(249, 4);
            this.Gr3.Name = "Gr3";
            this.Gr3.Size = new System.Drawing.Size(121, 65);
            this.Gr3.TabIndex = 181;
            this.Gr3.Text = "موافق";
            this.Gr3.UseVisualStyleBackColor = false;
            this.Gr3.Visible = false;
            // 
            // Gr2
            // 
            this.Gr2.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr2.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr2.ForeColor = System.Drawing.Color.White;
            this.Gr2.Location = new System.Drawing.Point(126, 4);
            this.Gr2.Name = "Gr2";
            this.Gr2.Size = new System.Drawing.Size(121, 65);
            this.Gr2.TabIndex = 180;
            this.Gr2.Text = "موافق";
            this.Gr2.UseVisualStyleBackColor = false;
            this.Gr2.Visible = false;
            // 
            // Gr1
            // 
            this.Gr1.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr1.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr1.ForeColor = System.Drawing.Color.White;
            this.Gr1.Location = new System.Drawing.Point(3, 4);
            this.Gr1.Name = "Gr1";
            this.Gr1.Size = new System.Drawing.Size(121, 65);
            this.Gr1.TabIndex = 179;
            this.Gr1.Text = "موافق";
            this.Gr1.UseVisualStyleBackColor = false;
            this.Gr1.Visible = false;
            // 
            // Choices
            // 
            this.Choices.BackColor = System.Drawing.Color.DimGray;
            this.Choices.Controls.Add(this.Gs12);
            this.Choices.Controls.Add(this.Gs11);
            this.Choices.Controls.Add(this.Gs10);
            this.Choices.Controls.Add(this.Gs8);
            this.Choices.Controls.Add(this.Gs6);
            this.Choices.Controls.Add(this.Gs4);
            this.Choices.Controls.Add(this.Gs2);
            this.Choices.Controls.Add(this.Gs9);
            this.Choices.Controls.Add(this.Gs7);
            this.Choices.Controls.Add(this.Gs5);
            this.Choices.Controls.Add(this.Gs3);
            this.Choices.Controls.Add(this.Gs1);
            this.Choices.Location = new System.Drawing.Point(27, 289);
            this.Choices.Name = "Choices";
            this.Choices.Size = new System.Drawing.Size(745, 141);
            this.Choices.TabIndex = 7;
            // 
            // Gs12
            // 
            this.Gs12.BackColor = System.Drawing.Color.SlateGray;
            this.Gs12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs12.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs12.ForeColor = System.Drawing.Color.White;
            this.Gs12.Location = new System.Drawing.Point(619, 73);
            this.Gs12.Name = "Gs12";
            this.Gs12.Size = new System.Drawing.Size(121, 65);
            this.Gs12.TabIndex = 200;
            this.Gs12.Text = "موافق";
            this.Gs12.UseVisualStyleBackColor = false;
            this.Gs12.Visible = false;
            // 
            // Gs11
            // 
            this.Gs11.BackColor = System.Drawing.Color.SlateGray;
            this.Gs11.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs11.ForeColor = System.Drawing.Color.White;
            this.Gs11.Location = new System.Drawing.Point(496, 73);
            this.Gs11.Name = "Gs11";
            this.Gs11.Size = new System.Drawing.Size(121, 65);
            this.Gs11.TabIndex = 199;
            this.Gs11.Text = "موافق";
            this.Gs11.UseVisualStyleBackColor = false;
            this.Gs11.Visible = false;
            // 
            // Gs10
            // 
            this.Gs10.BackColor = System.Drawing.Color.SlateGray;
            this.Gs10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs10.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs10.ForeColor = System.Drawing.Color.White;
            this.Gs10.Location = new System.Drawing.Point(373, 73);
            this.Gs10.Name = "Gs10";
            this.Gs10.Size = new System.Drawing.Size(121, 65);
            this.Gs10.TabIndex = 198;
            this.Gs10.Text = "موافق";
            this.Gs10.UseVisualStyleBackColor = false;
            this.Gs10.Visible = false;
            // 
            // Gs8
            // 
            this.Gs8.BackColor = System.Drawing.Color.SlateGray;
            this.Gs8.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs8.ForeColor = System.Drawing.Color.White;
            this.Gs8.Location = new System.Drawing.Point(127, 73);
            this.Gs8.Name = "Gs8";
            this.Gs8.Size = new System.Drawing.Size(121, 65);
            this.Gs8.TabIndex = 197;
            this.Gs8.Text = "موافق";
            this.Gs8.UseVisualStyleBackColor = false;
            this.Gs8.Visible = false;
            // 
            // Gs6
            // 
            this.Gs6.BackColor = System.Drawing.Color.SlateGray;
            this.Gs6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs6.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs6.ForeColor = System.Drawing.Color.White;
            this.Gs6.Location = new System.Drawing.Point(619, 6);
            this.Gs6.Name = "Gs6";
            this.Gs6.Size = new System.Drawing.Size(121, 65);
            this.Gs6.TabIndex = 196;
            this.Gs6.Text = "موافق";
            this.Gs6.UseVisualStyleBackColor = false;
            this.Gs6.Visible = false;
            // 
            // Gs4
            // 
            this.Gs4.BackColor = System.Drawing.Color.SlateGray;
            this.Gs4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs4.ForeColor = System.Drawing.Color.White;
            this.Gs4.Location = new System.Drawing.Point(373, 6);
            this.Gs4.Name = "Gs4";
            this.Gs4.Size = new System.Drawing.Size(121, 65);
            this.Gs4.TabIndex = 195;
            this.Gs4.Text = "موافق";
            this.Gs4.UseVisualStyleBackColor = false;
            this.Gs4.Visible = false;
            // 
            // Gs2
            // 
            this.Gs2.BackColor = System.Drawing.Color.SlateGray;
            this.Gs2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs2.ForeColor = System.Drawing.Color.White;
            this.Gs2.Location = new System.Drawing.Point(127, 6);
            this.Gs2.Name = "Gs2";
            this.Gs2.Size = new System.Drawing.Size(121, 65);
            this.Gs2.TabIndex = 194;
            this.Gs2.Text = "موافق";
            this.Gs2.UseVisualStyleBackColor = false;
            this.Gs2.Visible = false;
            // 
            // Gs9
            // 
            this.Gs9.BackColor = System.Drawing.Color.SlateGray;
            this.Gs9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs9.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs9.ForeColor = System.Drawing.Color.White;
            this.Gs9.Location = new System.Drawing.Point(250, 73);
            this.Gs9.Name = "Gs9";
            this.Gs9.Size = new System.Drawing.Size(121, 65);
            this.Gs9.TabIndex = 193;
            this.Gs9.Text = "موافق";
            this.Gs9.UseVisualStyleBackColor = false;
            this.Gs9.Visible = false;
            // 
            // Gs7
            // 
            this.Gs7.BackColor = System.Drawing.Color.SlateGray;
            this.Gs7.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs7.ForeColor = System.Drawing.Color.White;
            this.Gs7.Location = new System.Drawing.Point(4, 73);
            this.Gs7.Name = "Gs7";
            this.Gs7.Size = new System.Drawing.Size(121, 65);
            this.Gs7.TabIndex = 192;
            this.Gs7.Text = "موافق";
            this.Gs7.UseVisualStyleBackColor = false;
            this.Gs7.Visible = false;
            // 
            // Gs5
            // 
            this.Gs5.BackColor = System.Drawing.Color.SlateGray;
            this.Gs5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs5.ForeColor = System.Drawing.Color.White;
            this.Gs5.Location = new System.Drawing.Point(496, 6);
            this.Gs5.Name = "Gs5";
            this.Gs5.Size = new System.Drawing.Size(121, 65);
            this.Gs5.TabIndex = 191;
            this.Gs5.Text = "موافق";
            this.Gs5.UseVisualStyleBackColor = false;
            this.Gs5.Visible = false;
            // 
            // Gs3
            // 
            this.Gs3.BackColor = System.Drawing.Color.SlateGray;
            this.Gs3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs3.ForeColor = System.Drawing.Color.White;
            this.Gs3.Location = new System.Drawing.Point(250, 6);
            this.Gs3.Name = "Gs3";
            this.Gs3.Size = new System.Drawing.Size(121, 65);
            this.Gs3.TabIndex = 190;
            this.Gs3.Text = "موافق";
            this.Gs3.UseVisualStyleBackColor = false;
            this.Gs3.Visible = false;
            // 
            // Gs1
            // 
            this.Gs1.BackColor = System.Drawing.Color.SlateGray;
            this.Gs1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gs1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs1.ForeColor = System.Drawing.Color.White;
            this.Gs1.Location = new System.Drawing.Point(4, 6);
            this.Gs1.Name = "Gs1";
            this.Gs1.Size = new System.Drawing.Size(121, 65);
            this.Gs1.TabIndex = 189;
            this.Gs1.Text = "موافق";
            this.Gs1.UseVisualStyleBackColor = false;
            this.Gs1.Visible = false;
            // 
            // Helpp
            // 
            this.Helpp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Helpp.Controls.Add(this.label51);
            this.Helpp.Controls.Add(this.label52);
            this.Helpp.Controls.Add(this.label48);
            this.Helpp.Controls.Add(this.label49);
            this.Helpp.Controls.Add(this.label50);
            this.Helpp.Controls.Add(this.label45);
            this.Helpp.Controls.Add(this.label46);
            this.Helpp.Controls.Add(this.label47);
            this.Helpp.Controls.Add(this.label42);
            this.Helpp.Controls.Add(this.label43);
            this.Helpp.Controls.Add(this.label44);
            this.Helpp.Controls.Add(this.label41);
            this.Helpp.Controls.Add(this.label40);
            this.Helpp.Controls.Add(this.label39);
            this.Helpp.Location = new System.Drawing.Point(27, 289);
            this.Helpp.Name = "Helpp";
            this.Helpp.Size = new System.Drawing.Size(745, 141);
            this.Helpp.TabIndex = 202;
            // 
            // label51
            // 
            this.label51.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.label51.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label51.Location = new System.Drawing.Point(16, 115);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(12, 5);
            this.label51.TabIndex = 284;
            // 
            // label52
            // 
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(41, 106);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(567, 38);
            this.label52.TabIndex = 283;
            this.label52.Tag = "عند نقر أحد المجموعات غي الجزء العلوي يتم إظهار الأصناف تحتها وعند نقر أحد الأصناف تتم لإضافته للأصناف المختارة";
            this.label52.Text = "In The Upper Panel  Click Any Group To See The Items It Contain  Or Click An Item To Add It To The Choosed Item";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.label48.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label48.Location = new System.Drawing.Point(16, 91);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(12, 5);
            this.label48.TabIndex = 281;
            // 
            // label49
            // 
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(156, 82);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(452, 20);
            this.label49.TabIndex = 280;
            this.label49.Tag = "أنقر هذا الإختيارات للإنتقال بين الصفحات في الجزء الأعلي";
            this.label49.Text = "Use This Choices To Navigate The Groups & Items In The Upper Panel";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label50
            // 
            this.label50.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.label50.ForeColor = System.Drawing.Color.White;
            this.label50.Location = new System.Drawing.Point(35, 82);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(110, 20);
            this.label50.TabIndex = 279;
            this.label50.Tag = "<   -   >";
            this.label50.Text = "<   -   >";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.label45.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label45.Location = new System.Drawing.Point(16, 62);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(12, 5);
            this.label45.TabIndex = 278;
            // 
            // label46
            // 
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(156, 53);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(452, 20);
            this.label46.TabIndex = 277;
            this.label46.Tag = "أنقر هذا الإختيار للبحث هن صنف موجود بالإسم";
            this.label46.Text = "Use This Choice To Search For A specific Item";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label47
            // 
            this.label47.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.label47.ForeColor = System.Drawing.Color.White;
            this.label47.Location = new System.Drawing.Point(35, 53);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(110, 20);
            this.label47.TabIndex = 276;
            this.label47.Tag = "بحث";
            this.label47.Text = "Search";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.label42.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label42.Location = new System.Drawing.Point(16, 40);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(12, 5);
            this.label42.TabIndex = 275;
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(156, 31);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(452, 20);
            this.label43.TabIndex = 274;
            this.label43.Tag = "أنقر هذا الإختيار لتعريف صنف جديد تحت المجموعة المختارة";
            this.label43.Text = "Use This Choice To Add A New Item Under The Choosed Group";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(35, 31);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(110, 20);
            this.label44.TabIndex = 273;
            this.label44.Tag = "صنف جديد";
            this.label44.Text = "New Item";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.label41.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label41.Location = new System.Drawing.Point(16, 17);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(12, 5);
            this.label41.TabIndex = 272;
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(156, 8);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(452, 20);
            this.label40.TabIndex = 1;
            this.label40.Tag = "أنقر هذا الإختيار لتعريف مجموعة أصناف جديدة";
            this.label40.Text = "Use This Choice To Add A New Item Group";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(35, 9);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(110, 20);
            this.label39.TabIndex = 0;
            this.label39.Tag = "مجموعة جديدة";
            this.label39.Text = "New Group";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Invoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Invoices";
            this.Text = "Invoices";
            this.Cap.ResumeLayout(false);
            this.ItemCmds.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.Advancedp.ResumeLayout(false);
            this.Groups.ResumeLayout(false);
            this.Choices.ResumeLayout(false);
            this.Helpp.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Button Start;
        private System.Windows.Forms.Button TreeShow;
        private System.Windows.Forms.Button Ihelp;
        private System.Windows.Forms.Button Items;
        private System.Windows.Forms.Panel ItemCmds;
        private System.Windows.Forms.Button ItemSearch;
        private System.Windows.Forms.Label Pages;
        private System.Windows.Forms.Button NewGroup;
        private System.Windows.Forms.Label Page;
        private System.Windows.Forms.Button NewItem;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button Next;
        private System.Windows.Forms.Button Home;
        private System.Windows.Forms.Button Prev;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button PurchaseRetb;
        private System.Windows.Forms.Button Salesb;
        private System.Windows.Forms.Button SalesRetb;
        private System.Windows.Forms.Button Posb;
        private System.Windows.Forms.Button Purchaseb;
        private System.Windows.Forms.Panel Advancedp;
        private System.Windows.Forms.Label label381;
        private System.Windows.Forms.Button Transfereb;
        private System.Windows.Forms.Button Serialsb;
        private System.Windows.Forms.Button Setelementb;
        private System.Windows.Forms.Button PurchaseOrdersb;
        private System.Windows.Forms.Button SalesOrdersb;
        private System.Windows.Forms.Panel Groups;
        private System.Windows.Forms.Button Gr12;
        private System.Windows.Forms.Button Gr11;
        private System.Windows.Forms.Button Gr10;
        private System.Windows.Forms.Button Gr9;
        private System.Windows.Forms.Button Gr8;
        private System.Windows.Forms.Button Gr7;
        private System.Windows.Forms.Button Gr6;
        private System.Windows.Forms.Button Gr5;
        private System.Windows.Forms.Button Gr4;
        private System.Windows.Forms.Button Gr3;
        private System.Windows.Forms.Button Gr2;
        private System.Windows.Forms.Button Gr1;
        private System.Windows.Forms.Panel Choices;
        private System.Windows.Forms.Button Gs12;
        private System.Windows.Forms.Button Gs11;
        private System.Windows.Forms.Button Gs10;
        private System.Windows.Forms.Button Gs8;
        private System.Windows.Forms.Button Gs6;
        private System.Windows.Forms.Button Gs4;
        private System.Windows.Forms.Button Gs2;
        private System.Windows.Forms.Button Gs9;
        private System.Windows.Forms.Button Gs7;
        private System.Windows.Forms.Button Gs5;
        private System.Windows.Forms.Button Gs3;
        private System.Windows.Forms.Button Gs1;
        private System.Windows.Forms.Panel Helpp;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Label GrpName;
        private System.Windows.Forms.Button Ment;
        private System.Windows.Forms.Button Delivery;
        private System.Windows.Forms.Button Utrans;
        private System.Windows.Forms.Button Mentw;
    }
}
