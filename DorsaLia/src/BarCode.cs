/*
 * A label-printing form that lists items with a quantity and an optional property in Grid1, and
 * places up to five text elements on a label using the X/Y positions in Grid2. Clicking a row
 * draws a preview of that row into the Stick panel's background bitmap through DoPrev. Print_Click
 * copies the grid into CurItems and starts a PrintDocument. Its page handler, either
 * PrintSinglePage or PrintSheet, walks CurItems with the shared counters CurIndex and CurQty and
 * calls PrintStick once per label. Fonts, positions, label size and sheet layout are saved to a
 * ';'-separated file and read back after ShapGrid has created the five Grid2 rows. In the Arabic
 * layout, text x positions are mirrored from the label's right edge.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace DorsaLia
{
    /// <summary>
    /// Borderless form whose controls all sit on the Cap panel. Sizes typed in millimetres become
    /// pixels at a fixed 5 pixels per millimetre, both in the preview and on the printed page.
    /// </summary>
    public class BarCode : Form
    {
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label Head;
        /// <summary>
        /// Item rows with five columns, in order: code, name, price, quantity and property. Each
        /// row's Tag holds the item serial.
        /// </summary>
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Shows the barcode font name. Its Tag holds the Font object itself, and DoPrev,
        /// PrintStick and SaveSettings read that object back by casting.
        /// </summary>
        private System.Windows.Forms.Label CurFont;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Label length in millimetres. Changing it resizes the preview panel's height.
        /// </summary>
        private System.Windows.Forms.TextBox Ln;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Label width in millimetres. It sets the preview width and the mirroring width used for
        /// the Arabic layout.
        /// </summary>
        private System.Windows.Forms.TextBox Wd;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Preview surface inside panel1. DoPrev replaces its background image with a freshly drawn
        /// bitmap of the same size.
        /// </summary>
        private System.Windows.Forms.Panel Stick;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Position table with one row per label element. Column 0 is the caption, column 1 is X
        /// and column 2 is Y.
        /// </summary>
        private System.Windows.Forms.DataGridView Grid2;
        /// <summary>
        /// Shows the text font name. Its Tag holds the Font used for the name, price, company and
        /// property lines.
        /// </summary>
        private System.Windows.Forms.Label CurTfont;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Sett;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// List of properties loaded from pdatad. It stays hidden unless App.UseProp is 1, but its
        /// text is still copied into Grid1's property column on edits and picks.
        /// </summary>
        private System.Windows.Forms.ComboBox Cprop;
        /// <summary>
        /// Hidden list of FontFamily objects, read only by PrintMultiple.
        /// </summary>
        private System.Windows.Forms.ComboBox CF;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Sheet column count. Together with Rows, a non-empty value switches printing from one
        /// label per page to full sheets.
        /// </summary>
        private System.Windows.Forms.TextBox Cols;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Rows;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Currency box. Its text follows the price on printed labels but is not drawn in the
        /// preview.
        /// </summary>
        public System.Windows.Forms.ComboBox Curr;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Snapshot of Grid1 taken by Print_Click. The page handlers and PrintStick index it with
        /// CurIndex.
        /// </summary>
        private List<Item> CurItems;

        /// <summary>
        /// Disposes the components container if one was set, then lets the base Form release its
        /// controls.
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
        /// Creates and lays out all controls on Cap, with layout suspended until the end. Each
        /// caption label keeps Arabic text in its Tag next to the English Text.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Cols = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Rows = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.CF = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Cprop = new System.Windows.Forms.ComboBox();
            this.Sett = new System.Windows.Forms.Button();
            this.CurTfont = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.Ln = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Wd = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Stick = new System.Windows.Forms.Panel();
            this.Print = new System.Windows.Forms.Button();
            this.CurFont = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.Controls.Add(this.Curr);
            this.Cap.Controls.Add(this.label10);
            this.Cap.Controls.Add(this.label9);
            this.Cap.Controls.Add(this.Cols);
            this.Cap.Controls.Add(this.label7);
            this.Cap.Controls.Add(this.Rows);
            this.Cap.Controls.Add(this.label8);
            this.Cap.Controls.Add(this.button1);
            this.Cap.Controls.Add(this.CF);
            this.Cap.Controls.Add(this.label5);
            this.Cap.Controls.Add(this.Cprop);
            this.Cap.Controls.Add(this.Sett);
            this.Cap.Controls.Add(this.CurTfont);
            this.Cap.Controls.Add(this.label6);
            this.Cap.Controls.Add(this.Grid2);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Controls.Add(this.Ln);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Controls.Add(this.Wd);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.CurFont);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(799, 550);
            this.Cap.TabIndex = 0;
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(576, 200);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(77, 21);
            this.Curr.TabIndex = 476;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(499, 200);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 20);
            this.label10.TabIndex = 477;
            this.label10.Tag = "العملة";
            this.label10.Text = "Curr.";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(548, 231);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 16);
            this.label9.TabIndex = 412;
            this.label9.Tag = "صفوف";
            this.label9.Text = "Rows";
            // 
            // Cols
            // 
            this.Cols.Location = new System.Drawing.Point(727, 230);
            this.Cols.Name = "Cols";
            this.Cols.Size = new System.Drawing.Size(36, 20);
            this.Cols.TabIndex = 411;
            this.Cols.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(659, 232);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 16);
            this.label7.TabIndex = 410;
            this.label7.Tag = "أعمدة";
            this.label7.Text = "Cols";
            // 
            // Rows
            // 
            this.Rows.Location = new System.Drawing.Point(615, 230);
            this.Rows.Name = "Rows";
            this.Rows.Size = new System.Drawing.Size(38, 20);
            this.Rows.TabIndex = 409;
            this.Rows.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(469, 231);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 16);
            this.label8.TabIndex = 408;
            this.label8.Tag = "الصفحة";
            this.label8.Text = "Page";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(685, 471);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(83, 46);
            this.button1.TabIndex = 407;
            this.button1.Tag = "إختبار";
            this.button1.Text = "Test";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // CF
            // 
            this.CF.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CF.FormattingEnabled = true;
            this.CF.Location = new System.Drawing.Point(252, 149);
            this.CF.Name = "CF";
            this.CF.Size = new System.Drawing.Size(186, 24);
            this.CF.TabIndex = 406;
            this.CF.Visible = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(469, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 19);
            this.label5.TabIndex = 405;
            this.label5.Tag = "الخاصية";
            this.label5.Text = "Property";
            this.label5.Visible = false;
            // 
            // Cprop
            // 
            this.Cprop.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cprop.FormattingEnabled = true;
            this.Cprop.Location = new System.Drawing.Point(572, 44);
            this.Cprop.Name = "Cprop";
            this.Cprop.Size = new System.Drawing.Size(192, 24);
            this.Cprop.TabIndex = 404;
            this.Cprop.Visible = false;
            // 
            // Sett
            // 
            this.Sett.BackColor = System.Drawing.Color.Transparent;
            this.Sett.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sett.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Sett.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sett.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sett.ForeColor = System.Drawing.Color.White;
            this.Sett.Location = new System.Drawing.Point(596, 471);
            this.Sett.Name = "Sett";
            this.Sett.Size = new System.Drawing.Size(83, 46);
            this.Sett.TabIndex = 403;
            this.Sett.Tag = "حفظ الإعدادات";
            this.Sett.Text = "Save Setting";
            this.Sett.UseVisualStyleBackColor = false;
            this.Sett.Click += new System.EventHandler(this.Sett_Click);
            // 
            // CurTfont
            // 
            this.CurTfont.BackColor = System.Drawing.Color.White;
            this.CurTfont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CurTfont.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurTfont.ForeColor = System.Drawing.Color.Black;
            this.CurTfont.Location = new System.Drawing.Point(571, 109);
            this.CurTfont.Name = "CurTfont";
            this.CurTfont.Size = new System.Drawing.Size(192, 25);
            this.CurTfont.TabIndex = 402;
            this.CurTfont.Tag = "";
            this.CurTfont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(469, 111);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(99, 19);
            this.label6.TabIndex = 401;
            this.label6.Tag = "خط النص";
            this.label6.Text = "Text Font";
            // 
            // Grid2
            // 
            this.Grid2.AllowUserToAddRows = false;
            this.Grid2.AllowUserToDeleteRows = false;
            this.Grid2.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid2.ColumnHeadersHeight = 40;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid2.EnableHeadersVisualStyles = false;
            this.Grid2.Location = new System.Drawing.Point(31, 276);
            this.Grid2.Name = "Grid2";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.SlateGray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Grid2.RowHeadersWidth = 30;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.Grid2.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid2.RowTemplate.Height = 40;
            this.Grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid2.Size = new System.Drawing.Size(413, 246);
            this.Grid2.TabIndex = 400;
            this.Grid2.Tag = "";
            this.Grid2.Text = "dataGridView1";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(581, 180);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(178, 17);
            this.label4.TabIndex = 399;
            this.label4.Tag = "بالملليمتر";
            this.label4.Text = "In Millimeter";
            // 
            // Ln
            // 
            this.Ln.Location = new System.Drawing.Point(708, 152);
            this.Ln.Name = "Ln";
            this.Ln.Size = new System.Drawing.Size(56, 20);
            this.Ln.TabIndex = 398;
            this.Ln.Text = "10";
            this.Ln.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Ln.TextChanged += new System.EventHandler(this.Ln_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(640, 153);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 16);
            this.label3.TabIndex = 397;
            this.label3.Tag = "الطول";
            this.label3.Text = "Length";
            // 
            // Wd
            // 
            this.Wd.Location = new System.Drawing.Point(577, 152);
            this.Wd.Name = "Wd";
            this.Wd.Size = new System.Drawing.Size(56, 20);
            this.Wd.TabIndex = 396;
            this.Wd.Text = "40";
            this.Wd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Wd.TextChanged += new System.EventHandler(this.Wd_TextChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(495, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 16);
            this.label2.TabIndex = 395;
            this.label2.Tag = "عرض";
            this.label2.Text = "Width";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Stick);
            this.panel1.Location = new System.Drawing.Point(472, 258);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(292, 195);
            this.panel1.TabIndex = 394;
            // 
            // Stick
            // 
            this.Stick.Location = new System.Drawing.Point(7, 5);
            this.Stick.Name = "Stick";
            this.Stick.Size = new System.Drawing.Size(200, 50);
            this.Stick.TabIndex = 0;
            this.Stick.Tag = "";
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.Transparent;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(475, 471);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(116, 46);
            this.Print.TabIndex = 393;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // CurFont
            // 
            this.CurFont.BackColor = System.Drawing.Color.White;
            this.CurFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CurFont.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurFont.ForeColor = System.Drawing.Color.Black;
            this.CurFont.Location = new System.Drawing.Point(571, 76);
            this.CurFont.Name = "CurFont";
            this.CurFont.Size = new System.Drawing.Size(192, 25);
            this.CurFont.TabIndex = 391;
            this.CurFont.Tag = "";
            this.CurFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(469, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 19);
            this.label1.TabIndex = 390;
            this.label1.Tag = "خط الكود";
            this.label1.Text = "Bar Font";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle6;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(31, 41);
            this.Grid1.Name = "Grid1";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.SlateGray;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.Grid1.RowHeadersWidth = 30;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.Grid1.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(413, 239);
            this.Grid1.TabIndex = 389;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(767, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 23);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(331, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(144, 23);
            this.Head.TabIndex = 280;
            this.Head.Tag = "طباعة باركود";
            this.Head.Text = "Bar Code Printing";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BarCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 550);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BarCode";
            this.Text = "BarCode";
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container handed to Dispose. Nothing in the shown code adds to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Index into CurItems of the item being printed. It is shared across PrintPage calls,
        /// because each call prints one page and must continue where the previous one stopped.
        /// </summary>
        private int CurIndex = 0;
        /// <summary>
        /// Number of copies of CurItems[CurIndex] already printed. It is reset to 0 whenever
        /// printing moves to the next item.
        /// </summary>
        private int CurQty = 0;

        /// <summary>
        /// Builds the label form from (reference, quantity) pairs: element 0 of each inner list is
        /// looked up as an item reference, and element 1 becomes the initial quantity.
        /// </summary>
        public BarCode(List<List<string>> Refs)
        {
            this.InitializeComponent();

            // Language 0 is the Arabic layout, so the form is mirrored right to left before the
            // theme is applied.
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);

            // The columns and the five fixed layout rows of Grid2 must exist before rows are added
            // below and before LoadSettings writes into Grid2.Rows[0..4].
            ShapGrid();
            // Each entry needs at least two elements. A reference that Item.GetByRef resolves
            // becomes one Grid1 row.
            for (int i = 0; i < Refs.Count; i++)
            {
                Item itf = Item.GetByRef(Refs[i][0], 3);
                int rx = Grid1.Rows.Add();
                // The row Tag keeps the item serial, while the cells hold what is shown and
                // printed: code, name, price, quantity and property, in that column order.
                Grid1.Rows[rx].Tag = itf.Serial;
                Grid1.Rows[rx].Cells[0].Value = itf.Ref;
                Grid1.Rows[rx].Cells[1].Value = itf.Descx;
                Grid1.Rows[rx].Cells[2].Value = itf.Price;
                // The quantity is stored as the given text. It is parsed with int.Parse only when
                // printing, so non-numeric text fails there rather than here.
                Grid1.Rows[rx].Cells[3].Value = Refs[i][1];
            }
            this.Grid2.CellEndEdit += new DataGridViewCellEventHandler(grid2e);
            this.Grid1.CellEndEdit += new DataGridViewCellEventHandler(grid1e);
            // A single click redraws the preview. A double click, hooked further down, opens the
            // item picker instead.
            Grid1.Click += new EventHandler(gridc);

            string mw = "";
            // The barcode font is checked only by this file path, and the user is only warned.
            // Construction carries on without it.
            if (!System.IO.File.Exists(@"c:\windows\fonts\code39u.ttf"))
            {
                mw = "يجب تنصيب ملف الخط المسمي";
                mw += " code39u.ttf";
                mw += " الموجود بفهرس البرنامج وذلك بالنقر المزدوج عليه";
                if (App.Lang == 1)
                    mw = " You Should Install Font Named code39u.ttf exists in your program folder by doubleclicking it";
                MessageBox.Show(mw);
            }

            // This is the default barcode font. LoadSettings below replaces it if a saved settings
            // file exists.
            System.Drawing.Font f = new System.Drawing.Font("Bar-Code 39 lesbar", 8, System.Drawing.FontStyle.Regular);
            // Storing the Font in Tag lets the label show only the name while the full font stays
            // available to the drawing code.
            this.CurFont.Tag = f;
            this.CurFont.Text = f.Name;

            // The text font defaults to Courier New bold 10. In the Arabic layout it becomes
            // Traditional Arabic so Arabic names render.
            System.Drawing.Font f1 = new System.Drawing.Font("Courier New", 10, System.Drawing.FontStyle.Bold);
            if (App.Lang == 0)
                f1 = new System.Drawing.Font("Traditional Arabic", 10, System.Drawing.FontStyle.Bold);
                
            this.CurTfont.Tag = f1;
            this.CurTfont.Text = f1.Name;
            this.CurFont.Click += new EventHandler(NewFont);
            this.CurTfont.Click += new EventHandler(NewTfont);

            // The preview starts as a blank white panel until the first DoPrev call.
            this.Stick.BackgroundImage = null;
            this.Stick.BackColor = Color.White;
            Grid1.DoubleClick += new EventHandler(gridclick);
            // Loaded after the defaults above so that saved fonts, positions, label size and sheet
            // layout override them.
            LoadSettings();

            // Each returned row is expected as [ref, descx]. The ref is passed twice to the Item
            // constructor and the description third.
            List<List<String>> tbl = DataAccess.ExecQuary("select ref,descx from pdatad order by descx", App.DataName);
            // Starts at index 1, so the first row returned by ExecQuary is never offered as a
            // property.
            for (int i = 1; i < tbl.Count; i++)
            {
                Item itx = new Item(tbl[i][0], tbl[i][0], tbl[i][1]);
                Cprop.Items.Add(itx);
            }
            // The property controls become visible only under this setting. Cprop is filled either
            // way.
            if (App.UseProp == 1)
            {
                this.label5.Visible = true;
                this.Cprop.Visible = true;
            }

            // Only font families whose names start with "ID" are collected. They are used only by
            // the test print in PrintMultiple.
            FontFamily[] ffs = FontFamily.GetFamilies(this.CreateGraphics());
            for (int i = 0; i < ffs.Length; i++)
            {
                FontFamily f11 = ffs[i];
                if (f11.Name.StartsWith("ID"))
                    CF.Items.Add(f11);
            }
            // DataBase.FillCurr fills the currency combo. The first entry is selected when there
            // is one.
            DataBase.FillCurr(Curr); 
            // If no currency is configured, "L.E" is typed into the box so the price line still
            // gets a currency suffix.
            if(Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            else Curr.Text = "L.E";
        }

        /// <summary>
        /// Adds one Grid1 row for each item picked in the dialog, reading the picks from
        /// App.Choices after it closes. Each new row starts with quantity 1 and the currently
        /// selected property.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            // The picker dialog is modal, so App.Choices is read only after it has closed. An
            // empty choice list adds no rows.
            bro pop = new bro("2", "enterprise");
            pop.ShowDialog();
            for (int i = 0; i < App.Choices.Count; i++)
            {
                string svalue = "";
                if (Cprop.SelectedItem != null)
                {
                    Item itz = (Item)Cprop.SelectedItem;
                    svalue = itz.Ref;
                    // Left-pads the property reference to at least three digits before it is
                    // prefixed to the item code. For example, property "7" and item "1234" give
                    // code "0071234".
                    while (svalue.Length < 3)
                        svalue = "0" + svalue;
                }
                int rx = Grid1.Rows.Add();
                Grid1.Rows[rx].Tag = App.Choices[i].Serial;
                Grid1.Rows[rx].Cells[0].Value = svalue + App.Choices[i].Ref;
                Grid1.Rows[rx].Cells[1].Value = App.Choices[i].Descx;
                // The price comes from Item.GetSPrice by serial, not from the chosen item's own
                // fields.
                Grid1.Rows[rx].Cells[2].Value = Item.GetSPrice(App.Choices[i].Serial);
                Grid1.Rows[rx].Cells[3].Value = "1";
                // Only the property text is stored here. Unlike grid1e, the cell Tag is left
                // unset.
                Grid1.Rows[rx].Cells[4].Value = Cprop.Text;
            }
        }
        
        /// <summary>
        /// Any edit of a position cell redraws the preview. This needs at least one row in Grid1.
        /// </summary>
        private void grid2e(object sender, DataGridViewCellEventArgs e)
        {
            Grid1.Rows[0].Selected = true;
            DoPrev();
        }

        /// <summary>
        /// After any cell edit, the current row's property column is overwritten with the combo
        /// text, and the combo selection is stored in that cell's Tag. Exceptions are swallowed.
        /// </summary>
        private void grid1e(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // This runs for an edit in any column, so editing the quantity also resets the
                // property cell to whatever Cprop shows.
                Grid1.CurrentRow.Cells[4].Value = Cprop.Text;
                Grid1.CurrentRow.Cells[4].Tag = DataBase.GetComboSelection(Cprop);
            }
            catch (Exception ex) { }
        }

        private void NewFont(object sender, EventArgs e)
        {
            FontDialog dd = new FontDialog();
            // The dialog opens on the current barcode font. The text-font dialog below does not
            // preset its font.
            dd.Font = (System.Drawing.Font)this.CurFont.Tag;
            // Because dd.Font was preset to the current font, cancelling the dialog leaves the
            // barcode font as it was.
            dd.ShowDialog();
            this.CurFont.Tag = dd.Font;
            this.CurFont.Text = dd.Font.Name;
        }

        private void NewTfont(object sender, EventArgs e)
        {
            FontDialog dd = new FontDialog();
            dd.ShowDialog();
            this.CurTfont.Tag = dd.Font;
            this.CurTfont.Text = dd.Font.Name;
        }

        /// <summary>
        /// Redraws the preview for whichever row is current after the click.
        /// </summary>
        private void gridc(object sender, EventArgs e)
        {
            DoPrev();
        }

        /// <summary>
        /// Grid2 row order is fixed and read by index everywhere: 0 code, 1 name, 2 price, 3
        /// company name, 4 property. Column 1 is X and column 2 is Y, in label pixels.
        /// </summary>
        private void ShapGrid()
        {
             // The column indexes created here, 0 to 4 in Grid1 and 0 to 2 in Grid2, are the fixed
             // indexes that Print_Click, DoPrev and PrintStick read.
             int cx;
            if (App.Lang == 0)
            {
                cx = Grid1.Columns.Add("", "كود");
                Grid1.Columns[cx].Width = 70;
                cx = Grid1.Columns.Add("", "وصف");
                Grid1.Columns[cx].Width = 170;
                cx = Grid1.Columns.Add("", "سعر");
                Grid1.Columns[cx].Width = 70;
                cx = Grid1.Columns.Add("", "كمية");
                Grid1.Columns[cx].Width = 70;
                cx = Grid1.Columns.Add("", "الخاصية");
                Grid1.Columns[cx].Width = 90;
                cx = Grid2.Columns.Add("", "وصف");
                Grid2.Columns[cx].Width = 170;
                cx = Grid2.Columns.Add("", "س");
                Grid2.Columns[cx].Width = 70;
                cx = Grid2.Columns.Add("", "ص");
                Grid2.Columns[cx].Width = 70;
                cx = Grid2.Rows.Add();
                Grid2.Rows[cx].Cells[0].Value = "كود";
                // In the Arabic layout, code, name and price get default positions. In the English
                // branch these positions stay empty until the user fills them in or loads
                // settings.
                Grid2.Rows[cx].Cells[1].Value = "2";
                Grid2.Rows[cx].Cells[2].Value = "2";
                cx = Grid2.Rows.Add();
                Grid2.Rows[cx].Cells[0].Value = "إسم";
                Grid2.Rows[cx].Cells[1].Value = "20";
                Grid2.Rows[cx].Cells[2].Value = "25";
                cx = Grid2.Rows.Add();
                Grid2.Rows[cx].Cells[0].Value = "السعر";
                Grid2.Rows[cx].Cells[1].Value = "20";
                Grid2.Rows[cx].Cells[2].Value = "2";
            }
            else
            {
                cx = Grid1.Columns.Add("", "Code");
                Grid1.Columns[cx].Width = 70;
                cx = Grid1.Columns.Add("", "Name");
                Grid1.Columns[cx].Width = 170;
                cx = Grid1.Columns.Add("", "Price");
                Grid1.Columns[cx].Width = 70;
                cx = Grid1.Columns.Add("", "Qty");
                Grid1.Columns[cx].Width = 70;
                cx = Grid1.Columns.Add("", "Property");
                Grid1.Columns[cx].Width = 90;
                cx = Grid2.Columns.Add("", "Name");
                Grid2.Columns[cx].Width = 170;
                cx = Grid2.Columns.Add("", "X");
                Grid2.Columns[cx].Width = 70;
                cx = Grid2.Columns.Add("", "Y");
                Grid2.Columns[cx].Width = 70;
                cx = Grid2.Rows.Add();
                Grid2.Rows[cx].Cells[0].Value = "Code";
                cx = Grid2.Rows.Add();
                Grid2.Rows[cx].Cells[0].Value = "Name";
                cx = Grid2.Rows.Add();
                Grid2.Rows[cx].Cells[0].Value = "Price";
            }

            // The company row and the property row get default positions in both languages.
            cx = Grid2.Rows.Add();
            Grid2.Rows[cx].Cells[0].Value = App.Company;
            Grid2.Rows[cx].Cells[1].Value = "20";
            Grid2.Rows[cx].Cells[2].Value = "2";
            string df = "Color";
            if (App.Lang == 0)
                df = "اللون";
            // The fifth row positions the property line. Its drawn text comes from Cprop in the
            // preview and from each item's Disc1 when printing.
            cx = Grid2.Rows.Add();
            Grid2.Rows[cx].Cells[0].Value = df;
            Grid2.Rows[cx].Cells[1].Value = "20";
            Grid2.Rows[cx].Cells[2].Value = "2";
        }

        /// <summary>
        /// Copies Grid1 rows into CurItems, then prints full sheets when both Rows and Cols are
        /// filled in. Otherwise it prints one label per page.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            // Resetting CurIndex here is what lets PrintPaper, which resets only CurQty, start
            // from the first item.
            CurIndex = 0;
            CurItems = new List<Item>();
            // Stops at Count - 1 because Grid1 allows adding rows, so its last row is the empty
            // new-row placeholder.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                Item itm = new Item();
                // Code, name, price and quantity cells must be non-null for every real row. Only
                // the property cell is checked, and it is copied into Disc1, which PrintStick
                // draws as the property line.
                itm.Qty = Grid1.Rows[i].Cells[3].Value.ToString();
                itm.Ref = Grid1.Rows[i].Cells[0].Value.ToString();
                itm.Descx = Grid1.Rows[i].Cells[1].Value.ToString();
                itm.Price = Grid1.Rows[i].Cells[2].Value.ToString();
                if (Grid1.Rows[i].Cells[4].Value != null)
                    itm.Disc1 = Grid1.Rows[i].Cells[4].Value.ToString();
                CurItems.Add(itm);
            }
            // The single '&' evaluates both tests. Either box being empty selects one label per
            // page.
            if (this.Rows.Text != "" & this.Cols.Text != "")
                PrintPaper();
            else
                PrintItemSingle();
        }

        /// <summary>
        /// Both counters are reset so the page handler starts with the first copy of the first
        /// item.
        /// </summary>
        private void PrintItemSingle()
        {
            CurIndex = 0;
            CurQty = 0;
            // Print raises PrintPage again and again for as long as the handler sets HasMorePages
            // to true. Each raise prints one page.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintSinglePage);
            pd.Print();
        }
        
        /// <summary>
        /// Test page: draws the first Grid1 code, wrapped in Code 39 "*" start/stop marks, in every
        /// collected "ID" font, with each font's name printed 80 below its sample. The x position
        /// goes 100, 300, 500 and then wraps, so there are three samples per line and lines are 150
        /// apart.
        /// </summary>
        public void PrintMultiple(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            Graphics gr = ev.Graphics;
            int x = 100, y = 10;
            string code = this.Grid1.Rows[0].Cells[0].Value.ToString();
            for (int i = 0; i < CF.Items.Count; i++)
            {
                FontFamily ff = (FontFamily)CF.Items[i];
                System.Drawing.Font del = new System.Drawing.Font(ff.Name, 8, System.Drawing.FontStyle.Regular);
                gr.DrawString("*" + code + "*", del, Brushes.Black, new Point(x, y));
                gr.DrawString(ff.Name, new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(x, y + 80));
                x += 200;
                if (x > 500)
                {
                    x = 100;
                    y += 150;
                }
            }
            // Everything fits on one page: samples are drawn until the font list ends, with no
            // page break.
            ev.HasMorePages = false;
        }

        /// <summary>
        /// Called once per printed page, and each page gets exactly one label. CurQty counts the
        /// copies already printed of CurItems[CurIndex]. For example, quantities 2 and 1 give three
        /// pages: item 0, item 0, item 1.
        /// </summary>
        public void PrintSinglePage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            // Label width in pixels is millimetres × 5. For example, 40 mm gives 200.
            float wd = float.Parse(Wd.Text) * 5;
            // Skips items whose quantity is not above CurQty, such as a quantity of 0, until an
            // item with copies left is found or the list ends.
            while (CurItems.Count > CurIndex)
            {
                int qty = int.Parse(CurItems[CurIndex].Qty);
                if (!(qty > CurQty))
                {
                    CurIndex++;
                    CurQty = 0;
                    continue;
                }
                if (qty > CurQty)
                {
                    string pr = "Price :";
                    if (App.Lang == 0)
                        pr = "السعر :";
                    System.Drawing.Font ft1 = (System.Drawing.Font)CurFont.Tag;
                    System.Drawing.Font ft2 = (System.Drawing.Font)CurTfont.Tag;
                    // The label is drawn at the page origin, with wd as its width for
                    // right-to-left mirroring.
                    PrintStick(ev.Graphics, 0, 0, wd);
                    CurQty++;
                    // When the last copy of an item is done, printing moves to the next item and
                    // the copy count starts again.
                    if (!(CurQty < qty))
                    {
                        CurIndex++;
                        CurQty = 0;
                    }

                    // After the last copy, CurQty has just been reset to 0, so this test gives
                    // true. The check after the loop is what ends the job once CurIndex passes the
                    // last item.
                    if (CurIndex >= CurItems.Count & CurQty >= qty)
                        ev.HasMorePages = false;
                    else
                        ev.HasMorePages = true;
                    break;
                }
            }
            // This also covers a call that finds no item with copies left. No label is drawn and
            // no further page is requested.
            if (!(CurIndex < CurItems.Count))
                ev.HasMorePages = false;
        }

        /// <summary>
        /// Draws the current Grid1 row into a bitmap the size of the preview panel, using the same
        /// Grid2 positions as printing. Rows with an empty or unparsable position are skipped.
        /// </summary>
        public void DoPrev()
        {
            // The same millimetre × 5 width that printing uses, so mirrored positions in the
            // preview match the printed label.
            float wd = float.Parse(Wd.Text) * 5;
            if (Grid1.CurrentRow != null)
            {
                if (Grid1.CurrentRow.Cells[0].Value != null)
                {
                    string pr = "Price :";
                    if (App.Lang == 0)
                        pr = "السعر :";
                    System.Drawing.Font ft1 = (System.Drawing.Font)CurFont.Tag;
                    System.Drawing.Font ft2 = (System.Drawing.Font)CurTfont.Tag;
                    // The bitmap matches the current Stick size, which the width and length boxes
                    // set at 5 pixels per millimetre.
                    Bitmap bit = new Bitmap(Stick.Width, Stick.Height);
                    Graphics gr = Graphics.FromImage(bit);
                    gr.Clear(Color.White);
                    if (!(Grid2.Rows[0].Cells[1].Value == null))
                    {
                        if (!(Grid2.Rows[0].Cells[2].Value == null))
                        {
                            try
                            {
                                int xx = int.Parse(Grid2.Rows[0].Cells[1].Value.ToString());
                                int yy = int.Parse(Grid2.Rows[0].Cells[2].Value.ToString());
                                // The preview draws the code text as it is, without the "*"
                                // start/stop marks that PrintStick adds.
                                gr.DrawString(Grid1.CurrentRow.Cells[0].Value.ToString(), ft1, Brushes.Black, new Point(xx, yy));
                            }
                            catch (Exception ex) { }
                        }
                    }

                    if (!(Grid2.Rows[1].Cells[1].Value == null))
                    {
                        if (!(Grid2.Rows[1].Cells[2].Value == null))
                        {
                            try
                            {
                                float xx = int.Parse(Grid2.Rows[1].Cells[1].Value.ToString());
                                float yy = int.Parse(Grid2.Rows[1].Cells[2].Value.ToString());
                                // In the Arabic layout, X is measured from the right edge of the
                                // label: x = width − X − text width. For example, width 200, X 20
                                // and text width 60 give x = 120.
                                if (App.Lang == 0)
                                	{
                                    	xx = wd - xx - gr.MeasureString(Grid1.CurrentRow.Cells[1].Value.ToString(), ft2).Width;
                                	}
                                	gr.DrawString(Grid1.CurrentRow.Cells[1].Value.ToString(), ft2, Brushes.Black, new PointF(xx, yy));
                            }
                            catch (Exception ex) { }
                        }
                    }

                    if (!(Grid2.Rows[2].Cells[1].Value == null))
                    {
                        if (!(Grid2.Rows[2].Cells[2].Value == null))
                        {
                            try
                            {
                                float xx = int.Parse(Grid2.Rows[2].Cells[1].Value.ToString());
                                float yy = int.Parse(Grid2.Rows[2].Cells[2].Value.ToString());

                              	if (App.Lang == 0)
                                	{
                                    	xx = wd - xx - gr.MeasureString(pr + Grid1.CurrentRow.Cells[2].Value.ToString(), ft2).Width;
                                	}
                                // The preview price line is the price label and the price only,
                                // with no currency suffix.
                                gr.DrawString(pr + Grid1.CurrentRow.Cells[2].Value.ToString(), ft2, Brushes.Black, new PointF(xx, yy));
                            }
                            catch (Exception ex) { }
                        }
                    }

                    if (!(Grid2.Rows[3].Cells[1].Value == null))
                    {
                        if (!(Grid2.Rows[3].Cells[2].Value == null))
                        {
                            try
                            {
                                float xx = int.Parse(Grid2.Rows[3].Cells[1].Value.ToString());
                                float yy = int.Parse(Grid2.Rows[3].Cells[2].Value.ToString());
                                // The company text is the Grid2 caption of row 3, which ShapGrid
                                // set to App.Company.
                                string mm = Grid2.Rows[3].Cells[0].Value.ToString();
                                if (App.Lang == 0)
                                {
                                    // The company and property lines take a further 10 pixels off
                                    // the mirrored x.
                                    xx = wd - xx - gr.MeasureString(mm, ft2).Width - 10;
                                }
                                gr.DrawString(mm, ft2, Brushes.Black, new PointF(xx, yy));
                            }
                            catch (Exception ex) { }
                        }
                    }

                    if (!(Grid2.Rows[4].Cells[1].Value == null))
                    {
                        if (!(Grid2.Rows[4].Cells[2].Value == null))
                        {
                            try
                            {
                                float xx = int.Parse(Grid2.Rows[4].Cells[1].Value.ToString());
                                float yy = int.Parse(Grid2.Rows[4].Cells[2].Value.ToString());
                                // The preview takes the property from Cprop's current text, not
                                // from the row's property cell.
                                string mm = Cprop.Text;
                                if (App.Lang == 0)
                                {
                                    xx = wd - xx - gr.MeasureString(mm, ft2).Width - 10;
                                }
                                gr.DrawString(mm, ft2, Brushes.Black, new PointF(xx, yy));
                            }
                            catch (Exception ex) { }
                        }
                    }
                    // Showing the new bitmap as the background replaces the previous preview in
                    // one step.
                    Stick.BackgroundImage = bit;
                }
            }
        }

        private void Wd_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The preview panel follows the label size at 5 pixels per millimetre, so 10 mm
                // becomes 50 pixels. Text that does not parse leaves the size unchanged.
                Stick.Width = int.Parse(Wd.Text) * 5;
            }
            catch (Exception ex) { }
        }

        private void Ln_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // For example, the default 40 × 10 mm gives 200 × 50 pixels, the size the panel is
                // created with.
                Stick.Height = int.Parse(Ln.Text) * 5;
            }
            catch (Exception ex) { }
        }

        private void Sett_Click(object sender, EventArgs e)
        {
            // The wait cursor is shown only while the settings file is written.
            this.Cursor = Cursors.WaitCursor;
            SaveSettings();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// This is a relative path, so the file is read from and written to the process's current
        /// directory.
        /// </summary>
        string CFilePath = "barcfg.cfg";
        /// <summary>
        /// Writes one line of ';'-separated "a:b" pairs in this order: barcode font name:size; text
        /// font name:size; code X:Y; name X:Y; price X:Y; width:length; rows:cols; company X:Y;
        /// property X:Y. LoadSettings reads the pairs back by this position, so the order must not
        /// change.
        /// </summary>
        private void SaveSettings()
        {
            System.Drawing.Font f = (System.Drawing.Font)CurFont.Tag;
            System.Drawing.Font f1 = (System.Drawing.Font)CurTfont.Tag;
            string pp = "";
            // Font sizes are written with the current culture's number format. LoadSettings parses
            // them with float.Parse under the same culture, so the pair round-trips on one
            // machine. For example, default Arabic positions with no sheet layout give
            // "...;2:2;20:25;20:2;40:10;:;20:2;20:2".
            pp = f.Name + ":" + f.Size.ToString() + ";" + f1.Name + ":" + f1.Size.ToString() + ";";
            pp = pp + Convert.ToString(Grid2.Rows[0].Cells[1].Value) + ":" + Convert.ToString(Grid2.Rows[0].Cells[2].Value) + ";";
            pp = pp + Convert.ToString(Grid2.Rows[1].Cells[1].Value) + ":" + Convert.ToString(Grid2.Rows[1].Cells[2].Value) + ";";
            pp = pp + Convert.ToString(Grid2.Rows[2].Cells[1].Value) + ":" + Convert.ToString(Grid2.Rows[2].Cells[2].Value) + ";";
            pp = pp + Wd.Text + ":" + Ln.Text + ";";
            // Empty Rows and Cols are saved as ":", so reloading keeps single-label mode.
            pp = pp + Rows.Text + ":" + Cols.Text + ";";
            pp = pp + Grid2.Rows[3].Cells[1].Value.ToString() + ":" + Grid2.Rows[3].Cells[2].Value.ToString() + ";";
            pp = pp + Grid2.Rows[4].Cells[1].Value.ToString() + ":" + Grid2.Rows[4].Cells[2].Value.ToString();
            // Overwrites the whole file each time with a single line that has no trailing
            // separator.
            System.IO.File.WriteAllText(CFilePath, pp);
        }

        private void LoadSettings()
        {
            if (System.IO.File.Exists(CFilePath))
            {
                // The file is split without validation. Fewer than six ';'-separated pairs, or a
                // pair without ':', makes the indexing below throw during construction.
                string bt = System.IO.File.ReadAllText(CFilePath);
                string cp = bt;
                string[] str = cp.Split(';');
                string[] vv;
                System.Drawing.Font ft, del;
                // Saved fonts are always rebuilt as Bold, whatever style was chosen in the dialog.
                vv = str[0].Split(':');
                // The size is parsed as a float. The style stored by the dialog is not saved,
                // which is why Bold is supplied here.
                ft = new System.Drawing.Font(vv[0], float.Parse(vv[1]), System.Drawing.FontStyle.Bold);
                this.CurFont.Text = ft.Name;
                this.CurFont.Tag = ft;
                vv = str[1].Split(':');
                del = new System.Drawing.Font(vv[0], float.Parse(vv[1]), System.Drawing.FontStyle.Bold);
                this.CurTfont.Text = del.Name;
                this.CurTfont.Tag = del;
                vv = str[2].Split(':');
                this.Grid2.Rows[0].Cells[1].Value = vv[0];
                this.Grid2.Rows[0].Cells[2].Value = vv[1];
                vv = str[3].Split(':');
                this.Grid2.Rows[1].Cells[1].Value = vv[0];
                this.Grid2.Rows[1].Cells[2].Value = vv[1];
                vv = str[4].Split(':');
                this.Grid2.Rows[2].Cells[1].Value = vv[0];
                this.Grid2.Rows[2].Cells[2].Value = vv[1];
                vv = str[5].Split(':');
                // Setting these texts fires Wd_TextChanged and Ln_TextChanged, so the preview
                // panel is resized to the loaded label size.
                this.Wd.Text = vv[0];
                this.Ln.Text = vv[1];
                // Files with only six pairs are still accepted. Rows/cols, the company position
                // and the property position are read only if they are present, and otherwise keep
                // their defaults.
                if (str.Length > 6)
                {
                    vv = str[6].Split(':');
                    // Loaded as-is. Non-empty values make Print_Click choose sheet printing.
                    this.Rows.Text = vv[0];
                    this.Cols.Text = vv[1];
                }
                if (str.Length > 7)
                {
                    vv = str[7].Split(':');
                    this.Grid2.Rows[3].Cells[1].Value = vv[0];
                    this.Grid2.Rows[3].Cells[2].Value = vv[1];
                }
                if (str.Length > 8)
                {
                    vv = str[8].Split(':');
                    this.Grid2.Rows[4].Cells[1].Value = vv[0];
                    this.Grid2.Rows[4].Cells[2].Value = vv[1];
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Prints one test page of the first Grid1 code in each collected "ID" font through
            // PrintMultiple.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintMultiple);
            pd.Print();
        }

        private void PrintPaper()
        {
            // CurIndex is not reset here. It relies on Print_Click having set it to 0 just before
            // calling this method.
            CurQty = 0;
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintSheet);
            pd.Print();
        }

        /// <summary>
        /// Fills one page with a grid of rows × cols labels. Each label is offset by column × label
        /// width and row × label length. For example, 40 × 10 mm with 3 rows and 2 columns places
        /// labels at x 0 and 200, and at y 0, 50 and 100.
        /// </summary>
        public void PrintSheet(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            // Label width and length in pixels at 5 per millimetre. For example, 40 × 10 mm gives
            // 200 × 50.
            int xw = int.Parse(this.Wd.Text) * 5;
            // This is the full sheet width (label width × columns). PrintStick is given the label
            // width instead, and mirrors within each label.
            float wd = xw * float.Parse(this.Cols.Text);
            int lt = int.Parse(this.Ln.Text) * 5;

            float xi = 0, xf = 0;

            int rw = int.Parse(this.Rows.Text);
            int cl = int.Parse(this.Cols.Text);

            // As in PrintSinglePage, this loop skips items with no copies left before the sheet
            // grid is filled.
            while (CurItems.Count > CurIndex)
            {
                int qty = int.Parse(this.CurItems[CurIndex].Qty);
                if (!(qty > CurQty))
                {
                    CurIndex++;
                    CurQty = 0;
                    continue;
                }
                if (qty > CurQty)
                {
                    for (int i = 0; i < rw; i++)
                    {
                        for (int j = 0; j < cl; j++)
                        {
                            // Cell (i, j) starts at column × width and row × length. With a 200 ×
                            // 50 label, cell (2, 1) starts at (200, 100).
                            int ox = j * xw;
                            int oy = i * lt;
                            // The label width, not the sheet width, is passed, so mirrored text
                            // stays inside its own cell.
                            PrintStick(ev.Graphics, ox, oy, xw);

                            // Copies of one item fill consecutive cells, and the next item
                            // continues in the next cell on the same page.
                            CurQty++;
                            if (!(CurQty < qty))
                            {
                                CurIndex++;
                                // When the last item has been printed, the remaining cells on the
                                // page stay empty. The outer row loop checks the same condition so
                                // that it also stops.
                                if (!(CurIndex < CurItems.Count))
                                    break;
                                CurQty = 0;
                                // The next item's quantity is loaded at once so its copies
                                // continue in the following cell.
                                qty = int.Parse(this.CurItems[CurIndex].Qty);
                            }
                        }
                        if (!(CurIndex < CurItems.Count))
                            break;
                    }
                    // For example, 3 × 2 cells and quantities 4 and 3 give a first page with four
                    // copies of item 0 and two of item 1, then a second page with the last copy of
                    // item 1. After that copy, CurIndex equals Count and CurQty equals 3, so this
                    // test gives false.
                    if (CurIndex >= CurItems.Count & CurQty >= qty)
                        ev.HasMorePages = false;
                    else
                        ev.HasMorePages = true;
                    break;
                }
            }
            // This stops the job when the sheet loop ran past the last item, even if the test
            // above requested another page.
            if (!(CurIndex < CurItems.Count))
                ev.HasMorePages = false;
        }

        /// <summary>
        /// Draws one label for CurItems[CurIndex], with its top-left corner at (ox, oy). The
        /// barcode text is wrapped in "*" start/stop characters. Each element is drawn only if its
        /// Grid2 row has both X and Y set. Parse and draw errors are swallowed per element.
        /// </summary>
        private void PrintStick(Graphics gr, int ox, int oy, float w)
        {
            string pr = "Price :";
            if (App.Lang == 0)
                pr = "السعر :";
            System.Drawing.Font ft1 = (System.Drawing.Font)this.CurFont.Tag;
            System.Drawing.Font ft2 = (System.Drawing.Font)this.CurTfont.Tag;
            if (!(this.Grid2.Rows[0].Cells[1].Value == null))
            {
                if (!(this.Grid2.Rows[0].Cells[2].Value == null))
                {
                    try
                    {
                        // The barcode x is offset by the cell origin only. It is never mirrored,
                        // even in the Arabic layout.
                        int xx = ox + int.Parse(this.Grid2.Rows[0].Cells[1].Value.ToString());
                        int yy = oy + int.Parse(this.Grid2.Rows[0].Cells[2].Value.ToString());
                        gr.DrawString("*" + CurItems[CurIndex].Ref + "*", ft1, Brushes.Black, new Point(xx, yy));
                    }
                    catch (Exception ex) { }
                }
            }

            if (!(this.Grid2.Rows[1].Cells[1].Value == null))
            {
                if (!(this.Grid2.Rows[1].Cells[2].Value == null))
                {
                    try
                    {
                        float xx = ox + int.Parse(this.Grid2.Rows[1].Cells[1].Value.ToString());
                        float yy = oy + int.Parse(this.Grid2.Rows[1].Cells[2].Value.ToString());
                        if (App.Lang == 0)
                        {
                            // xx − ox recovers the typed X, so x = ox + w − X − text width. For
                            // example, ox 200, w 200, X 20 and text width 60 give 320, inside the
                            // second label.
                            xx = ox + w - (xx - ox) - gr.MeasureString(this.CurItems[CurIndex].Descx, ft2).Width;
                        }
                        gr.DrawString(this.CurItems[CurIndex].Descx, ft2, Brushes.Black, new PointF(xx, yy));
                    }
                    catch (Exception ex) { }
                }
            }

            if (!(this.Grid2.Rows[2].Cells[1].Value == null))
            {
                if (!(this.Grid2.Rows[2].Cells[2].Value == null))
                {
                    try
                    {
                        float xx = ox + int.Parse(this.Grid2.Rows[2].Cells[1].Value.ToString());
                        float yy = oy + int.Parse(this.Grid2.Rows[2].Cells[2].Value.ToString());
                        // The price line is drawn as the price label, the price, then a space and
                        // the currency text.
                        if (App.Lang == 0)
                        {
                            // The measured text must be exactly the drawn string, including the
                            // currency, or the mirrored line would not end at the intended right
                            // margin.
                            xx = ox + w - (xx - ox) - gr.MeasureString(pr + CurItems[CurIndex].Price + " " + Curr.Text, ft2).Width;
                        }
                        gr.DrawString(pr + CurItems[CurIndex].Price + " " + Curr.Text, ft2, Brushes.Black, new PointF(xx, yy));
                    }
                    catch (Exception ex) { }
                }
            }

            if (!(this.Grid2.Rows[3].Cells[1].Value == null))
            {
                if (!(this.Grid2.Rows[3].Cells[2].Value == null))
                {
                    try
                    {
                        float xx = ox + int.Parse(this.Grid2.Rows[3].Cells[1].Value.ToString());
                        float yy = oy + int.Parse(this.Grid2.Rows[3].Cells[2].Value.ToString());
                        string mm = this.Grid2.Rows[3].Cells[0].Value.ToString();
                        if (App.Lang == 0)
                        {
                            // As in DoPrev, the company line sits 10 pixels further left when
                            // mirrored.
                            xx = ox + w - (xx - ox) - gr.MeasureString(mm, ft2).Width - 10;
                        }
                        gr.DrawString(mm, ft2, Brushes.Black, new PointF(xx, yy));
                    }
                    catch (Exception ex) { }
                }
            }
            if (!(this.Grid2.Rows[4].Cells[1].Value == null))
            {
                if (!(this.Grid2.Rows[4].Cells[2].Value == null))
                {
                    try
                    {
                        float xx = ox + int.Parse(this.Grid2.Rows[4].Cells[1].Value.ToString());
                        float yy = oy + int.Parse(this.Grid2.Rows[4].Cells[2].Value.ToString());
                        // The property comes from the item's Disc1, copied from Grid1's property
                        // cell by Print_Click.
                        string mm = CurItems[CurIndex].Disc1;
                        if (App.Lang == 0)
                        {
                            xx = ox + w - (xx - ox) - gr.MeasureString(mm, ft2).Width - 10;
                        }
                        gr.DrawString(mm, ft2, Brushes.Black, new PointF(xx, yy));
                    }
                    catch (Exception ex) { }
                }
            }
        }
    }
}
