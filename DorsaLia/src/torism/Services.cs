/*
 * Edits one service record, kept as an enterprise row plus detail lines in servicesd. The
 * constructor builds the grid columns, loads the group combo and fills listBox1 with type "24"
 * items. Picking a list item or searching by reference calls GetRec, which clears the form, loads
 * the header, selects the matching group and reloads the detail rows. Save_Click validates the
 * grid's numbers, then inserts or updates the header and rewrites all detail rows. Serial.Text is
 * the shared state: empty means a record not yet saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia.torism
{
    public partial class Services : Form
    {

        /// <summary>
        /// Used for the group code prefix and by Item.SaveNew; the list fill uses the literal "24"
        /// instead.
        /// </summary>
        public string Type = "24";

        public Services()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // The grid columns must exist before any load writes into cells 0 to 2.
            ShapGrid();
            LoadGroup();
            DataBase.FillType(listBox1, "24");
        }

        /// <summary>
        /// Adds description (170 px), cost (70) and sale (70) columns with headers chosen by
        /// App.Lang; save and load code rely on these column indexes 0, 1 and 2.
        /// </summary>
        void ShapGrid()
        {
            int ind;
            if (App.Lang == 0)
            {
                ind = asgrid.Columns.Add("", "وصف");
                asgrid.Columns[ind].Width = 170;
                ind = asgrid.Columns.Add("", "تكلفة");
                asgrid.Columns[ind].Width = 70;
                ind = asgrid.Columns.Add("", "بيع");
                asgrid.Columns[ind].Width = 70;
            }
            else
            {
                ind = asgrid.Columns.Add("", "Description");
                asgrid.Columns[ind].Width = 170;
                ind = asgrid.Columns.Add("", "Cost");
                asgrid.Columns[ind].Width = 70;
                ind = asgrid.Columns.Add("", "Sales");
                asgrid.Columns[ind].Width = 70;
            }
        }
        void LoadGroup()
        {

            Cgroup.Items.Clear();
            // Lets pending window messages run before the query blocks.
            Application.DoEvents();
            // Groups are type-0 enterprise rows whose code starts with the type's prefix, sorted
            // by code.
            List<List<string>> rs = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and code like '" + DataItem.GetTypeCode(Type) + "%' order by code", "Data");
            // Row 0 of an ExecQuary result is skipped here and everywhere else in this form, so a
            // count of 1 adds nothing.
            for (int i = 1; i < rs.Count; i++)
            {
                DataItem o = new DataItem();
                o.Code = rs[i][0];
                o.Reference = rs[i][1];
                o.Description = rs[i][2];
                o.Type = rs[i][3];
                o.Serial = rs[i][4];
                Cgroup.Items.Add(o);
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            decimal chk;
            // Count - 1 leaves out the grid's trailing new-entry row; rows with no description are
            // ignored, and empty number cells pass because SaveServiceDets fills them.
            for (int i = 0; i < asgrid.Rows.Count - 1; i++)
            {
                if (asgrid.Rows[i].Cells[0].Value == null) continue;
                for (int c = 1; c <= 2; c++)
                {
                    if (asgrid.Rows[i].Cells[c].Value != null && !TryNumber(asgrid.Rows[i].Cells[c].Value, out chk))
                    {
                        MessageBox.Show("Invalid number");
                        return;
                    }
                }
            }

            Cursor = Cursors.WaitCursor;

            // If no group is picked, the first one is used.
            if (Cgroup.SelectedIndex == -1) Cgroup.SelectedIndex = 0;
            DataItem o = (DataItem)Cgroup.SelectedItem;
            // A new record gets its serial from SaveNew, and its reference is read back from the
            // table. An existing record only has its status and name updated, not its group or
            // reference.
            if (Serial.Text == "")
            {
                Serial.Text = Item.SaveNew(o.Code, Description.Text, Type, Reference.Text, "enterprise", App.DataName);
                Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Serial.Text, App.DataName);

            }
            else
            {
                string stop = "0";
                if (checkBox1.Checked) stop = "1";
                DataAccess.Exec("update enterprise set status=" + stop + ",descx='" + Description.Text.Replace("'", "''") + "' where serial=" + Serial.Text, App.DataName);
            }
            // Runs after the header is saved, so Serial.Text holds a serial for new records too.
            SaveServiceDets();
            listBox1.Items.Clear();
            DataBase.FillType(listBox1, "24");

            Cursor = Cursors.Default;
        }
        void Clear()
        {
            Serial.Text = "";
            Reference.Text = "";
            Description.Text = "";
            checkBox1.Checked = false;
            asgrid.Rows.Clear();
        }

        /// <summary>
        /// Clear does not reset Cgroup, so if no group code matches, the previous selection stays.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            DataItem o = DataItem.GetByRef(rf);
            Reference.Text = o.Reference;
            Description.Text = o.Description;
            Serial.Text = o.Serial;
            string grp = "";
            List<List<string>> rs = DataAccess.ExecQuary("select pid,edate,profile,status from enterprise where serial=" + o.Serial, App.DataName);
            // A row was found: pid is the group code and status "1" ticks the stopped box.
            if (rs.Count > 1)
            {
                grp = rs[1][0];
                checkBox1.Checked = rs[1][3] == "1";
            }

            for (int i = 0; i < Cgroup.Items.Count; i++)
            {
                DataItem o1;
                o1 = (DataItem)Cgroup.Items[i];
                if (o1.Code == grp)
                {
                    Cgroup.SelectedIndex = i;
                    break;
                }
            }

            GetServiceDets();
        }

        void SaveServiceDets()
        {
            List<string> sql = new List<string>();
            // The whole detail set is replaced in one batch, with ids renumbered 1, 2, … from the
            // grid position.
            sql.Add("delete from servicesd where serial=" + Serial.Text);

            for (int i = 0; i < asgrid.Rows.Count - 1; i++)
            {
                if (asgrid.Rows[i].Cells[0].Value != null)
                {

                    // A missing cost or price is stored as 1 and also written back into the grid.
                    if (asgrid.Rows[i].Cells[1].Value == null) asgrid.Rows[i].Cells[1].Value = "1";
                    if (asgrid.Rows[i].Cells[2].Value == null) asgrid.Rows[i].Cells[2].Value = "1";
                    string ss = "insert into servicesd(serial,id,descx,pprice,sprice) values(" + Serial.Text + "," + (i + 1).ToString() + ",'" + asgrid.Rows[i].Cells[0].Value.ToString().Replace("'", "''") + "'," + SqlNumber(asgrid.Rows[i].Cells[1].Value) + "," + SqlNumber(asgrid.Rows[i].Cells[2].Value) + ")";
                    sql.Add(ss);
                }
            }
            DataAccess.Exec(sql, App.DataName);
        }

        /// <summary>
        /// A failed parse leaves d at 0, so bad text is stored as 0; invariant formatting always
        /// writes "." as the decimal point, e.g. 12.5 becomes "12.5".
        /// </summary>
        private static string SqlNumber(object value)
        {
            decimal d;
            TryNumber(value, out d);
            return d.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Tries the invariant culture first, then the current one. Float allows a sign, decimal
        /// point and exponent but no thousands separators, so "1,000" fails both unless the current
        /// culture uses a comma as its decimal point, where "2,5" gives 2.5.
        /// </summary>
        private static bool TryNumber(object value, out decimal d)
        {
            string s = value.ToString();
            return decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)
                || decimal.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d);
        }

        void GetServiceDets()
        {
            // Ordering by id restores the row order used when saving.
            List<List<string>> rs = DataAccess.ExecQuary("select descx,pprice,sprice from servicesd where serial=" + Serial.Text + " order by id", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int ri = asgrid.Rows.Add();
                asgrid.Rows[ri].Cells[0].Value = rs[i][0];
                asgrid.Rows[ri].Cells[1].Value = rs[i][1];
                asgrid.Rows[ri].Cells[2].Value = rs[i][2];
            }
        }


        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // A throwaway TextBox carries the dialog's input back; empty text means nothing was
            // entered.
            TextBox Ref = new TextBox();
            input f = new input(Ref);
            f.ShowDialog();
            if (Ref.Text != "") GetRec(Ref.Text);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (Serial.Text != "")
            {
                DialogResult dd = MessageBox.Show("Are You Sure", "Delete", MessageBoxButtons.YesNo);
                if (dd.ToString() == "Yes")
                {
                    // Removes the header, services and detail rows for the serial.
                    DataAccess.Exec("delete from enterprise where serial=" + Serial.Text, App.DataName);
                    DataAccess.Exec("delete from services where serial=" + Serial.Text, App.DataName);
                    DataAccess.Exec("delete from servicesd where serial=" + Serial.Text, App.DataName);
                    Clear();
                }
            }

            Cursor = Cursors.Default;
        }

        private void button1_Click(object sender, EventArgs e)
        {



            TextBox Ref = new TextBox();
            input f = new input(Ref);
            f.ShowDialog();
            if (Ref.Text != "")
            {
                // Adds a new group as a type-0 row under the type's prefix, so LoadGroup picks it
                // up; groups are reloaded even if nothing was entered.
                Item.SaveNew(DataItem.GetTypeCode(Type), Ref.Text, "0", "", "enterprise", App.DataName);
            }
            LoadGroup();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                // List items are Item objects, and their Ref is the reference GetRec looks up.
                Item o = (Item)listBox1.SelectedItem;
                GetRec(o.Ref);
            }
        }
    }
}
