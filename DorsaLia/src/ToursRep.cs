/*
 * Builds and shows a tours report in a borderless form: the user picks a date range, a report
 * kind, and optional payee, agent and service filters, then fills a read-only grid from the
 * transactions database. The Choice field ties the parts together: Type_Click sets it, ShapGrid
 * lays out seven columns for that kind, and RepGo_Click runs the matching query and writes cells 0
 * to 6. A filter button whose Tag is null adds no condition; otherwise its Tag holds the serial
 * that goes into the where clause. Names in the rows are looked up one at a time in the data
 * database.
 */
namespace DorsaLia
{
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
    public class ToursRep : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Payee;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button RepExcel;
        private System.Windows.Forms.Button RepPrint;
        private System.Windows.Forms.Button RepGo;
        private System.Windows.Forms.Label Debit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button Month;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button Edate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button Sdate;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Type;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Agent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Service;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Report kind code. It starts at "1" to match the first entry of Chos, which the
        /// constructor puts on the Type button.
        /// </summary>
        string Choice = "1";
        /// <summary>
        /// The three report kinds offered by the Type dialog. Serials "1" to "3" are the values
        /// that ShapGrid and RepGo_Click switch on.
        /// </summary>
        List<Item> Chos;
		/// <summary>
		/// Options for the Service dialog. The constructor replaces this list with the result of
		/// App.GetIds.
		/// </summary>
		List<Item> Servs;
		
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
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Type = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Payee = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.RepExcel = new System.Windows.Forms.Button();
            this.RepPrint = new System.Windows.Forms.Button();
            this.RepGo = new System.Windows.Forms.Button();
            this.Debit = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Month = new System.Windows.Forms.Button();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.label11 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Service = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Agent = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.panel2);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(800, 600);
            this.Cap.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.Agent);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.Service);
            this.panel2.Controls.Add(this.Type);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.Payee);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.Debit);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.Month);
            this.panel2.Controls.Add(this.Grid1);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.Edate);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.Sdate);
            this.panel2.Location = new System.Drawing.Point(28, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(745, 544);
            this.panel2.TabIndex = 475;
            // 
            // Type
            // 
            this.Type.BackColor = System.Drawing.Color.DarkGray;
            this.Type.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Type.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Type.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Type.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Type.ForeColor = System.Drawing.Color.White;
            this.Type.Location = new System.Drawing.Point(343, 72);
            this.Type.Name = "Type";
            this.Type.Size = new System.Drawing.Size(121, 29);
            this.Type.TabIndex = 504;
            this.Type.Tag = "";
            this.Type.UseVisualStyleBackColor = false;
            this.Type.Click += new System.EventHandler(this.Type_Click);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(292, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 20);
            this.label5.TabIndex = 503;
            this.label5.Tag = "النوع";
            this.label5.Text = "Type";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(5, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 501;
            this.label2.Tag = "العميل";
            this.label2.Text = "Payee";
            // 
            // Payee
            // 
            this.Payee.BackColor = System.Drawing.Color.DarkGray;
            this.Payee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Payee.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Payee.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Payee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Payee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Payee.ForeColor = System.Drawing.Color.White;
            this.Payee.Location = new System.Drawing.Point(78, 39);
            this.Payee.Name = "Payee";
            this.Payee.Size = new System.Drawing.Size(189, 29);
            this.Payee.TabIndex = 500;
            this.Payee.Tag = "";
            this.Payee.UseVisualStyleBackColor = false;
            this.Payee.Click += new System.EventHandler(this.Payee_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RepExcel);
            this.panel1.Controls.Add(this.RepPrint);
            this.panel1.Controls.Add(this.RepGo);
            this.panel1.Location = new System.Drawing.Point(471, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(262, 61);
            this.panel1.TabIndex = 498;
            // 
            // RepExcel
            // 
            this.RepExcel.BackColor = System.Drawing.Color.DarkGray;
            this.RepExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepExcel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepExcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepExcel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepExcel.ForeColor = System.Drawing.Color.White;
            this.RepExcel.Location = new System.Drawing.Point(174, 8);
            this.RepExcel.Name = "RepExcel";
            this.RepExcel.Size = new System.Drawing.Size(80, 46);
            this.RepExcel.TabIndex = 478;
            this.RepExcel.Tag = "إكسيل";
            this.RepExcel.Text = "Excel";
            this.RepExcel.UseVisualStyleBackColor = false;
            // 
            // RepPrint
            // 
            this.RepPrint.BackColor = System.Drawing.Color.DarkGray;
            this.RepPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepPrint.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepPrint.ForeColor = System.Drawing.Color.White;
            this.RepPrint.Location = new System.Drawing.Point(90, 8);
            this.RepPrint.Name = "RepPrint";
            this.RepPrint.Size = new System.Drawing.Size(80, 46);
            this.RepPrint.TabIndex = 477;
            this.RepPrint.Tag = "طباعة";
            this.RepPrint.Text = "Print";
            this.RepPrint.UseVisualStyleBackColor = false;
            // 
            // RepGo
            // 
            this.RepGo.BackColor = System.Drawing.Color.DarkGray;
            this.RepGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepGo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepGo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepGo.ForeColor = System.Drawing.Color.White;
            this.RepGo.Location = new System.Drawing.Point(6, 8);
            this.RepGo.Name = "RepGo";
            this.RepGo.Size = new System.Drawing.Size(80, 46);
            this.RepGo.TabIndex = 476;
            this.RepGo.Tag = "موافق";
            this.RepGo.Text = "Go";
            this.RepGo.UseVisualStyleBackColor = false;
            this.RepGo.Click += new System.EventHandler(this.RepGo_Click);
            // 
            // Debit
            // 
            this.Debit.BackColor = System.Drawing.Color.White;
            this.Debit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Debit.ForeColor = System.Drawing.Color.Black;
            this.Debit.Location = new System.Drawing.Point(115, 513);
            this.Debit.Name = "Debit";
            this.Debit.Size = new System.Drawing.Size(115, 24);
            this.Debit.TabIndex = 486;
            this.Debit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(10, 517);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 18);
            this.label8.TabIndex = 485;
            this.label8.Tag = "إجمالي";
            this.label8.Text = "Total";
            // 
            // Month
            // 
            this.Month.BackColor = System.Drawing.Color.DarkGray;
            this.Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Month.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Month.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Month.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Month.ForeColor = System.Drawing.Color.White;
            this.Month.Location = new System.Drawing.Point(343, 40);
            this.Month.Name = "Month";
            this.Month.Size = new System.Drawing.Size(121, 29);
            this.Month.TabIndex = 482;
            this.Month.Tag = "الشهر";
            this.Month.Text = "Month";
            this.Month.UseVisualStyleBackColor = false;
            this.Month.Click += new System.EventHandler(this.Month_Click);
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle6;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(0, 107);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(740, 400);
            this.Grid1.TabIndex = 481;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(292, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 16);
            this.label11.TabIndex = 469;
            this.label11.Tag = "إلي";
            this.label11.Text = "To";
            // 
            // Edate
            // 
            this.Edate.BackColor = System.Drawing.Color.DarkGray;
            this.Edate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Edate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Edate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Edate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Edate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edate.ForeColor = System.Drawing.Color.White;
            this.Edate.Location = new System.Drawing.Point(343, 6);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(121, 29);
            this.Edate.TabIndex = 468;
            this.Edate.Tag = "";
            this.Edate.UseVisualStyleBackColor = false;
            this.Edate.Click += new System.EventHandler(this.Edate_Click);
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(6, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 20);
            this.label10.TabIndex = 467;
            this.label10.Tag = "من";
            this.label10.Text = "From";
            // 
            // Sdate
            // 
            this.Sdate.BackColor = System.Drawing.Color.DarkGray;
            this.Sdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sdate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Sdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Sdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sdate.ForeColor = System.Drawing.Color.White;
            this.Sdate.Location = new System.Drawing.Point(78, 6);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(121, 29);
            this.Sdate.TabIndex = 466;
            this.Sdate.Tag = "";
            this.Sdate.UseVisualStyleBackColor = false;
            this.Sdate.Click += new System.EventHandler(this.Sdate_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(772, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(24, 19);
            this.Cls.TabIndex = 461;
            this.Cls.TabStop = true;
            this.Cls.Text = "X";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(315, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(132, 20);
            this.Head.TabIndex = 460;
            this.Head.Tag = "تقارير سياحة";
            this.Head.Text = "Tours Report";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(485, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 506;
            this.label1.Tag = "الخدمة";
            this.label1.Text = "Service";
            // 
            // Service
            // 
            this.Service.BackColor = System.Drawing.Color.DarkGray;
            this.Service.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Service.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Service.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Service.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Service.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Service.ForeColor = System.Drawing.Color.White;
            this.Service.Location = new System.Drawing.Point(561, 74);
            this.Service.Name = "Service";
            this.Service.Size = new System.Drawing.Size(172, 29);
            this.Service.TabIndex = 505;
            this.Service.Tag = "";
            this.Service.UseVisualStyleBackColor = false;
            this.Service.Click += new System.EventHandler(this.Service_Click);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(5, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 508;
            this.label3.Tag = "الوكيل";
            this.label3.Text = "Agent";
            // 
            // Agent
            // 
            this.Agent.BackColor = System.Drawing.Color.DarkGray;
            this.Agent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Agent.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Agent.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Agent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Agent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Agent.ForeColor = System.Drawing.Color.White;
            this.Agent.Location = new System.Drawing.Point(78, 72);
            this.Agent.Name = "Agent";
            this.Agent.Size = new System.Drawing.Size(189, 29);
            this.Agent.TabIndex = 507;
            this.Agent.Tag = "";
            this.Agent.UseVisualStyleBackColor = false;
            this.Agent.Click += new System.EventHandler(this.Agent_Click);
            // 
            // ToursRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ToursRep";
            this.Text = "ToursRep";
            this.Cap.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

}
#endregion
public ToursRep()
{
InitializeComponent();
// Arabic mode mirrors the form right-to-left and takes Arabic descriptions for the report kinds
// below.
if(App.Lang==0) App.Rtl(this);
App.LoadTheme(this);
Chos = new List<Item>();
Servs = new List<Item>();
// Clearing these Tags means the first report runs with no payee, service or agent filter.
this.Payee.Tag = null;
Service.Tag = null;
Agent.Tag = null;
Item It;
if(App.Lang==0)
 {
 It=new Item("1","1","يومية سياحة"); Chos.Add(It);
 It=new Item("2","2","فواتير عملاء"); Chos.Add(It);
 It=new Item("3","3","فواتير وكلاء"); Chos.Add(It);
 }
 else
 {
 It=new Item("1","1","Daily Tours"); Chos.Add(It);
 It=new Item("2","2","Customers Invoices"); Chos.Add(It);
 It=new Item("3","3","Agents Invoices"); Chos.Add(It);
 }
Servs=App.GetIds("24");
Type.Text=Chos[0].Descx;
// Type.Tag must hold a serial before any later Tag.ToString call in Type_Click.
Type.Tag=Chos[0].Serial;
App.SetDates(Sdate,Edate,Month,DateTime.Now.Month);
ShapGrid();
}
private void ShapGrid()
{
// Clearing first stops columns from piling up each time the report kind changes. An unknown Choice
// falls to default and leaves the grid with no columns.
Grid1.Columns.Clear();
int k;
switch (Choice)
 {
 case "1" :
   if(App.Lang==0)
     {
     // Each kind adds exactly seven columns because RepGo_Click writes cells 0 to 6 by position.
     // Changing the order here means changing the cell indexes there too.
     k=Grid1.Columns.Add("","الخدمة"); Grid1.Columns[k].Width=150;
     k=Grid1.Columns.Add("","النوع"); Grid1.Columns[k].Width=150;
     k=Grid1.Columns.Add("","العدد"); Grid1.Columns[k].Width=70;
     k=Grid1.Columns.Add("","ليالي"); Grid1.Columns[k].Width=50;
     k=Grid1.Columns.Add("","الملف"); Grid1.Columns[k].Width=60;
     k=Grid1.Columns.Add("","العميل"); Grid1.Columns[k].Width=150;
     k=Grid1.Columns.Add("","الوكيل"); Grid1.Columns[k].Width=150;
     }
     else
     {
     k=Grid1.Columns.Add("","Service"); Grid1.Columns[k].Width=150;
     k=Grid1.Columns.Add("","Type"); Grid1.Columns[k].Width=150;
     k=Grid1.Columns.Add("","Number"); Grid1.Columns[k].Width=70;
     k=Grid1.Columns.Add("","Nights"); Grid1.Columns[k].Width=50;
     k=Grid1.Columns.Add("","File"); Grid1.Columns[k].Width=60;
     k=Grid1.Columns.Add("","Client"); Grid1.Columns[k].Width=150;
     k=Grid1.Columns.Add("","Agent"); Grid1.Columns[k].Width=150;
     }
   break;
  // Customer and agent invoices share one layout and differ only in the table they read.
  case "2" :
  case "3" :
   if(App.Lang==0)
     {
     k=Grid1.Columns.Add("","رقم"); Grid1.Columns[k].Width=60;
     k=Grid1.Columns.Add("","تاريخ"); Grid1.Columns[k].Width=90;
     k=Grid1.Columns.Add("","قيمة"); Grid1.Columns[k].Width=60;
     k=Grid1.Columns.Add("","خصم"); Grid1.Columns[k].Width=60;
     k=Grid1.Columns.Add("","ضريبة"); Grid1.Columns[k].Width=60;
     k=Grid1.Columns.Add("","الإسم"); Grid1.Columns[k].Width=160;
     k=Grid1.Columns.Add("","ملاحظات"); Grid1.Columns[k].Width=260;
     }
     else
     {
     k=Grid1.Columns.Add("","Ref"); Grid1.Columns[k].Width=60;
     k=Grid1.Columns.Add("","Date"); Grid1.Columns[k].Width=90;
     k=Grid1.Columns.Add("","Vlue"); Grid1.Columns[k].Width=60;
     k=Grid1.Columns.Add("","Discount"); Grid1.Columns[k].Width=60;
     k=Grid1.Columns.Add("","Tax"); Grid1.Columns[k].Width=60;
     k=Grid1.Columns.Add("","Name"); Grid1.Columns[k].Width=160;
     k=Grid1.Columns.Add("","Comment"); Grid1.Columns[k].Width=260;
     }
   break;
  default :break;
  }
 }
private void Sdate_Click(object sender, System.EventArgs e)
{
Calender cl=new Calender(Sdate);
cl.ShowDialog();
}
private void Edate_Click(object sender, System.EventArgs e)
{
Calender cl=new Calender(Edate);
cl.ShowDialog();
}
private void Payee_Click(object sender, System.EventArgs e)
{
// The filter is cleared before the dialog opens, so leaving the dialog without a pick removes the
// payee filter.
this.Payee.Tag=null;this.Payee.Text="";
keybro kb=new keybro("5","enterprise"); kb.ShowDialog();
// Only the first entry of the shared App.Choices list is used, even if the dialog left several.
if(App.Choices.Count>0) { this.Payee.Text=App.Choices[0].Descx;this.Payee.Tag=App.Choices[0].Serial; }
}
private void Month_Click(object sender, System.EventArgs e)
{
Months mn=new Months(Sdate,Edate,Month);
mn.ShowDialog();
}
private void Type_Click(object sender, System.EventArgs e)
{
Choices ch=new Choices(Chos,Type);
ch.ShowDialog();
if(Type.Tag==null) {Type.Text=Chos[0].Descx;Type.Tag=Chos[0].Serial;}
// If the dialog left no selection, the first kind is restored, so Choice is always one of the
// listed serials. The grid is reshaped here because RepGo_Click does not reshape it.
Choice=Type.Tag.ToString();
ShapGrid();
}
private void RepGo_Click(object sender, System.EventArgs e)
{
// The dates are read back from the button captions, so a caption that is not a valid date makes
// Parse throw.
DateTime Cd1=DateTime.Parse(Sdate.Text);
DateTime Cd2=DateTime.Parse(Edate.Text);
string Wh="";
List<List<string>> Li=new List<List<string>>();
int i,k;
switch(Choice)
 {
 case "1" :
  Grid1.Rows.Clear();
  // Filters are joined with AND. For example, payee 12 and agent 7 give " and payee=12 and
  // supp=7".
  if(this.Payee.Tag!=null) Wh=" and payee="+this.Payee.Tag.ToString();
  if(Service.Tag!=null) Wh=Wh+" and Service="+Service.Tag.ToString();
  if(Agent.Tag!=null) Wh=Wh+" and supp="+Agent.Tag.ToString();
  Li=DataAccess.ExecQuary("select service,sid,qty,nights,ref,payee,supp from filed where date>="+App.PrepDate(Cd1)+" and date<="+App.PrepDate(Cd2)+Wh,App.TransName);
  // The loop starts at index 1, so the first entry returned by ExecQuary never becomes a grid row.
  for(i=1;i<Li.Count;i++)
   {
   k=Grid1.Rows.Add();
   Grid1.Rows[k].Cells[0].Value=DataAccess.ExecVal("Select descx from enterprise where serial="+Li[i][0],App.DataName);
   // The type description needs two keys: the row's service value and its sid.
   Grid1.Rows[k].Cells[1].Value=DataAccess.ExecVal("Select descx from servicesd where serial="+Li[i][0]+" and id="+Li[i][1],App.DataName);
   Grid1.Rows[k].Cells[2].Value=Li[i][2];
   Grid1.Rows[k].Cells[3].Value=Li[i][3];
   Grid1.Rows[k].Cells[4].Value=Li[i][4];
   Grid1.Rows[k].Cells[5].Value=DataAccess.ExecVal("Select descx from enterprise where serial="+Li[i][5],App.DataName);
   Grid1.Rows[k].Cells[6].Value=DataAccess.ExecVal("Select descx from enterprise where serial="+Li[i][6],App.DataName);
   }
  break;
  case "2" :
  case "3" :
  // Both invoice kinds select the same columns. Only the table name changes with Choice.
  string Tbl="tinv"; if(Choice=="3") Tbl="serexec"; 
  Grid1.Rows.Clear();
  if(Choice=="2" && this.Payee.Tag!=null) Wh=" and payee="+this.Payee.Tag.ToString();
  // For agent invoices the selected agent's serial is matched against the payee column of that
  // table. Each kind uses only one of the two filters.
  if(Choice=="3" && Agent.Tag!=null) Wh=" and payee="+Agent.Tag.ToString();
  Li=DataAccess.ExecQuary("select ref,date,amount,discv,staxv,payee,comment from "+Tbl+" where date>="+App.PrepDate(Cd1)+" and date<="+App.PrepDate(Cd2)+Wh,App.TransName);
  for(i=1;i<Li.Count;i++)
   {
   k=Grid1.Rows.Add();
   Grid1.Rows[k].Cells[0].Value=Li[i][0];
   // Raw date text goes through App.AdjustDate before display. The other cells are shown as
   // returned.
   Grid1.Rows[k].Cells[1].Value=App.AdjustDate(Li[i][1]);
   Grid1.Rows[k].Cells[2].Value=Li[i][2];
   Grid1.Rows[k].Cells[3].Value=Li[i][3];
   Grid1.Rows[k].Cells[4].Value=Li[i][4];
   Grid1.Rows[k].Cells[5].Value=DataAccess.ExecVal("select descx from enterprise where serial="+Li[i][5],App.DataName);
   Grid1.Rows[k].Cells[6].Value=Li[i][6];
   }
  break;
  default : break;
  }
}
private void Agent_Click(object sender, System.EventArgs e)
{
// Same pattern as Payee_Click: the filter is cleared first, then set from the first entry of
// App.Choices.
this.Agent.Tag=null;this.Agent.Text="";
keybro kb=new keybro("26","enterprise"); kb.ShowDialog();
if(App.Choices.Count>0) { this.Agent.Text=App.Choices[0].Descx;this.Agent.Tag=App.Choices[0].Serial; }
}
private void Service_Click(object sender, System.EventArgs e)
{
// No Tag is set here. RepGo_Click reads whatever Service.Tag holds after the dialog closes.
Choices ch=new Choices(Servs,Service);
ch.ShowDialog();
}
}
}
