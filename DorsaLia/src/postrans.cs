/*
 * A borderless dialog that lets the user choose a bank account and an expense item for visa
 * entries, then calls Business.TransferePos for the picked date. Both combo boxes are filled by
 * DataBase.FillType. The choice is remembered in visa.txt as "bankSerial:itemSerial". The
 * constructor reads that file back to tick Automatic and preselect both combos, and the Proceed
 * click rewrites or removes it before the transfer runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    public class postrans : Form
    {
        private IContainer components = null;
        private Panel Cap;
        private LinkLabel Cls;
        private Panel panel5;
        private Label label111;
        public ComboBox Cbank;
        private Button Clos;
        private CheckBox checkBox1;
        private Label label1;
        public ComboBox Cexpense;
        private Label label2;
        private DateTimePicker Edate;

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
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cbank = new System.Windows.Forms.ComboBox();
            this.Clos = new System.Windows.Forms.Button();
            this.Cexpense = new System.Windows.Forms.ComboBox();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Cap.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(378, 295);
            this.Cap.TabIndex = 200;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(347, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(28, 23);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.label111);
            this.panel5.Controls.Add(this.checkBox1);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Location = new System.Drawing.Point(33, 29);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(309, 236);
            this.panel5.TabIndex = 203;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 16);
            this.label2.TabIndex = 464;
            this.label2.Tag = "ترحيل عن تاريخ";
            this.label2.Text = "For Date";
            // 
            // label111
            // 
            this.label111.BackColor = System.Drawing.Color.Transparent;
            this.label111.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.ForeColor = System.Drawing.Color.White;
            this.label111.Location = new System.Drawing.Point(12, 55);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(170, 16);
            this.label111.TabIndex = 458;
            this.label111.Tag = "حساب البنك للفيزا";
            this.label111.Text = "Bank For Visa";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(62, 196);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(74, 17);
            this.checkBox1.TabIndex = 461;
            this.checkBox1.Tag = "ترحيل آلي";
            this.checkBox1.Text = "Automatic";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(197, 16);
            this.label1.TabIndex = 463;
            this.label1.Tag = "بند مصروفات الفيزا";
            this.label1.Text = "Expense Item  For Visa";
            // 
            // Cbank
            // 
            this.Cbank.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cbank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cbank.FormattingEnabled = true;
            this.Cbank.Location = new System.Drawing.Point(95, 114);
            this.Cbank.Name = "Cbank";
            this.Cbank.Size = new System.Drawing.Size(233, 21);
            this.Cbank.TabIndex = 457;
            // 
            // Clos
            // 
            this.Clos.BackColor = System.Drawing.Color.MidnightBlue;
            this.Clos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Clos.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Clos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Clos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Clos.ForeColor = System.Drawing.Color.White;
            this.Clos.Location = new System.Drawing.Point(245, 209);
            this.Clos.Name = "Clos";
            this.Clos.Size = new System.Drawing.Size(83, 46);
            this.Clos.TabIndex = 460;
            this.Clos.Tag = "ترحيل";
            this.Clos.Text = "Proceed";
            this.Clos.UseVisualStyleBackColor = false;
            this.Clos.Click += new System.EventHandler(this.Clos_Click);
            // 
            // Cexpense
            // 
            this.Cexpense.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cexpense.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cexpense.FormattingEnabled = true;
            this.Cexpense.Location = new System.Drawing.Point(95, 179);
            this.Cexpense.Name = "Cexpense";
            this.Cexpense.Size = new System.Drawing.Size(233, 21);
            this.Cexpense.TabIndex = 462;
            // 
            // Edate
            // 
            this.Edate.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(214, 48);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new System.Drawing.Size(114, 22);
            this.Edate.TabIndex = 465;
            // 
            // postrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(378, 295);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Cexpense);
            this.Controls.Add(this.Clos);
            this.Controls.Add(this.Cbank);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "postrans";
            this.Text = "postrans";
            this.Cap.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        public postrans()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cbank, "6");
            DataBase.FillType(Cexpense, "7");
            // The file merely existing ticks Automatic, even if its contents fail to parse below.
            if (System.IO.File.Exists("visa.txt")) checkBox1.Checked = true;
            // If the file is missing, ReadAllText throws; if it has no colon, vals[1] throws. The
            // empty catch then leaves both combos as FillType left them.
            try
            {
                string sd = System.IO.File.ReadAllText("visa.txt");
                string[] vals = sd.Split(char.Parse(":"));
                DataBase.SetComboSelection(Cbank, vals[0]);
                DataBase.SetComboSelection(Cexpense, vals[1]);
            }
            catch (Exception) { }
        }

        private void Clos_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string bank = "";
            string item = "";
            // The saved choice is removed first, so unticking Automatic or leaving a combo
            // unselected clears it, and the next opening starts unticked.
            if (System.IO.File.Exists("visa.txt")) System.IO.File.Delete("visa.txt");
            // If any test fails, bank and item stay "" and are passed to TransferePos that way.
            if (checkBox1.Checked & Cbank.SelectedIndex != -1 & Cexpense.SelectedIndex != -1)
            {
                Item it = (Item)Cbank.SelectedItem;
                Item ex = (Item)Cexpense.SelectedItem;
                System.IO.File.WriteAllText("visa.txt", it.Serial + ":" + ex.Serial);
                bank = it.Serial;
                item = ex.Serial;
            }
            // With no current user, or user serial "99999", the overload with an empty last
            // argument is used; otherwise the current cash and POS ids are passed.
            if (App.CurUser == null)
            {
                Business.TransferePos(bank, item, Edate.Value, "");
            }
            else
            {
                if (App.CurUser.Serial == "99999")
                    Business.TransferePos(bank, item, Edate.Value, "");
                else
                    Business.TransferePos(bank, item, Edate.Value, App.CurCashId, App.CurPosId);
            }
            this.Close();
        }

    }
}
