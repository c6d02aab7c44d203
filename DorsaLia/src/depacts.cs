/*
 * Builds a borderless 766 by 549 form with two areas: a panel holding an organizational-unit combo
 * box and a Save button, and a full-size panel holding a tree view, New and Delete buttons, a
 * title and an "x" link. The constructor lays out these controls, calls App.Rtl only when App.Lang
 * is 0, fills the combo box through DataBase.FillType with "27", and then applies App.LoadTheme.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Management;
using System.Windows.Forms;

namespace DorsaLia
{
    public class depacts : System.Windows.Forms.Form
    {
        public ComboBox Cunit;
        private Label label24;
        private Panel panel1;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Button Tdel;
        private Button Tnew;
        private TreeView Tree1;
        private Button Save;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cunit = new ComboBox();
            this.label24 = new Label();
            this.panel1 = new Panel();
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.Tdel = new Button();
            this.Tnew = new Button();
            this.Tree1 = new TreeView();
            this.Save = new Button();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cunit
            // 
            this.Cunit.BackColor = Color.LightSteelBlue;
            this.Cunit.FlatStyle = FlatStyle.Flat;
            this.Cunit.FormattingEnabled = true;
            this.Cunit.Location = new Point(191, 23);
            this.Cunit.Name = "Cunit";
            this.Cunit.Size = new Size(216, 21);
            this.Cunit.TabIndex = 401;
            this.Cunit.SelectedIndexChanged += new System.EventHandler(this.Cunit_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.BackColor = Color.Transparent;
            this.label24.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = Color.White;
            this.label24.Location = new Point(16, 24);
            this.label24.Name = "label24";
            this.label24.Size = new Size(169, 16);
            this.label24.TabIndex = 400;
            this.label24.Tag = "الوحدة الوظيفية";
            this.label24.Text = "Organizational Unit";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.LightSlateGray;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.Cunit);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Location = new Point(26, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(714, 70);
            this.panel1.TabIndex = 416;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.Transparent;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Tdel);
            this.Cap.Controls.Add(this.Tnew);
            this.Cap.Controls.Add(this.Tree1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(766, 549);
            this.Cap.TabIndex = 446;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(736, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(27, 22);
            this.Cls.TabIndex = 284;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(325, 5);
            this.Head.Name = "Head";
            this.Head.Size = new Size(144, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "مهام الإدارات";
            this.Head.Text = "Department Activities";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Tdel
            // 
            this.Tdel.BackColor = Color.Lavender;
            this.Tdel.FlatAppearance.BorderColor = Color.SteelBlue;
            this.Tdel.FlatStyle = FlatStyle.Flat;
            this.Tdel.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Tdel.ForeColor = Color.Blue;
            this.Tdel.Location = new Point(648, 163);
            this.Tdel.Name = "Tdel";
            this.Tdel.Size = new Size(83, 46);
            this.Tdel.TabIndex = 407;
            this.Tdel.Tag = "حذف";
            this.Tdel.Text = "Delete";
            this.Tdel.UseVisualStyleBackColor = false;
            // 
            // Tnew
            // 
            this.Tnew.BackColor = Color.Lavender;
            this.Tnew.FlatAppearance.BorderColor = Color.SteelBlue;
            this.Tnew.FlatStyle = FlatStyle.Flat;
            this.Tnew.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Tnew.ForeColor = Color.Blue;
            this.Tnew.Location = new Point(648, 115);
            this.Tnew.Name = "Tnew";
            this.Tnew.Size = new Size(83, 46);
            this.Tnew.TabIndex = 406;
            this.Tnew.Tag = "جديد";
            this.Tnew.Text = "New";
            this.Tnew.UseVisualStyleBackColor = false;
            // 
            // Tree1
            // 
            this.Tree1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Tree1.HideSelection = false;
            this.Tree1.Location = new Point(26, 104);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new Size(714, 362);
            this.Tree1.TabIndex = 405;
            // 
            // Save
            // 
            this.Save.BackColor = Color.MediumPurple;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Simplified Arabic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(602, 8);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 415;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // depacts
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(43, 72, 72);
            this.ClientSize = new Size(766, 549);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "depacts";
            this.Text = "depacts";
            this.Load += new System.EventHandler(this.depacts_Load);
            this.panel1.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        public depacts()
        {
            // InitializeComponent must run first, because Cunit stays null until it is created
            // here and the later calls work on the controls built here.
            InitializeComponent();
            if (App.Lang == 0)
                App.Rtl(this);
            DataBase.FillType(Cunit, "27");
            App.LoadTheme(this);
        }
        private void Cunit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
        private void Save_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.Cursor = Cursors.Default;
        }
        private void depacts_Load(object sender, System.EventArgs e)
        {
        }
    }
}
