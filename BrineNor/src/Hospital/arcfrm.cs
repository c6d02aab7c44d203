/*
 * A borderless form keeps named document images for a patient reference in the patpictures table,
 * listing, showing, adding and deleting them. Changing the Patient box clears the form, looks up
 * the patient's description when the text parses as a long, and fills the grid with one row per
 * stored document, each row's Tag holding its serial. Double-clicking a row reads that serial's
 * image into the picture box, and Delete removes it and reloads the list. Browse fills the picture
 * box, and Save stores it under the current reference with the typed document name. Clear runs at
 * the start of most actions so no name or image carries over.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Hospital {
    /// <summary>
    /// Archive of document images stored per patient reference.
    /// </summary>
    public class arcfrm : Form {
        private Button button1;
        private Button Save;
        private Button New;
        private Button Delete;
        private TextBox name;
        private Label label1;
        private Button Payee;
        private DataGridView grid1;
        private DataGridViewTextBoxColumn Status;
        private TextBox Description;
        /// <summary>
        /// Patient is public, so code that opens this form can set the reference, which runs
        /// Patient_TextChanged and loads that patient's documents.
        /// </summary>
        public TextBox Patient;
        private Label label3;
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private PictureBox pictureBox1;
        private IContainer components = null;

        public arcfrm() {
            InitializeComponent();
            // Right-to-left layout is applied when App.Lang is 0.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);

            // Only the double-click is wired here; every other handler is attached inside
            // InitializeComponent.
            grid1.DoubleClick += gridclick;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            var headerStyle = new DataGridViewCellStyle();
            var cellStyle = new DataGridViewCellStyle();
            var rowHeaderStyle = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(arcfrm));
            button1 = new Button();
            Save = new Button();
            New = new Button();
            Delete = new Button();
            name = new TextBox();
            label1 = new Label();
            grid1 = new DataGridView();
            Status = new DataGridViewTextBoxColumn();
            Description = new TextBox();
            Patient = new TextBox();
            label3 = new Label();
            Payee = new Button();
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            pictureBox1 = new PictureBox();
            ((ISupportInitialize)grid1).BeginInit();
            Cap.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // button1
            // 
            button1.BackColor = Color.Lavender;
            button1.FlatAppearance.BorderColor = Color.Lavender;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button1.ForeColor = Color.Black;
            button1.Location = new Point(83, 118);
            button1.Name = "button1";
            button1.Size = new Size(83, 46);
            button1.TabIndex = 456;
            button1.Tag = "إستعراض";
            button1.Text = "Browse";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // 
            // Save
            // 
            Save.BackColor = Color.Lavender;
            Save.FlatAppearance.BorderColor = Color.Lavender;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Save.ForeColor = Color.Black;
            Save.Location = new Point(251, 118);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 454;
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += Save_Click;
            // 
            // New
            // 
            New.BackColor = Color.Lavender;
            New.FlatAppearance.BorderColor = Color.Lavender;
            New.FlatStyle = FlatStyle.Flat;
            New.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            New.ForeColor = Color.Black;
            New.Location = new Point(167, 118);
            New.Name = "New";
            New.Size = new Size(83, 46);
            New.TabIndex = 453;
            New.Tag = "جديد";
            New.Text = "New";
            New.UseVisualStyleBackColor = false;
            New.Click += New_Click;
            // 
            // Delete
            // 
            Delete.BackColor = Color.Lavender;
            Delete.FlatAppearance.BorderColor = Color.Lavender;
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Delete.ForeColor = Color.Black;
            Delete.Location = new Point(335, 118);
            Delete.Name = "Delete";
            Delete.Size = new Size(83, 46);
            Delete.TabIndex = 455;
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.UseVisualStyleBackColor = false;
            Delete.Click += Delete_Click;
            // 
            // name
            // 
            name.Location = new Point(102, 86);
            name.Name = "name";
            name.Size = new Size(316, 20);
            name.TabIndex = 452;
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(28, 86);
            label1.Name = "label1";
            label1.Size = new Size(68, 21);
            label1.TabIndex = 451;
            label1.Tag = "المستند";
            label1.Text = "Document";
            // 
            // grid1
            // 
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.BackgroundColor = Color.Lavender;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(52, 55, 60);
            headerStyle.Font = new Font("Tahoma", 8F);
            headerStyle.ForeColor = Color.White;
            headerStyle.FormatProvider = new CultureInfo("ar-EG");
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            grid1.ColumnHeadersHeight = 40;
            grid1.Columns.AddRange(new DataGridViewColumn[] { Status });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.Lavender;
            cellStyle.Font = new Font("Tahoma", 8F);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.FormatProvider = new CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = cellStyle;
            grid1.EnableHeadersVisualStyles = false;
            grid1.Location = new Point(440, 33);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.LightSlateGray;
            rowHeaderStyle.Font = new Font("Tahoma", 8F);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.FormatProvider = new CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            grid1.RowHeadersWidth = 30;
            grid1.RowTemplate.Height = 40;
            grid1.Size = new Size(340, 416);
            grid1.TabIndex = 448;
            grid1.Tag = "";
            grid1.Text = "dataGridView1";
            // 
            // Status
            // 
            Status.HeaderText = "Status";
            Status.Name = "Status";
            Status.ReadOnly = true;
            Status.Width = 280;
            // 
            // Description
            // 
            Description.Location = new Point(102, 60);
            Description.Name = "Description";
            Description.ReadOnly = true;
            Description.Size = new Size(316, 20);
            Description.TabIndex = 447;
            // 
            // Patient
            // 
            Patient.Location = new Point(102, 34);
            Patient.Name = "Patient";
            Patient.Size = new Size(100, 20);
            Patient.TabIndex = 446;
            Patient.TextChanged += Patient_TextChanged;
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.White;
            label3.Location = new Point(28, 34);
            label3.Name = "label3";
            label3.Size = new Size(68, 21);
            label3.TabIndex = 445;
            label3.Tag = "المريض";
            label3.Text = "Patient Ref";
            // 
            // Payee
            // 
            Payee.BackColor = Color.LightSteelBlue;
            Payee.BackgroundImage = (Image)resources.GetObject("Payee.BackgroundImage");
            Payee.FlatAppearance.BorderColor = Color.SteelBlue;
            Payee.FlatStyle = FlatStyle.Flat;
            Payee.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Payee.ForeColor = Color.White;
            Payee.Location = new Point(208, 34);
            Payee.Name = "Payee";
            Payee.Size = new Size(23, 20);
            Payee.TabIndex = 449;
            Payee.Tag = "";
            Payee.UseVisualStyleBackColor = false;
            // 
            // Cap
            // 
            Cap.BackColor = Color.Transparent;
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(pictureBox1);
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(label3);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(808, 475);
            Cap.TabIndex = 613;
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(778, 1);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.TabIndex = 284;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.ForeColor = Color.White;
            Head.Location = new Point(313, 5);
            Head.Name = "Head";
            Head.Size = new Size(144, 16);
            Head.TabIndex = 12;
            Head.Tag = "أرشيف المرضي";
            Head.Text = "Patient Archive";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.SlateGray;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.Location = new Point(31, 170);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(387, 278);
            pictureBox1.TabIndex = 452;
            pictureBox1.TabStop = false;
            // 
            // arcfrm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(52, 55, 60);
            ClientSize = new Size(808, 475);
            Controls.Add(button1);
            Controls.Add(Save);
            Controls.Add(New);
            Controls.Add(Delete);
            Controls.Add(name);
            Controls.Add(Payee);
            Controls.Add(grid1);
            Controls.Add(Description);
            Controls.Add(Patient);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "arcfrm";
            Text = "arcfrm";
            ((ISupportInitialize)grid1).EndInit();
            Cap.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Hands the current Image reference to a new picshow window as its background image; the
        /// image object is shared, not copied.
        /// </summary>
        private void bshow(object sender, System.EventArgs e) {
            var frm=new picshow();
            frm.pictureBox1.BackgroundImage = pictureBox1.Image;
            frm.Show();
        }

        private void gridclick(object sender, System.EventArgs e) {
            if (grid1.CurrentRow != null) {
                this.Cursor = Cursors.WaitCursor;
                // Reads the image whose serial is stored in the clicked row's Tag. Rows added by
                // GetAll always carry a Tag.
                App.ReadImage("pictures", "patpictures", "serial", grid1.CurrentRow.Tag.ToString(),
                    pictureBox1, "");
                this.Cursor = Cursors.Default;
            }
        }

        private void button1_Click(object sender, System.EventArgs e) {
            bload(sender, e);
        }

        /// <summary>
        /// App.LoadPic fills the picture box that Save later reads from.
        /// </summary>
        private void bload(object sender, System.EventArgs e) {
            App.LoadPic(pictureBox1);
        }

        private void New_Click(object sender, System.EventArgs e) {
            Clear();
        }

        void Clear() {
            name.Text = "";
            // The Image property is cleared so a repaint does not show the old image again.
            pictureBox1.Image = null;
            pictureBox1.CreateGraphics().Clear(Color.White);
        }

        /// <summary>
        /// On empty text only Clear runs, so the grid and Description keep their old contents;
        /// non-numeric text skips the description lookup but still runs GetAll with the raw text.
        /// </summary>
        private void Patient_TextChanged(object sender, System.EventArgs e) {
            Clear();
            if (Patient.Text != "") {
                long patientRef;
                if (long.TryParse(Patient.Text, out patientRef))
                    Description.Text = DataAccess.ExecVal("select descx from patient where ref=" + patientRef, App.AlDataName);
                GetAll();
            }
        }

        /// <summary>
        /// The wait cursor is set before the row check, and the Default reset at the end runs
        /// either way.
        /// </summary>
        private void Delete_Click(object sender, System.EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            if (grid1.CurrentRow != null) {
                // The serial comes from the current row's Tag, and the reload afterwards drops the
                // deleted row from the grid.
                DataAccess.Exec("delete from patpictures where serial=" + grid1.CurrentRow.Tag.ToString(), "pictures");
                Clear();
                GetAll();
            }
            this.Cursor = Cursors.Default;
        }

        void GetAll() {
            Clear();
            if (Patient.Text != "") {
                grid1.Rows.Clear();
                // The reference is matched as text with single quotes doubled, so O'1 becomes
                // 'O''1' and stays inside the SQL literal.
                var tmp = DataAccess.ExecQuary(
                    "select serial,name from patpictures where reference='"
                    + Patient.Text.Replace("'", "''") + "'", "Pictures");
                // Row 0 of the query result is skipped, so the loop starts at 1; each row's Tag
                // holds the serial used later by open and delete.
                for (int i = 1; i < tmp.Count; i++) {
                    var row = grid1.Rows.Add();
                    grid1.Rows[row].Tag = tmp[i][0];
                    grid1.Rows[row].Cells[0].Value = tmp[i][1];
                }
            }
        }

        /// <summary>
        /// An empty document name stops the save and returns focus to the name box; otherwise the
        /// image is stored under the Patient text as typed, without the numeric check used for the
        /// description.
        /// </summary>
        private void Save_Click(object sender, System.EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            if (name.Text != "") {
                App.SaveImage("pictures","patpictures","reference",Patient.Text,pictureBox1,name.Text);
                // The image is disposed only after SaveImage has read it.
                if (pictureBox1.Image != null) pictureBox1.Image.Dispose();
                pictureBox1.Image = null;
                Clear();
                var tmp = Patient.Text;
                // Blanking and restoring the patient reference makes TextChanged fire twice, which
                // clears the form and reloads the description and document list for the same
                // patient.
                Patient.Text = "";
                for (int i = 0; i < 1000; i++) {
                    Application.DoEvents();
                }
                Patient.Text = tmp;
                GetAll();
            }
            else {
                MessageBox.Show("Document Should Be Defined");
                name.Focus();
            }
            this.Cursor = Cursors.Default;
        }

    }
}
