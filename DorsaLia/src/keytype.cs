/*
 * An on-screen keyboard form. Key buttons append their current label to the Itemd box, and Finish
 * copies the word into a bound TextBox or DataGridView cell, then closes the form. Each key
 * carries two labels, one in Text and one in Tag. Swapping the two flips the whole board to the
 * other layout, and Caps flips letter case. Construction builds the controls first, then wires the
 * K keys, may swap the layout, and applies the theme. Layout swaps and case flips look keys up by
 * name inside Capx.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DorsaLia
{
    public class keytype : Form
    {
        /// <summary>
        /// Only one of Choice and Grid is set, depending on which constructor runs; the other stays
        /// null, and Finish checks each for null before writing.
        /// </summary>
        public TextBox Choice;
        public DataGridView Grid;
        private Button K47;
        private Button K46;
        private Button K44;
        private Button K43;
        private Button K42;
        private Button K41;
        private Button K40;
        private Button K39;
        private Button K38;
        private Button button7;
        private Button KK2;
        private Button KK1;
        private Button K35;
        private Button K34;
        private Button K37;
        private Button K36;
        private Button K33;
        private Button K32;
        private Button K24;
        private Button K31;
        private Button K30;
        private Button K29;
        private Button K28;
        private Button K27;
        private Button K26;
        private Button K25;
        private Button K23;
        private Button K22;
        private Button K21;
        private Button K13;
        private Button K20;
        private Button K19;
        private Button K18;
        private Button K17;
        private Button K16;
        private Button K15;
        private Button K14;
        private Button K12;
        private Button K11;
        private Button K10;
        private Button K9;
        private Button K1;
        private Button K8;
        private Button K7;
        private Button K6;
        private Button K5;
        private Button K4;
        private Button K3;
        private Button K2;
        /// <summary>
        /// Holds the word being built. The keys, BackSpace and Clear change only this box, and the
        /// bound target sees nothing until Finish.
        /// </summary>
        private TextBox Itemd;
        private Label ll;
        private Button button1;
        private Panel panel1;
        /// <summary>
        /// Every key, the two language buttons and Caps sit in this panel. ReplaceChar and
        /// Caps_Click find keys by the name string "K" plus a number here, so renaming a key or
        /// moving it to another panel breaks those lookups.
        /// </summary>
        private Panel Capx;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Button K45;
        private Button Caps;
        private Button button2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Keyboard bound to a text box; the word is written to it on Finish.
        /// </summary>
        public keytype(TextBox Cell)
        {
            Choice = Cell;
            this.InitializeComponent();
            // Init has to follow InitializeComponent, because it attaches handlers to buttons that
            // do not exist before that call.
            Init();
        }
        /// <summary>
        /// Keyboard bound to a grid; the word goes into the current cell on Finish.
        /// </summary>
        public keytype(DataGridView grid)
        {
            this.Grid = grid;
            this.InitializeComponent();
            this.Init();
        }
        void Init()
        {
            // Only the K keys go to Key. BackSpace, Clear, the language buttons, Caps and Finish
            // get their own handlers in InitializeComponent, so a button wired in both places
            // would both type and act.
            K1.Click += new EventHandler(Key);
            K2.Click += new EventHandler(Key);
            K3.Click += new EventHandler(Key);
            K4.Click += new EventHandler(Key);
            K5.Click += new EventHandler(Key);
            K6.Click += new EventHandler(Key);
            K7.Click += new EventHandler(Key);
            K8.Click += new EventHandler(Key);
            K9.Click += new EventHandler(Key);
            K10.Click += new EventHandler(Key);

            K11.Click += new EventHandler(Key);
            K12.Click += new EventHandler(Key);
            K13.Click += new EventHandler(Key);
            K14.Click += new EventHandler(Key);
            K15.Click += new EventHandler(Key);
            K16.Click += new EventHandler(Key);
            K17.Click += new EventHandler(Key);
            K18.Click += new EventHandler(Key);
            K19.Click += new EventHandler(Key);
            K20.Click += new EventHandler(Key);

            K21.Click += new EventHandler(Key);
            K22.Click += new EventHandler(Key);
            K23.Click += new EventHandler(Key);
            K24.Click += new EventHandler(Key);
            K25.Click += new EventHandler(Key);
            K26.Click += new EventHandler(Key);
            K27.Click += new EventHandler(Key);
            K28.Click += new EventHandler(Key);
            K29.Click += new EventHandler(Key);
            K30.Click += new EventHandler(Key);

            K31.Click += new EventHandler(Key);
            K32.Click += new EventHandler(Key);
            K33.Click += new EventHandler(Key);
            K34.Click += new EventHandler(Key);
            K35.Click += new EventHandler(Key);
            K36.Click += new EventHandler(Key);
            K37.Click += new EventHandler(Key);
            K38.Click += new EventHandler(Key);
            K39.Click += new EventHandler(Key);
            K40.Click += new EventHandler(Key);

            K41.Click += new EventHandler(Key);
            K42.Click += new EventHandler(Key);
            K43.Click += new EventHandler(Key);
            K44.Click += new EventHandler(Key);
            K45.Click += new EventHandler(Key);
            K46.Click += new EventHandler(Key);
            K47.Click += new EventHandler(Key);

            // When App.Lang is 0, the labels are swapped to the Tag set before the theme is
            // applied, so the form opens showing the other layout.
            if (App.Lang == 0) Rtl();
            App.LoadTheme(this);
        }
        /// <summary>
        /// Each call runs ReplaceChar once. An even number of calls, counting the one Init may
        /// make, leaves the keys on their designer Text labels.
        /// </summary>
        public void Rtl()
        {
            App.Rtl(panel1);
            ReplaceChar();
        }

        /// <summary>
        /// Shared handler for all K keys. It appends the pressed key's current label, so whatever
        /// layout or case is showing is what gets typed.
        /// </summary>
        void Key(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // The space bar K35 has a single space as its Text, so pressing it appends a space
            // through the same path as the letters.
            Itemd.Text = Itemd.Text + b.Text;
            // Clicking a button takes focus from the box, so focus is handed back before the caret
            // is moved.
            Itemd.Focus();
            // Puts the caret after the last character so the newest input stays in view.
            Itemd.SelectionLength = 0;
            Itemd.SelectionStart = Itemd.Text.Length;
        }

        /// <summary>
        /// Swaps each key's Text with its Tag, so calling it twice gives back the first layout. The
        /// keys' Tags hold the other language's labels, and both language buttons and Rtl toggle
        /// through this one method.
        /// </summary>
        void ReplaceChar()
        {
            // button7 and button2 fall outside the K numbering, so they are swapped by hand. Both
            // start with identical Text and Tag, so they keep showing the same label.
            string z = button7.Text;
            button7.Text = button7.Tag.ToString();
            button7.Tag = z;
            z = button2.Text;
            button2.Text = button2.Tag.ToString();
            button2.Tag = z;
            // Runs K1 to K37, the letter, symbol and space keys that sit in Capx; every one of
            // them must exist there with a non-null Tag, or the lookup or ToString call throws.
            // K38 to K47 are left out, and their Text and Tag are the same digits.
            for (int x = 1; x < 38; x++)
            {
                string l = "K" + x.ToString();
                // Example: K1 starts with Text "Q" and another letter in Tag. After one call Text
                // holds that letter and Tag holds "Q". A second call puts "Q" back in Text.
                z = Capx.Controls[l].Text;
                Capx.Controls[l].Text = Capx.Controls[l].Tag.ToString();
                Capx.Controls[l].Tag = z;
            }
        }
        /// <summary>
        /// Finish. Each constructor sets only one of Choice or Grid, so only one target is written.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Choice.Text receives the word as typed, with no trimming or check for an empty
            // string.
            if (Choice != null)
                Choice.Text = Itemd.Text;
            if (this.Grid != null)
            {
                if (this.Grid.CurrentCell != null)
                {
                    this.Grid.CurrentCell.Value = Itemd.Text;
                }
                else
                {
                    // When the grid has no current cell, a row is added before the value is
                    // written.
                    int r = this.Grid.Rows.Add();
                    // Rows.Add returns the index of the new row. The word always goes into column
                    // 0 of that row.
                    this.Grid.Rows[r].Cells[0].Value = Itemd.Text;
                }
                // Commits the edited value to the grid before this form closes.
                this.Grid.EndEdit();
            }
            // Close runs whether or not a target was written, so if both Choice and Grid are null
            // the word is dropped.
            this.Close();
        }

        private void KK1_Click(object sender, EventArgs e)
        {
            // The guard keeps Substring from getting a negative length when the word is empty.
            if (Itemd.Text.Length > 0)
                Itemd.Text = Itemd.Text.Substring(0, Itemd.Text.Length - 1);
        }

        private void KK2_Click(object sender, EventArgs e)
        {
            // Clear empties the word only; the layout and case on the keys stay as they are.
            Itemd.Text = "";
        }
        private void button6_Click(object sender, EventArgs e)
        {
            ReplaceChar();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            ReplaceChar();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Closing through this link writes nothing to Choice or Grid, so any typed word is
            // discarded.
            Close();
        }

        private void Caps_Click(object sender, EventArgs e)
        {
            // Case toggling is allowed only when App.Lang is 1. It does not look at which layout
            // is on screen at the moment.
            if (App.Lang == 1)
            {
                // Only K1 to K31 are flipped. A key whose text has no case, such as a symbol or an
                // Arabic letter, has ToUpper equal to itself, so it goes through ToLower and does
                // not change.
                for (int x = 1; x < 32; x++)
                {
                    string l = "K" + x.ToString();
                    // A key counts as upper case when ToUpper leaves its text unchanged, so each
                    // press flips every letter key as a group.
                    if (Capx.Controls[l].Text.ToUpper() == Capx.Controls[l].Text)
                    {
                        // Example: "Q" equals its ToUpper, so it becomes "q". If ReplaceChar then
                        // runs, "q" moves into Tag, so the lowered case comes back after a layout
                        // round trip.
                        Capx.Controls[l].Text = Capx.Controls[l].Text.ToLower();
                    }
                    else
                        Capx.Controls[l].Text = Capx.Controls[l].Text.ToUpper();
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            ReplaceChar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each key's Text and Tag pair set here is what ReplaceChar swaps. K38 to K47 have equal
        /// pairs, so the digit row looks the same in both layouts. Cap fills the whole client area
        /// and is added to the form last, so it sits behind panel1 and Capx in z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.K47 = new System.Windows.Forms.Button();
            this.K46 = new System.Windows.Forms.Button();
            this.K44 = new System.Windows.Forms.Button();
            this.K43 = new System.Windows.Forms.Button();
            this.K42 = new System.Windows.Forms.Button();
            this.K41 = new System.Windows.Forms.Button();
            this.K40 = new System.Windows.Forms.Button();
            this.K39 = new System.Windows.Forms.Button();
            this.K38 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.KK2 = new System.Windows.Forms.Button();
            this.KK1 = new System.Windows.Forms.Button();
            this.K35 = new System.Windows.Forms.Button();
            this.K34 = new System.Windows.Forms.Button();
            this.K37 = new System.Windows.Forms.Button();
            this.K36 = new System.Windows.Forms.Button();
            this.K33 = new System.Windows.Forms.Button();
            this.K32 = new System.Windows.Forms.Button();
            this.K24 = new System.Windows.Forms.Button();
            this.K31 = new System.Windows.Forms.Button();
            this.K30 = new System.Windows.Forms.Button();
            this.K29 = new System.Windows.Forms.Button();
            this.K28 = new System.Windows.Forms.Button();
            this.K27 = new System.Windows.Forms.Button();
            this.K26 = new System.Windows.Forms.Button();
            this.K25 = new System.Windows.Forms.Button();
            this.K23 = new System.Windows.Forms.Button();
            this.K22 = new System.Windows.Forms.Button();
            this.K21 = new System.Windows.Forms.Button();
            this.K13 = new System.Windows.Forms.Button();
            this.K20 = new System.Windows.Forms.Button();
            this.K19 = new System.Windows.Forms.Button();
            this.K18 = new System.Windows.Forms.Button();
            this.K17 = new System.Windows.Forms.Button();
            this.K16 = new System.Windows.Forms.Button();
            this.K15 = new System.Windows.Forms.Button();
            this.K14 = new System.Windows.Forms.Button();
            this.K12 = new System.Windows.Forms.Button();
            this.K11 = new System.Windows.Forms.Button();
            this.K10 = new System.Windows.Forms.Button();
            this.K9 = new System.Windows.Forms.Button();
            this.K1 = new System.Windows.Forms.Button();
            this.K8 = new System.Windows.Forms.Button();
            this.K7 = new System.Windows.Forms.Button();
            this.K6 = new System.Windows.Forms.Button();
            this.K5 = new System.Windows.Forms.Button();
            this.K4 = new System.Windows.Forms.Button();
            this.K3 = new System.Windows.Forms.Button();
            this.K2 = new System.Windows.Forms.Button();
            this.Itemd = new System.Windows.Forms.TextBox();
            this.ll = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Capx = new System.Windows.Forms.Panel();
            this.Caps = new System.Windows.Forms.Button();
            this.K45 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.SuspendLayout();
            // 
            // K47
            // 
            this.K47.BackColor = System.Drawing.Color.Gainsboro;
            this.K47.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K47.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K47.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K47.ForeColor = System.Drawing.Color.White;
            this.K47.Location = new System.Drawing.Point(447, 78);
            this.K47.Name = "K47";
            this.K47.Size = new System.Drawing.Size(40, 30);
            this.K47.TabIndex = 422;
            this.K47.Tag = "0";
            this.K47.Text = "0";
            this.K47.UseVisualStyleBackColor = false;
            // 
            // K46
            // 
            this.K46.BackColor = System.Drawing.Color.Gainsboro;
            this.K46.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K46.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K46.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K46.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K46.ForeColor = System.Drawing.Color.White;
            this.K46.Location = new System.Drawing.Point(401, 78);
            this.K46.Name = "K46";
            this.K46.Size = new System.Drawing.Size(40, 30);
            this.K46.TabIndex = 421;
            this.K46.Tag = "9";
            this.K46.Text = "9";
            this.K46.UseVisualStyleBackColor = false;
            // 
            // K44
            // 
            this.K44.BackColor = System.Drawing.Color.Gainsboro;
            this.K44.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K44.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K44.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K44.ForeColor = System.Drawing.Color.White;
            this.K44.Location = new System.Drawing.Point(309, 78);
            this.K44.Name = "K44";
            this.K44.Size = new System.Drawing.Size(40, 30);
            this.K44.TabIndex = 419;
            this.K44.Tag = "7";
            this.K44.Text = "7";
            this.K44.UseVisualStyleBackColor = false;
            // 
            // K43
            // 
            this.K43.BackColor = System.Drawing.Color.Gainsboro;
            this.K43.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K43.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K43.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K43.ForeColor = System.Drawing.Color.White;
            this.K43.Location = new System.Drawing.Point(263, 78);
            this.K43.Name = "K43";
            this.K43.Size = new System.Drawing.Size(40, 30);
            this.K43.TabIndex = 418;
            this.K43.Tag = "6";
            this.K43.Text = "6";
            this.K43.UseVisualStyleBackColor = false;
            // 
            // K42
            // 
            this.K42.BackColor = System.Drawing.Color.Gainsboro;
            this.K42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K42.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K42.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K42.ForeColor = System.Drawing.Color.White;
            this.K42.Location = new System.Drawing.Point(217, 78);
            this.K42.Name = "K42";
            this.K42.Size = new System.Drawing.Size(40, 30);
            this.K42.TabIndex = 417;
            this.K42.Tag = "5";
            this.K42.Text = "5";
            this.K42.UseVisualStyleBackColor = false;
            // 
            // K41
            // 
            this.K41.BackColor = System.Drawing.Color.Gainsboro;
            this.K41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K41.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K41.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K41.ForeColor = System.Drawing.Color.White;
            this.K41.Location = new System.Drawing.Point(171, 78);
            this.K41.Name = "K41";
            this.K41.Size = new System.Drawing.Size(40, 30);
            this.K41.TabIndex = 416;
            this.K41.Tag = "4";
            this.K41.Text = "4";
            this.K41.UseVisualStyleBackColor = false;
            // 
            // K40
            // 
            this.K40.BackColor = System.Drawing.Color.Gainsboro;
            this.K40.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K40.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K40.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K40.ForeColor = System.Drawing.Color.White;
            this.K40.Location = new System.Drawing.Point(126, 78);
            this.K40.Name = "K40";
            this.K40.Size = new System.Drawing.Size(40, 30);
            this.K40.TabIndex = 415;
            this.K40.Tag = "3";
            this.K40.Text = "3";
            this.K40.UseVisualStyleBackColor = false;
            // 
            // K39
            // 
            this.K39.BackColor = System.Drawing.Color.Gainsboro;
            this.K39.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K39.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K39.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K39.ForeColor = System.Drawing.Color.White;
            this.K39.Location = new System.Drawing.Point(81, 78);
            this.K39.Name = "K39";
            this.K39.Size = new System.Drawing.Size(40, 30);
            this.K39.TabIndex = 414;
            this.K39.Tag = "2";
            this.K39.Text = "2";
            this.K39.UseVisualStyleBackColor = false;
            // 
            // K38
            // 
            this.K38.BackColor = System.Drawing.Color.Gainsboro;
            this.K38.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K38.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K38.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K38.ForeColor = System.Drawing.Color.White;
            this.K38.Location = new System.Drawing.Point(35, 78);
            this.K38.Name = "K38";
            this.K38.Size = new System.Drawing.Size(40, 30);
            this.K38.TabIndex = 413;
            this.K38.Tag = "1";
            this.K38.Text = "1";
            this.K38.UseVisualStyleBackColor = false;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.Gainsboro;
            this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button7.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.ForeColor = System.Drawing.Color.White;
            this.button7.Location = new System.Drawing.Point(8, 243);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(50, 30);
            this.button7.TabIndex = 412;
            this.button7.Tag = "إنجليزي";
            this.button7.Text = "Arabic";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // KK2
            // 
            this.KK2.BackColor = System.Drawing.Color.Gainsboro;
            this.KK2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.KK2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.KK2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KK2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KK2.ForeColor = System.Drawing.Color.White;
            this.KK2.Location = new System.Drawing.Point(64, 243);
            this.KK2.Name = "KK2";
            this.KK2.Size = new System.Drawing.Size(50, 30);
            this.KK2.TabIndex = 410;
            this.KK2.Tag = "مسح الكل";
            this.KK2.Text = "Clear";
            this.KK2.UseVisualStyleBackColor = false;
            this.KK2.Click += new System.EventHandler(this.KK2_Click);
            // 
            // KK1
            // 
            this.KK1.BackColor = System.Drawing.Color.Gainsboro;
            this.KK1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.KK1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.KK1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KK1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KK1.ForeColor = System.Drawing.Color.White;
            this.KK1.Location = new System.Drawing.Point(448, 243);
            this.KK1.Name = "KK1";
            this.KK1.Size = new System.Drawing.Size(50, 30);
            this.KK1.TabIndex = 409;
            this.KK1.Tag = "مسح حرف";
            this.KK1.Text = "BackSpace";
            this.KK1.UseVisualStyleBackColor = false;
            this.KK1.Click += new System.EventHandler(this.KK1_Click);
            // 
            // K35
            // 
            this.K35.BackColor = System.Drawing.Color.Gainsboro;
            this.K35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K35.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K35.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K35.ForeColor = System.Drawing.Color.White;
            this.K35.Location = new System.Drawing.Point(176, 243);
            this.K35.Name = "K35";
            this.K35.Size = new System.Drawing.Size(156, 30);
            this.K35.TabIndex = 408;
            this.K35.Tag = " ";
            this.K35.Text = " ";
            this.K35.UseVisualStyleBackColor = false;
            // 
            // K34
            // 
            this.K34.BackColor = System.Drawing.Color.Gainsboro;
            this.K34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K34.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K34.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K34.ForeColor = System.Drawing.Color.White;
            this.K34.Location = new System.Drawing.Point(120, 243);
            this.K34.Name = "K34";
            this.K34.Size = new System.Drawing.Size(50, 30);
            this.K34.TabIndex = 407;
            this.K34.Tag = "ذ";
            this.K34.Text = ".";
            this.K34.UseVisualStyleBackColor = false;
            // 
            // K37
            // 
            this.K37.BackColor = System.Drawing.Color.Gainsboro;
            this.K37.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K37.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K37.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K37.ForeColor = System.Drawing.Color.White;
            this.K37.Location = new System.Drawing.Point(393, 243);
            this.K37.Name = "K37";
            this.K37.Size = new System.Drawing.Size(50, 30);
            this.K37.TabIndex = 406;
            this.K37.Tag = "أ";
            this.K37.Text = ".";
            this.K37.UseVisualStyleBackColor = false;
            // 
            // K36
            // 
            this.K36.BackColor = System.Drawing.Color.Gainsboro;
            this.K36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K36.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K36.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K36.ForeColor = System.Drawing.Color.White;
            this.K36.Location = new System.Drawing.Point(337, 243);
            this.K36.Name = "K36";
            this.K36.Size = new System.Drawing.Size(50, 30);
            this.K36.TabIndex = 405;
            this.K36.Tag = "إ";
            this.K36.Text = ".";
            this.K36.UseVisualStyleBackColor = false;
            // 
            // K33
            // 
            this.K33.BackColor = System.Drawing.Color.Gainsboro;
            this.K33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K33.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K33.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K33.ForeColor = System.Drawing.Color.White;
            this.K33.Location = new System.Drawing.Point(468, 201);
            this.K33.Name = "K33";
            this.K33.Size = new System.Drawing.Size(40, 30);
            this.K33.TabIndex = 404;
            this.K33.Tag = "ظ";
            this.K33.Text = "/";
            this.K33.UseVisualStyleBackColor = false;
            // 
            // K32
            // 
            this.K32.BackColor = System.Drawing.Color.Gainsboro;
            this.K32.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K32.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K32.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K32.ForeColor = System.Drawing.Color.White;
            this.K32.Location = new System.Drawing.Point(422, 201);
            this.K32.Name = "K32";
            this.K32.Size = new System.Drawing.Size(40, 30);
            this.K32.TabIndex = 403;
            this.K32.Tag = "ز";
            this.K32.Text = ".";
            this.K32.UseVisualStyleBackColor = false;
            // 
            // K24
            // 
            this.K24.BackColor = System.Drawing.Color.Gainsboro;
            this.K24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K24.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K24.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K24.ForeColor = System.Drawing.Color.White;
            this.K24.Location = new System.Drawing.Point(54, 201);
            this.K24.Name = "K24";
            this.K24.Size = new System.Drawing.Size(40, 30);
            this.K24.TabIndex = 402;
            this.K24.Tag = "ئ";
            this.K24.Text = "Z";
            this.K24.UseVisualStyleBackColor = false;
            // 
            // K31
            // 
            this.K31.BackColor = System.Drawing.Color.Gainsboro;
            this.K31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K31.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K31.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K31.ForeColor = System.Drawing.Color.White;
            this.K31.Location = new System.Drawing.Point(376, 201);
            this.K31.Name = "K31";
            this.K31.Size = new System.Drawing.Size(40, 30);
            this.K31.TabIndex = 401;
            this.K31.Tag = "و";
            this.K31.Text = "<";
            this.K31.UseVisualStyleBackColor = false;
            // 
            // K30
            // 
            this.K30.BackColor = System.Drawing.Color.Gainsboro;
            this.K30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K30.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K30.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K30.ForeColor = System.Drawing.Color.White;
            this.K30.Location = new System.Drawing.Point(330, 201);
            this.K30.Name = "K30";
            this.K30.Size = new System.Drawing.Size(40, 30);
            this.K30.TabIndex = 400;
            this.K30.Tag = "ة";
            this.K30.Text = "M";
            this.K30.UseVisualStyleBackColor = false;
            // 
            // K29
            // 
            this.K29.BackColor = System.Drawing.Color.Gainsboro;
            this.K29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K29.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K29.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K29.ForeColor = System.Drawing.Color.White;
            this.K29.Location = new System.Drawing.Point(284, 201);
            this.K29.Name = "K29";
            this.K29.Size = new System.Drawing.Size(40, 30);
            this.K29.TabIndex = 399;
            this.K29.Tag = "ى";
            this.K29.Text = "N";
            this.K29.UseVisualStyleBackColor = false;
            // 
            // K28
            // 
            this.K28.BackColor = System.Drawing.Color.Gainsboro;
            this.K28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K28.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K28.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K28.ForeColor = System.Drawing.Color.White;
            this.K28.Location = new System.Drawing.Point(238, 201);
            this.K28.Name = "K28";
            this.K28.Size = new System.Drawing.Size(40, 30);
            this.K28.TabIndex = 398;
            this.K28.Tag = "لا";
            this.K28.Text = "B";
            this.K28.UseVisualStyleBackColor = false;
            // 
            // K27
            // 
            this.K27.BackColor = System.Drawing.Color.Gainsboro;
            this.K27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K27.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K27.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K27.ForeColor = System.Drawing.Color.White;
            this.K27.Location = new System.Drawing.Point(192, 201);
            this.K27.Name = "K27";
            this.K27.Size = new System.Drawing.Size(40, 30);
            this.K27.TabIndex = 397;
            this.K27.Tag = "ر";
            this.K27.Text = "V";
            this.K27.UseVisualStyleBackColor = false;
            // 
            // K26
            // 
            this.K26.BackColor = System.Drawing.Color.Gainsboro;
            this.K26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K26.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K26.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K26.ForeColor = System.Drawing.Color.White;
            this.K26.Location = new System.Drawing.Point(146, 201);
            this.K26.Name = "K26";
            this.K26.Size = new System.Drawing.Size(40, 30);
            this.K26.TabIndex = 396;
            this.K26.Tag = "ؤ";
            this.K26.Text = "C";
            this.K26.UseVisualStyleBackColor = false;
            // 
            // K25
            // 
            this.K25.BackColor = System.Drawing.Color.Gainsboro;
            this.K25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K25.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K25.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K25.ForeColor = System.Drawing.Color.White;
            this.K25.Location = new System.Drawing.Point(100, 201);
            this.K25.Name = "K25";
            this.K25.Size = new System.Drawing.Size(40, 30);
            this.K25.TabIndex = 395;
            this.K25.Tag = "ء";
            this.K25.Text = "X";
            this.K25.UseVisualStyleBackColor = false;
            // 
            // K23
            // 
            this.K23.BackColor = System.Drawing.Color.Gainsboro;
            this.K23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K23.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K23.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K23.ForeColor = System.Drawing.Color.White;
            this.K23.Location = new System.Drawing.Point(495, 161);
            this.K23.Name = "K23";
            this.K23.Size = new System.Drawing.Size(40, 30);
            this.K23.TabIndex = 394;
            this.K23.Tag = "ط";
            this.K23.Text = "'";
            this.K23.UseVisualStyleBackColor = false;
            // 
            // K22
            // 
            this.K22.BackColor = System.Drawing.Color.Gainsboro;
            this.K22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K22.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K22.ForeColor = System.Drawing.Color.White;
            this.K22.Location = new System.Drawing.Point(449, 161);
            this.K22.Name = "K22";
            this.K22.Size = new System.Drawing.Size(40, 30);
            this.K22.TabIndex = 393;
            this.K22.Tag = "ك";
            this.K22.Text = ";";
            this.K22.UseVisualStyleBackColor = false;
            // 
            // K21
            // 
            this.K21.BackColor = System.Drawing.Color.Gainsboro;
            this.K21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K21.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K21.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K21.ForeColor = System.Drawing.Color.White;
            this.K21.Location = new System.Drawing.Point(403, 161);
            this.K21.Name = "K21";
            this.K21.Size = new System.Drawing.Size(40, 30);
            this.K21.TabIndex = 392;
            this.K21.Tag = "م";
            this.K21.Text = "l";
            this.K21.UseVisualStyleBackColor = false;
            // 
            // K13
            // 
            this.K13.BackColor = System.Drawing.Color.Gainsboro;
            this.K13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K13.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K13.ForeColor = System.Drawing.Color.White;
            this.K13.Location = new System.Drawing.Point(35, 161);
            this.K13.Name = "K13";
            this.K13.Size = new System.Drawing.Size(40, 30);
            this.K13.TabIndex = 391;
            this.K13.Tag = "ش";
            this.K13.Text = "A";
            this.K13.UseVisualStyleBackColor = false;
            // 
            // K20
            // 
            this.K20.BackColor = System.Drawing.Color.Gainsboro;
            this.K20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K20.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K20.ForeColor = System.Drawing.Color.White;
            this.K20.Location = new System.Drawing.Point(357, 161);
            this.K20.Name = "K20";
            this.K20.Size = new System.Drawing.Size(40, 30);
            this.K20.TabIndex = 390;
            this.K20.Tag = "ن";
            this.K20.Text = "K";
            this.K20.UseVisualStyleBackColor = false;
            // 
            // K19
            // 
            this.K19.BackColor = System.Drawing.Color.Gainsboro;
            this.K19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K19.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K19.ForeColor = System.Drawing.Color.White;
            this.K19.Location = new System.Drawing.Point(311, 161);
            this.K19.Name = "K19";
            this.K19.Size = new System.Drawing.Size(40, 30);
            this.K19.TabIndex = 389;
            this.K19.Tag = "ت";
            this.K19.Text = "J";
            this.K19.UseVisualStyleBackColor = false;
            // 
            // K18
            // 
            this.K18.BackColor = System.Drawing.Color.Gainsboro;
            this.K18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K18.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K18.ForeColor = System.Drawing.Color.White;
            this.K18.Location = new System.Drawing.Point(265, 161);
            this.K18.Name = "K18";
            this.K18.Size = new System.Drawing.Size(40, 30);
            this.K18.TabIndex = 388;
            this.K18.Tag = "ا";
            this.K18.Text = "H";
            this.K18.UseVisualStyleBackColor = false;
            // 
            // K17
            // 
            this.K17.BackColor = System.Drawing.Color.Gainsboro;
            this.K17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K17.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K17.ForeColor = System.Drawing.Color.White;
            this.K17.Location = new System.Drawing.Point(219, 161);
            this.K17.Name = "K17";
            this.K17.Size = new System.Drawing.Size(40, 30);
            this.K17.TabIndex = 387;
            this.K17.Tag = "ل";
            this.K17.Text = "G";
            this.K17.UseVisualStyleBackColor = false;
            // 
            // K16
            // 
            this.K16.BackColor = System.Drawing.Color.Gainsboro;
            this.K16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K16.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K16.ForeColor = System.Drawing.Color.White;
            this.K16.Location = new System.Drawing.Point(173, 161);
            this.K16.Name = "K16";
            this.K16.Size = new System.Drawing.Size(40, 30);
            this.K16.TabIndex = 386;
            this.K16.Tag = "ب";
            this.K16.Text = "F";
            this.K16.UseVisualStyleBackColor = false;
            // 
            // K15
            // 
            this.K15.BackColor = System.Drawing.Color.Gainsboro;
            this.K15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K15.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K15.ForeColor = System.Drawing.Color.White;
            this.K15.Location = new System.Drawing.Point(127, 161);
            this.K15.Name = "K15";
            this.K15.Size = new System.Drawing.Size(40, 30);
            this.K15.TabIndex = 385;
            this.K15.Tag = "ي";
            this.K15.Text = "D";
            this.K15.UseVisualStyleBackColor = false;
            // 
            // K14
            // 
            this.K14.BackColor = System.Drawing.Color.Gainsboro;
            this.K14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K14.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K14.ForeColor = System.Drawing.Color.White;
            this.K14.Location = new System.Drawing.Point(81, 161);
            this.K14.Name = "K14";
            this.K14.Size = new System.Drawing.Size(40, 30);
            this.K14.TabIndex = 384;
            this.K14.Tag = "س";
            this.K14.Text = "S";
            this.K14.UseVisualStyleBackColor = false;
            // 
            // K12
            // 
            this.K12.BackColor = System.Drawing.Color.Gainsboro;
            this.K12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K12.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K12.ForeColor = System.Drawing.Color.White;
            this.K12.Location = new System.Drawing.Point(514, 121);
            this.K12.Name = "K12";
            this.K12.Size = new System.Drawing.Size(40, 30);
            this.K12.TabIndex = 383;
            this.K12.Tag = "د";
            this.K12.Text = "]";
            this.K12.UseVisualStyleBackColor = false;
            // 
            // K11
            // 
            this.K11.BackColor = System.Drawing.Color.Gainsboro;
            this.K11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K11.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K11.ForeColor = System.Drawing.Color.White;
            this.K11.Location = new System.Drawing.Point(468, 121);
            this.K11.Name = "K11";
            this.K11.Size = new System.Drawing.Size(40, 30);
            this.K11.TabIndex = 382;
            this.K11.Tag = "ج";
            this.K11.Text = "[";
            this.K11.UseVisualStyleBackColor = false;
            // 
            // K10
            // 
            this.K10.BackColor = System.Drawing.Color.Gainsboro;
            this.K10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K10.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K10.ForeColor = System.Drawing.Color.White;
            this.K10.Location = new System.Drawing.Point(422, 121);
            this.K10.Name = "K10";
            this.K10.Size = new System.Drawing.Size(40, 30);
            this.K10.TabIndex = 381;
            this.K10.Tag = "ح";
            this.K10.Text = "P";
            this.K10.UseVisualStyleBackColor = false;
            // 
            // K9
            // 
            this.K9.BackColor = System.Drawing.Color.Gainsboro;
            this.K9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K9.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K9.ForeColor = System.Drawing.Color.White;
            this.K9.Location = new System.Drawing.Point(376, 121);
            this.K9.Name = "K9";
            this.K9.Size = new System.Drawing.Size(40, 30);
            this.K9.TabIndex = 380;
            this.K9.Tag = "خ";
            this.K9.Text = "O";
            this.K9.UseVisualStyleBackColor = false;
            // 
            // K1
            // 
            this.K1.BackColor = System.Drawing.Color.Gainsboro;
            this.K1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K1.ForeColor = System.Drawing.Color.White;
            this.K1.Location = new System.Drawing.Point(8, 121);
            this.K1.Name = "K1";
            this.K1.Size = new System.Drawing.Size(40, 30);
            this.K1.TabIndex = 379;
            this.K1.Tag = "ض";
            this.K1.Text = "Q";
            this.K1.UseVisualStyleBackColor = false;
            // 
            // K8
            // 
            this.K8.BackColor = System.Drawing.Color.Gainsboro;
            this.K8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K8.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K8.ForeColor = System.Drawing.Color.White;
            this.K8.Location = new System.Drawing.Point(330, 121);
            this.K8.Name = "K8";
            this.K8.Size = new System.Drawing.Size(40, 30);
            this.K8.TabIndex = 378;
            this.K8.Tag = "ه";
            this.K8.Text = "I";
            this.K8.UseVisualStyleBackColor = false;
            // 
            // K7
            // 
            this.K7.BackColor = System.Drawing.Color.Gainsboro;
            this.K7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K7.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K7.ForeColor = System.Drawing.Color.White;
            this.K7.Location = new System.Drawing.Point(284, 121);
            this.K7.Name = "K7";
            this.K7.Size = new System.Drawing.Size(40, 30);
            this.K7.TabIndex = 377;
            this.K7.Tag = "ع";
            this.K7.Text = "U";
            this.K7.UseVisualStyleBackColor = false;
            // 
            // K6
            // 
            this.K6.BackColor = System.Drawing.Color.Gainsboro;
            this.K6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K6.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K6.ForeColor = System.Drawing.Color.White;
            this.K6.Location = new System.Drawing.Point(238, 121);
            this.K6.Name = "K6";
            this.K6.Size = new System.Drawing.Size(40, 30);
            this.K6.TabIndex = 376;
            this.K6.Tag = "غ";
            this.K6.Text = "Y";
            this.K6.UseVisualStyleBackColor = false;
            // 
            // K5
            // 
            this.K5.BackColor = System.Drawing.Color.Gainsboro;
            this.K5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K5.ForeColor = System.Drawing.Color.White;
            this.K5.Location = new System.Drawing.Point(192, 121);
            this.K5.Name = "K5";
            this.K5.Size = new System.Drawing.Size(40, 30);
            this.K5.TabIndex = 375;
            this.K5.Tag = "ف";
            this.K5.Text = "T";
            this.K5.UseVisualStyleBackColor = false;
            // 
            // K4
            // 
            this.K4.BackColor = System.Drawing.Color.Gainsboro;
            this.K4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K4.ForeColor = System.Drawing.Color.White;
            this.K4.Location = new System.Drawing.Point(146, 121);
            this.K4.Name = "K4";
            this.K4.Size = new System.Drawing.Size(40, 30);
            this.K4.TabIndex = 374;
            this.K4.Tag = "ق";
            this.K4.Text = "R";
            this.K4.UseVisualStyleBackColor = false;
            // 
            // K3
            // 
            this.K3.BackColor = System.Drawing.Color.Gainsboro;
            this.K3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K3.ForeColor = System.Drawing.Color.White;
            this.K3.Location = new System.Drawing.Point(100, 121);
            this.K3.Name = "K3";
            this.K3.Size = new System.Drawing.Size(40, 30);
            this.K3.TabIndex = 373;
            this.K3.Tag = "ث";
            this.K3.Text = "E";
            this.K3.UseVisualStyleBackColor = false;
            // 
            // K2
            // 
            this.K2.BackColor = System.Drawing.Color.Gainsboro;
            this.K2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K2.ForeColor = System.Drawing.Color.White;
            this.K2.Location = new System.Drawing.Point(54, 121);
            this.K2.Name = "K2";
            this.K2.Size = new System.Drawing.Size(40, 30);
            this.K2.TabIndex = 372;
            this.K2.Tag = "ص";
            this.K2.Text = "W";
            this.K2.UseVisualStyleBackColor = false;
            // 
            // Itemd
            // 
            this.Itemd.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Itemd.Location = new System.Drawing.Point(72, 15);
            this.Itemd.Name = "Itemd";
            this.Itemd.Size = new System.Drawing.Size(308, 27);
            this.Itemd.TabIndex = 423;
            // 
            // ll
            // 
            this.ll.BackColor = System.Drawing.Color.Transparent;
            this.ll.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ll.ForeColor = System.Drawing.Color.White;
            this.ll.Location = new System.Drawing.Point(8, 15);
            this.ll.Name = "ll";
            this.ll.Size = new System.Drawing.Size(58, 27);
            this.ll.TabIndex = 424;
            this.ll.Tag = "الكلمة";
            this.ll.Text = "Word";
            this.ll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Gainsboro;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(396, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(143, 45);
            this.button1.TabIndex = 425;
            this.button1.Tag = " إنهاء";
            this.button1.Text = " Finish";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.Itemd);
            this.panel1.Controls.Add(this.ll);
            this.panel1.Location = new System.Drawing.Point(37, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(548, 59);
            this.panel1.TabIndex = 426;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(625, 345);
            this.Cap.TabIndex = 427;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(598, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 23);
            this.Cls.TabIndex = 362;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cls.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(231, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(141, 17);
            this.Head.TabIndex = 12;
            this.Head.Tag = "كتابة";
            this.Head.Text = "Typeing";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.button2);
            this.Capx.Controls.Add(this.Caps);
            this.Capx.Controls.Add(this.K47);
            this.Capx.Controls.Add(this.K45);
            this.Capx.Controls.Add(this.K46);
            this.Capx.Controls.Add(this.K2);
            this.Capx.Controls.Add(this.K3);
            this.Capx.Controls.Add(this.K44);
            this.Capx.Controls.Add(this.K4);
            this.Capx.Controls.Add(this.K43);
            this.Capx.Controls.Add(this.K5);
            this.Capx.Controls.Add(this.K42);
            this.Capx.Controls.Add(this.K6);
            this.Capx.Controls.Add(this.K41);
            this.Capx.Controls.Add(this.K7);
            this.Capx.Controls.Add(this.K40);
            this.Capx.Controls.Add(this.K8);
            this.Capx.Controls.Add(this.K39);
            this.Capx.Controls.Add(this.K1);
            this.Capx.Controls.Add(this.K38);
            this.Capx.Controls.Add(this.K9);
            this.Capx.Controls.Add(this.button7);
            this.Capx.Controls.Add(this.K10);
            this.Capx.Controls.Add(this.K11);
            this.Capx.Controls.Add(this.KK2);
            this.Capx.Controls.Add(this.K12);
            this.Capx.Controls.Add(this.KK1);
            this.Capx.Controls.Add(this.K14);
            this.Capx.Controls.Add(this.K35);
            this.Capx.Controls.Add(this.K15);
            this.Capx.Controls.Add(this.K34);
            this.Capx.Controls.Add(this.K16);
            this.Capx.Controls.Add(this.K37);
            this.Capx.Controls.Add(this.K17);
            this.Capx.Controls.Add(this.K36);
            this.Capx.Controls.Add(this.K18);
            this.Capx.Controls.Add(this.K33);
            this.Capx.Controls.Add(this.K19);
            this.Capx.Controls.Add(this.K32);
            this.Capx.Controls.Add(this.K20);
            this.Capx.Controls.Add(this.K24);
            this.Capx.Controls.Add(this.K13);
            this.Capx.Controls.Add(this.K31);
            this.Capx.Controls.Add(this.K21);
            this.Capx.Controls.Add(this.K30);
            this.Capx.Controls.Add(this.K22);
            this.Capx.Controls.Add(this.K29);
            this.Capx.Controls.Add(this.K23);
            this.Capx.Controls.Add(this.K28);
            this.Capx.Controls.Add(this.K25);
            this.Capx.Controls.Add(this.K27);
            this.Capx.Controls.Add(this.K26);
            this.Capx.Location = new System.Drawing.Point(29, 24);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(566, 289);
            this.Capx.TabIndex = 428;
            // 
            // Caps
            // 
            this.Caps.BackColor = System.Drawing.Color.Gainsboro;
            this.Caps.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Caps.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Caps.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Caps.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Caps.ForeColor = System.Drawing.Color.White;
            this.Caps.Location = new System.Drawing.Point(494, 78);
            this.Caps.Name = "Caps";
            this.Caps.Size = new System.Drawing.Size(50, 30);
            this.Caps.TabIndex = 413;
            this.Caps.Tag = "";
            this.Caps.Text = "Caps";
            this.Caps.UseVisualStyleBackColor = false;
            this.Caps.Click += new System.EventHandler(this.Caps_Click);
            // 
            // K45
            // 
            this.K45.BackColor = System.Drawing.Color.Gainsboro;
            this.K45.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K45.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K45.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K45.ForeColor = System.Drawing.Color.White;
            this.K45.Location = new System.Drawing.Point(355, 78);
            this.K45.Name = "K45";
            this.K45.Size = new System.Drawing.Size(40, 30);
            this.K45.TabIndex = 420;
            this.K45.Tag = "8";
            this.K45.Text = "8";
            this.K45.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Gainsboro;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(504, 243);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(50, 30);
            this.button2.TabIndex = 423;
            this.button2.Tag = "إنجليزي";
            this.button2.Text = "Arabic";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // keytype
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(625, 345);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "keytype";
            this.Text = "keytype";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
