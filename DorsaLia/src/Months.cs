/*
 * Shows a borderless picker of twelve month buttons and four quarter buttons, and fills three
 * buttons owned by the caller with the chosen period. The constructor builds the controls, applies
 * right-to-left layout and the theme, and sets the captions. Fill wires every button to Finish.
 * When a button is clicked, Finish writes the first and last day as day/month/year text into Sd
 * and Ed, copies the clicked caption into Month and closes the form. The year comes from
 * App.TransName unless the four-argument constructor supplies one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    public class Months : Form
    {
        private Button Sd;
        private Button Ed;
        private Button Month;
        /// <summary>
        /// Must parse as an integer, because Finish calls int.Parse on it; any other text throws a
        /// FormatException on click.
        /// </summary>
        private string Year = App.TransName;
        private Button M1;
        private Panel panel1;
        private Button Q4;
        private Button M12;
        private Button M11;
        private Button M10;
        private Button Q3;
        private Button M9;
        private Button M8;
        private Button M7;
        private Button Q2;
        private Button M6;
        private Button M5;
        private Button M4;
        private Button Q1;
        private Button M3;
        private Button M2;
        private Panel Cap;
        private LinkLabel Cls;
        private IContainer components = null;


        /// <summary>
        /// Fill runs before Sd, Ed and Month are stored. This is harmless because Finish only runs
        /// on a click, after the constructor has returned.
        /// </summary>
        public Months(Button sd, Button ed, Button month)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Fill();
            Sd = sd;
            Ed = ed;
            Month = month;
        }
        /// <summary>
        /// Year is assigned last, so the caller's value replaces the App.TransName default set by
        /// the field initializer.
        /// </summary>
        public Months(Button sd, Button ed, Button month,string year)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Fill();
            Sd = sd;
            Ed = ed;
            Month = month;
            Year = year;
        }

        /// <summary>
        /// App.Lang 0 selects Arabic captions and any other value English; either set replaces the
        /// designer's "Print" text. The handlers are attached here, so each constructor must call
        /// Fill exactly once, or Finish would run more than once per click.
        /// </summary>
        private void Fill()
        {
            if (App.Lang == 0)
            {
                M1.Text = "يناير";
                M2.Text = "فبراير";
                M3.Text = "مارس";
                M4.Text = "أبريل";
                M5.Text = "مايو";
                M6.Text = "يونيو";
                M7.Text = "يوليو";
                M8.Text = "أغسطس";
                M9.Text = "سبتمبر";
                M10.Text = "أكتوبر";
                M11.Text = "نوفمبر";
                M12.Text = "ديسمبر";
                Q1.Text = "الربع الأول";
                Q2.Text = "الربع الثاني";
                Q3.Text = "الربع الثالث";
                Q4.Text = "الربع الرابع";
            }
            else
            {
                M1.Text = "Jan.";
                M2.Text = "Feb.";
                M3.Text = "Mar.";
                M4.Text = "Apr.";
                M5.Text = "May";
                M6.Text = "Jun.";
                M7.Text = "Jul.";
                M8.Text = "Aug.";
                M9.Text = "Seb.";
                M10.Text = "Oct.";
                M11.Text = "Nov.";
                M12.Text = "Dec.";
                Q1.Text = "First Quarter";
                Q2.Text = "Second Quarter";
                Q3.Text = "Third Quarter";
                Q4.Text = "Fourth Quarter";
            }
            M1.Click += Finish;
            M2.Click += Finish;
            M3.Click += Finish;
            M4.Click += Finish;
            M5.Click += Finish;
            M6.Click += Finish;
            M7.Click += Finish;
            M8.Click += Finish;
            M9.Click += Finish;
            M10.Click += Finish;
            M11.Click += Finish;
            M12.Click += Finish;
            Q1.Click += Finish;
            Q2.Click += Finish;
            Q3.Click += Finish;
            Q4.Click += Finish;

        }
        /// <summary>
        /// The period is taken from the clicked button's Name, not its Text. A name must stay "M"
        /// or "Q" followed by a number for the parsing to work.
        /// </summary>
        private void Finish(object sender,EventArgs e)
        {
            Button b = (Button)sender;
            int n, m, p, q;
            if (b.Name.StartsWith("M"))
            {
                // For M2 with Year "2024", n is 2, Sd becomes "1/2/2024" and Ed becomes
                // "29/2/2024".
                n = int.Parse(b.Name.Substring(1));
                m = int.Parse(Year);
                Sd.Text = "1/" + n.ToString() + "/" + m.ToString();
                // DaysInMonth accounts for leap years, so February gives 28 or 29 and the last day
                // is never hard-coded.
                Ed.Text = DateTime.DaysInMonth(m, n).ToString() + "/" + n.ToString() + "/" + m.ToString();
            }
            if (b.Name.StartsWith("Q"))
            {
                n = int.Parse(b.Name.Substring(1));
                m = int.Parse(Year);
                p = 1; q = 1;
                // Maps a quarter to its first and last month. For Q3 in 2024 the result is
                // 1/7/2024 to 30/9/2024. The default of 1 applies only to numbers outside 1–4.
                switch (n)
                {
                    case 1:
                        p = 1;q = 3;break;
                    case 2:
                        p = 4; q = 6; break;
                    case 3:
                        p = 7; q = 9; break;
                    case 4:
                        p = 10; q = 12; break;
                }
                Sd.Text = "1/" + p.ToString() + "/" + m.ToString();
                Ed.Text = DateTime.DaysInMonth(m, q).ToString() + "/" + q.ToString() + "/" + m.ToString();
                
            }

            // The caption is copied in the current language, so Month shows what the user clicked.
            Month.Text = b.Text;
            Close();
        }
        #region Disposing
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #endregion
        
        #region Component Designer generated code
              
        /// <summary>
        /// The Name values assigned here are the strings Finish parses, so renaming a button
        /// changes how its clicks are read.
        /// </summary>
        private void InitializeComponent()
        {
            this.M1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.M2 = new System.Windows.Forms.Button();
            this.M3 = new System.Windows.Forms.Button();
            this.Q1 = new System.Windows.Forms.Button();
            this.Q2 = new System.Windows.Forms.Button();
            this.M6 = new System.Windows.Forms.Button();
            this.M5 = new System.Windows.Forms.Button();
            this.M4 = new System.Windows.Forms.Button();
            this.Q3 = new System.Windows.Forms.Button();
            this.M9 = new System.Windows.Forms.Button();
            this.M8 = new System.Windows.Forms.Button();
            this.M7 = new System.Windows.Forms.Button();
            this.Q4 = new System.Windows.Forms.Button();
            this.M12 = new System.Windows.Forms.Button();
            this.M11 = new System.Windows.Forms.Button();
            this.M10 = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // M1
            // 
            this.M1.BackColor = System.Drawing.Color.DarkGray;
            this.M1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M1.ForeColor = System.Drawing.Color.White;
            this.M1.Location = new System.Drawing.Point(12, 9);
            this.M1.Name = "M1";
            this.M1.Size = new System.Drawing.Size(83, 46);
            this.M1.TabIndex = 483;
            this.M1.Tag = "طباعة";
            this.M1.Text = "Print";
            this.M1.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Q4);
            this.panel1.Controls.Add(this.M12);
            this.panel1.Controls.Add(this.M11);
            this.panel1.Controls.Add(this.M10);
            this.panel1.Controls.Add(this.Q3);
            this.panel1.Controls.Add(this.M9);
            this.panel1.Controls.Add(this.M8);
            this.panel1.Controls.Add(this.M7);
            this.panel1.Controls.Add(this.Q2);
            this.panel1.Controls.Add(this.M6);
            this.panel1.Controls.Add(this.M5);
            this.panel1.Controls.Add(this.M4);
            this.panel1.Controls.Add(this.Q1);
            this.panel1.Controls.Add(this.M3);
            this.panel1.Controls.Add(this.M2);
            this.panel1.Controls.Add(this.M1);
            this.panel1.Location = new System.Drawing.Point(21, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(414, 220);
            this.panel1.TabIndex = 484;
            // 
            // M2
            // 
            this.M2.BackColor = System.Drawing.Color.DarkGray;
            this.M2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M2.ForeColor = System.Drawing.Color.White;
            this.M2.Location = new System.Drawing.Point(101, 9);
            this.M2.Name = "M2";
            this.M2.Size = new System.Drawing.Size(83, 46);
            this.M2.TabIndex = 484;
            this.M2.Tag = "طباعة";
            this.M2.Text = "Print";
            this.M2.UseVisualStyleBackColor = false;
            // 
            // M3
            // 
            this.M3.BackColor = System.Drawing.Color.DarkGray;
            this.M3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M3.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M3.ForeColor = System.Drawing.Color.White;
            this.M3.Location = new System.Drawing.Point(190, 9);
            this.M3.Name = "M3";
            this.M3.Size = new System.Drawing.Size(83, 46);
            this.M3.TabIndex = 485;
            this.M3.Tag = "طباعة";
            this.M3.Text = "Print";
            this.M3.UseVisualStyleBackColor = false;
            // 
            // Q1
            // 
            this.Q1.BackColor = System.Drawing.Color.DarkGray;
            this.Q1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Q1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Q1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Q1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Q1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Q1.ForeColor = System.Drawing.Color.White;
            this.Q1.Location = new System.Drawing.Point(279, 9);
            this.Q1.Name = "Q1";
            this.Q1.Size = new System.Drawing.Size(126, 46);
            this.Q1.TabIndex = 486;
            this.Q1.Tag = "طباعة";
            this.Q1.Text = "Print";
            this.Q1.UseVisualStyleBackColor = false;
            // 
            // Q2
            // 
            this.Q2.BackColor = System.Drawing.Color.DarkGray;
            this.Q2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Q2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Q2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Q2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Q2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Q2.ForeColor = System.Drawing.Color.White;
            this.Q2.Location = new System.Drawing.Point(278, 61);
            this.Q2.Name = "Q2";
            this.Q2.Size = new System.Drawing.Size(126, 46);
            this.Q2.TabIndex = 490;
            this.Q2.Tag = "طباعة";
            this.Q2.Text = "Print";
            this.Q2.UseVisualStyleBackColor = false;
            // 
            // M6
            // 
            this.M6.BackColor = System.Drawing.Color.DarkGray;
            this.M6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M6.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M6.ForeColor = System.Drawing.Color.White;
            this.M6.Location = new System.Drawing.Point(189, 61);
            this.M6.Name = "M6";
            this.M6.Size = new System.Drawing.Size(83, 46);
            this.M6.TabIndex = 489;
            this.M6.Tag = "طباعة";
            this.M6.Text = "Print";
            this.M6.UseVisualStyleBackColor = false;
            // 
            // M5
            // 
            this.M5.BackColor = System.Drawing.Color.DarkGray;
            this.M5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M5.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M5.ForeColor = System.Drawing.Color.White;
            this.M5.Location = new System.Drawing.Point(100, 61);
            this.M5.Name = "M5";
            this.M5.Size = new System.Drawing.Size(83, 46);
            this.M5.TabIndex = 488;
            this.M5.Tag = "طباعة";
            this.M5.Text = "Print";
            this.M5.UseVisualStyleBackColor = false;
            // 
            // M4
            // 
            this.M4.BackColor = System.Drawing.Color.DarkGray;
            this.M4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M4.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M4.ForeColor = System.Drawing.Color.White;
            this.M4.Location = new System.Drawing.Point(11, 61);
            this.M4.Name = "M4";
            this.M4.Size = new System.Drawing.Size(83, 46);
            this.M4.TabIndex = 487;
            this.M4.Tag = "طباعة";
            this.M4.Text = "Print";
            this.M4.UseVisualStyleBackColor = false;
            // 
            // Q3
            // 
            this.Q3.BackColor = System.Drawing.Color.DarkGray;
            this.Q3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Q3.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Q3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Q3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Q3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Q3.ForeColor = System.Drawing.Color.White;
            this.Q3.Location = new System.Drawing.Point(278, 113);
            this.Q3.Name = "Q3";
            this.Q3.Size = new System.Drawing.Size(126, 46);
            this.Q3.TabIndex = 494;
            this.Q3.Tag = "طباعة";
            this.Q3.Text = "Print";
            this.Q3.UseVisualStyleBackColor = false;
            // 
            // M9
            // 
            this.M9.BackColor = System.Drawing.Color.DarkGray;
            this.M9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M9.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M9.ForeColor = System.Drawing.Color.White;
            this.M9.Location = new System.Drawing.Point(189, 113);
            this.M9.Name = "M9";
            this.M9.Size = new System.Drawing.Size(83, 46);
            this.M9.TabIndex = 493;
            this.M9.Tag = "طباعة";
            this.M9.Text = "Print";
            this.M9.UseVisualStyleBackColor = false;
            // 
            // M8
            // 
            this.M8.BackColor = System.Drawing.Color.DarkGray;
            this.M8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M8.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M8.ForeColor = System.Drawing.Color.White;
            this.M8.Location = new System.Drawing.Point(100, 113);
            this.M8.Name = "M8";
            this.M8.Size = new System.Drawing.Size(83, 46);
            this.M8.TabIndex = 492;
            this.M8.Tag = "طباعة";
            this.M8.Text = "Print";
            this.M8.UseVisualStyleBackColor = false;
            // 
            // M7
            // 
            this.M7.BackColor = System.Drawing.Color.DarkGray;
            this.M7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M7.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M7.ForeColor = System.Drawing.Color.White;
            this.M7.Location = new System.Drawing.Point(11, 113);
            this.M7.Name = "M7";
            this.M7.Size = new System.Drawing.Size(83, 46);
            this.M7.TabIndex = 491;
            this.M7.Tag = "طباعة";
            this.M7.Text = "Print";
            this.M7.UseVisualStyleBackColor = false;
            // 
            // Q4
            // 
            this.Q4.BackColor = System.Drawing.Color.DarkGray;
            this.Q4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Q4.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Q4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Q4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Q4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Q4.ForeColor = System.Drawing.Color.White;
            this.Q4.Location = new System.Drawing.Point(278, 165);
            this.Q4.Name = "Q4";
            this.Q4.Size = new System.Drawing.Size(126, 46);
            this.Q4.TabIndex = 498;
            this.Q4.Tag = "طباعة";
            this.Q4.Text = "Print";
            this.Q4.UseVisualStyleBackColor = false;
            // 
            // M12
            // 
            this.M12.BackColor = System.Drawing.Color.DarkGray;
            this.M12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M12.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M12.ForeColor = System.Drawing.Color.White;
            this.M12.Location = new System.Drawing.Point(189, 165);
            this.M12.Name = "M12";
            this.M12.Size = new System.Drawing.Size(83, 46);
            this.M12.TabIndex = 497;
            this.M12.Tag = "طباعة";
            this.M12.Text = "Print";
            this.M12.UseVisualStyleBackColor = false;
            // 
            // M11
            // 
            this.M11.BackColor = System.Drawing.Color.DarkGray;
            this.M11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M11.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M11.ForeColor = System.Drawing.Color.White;
            this.M11.Location = new System.Drawing.Point(100, 165);
            this.M11.Name = "M11";
            this.M11.Size = new System.Drawing.Size(83, 46);
            this.M11.TabIndex = 496;
            this.M11.Tag = "طباعة";
            this.M11.Text = "Print";
            this.M11.UseVisualStyleBackColor = false;
            // 
            // M10
            // 
            this.M10.BackColor = System.Drawing.Color.DarkGray;
            this.M10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M10.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M10.ForeColor = System.Drawing.Color.White;
            this.M10.Location = new System.Drawing.Point(11, 165);
            this.M10.Name = "M10";
            this.M10.Size = new System.Drawing.Size(83, 46);
            this.M10.TabIndex = 495;
            this.M10.Tag = "طباعة";
            this.M10.Text = "Print";
            this.M10.UseVisualStyleBackColor = false;
            // 
            // Cap
            // 
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(465, 272);
            this.Cap.TabIndex = 485;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(427, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(35, 28);
            this.Cls.TabIndex = 485;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Months
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 272);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Months";
            this.Text = "Months";
            this.panel1.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
