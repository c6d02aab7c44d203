/*
 * Records employee loans and deductions on a borderless Windows Forms screen. An employee is
 * picked by code, and Pcode.Tag holds the matched serial, which validation, salary lookup and
 * saving all read. Saving writes one header row to rent and one row per installment to rentd, in a
 * single batch of statements. If the checkbox is ticked, it also writes a cash-out payment. GetRec
 * reloads a saved loan. The header, installments and cash-out are tied together only by the
 * reference number and a comment text built from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    public class loan : Form
    {
        #region

        private Button Search;
        private Button Delete;
        private Button NewInv;
        private Button Print;
        private Button Save;
        private Button button6;
        private TextBox Comment;
        private Label label6;
        private Button button4;
        private ComboBox Ctype;
        private Label label5;
        private TextBox Amount;
        private Label label2;
        private TextBox Months;
        private Button button2;
        private Label label4;
        private TextBox Install;
        private TextBox Edate;
        private Label label1;
        public Label Head;
        private Panel panel5;
        private Button button3;
        private LinkLabel Cls;
        private Panel Cap;
        private Button button7;
        private Button button1;
        private Panel panel1;
        private Button button5;
        private Label Pdescription;
        private TextBox Pcode;
        private Label label19;
        private Label label3;
        private Label label17;
        private TextBox Reference;
        private Button button8;
        private ComboBox Cmonth;
        private Label label7;
        private CheckBox checkBox1;
        private Label Sal;
        private Label label8;
        private Label Inst;
        private Label label11;

        #endregion

        /// <summary>
        /// Stays null unless something assigns it, which is why Dispose checks it before disposing.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this hooks Amount, Install and Pcode TextChanged and Cmonth
        /// SelectedIndexChanged, so edits recompute the split and the salary figures.
        /// </summary>
        private void InitializeComponent()
        {
            Comment = new TextBox();
            label6 = new Label();
            Ctype = new ComboBox();
            label5 = new Label();
            Amount = new TextBox();
            label2 = new Label();
            Months = new TextBox();
            label4 = new Label();
            Install = new TextBox();
            Edate = new TextBox();
            label1 = new Label();
            label3 = new Label();
            label17 = new Label();
            Reference = new TextBox();
            Cmonth = new ComboBox();
            label7 = new Label();
            button8 = new Button();
            Search = new Button();
            Delete = new Button();
            NewInv = new Button();
            Print = new Button();
            Save = new Button();
            button6 = new Button();
            button4 = new Button();
            button2 = new Button();
            panel5 = new Panel();
            checkBox1 = new CheckBox();
            button3 = new Button();
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            button1 = new Button();
            panel1 = new Panel();
            button7 = new Button();
            button5 = new Button();
            Pdescription = new Label();
            Pcode = new TextBox();
            label19 = new Label();
            label8 = new Label();
            Sal = new Label();
            Inst = new Label();
            label11 = new Label();
            panel5.SuspendLayout();
            Cap.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // Comment
            Comment.Location = new Point(125, 255);
            Comment.Name = "Comment";
            Comment.Size = new Size(304, 20);
            Comment.TabIndex = 528;
            // label6
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.White;
            label6.Location = new Point(19, 230);
            label6.Name = "label6";
            label6.Size = new Size(69, 16);
            label6.TabIndex = 527;
            label6.Tag = "ملاحظات";
            label6.Text = "Comment";
            // Ctype
            Ctype.FormattingEnabled = true;
            Ctype.Location = new Point(335, 169);
            Ctype.Name = "Ctype";
            Ctype.Size = new Size(94, 21);
            Ctype.TabIndex = 525;
            // label5
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.White;
            label5.Location = new Point(229, 144);
            label5.Name = "label5";
            label5.Size = new Size(69, 16);
            label5.TabIndex = 524;
            label5.Tag = "النوع";
            label5.Text = "Type";
            // Amount
            Amount.Location = new Point(125, 171);
            Amount.Name = "Amount";
            Amount.Size = new Size(94, 20);
            Amount.TabIndex = 523;
            Amount.TextChanged += Amount_TextChanged;
            // label2
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.White;
            label2.Location = new Point(19, 146);
            label2.Name = "label2";
            label2.Size = new Size(69, 16);
            label2.TabIndex = 522;
            label2.Tag = "القيمة";
            label2.Text = "Amount";
            // Months
            Months.Location = new Point(335, 200);
            Months.Name = "Months";
            Months.Size = new Size(94, 20);
            Months.TabIndex = 521;
            // label4
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.White;
            label4.Location = new Point(229, 175);
            label4.Name = "label4";
            label4.Size = new Size(69, 16);
            label4.TabIndex = 519;
            label4.Tag = "شهري";
            label4.Text = "Monthly";
            // Install
            Install.Location = new Point(125, 201);
            Install.Name = "Install";
            Install.Size = new Size(94, 20);
            Install.TabIndex = 518;
            Install.TextChanged += Install_TextChanged;
            // Edate
            Edate.Location = new Point(332, 46);
            Edate.Name = "Edate";
            Edate.Size = new Size(94, 20);
            Edate.TabIndex = 515;
            // label1
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(219, 20);
            label1.Name = "label1";
            label1.Size = new Size(79, 16);
            label1.TabIndex = 512;
            label1.Tag = "تاريخ";
            label1.Text = "Date";
            // label3
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.White;
            label3.Location = new Point(19, 176);
            label3.Name = "label3";
            label3.Size = new Size(69, 16);
            label3.TabIndex = 516;
            label3.Tag = "أقساط";
            label3.Text = "Install";
            // label17
            label17.BackColor = Color.Transparent;
            label17.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label17.ForeColor = Color.White;
            label17.Location = new Point(14, 21);
            label17.Name = "label17";
            label17.Size = new Size(86, 16);
            label17.TabIndex = 510;
            label17.Tag = "رقم";
            label17.Text = "Reference";
            // Reference
            Reference.Location = new Point(135, 47);
            Reference.Name = "Reference";
            Reference.Size = new Size(96, 20);
            Reference.TabIndex = 511;
            // Cmonth
            Cmonth.FormattingEnabled = true;
            Cmonth.Location = new Point(125, 227);
            Cmonth.Name = "Cmonth";
            Cmonth.Size = new Size(94, 21);
            Cmonth.TabIndex = 536;
            Cmonth.SelectedIndexChanged += Cmonth_SelectedIndexChanged;
            // label7
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.White;
            label7.Location = new Point(19, 202);
            label7.Name = "label7";
            label7.Size = new Size(69, 16);
            label7.TabIndex = 535;
            label7.Tag = "من شهر";
            label7.Text = "Start";
            // button8
            button8.BackColor = Color.MidnightBlue;
            button8.BackgroundImageLayout = ImageLayout.Stretch;
            button8.FlatAppearance.BorderColor = Color.White;
            button8.FlatStyle = FlatStyle.Flat;
            button8.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            button8.ForeColor = Color.White;
            button8.Location = new Point(225, 225);
            button8.Name = "button8";
            button8.Size = new Size(28, 22);
            button8.TabIndex = 537;
            button8.Tag = "";
            button8.UseVisualStyleBackColor = false;
            // Search
            Search.BackColor = Color.SlateGray;
            Search.BackgroundImageLayout = ImageLayout.Stretch;
            Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Search.FlatStyle = FlatStyle.Flat;
            Search.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Search.ForeColor = Color.White;
            Search.Location = new Point(297, 285);
            Search.Name = "Search";
            Search.Size = new Size(83, 46);
            Search.TabIndex = 534;
            Search.Tag = "بحث";
            Search.Text = "Search";
            Search.UseVisualStyleBackColor = false;
            Search.Click += Search_Click;
            // Delete
            Delete.BackColor = Color.SlateGray;
            Delete.BackgroundImageLayout = ImageLayout.Stretch;
            Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Delete.ForeColor = Color.White;
            Delete.Location = new Point(383, 285);
            Delete.Name = "Delete";
            Delete.Size = new Size(83, 46);
            Delete.TabIndex = 533;
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.UseVisualStyleBackColor = false;
            Delete.Click += Delete_Click;
            // NewInv
            NewInv.BackColor = Color.SlateGray;
            NewInv.BackgroundImageLayout = ImageLayout.Stretch;
            NewInv.FlatAppearance.BorderColor = Color.LightSteelBlue;
            NewInv.FlatStyle = FlatStyle.Flat;
            NewInv.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            NewInv.ForeColor = Color.White;
            NewInv.Location = new Point(37, 285);
            NewInv.Name = "NewInv";
            NewInv.Size = new Size(83, 46);
            NewInv.TabIndex = 532;
            NewInv.Tag = "جديد";
            NewInv.Text = "New";
            NewInv.UseVisualStyleBackColor = false;
            NewInv.Click += NewInv_Click;
            // Print
            Print.BackColor = Color.SlateGray;
            Print.BackgroundImageLayout = ImageLayout.Stretch;
            Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Print.FlatStyle = FlatStyle.Flat;
            Print.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Print.ForeColor = Color.White;
            Print.Location = new Point(211, 285);
            Print.Name = "Print";
            Print.Size = new Size(83, 46);
            Print.TabIndex = 531;
            Print.Tag = "طباعة";
            Print.Text = "Print";
            Print.UseVisualStyleBackColor = false;
            // Save
            Save.BackColor = Color.SlateGray;
            Save.BackgroundImageLayout = ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Save.ForeColor = Color.White;
            Save.Location = new Point(124, 285);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 530;
            Save.Tag = "حغظ";
            Save.Text = "Save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += Save_Click;
            // button6
            button6.BackColor = Color.MidnightBlue;
            button6.BackgroundImageLayout = ImageLayout.Stretch;
            button6.FlatAppearance.BorderColor = Color.White;
            button6.FlatStyle = FlatStyle.Flat;
            button6.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            button6.ForeColor = Color.White;
            button6.Location = new Point(435, 254);
            button6.Name = "button6";
            button6.Size = new Size(28, 22);
            button6.TabIndex = 529;
            button6.Tag = "";
            button6.UseVisualStyleBackColor = false;
            // button4
            button4.BackColor = Color.MidnightBlue;
            button4.BackgroundImageLayout = ImageLayout.Stretch;
            button4.FlatAppearance.BorderColor = Color.White;
            button4.FlatStyle = FlatStyle.Flat;
            button4.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            button4.ForeColor = Color.White;
            button4.Location = new Point(435, 168);
            button4.Name = "button4";
            button4.Size = new Size(28, 22);
            button4.TabIndex = 526;
            button4.Tag = "";
            button4.UseVisualStyleBackColor = false;
            // button2
            button2.BackColor = Color.MidnightBlue;
            button2.BackgroundImageLayout = ImageLayout.Stretch;
            button2.FlatAppearance.BorderColor = Color.White;
            button2.FlatStyle = FlatStyle.Flat;
            button2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            button2.ForeColor = Color.White;
            button2.Location = new Point(435, 199);
            button2.Name = "button2";
            button2.Size = new Size(28, 22);
            button2.TabIndex = 520;
            button2.Tag = "";
            button2.UseVisualStyleBackColor = false;
            // panel5
            panel5.Controls.Add(checkBox1);
            panel5.Controls.Add(label4);
            panel5.Controls.Add(label3);
            panel5.Controls.Add(label2);
            panel5.Controls.Add(label7);
            panel5.Controls.Add(label5);
            panel5.Controls.Add(label6);
            panel5.Controls.Add(label17);
            panel5.Controls.Add(label1);
            panel5.Location = new Point(29, 28);
            panel5.Name = "panel5";
            panel5.Size = new Size(449, 319);
            panel5.TabIndex = 509;
            // checkBox1
            checkBox1.Checked = true;
            checkBox1.CheckState = CheckState.Checked;
            checkBox1.ForeColor = Color.White;
            checkBox1.Location = new Point(306, 200);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(131, 18);
            checkBox1.TabIndex = 538;
            checkBox1.Tag = "أذن خزينة";
            checkBox1.Text = "Cash Note";
            checkBox1.UseVisualStyleBackColor = true;
            // button3
            button3.BackColor = Color.MidnightBlue;
            button3.BackgroundImageLayout = ImageLayout.Stretch;
            button3.FlatAppearance.BorderColor = Color.White;
            button3.FlatStyle = FlatStyle.Flat;
            button3.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            button3.ForeColor = Color.White;
            button3.Location = new Point(435, 44);
            button3.Name = "button3";
            button3.Size = new Size(28, 22);
            button3.TabIndex = 514;
            button3.Tag = "";
            button3.UseVisualStyleBackColor = false;
            button3.Click += button3_Click;
            // Cap
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(504, 371);
            Cap.TabIndex = 506;
            // Head
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.ForeColor = Color.White;
            Head.Location = new Point(189, 1);
            Head.Name = "Head";
            Head.Size = new Size(127, 22);
            Head.TabIndex = 281;
            Head.Tag = "سلف";
            Head.Text = "Loans";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // Cls
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(478, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(23, 21);
            Cls.TabIndex = 280;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // button1
            button1.BackColor = Color.MidnightBlue;
            button1.BackgroundImageLayout = ImageLayout.Stretch;
            button1.FlatAppearance.BorderColor = Color.White;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            button1.ForeColor = Color.White;
            button1.Location = new Point(225, 199);
            button1.Name = "button1";
            button1.Size = new Size(28, 22);
            button1.TabIndex = 517;
            button1.Tag = "";
            button1.UseVisualStyleBackColor = false;
            // panel1
            panel1.Controls.Add(Inst);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(Sal);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(button7);
            panel1.Controls.Add(button5);
            panel1.Controls.Add(Pdescription);
            panel1.Controls.Add(Pcode);
            panel1.Controls.Add(label19);
            panel1.Location = new Point(40, 72);
            panel1.Name = "panel1";
            panel1.Size = new Size(423, 88);
            panel1.TabIndex = 513;
            // button7
            button7.BackColor = Color.Transparent;
            button7.BackgroundImageLayout = ImageLayout.Stretch;
            button7.FlatAppearance.BorderColor = Color.YellowGreen;
            button7.FlatStyle = FlatStyle.Flat;
            button7.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            button7.ForeColor = Color.White;
            button7.Location = new Point(344, 6);
            button7.Name = "button7";
            button7.Size = new Size(63, 24);
            button7.TabIndex = 474;
            button7.Tag = "بحث";
            button7.Text = "Search";
            button7.UseVisualStyleBackColor = false;
            button7.Click += button7_Click;
            // button5
            button5.BackColor = Color.MidnightBlue;
            button5.BackgroundImageLayout = ImageLayout.Stretch;
            button5.FlatAppearance.BorderColor = Color.White;
            button5.FlatStyle = FlatStyle.Flat;
            button5.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            button5.ForeColor = Color.White;
            button5.Location = new Point(195, 9);
            button5.Name = "button5";
            button5.Size = new Size(28, 22);
            button5.TabIndex = 472;
            button5.Tag = "";
            button5.UseVisualStyleBackColor = false;
            button5.Click += button5_Click;
            // Pdescription
            Pdescription.BackColor = Color.White;
            Pdescription.BorderStyle = BorderStyle.FixedSingle;
            Pdescription.Location = new Point(94, 36);
            Pdescription.Name = "Pdescription";
            Pdescription.Size = new Size(314, 22);
            Pdescription.TabIndex = 444;
            // Pcode
            Pcode.Location = new Point(95, 10);
            Pcode.Name = "Pcode";
            Pcode.Size = new Size(95, 20);
            Pcode.TabIndex = 441;
            Pcode.TextChanged += Pcode_TextChanged;
            // label19
            label19.BackColor = Color.Transparent;
            label19.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label19.ForeColor = Color.White;
            label19.Location = new Point(11, 10);
            label19.Name = "label19";
            label19.Size = new Size(75, 16);
            label19.TabIndex = 440;
            label19.Tag = "الموظف";
            label19.Text = "Employee";
            // label8
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.White;
            label8.Location = new Point(11, 63);
            label8.Name = "label8";
            label8.Size = new Size(75, 16);
            label8.TabIndex = 475;
            label8.Tag = "المرتب";
            label8.Text = "Salary";
            // Sal
            Sal.BackColor = Color.Gainsboro;
            Sal.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Sal.ForeColor = Color.Black;
            Sal.Location = new Point(94, 63);
            Sal.Name = "Sal";
            Sal.Size = new Size(92, 19);
            Sal.TabIndex = 476;
            Sal.Tag = "";
            // Inst
            Inst.BackColor = Color.Gainsboro;
            Inst.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Inst.ForeColor = Color.Black;
            Inst.Location = new Point(315, 63);
            Inst.Name = "Inst";
            Inst.Size = new Size(92, 19);
            Inst.TabIndex = 478;
            Inst.Tag = "";
            // label11
            label11.BackColor = Color.Transparent;
            label11.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.ForeColor = Color.White;
            label11.Location = new Point(232, 63);
            label11.Name = "label11";
            label11.Size = new Size(75, 16);
            label11.TabIndex = 477;
            label11.Tag = "الحالي";
            label11.Text = "Current";
            // loan
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(504, 373);
            Controls.Add(button8);
            Controls.Add(Cmonth);
            Controls.Add(Search);
            Controls.Add(Delete);
            Controls.Add(NewInv);
            Controls.Add(Print);
            Controls.Add(Save);
            Controls.Add(button6);
            Controls.Add(Comment);
            Controls.Add(button4);
            Controls.Add(Ctype);
            Controls.Add(Amount);
            Controls.Add(Months);
            Controls.Add(button2);
            Controls.Add(Install);
            Controls.Add(Edate);
            Controls.Add(button3);
            Controls.Add(button1);
            Controls.Add(panel1);
            Controls.Add(Reference);
            Controls.Add(panel5);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "loan";
            Text = "loan";
            panel5.ResumeLayout(false);
            Cap.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        public loan()
        {
            InitializeComponent();
            // Setting Cmonth.SelectedIndex below raises Cmonth_SelectedIndexChanged, so
            // App.FillMonth must fill the list first; GetSal then does nothing because no employee
            // is set yet.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Edate.Text = DateTime.Now.ToShortDateString();
            App.FillMonth(Cmonth);
            // The list position, not the text, is what SaveRec stores in the type column, so both
            // languages must keep the same order.
            if (App.Lang == 0)
            {
                Ctype.Items.Add("سلفة");
                Ctype.Items.Add("تلفية");
            }
            else
            {
                Ctype.Items.Add("Loan");
                Ctype.Items.Add("Break");
            }
            Ctype.SelectedIndex = 0;
            Cmonth.SelectedIndex = DateTime.Now.Month - 1;
        }

        /// <summary>
        /// Clearing Pcode.Text also raises Pcode_TextChanged, which nulls Tag; until an employee is
        /// chosen again, CheckData rejects saving.
        /// </summary>
        private void Clear()
        {
            Reference.Text = "";
            Edate.Text = DateTime.Now.ToShortDateString();
            Pcode.Text = "";
            Pcode.Tag = null;
            Ctype.SelectedIndex = 0;
            Install.Text = "";
            Months.Text = "";
            Amount.Text = "";
            Cmonth.SelectedIndex = DateTime.Now.Month - 1;
            Comment.Text = "";
            checkBox1.Checked = true;
            Save.Enabled = true;
        }

        /// <summary>
        /// A non-numeric reference returns at once, and this check is also what keeps rf numeric
        /// before it is concatenated into the query.
        /// </summary>
        public void GetRec(string rf)
        {
            Save.Enabled = true;
            int no;
            if (!int.TryParse(rf, out no)) return;
            var s = DataAccess.ExecQuary("select date,person,amount,[no],smonth,type,comment from rent where ref=" + rf, App.TransName);
            // Only s[1] is read, so a matching loan needs more than one entry in the result.
            if (s.Count > 1)
            {
                Reference.Text = rf;
                Edate.Text = DateTime.Parse(s[1][0]).ToString(App.DateFormat);
                var I = Item.GetBySerial(s[1][1]);
                // Assigning Pcode.Text runs Pcode_TextChanged, which sets Tag, the description and
                // the salary labels.
                Pcode.Text = I.Ref;
                Amount.Text = s[1][2];
                Install.Text = s[1][3];
                // smonth is stored 1-based (SaveRec writes SelectedIndex + 1), hence the minus
                // one.
                Cmonth.SelectedIndex = int.Parse(s[1][4]) - 1;
                Ctype.SelectedIndex = int.Parse(s[1][5]);
                Comment.Text = s[1][6];
                var res = DataAccess.ExecVal("select count(*) from rentd where ref=" + rf + " and flag<>0", App.TransName);
                // If any installment row has a non-zero flag, Save stays disabled.
                if (res != "" & res != "0") Save.Enabled = false;
                var cref = "سلفة رقم " + Reference.Text;
                if (App.Lang == 1) cref = "Employee Loan " + Reference.Text;
                res = DataAccess.ExecVal("select ref from cashout where comment='" + cref + "'", App.TransName);
                // This only ever ticks the box; a loan with no matching cash-out keeps whatever
                // state the box already had.
                if (res != "") checkBox1.Checked = true;
            }
        }

        /// <summary>
        /// Example: Edate 5 March gives d "5", month "3" and stadate "0305", the zero-padded month
        /// then day.
        /// </summary>
        public void SaveRec()
        {
            var d = DateTime.Parse(Edate.Text).Day.ToString();
            var month = DateTime.Parse(Edate.Text).Month.ToString();
            var dy = d;
            if (dy.Length == 1) dy = "0" + dy;
            var md = month;
            if (md.Length == 1) md = "0" + md;
            var stadate = md + dy;
            var cref = "";
            var tr = new List<string>();
            // A new loan gets max(ref)+1, or 1 when the query returns an empty string. An existing
            // one has its old rows deleted in the same batch before they are inserted again.
            if (Reference.Text == "")
            {
                var r = 1;
                var s = DataAccess.ExecVal("select max(ref) from rent", App.TransName);
                if (s != "") r = int.Parse(s) + 1;
                Reference.Text = r.ToString();
            }
            else
            {
                tr.Add("delete from rent where ref=" + Reference.Text);
                tr.Add("delete from rentd where ref=" + Reference.Text);
            }
            var dt = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
            cref = "سلفة رقم " + Reference.Text;
            if (App.Lang == 1) cref = "Employee Loan " + Reference.Text;

            // Read before the delete below, so the new payment can reuse the old cash-out
            // reference.
            var refno = DataAccess.ExecVal("select ref from cashout where comment='" + cref + "'", App.TransName);
            tr.Add("delete from cashout where comment='" + cref + "'");
            var q = "insert into rent(ref,[date],person,amount,[no],smonth,type,comment,[month],[day],std) values(";
            q += Reference.Text + ",'" + dt + "'," + Pcode.Tag + "," + Amount.Text + "," + Install.Text + ","+(Cmonth.SelectedIndex+1)+"," + Ctype.SelectedIndex + ",'" + Comment.Text.Replace("'", "''") + "'," + month + "," + d + ",'" + stadate + "')";
            tr.Add(q);
            // Each installment row carries Amount / Install formatted with App.Format, for example
            // 900 over 3 gives 300.
            var amount = (double.Parse(Amount.Text) / double.Parse(Install.Text)).ToString(App.Format);
            var m = Cmonth.SelectedIndex + 1;
            // The year starts at Edate's year whatever start month is chosen. It rolls over after
            // December: start 11 with 3 installments in 2024 gives 11/2024, 12/2024 and 1/2025.
            var y = DateTime.Parse(Edate.Text).Year;
            for (var i = 1; i <= int.Parse(Install.Text); i++)
            {
                q = "insert into rentd(ref,person,[month],[year],amount,flag) values(";
                q += Reference.Text + "," + Pcode.Tag + "," + m + "," + y + "," + amount + ",0)";
                tr.Add(q);
                m++;
                if (m > 12)
                {
                    m = 1;
                    y++;
                }
            }
            DataAccess.Exec(tr, App.TransName);
            // The payment is built only after the loan rows are written. Its comment is cref,
            // which is the text GetRec and Delete_Click search for.
            if(checkBox1.Checked == true)
            {
                var pay = new Pay(1, App.TransName);
                pay.Id = DataAccess.ExecVal("select serial from enterprise where type=54",App.DataName);
                if (refno != "") pay.Ref = refno;
                pay.Amount = Amount.Text;
                pay.Date = dt;
                pay.Payee = Pcode.Tag.ToString();
                pay.Pdescx = Pdescription.Text;
                pay.Comment = cref;
                pay.Save();
            }
        }

        private void NewInv_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // SaveRec parses Edate, Amount and Install directly, so it must only run after
            // CheckData passes.
            if (CheckData()) SaveRec();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Collects every failure into b so a single message is shown. The reference must be
        /// numeric when present because it is concatenated into SQL.
        /// </summary>
        private bool CheckData()
        {
            var b = true;
            int no;
            if (Pcode.Tag == null) b = false;
            if (Amount.Text == "" || Install.Text == "" || Cmonth.SelectedIndex == -1||Ctype.SelectedIndex == -1) b = false;
            if (Reference.Text != "" && !int.TryParse(Reference.Text, out no)) b = false;
            double amt;
            if (!double.TryParse(Amount.Text, out amt) || !int.TryParse(Install.Text, out no)) b = false;
            if (!b)
            {
                var s = "خطأ بالبيانات";
                if (App.Lang == 1) s = "Invalid Data";
                MessageBox.Show(s);
            }
            return b;
        }

        /// <summary>
        /// Runs only for a numeric reference and asks for no confirmation. It removes the cash-out,
        /// the header and the installments, then resets the form.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            int no;
            if (Reference.Text != "" && int.TryParse(Reference.Text, out no))
            {
                var cref = "سلفة رقم " + Reference.Text;
                if (App.Lang == 1) cref = "Employee Loan " + Reference.Text;
                DataAccess.Exec("delete from cashout where comment='" + cref + "'",App.TransName);
                DataAccess.Exec("delete from rent where ref=" + Reference.Text,App.TransName);
                DataAccess.Exec("delete from rentd where ref=" + Reference.Text,App.TransName);
                Clear();
            }
        }

        /// <summary>
        /// Tag is cleared first so that a code which does not resolve (empty Descx) leaves no stale
        /// serial for saving.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Pdescription.Text = "";
            Pcode.Tag = null;
            if (Pcode.Text != "")
            {
                var d = Item.GetByRef(Pcode.Text,0);
                if (d.Descx != "")
                {
                    Pcode.Tag = d.Serial;
                    Pdescription.Text = d.Descx;
                    GetSal();
                }
            }
        }

        /// <summary>
        /// Needs both an employee serial and a month. Sal shows the net salary, which
        /// Amount_TextChanged uses as the loan cap, and Inst shows the current loan figure.
        /// </summary>
        private void GetSal()
        {
            if (Pcode.Tag != null & Cmonth.SelectedItem != null)
            {
                var s = new Salary(Pcode.Tag.ToString(), (Cmonth.SelectedIndex + 1).ToString(), App.TransName, 0, 0);
                Sal.Text = s.Net.ToString();
                Inst.Text = s.Loan.ToString();
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            var keypad = new numbers(Pcode);
            keypad.ShowDialog();
        }

        /// <summary>
        /// Setting Pcode.Text from the first choice triggers the same lookup as typing the code.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            var ar = new keybro("13", "enterprise");
            ar.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            var dat = new Calender(Edate);
            dat.ShowDialog();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // This local TextBox hides the field of the same name, so the typed value does not
            // touch the form until GetRec loads it.
            var Reference = new TextBox();
            var keypad = new numbers(Reference);
            keypad.ShowDialog();
            if (Reference.Text != "") GetRec(Reference.Text);
            Cursor = Cursors.Default;
        }

        private void Install_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Writes Amount / Install into Months, for example 1000 and 4 give 250. Parse errors are
        /// swallowed, so non-numeric input leaves Months unchanged.
        /// </summary>
        private void Calc()
        {
            try
            {
                if(Amount.Text != "" & Install.Text != "" & Amount.Text != "0" & Install.Text != "0")
                {
                    Months.Text = (double.Parse(Amount.Text)/double.Parse(Install.Text)).ToString();
                }
            }
            catch (Exception)
            {}
        }

        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetSal();
        }

        private void Amount_TextChanged(object sender, EventArgs e)
        {
            if (Amount.Text != "")
            {
                // Defaulting Install to "1" raises Install_TextChanged, which runs Calc before the
                // check below.
                if (Install.Text == "") Install.Text = "1";
                double a, sal;
                // The cap applies only when Sal holds a number. Example: salary 800 and 1000 typed
                // shows the message and resets Amount to 800, which re-enters this handler.
                if(double.TryParse(Amount.Text, out a) && double.TryParse(Sal.Text, out sal) && a > sal)
                {
                    var s1 = "المرتب لا يسمح";
                    if (App.Lang == 1) s1 = "Not Allowd";
                    MessageBox.Show(s1);
                    Amount.Text = Sal.Text;
                }
            }
            Calc();
        }
    }
}
