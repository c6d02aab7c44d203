/*
 * Shows a yearly maintenance grid with one column per machine or per room, chosen by Type, and
 * twelve month rows. Each cell lists the maintenance entries dated in that month and keeps a
 * record ref in its Tag. GetAll clears the grid, then a Shap method builds the columns and month
 * rows, and the matching Get method fills every cell. Double-clicking a cell reads the column Tag
 * as the entity key and the cell Tag as the record, opens an editor dialog, and rebuilds the whole
 * grid once the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    public class mplan : Form
    {
        private IContainer components = null;
        private Panel Cap;
        private LinkLabel Cls;
        public Label Head;
        private DataGridView Grid1;
        /// <summary>
        /// GetAll shows machines when this is 0 and rooms for any other value, while the
        /// double-click handler only reacts to 0 and 1.
        /// </summary>
        public int Type;

        public mplan(int type)
        {
            // Set before GetAll runs, because GetAll branches on it to pick the machine or room
            // layout.
            Type = type;
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            GetAll();
            // Attached only after the first load, so double-clicks always see a fully built grid.
            Grid1.DoubleClick += ment;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void ment(object sender, EventArgs e)
        {
            if (Grid1.CurrentCell == null) return;
            // Column 0 is the month column and never gets a Tag, so double-clicking a month name
            // does nothing.
            if (Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Tag == null) return;
            var code= Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Tag.ToString();
            switch (Type)
            {
                case 0:
                    var fm0= new mcment();
                    // An empty Tag means the cell has no record, so a new entry is preset with the
                    // column key and a month taken from the row, e.g. row index 2 gives "3";
                    // otherwise the cell's stored ref opens that existing record.
                    if (Grid1.CurrentCell.Tag == null || Grid1.CurrentCell.Tag.ToString() == "")
                    {
                        fm0.SetMac(code);
                        fm0.SetMonth((Grid1.CurrentCell.RowIndex + 1).ToString());
                    }
                    else fm0.GetRec(Grid1.CurrentCell.Tag.ToString());
                    fm0.ShowDialog();
                    // Rebuilds from the database after the dialog closes, whether or not anything
                    // was saved, so the grid shows current entries.
                    GetAll();
                    break;
                case 1:
                    var fm1= new roomment();
                    if (Grid1.CurrentCell.Tag == null || Grid1.CurrentCell.Tag.ToString() == "")
                    {
                        fm1.SetRoom(code);
                        fm1.SetMonth((Grid1.CurrentCell.RowIndex + 1).ToString());
                    }
                    else fm1.GetRec(Grid1.CurrentCell.Tag.ToString());
                    fm1.ShowDialog();
                    GetAll();
                    break;
            }
        }

        public void GetAll()
        {
            // Removing every column also removes the rows, so the Shap method below starts from an
            // empty grid.
            Grid1.Columns.Clear();
            if (Type == 0)
            {
                ShapMac();
                GetMac();
            }
            else
            {
                ShapRoom();
                GetRoom();
            }
        }
        private void GetMac()
        {
            // Needs ShapMac to have run first: it reads each entity key from the column Tags and
            // writes into rows 0 to 11, running one query per column and month plus one per record
            // found.
            for (var C = 1; C < Grid1.Columns.Count; C++)
                for (var R = 1; R < 13; R++)
                {
                    var mx = "";
                    var ky = "";
                    // month(fdate) compares only the month, so entries from any year fall into the
                    // same row; the machine key is inserted without quotes.
                    var res = DataAccess.ExecQuary("select mtype,ref from macment where mac=" +
                                            Grid1.Columns[C].Tag.ToString() + " and month(fdate)=" + R, App.TransName);
                    // Results are read from index 1, so index 0 is never treated as data, and a
                    // count of 1 means no records.
                    for (var i = 1; i < res.Count; i++)
                    {
                        var tx = DataAccess.ExecVal("select descx from machined where ser=" + res[i][0], App.DataName);
                        if (mx != "") mx += "\r\n";
                        mx += tx;
                        // Only the last record's ref is kept; with two records A and B the cell
                        // shows "A", a line break, then "B", and its Tag holds B's ref, which a
                        // double-click opens.
                        ky = res[i][1];
                    }
                    Grid1.Rows[R - 1].Cells[C].Value = mx;
                    Grid1.Rows[R - 1].Cells[C].Tag = ky;
                }
        }
        private void ShapMac()
        {
            var I = 0;
            var tx = "Month";
            if (App.Lang == 0) tx = "الشهر";
            // The month column gets no Tag, which is what the double-click handler relies on to
            // ignore it.
            I = Grid1.Columns.Add("", tx);
            Grid1.Columns[I].Width = 80;
            var res = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=10", App.DataName);
            for (var i = 1; i < res.Count; i++)
            {
                I = Grid1.Columns.Add("", res[i][2]);
                Grid1.Columns[I].Width = 100;
                Grid1.Columns[I].Tag = res[i][0];
            }
            // With no machines no month rows are added; GetMac then finds no columns past 0 and
            // never indexes a missing row.
            if (res.Count <= 1) return;
            if (App.Lang == 0)
            {
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "يناير";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "فبراير";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "مارس";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "أبريل";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "مايو";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "يونيو";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "يوليو";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "أغسطس";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "سبتمبر";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "أكتوبر";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "توفمبر";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "ديسمبر";
            }
            else
            {
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Jan.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Feb.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Mar.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Apr.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "May";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Jun.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Jul.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Agu.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Seb.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Oct.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Nov";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Dec";
            }
        }

        private void GetRoom()
        {
            for (var C = 1; C < Grid1.Columns.Count; C++)
                for (var R = 1; R < 13; R++)
                {
                    var mx = "";
                    var ky = "";
                    var res = DataAccess.ExecQuary(
                        "select mtype,ref from roomment where room='" + Grid1.Columns[C].Tag.ToString().Replace("'", "''") +
                        "' and month(fdate)=" + R.ToString(), App.TransName);
                    for (var i = 1; i < res.Count; i++)
                    {
                        // Room descriptions come from rment in the AlDataName database, matched on
                        // ref instead of ser.
                        var tx = DataAccess.ExecVal("select descx from rment where ref=" + res[i][0], App.AlDataName);
                        if (mx != "") mx += "\r\n";
                        mx += tx;
                        ky = res[i][1];
                    }
                    Grid1.Rows[R - 1].Cells[C].Value = mx;
                    Grid1.Rows[R - 1].Cells[C].Tag = ky;
                }
        }

        private void ShapRoom()
        {
            var I = 0;
            var tx = "Month";
            if (App.Lang == 0) tx = "الشهر";
            I = Grid1.Columns.Add("", tx);
            Grid1.Columns[I].Width = 80;
            // Rooms are read from the AlDataName database; ref becomes the column Tag and descx
            // the header.
            var res = DataAccess.ExecQuary("select ref,descx from rooms", App.AlDataName);
            for (var i = 1; i < res.Count; i++)
            {
                I = Grid1.Columns.Add("", res[i][1]);
                Grid1.Columns[I].Width = 100;
                Grid1.Columns[I].Tag = res[i][0];
            }
            // With no rooms no month rows are added; GetRoom then finds no room columns and writes
            // nothing.
            if (res.Count <= 1) return;
            if (App.Lang == 0)
            {
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "يناير";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "فبراير";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "مارس";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "أبريل";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "مايو";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "يونيو";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "يوليو";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "أغسطس";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "سبتمبر";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "أكتوبر";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "توفمبر";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "ديسمبر";
            }
            else
            {
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Jan.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Feb.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Mar.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Apr.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "May";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Jun.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Jul.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Agu.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Seb.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Oct.";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Nov";
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = "Dec";
            }
        }

        #region Designer
        /// <summary>
        /// AllowUserToAddRows is off, so the grid holds exactly the twelve month rows and RowIndex
        /// + 1 is always a month from 1 to 12; ReadOnly, CellSelect and single selection leave one
        /// current cell for the double-click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.ColumnHeadersHeight = 40;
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
            this.Grid1.Location = new System.Drawing.Point(23, 27);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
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
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(695, 580);
            this.Grid1.TabIndex = 483;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(745, 640);
            this.Cap.TabIndex = 475;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(715, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(27, 24);
            this.Cls.TabIndex = 278;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Head.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(281, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(164, 22);
            this.Head.TabIndex = 205;
            this.Head.Tag = "مخطط الصيانة";
            this.Head.Text = "Mentainance Planner";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mplan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(745, 640);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "mplan";
            this.Text = "mplan";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
