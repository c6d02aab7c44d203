/*
 * Shows and edits the dated event entries kept in table taskd for one id/ref pair, in a borderless
 * themed form. The constructor builds the three grid columns through ShapGrid before adding rows
 * from the query result, so the cells exist when they are filled. Save_Click replaces the stored
 * set: it deletes every taskd row for the pair, then inserts one row per grid line, all in one
 * list passed to DataAccess.Exec.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Resources;
using System.Globalization;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Sql;
using System.Management;

namespace DorsaLia
{
    public class Events : System.Windows.Forms.Form
    {
        #region Constructor
        /// <summary>
        /// Id and Ref are placed unquoted into the SQL text, so they need to hold numeric text.
        /// </summary>
        private string Id = "0";
        private string Ref = "";
        public Events(string rf,string id,string descx)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Ref = rf;
            Id = id;
            this.label1.Text = descx;
            this.ShapGrid();
            List<List<string>> DT = DataAccess.ExecQuary("select edate,descx,wdate from taskd where id=" + Id +
                " and ref=" + Ref, "pictures");
            // The loop starts at 1, so entry 0 of the result is never shown.
            for (int i = 1; i < DT.Count; i++)
            {
                int ind = Grid1.Rows.Add();
                Grid1.Rows[ind].Cells[0].Value = App.AdjustDate(DT[i][0]);
                Grid1.Rows[ind].Cells[1].Value = DT[i][1];
                // An empty wdate leaves the Warning cell blank.
                if (DT[i][2]!="") Grid1.Rows[ind].Cells[2].Value = App.AdjustDate(DT[i][2]);
            }

        }
        #endregion
        #region Methods
        #endregion
        private void ShapGrid()
        {
            int indx;
            // Lang 0 selects the Arabic headers, matching the right-to-left layout set in the
            // constructor. Widths are 90/320/90 in both branches.
            if (App.Lang == 0)
            {
                indx = Grid1.Columns.Add("", "تاريخ");
                Grid1.Columns[indx].Width = 90;
                indx = Grid1.Columns.Add("", "الوصف");
                Grid1.Columns[indx].Width = 320;
                indx = Grid1.Columns.Add("", "تنبيه");
                Grid1.Columns[indx].Width = 90;
            }
            else
            {
                indx = Grid1.Columns.Add("", "Date");
                Grid1.Columns[indx].Width = 90;
                indx = Grid1.Columns.Add("", "Description");
                Grid1.Columns[indx].Width = 320;
                indx = Grid1.Columns.Add("", "Warning");
                Grid1.Columns[indx].Width = 90;
            }
        }
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            List<string> sql = new List<string>();
            sql.Add("delete from taskd where id=" + Id + " and ref=" + Ref);
            // Count-1 leaves out the grid's trailing new-row line.
            for (int i = 0; i < Grid1.Rows.Count-1; i++)
            {
                // If the date cell is empty or unparsable, the exception is caught and the current
                // time is stored instead.
                DateTime dt = DateTime.Now;
                try
                {
                    dt =DateTime.Parse(Grid1.Rows[i].Cells[0].Value.ToString());
                }
                catch (Exception)
                { }
                // The Warning column is not written back. Both person fields get the current user,
                // and single quotes in the description are doubled.
                string sq = "insert into taskd(id,ref,fperson,tperson,edate,descx,flag,[read]) values(" +
                     Id + "," + Ref + "," + App.CurUser.Serial + "," + App.CurUser.Serial + ",'" + dt.ToString(App.DateFormat) + "','" + Convert.ToString(Grid1.Rows[i].Cells[1].Value).Replace("'", "''")
                    + "',0,0)";
                sql.Add(sq);
            }
            DataAccess.Exec(sql, "pictures");
            this.Cursor = Cursors.Default;
        }

        #region Designer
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Save = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(600, 450);
            this.Cap.TabIndex = 0;
            // 
            // Grid1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(27, 79);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.SlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(541, 302);
            this.Grid1.TabIndex = 440;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SlateGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(483, 384);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(85, 46);
            this.Save.TabIndex = 493;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(573, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(25, 21);
            this.Cls.TabIndex = 495;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(228, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(139, 16);
            this.Head.TabIndex = 494;
            this.Head.Tag = "أحداث نشاط";
            this.Head.Text = "Task Events";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(30, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(537, 34);
            this.label1.TabIndex = 496;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Events
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Events";
            this.Text = "Events";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region variables
        Panel Cap;
        private DataGridView Grid1;
        private Button Save;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;
        #endregion

    }
}
