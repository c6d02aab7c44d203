/*
 * A modal-style editor for another control's text: the constructor copies that control's text into
 * a multiline box. Go writes the box back and closes, while Cancel blanks the control and closes.
 * Right-to-left layout is applied when App.Lang is 0, and the theme is loaded after that.
 */
namespace DorsaLia
{
	/// <summary>
	/// Edits the text of the control passed in; Go copies the text box into it and Cancel clears
	/// it.
	/// </summary>
	public class biginput : System.Windows.Forms.Form
	{
        public System.Windows.Forms.Label Headx;
        System.Windows.Forms.Button button2;
        System.Windows.Forms.Button button1;
        System.Windows.Forms.TextBox textBox1;
        System.Windows.Forms.Panel Cap;
        System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.Label Head;
        System.Windows.Forms.Panel Capx;
        System.Windows.Forms.LinkLabel Cls;
        /// <summary>
        /// Holds the caller's control, which button1_Click and button2_Click both write to.
        /// </summary>
        public System.Windows.Forms.Control inputstring;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            Headx = new System.Windows.Forms.Label();
            button2 = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            textBox1 = new System.Windows.Forms.TextBox();
            Cap = new System.Windows.Forms.Panel();
            Cls = new System.Windows.Forms.LinkLabel();
            panel6 = new System.Windows.Forms.Panel();
            Head = new System.Windows.Forms.Label();
            Capx = new System.Windows.Forms.Panel();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            SuspendLayout();
            Headx.BackColor = System.Drawing.Color.Transparent;
            Headx.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Headx.ForeColor = System.Drawing.Color.White;
            Headx.Location = new System.Drawing.Point(10, 22);
            Headx.Name = "Headx";
            Headx.Size = new System.Drawing.Size(340, 17);
            Headx.TabIndex = 6;
            Headx.Tag = "أدخل الوصف";
            Headx.Text = "Enter Description";
            Headx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button2.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            button2.ForeColor = System.Drawing.Color.White;
            button2.Location = new System.Drawing.Point(357, 250);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(83, 46);
            button2.TabIndex = 7;
            button2.Tag = "إلغاء";
            button2.Text = "Cancel";
            button2.Click += new System.EventHandler(button2_Click);
            button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button1.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            button1.ForeColor = System.Drawing.Color.White;
            button1.Location = new System.Drawing.Point(267, 250);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(83, 46);
            button1.TabIndex = 5;
            button1.Tag = "موافق";
            button1.Text = "Go";
            button1.Click += new System.EventHandler(button1_Click);
            textBox1.Location = new System.Drawing.Point(38, 72);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(402, 169);
            textBox1.TabIndex = 4;
            Cap.BackColor = System.Drawing.Color.Transparent;
            Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(panel6);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(479, 332);
            Cap.TabIndex = 357;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(448, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(28, 24);
            Cls.TabIndex = 280;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel6.Location = new System.Drawing.Point(954, 5);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(32, 24);
            panel6.TabIndex = 13;
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(175, 6);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(134, 16);
            Head.TabIndex = 12;
            Head.Tag = "إدخال";
            Head.Text = "Data Entry";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Capx.Controls.Add(Headx);
            Capx.Location = new System.Drawing.Point(29, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(422, 274);
            Capx.TabIndex = 358;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(52, 55, 60);
            ClientSize = new System.Drawing.Size(479, 332);
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(textBox1);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "biginput";
            Text = "biginput";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
        System.ComponentModel.IContainer components = null;

        public biginput(System.Windows.Forms.Control instr)
        {
            inputstring = instr;
            InitializeComponent();
            // instr must not be null, since its Text is read here.
            textBox1.Text = instr.Text;
            // Focus is handed to the text box whenever the form itself gains focus.
            GotFocus += focus;
            textBox1.KeyPress += key;
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
        }
        private void button1_Click(object sender, System.EventArgs e)
        {
            // The caller's control changes only here or on Cancel, and typing alone never updates
            // it.
            inputstring.Text = textBox1.Text;
            Close();
        }

        private void key(object sender,System.Windows.Forms.KeyPressEventArgs e)
        { 
        }

        private void focus(object sender, System.EventArgs e)
        { textBox1.Focus();}

        /// <summary>
        /// Cancel empties the caller's field rather than keeping its previous text.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {  inputstring.Text = ""; Close();  }
	}
}
