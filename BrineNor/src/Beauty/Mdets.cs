/*
 * Lets the user pick a member by numeric code, loads that member's dated measurement rows from the
 * mdets table into a grid, and writes the edited grid back. Changing Scode reloads the description
 * and the grid, and the search button sets Scode, so it reloads the same way. Save replaces the
 * member's stored rows with the grid contents: one delete, then one insert per dated row, all sent
 * together to DataAccess.Exec. Grid columns, the select list and the insert list are matched by
 * position, so their count and order must stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using DorsaLia;
namespace BrineNor.Beauty {
    public class Mdets : Form {
        Panel Cap;
        DataGridView Grid1;
        LinkLabel Cls;
        public Label Head;
        Button Ssearch;
        TextBox Sdescription;
        Label label2;
        Button Save;
        public TextBox Scode;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Save = new System.Windows.Forms.Button();
            this.Ssearch = new System.Windows.Forms.Button();
            this.Sdescription = new System.Windows.Forms.TextBox();
            this.Scode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Ssearch);
            this.Cap.Controls.Add(this.Sdescription);
            this.Cap.Controls.Add(this.Scode);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(800, 600);
            this.Cap.TabIndex = 0;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.MediumPurple;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(683, 36);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 700;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Ssearch
            // 
            this.Ssearch.BackColor = System.Drawing.Color.DimGray;
            this.Ssearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ssearch.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Ssearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ssearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ssearch.ForeColor = System.Drawing.Color.White;
            this.Ssearch.Location = new System.Drawing.Point(233, 30);
            this.Ssearch.Name = "Ssearch";
            this.Ssearch.Size = new System.Drawing.Size(68, 27);
            this.Ssearch.TabIndex = 699;
            this.Ssearch.Tag = "بحث";
            this.Ssearch.Text = "Search";
            this.Ssearch.UseVisualStyleBackColor = false;
            this.Ssearch.Click += new System.EventHandler(this.Ssearch_Click);
            // 
            // Sdescription
            // 
            this.Sdescription.Location = new System.Drawing.Point(142, 62);
            this.Sdescription.Name = "Sdescription";
            this.Sdescription.Size = new System.Drawing.Size(281, 20);
            this.Sdescription.TabIndex = 698;
            // 
            // Scode
            // 
            this.Scode.Location = new System.Drawing.Point(142, 34);
            this.Scode.Name = "Scode";
            this.Scode.Size = new System.Drawing.Size(81, 20);
            this.Scode.TabIndex = 697;
            this.Scode.TextChanged += new System.EventHandler(this.Scode_TextChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(41, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 20);
            this.label2.TabIndex = 696;
            this.label2.Tag = "العضو";
            this.label2.Text = "Member";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(772, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(25, 22);
            this.Cls.TabIndex = 695;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(300, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(145, 20);
            this.Head.TabIndex = 694;
            this.Head.Tag = "تفاصيل عضو";
            this.Head.Text = "Member Details";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(35, 88);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(731, 480);
            this.Grid1.TabIndex = 693;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Mdets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Mdets";
            this.Text = "Mdets";
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public Mdets() {
            InitializeComponent();
            // The Rtl step runs only for language 0, and the theme is applied in either language.
            if(App.Lang==0) App.Rtl(this);
            App.LoadTheme(this);

            int i;
            // Both branches add twelve columns, so grid column c lines up with field c of the
            // select query and value c of the insert.
            if (App.Lang == 0) {
                i = Grid1.Columns.Add("", "التاريخ"); Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "الوزن"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "الطول"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "الصدر"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "البطن"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "الهنش"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "ذراع أيمن"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "ذراع أيسر"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "أرجل أيمن"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "أرجل أيسر"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "سمانة أيمن"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "سمانة أيسر"); Grid1.Columns[i].Width = 70;
            } else {
                i = Grid1.Columns.Add("", "Date"); Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "Weight"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Length"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Arc 1"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Arc 2"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Arc 3"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Right Arm"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Left Arm"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Right Leg"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Left Leg"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Right Bob"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Left Bob"); Grid1.Columns[i].Width = 70;
            }

            Grid1.CellBeginEdit+=gride;
        }

        /// <summary>
        /// When a cell starts editing in a row whose first cell is empty, today's short date is
        /// filled in, so a new row gets a date and is not skipped by Save.
        /// </summary>
        void gride(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (Grid1.CurrentRow.Cells[0].Value == null) Grid1.CurrentRow.Cells[0].Value = DateTime.Now.ToShortDateString();

        }

        /// <summary>
        /// Accepts only text that parses as a long with integer style in the invariant culture;
        /// "42" passes, while "4a" or "" fail.
        /// </summary>
        static bool IsCode(string text)
        {
            long code;
            return long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out code);
        }

        /// <summary>
        /// Returns the round-trip form of an invariant-culture double, such as "12.50" → "12.5";
        /// anything unparsable, such as "1,5" or "abc", becomes "0".
        /// </summary>
        static string Number(string text)
        {
            double value;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value)) return value.ToString("R", CultureInfo.InvariantCulture);
            return "0";
        }

        private void Scode_TextChanged(object sender, EventArgs e)
        {
            // The grid and description are cleared on every edit, so an empty or non-numeric code
            // leaves both empty.
            Grid1.Rows.Clear();
            Sdescription.Text = "";
            if (Scode.Text != "" && IsCode(Scode.Text)) {
                Sdescription.Text = DataAccess.ExecVal("select descx from patient where ref=" + Scode.Text, App.AlDataName);
                List<List<string>> lst = DataAccess.ExecQuary("select date,weight,length,arc1,arc2,arc3,larg,rarg,lleg,rleg,lbob,rbob from mdets where serial=" + Scode.Text + " order by date", App.AlDataName);
                // Result row 0 is skipped, and data rows start at index 1.
                for(int r=1;r<lst.Count;r++){
                    int i = Grid1.Rows.Add();
                    // Only the date passes through App.AdjustDate, and every other field is copied
                    // as a string into the cell with the same index.
                    Grid1.Rows[i].Cells[0].Value = App.AdjustDate(lst[r][0]);
                    for (int c = 1; c < Grid1.Columns.Count; c++) {
                        Grid1.Rows[i].Cells[c].Value = lst[r][c];
                    }
                }
            }
        }


        private void Ssearch_Click(object sender, EventArgs e)
        {
            // The picker is modal, and App.Choices is read after it closes. Setting Scode here
            // fires Scode_TextChanged, which reloads the grid.
            keybro keybr = new keybro(1, "patient", App.AlDataName);
            keybr.ShowDialog();
            if (App.Choices.Count > 0) Scode.Text = App.Choices[0].Ref;
            
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Scode.Text != "" && IsCode(Scode.Text))
            {
                List<string> lst = new List<string>();
                // Deleting first makes the inserts replace the member's whole history instead of
                // adding to it.
                lst.Add("delete from mdets where serial=" + Scode.Text);

                // Count - 1 leaves out the grid's trailing new-row placeholder.
                for (int r = 0; r < Grid1.Rows.Count - 1; r++)
                {
                    // Rows with no date are dropped from the save.
                    if (Grid1.Rows[r].Cells[0].Value != null)
                    {
                        string statment = "insert into mdets(serial,[date],weight,length,arc1,arc2,arc3,larg,rarg,lleg,rleg,lbob,rbob) values("
                            + Scode.Text;
                        // The date cell is parsed in the current culture and rewritten in
                        // App.DateFormat.
                        statment += ",'" + DateTime.Parse(Grid1.Rows[r].Cells[0].Value.ToString()).ToString(App.DateFormat) + "'";
                       
                        for (int c = 1; c < Grid1.Columns.Count; c++)
                        {
                            // Empty cells are stored as 0, and filled cells go through Number.
                            if (Grid1.Rows[r].Cells[c].Value != null) statment += "," + Number(Grid1.Rows[r].Cells[c].Value.ToString());
                            else statment += ",0";
                        }
                        statment += ")";
                        lst.Add(statment);
                    }
                }
                DataAccess.Exec(lst, App.AlDataName);

            }
            Cursor = Cursors.Default;
        }

    }
}
