/*
 * Provides a borderless screen for entering and reviewing one subject's exam marks for a chosen
 * term and room. The constructor fills the term list. Picking a term fills the room and subject
 * lists. Picking a subject or a room rebuilds the grid columns from the term's exams and then
 * loads one row per student with the stored marks and a result. The selected term Item and the
 * Items kept in the exam columns' Tags are shared by validation, loading and saving. All three
 * read the same field mapping. Save rewrites the marks and then refreshes the result column.
 */
namespace DorsaLia {
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  public class examall : Form {
    private System.ComponentModel.IContainer components = null;
    private Panel Cap;
    private LinkLabel Cls;
    private Panel panel6;
    public Label Head;
    private Label label5;
    private Label label1;
    private ComboBox Rooms;
    private ComboBox Subject;
    private ComboBox Term;
    private Label label2;
    private Button Print;
    private Button Excel;
    private Button Save;
    private Label label7;
    private Label label6;
    /// <summary>
    /// Its exam columns carry an Item in Tag, which gride, GetRec and Save_Click read. The first
    /// two columns and the last column carry no Tag.
    /// </summary>
    public DataGridView grid1;
    /// <summary>
    /// The components container is disposed only on an explicit dispose. The base form then
    /// releases the controls and handles.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Places every control inside the Cap panel, which is the same size as the 954x533 borderless
    /// form. Labels and buttons keep an Arabic caption in Tag beside their English Text. The Term,
    /// Subject and Rooms change handlers and the Save and Excel click handlers are attached here.
    /// </summary>
    private void InitializeComponent() {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      this.Cap = new System.Windows.Forms.Panel();
      this.grid1 = new System.Windows.Forms.DataGridView();
      this.label7 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.Print = new System.Windows.Forms.Button();
      this.Excel = new System.Windows.Forms.Button();
      this.Save = new System.Windows.Forms.Button();
      this.label5 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.Rooms = new System.Windows.Forms.ComboBox();
      this.Subject = new System.Windows.Forms.ComboBox();
      this.Term = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.Cls = new System.Windows.Forms.LinkLabel();
      this.panel6 = new System.Windows.Forms.Panel();
      this.Head = new System.Windows.Forms.Label();
      this.Cap.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
      this.SuspendLayout();
      // 
      // Cap
      // 
      this.Cap.BackColor = System.Drawing.Color.DimGray;
      this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Cap.Controls.Add(this.grid1);
      this.Cap.Controls.Add(this.label7);
      this.Cap.Controls.Add(this.label6);
      this.Cap.Controls.Add(this.Print);
      this.Cap.Controls.Add(this.Excel);
      this.Cap.Controls.Add(this.Save);
      this.Cap.Controls.Add(this.label5);
      this.Cap.Controls.Add(this.label1);
      this.Cap.Controls.Add(this.Rooms);
      this.Cap.Controls.Add(this.Subject);
      this.Cap.Controls.Add(this.Term);
      this.Cap.Controls.Add(this.label2);
      this.Cap.Controls.Add(this.Cls);
      this.Cap.Controls.Add(this.panel6);
      this.Cap.Controls.Add(this.Head);
      this.Cap.Location = new System.Drawing.Point(0, 0);
      this.Cap.Name = "Cap";
      this.Cap.Size = new System.Drawing.Size(954, 533);
      this.Cap.TabIndex = 401;
      // 
      // grid1
      // 
      this.grid1.AllowUserToAddRows = false;
      this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSteelBlue;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("ar-EG", true);
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.grid1.ColumnHeadersHeight = 60;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.Lavender;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG", true);
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
      this.grid1.EnableHeadersVisualStyles = false;
      this.grid1.Location = new System.Drawing.Point(31, 70);
      this.grid1.Name = "grid1";
      this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.Color.PowderBlue;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG", true);
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.grid1.RowHeadersVisible = false;
      this.grid1.RowTemplate.Height = 35;
      this.grid1.Size = new System.Drawing.Size(890, 380);
      this.grid1.TabIndex = 406;
      this.grid1.Tag = "111";
      this.grid1.Text = "dataGridView1";
      // 
      // label7
      // 
      this.label7.BackColor = System.Drawing.Color.Transparent;
      this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label7.ForeColor = System.Drawing.Color.White;
      this.label7.Location = new System.Drawing.Point(38, 480);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(150, 20);
      this.label7.TabIndex = 405;
      // 
      // label6
      // 
      this.label6.BackColor = System.Drawing.Color.Transparent;
      this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label6.ForeColor = System.Drawing.Color.White;
      this.label6.Location = new System.Drawing.Point(38, 454);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(150, 20);
      this.label6.TabIndex = 404;
      // 
      // Print
      // 
      this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
      this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Print.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
      this.Print.ForeColor = System.Drawing.Color.White;
      this.Print.Location = new System.Drawing.Point(750, 455);
      this.Print.Name = "Print";
      this.Print.Size = new System.Drawing.Size(83, 46);
      this.Print.TabIndex = 403;
      this.Print.Tag = "طباعة";
      this.Print.Text = "Print";
      // 
      // Excel
      // 
      this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
      this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Excel.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
      this.Excel.ForeColor = System.Drawing.Color.White;
      this.Excel.Location = new System.Drawing.Point(839, 455);
      this.Excel.Name = "Excel";
      this.Excel.Size = new System.Drawing.Size(83, 46);
      this.Excel.TabIndex = 402;
      this.Excel.Tag = "إكسيل";
      this.Excel.Text = "Excel";
      this.Excel.Click += new System.EventHandler(this.Excel_Click);
      // 
      // Save
      // 
      this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
      this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Save.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
      this.Save.ForeColor = System.Drawing.Color.White;
      this.Save.Location = new System.Drawing.Point(661, 455);
      this.Save.Name = "Save";
      this.Save.Size = new System.Drawing.Size(83, 46);
      this.Save.TabIndex = 401;
      this.Save.Tag = "حفظ";
      this.Save.Text = "Save";
      this.Save.Click += new System.EventHandler(this.Save_Click);
      // 
      // label5
      // 
      this.label5.BackColor = System.Drawing.Color.Transparent;
      this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.label5.ForeColor = System.Drawing.Color.White;
      this.label5.Location = new System.Drawing.Point(466, 47);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(92, 16);
      this.label5.TabIndex = 291;
      this.label5.Tag = "المادة";
      this.label5.Text = "Subject";
      // 
      // label1
      // 
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.label1.ForeColor = System.Drawing.Color.White;
      this.label1.Location = new System.Drawing.Point(787, 47);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(55, 16);
      this.label1.TabIndex = 288;
      this.label1.Tag = "الغرفة";
      this.label1.Text = "Room";
      // 
      // Rooms
      // 
      this.Rooms.BackColor = System.Drawing.Color.LightSteelBlue;
      this.Rooms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Rooms.FormattingEnabled = true;
      this.Rooms.Location = new System.Drawing.Point(846, 45);
      this.Rooms.Name = "Rooms";
      this.Rooms.Size = new System.Drawing.Size(74, 21);
      this.Rooms.TabIndex = 289;
      this.Rooms.SelectedIndexChanged += new System.EventHandler(this.Rooms_SelectedIndexChanged);
      // 
      // Subject
      // 
      this.Subject.BackColor = System.Drawing.Color.LightSteelBlue;
      this.Subject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Subject.FormattingEnabled = true;
      this.Subject.Location = new System.Drawing.Point(564, 44);
      this.Subject.Name = "Subject";
      this.Subject.Size = new System.Drawing.Size(157, 21);
      this.Subject.TabIndex = 290;
      this.Subject.SelectedIndexChanged += new System.EventHandler(this.Subject_SelectedIndexChanged);
      // 
      // Term
      // 
      this.Term.BackColor = System.Drawing.Color.LightSteelBlue;
      this.Term.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Term.FormattingEnabled = true;
      this.Term.Location = new System.Drawing.Point(189, 45);
      this.Term.Name = "Term";
      this.Term.Size = new System.Drawing.Size(266, 21);
      this.Term.TabIndex = 286;
      this.Term.SelectedIndexChanged += new System.EventHandler(this.Term_SelectedIndexChanged);
      // 
      // label2
      // 
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.label2.ForeColor = System.Drawing.Color.White;
      this.label2.Location = new System.Drawing.Point(42, 45);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(117, 16);
      this.label2.TabIndex = 287;
      this.label2.Tag = "الفصل الدراسي";
      this.label2.Text = "Term";
      // 
      // Cls
      // 
      this.Cls.BackColor = System.Drawing.Color.Transparent;
      this.Cls.LinkColor = System.Drawing.Color.White;
      this.Cls.Location = new System.Drawing.Point(924, 1);
      this.Cls.Name = "Cls";
      this.Cls.Size = new System.Drawing.Size(27, 24);
      this.Cls.TabIndex = 285;
      this.Cls.TabStop = true;
      this.Cls.Text = "x";
      this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // panel6
      // 
      this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.panel6.Location = new System.Drawing.Point(954, 5);
      this.panel6.Name = "panel6";
      this.panel6.Size = new System.Drawing.Size(32, 24);
      this.panel6.TabIndex = 13;
      // 
      // Head
      // 
      this.Head.BackColor = System.Drawing.Color.Transparent;
      this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
      this.Head.ForeColor = System.Drawing.Color.White;
      this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Head.Location = new System.Drawing.Point(397, 2);
      this.Head.Name = "Head";
      this.Head.Size = new System.Drawing.Size(178, 20);
      this.Head.TabIndex = 252;
      this.Head.Tag = "نتائج المواد";
      this.Head.Text = "Subjects Results";
      this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // examall
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(954, 533);
      this.Controls.Add(this.Cap);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "examall";
      this.Text = "examall";
      this.Cap.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
      this.ResumeLayout(false);

    }
    /// <summary>
    /// Lang 0 is the Arabic interface, so the form is mirrored right-to-left before the theme is
    /// applied.
    /// </summary>
    public examall() {
      // Runs first so the controls exist before the form is handed to the language and theme
      // calls.
      InitializeComponent();
      if (App.Lang == 0)
      App.Rtl(this);
      App.LoadTheme(this);
      // The terms have to be loaded here because every other list and the grid are built from the
      // selected term.
      FillTerms();
      // Marks are checked when a cell edit ends, not while typing, so a partial number is never
      // compared.
      grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
    }
    /// <summary>
    /// Checks the edited mark against its exam maximum. An empty cell passes unchecked. Text that
    /// is not a number clears the cell. A number above the maximum is clamped to it.
    /// </summary>
    private void gride(object sender, DataGridViewCellEventArgs e) {
      // Columns 0 and 1 hold the student reference and name, so they carry no maximum to check
      // against.
      if (e.ColumnIndex < 2)
      return;
      if (grid1.CurrentCell.Value != null) {
        // An exam column's Tag is the Item built in ShapGrid, whose Price holds that exam's maxd.
        Item it = (Item)grid1.Columns[e.ColumnIndex].Tag;
        // Parsed with the current culture. Price holds maxd as text, taken from termexams in
        // ShapGrid.
        Double grd = Double.Parse(it.Price);
        Double grd1;
        // For example, "12a" fails to parse, so the cell is emptied and no warning is shown.
        if (!Double.TryParse(grid1.CurrentCell.Value.ToString(), out grd1)) {
          grid1.CurrentCell.Value = "";
          return;
        }
        // For example, with a maximum of 50 an entry of 60 shows the warning and the cell is reset
        // to 50. An entry equal to the maximum is accepted.
        if (grd1 > grd) {
          // The Arabic message is the default, and Lang 1 swaps in the English one.
          string s = "أكبر من الدرجة العظمي";
          if (App.Lang == 1)
          s = "Bigger Than Maximum Score";
          MessageBox.Show(s);
          grid1.CurrentCell.Value = grd.ToString();
        }
      }
    }
    /// <summary>
    /// Adds one Item per terms row to the Term list. Each term also costs one extra query for its
    /// room count.
    /// </summary>
    private void FillTerms() {
      System.Collections.Generic.List<System.Collections.Generic.List<string>> data = DataAccess.ExecQuary("select reference,description,semister,certificate,typed from terms", App.TransName);
      // Query results start at index 1 throughout this form; row 0 is never read as data.
      for (int i = 1; i < data.Count; i ++) {
        Item it = new Item();
        it.Ref = data[i][0];
        it.Descx = data[i][1];
        it.Serial = data[i][2];
        // Type holds certificate, Serial holds semister and Price holds typed. Later queries rely
        // on this mapping.
        it.Type = data[i][3];
        it.Price = data[i][4];
        // Qty is the number of rooms for this semister and certificate. It drives the Rooms list.
        it.Qty = DataAccess.ExecVal("select rooms from semisters where certificate="+data[i][3]+" and reference="+data[i][2], App.SchoolName);
        Term.Items.Add(it);
      }
    }
    /// <summary>
    /// Builds the column layout: 0 is the reference, 1 is the name, 2 up to Count-2 are the exams,
    /// and the last column is the result. Other methods index the columns by this order.
    /// </summary>
    private void ShapGrid() {
      // Clearing first keeps a repeated call from piling up exam columns left by the previous
      // subject or room.
      grid1.Columns.Clear();
      int i;
      if (App.Lang == 0) {
        i = grid1.Columns.Add("", "رقم");
        grid1.Columns[i].Width = 60;
        i = grid1.Columns.Add("", "إسم");
        grid1.Columns[i].Width = 200;
      } else {
        i = grid1.Columns.Add("", "Ref");
        grid1.Columns[i].Width = 60;
        i = grid1.Columns.Add("", "Name");
        grid1.Columns[i].Width = 200;
      }
      Item term = (Item)Term.SelectedItem;
      // Needs a selected term, because term is dereferenced here. The exams are matched on the
      // term's Ref, Type and Serial and on the selected subject.
      System.Collections.Generic.List<System.Collections.Generic.List<string>> data = DataAccess.ExecQuary("select exam,serial,maxd,mind from termexams where reference=" + term.Ref + " and certificate=" + term.Type + " and semister=" + term.Serial + " and subject=" + DataBase.GetComboSelection(Subject), App.TransName);
      for (int x = 1; x < data.Count; x ++) {
        Item it = new Item();
        // The fields are used differently here than in FillTerms. Serial is the exam, Ref is the
        // termexams serial and Price is maxd. The degrees queries and the inserts read Serial and
        // Ref in that sense.
        it.Serial = data[x][0];
        it.Ref = data[x][1];
        it.Price = data[x][2];
        it.Descx = DataAccess.ExecVal("select description from exams where reference=" + data[x][0], App.SchoolName);
        // The header shows the exam with its max and min, for example "Oral  (20-10)".
        i = grid1.Columns.Add("", it.Descx + "  (" + data[x][2] +"-"+ data[x][3]+")");
        grid1.Columns[i].Width = 80;
        grid1.Columns[i].Tag = it;
      }
      if (App.Lang == 0) {
        i = grid1.Columns.Add("", "النتيجة");
        grid1.Columns[i].Width = 90;
      } else {
        i = grid1.Columns.Add("", "Result");
        grid1.Columns[i].Width = 90;
      }
    }
    private void Term_SelectedIndexChanged(object sender, EventArgs e) {
      // Clearing the grid and the subjects at once stops a subject from the previous term from
      // remaining selectable. Rooms are cleared only when a term is actually selected.
      grid1.Columns.Clear();
      Subject.Items.Clear();
      if (Term.SelectedItem != null) {
        Subject.Items.Clear();
        Item item = (Item)Term.SelectedItem;
        Rooms.Items.Clear();
        // With a Qty of 3, the Rooms list gets "1", "2" and "3".
        for (int i = 1; i <= Int32.Parse(item.Qty); i ++) {
          Rooms.Items.Add(i.ToString());
        }
        // Subjects are filtered by the term's typed value, which is stored in Price.
        System.Collections.Generic.List<System.Collections.Generic.List<string>> data = DataAccess.ExecQuary("select subject from termsd where reference=" + item.Ref + " and typed=" + item.Price, App.TransName);
        for (int x = 1; x < data.Count; x ++) {
          item = new Item(data[x][0], data[x][0], DataAccess.ExecVal("select description from subjects where reference=" + data[x][0], App.SchoolName));
          Subject.Items.Add(item);
        }
      }
    }
    /// <summary>
    /// ShapGrid must run before GetRec, because GetRec reads each exam column's Tag to build its
    /// degree queries.
    /// </summary>
    private void Subject_SelectedIndexChanged(object sender, EventArgs e) {
      ShapGrid();
      GetRec();
    }
    /// <summary>
    /// Fills the max and min labels and then refills every row. Each row gets its stored degree per
    /// exam column and a result from Subject.
    /// </summary>
    private void GetRec() {
      int i;
      label6.Text = "";
      label7.Text = "";
      // Room 1 is assumed when none is picked, so a subject can be listed before a room is chosen.
      if (Rooms.Text == "")
      Rooms.Text = "1";
      Item term = (Item)Term.SelectedItem;
      string e1 = "";
      string r1 = "0";
      // The row with exam 0 and serial 0 holds the subject-wide max and min shown under the grid.
      System.Collections.Generic.List<System.Collections.Generic.List<string>> min = DataAccess.ExecQuary("select maxd,mind from termexams where reference=" + term.Ref + " and certificate=" + term.Type + " and semister=" + term.Serial + " and exam=" + r1 + " and serial=" + r1 + " and subject=" + DataBase.GetComboSelection(Subject) + e1, App.TransName);
      // The test is Count greater than 1 because row 0 is not data. With no subject-wide row, both
      // labels stay blank.
      if (min.Count > 1) {
        if (App.Lang == 0) {
          label6.Text = "عظمي : "+min[1][0];
          label7.Text = "صغري : "+min[1][1];
        } else {
          label6.Text = "Max : "+min[1][0];
          label7.Text = "Min : "+min[1][1];
        }
      }
      grid1.Rows.Clear();
      // When typed is "0", students come from the room assignment. Otherwise they come from
      // subjadd, and the room does not filter them.
      if (term.Price == "0") {
        // Int32.Parse normalises the room text, so "02" is sent as 2. Text that is not a number
        // throws here.
        System.Collections.Generic.List<System.Collections.Generic.List<string>> data = DataAccess.ExecQuary("select reference,description from assign where semister=" + term.Serial + " and room=" + Int32.Parse(Rooms.Text).ToString(), App.TransName);
        for (int r = 1; r < data.Count; r ++) {
          int p = grid1.Rows.Add();
          grid1.Rows[p].Cells[0].Value = data[r][0];
          grid1.Rows[p].Cells[1].Value = data[r][1];
          // Covers only the exam columns from 2 to Count-2. Each student runs one query per exam,
          // so 30 students and 4 exams make 120 degree queries.
          for (i = 2; i < grid1.Columns.Count - 1; i ++) {
            Item ety = (Item)grid1.Columns[i].Tag;
            grid1.Rows[p].Cells[i].Value = DataAccess.ExecVal("select degree from degrees where student=" + data[r][0] + " and exam=" + ety.Serial + " and serial=" + ety.Ref + " and term=" + term.Ref + " and certificate=" + term.Type + " and semister=" + term.Serial + " and subject=" + DataBase.GetComboSelection(Subject), App.TransName);
          }
          // A new Subject is built for each student. Its Degree is read only after SetDegree has
          // been called with that student's reference.
          Subject subj = new Subject(DataBase.GetComboSelection(Subject), term.Ref, term.Price);
          subj.SetDegree(data[r][0], "");
          // The result column is always filled from Subject.SetDegree, never computed from the
          // cells in the grid.
          grid1.Rows[p].Cells[grid1.ColumnCount - 1].Value = subj.Degree;
        }
      } else {
        // Students here come from subjadd without a room filter. Each name is then looked up one
        // by one in the student table.
        System.Collections.Generic.List<System.Collections.Generic.List<string>> data = DataAccess.ExecQuary("select student from subjadd where term=" + term.Ref + " and subject=" + DataBase.GetComboSelection(Subject), App.TransName);
        for (int r = 1; r < data.Count; r ++) {
          int p = grid1.Rows.Add();
          grid1.Rows[p].Cells[0].Value = data[r][0];
          grid1.Rows[p].Cells[1].Value = DataAccess.ExecVal("select description from student where reference=" + data[r][0], App.SchoolName);
          for (i = 2; i < grid1.Columns.Count - 1; i ++) {
            Item ety = (Item)grid1.Columns[i].Tag;
            grid1.Rows[p].Cells[i].Value = DataAccess.ExecVal("select degree from degrees where student=" + data[r][0] + " and exam=" + ety.Serial + " and serial=" + ety.Ref + " and term=" + term.Ref + " and certificate=" + term.Type + " and semister=" + term.Serial + " and subject=" + DataBase.GetComboSelection(Subject), App.TransName);
          }
          Subject subj = new Subject(DataBase.GetComboSelection(Subject), term.Ref, term.Price);
          subj.SetDegree(data[r][0], "");
          grid1.Rows[p].Cells[grid1.ColumnCount - 1].Value = subj.Degree;
        }
      }
    }
    private void Excel_Click(object sender, EventArgs e) {
      // Exports the grid as it is currently shown, including any unsaved edits.
      App.ShowExcel(grid1);
    }
    /// <summary>
    /// Saving replaces the stored marks: one delete for the term, typed, room and subject, followed
    /// by one insert per student per exam.
    /// </summary>
    private void Save_Click(object sender, EventArgs e) {
      Cursor = Cursors.WaitCursor;
      Item term = (Item)Term.SelectedItem;
      // Only the term and the room are checked here. The subject is read as selected.
      if (term == null || Rooms.Text == "") {
        Cursor = Cursors.Default;
        return;
      }
      string sb = DataBase.GetComboSelection(Subject);
      string rm = Int32.Parse(Rooms.Text).ToString();
      System.Collections.Generic.List<string> sqls = new System.Collections.Generic.List<string>();
      // The room narrows the delete only when typed is "0", matching how GetRec picks students.
      // With typed 0 and room 2, only room 2 marks are removed. With any other typed value, marks
      // for every room of the subject are removed.
      sqls.Add("delete from Degrees where term=" + term.Ref + " and typed=" + term.Price + (term.Price == "0" ? " and room=" + rm : "") + " and subject=" + sb);
      for (int i = 0; i < grid1.Rows.Count; i ++) {
        // The student cell must hold a whole number. For example, "0042" becomes 42 in the SQL.
        string st = Int64.Parse(grid1.Rows[i].Cells[0].Value.ToString()).ToString();
        for (int x = 2; x < grid1.Columns.Count - 1; x ++) {
          Item it = (Item)grid1.Columns[x].Tag;
          // The exam date is looked up once for each cell, keyed on the term, typed and exam.
          String dt = DataAccess.ExecVal("select exdate from termexams where reference=" + term.Ref + " and typed=" + term.Price + " and exam=" + it.Serial, App.TransName);
          // An exam with no exdate is stamped with today's date in App.DateFormat.
          if (dt == "")
          dt = DateTime.Now.ToString(App.DateFormat);
          // A null or empty cell is saved as 0, and the grid is updated to show that 0.
          if (grid1.Rows[i].Cells[x].Value == null)
          grid1.Rows[i].Cells[x].Value = "0";
          // The empty-string check is a separate step, so a cell that was null has already become
          // "0" by the time it is tested.
          if (grid1.Rows[i].Cells[x].Value.ToString() == "")
          grid1.Rows[i].Cells[x].Value = "0";
          // The invariant culture keeps a dot as the decimal separator in the SQL text, whatever
          // the display culture is.
          string dg = Double.Parse(grid1.Rows[i].Cells[x].Value.ToString()).ToString(System.Globalization.CultureInfo.InvariantCulture);
          // secd is always written as 0. The room is written on every insert, even when typed is
          // not "0".
          sqls.Add("insert into degrees(edate,term,typed,certificate,semister,room,exam,serial,subject,student,degree,secd) values('" + dt + "'," + term.Ref + "," + term.Price + "," + term.Type + "," + term.Serial + "," + rm + "," + it.Serial + "," + it.Ref + "," + sb + "," + st + "," + dg + ",0)");
        }
      }
      // All the statements are passed together, so the delete is sent ahead of the inserts.
      DataAccess.Exec(sqls, App.TransName);
      // Results are recalculated only after the new marks are written, because SetDegree works
      // from the stored degrees.
      for (int i = 0; i < grid1.Rows.Count; i ++) {
        // SetDegree is given the student reference as it stands in the cell.
        Subject subj = new Subject(DataBase.GetComboSelection(Subject), term.Ref, term.Price);
        subj.SetDegree(grid1.Rows[i].Cells[0].Value.ToString(), "");
        grid1.Rows[i].Cells[grid1.ColumnCount - 1].Value = subj.Degree;
      }
      Cursor = Cursors.Default;
    }
    private void Rooms_SelectedIndexChanged(object sender, EventArgs e) {
      // A room change reloads in the same order as a subject change, so the columns are rebuilt
      // before the rows are read.
      ShapGrid();
      GetRec();
    }
  }
}
