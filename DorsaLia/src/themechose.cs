/*
 * Lets the user pick a UI theme and a monochrome option. The constructor lists the theme names
 * from Theme.GetAllThemes in Ctheme and sets the Mono box from the presence of mono.txt. Picking a
 * name previews it on this form through Process. Ok stores the name in curtheme.txt and restarts
 * the application. The checkbox creates or deletes mono.txt, and the "---" button opens the theme
 * editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Word = Microsoft.Office.Interop.Word;
using Excel = Microsoft.Office.Interop.Excel;


namespace DorsaLia
{
    public class themechose : Form
    {

        private Panel Cap;
        private LinkLabel Cls;
        private Panel Capx;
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

        /// <summary>
        /// Designer layout: panel2 holds a label and two buttons that serve as sample controls
        /// under the picker row.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.Ctheme = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Capx = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonx = new System.Windows.Forms.Button();
            this.GrComp = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.checkBox1);
            this.Cap.Controls.Add(this.button1);
            this.Cap.Controls.Add(this.button3);
            this.Cap.Controls.Add(this.Ctheme);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Capx);
            this.Cap.Location = new System.Drawing.Point(2, 3);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(585, 393);
            this.Cap.TabIndex = 12;
            // 

            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(311, 330);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(124, 20);
            this.checkBox1.TabIndex = 598;
            this.checkBox1.Tag = "لون واحد";
            this.checkBox1.Text = "Mono";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(449, 316);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(101, 46);
            this.button1.TabIndex = 597;
            this.button1.Tag = "موافق";
            this.button1.Text = "Ok";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.MidnightBlue;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(262, 329);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 22);
            this.button3.TabIndex = 596;
            this.button3.Tag = "";
            this.button3.Text = "---";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Ctheme
            // 
            this.Ctheme.FormattingEnabled = true;
            this.Ctheme.Location = new System.Drawing.Point(120, 330);
            this.Ctheme.Name = "Ctheme";
            this.Ctheme.Size = new System.Drawing.Size(136, 21);
            this.Ctheme.TabIndex = 595;
            this.Ctheme.SelectedIndexChanged += new System.EventHandler(this.Ctheme_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(27, 328);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 23);
            this.label4.TabIndex = 594;
            this.label4.Tag = "الإسم";
            this.label4.Text = "Choose Theme";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(549, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(28, 22);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.BackColor = System.Drawing.Color.Transparent;
            this.Capx.Controls.Add(this.panel2);
            this.Capx.Location = new System.Drawing.Point(28, 29);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(518, 276);
            this.Capx.TabIndex = 281;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.GrComp);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.buttonx);
            this.panel2.Location = new System.Drawing.Point(43, 43);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(419, 197);
            this.panel2.TabIndex = 593;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(37, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(124, 37);
            this.label5.TabIndex = 592;
            this.label5.Tag = "عنوان";
            this.label5.Text = "Label";
            // 
            // buttonx
            // 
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
            // 
            // GrComp
            // 
            this.GrComp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GrComp.BackColor = System.Drawing.Color.DarkGray;
            this.GrComp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.GrComp.FlatAppearance.BorderSize = 0;
            this.GrComp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GrComp.Location = new System.Drawing.Point(182, 3);
            this.GrComp.Name = "GrComp";
            this.GrComp.Size = new System.Drawing.Size(234, 49);
            this.GrComp.TabIndex = 593;
            this.GrComp.Tag = "بيانات الشركة";
            this.GrComp.Text = "Company Data";
            this.GrComp.UseVisualStyleBackColor = false;
            this.GrComp.Click += new System.EventHandler(this.GrComp_Click);
            // 
            // themechose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 393);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "themechose";
            this.Text = "themechose";
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonx;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Ctheme;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel2;

        private System.Windows.Forms.Button GrComp;



        public themechose()
        {
            InitializeComponent();
            // App.Rtl runs only for language 0, but LoadTheme runs every time.
            if (App.Lang == 0) App.Rtl(this); App.LoadTheme(this);
            // If no themes come back the box stays empty, and Ok then does nothing because it
            // needs non-empty text.
            List<string> Themes = Theme.GetAllThemes();
            for (int i = 0; i < Themes.Count; i++)
            {
                Ctheme.Items.Add(Themes[i]);
            }
            // The presence of mono.txt is the monochrome flag. Setting Checked here fires
            // CheckedChanged, which writes the file again.
            if (System.IO.File.Exists("mono.txt")) checkBox1.Checked = true;
        }

        /// <summary>
        /// The choice is saved to curtheme.txt before the restart, so every form starts up with the
        /// new theme.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Ctheme's text is checked rather than its selected item, so a typed name is passed on
            // to Theme.GetTheme as well.
            if (Ctheme.Text != "")
            {
                App.CurTheme = Theme.GetTheme(Ctheme.Text);
                System.IO.File.WriteAllText("curtheme.txt", Ctheme.Text);
                // Restart ends this process, so nothing after this line runs, and the new process
                // reads the saved file.
                Application.Restart();
            }
        }

        private void Ctheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each selection change previews at once, before Ok is pressed.
            Process();
        }

        /// <summary>
        /// Previews on this form only and changes no saved setting. "Default" goes through its own
        /// loader.
        /// </summary>
        private void Process()
        {
            if (Ctheme.Text != "")
            {
                Theme t = Theme.GetTheme(Ctheme.Text);
                if (Ctheme.Text == "Default") App.LoadThemeDefault(this); else App.LoadTheme(this, t);
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // File errors are ignored, so the box can show a state that mono.txt does not match.
            try
            {
                if (checkBox1.Checked)
                {
                    System.IO.File.WriteAllText("mono.txt","mono");
                }
                else
                {
                    System.IO.File.Delete("mono.txt");
                } 
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The theme editor: its Save keeps the theme it edits for the next start.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            themefrm f = new themefrm();
            f.ShowDialog();
        }

        private void GrComp_Click(object sender, EventArgs e)
        {
            // Shows the known-colour name of the preview button's text.
            MessageBox.Show(GrComp.ForeColor.ToKnownColor().ToString());
        }
    }
}
