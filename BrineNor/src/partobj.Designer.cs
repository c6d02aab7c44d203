using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BrineNor
{
    public partial class partobj
    {
        private System.ComponentModel.IContainer components = null;

        private Panel panel1;
        private Button Type2;
        private Button Type1;
        private Label Serial;
        private Label label3;
        private TextBox Description;
        private TextBox Reference;
        private Label label2;
        private Label label1;
        private Panel Cap;
        private DataGridView Grid1;
        public Label Head;
        private LinkLabel Cls;
        private Button Delete;
        private Button Psearch;
        private Button New;
        public Button Save;
        private ComboBox Ctype;
        private Button button1;
        private Label label4;
        private Button button2;
        private TextBox Xcor;
        private Label label5;
        private TextBox Ycor;
        private Label label6;
        private PictureBox pic;
        private TextBox Price;
        private Label label7;
        private Label label10;
        private TextBox Hit;
        private Label label8;
        private TextBox Wid;
        private Label label9;
        private Label label11;
        private Button button3;
        private TextBox Edate;
        private ComboBox Call;
        private Panel panel2;
        private Label Pcolor;
        private Label label12;
        private CheckBox Stop;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.Pcolor = new Label();
            this.label12 = new Label();
            this.Call = new ComboBox();
            this.panel2 = new Panel();
            this.label11 = new Label();
            this.button3 = new Button();
            this.Edate = new TextBox();
            this.label10 = new Label();
            this.Hit = new TextBox();
            this.label8 = new Label();
            this.Wid = new TextBox();
            this.label9 = new Label();
            this.Price = new TextBox();
            this.label7 = new Label();
            this.pic = new PictureBox();
            this.Ycor = new TextBox();
            this.label6 = new Label();
            this.Xcor = new TextBox();
            this.label5 = new Label();
            this.button2 = new Button();
            this.Ctype = new ComboBox();
            this.button1 = new Button();
            this.label4 = new Label();
            this.Delete = new Button();
            this.Psearch = new Button();
            this.New = new Button();
            this.Save = new Button();
            this.Grid1 = new DataGridView();
            this.Type2 = new Button();
            this.Type1 = new Button();
            this.Serial = new Label();
            this.label3 = new Label();
            this.Description = new TextBox();
            this.Reference = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Stop = new CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Maroon;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Stop);
            this.panel1.Controls.Add(this.Pcolor);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.Call);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.Hit);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.Wid);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.Price);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.pic);
            this.panel1.Controls.Add(this.Ycor);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Xcor);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.Ctype);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Delete);
            this.panel1.Controls.Add(this.Psearch);
            this.panel1.Controls.Add(this.New);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.Grid1);
            this.panel1.Controls.Add(this.Type2);
            this.panel1.Controls.Add(this.Type1);
            this.panel1.Controls.Add(this.Serial);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Description);
            this.panel1.Controls.Add(this.Reference);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(27, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(668, 406);
            this.panel1.TabIndex = 9;
            // 
            // Pcolor
            // 
            this.Pcolor.BackColor = Color.LightGray;
            this.Pcolor.BorderStyle = BorderStyle.FixedSingle;
            this.Pcolor.ForeColor = Color.White;
            this.Pcolor.Location = new Point(528, 133);
            this.Pcolor.Name = "Pcolor";
            this.Pcolor.Size = new Size(124, 20);
            this.Pcolor.TabIndex = 626;
            this.Pcolor.Tag = "";
            this.Pcolor.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = Color.Transparent;
            this.label12.ForeColor = Color.White;
            this.label12.Location = new Point(435, 134);
            this.label12.Name = "label12";
            this.label12.Size = new Size(87, 16);
            this.label12.TabIndex = 625;
            this.label12.Tag = "اللون";
            this.label12.Text = "Color";
            this.label12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Call
            // 
            this.Call.FormattingEnabled = true;
            this.Call.Location = new Point(399, 361);
            this.Call.Name = "Call";
            this.Call.Size = new Size(252, 21);
            this.Call.TabIndex = 618;
            this.Call.SelectedIndexChanged += new EventHandler(this.Call_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Location = new Point(440, 158);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(211, 178);
            this.panel2.TabIndex = 617;
            // 
            // label11
            // 
            this.label11.BackColor = Color.Transparent;
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(232, 20);
            this.label11.Name = "label11";
            this.label11.Size = new Size(49, 16);
            this.label11.TabIndex = 616;
            this.label11.Tag = "تاريخ";
            this.label11.Text = "Date";
            // 
            // button3
            // 
            this.button3.BackColor = Color.MidnightBlue;
            this.button3.BackgroundImageLayout = ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = Color.White;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = Color.White;
            this.button3.Location = new Point(392, 15);
            this.button3.Name = "button3";
            this.button3.Size = new Size(28, 22);
            this.button3.TabIndex = 615;
            this.button3.Tag = "--";
            this.button3.Text = "---";
            this.button3.UseVisualStyleBackColor = false;
            // 
            // Edate
            // 
            this.Edate.Location = new Point(295, 16);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(92, 20);
            this.Edate.TabIndex = 614;
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(472, 19);
            this.label10.Name = "label10";
            this.label10.Size = new Size(60, 16);
            this.label10.TabIndex = 613;
            this.label10.Tag = "صورة";
            this.label10.Text = "Picture";
            // 
            // Hit
            // 
            this.Hit.Location = new Point(561, 105);
            this.Hit.Name = "Hit";
            this.Hit.Size = new Size(56, 20);
            this.Hit.TabIndex = 612;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(505, 107);
            this.label8.Name = "label8";
            this.label8.Size = new Size(50, 16);
            this.label8.TabIndex = 611;
            this.label8.Tag = "طول";
            this.label8.Text = "Length";
            // 
            // Wid
            // 
            this.Wid.Location = new Point(440, 105);
            this.Wid.Name = "Wid";
            this.Wid.Size = new Size(56, 20);
            this.Wid.TabIndex = 610;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(384, 107);
            this.label9.Name = "label9";
            this.label9.Size = new Size(50, 16);
            this.label9.TabIndex = 609;
            this.label9.Tag = "عرض";
            this.label9.Text = "Width";
            // 
            // Price
            // 
            this.Price.Location = new Point(439, 72);
            this.Price.Name = "Price";
            this.Price.Size = new Size(56, 20);
            this.Price.TabIndex = 608;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(383, 74);
            this.label7.Name = "label7";
            this.label7.Size = new Size(50, 16);
            this.label7.TabIndex = 607;
            this.label7.Tag = "السعر";
            this.label7.Text = "Price";
            // 
            // pic
            // 
            this.pic.BackColor = Color.DarkGray;
            this.pic.BackgroundImageLayout = ImageLayout.Stretch;
            this.pic.BorderStyle = BorderStyle.FixedSingle;
            this.pic.Location = new Point(540, 14);
            this.pic.Name = "pic";
            this.pic.Size = new Size(102, 76);
            this.pic.TabIndex = 606;
            this.pic.TabStop = false;
            this.pic.Tag = "\"\"";
            // 
            // Ycor
            // 
            this.Ycor.Location = new Point(314, 105);
            this.Ycor.Name = "Ycor";
            this.Ycor.Size = new Size(56, 20);
            this.Ycor.TabIndex = 605;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(258, 107);
            this.label6.Name = "label6";
            this.label6.Size = new Size(50, 16);
            this.label6.TabIndex = 604;
            this.label6.Tag = "ص";
            this.label6.Text = "Top";
            // 
            // Xcor
            // 
            this.Xcor.Location = new Point(193, 105);
            this.Xcor.Name = "Xcor";
            this.Xcor.Size = new Size(56, 20);
            this.Xcor.TabIndex = 603;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(137, 107);
            this.label5.Name = "label5";
            this.label5.Size = new Size(50, 16);
            this.label5.TabIndex = 602;
            this.label5.Tag = "س";
            this.label5.Text = "Left";
            // 
            // button2
            // 
            this.button2.BackColor = Color.MidnightBlue;
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = Color.White;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(295, 69);
            this.button2.Name = "button2";
            this.button2.Size = new Size(28, 22);
            this.button2.TabIndex = 601;
            this.button2.Tag = "+";
            this.button2.Text = "+";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new Point(92, 69);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new Size(161, 21);
            this.Ctype.TabIndex = 600;
            // 
            // button1
            // 
            this.button1.BackColor = Color.MidnightBlue;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = Color.White;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(259, 69);
            this.button1.Name = "button1";
            this.button1.Size = new Size(28, 22);
            this.button1.TabIndex = 599;
            this.button1.Tag = "---";
            this.button1.Text = "---";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(8, 72);
            this.label4.Name = "label4";
            this.label4.Size = new Size(81, 16);
            this.label4.TabIndex = 598;
            this.label4.Tag = "النوع";
            this.label4.Text = "Type";
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.Transparent;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.White;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(280, 344);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 597;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // Psearch
            // 
            this.Psearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = Color.White;
            this.Psearch.FlatStyle = FlatStyle.Flat;
            this.Psearch.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = Color.White;
            this.Psearch.Location = new Point(189, 344);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new Size(83, 46);
            this.Psearch.TabIndex = 596;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "Search";
            this.Psearch.UseVisualStyleBackColor = true;
            this.Psearch.Click += new EventHandler(this.Psearch_Click);
            // 
            // New
            // 
            this.New.BackColor = Color.Transparent;
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.White;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(11, 344);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 594;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.Transparent;
            this.Save.BackgroundImageLayout = ImageLayout.None;
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(100, 344);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 593;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Grid1
            // 
            dataGridViewCellStyle1.BackColor = Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = Color.Lavender;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(52, 55, 60);
            dataGridViewCellStyle2.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.Lavender;
            dataGridViewCellStyle3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new Point(10, 133);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.DimGray;
            dataGridViewCellStyle4.Font = new Font("Courier New", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new Size(423, 204);
            this.Grid1.TabIndex = 588;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Type2
            // 
            this.Type2.BackColor = Color.MidnightBlue;
            this.Type2.BackgroundImageLayout = ImageLayout.Stretch;
            this.Type2.FlatAppearance.BorderColor = Color.White;
            this.Type2.FlatStyle = FlatStyle.Flat;
            this.Type2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Type2.ForeColor = Color.White;
            this.Type2.Location = new Point(330, 41);
            this.Type2.Name = "Type2";
            this.Type2.Size = new Size(28, 22);
            this.Type2.TabIndex = 203;
            this.Type2.Tag = "---";
            this.Type2.Text = "---";
            this.Type2.UseVisualStyleBackColor = false;
            // 
            // Type1
            // 
            this.Type1.BackColor = Color.MidnightBlue;
            this.Type1.BackgroundImageLayout = ImageLayout.Stretch;
            this.Type1.FlatAppearance.BorderColor = Color.White;
            this.Type1.FlatStyle = FlatStyle.Flat;
            this.Type1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Type1.ForeColor = Color.White;
            this.Type1.Location = new Point(190, 16);
            this.Type1.Name = "Type1";
            this.Type1.Size = new Size(28, 22);
            this.Type1.TabIndex = 202;
            this.Type1.Tag = "---";
            this.Type1.Text = "---";
            this.Type1.UseVisualStyleBackColor = false;
            // 
            // Serial
            // 
            this.Serial.BackColor = Color.Transparent;
            this.Serial.ForeColor = Color.White;
            this.Serial.Location = new Point(256, 14);
            this.Serial.Name = "Serial";
            this.Serial.Size = new Size(77, 25);
            this.Serial.TabIndex = 201;
            this.Serial.Tag = "";
            this.Serial.TextAlign = ContentAlignment.MiddleCenter;
            this.Serial.Visible = false;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(8, 115);
            this.label3.Name = "label3";
            this.label3.Size = new Size(115, 16);
            this.label3.TabIndex = 8;
            this.label3.Tag = "مواصفات";
            this.label3.Text = "Specs";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Description
            // 
            this.Description.Location = new Point(92, 43);
            this.Description.Name = "Description";
            this.Description.Size = new Size(232, 20);
            this.Description.TabIndex = 0;
            // 
            // Reference
            // 
            this.Reference.Enabled = false;
            this.Reference.Location = new Point(92, 17);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(93, 20);
            this.Reference.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(7, 45);
            this.label2.Name = "label2";
            this.label2.Size = new Size(81, 16);
            this.label2.TabIndex = 5;
            this.label2.Tag = "الإسم";
            this.label2.Text = "Name";
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(7, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(81, 16);
            this.label1.TabIndex = 4;
            this.label1.Tag = "الكود";
            this.label1.Text = "Code";
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.DimGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(725, 460);
            this.Cap.TabIndex = 10;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(284, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(127, 22);
            this.Head.TabIndex = 286;
            this.Head.Tag = "بيانات عنصر";
            this.Head.Text = "Object Data";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(694, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(28, 23);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Stop
            // 
            this.Stop.ForeColor = Color.White;
            this.Stop.Location = new Point(386, 46);
            this.Stop.Name = "Stop";
            this.Stop.Size = new Size(94, 22);
            this.Stop.TabIndex = 627;
            this.Stop.Tag = "متوقف";
            this.Stop.Text = "Stop";
            this.Stop.UseVisualStyleBackColor = true;
            // 
            // partobj
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(725, 460);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "partobj";
            this.Text = "partobj";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
