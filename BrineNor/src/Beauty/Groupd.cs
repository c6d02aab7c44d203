/*
 * Loads the bookings for one machine, date and session from the subscribed table when the form is
 * built. Each person's name is listed, the booking ref is kept in the row Tag, and the status cell
 * is coloured by flag. Double-clicking a row sets that booking's flag to 1 and greys its status
 * cell. Mac, SessId and Date are fixed in the constructor and reused by the click handler, so the
 * update targets the same set the load read. Column headers are added in code after
 * InitializeComponent, in Arabic when App.Lang is 0 and in English otherwise.
 */
namespace BrineNor.Beauty
{
    using DorsaLia;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Shows who is booked on one machine session for one date; double-clicking a row marks that
    /// person present.
    /// </summary>
    public class Groupd : Form
    {
        
        private IContainer components = null;
        private Panel Cap;
        private DataGridView grid1;
        public Label Head;
        private LinkLabel Cls;
        public Color Pchoice;
        /// <summary>
        /// Back colour of the status cell for bookings whose flag is not "0", used both on load and
        /// after a double click.
        /// </summary>
        public Color Done;
        public Color Normal;
        /// <summary>
        /// Mac and SessId hold the invariant numeric text from SqlNumber and are concatenated into
        /// both the load query and the attendance update.
        /// </summary>
        private string Mac;
        /// <summary>
        /// Kept as the caller's text and parsed again with DateTime.Parse each time it is used.
        /// </summary>
        private string Date;
        private string SessId;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.grid1 = new DataGridView();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Cap.SuspendLayout();
            ((ISupportInitialize) this.grid1).BeginInit();
            base.SuspendLayout();
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.grid1);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(0x1ad, 0x1b4);
            this.Cap.TabIndex = 0;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.BackgroundColor = Color.Lavender;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = Color.FromArgb(0x34, 0x37, 60);
            style.Font = new Font("Tahoma", 8f);
            style.ForeColor = Color.White;
            style.FormatProvider = new CultureInfo("ar-EG");
            style.SelectionBackColor = Color.LightSteelBlue;
            style.SelectionForeColor = Color.Black;
            style.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = style;
            this.grid1.ColumnHeadersHeight = 40;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = Color.AliceBlue;
            style2.Font = new Font("Tahoma", 8f);
            style2.ForeColor = Color.Black;
            style2.FormatProvider = new CultureInfo("ar-EG");
            style2.SelectionBackColor = Color.Gainsboro;
            style2.SelectionForeColor = Color.Black;
            style2.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = style2;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new Point(0x21, 0x22);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style3.BackColor = Color.SlateGray;
            style3.Font = new Font("Tahoma", 8f);
            style3.ForeColor = Color.White;
            style3.FormatProvider = new CultureInfo("ar-EG");
            style3.SelectionBackColor = Color.SteelBlue;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = style3;
            this.grid1.RowHeadersWidth = 30;
            style4.BackColor = Color.Lavender;
            style4.ForeColor = Color.Black;
            style4.SelectionBackColor = Color.SteelBlue;
            this.grid1.RowsDefaultCellStyle = style4;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grid1.Size = new Size(0x16a, 0x173);
            this.grid1.TabIndex = 0x27c;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            this.Head.BackColor = Color.Transparent;
            this.Head.FlatStyle = FlatStyle.Flat;
            this.Head.Font = new Font("Simplified Arabic", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0xb2);
            this.Head.ForeColor = Color.White;
            this.Head.ImageAlign = ContentAlignment.MiddleRight;
            this.Head.Location = new Point(0x91, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(0x8b, 20);
            this.Head.TabIndex = 0x27d;
            this.Head.Tag = "المشتركين";
            this.Head.Text = "Subscribtions";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(0x191, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(0x18, 0x13);
            this.Cls.TabIndex = 0x27e;
            this.Cls.TabStop = true;
            this.Cls.Text = "X";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;

            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x1ad, 0x1b4);
            base.Controls.Add(this.Cap);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "Groupd";
            this.Text = "Groupd";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize) this.grid1).EndInit();
            base.ResumeLayout(false);
        }

        public Groupd(string mac, string date,string sessId)
        {
            this.Pchoice = Color.Pink;
            this.Done = Color.Gray;
            // Machine and session ids go into SQL as invariant numbers, and non-numeric input
            // becomes "0". The date must parse with DateTime.Parse, or the constructor throws
            // FormatException.
            this.Mac = SqlNumber(mac);
            this.Date = date;
            this.SessId = SqlNumber(sessId);
            // InitializeComponent must run before Rtl, LoadTheme and the column adds, because
            // grid1 and the other controls are created there.
            this.InitializeComponent();
            if (App.Lang == 0)
            {
                App.Rtl(this);
            }
            App.LoadTheme(this);
            if (App.Lang == 0)
            {
                // Cell 0 holds the name and cell 1 the status colour; the load loop and the click
                // handler both use these positions.
                int col = this.grid1.Columns.Add("", "الإسم");
                this.grid1.Columns[col].Width = 220;
                col = this.grid1.Columns.Add("", "الحضور");
                this.grid1.Columns[col].Width = 90;
            }
            else
            {
                int col = this.grid1.Columns.Add("", "Name");
                this.grid1.Columns[col].Width = 220;
                col = this.grid1.Columns.Add("", "Status");
                this.grid1.Columns[col].Width = 90;
            }
            DateTime time = DateTime.Parse(this.Date);
            // Result columns are read by index: 0 is ref, 1 is descx and 2 is flag.
            List<List<string>> list = DataAccess.ExecQuary("select ref,descx,flag from subscribed where mac=" + this.Mac + " and date=" + App.PrepDate(time) + " and sessid=" + this.SessId, App.TransName);
            // The loop starts at 1, so list[0] is never shown. Each row's Tag holds its ref for
            // the attendance update.
            for (int i = 1; i < list.Count; i++)
            {
                int row = this.grid1.Rows.Add();
                this.grid1.Rows[row].Tag = list[i][0];
                this.grid1.Rows[row].Cells[0].Value = list[i][1];
                // Only flag "0" counts as not attended; any other value shows the Done colour.
                // Normal is never set here, so it is Color.Empty and leaves the default cell
                // colour.
                if (list[i][2] == "0")
                {
                    this.grid1.Rows[row].Cells[1].Style.BackColor = this.Normal;
                }
                else
                {
                    this.grid1.Rows[row].Cells[1].Style.BackColor = this.Done;
                }
            }
            this.grid1.DoubleClick += new EventHandler(this.gridclick);

        }

        /// <summary>
        /// Parses as decimal in the invariant culture: " 12 " gives "12", "-3" stays "-3", and null
        /// or "abc" gives "0".
        /// </summary>
        private static string SqlNumber(object value)
        {
            decimal result;
            if (decimal.TryParse(Convert.ToString(value), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
            {
                return result.ToString(CultureInfo.InvariantCulture);
            }
            return "0";
        }

        private void gridclick(object sender, EventArgs e)
        {
            // Rows without a Tag carry no ref, so double-clicking them runs no update.
            if (this.grid1.CurrentRow != null && this.grid1.CurrentRow.Tag != null)
            {
                // The ref is matched together with machine, session and date, so only this booking
                // is flagged.
                DataAccess.Exec("update subscribed set flag=1 where ref=" + this.grid1.CurrentRow.Tag.ToString() + " and mac=" + this.Mac + " and sessid=" + this.SessId + " and date=" + App.PrepDate(DateTime.Parse(this.Date)), App.TransName);
                // The colour is changed in place after the update; the grid is not reloaded from
                // the table.
                this.grid1.CurrentRow.Cells[1].Style.BackColor = this.Done;
                // Clearing the current cell removes the selection colour so the new back colour
                // shows at once.
                this.grid1.CurrentCell = null;
            }
        }
    }
}
