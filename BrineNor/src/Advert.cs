/*
 * Shows a borderless, screen-centred form with a 600×400 banner panel and one button below it, and
 * clicking the button closes the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DorsaLia;

namespace BrineNor
{
    public class Advert : Form
    {
        Panel panel1;
        Button RepGo;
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
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.RepGo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(24, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 400);
            this.panel1.TabIndex = 480;
            // 
            // RepGo
            // 
            this.RepGo.BackColor = System.Drawing.Color.AntiqueWhite;
            this.RepGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepGo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.RepGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepGo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepGo.ForeColor = System.Drawing.Color.Maroon;
            this.RepGo.Location = new System.Drawing.Point(23, 425);
            this.RepGo.Name = "RepGo";
            this.RepGo.Size = new System.Drawing.Size(601, 50);
            this.RepGo.TabIndex = 481;
            this.RepGo.Tag = "إبدأ";
            this.RepGo.Text = "Start";
            this.RepGo.UseVisualStyleBackColor = false;
            this.RepGo.Click += new System.EventHandler(this.RepGo_Click);
            // 
            // Advert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(650, 500);
            this.Controls.Add(this.RepGo);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Advert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Advert";
            this.ResumeLayout(false);

        }
        #endregion


        public Advert()
        {
            InitializeComponent();
            // When App.Lang is 0, the button caption is replaced by the text held in its Tag, and
            // the font changes with it.
            if (App.Lang == 0)
            {
                RepGo.Font = new Font("courier new", 14f, FontStyle.Bold);
                RepGo.Text = RepGo.Tag.ToString();
            }
            // The relative path is resolved against the current working directory, and any load
            // failure is swallowed so the panel simply stays blank.
            try { panel1.BackgroundImage = Image.FromFile("ban.gif"); }
            catch (Exception) { }
        }
        private void RepGo_Click(object sender, EventArgs e)
        {
            this.Close();
        }





    }







}
