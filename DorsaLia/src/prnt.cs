/*
 * Offers preview, print and report-design actions for one report file named in the Fname box. Each
 * preview or print builds a new printing.PrintReport from the current Fname text and App.Lang.
 * When an AddData callback is given, it receives the report before the report is shown. When
 * App.Demo is 1, the panel holding the three action buttons is disabled and a notice label is
 * shown instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    public class prnt : Form
    {
        public adddata AddData;
        private TextBox Fname;
        private Label label4;
        private Button prev;
        private Button button1;
        private Button button2;
        private Button Browse;
        private Panel Cap;
        private Panel panel6;
        public Label Head;
        private Panel Capx;
        private LinkLabel Cls;
        private Label label1;
        private IContainer components = null;

        public prnt(string fname, adddata ad)
        {
            InitializeComponent();
            Fname.Text = fname;
            AddData = ad;
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);
            if (App.Demo == 1)
            {
                Capx.Enabled = false;
                label1.Visible = true;
            }
        }

        private void prev_Click(object sender, EventArgs e)
        {
            Prev();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Print(1);
        }

        public void Prev()
        {
            var rep = new printing.PrintReport(Fname.Text,App.Lang);
            if (AddData != null)
                AddData(rep);
    
            // The preview gets this form's MdiParent, which is null when the form is not an MDI
            // child.
            rep.ShowPrev(
                this.MdiParent
                );
        }

        /// <summary>
        /// Copy 2 builds, fills and prints a second, separate report; any other value prints once.
        /// Each report is rebuilt so that AddData fills it anew.
        /// </summary>
        public void Print(short Copy)
        {
            var rep = new printing.PrintReport(Fname.Text, App.Lang);
            if (AddData != null)
                AddData(rep);

            rep.ShowPrint();
            if (Copy == 2)
            {
                rep = new printing.PrintReport(Fname.Text, App.Lang);
                if (AddData != null)
                    AddData(rep);

                rep.ShowPrint();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The designer gets the file name prefixed with App.Path and a backslash, while Prev
            // and Print pass Fname.Text unchanged.
            var r = new printing.desigh();
            r.Fname.Text = App.Path + "\\" + this.Fname.Text;
            r.LoadRep(r.Fname.Text);
            r.Show();
        }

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
            this.Fname = new TextBox();
            this.label4 = new Label();
            this.prev = new Button();
            this.button1 = new Button();
            this.button2 = new Button();
            this.Browse = new Button();
            this.Cap = new Panel();
            this.label1 = new Label();
            this.Cls = new LinkLabel();
            this.panel6 = new Panel();
            this.Capx = new Panel();
            this.Head = new Label();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.SuspendLayout();
            // 
            // Fname
            // 
            this.Fname.Location = new Point(148, 72);
            this.Fname.Name = "Fname";
            this.Fname.Size = new Size(227, 20);
            this.Fname.TabIndex = 342;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(29, 39);
            this.label4.Name = "label4";
            this.label4.Size = new Size(80, 16);
            this.label4.TabIndex = 341;
            this.label4.Tag = "إسم الملف";
            this.label4.Text = "File Name";
            // 
            // prev
            // 
            this.prev.BackColor = Color.Lavender;
            this.prev.BackgroundImageLayout = ImageLayout.Stretch;
            this.prev.FlatAppearance.BorderColor = Color.White;
            this.prev.FlatStyle = FlatStyle.Flat;
            this.prev.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.prev.ForeColor = Color.Black;
            this.prev.Location = new Point(118, 79);
            this.prev.Name = "prev";
            this.prev.Size = new Size(83, 46);
            this.prev.TabIndex = 343;
            this.prev.Tag = "عرض";
            this.prev.Text = "Preview";
            this.prev.UseVisualStyleBackColor = false;
            this.prev.Click += new EventHandler(this.prev_Click);
            // 
            // button1
            // 
            this.button1.BackColor = Color.Lavender;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = Color.White;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.Black;
            this.button1.Location = new Point(204, 79);
            this.button1.Name = "button1";
            this.button1.Size = new Size(83, 46);
            this.button1.TabIndex = 344;
            this.button1.Tag = "طباعة";
            this.button1.Text = "Print";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = Color.Lavender;
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = Color.White;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = Color.Black;
            this.button2.Location = new Point(290, 79);
            this.button2.Name = "button2";
            this.button2.Size = new Size(83, 46);
            this.button2.TabIndex = 345;
            this.button2.Tag = "تقرير";
            this.button2.Text = "Report";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // Browse
            // 
            this.Browse.BackColor = Color.Lavender;
            this.Browse.FlatAppearance.BorderColor = Color.Green;
            this.Browse.FlatStyle = FlatStyle.Flat;
            this.Browse.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Browse.ForeColor = Color.Blue;
            this.Browse.Location = new Point(380, 71);
            this.Browse.Name = "Browse";
            this.Browse.Size = new Size(26, 22);
            this.Browse.TabIndex = 346;
            this.Browse.Tag = "Print";
            this.Browse.UseVisualStyleBackColor = false;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.Transparent;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Capx);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(502, 226);
            this.Cap.TabIndex = 358;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(209, 169);
            this.label1.Name = "label1";
            this.label1.Size = new Size(254, 16);
            this.label1.TabIndex = 342;
            this.label1.Tag = "تحتاج إلي ترخيص للطباعة";
            this.label1.Text = "This Option Work Only With License";
            this.label1.Visible = false;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(471, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(29, 23);
            this.Cls.TabIndex = 279;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Location = new Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.button2);
            this.Capx.Controls.Add(this.label4);
            this.Capx.Controls.Add(this.button1);
            this.Capx.Controls.Add(this.prev);
            this.Capx.Location = new Point(33, 29);
            this.Capx.Name = "Capx";
            this.Capx.Size = new Size(435, 164);
            this.Capx.TabIndex = 359;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(181, 6);
            this.Head.Name = "Head";
            this.Head.Size = new Size(142, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "طباعة";
            this.Head.Text = "Printing";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // prnt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new Size(502, 226);
            this.Controls.Add(this.Browse);
            this.Controls.Add(this.Fname);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "prnt";
            this.Text = "prnt";
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
