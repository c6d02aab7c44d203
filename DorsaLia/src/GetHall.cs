/*
 * Edits the caller's DataGridView in place: the constructor keeps a reference to the grid and
 * fills the fields from its current booking row. Add appends a new row, Change rewrites the
 * current row, and Delete removes it; each then closes the dialog. Fill is the only place that
 * writes a row, and a row it writes is recognised later because its Tag is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Room picker of the course bookings form (Challres): picks a date, a room (halld) and the
    /// hours, and adds that booking to the caller's grid, changes the current row, or removes it.
    /// The grid's columns are Challres's: 0 date, 1 room name, 2 from, 3 to, and the room ref in
    /// the row's Tag; Challres saves the grid.
    /// </summary>
    public class GetHall : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private DateTimePicker Edate;
        private ComboBox Croom;
        private ComboBox Shour;
        private ComboBox Ehour;
        private Button Add;
        private Button Change;
        private Button Delete;
        private System.ComponentModel.IContainer components = null;

        private DataGridView Grid;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Capx = new Panel();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            Edate = new DateTimePicker();
            Croom = new ComboBox();
            Shour = new ComboBox();
            Ehour = new ComboBox();
            Add = new Button();
            Change = new Button();
            Delete = new Button();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(380, 270);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(110, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "حجز غرفة";
            Head.Text = "Room Booking";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(350, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(label1);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(label3);
            Capx.Controls.Add(label4);
            Capx.Controls.Add(Edate);
            Capx.Controls.Add(Croom);
            Capx.Controls.Add(Shour);
            Capx.Controls.Add(Ehour);
            Capx.Controls.Add(Add);
            Capx.Controls.Add(Change);
            Capx.Controls.Add(Delete);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(340, 220);
            label1.Location = new System.Drawing.Point(10, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(70, 20);
            label1.Tag = "التاريخ";
            label1.Text = "Date";
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new System.Drawing.Point(90, 12);
            Edate.Name = "Edate";
            Edate.Size = new System.Drawing.Size(130, 20);
            label2.Location = new System.Drawing.Point(10, 45);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(70, 20);
            label2.Tag = "الغرفة";
            label2.Text = "Room";
            Croom.DropDownStyle = ComboBoxStyle.DropDownList;
            Croom.Location = new System.Drawing.Point(90, 42);
            Croom.Name = "Croom";
            Croom.Size = new System.Drawing.Size(230, 21);
            label3.Location = new System.Drawing.Point(10, 75);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(70, 20);
            label3.Tag = "من";
            label3.Text = "From";
            Shour.DropDownStyle = ComboBoxStyle.DropDownList;
            Shour.Location = new System.Drawing.Point(90, 72);
            Shour.Name = "Shour";
            Shour.Size = new System.Drawing.Size(60, 21);
            label4.Location = new System.Drawing.Point(170, 75);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(40, 20);
            label4.Tag = "إلي";
            label4.Text = "To";
            Ehour.DropDownStyle = ComboBoxStyle.DropDownList;
            Ehour.Location = new System.Drawing.Point(215, 72);
            Ehour.Name = "Ehour";
            Ehour.Size = new System.Drawing.Size(60, 21);
            Add.Location = new System.Drawing.Point(10, 160);
            Add.Name = "Add";
            Add.Size = new System.Drawing.Size(83, 46);
            Add.Tag = "إضافة";
            Add.Text = "Add";
            Add.Click += new EventHandler(Add_Click);
            Change.Location = new System.Drawing.Point(98, 160);
            Change.Name = "Change";
            Change.Size = new System.Drawing.Size(83, 46);
            Change.Tag = "تعديل";
            Change.Text = "Change";
            Change.Click += new EventHandler(Change_Click);
            Delete.Location = new System.Drawing.Point(186, 160);
            Delete.Name = "Delete";
            Delete.Size = new System.Drawing.Size(83, 46);
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.Click += new EventHandler(Delete_Click);
            ClientSize = new System.Drawing.Size(380, 270);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "GetHall";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "حجز غرفة";
            Text = "Room Booking";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ResumeLayout(false);
        }

        public GetHall(DataGridView grid)
        {
            // The grid is stored first because the constructor reads its current row further down.
            Grid = grid;
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // The room list comes from the halld table, sorted by reference. Fill later takes each
            // room's Serial for the row Tag and its Descx for the row's name cell.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from halld order by ref", App.DataName);
            for (int i = 1; i < rs.Count; i++)
                Croom.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            // The hours run from 0 to 24, so a booking can end at 24. Indexes 9 and 12 preselect 9
            // to 12.
            for (int h = 0; h < 25; h++)
            {
                Shour.Items.Add(h.ToString());
                Ehour.Items.Add(h.ToString());
            }
            Shour.SelectedIndex = 9;
            Ehour.SelectedIndex = 12;
            // A booking row under the cursor is shown for change or removal.
            DataGridViewRow r = Current();
            if (r != null)
            {
                DateTime d;
                // A date that cannot be parsed leaves the picker on its current value.
                if (r.Cells[0].Value != null && DateTime.TryParse(r.Cells[0].Value.ToString(), out d)) Edate.Value = d;
                DataBase.SetComboSelection(Croom, r.Tag.ToString());
                if (r.Cells[2].Value != null) Shour.Text = r.Cells[2].Value.ToString();
                if (r.Cells[3].Value != null) Ehour.Text = r.Cells[3].Value.ToString();
            }
            // Change and Delete need an existing booking row.
            Change.Enabled = r != null;
            Delete.Enabled = r != null;
        }

        /// <summary>
        /// The new row and rows without a Tag (rows Fill never wrote) do not count as bookings.
        /// </summary>
        private DataGridViewRow Current()
        {
            DataGridViewRow r = Grid.CurrentRow;
            if (r == null || r.IsNewRow || r.Tag == null) return null;
            return r;
        }

        private bool Check()
        {
            if (Croom.SelectedItem == null)
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد الغرفة" : "Room Should Be Selected");
                return false;
            }
            // Both combos are lists of whole hours, so the parse succeeds. An end equal to the
            // start, such as 9 to 9, is rejected as well as an earlier one.
            if (int.Parse(Ehour.Text) <= int.Parse(Shour.Text))
            {
                MessageBox.Show(App.Lang == 0 ? "وقت الإنتهاء يجب أن يكون بعد البداية" : "End Hour Should Be After Start Hour");
                return false;
            }
            return true;
        }

        private void Fill(DataGridViewRow r)
        {
            Item room = (Item)Croom.SelectedItem;
            r.Tag = room.Serial;
            // The date is stored as text in App.DateFormat, and the constructor reads it back with
            // DateTime.TryParse.
            r.Cells[0].Value = Edate.Value.ToString(App.DateFormat);
            r.Cells[1].Value = room.Descx;
            r.Cells[2].Value = Shour.Text;
            r.Cells[3].Value = Ehour.Text;
        }

        private void Add_Click(object sender, EventArgs e)
        {
            if (!Check()) return;
            // Rows.Add() returns the index of the blank row, which is then filled.
            Fill(Grid.Rows[Grid.Rows.Add()]);
            Close();
        }

        private void Change_Click(object sender, EventArgs e)
        {
            DataGridViewRow r = Current();
            if (r == null || !Check()) return;
            Fill(r);
            Close();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            DataGridViewRow r = Current();
            if (r != null) Grid.Rows.Remove(r);
            // The dialog closes even when there was no row to remove.
            Close();
        }
    }
}
