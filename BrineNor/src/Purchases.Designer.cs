namespace BrineNor {
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    partial class Purchases {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            Cap = new System.Windows.Forms.Panel();
            Cls = new System.Windows.Forms.LinkLabel();
            Head = new System.Windows.Forms.Label();
            Start = new System.Windows.Forms.Button();
            TreeShow = new System.Windows.Forms.Button();
            Ihelp = new System.Windows.Forms.Button();
            Items = new System.Windows.Forms.Button();
            ItemCmds = new System.Windows.Forms.Panel();
            ItemSearch = new System.Windows.Forms.Button();
            Pages = new System.Windows.Forms.Label();
            NewGroup = new System.Windows.Forms.Button();
            Page = new System.Windows.Forms.Label();
            NewItem = new System.Windows.Forms.Button();
            label17 = new System.Windows.Forms.Label();
            Next = new System.Windows.Forms.Button();
            Home = new System.Windows.Forms.Button();
            Prev = new System.Windows.Forms.Button();
            panel5 = new System.Windows.Forms.Panel();
            Transfereb = new System.Windows.Forms.Button();
            Deliveryb = new System.Windows.Forms.Button();
            PurchaseRetb = new System.Windows.Forms.Button();
            Purchaseb = new System.Windows.Forms.Button();
            PurchaseOrdersb = new System.Windows.Forms.Button();
            Groups = new System.Windows.Forms.Panel();
            Gr12 = new System.Windows.Forms.Button();
            Gr11 = new System.Windows.Forms.Button();
            Gr10 = new System.Windows.Forms.Button();
            Gr9 = new System.Windows.Forms.Button();
            Gr8 = new System.Windows.Forms.Button();
            Gr7 = new System.Windows.Forms.Button();
            Gr6 = new System.Windows.Forms.Button();
            Gr5 = new System.Windows.Forms.Button();
            Gr4 = new System.Windows.Forms.Button();
            Gr3 = new System.Windows.Forms.Button();
            Gr2 = new System.Windows.Forms.Button();
            Gr1 = new System.Windows.Forms.Button();
            Helpp = new System.Windows.Forms.Panel();
            label51 = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            Choices = new System.Windows.Forms.Panel();
            Gs12 = new System.Windows.Forms.Button();
            Gs11 = new System.Windows.Forms.Button();
            Gs10 = new System.Windows.Forms.Button();
            Gs8 = new System.Windows.Forms.Button();
            Gs6 = new System.Windows.Forms.Button();
            Gs4 = new System.Windows.Forms.Button();
            Gs2 = new System.Windows.Forms.Button();
            Gs9 = new System.Windows.Forms.Button();
            Gs7 = new System.Windows.Forms.Button();
            Gs5 = new System.Windows.Forms.Button();
            Gs3 = new System.Windows.Forms.Button();
            Gs1 = new System.Windows.Forms.Button();
            Cap.SuspendLayout();
            ItemCmds.SuspendLayout();
            panel5.SuspendLayout();
            Groups.SuspendLayout();
            Helpp.SuspendLayout();
            Choices.SuspendLayout();
            SuspendLayout();
            // 
            // Cap
            // 
            Cap.BackColor = System.Drawing.Color.FromArgb(52, 55, 60);
            Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Start);
            Cap.Controls.Add(TreeShow);
            Cap.Controls.Add(Ihelp);
            Cap.Controls.Add(Items);
            Cap.Controls.Add(ItemCmds);
            Cap.Controls.Add(panel5);
            Cap.Controls.Add(Groups);
            Cap.Controls.Add(Choices);
            Cap.Controls.Add(Helpp);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(800, 540);
            Cap.TabIndex = 5;
            // 
            // Cls
            // 
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(773, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(23, 21);
            Cls.TabIndex = 357;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(313, 4);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(168, 20);
            Head.TabIndex = 356;
            Head.Tag = "الفواتير";
            Head.Text = "Invoices";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Start
            // 
            Start.BackColor = System.Drawing.Color.DimGray;
            Start.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Start.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            Start.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Start.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Start.ForeColor = System.Drawing.Color.White;
            Start.Location = new System.Drawing.Point(466, 255);
            Start.Name = "Start";
            Start.Size = new System.Drawing.Size(144, 34);
            Start.TabIndex = 312;
            Start.Tag = "أرصدة إفتتاح";
            Start.Text = "Start Balances";
            Start.UseVisualStyleBackColor = false;
            Start.Visible = false;
            Start.Click += new System.EventHandler(Start_Click);
            // 
            // TreeShow
            // 
            TreeShow.BackColor = System.Drawing.Color.DimGray;
            TreeShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            TreeShow.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            TreeShow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            TreeShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            TreeShow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TreeShow.ForeColor = System.Drawing.Color.White;
            TreeShow.Location = new System.Drawing.Point(320, 255);
            TreeShow.Name = "TreeShow";
            TreeShow.Size = new System.Drawing.Size(144, 34);
            TreeShow.TabIndex = 311;
            TreeShow.Tag = "إظهار شحرة";
            TreeShow.Text = "Show Tree";
            TreeShow.UseVisualStyleBackColor = false;
            TreeShow.Click += new System.EventHandler(TreeShow_Click);
            // 
            // Ihelp
            // 
            Ihelp.BackColor = System.Drawing.Color.WhiteSmoke;
            Ihelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Ihelp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            Ihelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            Ihelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Ihelp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Ihelp.ForeColor = System.Drawing.Color.Navy;
            Ihelp.Location = new System.Drawing.Point(175, 255);
            Ihelp.Name = "Ihelp";
            Ihelp.Size = new System.Drawing.Size(144, 34);
            Ihelp.TabIndex = 206;
            Ihelp.Tag = "مساعدة";
            Ihelp.Text = "Help";
            Ihelp.UseVisualStyleBackColor = false;
            Ihelp.Click += new System.EventHandler(Ihelp_Click);
            // 
            // Items
            // 
            Items.BackColor = System.Drawing.Color.DimGray;
            Items.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Items.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            Items.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            Items.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Items.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Items.ForeColor = System.Drawing.Color.White;
            Items.Location = new System.Drawing.Point(29, 255);
            Items.Name = "Items";
            Items.Size = new System.Drawing.Size(144, 34);
            Items.TabIndex = 205;
            Items.Tag = "الأصناف المختارة";
            Items.Text = "Choosed Items";
            Items.UseVisualStyleBackColor = false;
            Items.Click += new System.EventHandler(Items_Click);
            // 
            // ItemCmds
            // 
            ItemCmds.BackColor = System.Drawing.Color.Black;
            ItemCmds.Controls.Add(ItemSearch);
            ItemCmds.Controls.Add(Pages);
            ItemCmds.Controls.Add(NewGroup);
            ItemCmds.Controls.Add(Page);
            ItemCmds.Controls.Add(NewItem);
            ItemCmds.Controls.Add(label17);
            ItemCmds.Controls.Add(Next);
            ItemCmds.Controls.Add(Home);
            ItemCmds.Controls.Add(Prev);
            ItemCmds.Location = new System.Drawing.Point(27, 174);
            ItemCmds.Name = "ItemCmds";
            ItemCmds.Size = new System.Drawing.Size(745, 79);
            ItemCmds.TabIndex = 194;
            // 
            // ItemSearch
            // 
            ItemSearch.BackColor = System.Drawing.Color.LightSeaGreen;
            ItemSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ItemSearch.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
            ItemSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ItemSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ItemSearch.ForeColor = System.Drawing.Color.White;
            ItemSearch.Location = new System.Drawing.Point(213, 8);
            ItemSearch.Name = "ItemSearch";
            ItemSearch.Size = new System.Drawing.Size(100, 65);
            ItemSearch.TabIndex = 387;
            ItemSearch.Tag = "بحث";
            ItemSearch.Text = "Search";
            ItemSearch.UseVisualStyleBackColor = false;
            // 
            // Pages
            // 
            Pages.BackColor = System.Drawing.Color.Gainsboro;
            Pages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Pages.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Pages.ForeColor = System.Drawing.Color.Black;
            Pages.Location = new System.Drawing.Point(691, 39);
            Pages.Name = "Pages";
            Pages.Size = new System.Drawing.Size(34, 24);
            Pages.TabIndex = 386;
            Pages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NewGroup
            // 
            NewGroup.BackColor = System.Drawing.Color.LightSeaGreen;
            NewGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            NewGroup.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
            NewGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            NewGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            NewGroup.ForeColor = System.Drawing.Color.White;
            NewGroup.Location = new System.Drawing.Point(7, 8);
            NewGroup.Name = "NewGroup";
            NewGroup.Size = new System.Drawing.Size(100, 65);
            NewGroup.TabIndex = 189;
            NewGroup.Tag = "مجموعة جديدة";
            NewGroup.Text = "New Group";
            NewGroup.UseVisualStyleBackColor = false;
            // 
            // Page
            // 
            Page.BackColor = System.Drawing.Color.Gainsboro;
            Page.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Page.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Page.ForeColor = System.Drawing.Color.Black;
            Page.Location = new System.Drawing.Point(663, 39);
            Page.Name = "Page";
            Page.Size = new System.Drawing.Size(29, 24);
            Page.TabIndex = 385;
            Page.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NewItem
            // 
            NewItem.BackColor = System.Drawing.Color.LightSeaGreen;
            NewItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            NewItem.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
            NewItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            NewItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            NewItem.ForeColor = System.Drawing.Color.White;
            NewItem.Location = new System.Drawing.Point(110, 8);
            NewItem.Name = "NewItem";
            NewItem.Size = new System.Drawing.Size(100, 65);
            NewItem.TabIndex = 190;
            NewItem.Tag = "صنف جديد";
            NewItem.Text = "New Item";
            NewItem.UseVisualStyleBackColor = false;
            // 
            // label17
            // 
            label17.BackColor = System.Drawing.Color.Transparent;
            label17.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label17.ForeColor = System.Drawing.Color.White;
            label17.Location = new System.Drawing.Point(664, 12);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(58, 21);
            label17.TabIndex = 384;
            label17.Tag = "الصفحة";
            label17.Text = "Page";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Next
            // 
            Next.BackColor = System.Drawing.Color.LightSeaGreen;
            Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Next.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
            Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Next.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Next.ForeColor = System.Drawing.Color.White;
            Next.Location = new System.Drawing.Point(334, 8);
            Next.Name = "Next";
            Next.Size = new System.Drawing.Size(100, 65);
            Next.TabIndex = 191;
            Next.Text = "<";
            Next.UseVisualStyleBackColor = false;
            // 
            // Home
            // 
            Home.BackColor = System.Drawing.Color.LightSeaGreen;
            Home.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Home.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
            Home.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Home.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Home.ForeColor = System.Drawing.Color.White;
            Home.Location = new System.Drawing.Point(438, 8);
            Home.Name = "Home";
            Home.Size = new System.Drawing.Size(100, 65);
            Home.TabIndex = 192;
            Home.Text = "-";
            Home.UseVisualStyleBackColor = false;
            // 
            // Prev
            // 
            Prev.BackColor = System.Drawing.Color.LightSeaGreen;
            Prev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Prev.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
            Prev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Prev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Prev.ForeColor = System.Drawing.Color.White;
            Prev.Location = new System.Drawing.Point(541, 8);
            Prev.Name = "Prev";
            Prev.Size = new System.Drawing.Size(100, 65);
            Prev.TabIndex = 193;
            Prev.Text = ">";
            Prev.UseVisualStyleBackColor = false;
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.LightSlateGray;
            panel5.Controls.Add(Transfereb);
            panel5.Controls.Add(Deliveryb);
            panel5.Controls.Add(PurchaseRetb);
            panel5.Controls.Add(Purchaseb);
            panel5.Controls.Add(PurchaseOrdersb);
            panel5.Location = new System.Drawing.Point(27, 437);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(745, 74);
            panel5.TabIndex = 8;
            // 
            // Transfereb
            // 
            Transfereb.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            Transfereb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Transfereb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Transfereb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Transfereb.ForeColor = System.Drawing.Color.White;
            Transfereb.Location = new System.Drawing.Point(449, 4);
            Transfereb.Name = "Transfereb";
            Transfereb.Size = new System.Drawing.Size(145, 65);
            Transfereb.TabIndex = 199;
            Transfereb.Tag = "تحويلات مخزنية";
            Transfereb.Text = "Transfere";
            Transfereb.UseVisualStyleBackColor = false;
            // 
            // Deliveryb
            // 
            Deliveryb.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            Deliveryb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Deliveryb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Deliveryb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Deliveryb.ForeColor = System.Drawing.Color.White;
            Deliveryb.Location = new System.Drawing.Point(596, 4);
            Deliveryb.Name = "Deliveryb";
            Deliveryb.Size = new System.Drawing.Size(145, 65);
            Deliveryb.TabIndex = 199;
            Deliveryb.Tag = "أذون صرف";
            Deliveryb.Text = "Delivery Notes";
            Deliveryb.UseVisualStyleBackColor = false;
            // 
            // PurchaseRetb
            // 
            PurchaseRetb.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            PurchaseRetb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            PurchaseRetb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            PurchaseRetb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            PurchaseRetb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            PurchaseRetb.ForeColor = System.Drawing.Color.White;
            PurchaseRetb.Location = new System.Drawing.Point(301, 4);
            PurchaseRetb.Name = "PurchaseRetb";
            PurchaseRetb.Size = new System.Drawing.Size(145, 65);
            PurchaseRetb.TabIndex = 198;
            PurchaseRetb.Tag = "مرتجع مشتريات";
            PurchaseRetb.Text = "Purchase Return";
            PurchaseRetb.UseVisualStyleBackColor = false;
            // 
            // Purchaseb
            // 
            Purchaseb.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            Purchaseb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Purchaseb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Purchaseb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Purchaseb.ForeColor = System.Drawing.Color.White;
            Purchaseb.Location = new System.Drawing.Point(153, 4);
            Purchaseb.Name = "Purchaseb";
            Purchaseb.Size = new System.Drawing.Size(145, 65);
            Purchaseb.TabIndex = 197;
            Purchaseb.Tag = "مشتريات";
            Purchaseb.Text = "Purchase";
            Purchaseb.UseVisualStyleBackColor = false;
            // 
            // PurchaseOrdersb
            // 
            PurchaseOrdersb.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            PurchaseOrdersb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            PurchaseOrdersb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            PurchaseOrdersb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            PurchaseOrdersb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            PurchaseOrdersb.ForeColor = System.Drawing.Color.White;
            PurchaseOrdersb.Location = new System.Drawing.Point(4, 4);
            PurchaseOrdersb.Name = "PurchaseOrdersb";
            PurchaseOrdersb.Size = new System.Drawing.Size(145, 65);
            PurchaseOrdersb.TabIndex = 197;
            PurchaseOrdersb.Tag = "أوامر شراء";
            PurchaseOrdersb.Text = "Purchase  Orders";
            PurchaseOrdersb.UseVisualStyleBackColor = false;
            // 
            // Groups
            // 
            Groups.BackColor = System.Drawing.Color.Gray;
            Groups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Groups.Controls.Add(Gr12);
            Groups.Controls.Add(Gr11);
            Groups.Controls.Add(Gr10);
            Groups.Controls.Add(Gr9);
            Groups.Controls.Add(Gr8);
            Groups.Controls.Add(Gr7);
            Groups.Controls.Add(Gr6);
            Groups.Controls.Add(Gr5);
            Groups.Controls.Add(Gr4);
            Groups.Controls.Add(Gr3);
            Groups.Controls.Add(Gr2);
            Groups.Controls.Add(Gr1);
            Groups.Location = new System.Drawing.Point(27, 27);
            Groups.Name = "Groups";
            Groups.Size = new System.Drawing.Size(745, 141);
            Groups.TabIndex = 6;
            // 
            // Gr12
            // 
            Gr12.BackColor = System.Drawing.Color.PaleGreen;
            Gr12.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            Gr12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gr12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gr12.ForeColor = System.Drawing.Color.White;
            Gr12.Location = new System.Drawing.Point(618, 71);
            Gr12.Name = "Gr12";
            Gr12.Size = new System.Drawing.Size(121, 65);
            Gr12.TabIndex = 190;
            Gr12.Text = "موافق";
            Gr12.UseVisualStyleBackColor = false;
            Gr12.Visible = false;
            // 
            // Gr11
            // 
            Gr11.BackColor = System.Drawing.Color.PaleGreen;
            Gr11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Gr11.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            Gr11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gr11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gr11.ForeColor = System.Drawing.Color.White;
            Gr11.Location = new System.Drawing.Point(495, 71);
            Gr11.Name = "Gr11";
            Gr11.Size = new System.Drawing.Size(121, 65);
            Gr11.TabIndex = 189;
            Gr11.Text = "موافق";
            Gr11.UseVisualStyleBackColor = false;
            Gr11.Visible = false;
            // 
            // Gr10
            // 
            Gr10.BackColor = System.Drawing.Color.PaleGreen;
            Gr10.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            Gr10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gr10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gr10.ForeColor = System.Drawing.Color.White;
            Gr10.Location = new System.Drawing.Point(372, 71);
            Gr10.Name = "Gr10";
            Gr10.Size = new System.Drawing.Size(121, 65);
            Gr10.TabIndex = 188;
            Gr10.Text = "موافق";
            Gr10.UseVisualStyleBackColor = false;
            Gr10.Visible = false;
            // 
            // Gr9
            // 
            Gr9.BackColor = System.Drawing.Color.PaleGreen;
            Gr9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Gr9.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            Gr9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gr9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gr9.ForeColor = System.Drawing.Color.White;
            Gr9.Location = new System.Drawing.Point(249, 71);
            Gr9.Name = "Gr9";
            Gr9.Size = new System.Drawing.Size(121, 65);
            Gr9.TabIndex = 187;
            Gr9.Text = "موافق";
            Gr9.UseVisualStyleBackColor = false;
            Gr9.Visible = false;
            // 
            // Gr8
            // 
            Gr8.BackColor = System.Drawing.Color.PaleGreen;
            Gr8.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            Gr8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gr8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gr8.ForeColor = System.Drawing.Color.White;
            Gr8.Location = new System.Drawing.Point(126, 71);
            Gr8.Name = "Gr8";
            Gr8.Size = new System.Drawing.Size(121, 65);
            Gr8.TabIndex = 186;
            Gr8.Text = "موافق";
            Gr8.UseVisualStyleBackColor = false;
            Gr8.Visible = false;
            // 
            // Gr7
            // 
            Gr7.BackColor = System.Drawing.Color.PaleGreen;
            Gr7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Gr7.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            Gr7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gr7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gr7.ForeColor = System.Drawing.Color.White;
            Gr7.Location = new System.Drawing.Point(3, 71);
            Gr7.Name = "Gr7";
            Gr7.Size = new System.Drawing.Size(121, 65);
            Gr7.TabIndex = 185;
            Gr7.Text = "موافق";
            Gr7.UseVisualStyleBackColor = false;
            Gr7.Visible = false;
            // 
            // Gr6
            // 
            Gr6.BackColor = System.Drawing.Color.PaleGreen;
            Gr6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Gr6.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            Gr6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gr6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gr6.ForeColor = System.Drawing.Color.White;
            Gr6.Location = new System.Drawing.Point(618, 4);
            Gr6.Name = "Gr6";
            Gr6.Size = new System.Drawing.Size(121, 65);
            Gr6.TabIndex = 184;
            Gr6.Text = "موافق";
            Gr6.UseVisualStyleBackColor = false;
            Gr6.Visible = false;
            // 
            // Gr5
            // 
            Gr5.BackColor = System.Drawing.Color.PaleGreen;
            Gr5.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            Gr5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gr5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gr5.ForeColor = System.Drawing.Color.White;
            Gr5.Location = new System.Drawing.Point(495, 4);
            Gr5.Name = "Gr5";
            Gr5.Size = new System.Drawing.Size(121, 65);
            Gr5.TabIndex = 183;
            Gr5.Text = "موافق";
            Gr5.UseVisualStyleBackColor = false;
            Gr5.Visible = false;
            // 
            // Gr4
            // 
            Gr4.BackColor = System.Drawing.Color.PaleGreen;
            Gr4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Gr4.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            Gr4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gr4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gr4.ForeColor = System.Drawing.Color.White;
            Gr4.Location = new System.Drawing.Point(372, 4);
            Gr4.Name = "Gr4";
            Gr4.Size = new System.Drawing.Size(121, 65);
            Gr4.TabIndex = 182;
            Gr4.Text = "موافق";
            Gr4.UseVisualStyleBackColor = false;
            Gr4.Visible = false;
            // 
            // Gr3
            // 
            Gr3.BackColor = System.Drawing.Color.PaleGreen;
            Gr3.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            Gr3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gr3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gr3.ForeColor = System.Drawing.Color.White;
            Gr3.Location = new System.Drawing.Point(249, 4);
            Gr3.Name = "Gr3";
            Gr3.Size = new System.Drawing.Size(121, 65);
            Gr3.TabIndex = 181;
            Gr3.Text = "موافق";
            Gr3.UseVisualStyleBackColor = false;
            Gr3.Visible = false;
            // 
            // Gr2
            // 
            Gr2.BackColor = System.Drawing.Color.PaleGreen;
            Gr2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Gr2.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            Gr2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gr2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gr2.ForeColor = System.Drawing.Color.White;
            Gr2.Location = new System.Drawing.Point(126, 4);
            Gr2.Name = "Gr2";
            Gr2.Size = new System.Drawing.Size(121, 65);
            Gr2.TabIndex = 180;
            Gr2.Text = "موافق";
            Gr2.UseVisualStyleBackColor = false;
            Gr2.Visible = false;
            // 
            // Gr1
            // 
            Gr1.BackColor = System.Drawing.Color.PaleGreen;
            Gr1.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            Gr1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gr1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gr1.ForeColor = System.Drawing.Color.White;
            Gr1.Location = new System.Drawing.Point(3, 4);
            Gr1.Name = "Gr1";
            Gr1.Size = new System.Drawing.Size(121, 65);
            Gr1.TabIndex = 179;
            Gr1.Text = "موافق";
            Gr1.UseVisualStyleBackColor = false;
            Gr1.Visible = false;
            // 
            // Helpp
            // 
            Helpp.BackColor = System.Drawing.Color.Honeydew;
            Helpp.Controls.Add(label51);
            Helpp.Controls.Add(label52);
            Helpp.Controls.Add(label48);
            Helpp.Controls.Add(label49);
            Helpp.Controls.Add(label50);
            Helpp.Controls.Add(label45);
            Helpp.Controls.Add(label46);
            Helpp.Controls.Add(label47);
            Helpp.Controls.Add(label42);
            Helpp.Controls.Add(label43);
            Helpp.Controls.Add(label44);
            Helpp.Controls.Add(label41);
            Helpp.Controls.Add(label40);
            Helpp.Controls.Add(label39);
            Helpp.Location = new System.Drawing.Point(27, 289);
            Helpp.Name = "Helpp";
            Helpp.Size = new System.Drawing.Size(745, 141);
            Helpp.TabIndex = 202;
            // 
            // label51
            // 
            label51.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            label51.ForeColor = System.Drawing.Color.DarkSlateGray;
            label51.Location = new System.Drawing.Point(16, 115);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(12, 5);
            label51.TabIndex = 284;
            // 
            // label52
            // 
            label52.BackColor = System.Drawing.Color.Transparent;
            label52.ForeColor = System.Drawing.Color.Black;
            label52.Location = new System.Drawing.Point(41, 106);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(567, 38);
            label52.TabIndex = 283;
            label52.Tag = "عند نقر أحد المجموعات غي الجزء العلوي يتم إظهار الأصناف تحتها وعند نقر أحد الأصناف تتم لإضافته للأصناف المختارة";
            label52.Text = "In The Upper Panel  Click Any Group To See The Items It Contain  Or Click An Item To Add It To The Choosed Item";
            label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label48
            // 
            label48.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            label48.ForeColor = System.Drawing.Color.DarkSlateGray;
            label48.Location = new System.Drawing.Point(16, 91);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(12, 5);
            label48.TabIndex = 281;
            // 
            // label49
            // 
            label49.BackColor = System.Drawing.Color.Transparent;
            label49.ForeColor = System.Drawing.Color.Black;
            label49.Location = new System.Drawing.Point(156, 82);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(452, 20);
            label49.TabIndex = 280;
            label49.Tag = "أنقر هذا الإختيارات للإنتقال بين الصفحات في الجزء الأعلي";
            label49.Text = "Use This Choices To Navigate The Groups & Items In The Upper Panel";
            label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label50
            // 
            label50.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            label50.ForeColor = System.Drawing.Color.White;
            label50.Location = new System.Drawing.Point(35, 82);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(110, 20);
            label50.TabIndex = 279;
            label50.Tag = "<   -   >";
            label50.Text = "<   -   >";
            label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label45
            // 
            label45.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            label45.ForeColor = System.Drawing.Color.DarkSlateGray;
            label45.Location = new System.Drawing.Point(16, 62);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(12, 5);
            label45.TabIndex = 278;
            // 
            // label46
            // 
            label46.BackColor = System.Drawing.Color.Transparent;
            label46.ForeColor = System.Drawing.Color.Black;
            label46.Location = new System.Drawing.Point(156, 53);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(452, 20);
            label46.TabIndex = 277;
            label46.Tag = "أنقر هذا الإختيار للبحث هن صنف موجود بالإسم";
            label46.Text = "Use This Choice To Search For A specific Item";
            label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label47
            // 
            label47.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            label47.ForeColor = System.Drawing.Color.White;
            label47.Location = new System.Drawing.Point(35, 53);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(110, 20);
            label47.TabIndex = 276;
            label47.Tag = "بحث";
            label47.Text = "Search";
            label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label42
            // 
            label42.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            label42.ForeColor = System.Drawing.Color.DarkSlateGray;
            label42.Location = new System.Drawing.Point(16, 40);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(12, 5);
            label42.TabIndex = 275;
            // 
            // label43
            // 
            label43.BackColor = System.Drawing.Color.Transparent;
            label43.ForeColor = System.Drawing.Color.Black;
            label43.Location = new System.Drawing.Point(156, 31);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(452, 20);
            label43.TabIndex = 274;
            label43.Tag = "أنقر هذا الإختيار لتعريف صنف جديد تحت المجموعة المختارة";
            label43.Text = "Use This Choice To Add A New Item Under The Choosed Group";
            label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label44
            // 
            label44.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            label44.ForeColor = System.Drawing.Color.White;
            label44.Location = new System.Drawing.Point(35, 31);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(110, 20);
            label44.TabIndex = 273;
            label44.Tag = "صنف جديد";
            label44.Text = "New Item";
            label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label41
            // 
            label41.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            label41.ForeColor = System.Drawing.Color.DarkSlateGray;
            label41.Location = new System.Drawing.Point(16, 17);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(12, 5);
            label41.TabIndex = 272;
            // 
            // label40
            // 
            label40.BackColor = System.Drawing.Color.Transparent;
            label40.ForeColor = System.Drawing.Color.Black;
            label40.Location = new System.Drawing.Point(156, 8);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(452, 20);
            label40.TabIndex = 1;
            label40.Tag = "أنقر هذا الإختيار لتعريف مجموعة أصناف جديدة";
            label40.Text = "Use This Choice To Add A New Item Group";
            label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            label39.BackColor = System.Drawing.Color.FromArgb(75, 79, 86);
            label39.ForeColor = System.Drawing.Color.White;
            label39.Location = new System.Drawing.Point(35, 9);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(110, 20);
            label39.TabIndex = 0;
            label39.Tag = "مجموعة جديدة";
            label39.Text = "New Group";
            label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Choices
            // 
            Choices.BackColor = System.Drawing.Color.DimGray;
            Choices.Controls.Add(Gs12);
            Choices.Controls.Add(Gs11);
            Choices.Controls.Add(Gs10);
            Choices.Controls.Add(Gs8);
            Choices.Controls.Add(Gs6);
            Choices.Controls.Add(Gs4);
            Choices.Controls.Add(Gs2);
            Choices.Controls.Add(Gs9);
            Choices.Controls.Add(Gs7);
            Choices.Controls.Add(Gs5);
            Choices.Controls.Add(Gs3);
            Choices.Controls.Add(Gs1);
            Choices.Location = new System.Drawing.Point(27, 289);
            Choices.Name = "Choices";
            Choices.Size = new System.Drawing.Size(745, 141);
            Choices.TabIndex = 7;
            // 
            // Gs12
            // 
            Gs12.BackColor = System.Drawing.Color.SlateGray;
            Gs12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Gs12.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Gs12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gs12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gs12.ForeColor = System.Drawing.Color.White;
            Gs12.Location = new System.Drawing.Point(619, 73);
            Gs12.Name = "Gs12";
            Gs12.Size = new System.Drawing.Size(121, 65);
            Gs12.TabIndex = 200;
            Gs12.Text = "موافق";
            Gs12.UseVisualStyleBackColor = false;
            Gs12.Visible = false;
            // 
            // Gs11
            // 
            Gs11.BackColor = System.Drawing.Color.SlateGray;
            Gs11.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Gs11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gs11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gs11.ForeColor = System.Drawing.Color.White;
            Gs11.Location = new System.Drawing.Point(496, 73);
            Gs11.Name = "Gs11";
            Gs11.Size = new System.Drawing.Size(121, 65);
            Gs11.TabIndex = 199;
            Gs11.Text = "موافق";
            Gs11.UseVisualStyleBackColor = false;
            Gs11.Visible = false;
            // 
            // Gs10
            // 
            Gs10.BackColor = System.Drawing.Color.SlateGray;
            Gs10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Gs10.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Gs10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gs10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gs10.ForeColor = System.Drawing.Color.White;
            Gs10.Location = new System.Drawing.Point(373, 73);
            Gs10.Name = "Gs10";
            Gs10.Size = new System.Drawing.Size(121, 65);
            Gs10.TabIndex = 198;
            Gs10.Text = "موافق";
            Gs10.UseVisualStyleBackColor = false;
            Gs10.Visible = false;
            // 
            // Gs8
            // 
            Gs8.BackColor = System.Drawing.Color.SlateGray;
            Gs8.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Gs8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gs8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gs8.ForeColor = System.Drawing.Color.White;
            Gs8.Location = new System.Drawing.Point(127, 73);
            Gs8.Name = "Gs8";
            Gs8.Size = new System.Drawing.Size(121, 65);
            Gs8.TabIndex = 197;
            Gs8.Text = "موافق";
            Gs8.UseVisualStyleBackColor = false;
            Gs8.Visible = false;
            // 
            // Gs6
            // 
            Gs6.BackColor = System.Drawing.Color.SlateGray;
            Gs6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Gs6.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Gs6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gs6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gs6.ForeColor = System.Drawing.Color.White;
            Gs6.Location = new System.Drawing.Point(619, 6);
            Gs6.Name = "Gs6";
            Gs6.Size = new System.Drawing.Size(121, 65);
            Gs6.TabIndex = 196;
            Gs6.Text = "موافق";
            Gs6.UseVisualStyleBackColor = false;
            Gs6.Visible = false;
            // 
            // Gs4
            // 
            Gs4.BackColor = System.Drawing.Color.SlateGray;
            Gs4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Gs4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gs4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gs4.ForeColor = System.Drawing.Color.White;
            Gs4.Location = new System.Drawing.Point(373, 6);
            Gs4.Name = "Gs4";
            Gs4.Size = new System.Drawing.Size(121, 65);
            Gs4.TabIndex = 195;
            Gs4.Text = "موافق";
            Gs4.UseVisualStyleBackColor = false;
            Gs4.Visible = false;
            // 
            // Gs2
            // 
            Gs2.BackColor = System.Drawing.Color.SlateGray;
            Gs2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Gs2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gs2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gs2.ForeColor = System.Drawing.Color.White;
            Gs2.Location = new System.Drawing.Point(127, 6);
            Gs2.Name = "Gs2";
            Gs2.Size = new System.Drawing.Size(121, 65);
            Gs2.TabIndex = 194;
            Gs2.Text = "موافق";
            Gs2.UseVisualStyleBackColor = false;
            Gs2.Visible = false;
            // 
            // Gs9
            // 
            Gs9.BackColor = System.Drawing.Color.SlateGray;
            Gs9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Gs9.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Gs9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gs9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gs9.ForeColor = System.Drawing.Color.White;
            Gs9.Location = new System.Drawing.Point(250, 73);
            Gs9.Name = "Gs9";
            Gs9.Size = new System.Drawing.Size(121, 65);
            Gs9.TabIndex = 193;
            Gs9.Text = "موافق";
            Gs9.UseVisualStyleBackColor = false;
            Gs9.Visible = false;
            // 
            // Gs7
            // 
            Gs7.BackColor = System.Drawing.Color.SlateGray;
            Gs7.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Gs7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gs7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gs7.ForeColor = System.Drawing.Color.White;
            Gs7.Location = new System.Drawing.Point(4, 73);
            Gs7.Name = "Gs7";
            Gs7.Size = new System.Drawing.Size(121, 65);
            Gs7.TabIndex = 192;
            Gs7.Text = "موافق";
            Gs7.UseVisualStyleBackColor = false;
            Gs7.Visible = false;
            // 
            // Gs5
            // 
            Gs5.BackColor = System.Drawing.Color.SlateGray;
            Gs5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Gs5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Gs5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gs5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gs5.ForeColor = System.Drawing.Color.White;
            Gs5.Location = new System.Drawing.Point(496, 6);
            Gs5.Name = "Gs5";
            Gs5.Size = new System.Drawing.Size(121, 65);
            Gs5.TabIndex = 191;
            Gs5.Text = "موافق";
            Gs5.UseVisualStyleBackColor = false;
            Gs5.Visible = false;
            // 
            // Gs3
            // 
            Gs3.BackColor = System.Drawing.Color.SlateGray;
            Gs3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Gs3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gs3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gs3.ForeColor = System.Drawing.Color.White;
            Gs3.Location = new System.Drawing.Point(250, 6);
            Gs3.Name = "Gs3";
            Gs3.Size = new System.Drawing.Size(121, 65);
            Gs3.TabIndex = 190;
            Gs3.Text = "موافق";
            Gs3.UseVisualStyleBackColor = false;
            Gs3.Visible = false;
            // 
            // Gs1
            // 
            Gs1.BackColor = System.Drawing.Color.SlateGray;
            Gs1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Gs1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Gs1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Gs1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Gs1.ForeColor = System.Drawing.Color.White;
            Gs1.Location = new System.Drawing.Point(4, 6);
            Gs1.Name = "Gs1";
            Gs1.Size = new System.Drawing.Size(121, 65);
            Gs1.TabIndex = 189;
            Gs1.Text = "موافق";
            Gs1.UseVisualStyleBackColor = false;
            Gs1.Visible = false;
            // 
            // Purchases
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 540);
            Controls.Add(Cap);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "Purchases";
            Text = "Purchases";
            Cap.ResumeLayout(false);
            ItemCmds.ResumeLayout(false);
            panel5.ResumeLayout(false);
            Groups.ResumeLayout(false);
            Helpp.ResumeLayout(false);
            Choices.ResumeLayout(false);
            ResumeLayout(false);
        }
		private Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
		private Button Start;
		private Button TreeShow;
		private Button Ihelp;
		private Button Items;
		private Panel ItemCmds;
		private Button ItemSearch;
		private Label Pages;
		private Button NewGroup;
		private Label Page;
		private Button NewItem;
		private Label label17;
		private Button Next;
		private Button Home;
		private Button Prev;
		private Panel panel5;
		private Button Transfereb;
		private Button Deliveryb;
		private Button PurchaseRetb;
		private Button Purchaseb;
		private Button PurchaseOrdersb;
		private Panel Groups;
		private Button Gr12;
		private Button Gr11;
		private Button Gr10;
		private Button Gr9;
		private Button Gr8;
		private Button Gr7;
		private Button Gr6;
		private Button Gr5;
		private Button Gr4;
		private Button Gr3;
		private Button Gr2;
		private Button Gr1;
		private Panel Helpp;
		private Label label51;
		private Label label52;
		private Label label48;
		private Label label49;
		private Label label50;
		private Label label45;
		private Label label46;
		private Label label47;
		private Label label42;
		private Label label43;
		private Label label44;
		private Label label41;
		private Label label40;
		private Label label39;
		private Panel Choices;
		private Button Gs12;
		private Button Gs11;
		private Button Gs10;
		private Button Gs8;
		private Button Gs6;
		private Button Gs4;
		private Button Gs2;
		private Button Gs9;
		private Button Gs7;
		private Button Gs5;
		private Button Gs3;
		private Button Gs1;
	}
}
