/*
 * Shows a borderless menu form whose button grid opens data-entry windows. The constructor builds
 * the controls, applies right-to-left layout when App.Lang is 0, loads the theme, and wires seven
 * buttons to one shared Click handler. That handler picks a code string from the clicked button's
 * Name and passes it to DataItem.GetTypeCode and to a new DataEntry, which it shows under this
 * form's MDI parent.
 */
namespace BrineNor
{
    using DorsaLia;
    public class BasicData : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Cap;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button BalanceAdjust;
        private System.Windows.Forms.Button Dlinki;
        private System.Windows.Forms.Button DataPlace;
        private System.Windows.Forms.Button Dlinke;
        private System.Windows.Forms.Button Dlinkb;
        private System.Windows.Forms.Button Dlinkp;
        private System.Windows.Forms.Button Dlinkc;
        private System.Windows.Forms.Button Dlinks;
        private System.Windows.Forms.Button Dlinksp;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, not on the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.BalanceAdjust = new System.Windows.Forms.Button();
            this.Dlinki = new System.Windows.Forms.Button();
            this.DataPlace = new System.Windows.Forms.Button();
            this.Dlinke = new System.Windows.Forms.Button();
            this.Dlinkb = new System.Windows.Forms.Button();
            this.Dlinkp = new System.Windows.Forms.Button();
            this.Dlinkc = new System.Windows.Forms.Button();
            this.Dlinks = new System.Windows.Forms.Button();
            this.Dlinksp = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(554, 318);
            this.Cap.TabIndex = 20;
            // 
            // BalanceAdjust
            // 
            this.BalanceAdjust.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BalanceAdjust.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.BalanceAdjust.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BalanceAdjust.ForeColor = System.Drawing.Color.White;
            this.BalanceAdjust.Location = new System.Drawing.Point(322, 170);
            this.BalanceAdjust.Name = "BalanceAdjust";
            this.BalanceAdjust.Size = new System.Drawing.Size(140, 65);
            this.BalanceAdjust.TabIndex = 23;
            this.BalanceAdjust.Tag = "ضبط الأرصدة";
            this.BalanceAdjust.Text = "Adjust Balances";
            this.BalanceAdjust.UseVisualStyleBackColor = true;
            // 
            // Dlinki
            // 
            this.Dlinki.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Dlinki.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Dlinki.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Dlinki.ForeColor = System.Drawing.Color.White;
            this.Dlinki.Location = new System.Drawing.Point(20, 170);
            this.Dlinki.Name = "Dlinki";
            this.Dlinki.Size = new System.Drawing.Size(140, 65);
            this.Dlinki.TabIndex = 20;
            this.Dlinki.Tag = "بنود الإيرادات";
            this.Dlinki.Text = "Income Items";
            this.Dlinki.UseVisualStyleBackColor = true;
            // 
            // DataPlace
            // 
            this.DataPlace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.DataPlace.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.DataPlace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DataPlace.ForeColor = System.Drawing.Color.White;
            this.DataPlace.Location = new System.Drawing.Point(171, 170);
            this.DataPlace.Name = "DataPlace";
            this.DataPlace.Size = new System.Drawing.Size(140, 65);
            this.DataPlace.TabIndex = 22;
            this.DataPlace.Tag = "تغيير مكان البيانات";
            this.DataPlace.Text = "Change Data Place";
            this.DataPlace.UseVisualStyleBackColor = true;
            // 
            // Dlinke
            // 
            this.Dlinke.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Dlinke.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Dlinke.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Dlinke.ForeColor = System.Drawing.Color.White;
            this.Dlinke.Location = new System.Drawing.Point(322, 97);
            this.Dlinke.Name = "Dlinke";
            this.Dlinke.Size = new System.Drawing.Size(140, 65);
            this.Dlinke.TabIndex = 19;
            this.Dlinke.Tag = "بنود المصروفات";
            this.Dlinke.Text = "Expense Items";
            this.Dlinke.UseVisualStyleBackColor = true;
            // 
            // Dlinkb
            // 
            this.Dlinkb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Dlinkb.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Dlinkb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Dlinkb.ForeColor = System.Drawing.Color.White;
            this.Dlinkb.Location = new System.Drawing.Point(171, 97);
            this.Dlinkb.Name = "Dlinkb";
            this.Dlinkb.Size = new System.Drawing.Size(140, 65);
            this.Dlinkb.TabIndex = 18;
            this.Dlinkb.Tag = "بيانات البنوك";
            this.Dlinkb.Text = "Bank Accounts";
            this.Dlinkb.UseVisualStyleBackColor = true;
            // 
            // Dlinkp
            // 
            this.Dlinkp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Dlinkp.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Dlinkp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Dlinkp.ForeColor = System.Drawing.Color.White;
            this.Dlinkp.Location = new System.Drawing.Point(171, 23);
            this.Dlinkp.Name = "Dlinkp";
            this.Dlinkp.Size = new System.Drawing.Size(140, 65);
            this.Dlinkp.TabIndex = 15;
            this.Dlinkp.Tag = "بيانات الأصناف";
            this.Dlinkp.Text = "Products Data";
            this.Dlinkp.UseVisualStyleBackColor = true;
            // 
            // Dlinkc
            // 
            this.Dlinkc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Dlinkc.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Dlinkc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Dlinkc.ForeColor = System.Drawing.Color.White;
            this.Dlinkc.Location = new System.Drawing.Point(20, 97);
            this.Dlinkc.Name = "Dlinkc";
            this.Dlinkc.Size = new System.Drawing.Size(140, 65);
            this.Dlinkc.TabIndex = 17;
            this.Dlinkc.Tag = "بيانات العملاء";
            this.Dlinkc.Text = "Customers Data";
            this.Dlinkc.UseVisualStyleBackColor = true;
            // 
            // Dlinks
            // 
            this.Dlinks.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Dlinks.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Dlinks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Dlinks.ForeColor = System.Drawing.Color.White;
            this.Dlinks.Location = new System.Drawing.Point(20, 23);
            this.Dlinks.Name = "Dlinks";
            this.Dlinks.Size = new System.Drawing.Size(140, 65);
            this.Dlinks.TabIndex = 14;
            this.Dlinks.Tag = "بيانات المخازن";
            this.Dlinks.Text = "Stores Data";
            this.Dlinks.UseVisualStyleBackColor = true;
            // 
            // Dlinksp
            // 
            this.Dlinksp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Dlinksp.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Dlinksp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Dlinksp.ForeColor = System.Drawing.Color.White;
            this.Dlinksp.Location = new System.Drawing.Point(322, 23);
            this.Dlinksp.Name = "Dlinksp";
            this.Dlinksp.Size = new System.Drawing.Size(140, 65);
            this.Dlinksp.TabIndex = 16;
            this.Dlinksp.Tag = "بيانات الموردين";
            this.Dlinksp.Text = "Suppliers Data";
            this.Dlinksp.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BalanceAdjust);
            this.panel1.Controls.Add(this.Dlinki);
            this.panel1.Controls.Add(this.DataPlace);
            this.panel1.Controls.Add(this.Dlinke);
            this.panel1.Controls.Add(this.Dlinkb);
            this.panel1.Controls.Add(this.Dlinkp);
            this.panel1.Controls.Add(this.Dlinkc);
            this.panel1.Controls.Add(this.Dlinks);
            this.panel1.Controls.Add(this.Dlinksp);
            this.panel1.Location = new System.Drawing.Point(33, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(485, 256);
            this.panel1.TabIndex = 24;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(176, 0);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(168, 20);
            this.Head.TabIndex = 465;
            this.Head.Tag = "البيانات الأساسية";
            this.Head.Text = "Basic Data";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(524, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 466;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BasicData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 318);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BasicData";
            this.Text = "BasicData";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public BasicData()
        {
            InitializeComponent();
            // Runs after InitializeComponent so every child control already exists when App.Rtl
            // and App.LoadTheme receive the form.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Dlinks.Click += Dlink;
            Dlinkp.Click += Dlink;
            Dlinksp.Click += Dlink;
            Dlinkc.Click += Dlink;
            Dlinkb.Click += Dlink;
            Dlinke.Click += Dlink;
            Dlinki.Click += Dlink;
        }
        private void Dlink(System.Object sender, System.EventArgs e)
        {
            DataEntry MyDE = null;
            System.Windows.Forms.Button MyControl = (System.Windows.Forms.Button)sender;
            // Case labels must match the designer Name strings, so renaming a button changes its
            // case. Example: clicking Dlinkc yields "Dlinkc", so "5" goes to both GetTypeCode and
            // DataEntry.
            switch (MyControl.Name ?? "")
            {
                case "Dlinks":
                    MyDE = new DataEntry(DataItem.GetTypeCode("1"), "1");
                    break;
                case "Dlinkp":
                    MyDE = new DataEntry(DataItem.GetTypeCode("2"), "2");
                    break;
                case "Dlinksp":
                    MyDE = new DataEntry(DataItem.GetTypeCode("4"), "4");
                    break;
                case "Dlinkc":
                    MyDE = new DataEntry(DataItem.GetTypeCode("5"), "5");
                    break;
                case "Dlinkb":
                    MyDE = new DataEntry(DataItem.GetTypeCode("6"), "6");
                    break;
                case "Dlinke":
                    MyDE = new DataEntry(DataItem.GetTypeCode("7"), "7");
                    break;
                case "Dlinki":
                    MyDE = new DataEntry(DataItem.GetTypeCode("8"), "8");
                    break;
            }
            // The new window takes this form's MdiParent, so it opens as a sibling in the same
            // container.
            MyDE.MdiParent = this.MdiParent;
            MyDE.Show();
        }
    }
}
