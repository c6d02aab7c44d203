using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DorsaLia
{
    public class poss : System.Windows.Forms.Form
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Home = new System.Windows.Forms.Button();
            this.Nextx = new System.Windows.Forms.Button();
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
            this.Searchx = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Prevx = new System.Windows.Forms.Button();
            this.Pages = new System.Windows.Forms.Label();
            this.Page = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.Tqty = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Cash = new System.Windows.Forms.Button();
            this.Next = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.Idx = new System.Windows.Forms.Label();
            this.Prev = new System.Windows.Forms.Button();
            this.Treasury = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.Client = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.Shift = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.ss = new System.Windows.Forms.Button();
            this.Amount = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.Discount = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.No = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Nextxx = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Down = new System.Windows.Forms.Button();
            this.Dtax = new System.Windows.Forms.TextBox();
            this.Cqty = new System.Windows.Forms.Button();
            this.Stax = new System.Windows.Forms.TextBox();
            this.Sop = new System.Windows.Forms.Button();
            this.Stotal = new System.Windows.Forms.Label();
            this.Up = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.Prevxx = new System.Windows.Forms.Button();
            this.Cpos = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.Ser = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.label111 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.Cstore = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pp = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.Cunit = new System.Windows.Forms.ComboBox();
            this.Cprop = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Place = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.Balx = new System.Windows.Forms.Label();
            this.Description = new System.Windows.Forms.TextBox();
            this.Balance = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Qty = new System.Windows.Forms.TextBox();
            this.Price = new System.Windows.Forms.TextBox();
            this.Itemd = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Paid = new System.Windows.Forms.TextBox();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.Radio2 = new System.Windows.Forms.RadioButton();
            this.Radio1 = new System.Windows.Forms.RadioButton();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Rate = new System.Windows.Forms.TextBox();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.salesTotal = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Pname = new System.Windows.Forms.TextBox();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.Address = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.Groups.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel4.SuspendLayout();
            this.pp.SuspendLayout();
            this.Cap.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // Home
            // 
            this.Home.BackColor = System.Drawing.Color.Transparent;
            this.Home.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Home.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Home.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Home.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Home.ForeColor = System.Drawing.Color.White;
            this.Home.Location = new System.Drawing.Point(158, 4);
            this.Home.Name = "Home";
            this.Home.Size = new System.Drawing.Size(50, 45);
            this.Home.TabIndex = 192;
            this.Home.Tag = "-";
            this.Home.Text = "-";
            this.Home.UseVisualStyleBackColor = false;
            this.Home.Click += new System.EventHandler(this.button2_Click);
            // 
            // Nextx
            // 
            this.Nextx.BackColor = System.Drawing.Color.Transparent;
            this.Nextx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Nextx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Nextx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Nextx.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Nextx.ForeColor = System.Drawing.Color.White;
            this.Nextx.Location = new System.Drawing.Point(106, 4);
            this.Nextx.Name = "Nextx";
            this.Nextx.Size = new System.Drawing.Size(50, 45);
            this.Nextx.TabIndex = 191;
            this.Nextx.Tag = "<";
            this.Nextx.Text = "<";
            this.Nextx.UseVisualStyleBackColor = false;
            this.Nextx.Click += new System.EventHandler(this.Nextx_Click);
            // 
            // Groups
            // 
            this.Groups.BackColor = System.Drawing.Color.CadetBlue;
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
            this.Groups.Location = new System.Drawing.Point(6, 4);
            this.Groups.Name = "Groups";
            this.Groups.Size = new System.Drawing.Size(377, 274);
            this.Groups.TabIndex = 0;
            // 
            // Gr12
            // 
            this.Gr12.BackColor = System.Drawing.Color.Lavender;
            this.Gr12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr12.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr12.ForeColor = System.Drawing.Color.White;
            this.Gr12.Location = new System.Drawing.Point(249, 205);
            this.Gr12.Name = "Gr12";
            this.Gr12.Size = new System.Drawing.Size(121, 65);
            this.Gr12.TabIndex = 190;
            this.Gr12.Text = "موافق";
            this.Gr12.UseVisualStyleBackColor = false;
            // 
            // Gr11
            // 
            this.Gr11.BackColor = System.Drawing.Color.Lavender;
            this.Gr11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr11.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr11.ForeColor = System.Drawing.Color.White;
            this.Gr11.Location = new System.Drawing.Point(126, 205);
            this.Gr11.Name = "Gr11";
            this.Gr11.Size = new System.Drawing.Size(121, 65);
            this.Gr11.TabIndex = 189;
            this.Gr11.Text = "موافق";
            this.Gr11.UseVisualStyleBackColor = false;
            // 
            // Gr10
            // 
            this.Gr10.BackColor = System.Drawing.Color.Lavender;
            this.Gr10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr10.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr10.ForeColor = System.Drawing.Color.White;
            this.Gr10.Location = new System.Drawing.Point(3, 205);
            this.Gr10.Name = "Gr10";
            this.Gr10.Size = new System.Drawing.Size(121, 65);
            this.Gr10.TabIndex = 188;
            this.Gr10.Text = "موافق";
            this.Gr10.UseVisualStyleBackColor = false;
            // 
            // Gr9
            // 
            this.Gr9.BackColor = System.Drawing.Color.Lavender;
            this.Gr9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr9.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr9.ForeColor = System.Drawing.Color.White;
            this.Gr9.Location = new System.Drawing.Point(249, 138);
            this.Gr9.Name = "Gr9";
            this.Gr9.Size = new System.Drawing.Size(121, 65);
            this.Gr9.TabIndex = 187;
            this.Gr9.Text = "موافق";
            this.Gr9.UseVisualStyleBackColor = false;
            // 
            // Gr8
            // 
            this.Gr8.BackColor = System.Drawing.Color.Lavender;
            this.Gr8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr8.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr8.ForeColor = System.Drawing.Color.White;
            this.Gr8.Location = new System.Drawing.Point(126, 139);
            this.Gr8.Name = "Gr8";
            this.Gr8.Size = new System.Drawing.Size(121, 65);
            this.Gr8.TabIndex = 186;
            this.Gr8.Text = "موافق";
            this.Gr8.UseVisualStyleBackColor = false;
            // 
            // Gr7
            // 
            this.Gr7.BackColor = System.Drawing.Color.Lavender;
            this.Gr7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr7.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr7.ForeColor = System.Drawing.Color.White;
            this.Gr7.Location = new System.Drawing.Point(3, 139);
            this.Gr7.Name = "Gr7";
            this.Gr7.Size = new System.Drawing.Size(121, 65);
            this.Gr7.TabIndex = 185;
            this.Gr7.Text = "موافق";
            this.Gr7.UseVisualStyleBackColor = false;
            // 
            // Gr6
            // 
            this.Gr6.BackColor = System.Drawing.Color.Lavender;
            this.Gr6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr6.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr6.ForeColor = System.Drawing.Color.White;
            this.Gr6.Location = new System.Drawing.Point(249, 71);
            this.Gr6.Name = "Gr6";
            this.Gr6.Size = new System.Drawing.Size(121, 65);
            this.Gr6.TabIndex = 184;
            this.Gr6.Text = "موافق";
            this.Gr6.UseVisualStyleBackColor = false;
            // 
            // Gr5
            // 
            this.Gr5.BackColor = System.Drawing.Color.Lavender;
            this.Gr5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr5.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr5.ForeColor = System.Drawing.Color.White;
            this.Gr5.Location = new System.Drawing.Point(126, 71);
            this.Gr5.Name = "Gr5";
            this.Gr5.Size = new System.Drawing.Size(121, 65);
            this.Gr5.TabIndex = 183;
            this.Gr5.Text = "موافق";
            this.Gr5.UseVisualStyleBackColor = false;
            // 
            // Gr4
            // 
            this.Gr4.BackColor = System.Drawing.Color.Lavender;
            this.Gr4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr4.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr4.ForeColor = System.Drawing.Color.White;
            this.Gr4.Location = new System.Drawing.Point(3, 71);
            this.Gr4.Name = "Gr4";
            this.Gr4.Size = new System.Drawing.Size(121, 65);
            this.Gr4.TabIndex = 182;
            this.Gr4.Text = "موافق";
            this.Gr4.UseVisualStyleBackColor = false;
            // 
            // Gr3
            // 
            this.Gr3.BackColor = System.Drawing.Color.Lavender;
            this.Gr3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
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
            // 
            // Gr2
            // 
            this.Gr2.BackColor = System.Drawing.Color.Lavender;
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
            // 
            // Gr1
            // 
            this.Gr1.BackColor = System.Drawing.Color.Lavender;
            this.Gr1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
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
            // 
            // Searchx
            // 
            this.Searchx.BackColor = System.Drawing.Color.Transparent;
            this.Searchx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Searchx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Searchx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Searchx.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Searchx.ForeColor = System.Drawing.Color.White;
            this.Searchx.Location = new System.Drawing.Point(3, 4);
            this.Searchx.Name = "Searchx";
            this.Searchx.Size = new System.Drawing.Size(50, 45);
            this.Searchx.TabIndex = 345;
            this.Searchx.Tag = "بحث";
            this.Searchx.Text = "S";
            this.Searchx.UseVisualStyleBackColor = false;
            this.Searchx.Click += new System.EventHandler(this.button4_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Prevx);
            this.panel1.Controls.Add(this.Pages);
            this.panel1.Controls.Add(this.Page);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.Tqty);
            this.panel1.Controls.Add(this.Home);
            this.panel1.Controls.Add(this.Searchx);
            this.panel1.Controls.Add(this.Nextx);
            this.panel1.Location = new System.Drawing.Point(3, 281);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(378, 54);
            this.panel1.TabIndex = 346;
            // 
            // Prevx
            // 
            this.Prevx.BackColor = System.Drawing.Color.Transparent;
            this.Prevx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prevx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Prevx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prevx.ForeColor = System.Drawing.Color.White;
            this.Prevx.Location = new System.Drawing.Point(210, 4);
            this.Prevx.Name = "Prevx";
            this.Prevx.Size = new System.Drawing.Size(50, 45);
            this.Prevx.TabIndex = 384;
            this.Prevx.Tag = ">";
            this.Prevx.Text = ">";
            this.Prevx.UseVisualStyleBackColor = false;
            this.Prevx.Click += new System.EventHandler(this.Prevx_Click);
            // 
            // Pages
            // 
            this.Pages.BackColor = System.Drawing.Color.White;
            this.Pages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pages.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pages.ForeColor = System.Drawing.Color.Black;
            this.Pages.Location = new System.Drawing.Point(329, 23);
            this.Pages.Name = "Pages";
            this.Pages.Size = new System.Drawing.Size(34, 24);
            this.Pages.TabIndex = 383;
            this.Pages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Page
            // 
            this.Page.BackColor = System.Drawing.Color.White;
            this.Page.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Page.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Page.ForeColor = System.Drawing.Color.Black;
            this.Page.Location = new System.Drawing.Point(301, 23);
            this.Page.Name = "Page";
            this.Page.Size = new System.Drawing.Size(29, 24);
            this.Page.TabIndex = 382;
            this.Page.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(274, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 21);
            this.label17.TabIndex = 381;
            this.label17.Tag = "الصفحة";
            this.label17.Text = "Page";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tqty
            // 
            this.Tqty.BackColor = System.Drawing.Color.Transparent;
            this.Tqty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tqty.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Tqty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tqty.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Tqty.ForeColor = System.Drawing.Color.White;
            this.Tqty.Location = new System.Drawing.Point(54, 4);
            this.Tqty.Name = "Tqty";
            this.Tqty.Size = new System.Drawing.Size(50, 45);
            this.Tqty.TabIndex = 346;
            this.Tqty.Tag = "1";
            this.Tqty.Text = "1";
            this.Tqty.UseVisualStyleBackColor = false;
            this.Tqty.Click += new System.EventHandler(this.Tqty_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.Cash);
            this.panel2.Controls.Add(this.Next);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.Idx);
            this.panel2.Controls.Add(this.Prev);
            this.panel2.Controls.Add(this.Treasury);
            this.panel2.Controls.Add(this.Cancel);
            this.panel2.Controls.Add(this.Client);
            this.panel2.Location = new System.Drawing.Point(6, 473);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(374, 53);
            this.panel2.TabIndex = 349;
            // 
            // Cash
            // 
            this.Cash.BackColor = System.Drawing.Color.MistyRose;
            this.Cash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cash.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Cash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cash.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Cash.ForeColor = System.Drawing.Color.Black;
            this.Cash.Location = new System.Drawing.Point(216, 3);
            this.Cash.Name = "Cash";
            this.Cash.Size = new System.Drawing.Size(70, 46);
            this.Cash.TabIndex = 345;
            this.Cash.Tag = "نقدي";
            this.Cash.Text = "Cash";
            this.Cash.UseVisualStyleBackColor = false;
            this.Cash.Click += new System.EventHandler(this.button11_Click);
            // 
            // Next
            // 
            this.Next.BackColor = System.Drawing.Color.MistyRose;
            this.Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Next.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Next.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Next.ForeColor = System.Drawing.Color.Black;
            this.Next.Location = new System.Drawing.Point(287, 3);
            this.Next.Name = "Next";
            this.Next.Size = new System.Drawing.Size(30, 46);
            this.Next.TabIndex = 349;
            this.Next.Tag = "<";
            this.Next.Text = "<";
            this.Next.UseVisualStyleBackColor = false;
            this.Next.Click += new System.EventHandler(this.button16_Click);
            // 
            // panel9
            // 
            this.panel9.Location = new System.Drawing.Point(509, 50);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(440, 66);
            this.panel9.TabIndex = 365;
            // 
            // Idx
            // 
            this.Idx.BackColor = System.Drawing.Color.Gainsboro;
            this.Idx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Idx.Font = new System.Drawing.Font("Courier New", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Idx.ForeColor = System.Drawing.Color.Black;
            this.Idx.Location = new System.Drawing.Point(312, 3);
            this.Idx.Name = "Idx";
            this.Idx.Size = new System.Drawing.Size(30, 46);
            this.Idx.TabIndex = 300;
            this.Idx.Tag = "1";
            this.Idx.Text = "1";
            this.Idx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Prev
            // 
            this.Prev.BackColor = System.Drawing.Color.MistyRose;
            this.Prev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prev.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Prev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prev.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Prev.ForeColor = System.Drawing.Color.Black;
            this.Prev.Location = new System.Drawing.Point(341, 3);
            this.Prev.Name = "Prev";
            this.Prev.Size = new System.Drawing.Size(30, 46);
            this.Prev.TabIndex = 348;
            this.Prev.Tag = ">";
            this.Prev.Text = ">";
            this.Prev.UseVisualStyleBackColor = false;
            this.Prev.Click += new System.EventHandler(this.button15_Click);
            // 
            // Treasury
            // 
            this.Treasury.BackColor = System.Drawing.Color.MistyRose;
            this.Treasury.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Treasury.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Treasury.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Treasury.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Treasury.ForeColor = System.Drawing.Color.Black;
            this.Treasury.Location = new System.Drawing.Point(145, 3);
            this.Treasury.Name = "Treasury";
            this.Treasury.Size = new System.Drawing.Size(70, 46);
            this.Treasury.TabIndex = 193;
            this.Treasury.Tag = "خزينة";
            this.Treasury.Text = "Treasury";
            this.Treasury.UseVisualStyleBackColor = false;
            this.Treasury.Click += new System.EventHandler(this.Treasury_Click);
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.MistyRose;
            this.Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cancel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancel.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Cancel.ForeColor = System.Drawing.Color.Black;
            this.Cancel.Location = new System.Drawing.Point(1, 3);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(70, 46);
            this.Cancel.TabIndex = 192;
            this.Cancel.Tag = "إلغاء";
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = false;
            this.Cancel.Click += new System.EventHandler(this.button10_Click);
            // 
            // Client
            // 
            this.Client.BackColor = System.Drawing.Color.MistyRose;
            this.Client.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Client.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Client.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Client.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Client.ForeColor = System.Drawing.Color.Black;
            this.Client.Location = new System.Drawing.Point(73, 3);
            this.Client.Name = "Client";
            this.Client.Size = new System.Drawing.Size(70, 46);
            this.Client.TabIndex = 191;
            this.Client.Tag = "العميل";
            this.Client.Text = "Client";
            this.Client.UseVisualStyleBackColor = false;
            this.Client.Click += new System.EventHandler(this.button12_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.CadetBlue;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.Shift);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.panel10);
            this.panel3.Controls.Add(this.Cpos);
            this.panel3.Controls.Add(this.Cls);
            this.panel3.Controls.Add(this.label32);
            this.panel3.Controls.Add(this.Head);
            this.panel3.Controls.Add(this.Ser);
            this.panel3.Controls.Add(this.Grid1);
            this.panel3.Controls.Add(this.label111);
            this.panel3.Controls.Add(this.Edate);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.Cstore);
            this.panel3.Location = new System.Drawing.Point(380, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(422, 570);
            this.panel3.TabIndex = 356;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.MidnightBlue;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(387, 54);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 22);
            this.button3.TabIndex = 679;
            this.button3.Tag = "";
            this.button3.Text = "+";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Shift
            // 
            this.Shift.Enabled = false;
            this.Shift.Location = new System.Drawing.Point(331, 54);
            this.Shift.Name = "Shift";
            this.Shift.Size = new System.Drawing.Size(50, 20);
            this.Shift.TabIndex = 678;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(260, 57);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(66, 20);
            this.label14.TabIndex = 677;
            this.label14.Tag = "الوردية";
            this.label14.Text = "Shift";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.LightSlateGray;
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel10.Controls.Add(this.ss);
            this.panel10.Controls.Add(this.Amount);
            this.panel10.Controls.Add(this.label12);
            this.panel10.Controls.Add(this.Discount);
            this.panel10.Controls.Add(this.label3);
            this.panel10.Controls.Add(this.No);
            this.panel10.Controls.Add(this.label2);
            this.panel10.Controls.Add(this.label8);
            this.panel10.Controls.Add(this.Nextxx);
            this.panel10.Controls.Add(this.label6);
            this.panel10.Controls.Add(this.Down);
            this.panel10.Controls.Add(this.Dtax);
            this.panel10.Controls.Add(this.Cqty);
            this.panel10.Controls.Add(this.Stax);
            this.panel10.Controls.Add(this.Sop);
            this.panel10.Controls.Add(this.Stotal);
            this.panel10.Controls.Add(this.Up);
            this.panel10.Controls.Add(this.label10);
            this.panel10.Controls.Add(this.Prevxx);
            this.panel10.Location = new System.Drawing.Point(0, 450);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(438, 125);
            this.panel10.TabIndex = 363;
            // 
            // ss
            // 
            this.ss.BackColor = System.Drawing.Color.Transparent;
            this.ss.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ss.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.ss.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ss.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ss.ForeColor = System.Drawing.Color.White;
            this.ss.Location = new System.Drawing.Point(443, 2);
            this.ss.Name = "ss";
            this.ss.Size = new System.Drawing.Size(80, 117);
            this.ss.TabIndex = 443;
            this.ss.Tag = "بحث";
            this.ss.Text = "Search";
            this.ss.UseVisualStyleBackColor = false;
            this.ss.Click += new System.EventHandler(this.ss_Click);
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.Transparent;
            this.Amount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Amount.FlatAppearance.BorderColor = System.Drawing.Color.Olive;
            this.Amount.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Amount.ForeColor = System.Drawing.Color.Maroon;
            this.Amount.Location = new System.Drawing.Point(318, 75);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(96, 41);
            this.Amount.TabIndex = 376;
            this.Amount.UseVisualStyleBackColor = false;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(152, 54);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 21);
            this.label12.TabIndex = 375;
            this.label12.Tag = "خصم";
            this.label12.Text = "Disc.";
            // 
            // Discount
            // 
            this.Discount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Discount.Location = new System.Drawing.Point(222, 54);
            this.Discount.Name = "Discount";
            this.Discount.Size = new System.Drawing.Size(57, 20);
            this.Discount.TabIndex = 374;
            this.Discount.TextChanged += new System.EventHandler(this.Discount_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(297, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 21);
            this.label3.TabIndex = 373;
            this.label3.Tag = "عدد";
            this.label3.Text = "Number";
            // 
            // No
            // 
            this.No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.No.Location = new System.Drawing.Point(367, 51);
            this.No.Name = "No";
            this.No.Size = new System.Drawing.Size(45, 20);
            this.No.TabIndex = 372;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(252, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 17);
            this.label2.TabIndex = 371;
            this.label2.Tag = "إجمالي";
            this.label2.Text = "Total";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(6, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 18);
            this.label8.TabIndex = 370;
            this.label8.Tag = "ض خصم";
            this.label8.Text = "D.Tax";
            // 
            // Nextxx
            // 
            this.Nextxx.BackColor = System.Drawing.Color.Transparent;
            this.Nextxx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Nextxx.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateGray;
            this.Nextxx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Nextxx.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Nextxx.ForeColor = System.Drawing.Color.White;
            this.Nextxx.Location = new System.Drawing.Point(8, 3);
            this.Nextxx.Name = "Nextxx";
            this.Nextxx.Size = new System.Drawing.Size(60, 45);
            this.Nextxx.TabIndex = 442;
            this.Nextxx.Tag = "<";
            this.Nextxx.Text = "<";
            this.Nextxx.UseVisualStyleBackColor = false;
            this.Nextxx.Click += new System.EventHandler(this.Nextxx_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(126, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 18);
            this.label6.TabIndex = 369;
            this.label6.Tag = "ض بيع";
            this.label6.Text = "S.Tax";
            // 
            // Down
            // 
            this.Down.BackColor = System.Drawing.Color.Transparent;
            this.Down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Down.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateGray;
            this.Down.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Down.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Down.ForeColor = System.Drawing.Color.Black;
            this.Down.Location = new System.Drawing.Point(332, 3);
            this.Down.Name = "Down";
            this.Down.Size = new System.Drawing.Size(60, 45);
            this.Down.TabIndex = 441;
            this.Down.Tag = "";
            this.Down.UseVisualStyleBackColor = false;
            this.Down.Click += new System.EventHandler(this.Down_Click);
            // 
            // Dtax
            // 
            this.Dtax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Dtax.Location = new System.Drawing.Point(68, 86);
            this.Dtax.Name = "Dtax";
            this.Dtax.Size = new System.Drawing.Size(52, 20);
            this.Dtax.TabIndex = 368;
            this.Dtax.TextChanged += new System.EventHandler(this.Dtax_TextChanged);
            // 
            // Cqty
            // 
            this.Cqty.BackColor = System.Drawing.Color.Transparent;
            this.Cqty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cqty.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateGray;
            this.Cqty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cqty.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Cqty.ForeColor = System.Drawing.Color.White;
            this.Cqty.Location = new System.Drawing.Point(72, 3);
            this.Cqty.Name = "Cqty";
            this.Cqty.Size = new System.Drawing.Size(60, 45);
            this.Cqty.TabIndex = 440;
            this.Cqty.Tag = "1";
            this.Cqty.Text = "1";
            this.Cqty.UseVisualStyleBackColor = false;
            this.Cqty.Click += new System.EventHandler(this.Cqty_Click);
            // 
            // Stax
            // 
            this.Stax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stax.Location = new System.Drawing.Point(189, 85);
            this.Stax.Name = "Stax";
            this.Stax.Size = new System.Drawing.Size(57, 20);
            this.Stax.TabIndex = 367;
            this.Stax.TextChanged += new System.EventHandler(this.Stax_TextChanged);
            // 
            // Sop
            // 
            this.Sop.BackColor = System.Drawing.Color.Transparent;
            this.Sop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sop.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateGray;
            this.Sop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sop.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Sop.ForeColor = System.Drawing.Color.Black;
            this.Sop.Location = new System.Drawing.Point(266, 3);
            this.Sop.Name = "Sop";
            this.Sop.Size = new System.Drawing.Size(60, 45);
            this.Sop.TabIndex = 439;
            this.Sop.Tag = "X";
            this.Sop.Text = "X";
            this.Sop.UseVisualStyleBackColor = false;
            this.Sop.Click += new System.EventHandler(this.Sop_Click);
            // 
            // Stotal
            // 
            this.Stotal.BackColor = System.Drawing.Color.White;
            this.Stotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Stotal.ForeColor = System.Drawing.Color.Navy;
            this.Stotal.Location = new System.Drawing.Point(68, 54);
            this.Stotal.Name = "Stotal";
            this.Stotal.Size = new System.Drawing.Size(75, 19);
            this.Stotal.TabIndex = 366;
            this.Stotal.Tag = "";
            this.Stotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Up
            // 
            this.Up.BackColor = System.Drawing.Color.Transparent;
            this.Up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Up.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateGray;
            this.Up.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Up.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Up.ForeColor = System.Drawing.Color.White;
            this.Up.Location = new System.Drawing.Point(201, 3);
            this.Up.Name = "Up";
            this.Up.Size = new System.Drawing.Size(60, 45);
            this.Up.TabIndex = 438;
            this.Up.Tag = "";
            this.Up.UseVisualStyleBackColor = false;
            this.Up.Click += new System.EventHandler(this.Up_Click);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(6, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 20);
            this.label10.TabIndex = 365;
            this.label10.Tag = "صافي";
            this.label10.Text = "SubTotal";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Prevxx
            // 
            this.Prevxx.BackColor = System.Drawing.Color.Transparent;
            this.Prevxx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prevxx.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateGray;
            this.Prevxx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prevxx.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Prevxx.ForeColor = System.Drawing.Color.White;
            this.Prevxx.Location = new System.Drawing.Point(136, 3);
            this.Prevxx.Name = "Prevxx";
            this.Prevxx.Size = new System.Drawing.Size(60, 45);
            this.Prevxx.TabIndex = 437;
            this.Prevxx.Tag = ">";
            this.Prevxx.Text = ">";
            this.Prevxx.UseVisualStyleBackColor = false;
            this.Prevxx.Click += new System.EventHandler(this.Prevxx_Click);
            // 
            // Cpos
            // 
            this.Cpos.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cpos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cpos.FormattingEnabled = true;
            this.Cpos.Location = new System.Drawing.Point(83, 54);
            this.Cpos.Name = "Cpos";
            this.Cpos.Size = new System.Drawing.Size(128, 21);
            this.Cpos.TabIndex = 444;
            this.Cpos.SelectedIndexChanged += new System.EventHandler(this.Cpos_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(5, 55);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(66, 20);
            this.label32.TabIndex = 445;
            this.label32.Tag = "الوحدة";
            this.label32.Text = "Unit";
            // 
            // Ser
            // 
            this.Ser.BackColor = System.Drawing.Color.White;
            this.Ser.Location = new System.Drawing.Point(393, 32);
            this.Ser.Name = "Ser";
            this.Ser.Size = new System.Drawing.Size(20, 19);
            this.Ser.TabIndex = 443;
            this.Ser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 59;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(1, 78);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 50;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(416, 371);
            this.Grid1.TabIndex = 436;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // label111
            // 
            this.label111.BackColor = System.Drawing.Color.Transparent;
            this.label111.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.ForeColor = System.Drawing.Color.White;
            this.label111.Location = new System.Drawing.Point(178, 33);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(70, 16);
            this.label111.TabIndex = 361;
            this.label111.Tag = "المخزن";
            this.label111.Text = "Store";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(83, 32);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new System.Drawing.Size(87, 20);
            this.Edate.TabIndex = 360;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(6, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 16);
            this.label1.TabIndex = 359;
            this.label1.Tag = "تاريخ";
            this.label1.Text = "Date";
            // 
            // Cstore
            // 
            this.Cstore.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cstore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cstore.FormattingEnabled = true;
            this.Cstore.Location = new System.Drawing.Point(253, 31);
            this.Cstore.Name = "Cstore";
            this.Cstore.Size = new System.Drawing.Size(135, 21);
            this.Cstore.TabIndex = 358;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.CadetBlue;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.Balx);
            this.panel4.Controls.Add(this.Description);
            this.panel4.Controls.Add(this.Balance);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.Total);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.Qty);
            this.panel4.Controls.Add(this.Price);
            this.panel4.Controls.Add(this.Itemd);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Location = new System.Drawing.Point(6, 337);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(373, 80);
            this.panel4.TabIndex = 357;
            // 
            // pp
            // 
            this.pp.Controls.Add(this.label19);
            this.pp.Controls.Add(this.Cunit);
            this.pp.Controls.Add(this.Cprop);
            this.pp.Controls.Add(this.label15);
            this.pp.Location = new System.Drawing.Point(35, 620);
            this.pp.Name = "pp";
            this.pp.Size = new System.Drawing.Size(506, 31);
            this.pp.TabIndex = 285;
            this.pp.Visible = false;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(271, 7);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 16);
            this.label19.TabIndex = 371;
            this.label19.Tag = "وحدة";
            this.label19.Text = "Unit";
            this.label19.Visible = false;
            // 
            // Cunit
            // 
            this.Cunit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cunit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cunit.FormattingEnabled = true;
            this.Cunit.Location = new System.Drawing.Point(346, 5);
            this.Cunit.Name = "Cunit";
            this.Cunit.Size = new System.Drawing.Size(156, 21);
            this.Cunit.TabIndex = 370;
            this.Cunit.Visible = false;
            // 
            // Cprop
            // 
            this.Cprop.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cprop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cprop.FormattingEnabled = true;
            this.Cprop.Location = new System.Drawing.Point(87, 5);
            this.Cprop.Name = "Cprop";
            this.Cprop.Size = new System.Drawing.Size(178, 21);
            this.Cprop.TabIndex = 369;
            this.Cprop.Visible = false;
            this.Cprop.SelectedIndexChanged += new System.EventHandler(this.Cprop_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(4, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 16);
            this.label15.TabIndex = 270;
            this.label15.Tag = "خاصية";
            this.label15.Text = "Property";
            this.label15.Visible = false;
            // 
            // Place
            // 
            this.Place.BackColor = System.Drawing.Color.Lavender;
            this.Place.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Place.ForeColor = System.Drawing.Color.Black;
            this.Place.Location = new System.Drawing.Point(100, 636);
            this.Place.Name = "Place";
            this.Place.Size = new System.Drawing.Size(437, 24);
            this.Place.TabIndex = 284;
            this.Place.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(39, 639);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 16);
            this.label18.TabIndex = 283;
            this.label18.Tag = "مكان";
            this.label18.Text = "Place";
            // 
            // Balx
            // 
            this.Balx.BackColor = System.Drawing.Color.Lavender;
            this.Balx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Balx.ForeColor = System.Drawing.Color.Black;
            this.Balx.Location = new System.Drawing.Point(273, 50);
            this.Balx.Name = "Balx";
            this.Balx.Size = new System.Drawing.Size(43, 19);
            this.Balx.TabIndex = 282;
            this.Balx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Balx.Click += new System.EventHandler(this.Balx_Click);
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(68, 25);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(251, 20);
            this.Description.TabIndex = 281;
            // 
            // Balance
            // 
            this.Balance.BackColor = System.Drawing.Color.Lavender;
            this.Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Balance.ForeColor = System.Drawing.Color.Black;
            this.Balance.Location = new System.Drawing.Point(228, 50);
            this.Balance.Name = "Balance";
            this.Balance.Size = new System.Drawing.Size(43, 19);
            this.Balance.TabIndex = 280;
            this.Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(157, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 16);
            this.label16.TabIndex = 279;
            this.label16.Tag = "الرصيد";
            this.label16.Text = "Bal.";
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.Lavender;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.ForeColor = System.Drawing.Color.Black;
            this.Total.Location = new System.Drawing.Point(68, 50);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(88, 19);
            this.Total.TabIndex = 278;
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Total.Click += new System.EventHandler(this.Total_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(7, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 16);
            this.label4.TabIndex = 277;
            this.label4.Tag = "إجمالي";
            this.label4.Text = "Total";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(239, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 16);
            this.label5.TabIndex = 276;
            this.label5.Tag = "كمية";
            this.label5.Text = "Qty";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(142, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 16);
            this.label7.TabIndex = 275;
            this.label7.Tag = "سعر";
            this.label7.Text = "Price";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(6, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 16);
            this.label9.TabIndex = 274;
            this.label9.Tag = "وصف";
            this.label9.Text = "Desc.";
            // 
            // Qty
            // 
            this.Qty.Location = new System.Drawing.Point(285, 2);
            this.Qty.Name = "Qty";
            this.Qty.Size = new System.Drawing.Size(34, 20);
            this.Qty.TabIndex = 273;
            this.Qty.Text = "1";
            // 
            // Price
            // 
            this.Price.Location = new System.Drawing.Point(196, 2);
            this.Price.Name = "Price";
            this.Price.Size = new System.Drawing.Size(41, 20);
            this.Price.TabIndex = 272;
            // 
            // Itemd
            // 
            this.Itemd.BackColor = System.Drawing.Color.White;
            this.Itemd.Location = new System.Drawing.Point(68, 1);
            this.Itemd.Name = "Itemd";
            this.Itemd.Size = new System.Drawing.Size(70, 20);
            this.Itemd.TabIndex = 0;
            this.Itemd.TextChanged += new System.EventHandler(this.Itemd_TextChanged);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(6, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 16);
            this.label11.TabIndex = 269;
            this.label11.Tag = "كود";
            this.label11.Text = "Code";
            // 
            // Paid
            // 
            this.Paid.Location = new System.Drawing.Point(356, 640);
            this.Paid.Name = "Paid";
            this.Paid.Size = new System.Drawing.Size(69, 20);
            this.Paid.TabIndex = 365;
            this.Paid.Visible = false;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.LightGray;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.salesTotal);
            this.Cap.Controls.Add(this.label22);
            this.Cap.Controls.Add(this.Place);
            this.Cap.Controls.Add(this.label18);
            this.Cap.Controls.Add(this.pp);
            this.Cap.Controls.Add(this.label13);
            this.Cap.Controls.Add(this.Reference);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(800, 674);
            this.Cap.TabIndex = 359;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(388, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 23);
            this.Cls.TabIndex = 282;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(69, -1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(140, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "نقطة بيع";
            this.Head.Text = "Point Of Sales";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(164, 639);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 20);
            this.label13.TabIndex = 366;
            this.label13.Tag = "رقم";
            this.label13.Text = "Reference";
            this.label13.Visible = false;
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(254, 640);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(83, 20);
            this.Reference.TabIndex = 365;
            this.Reference.Visible = false;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Gray;
            this.panel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel11.Controls.Add(this.Radio2);
            this.panel11.Controls.Add(this.Radio1);
            this.panel11.Controls.Add(this.Ctype);
            this.panel11.Controls.Add(this.checkBox1);
            this.panel11.Controls.Add(this.Rate);
            this.panel11.Controls.Add(this.Curr);
            this.panel11.Location = new System.Drawing.Point(3, 524);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(377, 49);
            this.panel11.TabIndex = 364;
            // 
            // Radio2
            // 
            this.Radio2.Location = new System.Drawing.Point(95, 0);
            this.Radio2.Name = "Radio2";
            this.Radio2.Size = new System.Drawing.Size(75, 23);
            this.Radio2.TabIndex = 372;
            this.Radio2.Tag = "ريسيت";
            this.Radio2.Text = "Reseet";
            this.Radio2.UseVisualStyleBackColor = true;
            // 
            // Radio1
            // 
            this.Radio1.Location = new System.Drawing.Point(13, 0);
            this.Radio1.Name = "Radio1";
            this.Radio1.Size = new System.Drawing.Size(75, 23);
            this.Radio1.TabIndex = 371;
            this.Radio1.Tag = "ليزر";
            this.Radio1.Text = "Laser";
            this.Radio1.UseVisualStyleBackColor = true;
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(14, 25);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(83, 21);
            this.Ctype.TabIndex = 370;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(200, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(58, 20);
            this.checkBox1.TabIndex = 369;
            this.checkBox1.Tag = "طباعة";
            this.checkBox1.Text = "Print";
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // Rate
            // 
            this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rate.Location = new System.Drawing.Point(194, 26);
            this.Rate.Name = "Rate";
            this.Rate.Size = new System.Drawing.Size(41, 20);
            this.Rate.TabIndex = 368;
            this.Rate.Text = "1";
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(103, 25);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(83, 21);
            this.Curr.TabIndex = 367;
            this.Curr.SelectedIndexChanged += new System.EventHandler(this.Curr_SelectedIndexChanged_1);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Gray;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Controls.Add(this.button1);
            this.panel5.Controls.Add(this.Pname);
            this.panel5.Controls.Add(this.Pcode);
            this.panel5.Controls.Add(this.Address);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.label21);
            this.panel5.Location = new System.Drawing.Point(7, 417);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(373, 55);
            this.panel5.TabIndex = 358;
            // 
            // salesTotal
            // 
            this.salesTotal.BackColor = System.Drawing.Color.Lavender;
            this.salesTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.salesTotal.ForeColor = System.Drawing.Color.Black;
            this.salesTotal.Location = new System.Drawing.Point(615, 652);
            this.salesTotal.Name = "salesTotal";
            this.salesTotal.Size = new System.Drawing.Size(65, 19);
            this.salesTotal.TabIndex = 373;
            this.salesTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(615, 619);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 33);
            this.label22.TabIndex = 372;
            this.label22.Tag = "إجمالي البيع";
            this.label22.Text = "Total Sales";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.MistyRose;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(297, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 47);
            this.button1.TabIndex = 371;
            this.button1.Tag = "آجل";
            this.button1.Text = "Credit";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Pname
            // 
            this.Pname.BackColor = System.Drawing.Color.White;
            this.Pname.Location = new System.Drawing.Point(157, 5);
            this.Pname.Name = "Pname";
            this.Pname.Size = new System.Drawing.Size(133, 20);
            this.Pname.TabIndex = 370;
            // 
            // Pcode
            // 
            this.Pcode.BackColor = System.Drawing.Color.White;
            this.Pcode.Location = new System.Drawing.Point(95, 5);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(58, 20);
            this.Pcode.TabIndex = 369;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // Address
            // 
            this.Address.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Address.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Address.FormattingEnabled = true;
            this.Address.Location = new System.Drawing.Point(95, 29);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(195, 21);
            this.Address.TabIndex = 368;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(9, 30);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(82, 16);
            this.label24.TabIndex = 287;
            this.label24.Tag = "عنوان";
            this.label24.Text = "Address";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(9, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 16);
            this.label21.TabIndex = 285;
            this.label21.Tag = "إسم";
            this.label21.Text = "Name";
            // 
            // poss
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.Paid);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Groups);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "poss";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cash";
            this.Groups.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pp.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel Groups;
        private System.Windows.Forms.Button Gr3;
        private System.Windows.Forms.Button Gr2;
        private System.Windows.Forms.Button Gr1;
        private System.Windows.Forms.Button Gr12;
        private System.Windows.Forms.Button Gr11;
        private System.Windows.Forms.Button Gr10;
        private System.Windows.Forms.Button Gr9;
        private System.Windows.Forms.Button Gr8;
        private System.Windows.Forms.Button Gr7;
        private System.Windows.Forms.Button Gr6;
        private System.Windows.Forms.Button Gr5;
        private System.Windows.Forms.Button Gr4;
        private System.Windows.Forms.Button Home;
        private System.Windows.Forms.Button Nextx;
        private System.Windows.Forms.Button Searchx;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button Treasury;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button Cash;
        private System.Windows.Forms.Button Client;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button Next;
        private System.Windows.Forms.Button Prev;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label Idx;
        private System.Windows.Forms.TextBox Description;
        private System.Windows.Forms.Label Balance;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label Total;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Qty;
        private System.Windows.Forms.TextBox Price;
        private System.Windows.Forms.TextBox Itemd;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox Cstore;
        private System.Windows.Forms.Label Balx;
        private System.Windows.Forms.Button Tqty;
        private System.Windows.Forms.Label Pages;
        private System.Windows.Forms.Label Page;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label Place;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Button Cqty;
        private System.Windows.Forms.Button Sop;
        private System.Windows.Forms.Button Up;
        private System.Windows.Forms.Button Prevxx;
        private System.Windows.Forms.Button Nextxx;
        private System.Windows.Forms.Button Down;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Prevx;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox No;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Stax;
        private System.Windows.Forms.Label Stotal;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox Rate;
        public System.Windows.Forms.ComboBox Curr;
        private System.Windows.Forms.TextBox Reference;
        public System.Windows.Forms.Button Amount;
        public System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox Pcode;
        public System.Windows.Forms.ComboBox Address;
        private System.Windows.Forms.TextBox Pname;
        public System.Windows.Forms.TextBox Paid;
        public System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.TextBox Discount;
        public System.Windows.Forms.TextBox Dtax;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label Ser;
        public System.Windows.Forms.ComboBox Cpos;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox Shift;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel pp;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.ComboBox Cprop;
        public System.Windows.Forms.ComboBox Cunit;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label salesTotal;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.RadioButton Radio2;
        private System.Windows.Forms.RadioButton Radio1;
        private System.Windows.Forms.Button ss;

        #endregion

        public Item Payee;
        private List<Item> CurGroups;
        public List<TempItemDets> Items;
        public string Table;
        public string Tabled;
        public int Lc;
        public string Userd = "0";
        public int OrdFlag = 0;
        public int InvType = 3;
        private int level = 0;
        private List<string> CurGroup = new List<string>();
        private int CurPage = 0;
        public string Id = "0";
        public int Offers = 1;
        public int Present = 1;
        public int help = 0;
        public int disc = 0;
        public int bonus = 0;
        public int PerPage = 12;
        public double CurPresent = 0;
        public string CrRef = "";
        public string CrId = "0";
        public string CrDate = DateTime.Now.ToString(App.DateFormat);
        public short Copy = 1;

        public poss(string id,int invtype)
        {
            InitializeComponent();
            if (App.CurUser != null) Userd = App.CurUser.Serial;
            DataBase.FillType(Cpos, "53");
            DataBase.FillType(Cpos, "55");
            if (id != "")
            {
                DataBase.SetComboSelection(Cpos, id);
            } 
            if (Cpos.SelectedIndex == -1) Cpos.SelectedIndex = 0;
            if(File.Exists("dcopy.txt")) Copy = 2;
            if (id != "") Id = id;
            InvType = invtype;
            Disposed += CheckOut;
            if (App.Lang == 0)
            {
                App.Rtl(this);
                Grid1.Font = new Font("Simplified Arabic", 16);
            }
            App.LoadTheme(this);
            ShapGrid();
            DataBase.FillCurr(Curr);
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            DataBase.FillType(Cstore, "1");
            if (Cstore.Items.Count > 0) Cstore.SelectedIndex = 0;
            DataBase.SetComboSelection(Cstore, App.CurStoreId);
            if (App.CurUser == null) Cstore.Enabled = false;
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial != "99999") Cstore.Enabled = false;
            }
            Activated += new EventHandler(Act);
            Discount.KeyPress += new KeyPressEventHandler(CalcKey);
            Dtax.KeyPress += new KeyPressEventHandler(CalcKey);
            Stax.KeyPress += new KeyPressEventHandler(CalcKey);

            Discount.TextChanged += new EventHandler(CalcChg);
            Dtax.TextChanged += new EventHandler(CalcChg);
            Stax.TextChanged += new EventHandler(CalcChg);
            Gr1.Click += new EventHandler(GrClick);
            Gr2.Click += new EventHandler(GrClick);
            Gr3.Click += new EventHandler(GrClick);
            Gr4.Click += new EventHandler(GrClick);
            Gr5.Click += new EventHandler(GrClick);
            Gr6.Click += new EventHandler(GrClick);
            Gr7.Click += new EventHandler(GrClick);
            Gr8.Click += new EventHandler(GrClick);
            Gr9.Click += new EventHandler(GrClick);
            Gr10.Click += new EventHandler(GrClick);
            Gr11.Click += new EventHandler(GrClick);
            Gr12.Click += new EventHandler(GrClick);
            
            Gr1.MouseEnter += new EventHandler(ButFocus);
            Gr2.MouseEnter += new EventHandler(ButFocus);
            Gr3.MouseEnter += new EventHandler(ButFocus);
            Gr4.MouseEnter += new EventHandler(ButFocus);
            Gr5.MouseEnter += new EventHandler(ButFocus);
            Gr6.MouseEnter += new EventHandler(ButFocus);
            Gr7.MouseEnter += new EventHandler(ButFocus);
            Gr8.MouseEnter += new EventHandler(ButFocus);
            Gr9.MouseEnter += new EventHandler(ButFocus);
            Gr10.MouseEnter += new EventHandler(ButFocus);
            Gr11.MouseEnter += new EventHandler(ButFocus);
            Gr12.MouseEnter += new EventHandler(ButFocus);
            if (App.PosClass == 0)
                CurGroup.Add("00010002");
            else CurGroup.Add("");
            LoadGroups();
            Itemd.KeyPress += new KeyPressEventHandler(ItemKey);
            Itemd.KeyDown += new KeyEventHandler(ItemMove);
            Pcode.KeyDown += new KeyEventHandler(Pdown);
            Pname.KeyDown += new KeyEventHandler(Pndown);
            Pname.KeyPress += new KeyPressEventHandler(PnKey);
            Pcode.KeyPress += new KeyPressEventHandler(PcKey);
            Qty.KeyDown += new KeyEventHandler(QtyMove);
            Qty.KeyPress += new KeyPressEventHandler(qtykey);
            Description.KeyDown += new KeyEventHandler(DescMove);
            Qty.TextChanged += new EventHandler(CalcIt);
            Price.TextChanged += new EventHandler(CalcIt);
            Price.KeyPress += new KeyPressEventHandler(pricekey);
            Items = new List<TempItemDets>();
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            Page.Font = new Font("Tahoma",12);
            Pages.Font = new Font("Tahoma", 12);
            Up.DoubleClick += new EventHandler(First);
            Down.DoubleClick += new EventHandler(First);
            Grid1.RowTemplate.Height = 50;
            if (App.Lang == 0)
            {
                Ctype.Items.Add("آجل");
                Ctype.Items.Add("نقدي");
                Ctype.Items.Add("فيزا");
            }
            else
            {
                Ctype.Items.Add("Credit");
                Ctype.Items.Add("Cash");
                Ctype.Items.Add("Visa");
            }
            Ctype.SelectedIndex = 1;
            Pcode.KeyPress += new KeyPressEventHandler(Ords);
            if (App.Demo == 1)
            {
                panel5.Enabled = false;
                Next.Enabled = false;
                Prev.Enabled = false;
            }
            Colors.DrawArrow("U", Up, 25, 35);
            Colors.DrawArrow("D", Down, 25, 35);
            if (App.CurUser == null)
            {
                Cpos.Enabled = false;
            }
            else
            {
                if (App.CurUser.Serial != "99999") Cpos.Enabled = false;
            }
            string v = DataAccess.ExecVal("select max(shift) from sinv where id = " + Id, App.TransName);
            if (v != "" && v != "0")
            {
                Shift.Text =v;

            }
            else
            {
                Shift.Text = "1";

            }
            if (App.UseProp == 1)
            {
                List<List<string>> gg = DataAccess.ExecQuary("select ref,descx from pdatad order by descx", App.DataName);
                for (int k = 1; k < gg.Count; k++)
                {
                    Item jj = new Item(gg[k][0], gg[k][0], gg[k][1]);
                    Cprop.Items.Add(jj);
                }
            }
            if(App.UseUnit == 1)
            {
                List<List<string>> gg = DataAccess.ExecQuary("select ref,descx from udatad order by descx", App.DataName);
                for (int k = 1; k < gg.Count; k++)
                {
                    Item jj = new Item(gg[k][0], gg[k][0], gg[k][1]);
                    Cunit.Items.Add(jj);
                }
            }
            if (Cprop.Items.Count > 0 || Cunit.Items.Count > 0) pp.Visible = true;
            if(Cprop.Items.Count > 0)
            {
                label15.Visible = true;
                Cprop.Visible = true;
            }
            if (Cunit.Items.Count > 0)
            {
                label19.Visible = true;
                Cunit.Visible = true;
            }
            getSales();
            if (File.Exists("laser.txt")) Radio1.Checked = true; else Radio2.Checked = true;
            Radio1.CheckedChanged += new EventHandler(radio);
            Radio2.CheckedChanged += new EventHandler(radio);
        }
        private void radio(object sender , EventArgs e)
        {
            if (Radio2.Checked) File.Delete("laser.txt");
            if (Radio1.Checked) File.WriteAllText("laser.txt","laser");
        }
        private void pricekey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Itemd.Focus();
        }
        private void Ords(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar=='\r' & Payee != null)
            {
                List<Item> prls = Order.GetOrderItems(Payee.Serial, "sorderd");
                for (int ii = 0; ii < prls.Count; ii++)
                {
                    this.Itemd.Text = prls[ii].Ref;
                    this.Qty.Text = prls[ii].Qty;
                    this.ProcessItem(prls[ii].Serial);
                    OrdFlag = 1;
                }
                this.Ctype.SelectedIndex = 0;
                Pcode.Focus();
            }
        }
        private void CheckOut(object sender, EventArgs e)
        {
            if (File.Exists("visa.txt"))
            {
                string x = File.ReadAllText("visa.txt");
                string[] xx = x.Split(':');
                Business.TransferePos(xx[0], xx[1], Edate.Value, "");
            }
        }
        private void qtykey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Itemd.Focus();
            if(e.KeyChar == '-')
            {
                e.Handled = true;
                string er = "Invalid Data";
                if (App.Lang == 0) er = "خطأ بالبيانات";
                if(Amount.Text != "" & Amount.Text != "0")
                Proceed();else MessageBox.Show(er);
            }
            if(e.KeyChar == '.')
            {
                e.Handled = true;
            }
        }
        private void CalcChg(object sender, EventArgs e)
        {
            CalcTot();
        }
        private void CalcKey(object sender , KeyPressEventArgs e)
        {
            TextBox ss;
            if(e.KeyChar == '\r')
            {
                try
                {
                    ss = (TextBox)sender;
                    ss.Text = (double.Parse(ss.Text) * double.Parse(Stotal.Text)).ToString(App.Format);
                }
                catch (Exception) { }
            }
            if (e.KeyChar == '-')
            {
                e.Handled = true;
                string er = "Invalid Data";
                if (App.Lang == 0) er = "خطأ بالبيانات";
                if (Amount.Text != "" & Amount.Text != "0")
                    Proceed();
                else MessageBox.Show(er);
            }
        }
        private void First(object sender,EventArgs e)
        {
            if (Grid1.Rows.Count > 0) Grid1.Rows[0].Selected = true;
        }
        private void Last(object sender, EventArgs e)
        {
            if (Grid1.Rows.Count > 0) Grid1.Rows[Grid1.Rows.Count - 1].Selected = true;
        }

        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {

            }
        }

        private void ButFocus(object sender, EventArgs e)
        {
            Button ss = (Button)sender;
            try
            {
                Item gg = (Item)ss.Tag;
                Balance.Text = Item.GetBal(gg.Serial,DataBase.GetComboSelection(Cstore));
                Balx.Text = Item.GetBal(gg.Serial);
            }
            catch (Exception) { }
        }

        private void Act(object sender, EventArgs e)
        {
            LoadTemp();
        }
        
        private void CalcIt(object sender,EventArgs e)
        {
            if(Qty.Text == "" || Qty.Text == "0")
            {
                Qty.Text = "1";
            }
            if (Qty.Text != "" & Qty.Text != "0" & Price.Text != "" & Price.Text != "0")
            {
                double qv, pv;
                if (double.TryParse(Qty.Text, out qv) && double.TryParse(Price.Text, out pv))
                    Total.Text = (qv * pv).ToString();
            }
        }

        private void gridclick(object sender, EventArgs e)
        {
            if (Grid1.SelectedRows.Count > 0 & Grid1.SelectedRows[0].Cells[2].Value != null)
            {
                int idx = Grid1.SelectedRows[0].Index;
                double ii = double.Parse(Grid1.Rows[idx].Cells[2].Value.ToString());
                if (ii <= 1)
                {
                    Grid1.Rows.RemoveAt(idx);
                    Items.RemoveAt(idx);
                }
                else
                {
                    ii--;
                    Grid1.SelectedRows[0].Cells[2].Value = ii.ToString();
                    Items[idx].Qty = ii.ToString();
                    ii = ii * double.Parse(Items[idx].Price);
                    Items[idx].Total = ii.ToString();
                }
            }
            Calc();
            Itemd.Focus();
        }
        private void Calc()
        {
            double net = 0;
            try
            {
                for (int j = 0; j < Grid1.Rows.Count; j++)
                {
                    net = net + (double.Parse(Grid1.Rows[j].Cells[1].Value.ToString()) * double.Parse(Grid1.Rows[j].Cells[2].Value.ToString()));
                }
                Stotal.Text = net.ToString("######.##");
                if (Stax.Text != "")
                {
                    double ss = double.Parse(Stax.Text);
                    if (ss > 0) net += ss; else net += net * ss;
                }
                if (Dtax.Text != "")
                {
                    double ss = double.Parse(Dtax.Text);
                    if (ss > 0) net -= ss; else net -= net * ss;
                }
            }
            catch (Exception) { }
            Itemd.Focus();

        }

        private void GrClick(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (b.Tag != null)
            {
                Item gg = (Item)b.Tag;
                if (gg.Price == "0")
                {
                    level++;
                    if (level >= CurGroup.Count)
                        CurGroup.Add(gg.Ref);
                    else
                        CurGroup[level] = gg.Ref;
                    
                    LoadGroups();
                    Itemd.Focus();
                }
                else
                {

                    this.Itemd.Text = gg.Qty;
                    ProcessItem();
                }
            }
            Itemd.Focus();
        }

        private void LoadGroups()
        {
            CurPage = 0;
            if (App.PosClass == 1)
            {
                int l = CurGroup[level].Length + 4;
                List<Item> prev = CurGroups;
                CurGroups = new List<Item>();
                List<List<string>> gg = DataAccess.ExecQuary("select ref,code,descx from itemtypes where code like '" + CurGroup[level] + "%' order by descx", App.DataName);
                if (gg.Count > 1)
                {
                    CurGroups = new List<Item>();
                    for (int j = 1; j < gg.Count; j++)
                    {
                        if (gg[j][1].Length == l)
                        {
                            Item kk = new Item(gg[j][0], gg[j][1], gg[j][2]);
                            kk.Price = "0";
                            CurGroups.Add(kk);
                        }
                    }
                }
                gg = DataAccess.ExecQuary("select serial,code,descx,type,ref from enterprise where profile='" + CurGroup[level] + "' order by descx", App.DataName);
                for (int k = 1; k < gg.Count; k++)
                {
                    Item jj = new Item(gg[k][0], gg[k][1], gg[k][2]);
                    jj.Price = gg[k][3];
                    jj.Qty = gg[k][4];
                    CurGroups.Add(jj);
                }
                if (CurGroups.Count == 0) { level--; CurGroups = prev; } else DrawGroups();
            }
            else
            {
                List<List<string>> gg = DataAccess.ExecQuary("select serial,code,descx,type,ref from enterprise where pid='" + CurGroup[level] + "' order by descx", App.DataName);
                if (gg.Count > 1)
                {
                    CurGroups = new List<Item>();
                    for (int k = 1; k < gg.Count; k++)
                    {
                        Item jj = new Item(gg[k][0], gg[k][1], gg[k][2]);
                        jj.Price = gg[k][3];
                        jj.Qty= gg[k][4];
                        CurGroups.Add(jj);
                    }
                    DrawGroups();
                }
                else level--;
            }
        }
        public void DrawGroups()
        {
            
            for (int j = 0; j < Groups.Controls.Count; j++)
            {
                Groups.Controls[j].Visible = false;
                Groups.Controls[j].Tag = null;
            }
            int h = 1;
            Page.Text = (CurPage+1).ToString();
            Pages.Text = ((CurGroups.Count / PerPage) + 1).ToString();
            for (int j = CurPage * PerPage; j < (CurPage * PerPage) + PerPage; j++)
            {
                if (j < CurGroups.Count)
                {
                    string name = "Gr" + h.ToString();
                    Groups.Controls[name].Text = CurGroups[j].Descx;
                    Groups.Controls[name].Tag = CurGroups[j];
                    Groups.Controls[name].Visible = true;
                    App.ReadImage("pictures", "pictures", "reference", CurGroups[j].Serial, Groups.Controls[name], "");
                    h++;
                }
            }
            Itemd.Focus();
        }
        private void ShapGrid()
        {
            int k;
            if (App.Lang == 0)
            {
                k = Grid1.Columns.Add("descx", "الوصف");
                Grid1.Columns[k].Width = 200;
                Grid1.Columns[k].ReadOnly = true;
                k = Grid1.Columns.Add("price", "سعر");
                Grid1.Columns[k].Width = 70;
                Grid1.Columns[k].ReadOnly = true;
                k = Grid1.Columns.Add("qty", "كمية");
                Grid1.Columns[k].Width = 50;
                Grid1.Columns[k].ReadOnly = true;
                k = Grid1.Columns.Add("total", "إجمالي");
                Grid1.Columns[k].Width = 70;
                Grid1.Columns[k].ReadOnly = true;
            }
            else
            {
                k = Grid1.Columns.Add("descx", "Description");
                Grid1.Columns[k].Width = 200;
                Grid1.Columns[k].ReadOnly = true;
                k = Grid1.Columns.Add("price", "Price");
                Grid1.Columns[k].Width = 70;
                Grid1.Columns[k].ReadOnly = true;
                k = Grid1.Columns.Add("qty", "Qty");
                Grid1.Columns[k].Width = 70;
                Grid1.Columns[k].ReadOnly = true;
                k = Grid1.Columns.Add("total", "Total");
                Grid1.Columns[k].Width = 70;
                Grid1.Columns[k].ReadOnly = true;

            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            CurPage = 0;
            CurGroup = new List<string>();
            CurGroup.Add("00010002");
            level = 0;
            LoadGroups();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            keybro bb = new keybro("2", "enterprise");
            bb.ShowDialog();
            for (int j = 0; j < App.Choices.Count; j++)
            {
                this.Itemd.Text = App.Choices[j].Ref;
                ProcessItem();
            }
            Itemd.Focus();
            
        }
        
        private void button11_Click(object sender, EventArgs e)
        {
            if (Amount.Text != "")
            {
                Ctype.SelectedIndex = 1;
                string er = "Invalid Data";
                if (App.Lang == 0) er = "خطأ بالبيانات";
                if (Amount.Text != "" & Amount.Text != "0")
                    Proceed();
                else MessageBox.Show(er);
            }
        }

        private void Itemd_TextChanged(object sender, EventArgs e)
        {
            Description.Text = "";
            if (App.UseProp == 0)Price.Text = "";
            Qty.Text = "1";
            if (Itemd.Text.Length == 11 && Itemd.Text.Substring(0, 3) == "999")
            {
                ProcessWeight();
            }
            else if (Itemd.Text != "" & Itemd.BackColor == Color.White)
            {
                int st = -1;
                string okstore = "";
                if (Payee != null) okstore = DataAccess.ExecVal("select price from cust where serial=" + Payee.Serial, App.DataName);
                if (okstore != "") st = int.Parse(okstore);
                string kk = Itemd.Text;
                if (App.UseProp == 1)
                {
                    if (Itemd.Text.Length > 5)
                    {
                        string kj = Itemd.Text.Substring(0, 3);
                        kj = int.Parse(kj).ToString();
                        kk = Itemd.Text.Substring(3);
                        DataBase.SetComboSelection(Cprop, kj);
                    }
                }
                Item k = Item.GetByRef(kk, InvType, st);
                if (k.Descx != "")
                {
                    Itemd.Tag = k.Serial;
                    Description.Text = k.Descx;
                    Qty.Text = k.Qty;
                    if (Price.Text == "") Price.Text = k.Price;
                    Total.Text = k.Total;
                    CalcIt(Itemd, new EventArgs());
                    Balance.Text = Item.GetBal(k.Serial, DataBase.GetComboSelection(Cstore));
                    Balx.Text = Item.GetBal(k.Serial);
                    Place.Text = Item.GetPlace(k.Serial);
                }
            }
            else ClearItem();
            System.Windows.Forms.Application.DoEvents();
        }

        private void ClearItem()
        {
            Itemd.Tag = null;
            Description.Text = "";
            Price.Text = "";
            Qty.Text = "1";
            Total.Text = "";
            Cprop.SelectedIndex = -1;
            Cunit.SelectedIndex = -1;
        }
        private void DescMove(object sender, KeyEventArgs e)
        {
            TextBox ss = (TextBox)sender;
            if (e.KeyData == Keys.Up & ss.Name == "Description")
                Itemd.Focus();
        }

        private void Pdown(object sender, KeyEventArgs e)
        {
            if(e.KeyData == Keys.Up)
            Itemd.Focus();
            if (e.KeyData == Keys.Down)
            {
                if (Pname.Text == "")
                    Pname.Focus();else
                Ctype.SelectedIndex = 0;
            }
                if(e.KeyData == Keys.Insert)
            {
                bro bb = new bro("5", "enterprise");
                bb.ShowDialog();
                if(App.Choices.Count > 0)
                {
                    Pcode.Text = App.Choices[0].Ref;
                }
            }
        }

        private void Pndown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up)
                Pcode.Focus();
        }

        private void PcKey(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '-')
            {
                e.Handled = true;
                if (Amount.Text != "" & Itemd.Text =="")
                {
                    if (OrdFlag == 1) ProceedOrd();
                    else
                        Proceed();
                }
            }
        }

        private void PnKey(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r' & Pname.Text != "")
            {
                string b = DataAccess.ExecVal("select serial from enterprise where descx='" + Pname.Text.Replace("'", "''") + "'", App.DataName);
                if (b == "")
                {
                    b = Item.SaveNew(DataItem.GetTypeCode("5"), Pname.Text, "5", Pcode.Text, "enterprise", App.DataName);
                    Item jk = Item.GetBySerial(b);
                    Pcode.Text = jk.Ref;
                }
                else MessageBox.Show("Name Already Exist");
                Itemd.Focus();
            }
            if (e.KeyChar == '-')
            {
                e.Handled = true;
                Proceed();
            }
            
        }

        private void ItemKey(object sender,KeyPressEventArgs e)
        {
            if(e.KeyChar == 21)
            {
                e.Handled = true;
                xcodes xx = new xcodes();
                xx.Show();
            }
            if(e.KeyChar == 16)
            {
                e.Handled = true;
                invprnt gg = new invprnt();
                gg.Show();
            }
            if(e.KeyChar == 1)
            {
                List<Item> kk = new List<Item>();
                for (int j = 0; j < Items.Count; j++)
                {
                    Item pp = new Item();
                    pp.Serial = Items[j].Item;
                    pp.Ref = Items[j].Iref;
                    pp.Descx = Items[j].Descx;
                    pp.Qty = Items[j].Qty;
                    pp.Price = Items[j].Price;
                    kk.Add(pp);
                }
                order ij = new order(3, kk, "","");
                ij.Depose = 1;
                ij.Calc();
                ij.ShowDialog();
                DeleteCur();
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                Pcode.Focus();
            }    
            
            if (e.KeyChar == '\r' & Itemd.Tag != null)
            {
                Itemd.Enabled = false;
                e.Handled = true;
                if (Qty.Text == "" || Qty.Text == "0" || Price.Text == "" || Price.Text == "0")
                {
                    Wind.Invalid();
                }
                else
                {
                    ProcessItem();
                }
                Itemd.Enabled = true;
                Itemd.Focus();

            }
            
            if(e.KeyChar == '\r' &Itemd.Text == "" & !e.Handled)
            {
                e.Handled = true;
                if (Itemd.BackColor == Color.White) Itemd.BackColor = Color.LightBlue; else Itemd.BackColor = Color.White;
            }
            if(e.KeyChar == '\r' & Itemd.Text != "" & !e.Handled & Itemd.BackColor == Color.LightBlue)
            {
                e.Handled = true;
                UpdateQty(Itemd.Text);
                Itemd.Text = "";
                Itemd.BackColor = Color.White;
            }
            if(e.KeyChar == '*')
            {
                e.Handled = true;
                Qty.SelectAll();
                Qty.Focus();
            }
            if(e.KeyChar == '\\')
            {
                e.Handled = true;
                Qty.Text = "1";
            }
            if(e.KeyChar == '-')
            {
                e.Handled = true;
                if (Amount.Text != "" & Itemd.Text == "") Proceed();
            }
        }
        private void FillItems()
        {
            Grid1.Rows.Clear();
            for (int j = 0; j < Items.Count; j++)
            {
                ItemDets.LoadRow(Grid1, Items[j]);
            }
            CalcTot();
            Itemd.Text = "";
            Itemd.Focus();
        }
        private void ItemMove(object sender,KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.F2) Grid1.Focus();
                if (e.KeyData == Keys.Down) Description.Focus();
                if (Itemd.Text == "")
                {
                    if (e.KeyData == Keys.Up)
                    {
                        Up_Click(Up, new EventArgs());
                    }
                    if (e.KeyData == Keys.Down)
                    {
                        Down_Click(Down, new EventArgs());
                    }
                    if (e.KeyData == Keys.Right & App.Demo == 0)
                    {
                        Idx.Text = (int.Parse(Idx.Text) + 1).ToString();
                        LoadTemp();
                    }
                    if (e.KeyData == Keys.Left & Idx.Text != "1" & App.Demo == 0)
                    {
                        Idx.Text = (int.Parse(Idx.Text) - 1).ToString();
                        LoadTemp();
                    }
                }
                else
                {
                    if (e.KeyData == Keys.Right & App.Lang == 1)
                    {
                        Qty.SelectionLength = Qty.Text.Length;
                        Qty.Focus();
                    }
                    if (e.KeyData == Keys.Left & App.Lang == 0)
                    {
                        Qty.SelectionLength = Qty.Text.Length;
                        Qty.Focus();
                    }
                }
                if (e.KeyData == Keys.Delete)
                {
                    if(Itemd.Text == "")
                    {
                        if (Wind.Assert())
                        {
                            DataAccess.Exec("delete from invd where id=" + Idx.Text + " and userd='" + Userd + "'", App.PrnName);
                            Items = new List<TempItemDets>();
                            Clear();
                            Itemd.Focus();
                        }
                    }else
                    {
                        for (int j = Items.Count - 1; j >= 0; j--)
                        {
                            if (Items[j].Item == Itemd.Tag.ToString())
                            {
                                DataAccess.Exec("delete from invd where id=" + Idx.Text + " and userd='" + Userd + "' and serial=" + Items[j].Serial, App.PrnName);
                                Items.RemoveAt(j);
                                Grid1.Rows.RemoveAt(j);
                                CalcTot();
                            }
                        }
                    }
                }
                if (e.KeyData == Keys.Insert)
                {
                    bro bb = new bro("2", "enterprirse");
                    bb.ShowDialog();
                    for (int j = 0; j < App.Choices.Count; j++)
                    {
                        this.Itemd.Text = App.Choices[j].Ref;
                        ProcessItem();
                    }
                }
            }
            catch (Exception) { }
        }

        private void QtyMove(object sender, KeyEventArgs e)
        {
            if(e.KeyData == Keys.Right & App.Lang == 0)
            {
                Itemd.Focus();
            }
            if (e.KeyData == Keys.Left & App.Lang == 1)
            {
                Itemd.Focus();
            }
        }

        private void ProcessItem()
        {
            ProcessItem("");
        }

        private void ProcessItem(string ordref)
        {
            if (Cprop.SelectedIndex != -1)
            {
                string st = DataBase.GetComboSelection(Cstore);
                string bal = DataAccess.ExecVal("select bal from bal where serial=" + Itemd.Tag.ToString() + " and prop=" + DataBase.GetComboSelection(Cprop) + " and store=" + st, App.TransName);
                if (bal == "" || bal == "0" || bal.StartsWith("-") == true)
                {
                    MessageBox.Show("لا يوحد رصيد لهذا اللون");
                    System.Windows.Forms.Application.DoEvents();
                    return;
                }
            }
            if (Cprop.Items.Count > 0 && Cprop.SelectedIndex == -1)
            {
                string ss = "Define Property";
                if (App.Lang == 0) ss = "حدد الخاصية";
                MessageBox.Show(ss);
            }else
            if (Cunit.Items.Count > 0 && Cunit.SelectedIndex == -1)
            {
                string ss = "Define Unit";if (App.Lang == 0) ss = "حدد الوحدة";
                MessageBox.Show(ss);
            }
            else if (Price.Text == "" || Price.Text == "0")
            {
                string er = "Invalid Price";
                if (App.Lang == 0) er = "خطأ بالسعر";
                MessageBox.Show(er);
                Itemd.SelectedText = Itemd.Text;
            }
                else
            {
                if (Cstore.SelectedIndex == -1) Cstore.SelectedIndex = 0;
                Item cc = (Item)Cstore.SelectedItem;
                TempItemDets o = new TempItemDets();
                o.Payee = "0";
                o.Ref = "0";
                o.Month = "0";
                o.Day = "0";
                o.Date = Edate.Value.ToShortDateString();
                o.Id = Idx.Text;
                string klm = Itemd.Text;
                if (App.UseProp == 1 & klm.Length > 5) klm = klm.Substring(3);
                o.Iref = klm;
                o.Item = Itemd.Tag.ToString();
                o.Descx = Description.Text;
                o.Qty = Qty.Text;
                o.Price = Price.Text;
                o.Fprice = DataAccess.ExecVal("select uprice from item where serial="+o.Item, App.DataName);
                if (o.Fprice == "") o.Fprice = o.Price;
                o.Total = Total.Text;
                o.Store = cc.Serial;
                o.Userd = Userd;
                if(Cprop.SelectedIndex!=-1)o.Prop = DataBase.GetComboSelection(Cprop);
                if (Cunit.SelectedIndex != -1) o.Unit = DataBase.GetComboSelection(Cunit);
                int u = 1;
                string er = DataAccess.ExecVal("select max(serial) from invd where userd='" + Userd + "' and id="+Idx.Text, App.PrnName);
                if (er != "") u = int.Parse(er) + 1;
                o.Serial = u.ToString();
                if (ordref != "") o.Ordref = ordref;
                if(Qty.Text != "1")o.Prom = "1";
                Grid1.Tag = o;
                ItemDets.LoadRow(Grid1, o);
                Items.Add(o);
                o.SaveTemp();
                CalcTot();
                Itemd.Text = "";
                if (Grid1.Rows.Count > 0) Grid1.Rows[Grid1.Rows.Count - 1].Selected = true;
                Itemd.Focus();
            }
            System.Windows.Forms.Application.DoEvents();
        }
        private void SaveItems()
        {
            DataAccess.Exec("delete from invd where id=" + Idx.Text + " and userd='" + Userd + "'", App.PrnName);
            for (int j = 0; j < Items.Count; j++)
            {
                Items[j].Serial = (j + 1).ToString();
                Items[j].SaveTemp();
            }
            LoadTemp();
        }
        private double CalcMarket()
        {
            double r = 0;
            for (int j = 0; j < Items.Count; j++)
            {
                double mp = double.Parse(Items[j].Fprice) * double.Parse(Items[j].Qty);
                r += mp;
            }
            return r;
        }
        private void CalcTot()
        {
            double net = 0;
            double ii = 0;
            double d = 0;
            double dd = 0;
            double qty = 0;
            try
            {

                for (int j = 0; j < Grid1.Rows.Count; j++)
                {
                    if (Grid1.Rows[j].Cells["price"].Value == null) Grid1.Rows[j].Cells["price"].Value = "0";
                    if (Grid1.Rows[j].Cells["price"].Value.ToString() == "") Grid1.Rows[j].Cells["price"].Value = "0";
                    Grid1.Rows[j].Cells["total"].Value = (double.Parse(Grid1.Rows[j].Cells["qty"].Value.ToString()) * double.Parse(Grid1.Rows[j].Cells["price"].Value.ToString())).ToString();
                    net = net + (double.Parse(Grid1.Rows[j].Cells["qty"].Value.ToString()) * double.Parse(Grid1.Rows[j].Cells["price"].Value.ToString()));
                    qty += double.Parse(Grid1.Rows[j].Cells["qty"].Value.ToString());
                }
                No.Text = qty.ToString();
                Stotal.Text = net.ToString("#######.##");
                if (Discount.Text != "" & Discount.Text != "0")
                {
                    net -= double.Parse(Discount.Text);
                }
                if (Stax.Text != "" & Stax.Text != "0")
                {
                    ii = double.Parse(Stax.Text);
                }
                if (Dtax.Text != "" & Dtax.Text != "0")
                {
                    dd = double.Parse(Dtax.Text);
                }
            }
            catch (Exception) { }
            net = net + ii + d - dd;
            Amount.Text = net.ToString("#######.##");
        }

        
        private void LoadTemp()
        {
            Grid1.Rows.Clear();
            Items =Invoice.GetTemp(Idx.Text);
            FillItems();
            CalcTot();

        }

        private List<qtyprice> GetItemOffers(string item)
        {
            string p = DataAccess.ExecVal("select pprice from item where serial=" + item, App.DataName);
            List<qtyprice> rr = new List<qtyprice>();
            List<List<string>> gg = DataAccess.ExecQuary("select qty,price from  codes where flag=0 and serial=" + item + " order by qty desc", App.DataName);
            string prev = "0";
            for (int h = 1; h < gg.Count; h++)
            {
                if (gg[h][0] != "" & gg[h][0] != "0" & gg[h][1] != "" & gg[h][1] != "0")
                {
                    if (prev != gg[h][0])
                    {
                        prev = gg[h][0];
                        qtyprice td = new qtyprice(double.Parse(gg[h][0]), double.Parse(gg[h][1]));
                        if (App.OfferPercent == 1)
                        {
                            if (p != "")
                            {
                                td.Price = double.Parse((double.Parse(p) + (double.Parse(p) * td.Price)).ToString(App.Format));
                            }
                        }
                        rr.Add(td);
                    }
                }
            }
            return rr;
        }
        private void ProcessAll()
        {
            List<List<string>> ol = DataAccess.ExecQuary("select item,min(price),sum(qty) from invd where id=" + Idx.Text + " and userd='" + Userd + "' group by item", App.PrnName);
            DataAccess.Exec("delete from invd where id=" + Idx.Text + " and userd='" + Userd + "'", App.PrnName);
            for (int k = 1; k < ol.Count; k++)
            {
                List<qtyprice> rr = GetItemOffers(ol[k][0]);
                double qq = double.Parse(ol[k][2]);
                double ii = 0;
                if (rr.Count > 0) ii = rr[0].Price;
                if (ii == 0 || double.Parse(ol[k][1]) < ii)
                {
                    AddItem(ol[k][0], ol[k][1], ol[k][2]);
                    
                }
                else
                {
                    for (int j = 0; j < rr.Count; j++)
                    {
                        int processed = 0;
                        double z = qq / rr[j].Qty;
                        if (z >= 1)
                        {
                            double zz = Math.Floor(z);
                            double rw = zz * rr[j].Qty;
                            qq = qq - rw;
                            AddItem(ol[k][0], rr[j].Price.ToString(), rw.ToString());
                            processed = 0;
                        }
                        if (processed == 0 & z <= 1 & j == rr.Count - 1)
                        {
                            string st = "";string er = "";
                            er = DataAccess.ExecVal("select ref from enterprise where serial=" + ol[k][0], App.DataName);
                            if (Payee != null) st = DataAccess.ExecVal("select price from cust where serial=" + Payee.Serial, App.DataName);
                            Item jj;
                            if (st == "") jj = Item.GetByRef(er, InvType);
                            else
                            {
                                jj = Item.GetByRef(er, st);
                            }
                            if (z == 1) jj.Price = rr[j].Price.ToString();
                            AddItem(ol[k][0], jj.Price, qq.ToString());
                            qq = 0;
                        }
                        if (qq == 0) break;
                    }
                }
            }
            LoadTemp();
        }
        private void AddItem(string item ,string price,string qty)
        {
            Item cc = (Item)Cstore.SelectedItem;
            Item o = Item.GetBySerial(item);
            TempItemDets ii = new TempItemDets();
            ii.Payee = "0";
            ii.Ref = "0";
            ii.Month = "0";
            ii.Day = "0";
            ii.Date = Edate.Value.ToShortDateString();
            ii.Id = Idx.Text;
            ii.Iref = o.Ref;
            ii.Item = o.Serial;
            ii.Descx = o.Descx;
            ii.Qty = qty;
            ii.Price = price;
            ii.Fprice = DataAccess.ExecVal("select uprice from item where serial=" + ii.Item, App.DataName);
            if (ii.Fprice == "") ii.Fprice = ii.Price;
            ii.Total = (double.Parse(ii.Qty) * double.Parse(ii.Price)).ToString(App.Format);
            ii.Store = cc.Serial;
            ii.Userd = Userd;
            int u = 1;
            string er = DataAccess.ExecVal("select max(serial) from invd where userd='" + Userd + "' and id=" + Idx.Text, App.PrnName);
            if (er != "") u = int.Parse(er) + 1;
            ii.Serial = u.ToString();
            ii.SaveTemp();
        }
        private void ProcessDublicate()
        {
            List<List<string>> ol = DataAccess.ExecQuary("select item,price,prop,unit,sum(qty) from invd where id=" + Idx.Text + " and userd='" + Userd + "' group by item,price,prop,unit", App.PrnName);
            if ((ol.Count - 1) < Items.Count)
            {
                DataAccess.Exec("delete from invd where id=" + Idx.Text + " and userd='" + Userd + "'", App.PrnName);
                
                for (int k = 1; k < ol.Count; k++)
                {
                    Item cc = (Item)Cstore.SelectedItem;
                    Item o = Item.GetBySerial(ol[k][0]); 
                    TempItemDets ii = new TempItemDets();
                    ii.Payee = "0";
                    ii.Ref = "0";
                    ii.Month = "0";
                    ii.Day = "0";
                    ii.Date = Edate.Value.ToShortDateString();
                    ii.Id = Idx.Text;
                    ii.Iref = o.Ref;
                    ii.Item = o.Serial;
                    ii.Descx = o.Descx;
                    ii.Prop = ol[k][2];
                    ii.Unit = ol[k][3];
                    ii.Qty = ol[k][4];
                    ii.Price = ol[k][1];
                    ii.Fprice = DataAccess.ExecVal("select uprice from item where serial=" + ii.Item, App.DataName);
                    if (ii.Fprice == "") ii.Fprice = ii.Price;
                    ii.Total = (double.Parse(ii.Qty) * double.Parse(ii.Price)).ToString(App.Format);
                    ii.Store = cc.Serial;
                    ii.Userd = Userd;
                    int u = 1;
                    string er = DataAccess.ExecVal("select max(serial) from invd where userd='" + Userd + "' and id=" + Idx.Text, App.PrnName);
                    if (er != "") u = int.Parse(er) + 1;
                    ii.Serial = u.ToString();
                    er = DataAccess.ExecVal("select price from codes where flag=0 and serial=" + ii.Item + " and qty=" + ii.Qty, App.DataName);
                    if (er != "" & er != "0")
                    {
                        if (App.OfferPercent == 1)
                        {
                            string p = DataAccess.ExecVal("select pprice from item where serial=" + ii.Item, App.DataName);
                            if (p != "")
                            {
                                er = (double.Parse(p) + double.Parse(p) * double.Parse(er)).ToString(App.Format);
                            }
                        }
                        double yy = double.Parse(ii.Qty) * double.Parse(er);
                        ii.Prom = "1";
                        ii.Price = er;
                        ii.Total = yy.ToString();
                    }
                    ii.SaveTemp();
                }
                LoadTemp();
            }
        }
        private void Clear()
        {
            OrdFlag = 0;
            Ctype.SelectedIndex = 1;
            Reference.Text = "";
            Grid1.Rows.Clear();
            Items = new List<TempItemDets>();
            Itemd.Text = "";
            Stotal.Text = "";
            Discount.Text = "";
            Stax.Text = "";
            Dtax.Text = "";
            Amount.Text = "";
            Grid1.Rows.Clear();
            Payee = null;
            Amount.Tag = null;
            Rate.Text = "1";
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            string ss = "Client";
            if (App.Lang == 0) ss = "العميل";
            Client.Text = ss;
            Pcode.Text = "";
            Pname.Text = "";
            No.Text = "";
            CurPresent = 0;
            CrId = "0";
            CrDate = DateTime.Now.ToString(App.DateFormat);
            CrRef = "";
            Itemd.Focus();
        }
        public void Proceed()
        {
            Amount.Tag = null;
            finish ff = new finish(this);
            if (Pcode.Text != "")
            {
                if (ff.Cunit.Items.Count > 0) ff.Cunit.SelectedIndex = 0;
                ff.CrPanel.Visible = true;
            }
            ff.ShowDialog();
            if (Amount.Tag != null)
            {
                if (Ctype.SelectedIndex != 1) DeletePresent();
                ProcessInv();
            }
        }
        public void ProceedOrd()
        {
            ProcessInv();
        }
        private void button10_Click(object sender, EventArgs e)
        {
            DeleteCur();
        }
        private void DeleteCur()
        {
            DataAccess.Exec("delete from invd where id=" + Idx.Text + " and userd='" + Userd + "'", App.PrnName);
            Items = new List<TempItemDets>();
            Clear();
            Itemd.Focus();
        }
        private void button16_Click(object sender, EventArgs e)
        {
            Idx.Text = (int.Parse(Idx.Text)+1).ToString();
            LoadTemp();
        }

        private void button15_Click(object sender, EventArgs e)
        {
            if(Idx.Text != "1")
            {

                Idx.Text = (int.Parse(Idx.Text)-1).ToString();
                LoadTemp();
            }
        }

        private void button12_Click(object sender, EventArgs e)
        {
            keybro bb = new keybro("5", "enterprise");
            bb.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }
        }

        public void ProcessInv()
        {
            Invoice ii = new Invoice(InvType, App.TransName,"0");
            ii.Id = Id;
            ii.Store = DataBase.GetComboSelection(Cstore);
            ii.Date = Edate.Value.ToString(App.DateFormat);
            if (Payee != null)
            {
                ii.Payee = Payee.Serial;
                ii.Pdesc = Payee.Descx;
            }
            ii.Code = "";
            ii.Total = Stotal.Text;
            ii.Amount = Amount.Text;
            if (Discount.Text != "")
                ii.Discv = Discount.Text;
            if (Dtax.Text != "")
                ii.Dtaxv = Dtax.Text;
            if (Stax.Text != "")
                ii.Staxv = Stax.Text;
            ii.Sales = Userd;
            ii.Curr = DataBase.GetComboSelection(Curr);
            ii.Rate = Rate.Text;
            ii.Time = DateTime.Now.ToShortTimeString();
            ii.Itype = Ctype.SelectedIndex.ToString();
            ii.Shift = Shift.Text;
            for (int j = 0; j < Items.Count; j++)
            {
                Items[j].Date = ii.Date;
                Items[j].Expire = ii.Date;
                ii.Items.Add(Items[j]);
            }
            string kk = "";
            if (Ctype.SelectedIndex == 0 & Paid.Text != "" & Paid.Text != "0")
            {
                kk = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
                ii.Deposit = Paid.Text;
            }
            if (CrRef != "" & CrId != "0")
            {
                ii.Ref = CrRef;
                ii.Id = CrId;
                ii.Date = CrDate;
            }
            if(ii.Itype=="1" & ii.Payee != "0")
            {
                ii.Deposit = ii.Amount;
            }
            ii.Save("", kk);
            Reference.Text = ii.Ref;
            if (checkBox1.Checked & OrdFlag == 0 & App.Demo == 0) PrintIt();
            DataAccess.Exec("delete from invd where id=" + Idx.Text + " and userd='" + Userd + "'", App.PrnName);                         
            Clear();
            getSales();
        }


        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        private void Tqty_Click(object sender, EventArgs e)
        {
            numbers nn = new numbers(Tqty);
            nn.ShowDialog();
            UpdateQty(Tqty.Text);
        }
        private void Nextxx_Click(object sender, EventArgs e)
        {
            int qty = int.Parse(Cqty.Text) + 1;
            Cqty.Text = qty.ToString();
            UpdateQty(qty.ToString());
        }

        private void Prevxx_Click(object sender, EventArgs e)
        {
            int qty = int.Parse(Cqty.Text) - 1;
            Cqty.Text = qty.ToString();
            UpdateQty(qty.ToString());
            Itemd.Focus();
        }

        private void UpdateQty(string q)
        {
            if (Grid1.SelectedRows.Count == 0) return;
            string qn = double.Parse(q, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            int g = Grid1.SelectedRows[0].Index;
            if (Items[g].Prom == "1")
            {
                Items[g].Qty = q;
                Items[g].Total = (double.Parse(Items[g].Price) * double.Parse(Items[g].Qty)).ToString(App.Format);
                Grid1.Rows[g].Cells["qty"].Value = Items[g].Qty;
                Grid1.Rows[g].Cells["total"].Value = Items[g].Total;
                DataAccess.Exec("update invd set qty=" + qn + @",total=qty*price where id=" + Idx.Text + " and item=" + Items[g].Item + " and serial=" + Items[g].Serial + " and userd='" + Userd + "'", App.PrnName);
            }
            else
            {
                Grid1.Rows[g].Cells[2].Value = q;
                Items[g].Qty = q;
                string er = DataAccess.ExecVal("select price from codes where serial=" + Items[g].Item + " and qty=" + qn, App.DataName);
                if (er != "" & er != "0")
                {
                    string kk = DataAccess.ExecVal("select pprice from item where serial=" + Items[g].Item, App.DataName);
                    if (App.OfferPercent == 1 && kk != "")
                    {
                        er = (double.Parse(kk) + double.Parse(kk) * (double.Parse(er))).ToString(App.Format);
                    }
                    Items[g].Price = er;
                    Items[g].Prom = "1";
                    DataAccess.Exec("update invd set prom=1,qty=" + qn + @",price=" + er + ",total=qty*price where id=" + Idx.Text + " and item=" + Items[g].Item + " and serial=" + Items[g].Serial + " and userd='" + Userd + "'", App.PrnName);
                    Grid1.Rows[g].Cells[1].Value = er;
                }
                else
                {
                    DataAccess.Exec("update invd set qty=" + qn + @",total=qty*price where id=" + Idx.Text + " and item=" + Items[g].Item + " and serial=" + Items[g].Serial + " and userd='" + Userd + "'", App.PrnName);
                }
                Items[g].Total = (double.Parse(Items[g].Price) * double.Parse(Items[g].Qty)).ToString(App.Format);
                Grid1.Rows[g].Cells["total"].Value = Items[g].Total;
            }
            CalcTot();
            Itemd.Focus();
        }

        private void Cqty_Click(object sender, EventArgs e)
        {
            numbers nn = new numbers(Cqty);
            nn.ShowDialog();
            UpdateQty(Cqty.Text);
        }

        private void Sop_Click(object sender, EventArgs e)
        {
            if (Grid1.SelectedRows.Count > 0)
            {
                int idx = Grid1.SelectedRows[0].Index;
                DataAccess.Exec("delete from invd where id=" + Idx.Text + " and userd='" + Userd + "' and serial=" + Items[idx].Serial, App.PrnName);
                LoadTemp();
                if (Grid1.Rows.Count > 0) Grid1.Rows[Grid1.Rows.Count - 1].Selected = true;
            }
            Itemd.Focus();
        }

        private void Down_Click(object sender, EventArgs e)
        {
            if (Grid1.SelectedRows.Count > 0)
            {
                if (Grid1.SelectedRows[0].Index < (Grid1.Rows.Count - 1))
                {
                    Grid1.Rows[Grid1.SelectedRows[0].Index + 1].Selected = true;
                    Ser.Text = Items[Grid1.SelectedRows[0].Index].Serial;
                    Cqty.Text = Items[Grid1.SelectedRows[0].Index].Qty;
                }
            }
            Itemd.Focus();
        }

        private void Up_Click(object sender, EventArgs e)
        {
            if (Grid1.SelectedRows.Count > 0)
            {
                if (Grid1.SelectedRows[0].Index > 0)
                {
                    Grid1.Rows[Grid1.SelectedRows[0].Index - 1].Selected = true;
                    Ser.Text = Items[Grid1.SelectedRows[0].Index].Serial;
                    Cqty.Text = Items[Grid1.SelectedRows[0].Index].Qty;
                }
            }
            Itemd.Focus();
        }

        private void Prevx_Click(object sender, EventArgs e)
        {
            if (CurPage > 0)
            {
                CurPage--;
                DrawGroups();
            }
            else
            {
                if (level > 0)
                {
                    level -= 1;
                    LoadGroups();
                }
            }
        }
        private void Nextx_Click(object sender, EventArgs e)
        {
            if (int.Parse(Pages.Text) > int.Parse(Page.Text))
            {
                CurPage++;
                DrawGroups();
            }
        }
        public void DeletePresent()
        {
            CurPresent = 0;
            DataAccess.Exec("delete from invd where id=" + Idx.Text + " and userd='" + Userd + "' and total=0", App.PrnName);
            LoadTemp();
        }
        public void DeletePresentAll()
        {
            CurPresent = 0;
            DataAccess.Exec("delete from invd where id=" + Idx.Text + " and userd='" + Userd + "' and total=0", App.PrnName);
            DataAccess.Exec(@"update invd set price=bord,total=bord*qty where id=" + Idx.Text + " and userd='" + Userd + "'", App.PrnName);
            LoadTemp();
        }

        public void PrintIt()
        {
            string r = "pos.xml"; if (Radio2.Checked) r = "posres.xml";
            prnt cj = new prnt(r, new adddata(Prep));
            cj.MdiParent = this.MdiParent;
            cj.Print(Copy);
        }
        private void Prep(printing.PrintReport pr)
        {
            string ds = "";
            if (App.CurUser != null) ds = App.CurUser.Descx;
            pr.SetVal("Header", "Reference", Reference.Text);
            if (CrDate != "") pr.SetVal("Header", "Date", CrDate); else
                pr.SetVal("Header", "Date", Edate.Value.ToString(App.DateFormat));
            pr.SetVal("Header", "Store", Cstore.Text);
            pr.SetVal("Header", "Sales", ds);
            if (Payee != null)
            {
                pr.SetVal("Header", "Code", Payee.Ref);
                pr.SetVal("Header", "Desc", Payee.Descx);
            }
            pr.SetVal("Header", "Address", Address.Text);
            if (App.CurUser != null) ds = App.CurUser.Descx;
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            if (CrDate != "") pr.SetVal("RepHeader", "Date", CrDate);
            else
                pr.SetVal("RepHeader", "Date", Edate.Value.ToString(App.DateFormat));
            pr.SetVal("RepHeader", "Store", Cstore.Text);
            pr.SetVal("RepHeader", "Sales", ds);
            if (Payee != null)
            {
                pr.SetVal("RepHeader", "Code", Payee.Ref);
                pr.SetVal("RepHeader", "Desc", Payee.Descx);
            }
            pr.SetVal("Sumery", "Total", Stotal.Text);
            pr.SetVal("Sumery", "Disc", Discount.Text);
            pr.SetVal("Sumery", "Stax", Stax.Text);
            pr.SetVal("Sumery", "Dtax", Dtax.Text);
            pr.SetVal("Sumery", "Amount", Amount.Text);
            pr.SetVal("Sumery", "paid", Paid.Text);
            if (Amount.Tag != null) pr.SetVal("Sumery", "rest", Amount.Tag.ToString());
            for (int j = 0; j < Items.Count; j++)
            {
                if (Items[j].Prom == "1")
                {
                    Items[j].Prom = "**";
                }
                else
                {
                    if (Items[j].Price != "هدية")
                        if (double.Parse(Items[j].Price) < double.Parse(Items[j].Fprice)) Items[j].Prom = "*";
                }
                if (Items[j].Price == "0")
                {
                    Items[j].Prom = "**";
                    Items[j].Price = "هدية";
                }
                if (Items[j].Prom == "0") Items[j].Prom = "";
                List<string> ls = new List<string>();
                ls.Add(Items[j].Descx);
                ls.Add(Items[j].Price);
                ls.Add(Items[j].Qty);
                ls.Add(Items[j].Total);
                string uu = "";
                if (App.UseProp == 1)
                {
                    int hj = int.Parse(Items[j].Prop);
                    if (hj != 0)
                    { 
                        uu = hj.ToString();
                        while (uu.Length < 3)
                        {
                            uu = "0" + uu;
                        }
                    }
                }
                ls.Add(uu + Items[j].Iref);
                pr.Dvalues.Add(ls);
            }
            pr.SetVal("Sumery", "Disc", Discount.Text);
            pr.SetVal("Sumery", "Total", Stotal.Text);
            pr.SetVal("Sumery", "Amount", Amount.Text);
            pr.SetVal("RepHeader", "Curr", Curr.Text);
        }

        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Payee = null;
            Item gg = Item.GetByRef(Pcode.Text, 0);
            if (gg.Ref != null & gg.Ref != "")
            {
                Payee = gg;
                Pname.Text = gg.Descx;
                Item.GetAddress(gg.Serial, Address);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (Payee != null)
            {
                Ctype.SelectedIndex = 0;
                Proceed();
            }
        }

        private void Treasury_Click(object sender, EventArgs e)
        {
            postrans pp = new postrans();
            pp.ShowDialog();
        }

        private void Discount_TextChanged(object sender, EventArgs e)
        {
            CalcTot();
        }

        private void Dtax_TextChanged(object sender, EventArgs e)
        {
            CalcTot();
        }

        private void Stax_TextChanged(object sender, EventArgs e)
        {
            CalcTot();
        }

        private void Cpos_SelectedIndexChanged(object sender, EventArgs e)
        {
            Id = DataBase.GetComboSelection(Cpos);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Shift.Text = (int.Parse(Shift.Text) + 1).ToString();
            getSales();
        }

        private void Total_Click(object sender, EventArgs e)
        {

        }

        private void Balx_Click(object sender, EventArgs e)
        {
            if (Itemd.Tag != null)
            {
                string ii = Itemd.Tag.ToString();
                string pp = "0";
                string uz = "0";
                if (Cprop.SelectedIndex != -1) pp = DataBase.GetComboSelection(Cprop);
                ItemBals uu = new ItemBals(ii, pp, uz);
                uu.ShowDialog();
            }

        }

        private void Curr_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            Rate.Text = DataBase.GetCurrRate(Curr);
        }
        private void getSales()
        {
            string shift = "";
            if (Shift.Text != "") shift = " and shift = " + Shift.Text;
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial == "99999")
                {
                    salesTotal.Text = DataAccess.ExecVal("select sum(amount*rate) from sinv where date = " + App.PrepDate(Edate.Value) + shift + " and id=" + Id, App.TransName);
                }
            }
            else
            {
                salesTotal.Text = DataAccess.ExecVal("select sum(amount*rate) from sinv where date = " + App.PrepDate(Edate.Value) + shift + " and id=" + Id, App.TransName);
            }
        }

        private void Cprop_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cprop.SelectedIndex != -1 & Itemd.Tag != null)
            {
                string st = DataBase.GetComboSelection(Cstore);
                Balance.Text = DataAccess.ExecVal("select bal from bal where serial=" + Itemd.Tag.ToString() + " and prop=" + DataBase.GetComboSelection(Cprop) + " and store=" + st, App.TransName);
                Balx.Text = DataAccess.ExecVal("select sum(bal) from bal where serial=" + Itemd.Tag.ToString() + " and prop=" + DataBase.GetComboSelection(Cprop),App.TransName);
            }
        }

        private void ProcessWeight()
        {
            string ids = Itemd.Text.Substring(0, 6);
            string qss = Itemd.Text.Substring(6);
            double qsss = (double.Parse(qss) / 1000);
            Item k = Item.GetByRef(ids, 3);
            if (k.Serial != null)
            {
                Itemd.Tag = k.Serial;
                Description.Text = k.Descx;
                Qty.Text = qsss.ToString(App.Format);
                if (Price.Text == "") Price.Text = k.Price;
                Total.Text = k.Total;
                CalcIt(Itemd, new EventArgs());
                Balance.Text = Item.GetBal(k.Serial, DataBase.GetComboSelection(Cstore));
                Balx.Text = Item.GetBal(k.Serial);
                Place.Text = Item.GetPlace(k.Serial);
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string uu = "shortpos.txt";
            if (File.Exists(uu))
            {
                File.Delete(uu);
                Close();
            }
            else
            {
                Shorten();
                File.WriteAllText(uu, "shorten");
            }
        }
        private void Shorten()
        {
            panel3.Width = 515;
            panel3.Height = 380;
            panel3.Left = Groups.Left - 8;
            Grid1.Height = 200;
            Grid1.Width = 500;
            Grid1.Columns[0].Width = 280;
            panel10.Top = Grid1.Top + Grid1.Height;
            panel3.BringToFront();
            panel4.Top = panel3.Top + panel3.Height;
            panel5.Top = panel4.Top + panel4.Height;
            panel2.Top = panel5.Top + panel5.Height;
            panel11.Top = panel2.Top + panel2.Height;
            if (App.Lang == 0)
            {
                panel1.Left = 35;
                Groups.Left = 35;
                panel3.Left = 35;
                panel4.Left = 35;
                panel5.Left = 35;
                panel2.Left = 35;
                panel11.Left = 35;
                ss.Left = panel10.Width - ss.Width + 75;
            }
            Width = 580;
            Head.Left = 220;
            Cls.Left = Width - Cls.Width;
            panel10.Width = 515;
        }

        private void ss_Click(object sender, EventArgs e)
        {
            broall bb = new broall("00010002");
            bb.ShowDialog();
            for (int j = 0; j < App.Choices.Count; j++)
            {
                this.Itemd.Text = App.Choices[j].Ref;
                ProcessItem();
            }
            Itemd.Focus();
        }
    }
}
