/*
 * Windows form for reserving checks on a machine for a date. Picking a machine in Cmac loads its
 * checks into Ccheck. Picking a check calls GetRes, which lists that machine and check's flag-0
 * rows in chkres. The patient reference in Pat can be typed, double-clicked from a name search in
 * listBox1, or returned through App.Choices by the brox or patient dialogs. Save checks the input,
 * replaces any row for the same patient and date, inserts the new one and reloads through GetRes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Odbc;
using DorsaLia;

namespace BrineNor.Hospital
{
    public class chkres : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label7;
        private ComboBox comboBox1;
        private ComboBox Cmac;
        private Label label6;
        private Button New;
        private ListBox listBox1;
        private Label label4;
        private TextBox Description;
        private TextBox Pat;
        public TextBox Comment;
        private Label label1;
        private Button Save;
        private ComboBox Ccheck;
        private Label label5;
        private ComboBox Cdoctors;
        private Label label11;
        private Label label2;
        private DateTimePicker Edate;
        private Button Payee;
        private Label label3;
        private Button button1;
        private Button Add;
        private IContainer components = null;

        public chkres()
        {
            InitializeComponent();
            DorsaLia.App.LoadTheme(this);
            if (DorsaLia.App.Lang == 0)
                DorsaLia.App.Rtl(this);
            DataBase.FillType(Cmac, "10");
            listBox1.DoubleClick += new EventHandler(listk);
            DataBase.FillCombo(Cdoctors, "doctors", App.AlDataName);
        }

        /// <summary>
        /// True only when s parses as a 64-bit integer, so "12" passes while "", "1.5" and "12a"
        /// fail; it is checked before Pat.Text is put unquoted into SQL.
        /// </summary>
        private static bool IsNumber(string s)
        {
            long n;
            return long.TryParse(s, out n);
        }

        /// <summary>
        /// Doubles each single quote so the text fits inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null gives "".
        /// </summary>
        private static string Sql(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Copying the Ref into Pat fires Pat_TextChanged, which fills Description with the stored
        /// name.
        /// </summary>
        private void listk(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                Item m = (Item)listBox1.SelectedItem;
                Pat.Text = m.Ref;
            }
        }

        private void Cmac_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ccheck.Items.Clear();
            Item m = (Item)Cmac.SelectedItem;
            // The loop starts at 1, so the first row of the result is skipped; each Item carries
            // ref twice and descx as its text.
            List<List<string>> rec = DataAccess.ExecQuary("select ref,descx from macchk where serial=" + m.Serial, App.AlDataName);
            for (int i = 1; i < rec.Count; i++)
            {
                Item ch = new Item(rec[i][0], rec[i][0], rec[i][1]);
                Ccheck.Items.Add(ch);
            }
        }

        private void Payee_Click(object sender, EventArgs e)
        {
            // The dialog reports its pick through App.Choices; only the first Ref is used, and Pat
            // is left alone when the list is empty.
            brox finddoc = new brox("patient", App.AlDataName);
            finddoc.ShowDialog();
            if (App.Choices.Count > 0)
                Pat.Text = App.Choices[0].Ref;
        }

        private void Pat_TextChanged(object sender, EventArgs e)
        {
            // Empty, "0" and non-numeric text skip the lookup, so the "0" that Save writes for a
            // blank reference queries nothing.
            if (Pat.Text != "" & Pat.Text != "0" & IsNumber(Pat.Text))
            {
                string clname = DataAccess.ExecVal("select descx from patient where ref=" + Pat.Text, App.AlDataName);
                Description.Text = clname;
            }
        }

        /// <summary>
        /// Emptying Description also empties listBox1 through Description_TextChanged.
        /// </summary>
        private void Clear()
        {
            Pat.Text = "";
            Edate.Value =  DateTime.Now;
            Description.Text = "";
            Comment.Text = "";
            Description.Focus();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Description.Text == "")
            {
                MessageBox.Show("Name Should Be Defined");
            }
            else if (Pat.Text != "" && !IsNumber(Pat.Text))
            {
                MessageBox.Show("Patient Ref Should Be A Number");
            }
            else
            {
                // A blank reference is stored as patient 0.
                if (Pat.Text == "")
                    Pat.Text = "0";
                // For a real patient, an existing row on the same date is deleted first, so saving
                // again replaces it rather than adding one; patient 0 rows are not deleted.
                if (Pat.Text != "0")
                    DataAccess.Exec("delete from chkres where patient="+Pat.Text+" and edate="+App.PrepDate(Edate.Value), App.TransName);
                // New rows get flag 0, the value GetRes filters on.
                DataAccess.Exec("insert into chkres(patient,flag,edate,doctor,comment,descx,mac,chk) values(" + Pat.Text + ",0,'" + Edate.Value.ToString(App.DateFormat)  + "'," + DataBase.GetComboSelection(Cdoctors) + ",'" + Sql(Comment.Text) + "','" + Sql(Description.Text) + "'," + DataBase.GetComboSelection(Cmac) + "," + DataBase.GetComboSelection(Ccheck) + ")", App.TransName);
                GetRes();
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clear runs first and resets Edate to now, so the list shows the current date's
        /// reservations; nothing loads unless both a machine and a check are selected.
        /// </summary>
        public void GetRes()
        {
            Clear();
            comboBox1.Items.Clear();
            if (Cmac.SelectedItem != null & Ccheck.SelectedItem != null)
            {
                string c = DataBase.GetComboSelection(Cmac);
                string ch = DataBase.GetComboSelection(Ccheck);
                List<List<string>> rec = DataAccess.ExecQuary("select patient,descx from chkres where flag=0 and mac=" + c + " and chk=" + ch + " and edate=" + App.PrepDate(Edate.Value), App.TransName);
                for (int i = 1; i < rec.Count; i++)
                {
                    Item m = new Item(rec[i][0], rec[i][0], rec[i][1]);
                    comboBox1.Items.Add(m);
                }
            }
        }

        private void Description_TextChanged(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
            if (Description.Text != "")
            {
                // Prefix search: "Al" lists every patient whose descx starts with Al.
                List<List<string>> rec = DataAccess.ExecQuary("select ref,descx from patient where descx like '" + Sql(Description.Text) + "%'", App.AlDataName);
                for (int i = 1; i < rec.Count; i++)
                {
                    Item m = new Item(rec[i][0], rec[i][0], rec[i][1]);
                    listBox1.Items.Add(m);
                }
            }
        }

        private void Ccheck_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRes();
        }

        private void Add_Click(object sender, EventArgs e)
        {
            // Same flow as Payee_Click, taking the first Ref the patient form leaves in
            // App.Choices.
            patient pt = new patient();
            pt.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pat.Text = App.Choices[0].Ref;
            }
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches every event handler except listBox1's double-click, which the constructor adds.
        /// </summary>
        private void InitializeComponent()
        {
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            label7 = new Label();
            comboBox1 = new ComboBox();
            Cmac = new ComboBox();
            label6 = new Label();
            New = new Button();
            listBox1 = new ListBox();
            label4 = new Label();
            Description = new TextBox();
            Pat = new TextBox();
            Comment = new TextBox();
            label1 = new Label();
            Save = new Button();
            Ccheck = new ComboBox();
            label5 = new Label();
            Cdoctors = new ComboBox();
            label11 = new Label();
            label2 = new Label();
            Edate = new DateTimePicker();
            Payee = new Button();
            label3 = new Label();
            button1 = new Button();
            Add = new Button();
            Cap.SuspendLayout();
            SuspendLayout();
            // 
            // Cap
            // 
            Cap.BackColor = System.Drawing.Color.Transparent;
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(label7);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(label3);
            Cap.Controls.Add(label2);
            Cap.Controls.Add(label6);
            Cap.Controls.Add(label11);
            Cap.Controls.Add(label4);
            Cap.Controls.Add(label5);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(639, 486);
            Cap.TabIndex = 605;
            // 
            // Cls
            // 
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(609, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 23);
            Cls.TabIndex = 284;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(258, 5);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(144, 16);
            Head.TabIndex = 12;
            Head.Tag = "حجز الفحوص";
            Head.Text = "Check Reservations";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.Color.White;
            label7.Location = new System.Drawing.Point(28, 32);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(144, 16);
            label7.TabIndex = 610;
            label7.Tag = "الحجز الحالي";
            label7.Text = "Current Reservations";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox1
            // 
            comboBox1.BackColor = System.Drawing.Color.Gainsboro;
            comboBox1.DropDownStyle = ComboBoxStyle.Simple;
            comboBox1.FlatStyle = FlatStyle.Flat;
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new System.Drawing.Point(31, 56);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(242, 411);
            comboBox1.Sorted = true;
            comboBox1.TabIndex = 609;
            // 
            // Cmac
            // 
            Cmac.FormattingEnabled = true;
            Cmac.Location = new System.Drawing.Point(352, 32);
            Cmac.Name = "Cmac";
            Cmac.Size = new System.Drawing.Size(254, 21);
            Cmac.TabIndex = 604;
            Cmac.SelectedIndexChanged += new System.EventHandler(Cmac_SelectedIndexChanged);
            // 
            // label6
            // 
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.Color.White;
            label6.Location = new System.Drawing.Point(284, 32);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(68, 21);
            label6.TabIndex = 603;
            label6.Tag = "الآلة";
            label6.Text = "Machine";
            // 
            // New
            // 
            New.BackColor = System.Drawing.Color.Lavender;
            New.BackgroundImageLayout = ImageLayout.Stretch;
            New.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            New.FlatStyle = FlatStyle.Flat;
            New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            New.ForeColor = System.Drawing.Color.Black;
            New.Location = new System.Drawing.Point(349, 405);
            New.Name = "New";
            New.Size = new System.Drawing.Size(83, 46);
            New.TabIndex = 602;
            New.Tag = "جديد";
            New.Text = "New";
            New.UseVisualStyleBackColor = false;
            New.Click += new System.EventHandler(New_Click);
            // 
            // listBox1
            // 
            listBox1.FormattingEnabled = true;
            listBox1.Location = new System.Drawing.Point(287, 86);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(319, 173);
            listBox1.TabIndex = 601;
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.Color.White;
            label4.Location = new System.Drawing.Point(280, 291);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(68, 21);
            label4.TabIndex = 600;
            label4.Tag = "الأسم";
            label4.Text = "Name";
            // 
            // Description
            // 
            Description.Location = new System.Drawing.Point(354, 291);
            Description.Name = "Description";
            Description.Size = new System.Drawing.Size(253, 20);
            Description.TabIndex = 599;
            Description.TextChanged += new System.EventHandler(Description_TextChanged);
            // 
            // Pat
            // 
            Pat.Location = new System.Drawing.Point(353, 265);
            Pat.Name = "Pat";
            Pat.Size = new System.Drawing.Size(100, 20);
            Pat.TabIndex = 587;
            Pat.TextChanged += new System.EventHandler(Pat_TextChanged);
            // 
            // Comment
            // 
            Comment.Location = new System.Drawing.Point(354, 374);
            Comment.Name = "Comment";
            Comment.Size = new System.Drawing.Size(253, 20);
            Comment.TabIndex = 598;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(280, 377);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(68, 21);
            label1.TabIndex = 597;
            label1.Tag = "ملاحظات";
            label1.Text = "Comment";
            // 
            // Save
            // 
            Save.BackColor = System.Drawing.Color.Lavender;
            Save.BackgroundImageLayout = ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Save.ForeColor = System.Drawing.Color.Black;
            Save.Location = new System.Drawing.Point(436, 405);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.TabIndex = 596;
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new System.EventHandler(Save_Click);
            // 
            // Ccheck
            // 
            Ccheck.FormattingEnabled = true;
            Ccheck.Location = new System.Drawing.Point(352, 59);
            Ccheck.Name = "Ccheck";
            Ccheck.Size = new System.Drawing.Size(254, 21);
            Ccheck.TabIndex = 594;
            Ccheck.SelectedIndexChanged += new System.EventHandler(Ccheck_SelectedIndexChanged);
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.Color.White;
            label5.Location = new System.Drawing.Point(284, 59);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(68, 21);
            label5.TabIndex = 593;
            label5.Tag = "الإختبار";
            label5.Text = "Check";
            // 
            // Cdoctors
            // 
            Cdoctors.FormattingEnabled = true;
            Cdoctors.Location = new System.Drawing.Point(353, 344);
            Cdoctors.Name = "Cdoctors";
            Cdoctors.Size = new System.Drawing.Size(254, 21);
            Cdoctors.TabIndex = 595;
            // 
            // label11
            // 
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColor = System.Drawing.Color.White;
            label11.Location = new System.Drawing.Point(280, 345);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(68, 21);
            label11.TabIndex = 592;
            label11.Tag = "الطبيب";
            label11.Text = "Doctor";
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.White;
            label2.Location = new System.Drawing.Point(280, 319);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(68, 21);
            label2.TabIndex = 591;
            label2.Tag = "تاريخ";
            label2.Text = "Entry";
            // 
            // Edate
            // 
            Edate.Location = new System.Drawing.Point(354, 317);
            Edate.Name = "Edate";
            Edate.Size = new System.Drawing.Size(122, 20);
            Edate.TabIndex = 590;
            // 
            // Payee
            // 
            Payee.BackColor = System.Drawing.Color.LightSteelBlue;
            Payee.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            Payee.FlatStyle = FlatStyle.Flat;
            Payee.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Payee.ForeColor = System.Drawing.Color.White;
            Payee.Location = new System.Drawing.Point(460, 265);
            Payee.Name = "Payee";
            Payee.Size = new System.Drawing.Size(23, 20);
            Payee.TabIndex = 589;
            Payee.Tag = "";
            Payee.UseVisualStyleBackColor = false;
            Payee.Click += new System.EventHandler(Payee_Click);
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.Color.White;
            label3.Location = new System.Drawing.Point(280, 268);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(68, 21);
            label3.TabIndex = 588;
            label3.Tag = "المريض";
            label3.Text = "Patient Ref";
            // 
            // button1
            // 
            button1.BackColor = System.Drawing.Color.Lavender;
            button1.BackgroundImageLayout = ImageLayout.Stretch;
            button1.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button1.ForeColor = System.Drawing.Color.Black;
            button1.Location = new System.Drawing.Point(523, 405);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(83, 46);
            button1.TabIndex = 611;
            button1.Tag = "إلغاء";
            button1.Text = "Cancel";
            button1.UseVisualStyleBackColor = false;
            // 
            // Add
            // 
            Add.BackColor = System.Drawing.Color.Lavender;
            Add.BackgroundImageLayout = ImageLayout.Stretch;
            Add.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            Add.FlatStyle = FlatStyle.Flat;
            Add.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Add.Location = new System.Drawing.Point(489, 265);
            Add.Name = "Add";
            Add.Size = new System.Drawing.Size(36, 20);
            Add.TabIndex = 612;
            Add.Tag = "+";
            Add.Text = "+";
            Add.UseVisualStyleBackColor = false;
            Add.Click += new System.EventHandler(Add_Click);
            // 
            // chkres
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            ClientSize = new System.Drawing.Size(639, 486);
            Controls.Add(Add);
            Controls.Add(button1);
            Controls.Add(comboBox1);
            Controls.Add(Cmac);
            Controls.Add(New);
            Controls.Add(listBox1);
            Controls.Add(Description);
            Controls.Add(Pat);
            Controls.Add(Comment);
            Controls.Add(Save);
            Controls.Add(Ccheck);
            Controls.Add(Cdoctors);
            Controls.Add(Edate);
            Controls.Add(Payee);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "chkres";
            Text = "chkres";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
