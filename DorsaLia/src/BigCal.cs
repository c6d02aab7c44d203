/*
 * Shows one calendar day as a heading in the user's language, the text the caller passes in, and
 * an editable note stored in objlog under the current user's serial and that day. Saving replaces
 * whatever note is stored for that user and day, and a blank note just deletes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// One day of the calendar, large: the day's heading, what the calendar showed for it, and
    /// the current user's note for the day (objlog, user "0" when nobody is logged in), which the
    /// user edits and saves. Saving an empty note removes it.
    /// </summary>
    public class BigCal : Form
    {
        private IContainer components = null;
        private Panel Cap;
        private LinkLabel Cls;
        public Label Head;
        private Label Info;
        private Label label1;
        private TextBox Note;
        private Button Save;
        private DateTime Day;
        /// <summary>
        /// Stays "0" when nobody is logged in, so notes are then read and written under serial 0.
        /// </summary>
        private string User = "0";

        // mode: 1 = the user's own note (the only kind the calendar opens).
        public BigCal(DateTime day, string text, int mode)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // The time part is dropped so that loading and saving use the same date key whatever
            // time the caller passes.
            Day = day.Date;
            if (App.CurUser != null) User = App.CurUser.Serial;
            string d = Day.DayOfWeek.ToString();
            if (App.Lang == 0) d = App.GetArabicDay(d);
            Head.Text = d + " " + Day.Day + " " + App.GetlMonthDesc(Day.Month) + " " + Day.Year;
            Info.Text = text;
            Note.Text = DataAccess.ExecVal("select descx from objlog where serial=? and date=?", App.TransName, new object[] { long.Parse(User), Day });
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Delete first, then insert, so after a save there is at most one row for this user
            // and day, and a note of only spaces leaves none.
            object[] key = new object[] { long.Parse(User), Day };
            DataAccess.Exec("delete from objlog where serial=? and date=?", App.TransName, key);
            if (Note.Text.Trim() != "")
                DataAccess.Exec("insert into objlog(serial,[date],descx) values(?,?,?)", App.TransName, new object[] { long.Parse(User), Day, Note.Text.Trim() });
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            Info = new Label();
            label1 = new Label();
            Note = new TextBox();
            Save = new Button();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(520, 460);
            Cap.TabIndex = 0;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(492, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(25, 22);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(110, 3);
            Head.Name = "Head";
            Head.Size = new Size(300, 18);
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Info.BackColor = Color.Transparent;
            Info.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
            Info.ForeColor = Color.White;
            Info.Location = new Point(20, 35);
            Info.Name = "Info";
            Info.Size = new Size(480, 120);
            label1.BackColor = Color.Transparent;
            label1.ForeColor = Color.White;
            label1.Location = new Point(20, 160);
            label1.Name = "label1";
            label1.Size = new Size(200, 18);
            label1.Tag = "ملاحظات اليوم";
            label1.Text = "Day Notes";
            Note.Font = new Font("Tahoma", 12F, FontStyle.Regular);
            Note.Location = new Point(20, 182);
            Note.Multiline = true;
            Note.Name = "Note";
            Note.ScrollBars = ScrollBars.Vertical;
            Note.Size = new Size(480, 200);
            Note.TabIndex = 1;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Courier New", 9.75F, FontStyle.Bold);
            Save.ForeColor = Color.White;
            Save.Location = new Point(20, 395);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 2;
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(52, 55, 60);
            ClientSize = new Size(520, 460);
            Controls.Add(Info);
            Controls.Add(label1);
            Controls.Add(Note);
            Controls.Add(Save);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "BigCal";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "اليوم";
            Text = "Day";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
