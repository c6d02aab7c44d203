/*
 * Maintains the inpatient room list. The constructor fills the room type, view and section combos
 * and the room list, and choosing a room in listBox1 loads it into the boxes through GetRec.
 * Save_Click checks name, type and beds and writes the room through HospRoom.Save. It then shows
 * the returned code, copies type and beds into roomd in App.DataName and refreshes the list.
 * Delete_Click checks roomchkin before it removes a room.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.hospital
{
    /// <summary>
    /// Inpatient rooms (table rooms in AlDataName, read and written through DorsaLia.HospRoom):
    /// name, room type, view, building, floor, beds, phone extension and section.
    /// </summary>
    public class hosproom : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private TextBox Ref;
        private TextBox Descx;
        private ComboBox Utypes;
        private ComboBox Views;
        private TextBox Build;
        private TextBox Floor;
        private TextBox Beds;
        private TextBox Ext;
        private ComboBox Csection;
        /// <summary>
        /// This ComboBox uses the Simple style, so its list is always open and serves as the room
        /// list. Selecting an item loads that room.
        /// </summary>
        private ComboBox listBox1;
        private Button New;
        private Button Save;
        private Button Delete;
        private IContainer components = null;

        public hosproom()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillCombo(Utypes, "utypes", App.AlDataName);
            DataBase.FillCombo(Views, "views", App.AlDataName);
            DataBase.FillCombo(Csection, "sections", App.AlDataName);
            LoadList();
        }

        private void LoadList()
        {
            DataBase.FillCombo(listBox1, "rooms", App.AlDataName);
        }

        private void Clear()
        {
            // A blank code marks a new room for Save_Click.
            Ref.Text = "";
            Descx.Text = "";
            // SelectedIndex -1 leaves each combo with no choice. Save_Click's type check then
            // fails until a type is picked again.
            Utypes.SelectedIndex = -1;
            Views.SelectedIndex = -1;
            Build.Text = "";
            Floor.Text = "";
            Beds.Text = "";
            Ext.Text = "";
            Csection.SelectedIndex = -1;
            Descx.Focus();
        }

        public void GetRec(string rf)
        {
            Clear();
            HospRoom r = new HospRoom(rf);
            // A null Ref means no room has that code, so the boxes stay cleared.
            if (r.Ref == null) return;
            Ref.Text = r.Ref;
            Descx.Text = r.Descx;
            DataBase.SetComboSelection(Utypes, r.Utype);
            DataBase.SetComboSelection(Views, r.Uview);
            Build.Text = r.Build;
            Floor.Text = r.Floor;
            Beds.Text = r.Beds;
            Ext.Text = r.Ext;
            DataBase.SetComboSelection(Csection, r.Section);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            long n;
            // Name and room type are required; view and section may stay unselected.
            if (Descx.Text == "" || Utypes.SelectedItem == null)
            {
                MessageBox.Show("Name And Room Type Should Be Defined");
                return;
            }
            // Beds may be blank or a whole number: "2" passes, while "2b" or "two" stops the save.
            if (Beds.Text != "" && !long.TryParse(Beds.Text, out n))
            {
                MessageBox.Show("Beds Not Valid");
                return;
            }
            // A fresh HospRoom is filled from the boxes, with Ref blank for a new room. Save
            // returns the code, which goes into Ref before roomd is written because that code keys
            // the roomd row.
            HospRoom r = new HospRoom();
            r.Ref = Ref.Text;
            r.Descx = Descx.Text;
            r.Utype = DataBase.GetComboSelection(Utypes);
            r.Uview = DataBase.GetComboSelection(Views);
            r.Build = Build.Text;
            r.Floor = Floor.Text;
            r.Beds = Beds.Text;
            r.Ext = Ext.Text;
            r.Section = DataBase.GetComboSelection(Csection);
            Ref.Text = r.Save();
            // The hotel's occupancy report reads each room's type and beds from roomd.
            DataAccess.Exec("delete from roomd where reference=?", App.DataName, new object[] { long.Parse(Ref.Text) });
            DataAccess.Exec("insert into roomd(reference,utype,beds) values(?,?,?)", App.DataName, new object[] { long.Parse(Ref.Text), long.Parse(r.Utype), long.Parse(r.Beds) });
            // The list is refreshed so a new or renamed room shows at once.
            LoadList();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Ref.Text == "") return;
            // A room with an open stay stays in the list.
            if (DataAccess.ExecVal("select ref from roomchkin where leave=0 and [unit]=?", App.AlDataName, new object[] { Ref.Text }) != "")
            {
                MessageBox.Show("Room Is Occupied");
                return;
            }
            // Removal goes ahead only when Wind.Assert() returns true. Ref.Text is parsed with
            // TryParse, so an unparsable code becomes 0.
            if (Wind.Assert())
            {
                long n;
                long.TryParse(Ref.Text, out n);
                DataAccess.Exec("delete from rooms where ref=?", App.AlDataName, new object[] { n });
                LoadList();
                Clear();
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item's Ref is the room code passed to GetRec; with no selection nothing
            // loads.
            Item it = (Item)listBox1.SelectedItem;
            if (it != null) GetRec(it.Ref);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Every label is 80 by 16 pixels, with the Arabic caption in Tag and the English one in
        /// Text.
        /// </summary>
        private void SetLabel(Label l, string name, string ar, string en, int x, int y)
        {
            l.ForeColor = Color.White;
            l.BackColor = Color.Transparent;
            l.Location = new Point(x, y);
            l.Name = name;
            l.Size = new Size(80, 16);
            l.Tag = ar;
            l.Text = en;
        }

        private void SetBox(Control c, string name, int x, int y, int w)
        {
            c.Location = new Point(x, y);
            c.Name = name;
            c.Size = new Size(w, 21);
        }

        private void SetButton(Button b, string name, string ar, string en, int x, int y)
        {
            b.BackColor = Color.Lavender;
            b.FlatStyle = FlatStyle.Flat;
            b.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(83, 46);
            b.Tag = ar;
            b.Text = en;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            Ref = new TextBox();
            Descx = new TextBox();
            Utypes = new ComboBox();
            Views = new ComboBox();
            Build = new TextBox();
            Floor = new TextBox();
            Beds = new TextBox();
            Ext = new TextBox();
            Csection = new ComboBox();
            listBox1 = new ComboBox();
            New = new Button();
            Save = new Button();
            Delete = new Button();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(label2);
            Cap.Controls.Add(label3);
            Cap.Controls.Add(label4);
            Cap.Controls.Add(label5);
            Cap.Controls.Add(label6);
            Cap.Controls.Add(label7);
            Cap.Controls.Add(label8);
            Cap.Controls.Add(label9);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(640, 420);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(610, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(220, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "الغرف";
            Head.Text = "Rooms Data";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "الكود", "Code", 20, 40);
            SetLabel(label2, "label2", "الإسم", "Name", 20, 66);
            SetLabel(label3, "label3", "النوع", "Room Type", 20, 92);
            SetLabel(label4, "label4", "الإطلالة", "View", 20, 118);
            SetLabel(label5, "label5", "المبنى", "Building", 20, 144);
            SetLabel(label6, "label6", "الدور", "Floor", 20, 170);
            SetLabel(label7, "label7", "الأسرة", "Beds", 20, 196);
            SetLabel(label8, "label8", "التليفون الداخلي", "Extension", 20, 222);
            SetLabel(label9, "label9", "القسم", "Section", 20, 248);
            SetBox(Ref, "Ref", 105, 38, 80);
            Ref.ReadOnly = true;
            SetBox(Descx, "Descx", 105, 64, 230);
            Utypes.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Utypes, "Utypes", 105, 90, 230);
            Views.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Views, "Views", 105, 116, 230);
            SetBox(Build, "Build", 105, 142, 230);
            SetBox(Floor, "Floor", 105, 168, 230);
            SetBox(Beds, "Beds", 105, 194, 80);
            SetBox(Ext, "Ext", 105, 220, 80);
            Csection.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Csection, "Csection", 105, 246, 230);
            SetButton(New, "New", "جديد", "New", 105, 290);
            New.Click += new EventHandler(New_Click);
            SetButton(Save, "Save", "حفظ", "Save", 190, 290);
            Save.Click += new EventHandler(Save_Click);
            SetButton(Delete, "Delete", "حذف", "Delete", 275, 290);
            Delete.Click += new EventHandler(Delete_Click);
            listBox1.BackColor = Color.Gainsboro;
            listBox1.DropDownStyle = ComboBoxStyle.Simple;
            listBox1.FlatStyle = FlatStyle.Flat;
            listBox1.Location = new Point(370, 38);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(250, 360);
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(640, 420);
            Controls.Add(Ref);
            Controls.Add(Descx);
            Controls.Add(Utypes);
            Controls.Add(Views);
            Controls.Add(Build);
            Controls.Add(Floor);
            Controls.Add(Beds);
            Controls.Add(Ext);
            Controls.Add(Csection);
            Controls.Add(New);
            Controls.Add(Save);
            Controls.Add(Delete);
            Controls.Add(listBox1);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "hosproom";
            Text = "hosproom";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
