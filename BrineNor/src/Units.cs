/*
 * Borderless Windows Forms dialog with two panels: the upper one creates a new unit from a name
 * and a chosen type, and the lower one renames an existing unit. The constructor builds the
 * controls, applies right-to-left layout and the theme, fills the type list with fixed code/label
 * pairs and then fills the unit list through LoadUnits. Each Save handler checks that its two
 * inputs are filled, writes through the DorsaLia data helpers, shows a bilingual message and
 * closes the form only on success.
 */
namespace BrineNor {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public class Units : System.Windows.Forms.Form {

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Description;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Save;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Savex;
        private System.Windows.Forms.ComboBox Cunit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Ndesc;

        /// <summary>
        /// InitializeComponent must run first so Ctype and Cunit exist before items are added; Lang
        /// 0 gets Arabic labels and right-to-left layout, while any other value gets the English
        /// labels.
        /// </summary>
        public Units() {
            InitializeComponent();
            if (DorsaLia.App.Lang == 0)
                DorsaLia.App.Rtl(this);
            DorsaLia.App.LoadTheme(this);
            DorsaLia.Item I;
            if (DorsaLia.App.Lang == 0) {
                I = new DorsaLia.Item("53", "53", "فواتير"); Ctype.Items.Add(I);
                I = new DorsaLia.Item("54", "54", "خزينة"); Ctype.Items.Add(I);
                I = new DorsaLia.Item("94", "94", "تحويلات مالية"); Ctype.Items.Add(I);
                I = new DorsaLia.Item("55", "55", "نقطة بيع ماركت"); Ctype.Items.Add(I);
                I = new DorsaLia.Item("60", "60", "نقطة بيع كافيتريا"); Ctype.Items.Add(I);
                I = new DorsaLia.Item("56", "56", "قيود يومية"); Ctype.Items.Add(I);
            }
            else {
                I = new DorsaLia.Item("53", "53", "Invoices"); Ctype.Items.Add(I);
                I = new DorsaLia.Item("54", "54", "Treasury"); Ctype.Items.Add(I);
                I = new DorsaLia.Item("94", "94", "Mony Transfere"); Ctype.Items.Add(I);
                I = new DorsaLia.Item("55", "55", "Market POS"); Ctype.Items.Add(I);
                I = new DorsaLia.Item("60", "60", "Cofee POS"); Ctype.Items.Add(I);
                I = new DorsaLia.Item("56", "56", "DailyRecord"); Ctype.Items.Add(I);
            }
            LoadUnits();
        }//Construct

        /// <summary>
        /// Cunit is cleared first so repeated calls don't duplicate entries; units are appended in
        /// the order 53, 54, 55, 60, and the type codes 94 and 56 offered in Ctype are not queried
        /// here.
        /// </summary>
        private void LoadUnits() {
            Cunit.Items.Clear();
            List<DorsaLia.Item> L;
            int i;
            L = DorsaLia.App.GetIds("53");
            for (i = 0; i < L.Count; i++) {
                Cunit.Items.Add(L[i]);
            }
            L = DorsaLia.App.GetIds("54");
            for (i = 0; i < L.Count; i++) {
                Cunit.Items.Add(L[i]);
            }
            L = DorsaLia.App.GetIds("55");
            for (i = 0; i < L.Count; i++) {
                Cunit.Items.Add(L[i]);
            }
            L = DorsaLia.App.GetIds("60");
            for (i = 0; i < L.Count; i++) {
                Cunit.Items.Add(L[i]);
            }

        }//load Ids

        /// <summary>
        /// Both a non-empty name and a selected type are required; on failure the form stays open
        /// so the user can correct the input, and either way the wait cursor is restored at the
        /// end.
        /// </summary>
        private void Save_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            string g = "";
            // The non-short-circuit & evaluates both checks, which is harmless here since neither
            // has side effects.
            if (Description.Text != ""
                &Ctype.SelectedIndex != -1) {
                DorsaLia.Item.SaveNew("0002", Description.Text, DorsaLia.DataBase.GetComboSelection(Ctype), ""
                    , "enterprise", DorsaLia.App.DataName);
                g = "تم الحفظ";
                if (DorsaLia.App.Lang == 1)
                    g = "Done";
                MessageBox.Show(g);
                Close();
            }
            else { //error
                g = "يجب إدخال الإسم والنوع";
                if (DorsaLia.App.Lang == 1)
                g = "Name and Type Should Be Defined";
                MessageBox.Show(g);
            }
            this.Cursor = Cursors.Default;
        }//save

        /// <summary>
        /// Renames the unit picked in Cunit by updating its descx column, matched on its serial, in
        /// the enterprise table.
        /// </summary>
        private void Savex_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            string g = "";
            if (Ndesc.Text != ""
                & Cunit.SelectedIndex != -1) {
                // Single quotes are doubled so the name stays one SQL string literal, e.g. a'b is
                // sent as 'a''b'.
                DorsaLia.DataAccess.Exec("update enterprise set descx='" + Ndesc.Text.Replace("'", "''") + "' where serial=" + DorsaLia.DataBase.GetComboSelection(Cunit), DorsaLia.App.DataName);
                g = "تم تعديل";
                if (DorsaLia.App.Lang == 1)
                    g = "Done";
                MessageBox.Show(g);
                Close();
            }
            else { //error
                g = "يجب إختيار الوحدة وإدخال الإسم الجديد";
                if (DorsaLia.App.Lang == 1)
                    g = "Choose Unit and Write New Name";
                MessageBox.Show(g);
            }
            this.Cursor = Cursors.Default;
        }//SaveX

        #region My designs

        /// <summary>
        /// Releases the components container when disposing explicitly, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both panels sit inside Cap, which matches the 488x360 client area; panel1 holds the
        /// create inputs at y 25 and panel2 the rename inputs at y 192.
        /// </summary>
        private void InitializeComponent() {
            Cap = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            Savex = new System.Windows.Forms.Button();
            Cunit = new System.Windows.Forms.ComboBox();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            Ndesc = new System.Windows.Forms.TextBox();
            Cls = new System.Windows.Forms.LinkLabel();
            Head = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            Save = new System.Windows.Forms.Button();
            Ctype = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            Description = new System.Windows.Forms.TextBox();
            Cap.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();

            // 
            // Cap
            // 
            Cap.BackColor = System.Drawing.Color.LightGray;
            Cap.Controls.Add(label7);
            Cap.Controls.Add(panel2);
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(panel1);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(488, 360);
            Cap.TabIndex = 0;
            // 
            // label7
            // 
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Tahoma", (float)(8.25F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.Color.White;
            label7.Location = new System.Drawing.Point(147, 169);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(159, 22);
            label7.TabIndex = 288;
            label7.Tag = "تعديل إسم وحدات";
            label7.Text = "Units Rename";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            panel2.Controls.Add(label2);
            panel2.Controls.Add(Savex);
            panel2.Controls.Add(Cunit);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(Ndesc);
            panel2.Location = new System.Drawing.Point(27, 192);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(435, 143);
            panel2.TabIndex = 287;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Tahoma", (float)(8.25F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.White;
            label2.Location = new System.Drawing.Point(16, 13);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(400, 46);
            label2.TabIndex = 576;
            label2.Tag = "إختار الوحدة ثم أكتب الإسم الجديد وأنقر حفظ";
            label2.Text = "Choose The Rquired unit and Write the new name then Press Save";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Savex
            // 
            Savex.BackColor = System.Drawing.Color.SlateGray;
            Savex.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Savex.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            Savex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Savex.Font = new System.Drawing.Font("Tahoma", (float)(8.25F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Savex.ForeColor = System.Drawing.Color.White;
            Savex.Location = new System.Drawing.Point(319, 65);
            Savex.Name = "Savex";
            Savex.Size = new System.Drawing.Size(83, 50);
            Savex.TabIndex = 575;
            Savex.Tag = "حغظ";
            Savex.Text = "Save";
            Savex.UseVisualStyleBackColor = false;
            Savex.Click += new System.EventHandler(Savex_Click);
            // 
            // Cunit
            // 
            Cunit.FormattingEnabled = true;
            Cunit.Location = new System.Drawing.Point(113, 63);
            Cunit.Name = "Cunit";
            Cunit.Size = new System.Drawing.Size(200, 21);
            Cunit.TabIndex = 574;
            // 
            // label5
            // 
            label5.ForeColor = System.Drawing.Color.White;
            label5.Location = new System.Drawing.Point(10, 67);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(97, 16);
            label5.TabIndex = 573;
            label5.Tag = "إسم الوحدة";
            label5.Text = "Unit Name";
            // 
            // label6
            // 
            label6.ForeColor = System.Drawing.Color.White;
            label6.Location = new System.Drawing.Point(10, 97);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(97, 16);
            label6.TabIndex = 571;
            label6.Tag = "الإسم الجديد";
            label6.Text = "New Name";
            // 
            // Ndesc
            // 
            Ndesc.Location = new System.Drawing.Point(113, 94);
            Ndesc.Name = "Ndesc";
            Ndesc.Size = new System.Drawing.Size(200, 20);
            Ndesc.TabIndex = 572;
            // 
            // Cls
            // 
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(461, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(23, 21);
            Cls.TabIndex = 286;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.Font = new System.Drawing.Font("Tahoma", (float)(8.25F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(166, 1);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(127, 22);
            Head.TabIndex = 285;
            Head.Tag = "تعريف الوحدات";
            Head.Text = "Units Definition";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            panel1.Controls.Add(label1);
            panel1.Controls.Add(Save);
            panel1.Controls.Add(Ctype);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(Description);
            panel1.Location = new System.Drawing.Point(27, 25);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(435, 143);
            panel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Tahoma", (float)(8.25F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(16, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(400, 46);
            label1.TabIndex = 576;
            label1.Tag = "أكتب إسم الوحدة وأختار النوع ثم أنقر حفظ";
            label1.Text = "Write Unit Name and Choose Type then Press Save";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Save
            // 
            Save.BackColor = System.Drawing.Color.SlateGray;
            Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Save.Font = new System.Drawing.Font("Tahoma", (float)(8.25F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Save.ForeColor = System.Drawing.Color.White;
            Save.Location = new System.Drawing.Point(319, 65);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 50);
            Save.TabIndex = 575;
            Save.Tag = "حغظ";
            Save.Text = "Save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new System.EventHandler(Save_Click);
            // 
            // Ctype
            // 
            Ctype.FormattingEnabled = true;
            Ctype.Location = new System.Drawing.Point(113, 94);
            Ctype.Name = "Ctype";
            Ctype.Size = new System.Drawing.Size(200, 21);
            Ctype.TabIndex = 574;
            // 
            // label3
            // 
            label3.ForeColor = System.Drawing.Color.White;
            label3.Location = new System.Drawing.Point(31, 98);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(76, 16);
            label3.TabIndex = 573;
            label3.Tag = "النوع";
            label3.Text = "Type";
            // 
            // label4
            // 
            label4.ForeColor = System.Drawing.Color.White;
            label4.Location = new System.Drawing.Point(31, 68);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(76, 16);
            label4.TabIndex = 571;
            label4.Tag = "الإسم";
            label4.Text = "Name";
            // 
            // Description
            // 
            Description.Location = new System.Drawing.Point(113, 65);
            Description.Name = "Description";
            Description.Size = new System.Drawing.Size(200, 20);
            Description.TabIndex = 572;
            // 
            // Units
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF((float)(6F), (float)(13F));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(488, 360);
            Controls.Add(Cap);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "Units";
            Text = "Units";
            Cap.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;

        #endregion

    }
}/*NameSpace*/
