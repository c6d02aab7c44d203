/*
 * Shows a searchable picker whose chosen items are handed back through the shared App.Choices
 * list. Typing into the combo and pressing Enter or Escape runs a database search that refills the
 * combo with Item entries. Space or a click on the combo moves the selected entry into the list
 * box, and a click on a list entry removes it. Proceed, reached by Go or by Enter with empty
 * search text, copies the list box into App.Choices and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DorsaLia
{
    public class dbro : Form
    {
        ListBox listBox1;
        ComboBox comboBox1;
        private Label label2;
        private Label label3;
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Button Go;
        private IContainer components = null;
        /// <summary>
        /// Ref and Descx are column names used only by the Escape search; the Enter search always
        /// uses reference and description.
        /// </summary>
        public string Table, DbName, Ref = "Reference", Descx = "Description";

        #region Constructor

        public dbro(string table, string dbname, int type)
        {
            // Type 1 switches the Escape search to the lowercase ref and descx columns; any other
            // value keeps the defaults.
            if (type == 1)
            {
                this.Ref = "ref";
                this.Descx = "descx";
            }
            this.Table = table;
            this.DbName = dbname;
            this.init();
        }

        public dbro(string table, string dbname)
        {
            this.Table = table;
            this.DbName = dbname;
            this.init();
        }

        private void init()
        {
            this.InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            this.comboBox1.KeyPress += new KeyPressEventHandler(this.keypress);
            this.comboBox1.Click += new EventHandler(this.combx);
            this.listBox1.Click += new EventHandler(this.listx);
            App.LoadTheme(this);
            // Emptying App.Choices here means a caller reading it after the form closes never sees
            // picks left over from an earlier browse.
            App.Choices = new List<Item>();
        }

        #endregion

        #region Codes
        private void listx(object sender, EventArgs e)
        {
            // A click on a list entry removes it, so the user can undo a pick.
            if (this.listBox1.SelectedIndex >= 0)
                this.listBox1.Items.RemoveAt(this.listBox1.SelectedIndex);
        }

        private void combx(object sender, EventArgs e)
        {
            this.Add();
        }

        private void Add()
        {
            if (comboBox1.SelectedItem != null)
            {
                var jj = 0;
                // Duplicates are found by comparing each list entry's text with the combo text, so
                // an entry that is already listed is skipped.
                for (var i = 0; i < this.listBox1.Items.Count; i++) if (this.listBox1.Items[i].ToString() == this.comboBox1.Text) { jj = 1; break; }
                if (jj==0)
                {
                    Item X = (Item)this.comboBox1.SelectedItem;
                    this.listBox1.Items.Add(X);
                }
            }
            // The search text is cleared even when nothing was added, so the next Enter goes on to
            // the proceed check.
            comboBox1.Text = "";
        }

        private void keypress(object sender, KeyPressEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Choices are reset on every key, and only Proceed fills them again.
            App.Choices = new List<Item>();

            if ((e.KeyChar == 32))
            {
                // Marking space as handled keeps it out of the search text, so space only adds the
                // current pick.
                e.Handled = true;
                this.Add();
            }

            int g = 0;
            if ((e.KeyChar == 13 & comboBox1.Text != ""))
            {
                this.comboBox1.Items.Clear();
                // Enter runs a contains-match on description; doubling single quotes keeps the
                // typed text inside the SQL string literal.
                var list = DataAccess.ExecQuary("select reference,description from " + this.Table + " where description like '%"
                    + this.comboBox1.Text.Replace("'", "''") + "%'", this.DbName);
                for (var i = 1; i < list.Count; i++)
                {
                    var Item = new Item() { Ref = list[i][0], Descx = list[i][1] };
                    this.comboBox1.Items.Add(Item);
                }
                // g stops this same Enter press from also reaching the proceed check below.
                g = 1;
            }
            if ((e.KeyChar == 27 & comboBox1.Text != ""))
            {
                this.comboBox1.Items.Clear();
                // Escape with text runs a starts-with match on the Ref column instead, e.g. typing
                // 12 finds refs such as 120 or 1234.
                var list = DataAccess.ExecQuary("select " +Ref +","+Descx+ " from " + this.Table + " where " + Ref + " like '"
                    + this.comboBox1.Text.Replace("'", "''") + "%'", this.DbName);
                for (var i = 1; i < list.Count; i++)
                {
                    var Item = new Item() { Ref = list[i][0], Descx = list[i][1] };
                    this.comboBox1.Items.Add(Item);
                }
            }
            if (g == 0)
                if ((e.KeyChar == 13 & listBox1.Text == "")) this.Proceed();
            // Escape with empty search text closes without Proceed, so App.Choices stays empty.
            if ((e.KeyChar == 27 & comboBox1.Text == "")) this.Close();

            this.Cursor = Cursors.Default;
        }

        private void Proceed()
        {
            // Each list box entry is appended to App.Choices in display order before the form
            // closes.
            for (var i = 0; i < this.listBox1.Items.Count; i++)
            {
                Item Item=(Item)this.listBox1.Items[i];
                App.Choices.Add(Item);
            }
            this.Close();
        }

        private void Go_Click(object sender, EventArgs e)
        {
            this.Proceed();
        }

        #endregion

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox1 = new ListBox();
            this.comboBox1 = new ComboBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.Go = new Button();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(32, 257);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(349, 95);
            this.listBox1.TabIndex = 289;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.Simple;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(32, 63);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(349, 163);
            this.comboBox1.TabIndex = 288;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(19, 234);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(377, 20);
            this.label2.TabIndex = 365;
            this.label2.Tag = "أكبس المسطرة للإختيار ثم مفتاح الإدخال";
            this.label2.Text = "Press Space Bar To Choose Then Enter To Close";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(24, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(377, 20);
            this.label3.TabIndex = 366;
            this.label3.Tag = "أكتب كلمة للبحث ثم أكبس زر الإدخال";
            this.label3.Text = "Type A Search Word Then Enter To Search";
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(411, 429);
            this.Cap.TabIndex = 384;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new System.Drawing.Point(385, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(25, 22);
            this.Cls.TabIndex = 360;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(136, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(145, 16);
            this.Head.TabIndex = 359;
            this.Head.Tag = "إستعراض بيانات";
            this.Head.Text = "Data Browse";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.Lavender;
            this.Go.BackgroundImageLayout = ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(298, 357);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 410;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // dbro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(52,55,60);
            this.ClientSize = new System.Drawing.Size(411, 429);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "dbro";
            this.Tag = "إستعراض بيانات";
            this.Text = "Data Browsing";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
