/*
 * Edits a print layout section by section in a grid, one row per cell, with the section height and
 * page options beside it. Only the shown section lives in the grid: KeepSection writes it back
 * into Rep and ShowSection reloads it. For that reason every action that reads Rep (changing
 * section, saving, previewing, editing sample data) calls KeepSection first. Preview builds a
 * separate PrintReport from copies of the cells, so preview values never reach the saved layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace printing
{
    /// <summary>
    /// Layout designer: edits the cells of each section of a layout file (name, caption, position,
    /// width, alignment, font size, bold, border, height) and the section heights, saves the file, and
    /// previews it with the sample detail rows in Data (edited with griddata) and the cell names as
    /// header values.
    /// </summary>
    public class desigh : Form
    {
        public TextBox Fname;
        public List<List<string>> Data = new List<List<string>>();

        /// <summary>
        /// Layout being edited; LoadRep replaces it.
        /// </summary>
        PrintReport Rep = new PrintReport(0, 1);
        /// <summary>
        /// Section whose cells are in the grid.
        /// </summary>
        string CurSec = "Header";

        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox Sec;
        private TextBox SecHeight;
        private CheckBox Land;
        private CheckBox Rtl;
        private DataGridView grid1;
        private Button Open;
        private Button Save;
        private Button Prev;
        private Button DataBtn;
        private IContainer components = null;

        public desigh()
        {
            InitializeComponent();
            Sec.Items.AddRange(PrintReport.Sections);
            // Setting the item fires SelectedIndexChanged, whose guard returns because the item
            // equals CurSec.
            Sec.SelectedItem = CurSec;
            ShowSection();
        }

        /// <summary>
        /// Loads the layout file into the designer. When it is missing, the shipped layout of that name
        /// (working folder, then the program's folder) is loaded instead; Save writes to path.
        /// With neither, an empty layout starts.
        /// </summary>
        public void LoadRep(string path)
        {
            Fname.Text = path;
            Rep = new PrintReport(0, 1);
            Rep.FileName = path;
            string from = path;
            // Fallbacks: when "reports\ainv.lay" is missing, "ainv.lay" in the working folder is
            // tried, then the same name in the program's folder.
            if (!System.IO.File.Exists(from)) from = System.IO.Path.GetFileName(path.Replace('\\', '/'));
            if (!System.IO.File.Exists(from)) from = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, from);
            try
            {
                // Rep is new before loading, so a missing or failing file leaves an empty layout
                // that still saves to path.
                if (System.IO.File.Exists(from)) Rep.Load(from);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            string n = System.IO.Path.GetFileName(path.Replace('\\', '/'));
            // A file name starting with "a", in either case, switches on right-to-left preview.
            Rtl.Checked = n.StartsWith("a", StringComparison.OrdinalIgnoreCase);
            Land.Checked = Rep.Landscape;
            ShowSection();
        }

        static float F(object o)
        {
            float v;
            // Reads invariant-culture numbers, matching how ShowSection writes them; null or bad
            // text gives 0.
            return o != null && float.TryParse(o.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        void ShowSection()
        {
            grid1.Rows.Clear();
            // The column order here must match the cell indexes KeepSection reads back: 0 is the
            // name through 9, the height.
            foreach (PrintCell c in Rep.Section(CurSec))
                grid1.Rows.Add(c.Name, c.Text, c.Top.ToString(CultureInfo.InvariantCulture), c.Left.ToString(CultureInfo.InvariantCulture),
                    c.Width.ToString(CultureInfo.InvariantCulture), c.Align, c.Size.ToString(CultureInfo.InvariantCulture), c.Bold, c.Border,
                    c.Height.ToString(CultureInfo.InvariantCulture));
            SecHeight.Text = Rep.Height(CurSec).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Takes the grid and the height back into the layout.</summary>
        void KeepSection()
        {
            // Commits the cell being edited, so its last typed value is not lost.
            grid1.EndEdit();
            List<PrintCell> l = Rep.Section(CurSec);
            // The section's list is emptied and rebuilt from the grid, so rows deleted in the grid
            // drop out of the layout.
            l.Clear();
            foreach (DataGridViewRow r in grid1.Rows)
            {
                if (r.IsNewRow) continue;
                PrintCell c = new PrintCell();
                c.Name = Convert.ToString(r.Cells[0].Value);
                c.Text = Convert.ToString(r.Cells[1].Value);
                c.Top = F(r.Cells[2].Value);
                c.Left = F(r.Cells[3].Value);
                c.Width = F(r.Cells[4].Value);
                c.Align = Convert.ToString(r.Cells[5].Value);
                if (c.Align == "") c.Align = "0";
                c.Size = F(r.Cells[6].Value);
                // An empty align falls back to "0", and a size of 0 or less, e.g. a blank cell,
                // falls back to 10.
                if (c.Size <= 0) c.Size = 10;
                c.Bold = Convert.ToBoolean(r.Cells[7].Value ?? false);
                c.Border = Convert.ToBoolean(r.Cells[8].Value ?? false);
                c.Height = F(r.Cells[9].Value);
                l.Add(c);
            }
            Rep.SetHeight(CurSec, F(SecHeight.Text));
            Rep.Landscape = Land.Checked;
        }

        private void Sec_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Sec.SelectedItem == null || (string)Sec.SelectedItem == CurSec) return;
            // Store the old section before CurSec changes, or the grid would be written into the
            // new section.
            KeepSection();
            CurSec = (string)Sec.SelectedItem;
            ShowSection();
        }

        private void Open_Click(object sender, EventArgs e)
        {
            LoadRep(Fname.Text);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            KeepSection();
            try
            {
                Rep.Save(Fname.Text);
                Text = "Report Design - " + System.IO.Path.GetFileName(Fname.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>Previews the layout: cells show their captions or, without one, their names; details show Data.</summary>
        private void Prev_Click(object sender, EventArgs e)
        {
            KeepSection();
            // Orientation and text direction come from the checkboxes, not from Rep.
            PrintReport p = new PrintReport(Land.Checked ? 1 : 0, Rtl.Checked ? 0 : 1);
            p.FileName = Fname.Text;
            foreach (string s in PrintReport.Sections)
            {
                p.SetHeight(s, Rep.Height(s));
                foreach (PrintCell c in Rep.Section(s))
                {
                    // Only copies are changed, so names used as preview values stay out of Rep and
                    // the saved file.
                    PrintCell n = c.Copy();
                    if (string.IsNullOrEmpty(n.Text)) n.Value = n.Name;
                    p.Section(s).Add(n);
                }
            }
            p.Dvalues = Data;
            p.ShowPrev(MdiParent);
        }

        /// <summary>Opens griddata with one column per detail cell to edit the sample rows in Data.</summary>
        private void DataBtn_Click(object sender, EventArgs e)
        {
            KeepSection();
            List<HeadCell> h = new List<HeadCell>();
            foreach (PrintCell c in Rep.Details)
                h.Add(new HeadCell(c.Name == "" ? c.Text : c.Name, "80"));
            griddata g = new griddata(h);
            // griddata gets this form and is shown modally, so the designer waits until it closes.
            g.ds = this;
            g.ShowDialog();
        }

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
            this.Fname = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.Sec = new ComboBox();
            this.SecHeight = new TextBox();
            this.Land = new CheckBox();
            this.Rtl = new CheckBox();
            this.grid1 = new DataGridView();
            this.Open = new Button();
            this.Save = new Button();
            this.Prev = new Button();
            this.DataBtn = new Button();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 16);
            this.label1.Text = "File Name";
            // 
            // Fname
            // 
            this.Fname.Location = new Point(88, 12);
            this.Fname.Name = "Fname";
            this.Fname.Size = new Size(420, 20);
            this.Fname.TabIndex = 0;
            // 
            // Open
            // 
            this.Open.Location = new Point(514, 10);
            this.Open.Name = "Open";
            this.Open.Size = new Size(75, 24);
            this.Open.TabIndex = 1;
            this.Open.Text = "Open";
            this.Open.Click += new EventHandler(this.Open_Click);
            // 
            // label2
            // 
            this.label2.Location = new Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new Size(70, 16);
            this.label2.Text = "Section";
            // 
            // Sec
            // 
            this.Sec.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Sec.Location = new Point(88, 42);
            this.Sec.Name = "Sec";
            this.Sec.Size = new Size(130, 21);
            this.Sec.TabIndex = 2;
            this.Sec.SelectedIndexChanged += new EventHandler(this.Sec_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Location = new Point(230, 45);
            this.label3.Name = "label3";
            this.label3.Size = new Size(50, 16);
            this.label3.Text = "Height";
            // 
            // SecHeight
            // 
            this.SecHeight.Location = new Point(284, 42);
            this.SecHeight.Name = "SecHeight";
            this.SecHeight.Size = new Size(60, 20);
            this.SecHeight.TabIndex = 3;
            // 
            // Land
            // 
            this.Land.Location = new Point(360, 42);
            this.Land.Name = "Land";
            this.Land.Size = new Size(90, 20);
            this.Land.TabIndex = 4;
            this.Land.Text = "Landscape";
            // 
            // Rtl
            // 
            this.Rtl.Location = new Point(455, 42);
            this.Rtl.Name = "Rtl";
            this.Rtl.Size = new Size(100, 20);
            this.Rtl.TabIndex = 5;
            this.Rtl.Text = "Right to left";
            // 
            // grid1
            // 
            this.grid1.Location = new Point(12, 72);
            this.grid1.Name = "grid1";
            this.grid1.Size = new Size(660, 300);
            this.grid1.TabIndex = 6;
            this.grid1.RowHeadersWidth = 30;
            this.grid1.Columns.Add("name", "Name");
            this.grid1.Columns.Add("text", "Text");
            this.grid1.Columns.Add("top", "Top");
            this.grid1.Columns.Add("left", "Left");
            this.grid1.Columns.Add("width", "Width");
            this.grid1.Columns.Add("align", "Align");
            this.grid1.Columns.Add("size", "Size");
            this.grid1.Columns.Add(new DataGridViewCheckBoxColumn() { Name = "bold", HeaderText = "Bold" });
            this.grid1.Columns.Add(new DataGridViewCheckBoxColumn() { Name = "border", HeaderText = "Border" });
            this.grid1.Columns.Add("height", "Height");
            this.grid1.Columns[1].Width = 140;
            for (int i = 2; i < 10; i++) this.grid1.Columns[i].Width = 50;
            // 
            // Save
            // 
            this.Save.Location = new Point(335, 382);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 30);
            this.Save.TabIndex = 7;
            this.Save.Text = "Save";
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Prev
            // 
            this.Prev.Location = new Point(424, 382);
            this.Prev.Name = "Prev";
            this.Prev.Size = new Size(83, 30);
            this.Prev.TabIndex = 8;
            this.Prev.Text = "Preview";
            this.Prev.Click += new EventHandler(this.Prev_Click);
            // 
            // DataBtn
            // 
            this.DataBtn.Location = new Point(513, 382);
            this.DataBtn.Name = "DataBtn";
            this.DataBtn.Size = new Size(83, 30);
            this.DataBtn.TabIndex = 9;
            this.DataBtn.Text = "Data";
            this.DataBtn.Click += new EventHandler(this.DataBtn_Click);
            // 
            // desigh
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 422);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Fname);
            this.Controls.Add(this.Open);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Sec);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SecHeight);
            this.Controls.Add(this.Land);
            this.Controls.Add(this.Rtl);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Prev);
            this.Controls.Add(this.DataBtn);
            this.Name = "desigh";
            this.Text = "Report Design";
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
