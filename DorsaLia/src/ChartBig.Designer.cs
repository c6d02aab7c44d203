using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia {
    public partial class ChartBig {
        private Panel Cap;
        private LinkLabel Cls;
        public Label Head;
        private Panel Picx;
        public Panel Pic;
        public DataGridView TextGrid;
        private Button Plus;
        private Button Minus;
        public Label label1;
        private TextBox Labtxt;
        private Button Print;
        

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Minus = new System.Windows.Forms.Button();
            this.Plus = new System.Windows.Forms.Button();
            this.Picx = new System.Windows.Forms.Panel();
            this.Pic = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.TextGrid = new System.Windows.Forms.DataGridView();
            this.Print = new System.Windows.Forms.Button();
            this.Labtxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.Picx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.Labtxt);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Minus);
            this.Cap.Controls.Add(this.Plus);
            this.Cap.Controls.Add(this.Picx);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.TextGrid);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(806, 610);
            this.Cap.TabIndex = 0;
            // 
            // Minus
            // 
            this.Minus.BackColor = System.Drawing.Color.Lavender;
            this.Minus.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.Minus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Minus.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Minus.ForeColor = System.Drawing.Color.Blue;
            this.Minus.Location = new System.Drawing.Point(698, 29);
            this.Minus.Name = "Minus";
            this.Minus.Size = new System.Drawing.Size(32, 24);
            this.Minus.TabIndex = 559;
            this.Minus.Tag = "-";
            this.Minus.Text = "-";
            this.Minus.UseVisualStyleBackColor = false;
            this.Minus.Click += new System.EventHandler(this.Minus_Click);
            // 
            // Plus
            // 
            this.Plus.BackColor = System.Drawing.Color.Lavender;
            this.Plus.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.Plus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Plus.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Plus.ForeColor = System.Drawing.Color.Blue;
            this.Plus.Location = new System.Drawing.Point(734, 29);
            this.Plus.Name = "Plus";
            this.Plus.Size = new System.Drawing.Size(32, 24);
            this.Plus.TabIndex = 558;
            this.Plus.Tag = "+";
            this.Plus.Text = "+";
            this.Plus.UseVisualStyleBackColor = false;
            this.Plus.Click += new System.EventHandler(this.Plus_Click);
            // 
            // Picx
            // 
            this.Picx.BackColor = System.Drawing.Color.Black;
            this.Picx.Controls.Add(this.Pic);
            this.Picx.Location = new System.Drawing.Point(34, 25);
            this.Picx.Name = "Picx";
            this.Picx.Size = new System.Drawing.Size(736, 550);
            this.Picx.TabIndex = 557;
            // 
            // Pic
            // 
            this.Pic.BackColor = System.Drawing.Color.Black;
            this.Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Pic.Location = new System.Drawing.Point(0, 0);
            this.Pic.Name = "Pic";
            this.Pic.Size = new System.Drawing.Size(736, 550);
            this.Pic.TabIndex = 557;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(775, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 23);
            this.Cls.TabIndex = 286;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(297, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(155, 18);
            this.Head.TabIndex = 285;
            this.Head.Tag = "رسوميات";
            this.Head.Text = "Charting";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextGrid
            // 
            this.TextGrid.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.TextGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.TextGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.TextGrid.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TextGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.TextGrid.ColumnHeadersHeight = 45;
            this.TextGrid.ColumnHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TextGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.TextGrid.EnableHeadersVisualStyles = false;
            this.TextGrid.Location = new System.Drawing.Point(34, 462);
            this.TextGrid.MultiSelect = false;
            this.TextGrid.Name = "TextGrid";
            this.TextGrid.ReadOnly = true;
            this.TextGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TextGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.TextGrid.RowTemplate.Height = 40;
            this.TextGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.TextGrid.Size = new System.Drawing.Size(736, 113);
            this.TextGrid.TabIndex = 558;
            this.TextGrid.Tag = "";
            this.TextGrid.Text = "dataGridView1";
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.Lavender;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.Blue;
            this.Print.Location = new System.Drawing.Point(664, 574);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(105, 32);
            this.Print.TabIndex = 560;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Labtxt
            // 
            this.Labtxt.Location = new System.Drawing.Point(366, 580);
            this.Labtxt.Name = "Labtxt";
            this.Labtxt.Size = new System.Drawing.Size(292, 20);
            this.Labtxt.TabIndex = 561;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(272, 581);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 18);
            this.label1.TabIndex = 562;
            this.label1.Tag = "عنوان";
            this.label1.Text = "Label";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChartBig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 610);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ChartBig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ChartBig";
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            this.Picx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
