/*
 * Shows a borderless help window whose public header and body labels are filled in by callers. The
 * checkbox adds or removes a hlp.txt file in the working directory, and the x link closes the
 * form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace DorsaLia
{
    public class Help : System.Windows.Forms.Form
    {
        private LinkLabel Cls;
        public Label Head;
        private CheckBox checkBox1;
        public Label CurLabel;
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CurLabel = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // CurLabel
            // 
            this.CurLabel.ForeColor = System.Drawing.Color.White;
            this.CurLabel.Location = new System.Drawing.Point(30, 36);
            this.CurLabel.Name = "CurLabel";
            this.CurLabel.Size = new System.Drawing.Size(305, 227);
            this.CurLabel.TabIndex = 1;
            this.CurLabel.Text = "label4";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(342, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 464;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cls.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Cls_LinkClicked);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(100, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(168, 20);
            this.Head.TabIndex = 465;
            this.Head.Tag = "مساعدة";
            this.Head.Text = "Help";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox1
            // 
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(188, 266);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(151, 19);
            this.checkBox1.TabIndex = 466;
            this.checkBox1.Tag = "لا تظهر هذه الشاشة";
            this.checkBox1.Text = "Dont Show This Screen";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Help
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.ClientSize = new System.Drawing.Size(368, 293);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.Head);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.CurLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Help";
            this.Text = "Help";
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        public Help()
        {
            InitializeComponent();
            // App.Rtl runs only when App.Lang is 0, and it must come after InitializeComponent so
            // the controls already exist.
            if (App.Lang == 0) App.Rtl(this);
        }

        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Any exception from the file calls or from Close is silently discarded.
            try
            {
                // Checking deletes hlp.txt. Unchecking writes it with the text hlp and closes
                // App.CurHelp.
                if(checkBox1.Checked)
                    File.Delete("hlp.txt");
                else
                {
                    File.WriteAllText("hlp.txt","hlp");
                    App.CurHelp.Close();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
