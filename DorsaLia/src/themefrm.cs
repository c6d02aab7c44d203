/*
 * A borderless form for editing a theme. It shows sample panels, labels and buttons styled by the
 * current theme, plus one button for each themed part. Each of those buttons opens a Style dialog
 * on the matching theme entry. When the dialog closes, the theme is applied to the form again and
 * published as App.CurTheme. Save writes the theme under the typed name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DorsaLia
{
    public class themefrm : Form
    {
        /// <summary>
        /// Never assigned in InitializeComponent, so Dispose skips it while it stays null.
        /// </summary>
        private IContainer components = null;
        private Panel Cap;
        private LinkLabel Cls;
        private Panel Capx;
        private Button buttonx;
        public Button label;
        private Panel panel1;
        private Button Type2;
        private Button Type1;
        private Label Serial;
        private Button Groupd;
        private Label label3;
        private TextBox Description;
        private TextBox Reference;
        private Label label2;
        private Label label1;
        private Label label5;
        private Panel panel2;
        public Button form;
        public Button mpanel;
        public Button spanel;
        public Button clos;
        private Button button;
        private Label label4;
        private Button Go;
        private TextBox Fname;
        private Button Grx;
        private Button Gbx;
        /// <summary>
        /// The theme being edited. It is loaded in the constructor and shared by SetColor and
        /// Go_Click.
        /// </summary>
        private Theme CurTheme;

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
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Capx = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonx = new System.Windows.Forms.Button();
            this.label = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Type2 = new System.Windows.Forms.Button();
            this.Type1 = new System.Windows.Forms.Button();
            this.Serial = new System.Windows.Forms.Label();
            this.Groupd = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Description = new System.Windows.Forms.TextBox();
            this.Reference = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.form = new System.Windows.Forms.Button();
            this.mpanel = new System.Windows.Forms.Button();
            this.spanel = new System.Windows.Forms.Button();
            this.clos = new System.Windows.Forms.Button();
            this.button = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.Go = new System.Windows.Forms.Button();
            this.Fname = new System.Windows.Forms.TextBox();
            this.Grx = new System.Windows.Forms.Button();
            this.Gbx = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Capx);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(506, 310);
            this.Cap.TabIndex = 11;
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(480, 5);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Capx.BackColor = System.Drawing.Color.Transparent;
            this.Capx.Controls.Add(this.panel2);
            this.Capx.Location = new System.Drawing.Point(28, 29);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(451, 255);
            this.Capx.TabIndex = 281;
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.buttonx);
            this.panel2.Location = new System.Drawing.Point(43, 87);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(346, 167);
            this.panel2.TabIndex = 593;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(37, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(124, 37);
            this.label5.TabIndex = 592;
            this.label5.Tag = "عنوان";
            this.label5.Text = "Label";
            this.buttonx.BackColor = System.Drawing.Color.Transparent;
            this.buttonx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonx.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonx.ForeColor = System.Drawing.Color.White;
            this.buttonx.Location = new System.Drawing.Point(93, 83);
            this.buttonx.Name = "buttonx";
            this.buttonx.Size = new System.Drawing.Size(193, 49);
            this.buttonx.TabIndex = 202;
            this.buttonx.Tag = "زرار";
            this.buttonx.Text = "Button";
            this.buttonx.UseVisualStyleBackColor = false;
            this.label.BackColor = System.Drawing.Color.Transparent;
            this.label.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.label.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label.ForeColor = System.Drawing.Color.White;
            this.label.Location = new System.Drawing.Point(543, 192);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(163, 49);
            this.label.TabIndex = 201;
            this.label.Tag = "عنوان";
            this.label.Text = "Label";
            this.label.UseVisualStyleBackColor = false;
            this.panel1.BackColor = System.Drawing.Color.Maroon;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Type2);
            this.panel1.Controls.Add(this.Type1);
            this.panel1.Controls.Add(this.Serial);
            this.panel1.Controls.Add(this.Groupd);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Description);
            this.panel1.Controls.Add(this.Reference);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(71, 77);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(370, 128);
            this.panel1.TabIndex = 10;
            this.Type2.BackColor = System.Drawing.Color.MidnightBlue;
            this.Type2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Type2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Type2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Type2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Type2.ForeColor = System.Drawing.Color.White;
            this.Type2.Location = new System.Drawing.Point(330, 46);
            this.Type2.Name = "Type2";
            this.Type2.Size = new System.Drawing.Size(28, 22);
            this.Type2.TabIndex = 203;
            this.Type2.Tag = "";
            this.Type2.UseVisualStyleBackColor = false;
            this.Type1.BackColor = System.Drawing.Color.MidnightBlue;
            this.Type1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Type1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Type1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Type1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Type1.ForeColor = System.Drawing.Color.White;
            this.Type1.Location = new System.Drawing.Point(190, 16);
            this.Type1.Name = "Type1";
            this.Type1.Size = new System.Drawing.Size(28, 22);
            this.Type1.TabIndex = 202;
            this.Type1.Tag = "";
            this.Type1.UseVisualStyleBackColor = false;
            this.Serial.BackColor = System.Drawing.Color.Transparent;
            this.Serial.ForeColor = System.Drawing.Color.White;
            this.Serial.Location = new System.Drawing.Point(256, 14);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(77, 25);
            this.Serial.TabIndex = 201;
            this.Serial.Tag = "";
            this.Serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Groupd.BackColor = System.Drawing.Color.DimGray;
            this.Groupd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Groupd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Groupd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Groupd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Groupd.ForeColor = System.Drawing.Color.White;
            this.Groupd.Location = new System.Drawing.Point(92, 81);
            this.Groupd.Name = "Groupd";
            this.Groupd.Size = new System.Drawing.Size(266, 34);
            this.Groupd.TabIndex = 196;
            this.Groupd.Tag = "";
            this.Groupd.UseVisualStyleBackColor = false;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(7, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 16);
            this.label3.TabIndex = 8;
            this.label3.Tag = "المجموعة";
            this.label3.Text = "Group";
            this.Description.Location = new System.Drawing.Point(92, 47);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(232, 20);
            this.Description.TabIndex = 0;
            this.Reference.Location = new System.Drawing.Point(92, 17);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(93, 20);
            this.Reference.TabIndex = 6;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(7, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 16);
            this.label2.TabIndex = 5;
            this.label2.Tag = "الإسم";
            this.label2.Text = "Name";
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(7, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 16);
            this.label1.TabIndex = 4;
            this.label1.Tag = "الكود";
            this.label1.Text = "Code";
            this.form.BackColor = System.Drawing.Color.Transparent;
            this.form.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.form.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.form.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.form.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.form.ForeColor = System.Drawing.Color.White;
            this.form.Location = new System.Drawing.Point(543, 37);
            this.form.Name = "form";
            this.form.Size = new System.Drawing.Size(163, 49);
            this.form.TabIndex = 202;
            this.form.Tag = "الشاشة";
            this.form.Text = "Form";
            this.form.UseVisualStyleBackColor = false;
            this.mpanel.BackColor = System.Drawing.Color.Transparent;
            this.mpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mpanel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.mpanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mpanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mpanel.ForeColor = System.Drawing.Color.White;
            this.mpanel.Location = new System.Drawing.Point(543, 88);
            this.mpanel.Name = "mpanel";
            this.mpanel.Size = new System.Drawing.Size(163, 49);
            this.mpanel.TabIndex = 203;
            this.mpanel.Tag = "الخلفية الرئيسية";
            this.mpanel.Text = "Main Panel";
            this.mpanel.UseVisualStyleBackColor = false;
            this.spanel.BackColor = System.Drawing.Color.Transparent;
            this.spanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.spanel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.spanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.spanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spanel.ForeColor = System.Drawing.Color.White;
            this.spanel.Location = new System.Drawing.Point(543, 140);
            this.spanel.Name = "spanel";
            this.spanel.Size = new System.Drawing.Size(163, 49);
            this.spanel.TabIndex = 204;
            this.spanel.Tag = "الخلفية الفرعية";
            this.spanel.Text = "Sub Panel";
            this.spanel.UseVisualStyleBackColor = false;
            this.clos.BackColor = System.Drawing.Color.Transparent;
            this.clos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.clos.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.clos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clos.ForeColor = System.Drawing.Color.White;
            this.clos.Location = new System.Drawing.Point(543, 247);
            this.clos.Name = "clos";
            this.clos.Size = new System.Drawing.Size(163, 49);
            this.clos.TabIndex = 205;
            this.clos.Tag = "x";
            this.clos.Text = "x";
            this.clos.UseVisualStyleBackColor = false;
            this.button.BackColor = System.Drawing.Color.Transparent;
            this.button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button.ForeColor = System.Drawing.Color.White;
            this.button.Location = new System.Drawing.Point(725, 88);
            this.button.Name = "button";
            this.button.Size = new System.Drawing.Size(163, 49);
            this.button.TabIndex = 206;
            this.button.Tag = "زرار";
            this.button.Text = "Button";
            this.button.UseVisualStyleBackColor = false;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(26, 337);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 23);
            this.label4.TabIndex = 593;
            this.label4.Tag = "الإسم";
            this.label4.Text = "Name";
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Location = new System.Drawing.Point(334, 324);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 595;
            this.Go.Tag = "حفظ";
            this.Go.Text = "Save";
            this.Go.UseVisualStyleBackColor = true;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            this.Fname.Location = new System.Drawing.Point(111, 337);
            this.Fname.Name = "Fname";
            this.Fname.Size = new System.Drawing.Size(205, 20);
            this.Fname.TabIndex = 594;
            this.Fname.TextChanged += new System.EventHandler(this.Fname_TextChanged);
            this.Grx.BackColor = System.Drawing.Color.Transparent;
            this.Grx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Grx.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Grx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Grx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grx.ForeColor = System.Drawing.Color.White;
            this.Grx.Location = new System.Drawing.Point(725, 143);
            this.Grx.Name = "Grx";
            this.Grx.Size = new System.Drawing.Size(163, 98);
            this.Grx.TabIndex = 596;
            this.Grx.Tag = "زرار";
            this.Grx.Text = "Button";
            this.Grx.UseVisualStyleBackColor = false;
            this.Gbx.BackColor = System.Drawing.Color.Transparent;
            this.Gbx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gbx.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gbx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gbx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gbx.ForeColor = System.Drawing.Color.White;
            this.Gbx.Location = new System.Drawing.Point(725, 247);
            this.Gbx.Name = "Gbx";
            this.Gbx.Size = new System.Drawing.Size(163, 36);
            this.Gbx.TabIndex = 597;
            this.Gbx.Tag = "زرار";
            this.Gbx.Text = "Button";
            this.Gbx.UseVisualStyleBackColor = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(907, 398);
            this.Controls.Add(this.Gbx);
            this.Controls.Add(this.Grx);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Fname);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button);
            this.Controls.Add(this.clos);
            this.Controls.Add(this.spanel);
            this.Controls.Add(this.mpanel);
            this.Controls.Add(this.form);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "themefrm";
            this.Text = "themefrm";
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public themefrm()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so that Rtl and LoadTheme reach the controls it
            // creates.
            if (App.Lang == 0) App.Rtl(this);
            CurTheme = Theme.GetTheme(App.CurThemeName);
            App.LoadTheme(this, CurTheme);
            // Eight buttons share one handler. That handler tells them apart only by the Name
            // strings set in InitializeComponent.
            this.form.Click += new EventHandler(this.SetColor);
            this.mpanel.Click += new EventHandler(this.SetColor);
            this.spanel.Click += new EventHandler(this.SetColor);
            this.button.Click += new EventHandler(this.SetColor);
            this.label.Click += new EventHandler(this.SetColor);
            this.clos.Click += new EventHandler(this.SetColor);
            this.Grx.Click += new EventHandler(this.SetColor);
            this.Gbx.Click += new EventHandler(this.SetColor);
        }

        private void SetColor(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // Each case must match a Name exactly, or that click skips its dialog and only reloads
            // the theme. For example, clicking "spanel" opens Style on CurTheme.Capy.
            switch (b.Name)
            {
                case "form":
                    Style f = new Style(CurTheme.Cap);
                    f.ShowDialog();
                    break;
                case "mpanel":
                    Style h = new Style(CurTheme.Capx);
                    h.ShowDialog();
                    break;
                case "spanel":
                    Style m = new Style(CurTheme.Capy);
                    m.ShowDialog();
                    break;
                case "button":
                    Style p = new Style(CurTheme.Button);
                    p.ShowDialog();
                    break;
                case "Grx":
                    Style q = new Style(CurTheme.Buttonx);
                    q.ShowDialog();
                    break;
                case "Gbx":
                    Style r = new Style(CurTheme.Buttony);
                    r.ShowDialog();
                    break;
                case "label":
                    Style s = new Style(CurTheme.Label);
                    s.ShowDialog();
                    break;
                case "clos":
                    Style t = new Style(CurTheme.Cls);
                    t.ShowDialog();
                    break;
            }
            // Runs after every click, however the dialog closed. It repaints this form and hands
            // App the same theme object.
            App.LoadTheme(this, CurTheme);
            App.CurTheme = CurTheme;
        }

        /// <summary>
        /// Saves the edited theme under the name typed (name.them) and makes it the theme of the
        /// next start, as themechose does with curtheme.txt.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            // An empty name does nothing, but a name of only spaces gets through.
            if (this.Fname.Text != "")
            {
                this.CurTheme.Save(this.Fname.Text);
                // The path is relative, so the file lands in the process's current directory.
                System.IO.File.WriteAllText("curtheme.txt", this.Fname.Text);
            }
        }

        /// <summary>
        /// Empty handler; typing in the name box triggers no action.
        /// </summary>
        private void Fname_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
