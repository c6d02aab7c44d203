/*
 * Edits term records: a header row in the terms table keyed by reference and typed, plus detail
 * rows in termsd that list subjects (and, when Typed is 1, teachers) with hours, lectures and lab
 * values. The constructor fixes the mode in Typed, builds the grid columns for that mode, fills
 * the certificate combo and lists the existing records. Picking a list entry runs GetRec, which
 * clears the form, fills the header fields and grid, then runs Calc to total the hours and
 * lectures columns. SaveRec deletes the reference's header and details and inserts them again from
 * the form, and DelRec removes both. Typed is shared by every step: it picks the grid layout,
 * filters every query on the two tables and shifts the columns Calc reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Media;
using System.Globalization;


namespace DorsaLia
{
    public partial class terms : Form
    {
         /// <summary>
         /// Mode value taken from the constructor argument; every query on the header and detail
         /// tables adds "typed=" with it, so each mode keeps its own reference numbers in the same
         /// tables.
         /// </summary>
         public int Typed;
        /////////////////////////////////////////////////////////////////
        // Table:        terms
        // Primary Key:  reference
        // Child:        termsd
        /////////////////////////////////////////////////////////////////
        public string Table = "terms";
        /// <summary>
        /// Detail rows carry the same reference and typed values as their header row, which is how
        /// SaveRec, DelRec and GetRec find them.
        /// </summary>
        public string Tabled = "termsd";
        /// <summary>
        /// Header and detail rows are read and written in this database, while subject and teacher
        /// names are looked up in App.SchoolName.
        /// </summary>
        public string DbName = App.TransName;
        /// <summary>
        /// The grid columns must exist before LoadData and GetRec fill cells by index, so ShapGrid
        /// runs early. With credit 1 the semester combo is hidden, so Semister never gets a
        /// selection and SaveRec writes 0 for it.
        /// </summary>
        public terms(int credit)
        {
            Typed = credit;
            InitializeComponent();
            New.Click += new EventHandler(cmdclick);
            Save.Click += new EventHandler(cmdclick);
            Delete.Click += new EventHandler(cmdclick);
            Print.Click += new EventHandler(cmdclick);
            Search.Click += new EventHandler(cmdclick);
                       

            // Lang 0 is the setting that gets the Arabic headers in ShapNorm and ShapCredit, and
            // here the form is passed to App.Rtl.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);

            ShapGrid();
            // With a DataError handler attached, DataGridView raises the event to it instead of
            // showing its own error dialog; grddr does nothing, so bad cell values pass silently.
            grid1.DataError += new DataGridViewDataErrorEventHandler(grddr);
            // Only certificates whose typed matches this form's mode are offered.
            App.FillCombo(Certificate, "certificates", App.SchoolName, " where typed=" + Typed.ToString());
            if (credit == 1)
            {
                Semister.Visible = false;
                label3.Visible = false;
            }
            LoadData();
            listBox1.SelectedIndexChanged += new EventHandler(listc);
            grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            grid1.DoubleClick += new EventHandler(gridclick);
        }
        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. Null gives an empty string.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        /// <summary>
        /// Returns the trimmed text when it parses as a plain decimal with an optional leading sign
        /// and point under the invariant culture, otherwise "0". For example " 12.5 " gives "12.5",
        /// while "1,000", "1e3" or "abc" give "0".
        /// </summary>
        private static string SqlNum(string s)
        {
            decimal d;
            string t = s == null ? "" : s.Trim();
            return decimal.TryParse(t, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d) ? t : "0";
        }
        /// <summary>
        /// Columns 0 and 1 are read-only, so a double-click that opens a picker is the only way to
        /// fill them. The picker dialog leaves its selections in the shared App.Choices list, read
        /// after it closes; each subject choice is appended as a new row holding its Descx.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            if (grid1.CurrentCell.ColumnIndex == 0)
            {
                dbro data = new dbro("subjects", App.SchoolName);
                data.ShowDialog();
                for (int n = 0; n < App.Choices.Count; n++)
                {
                    int crentry = grid1.Rows.Add();
                    grid1.Rows[crentry].Cells[0].Value = App.Choices[n].Descx;
                   
                }
            }
            if (Typed==1 & grid1.CurrentCell.ColumnIndex == 1)
            {
                dbro data = new dbro("teachers", App.SchoolName);
                data.ShowDialog();
                // Each further choice goes to the next row; choices past the last row are dropped.
                int currow=grid1.CurrentRow.Index;
                for (int n = 0; n < App.Choices.Count && currow < grid1.Rows.Count; n++)
                {
                    grid1.Rows[currow].Cells[1].Value = App.Choices[n].Descx;
                    currow += 1;
                }
            }
            
        }
        /// <summary>
        /// Totals are recomputed after every finished cell edit.
        /// </summary>
        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            Calc();
        }
        private void listc(object semder, EventArgs e)
        {
            // The Item's Ref holds the reference number that LoadData put in the list.
            Item itm = (Item)listBox1.SelectedItem;
            if (itm != null) GetRec(itm.Ref);
        }
        private void LoadData()
        {
            listBox1.Items.Clear();
            // The first row of the result is skipped, as in GetRec, so data rows start at index 1.
            List<List<string>> rec = DataAccess.ExecQuary("select reference,description from terms where typed=" + Typed + " order by reference", App.TransName);
            for (int n = 1; n < rec.Count; n++)
            {
                Item itm = new Item(rec[n][0], rec[n][0], rec[n][1]);
                listBox1.Items.Add(itm);
            }
        }
        private void grddr(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        public void ShapGrid()
        {
            if (Typed == 0) ShapNorm();
            else ShapCredit();
        }
        /// <summary>
        /// Builds five columns for mode 1: subject and teacher (read-only, filled by picker), then
        /// hours, lectures and lab at indices 2 to 4. SaveRec, GetRec and Calc address cells by
        /// these indices; the names passed to Add play no part in that.
        /// </summary>
        public void ShapCredit()
        {
            int cn = 0;
            if (App.Lang == 0)
            {
                cn = grid1.Columns.Add("", "إسم المادة");
                grid1.Columns[cn].Width = 140;
                grid1.Columns[cn].ReadOnly=true;
                cn = grid1.Columns.Add("", "إسم المدرس");
                grid1.Columns[cn].Width = 140;
                grid1.Columns[cn].ReadOnly = true;
                cn = grid1.Columns.Add("", "ساعات");
                grid1.Columns[cn].Width = 60;
                cn = grid1.Columns.Add("", "حصص");
                grid1.Columns[cn].Width = 60;
                cn = grid1.Columns.Add("", "معمل");
                grid1.Columns[cn].Width = 50;
            }


            else
            {
                cn = grid1.Columns.Add("Hours", "Subject Name");
                grid1.Columns[cn].Width = 140;
                grid1.Columns[cn].ReadOnly = true;
                cn = grid1.Columns.Add("Hours", "Teacher Name");
                grid1.Columns[cn].Width = 140;
                grid1.Columns[cn].ReadOnly = true;
                cn = grid1.Columns.Add("Hours", "Hours");
                grid1.Columns[cn].Width = 50;
                cn = grid1.Columns.Add("Price", "Lectures");
                grid1.Columns[cn].Width = 50;
                cn = grid1.Columns.Add("Total", "Lab");
                grid1.Columns[cn].Width = 50;

            }
        }
        /// <summary>
        /// Builds four columns for mode 0: read-only subject, then hours, lectures and lab at
        /// indices 1 to 3.
        /// </summary>
        public void ShapNorm()
        {
            int cn;
            if (App.Lang == 0)
            {
                cn = grid1.Columns.Add("", "إسم المادة");
                grid1.Columns[cn].Width = 180;
                grid1.Columns[cn].ReadOnly = true;
                cn = grid1.Columns.Add("", "ساعات");
                grid1.Columns[cn].Width = 70;
                cn = grid1.Columns.Add("", "حصص");
                grid1.Columns[cn].Width = 70;
                cn = grid1.Columns.Add("", "معمل");
                grid1.Columns[cn].Width = 50;
            }
            else
            {
                cn = grid1.Columns.Add("", "Subject Name");
                grid1.Columns[cn].Width = 180;
                grid1.Columns[cn].ReadOnly = true;
                cn = grid1.Columns.Add("Hours", "Hours");
                grid1.Columns[cn].Width = 70;
                cn = grid1.Columns.Add("Price", "Lectures");
                grid1.Columns[cn].Width = 70;
                cn = grid1.Columns.Add("Total", "Lab");
                grid1.Columns[cn].Width = 50;

            }
        }
        /// <summary>
        /// Blank Mind, Maxd, Serial, Weeks and Lects fields get defaults of 0, 0, 1, 1 and 6,
        /// written back into the text boxes so the form shows what was stored.
        /// </summary>
        public void SaveRec()
        {
            string Q = "";
            string Sem = "0";
            if (Mind.Text == "") Mind.Text = "0";
            if (Maxd.Text == "") Maxd.Text = "0";
            if (Lects.Text == "") Lects.Text = "6";
            string Cer = "0";
            if (Serial.Text == "") Serial.Text = "1";
            if (Weeks.Text == "") Weeks.Text = "1";
            if (Certificate.SelectedItem != null) Cer = DataBase.GetComboSelection(Certificate);
            if (Semister.SelectedItem != null)
            {
                Item itm = (Item)Semister.SelectedItem;
                Sem = itm.Ref;
            }
            string rr;
            // A new record takes max(reference)+1 within this mode; for example references 1, 2
            // and 5 give 6. An empty result gives 1.
            if (Reference.Text == "")
            {
                Q = "select max(reference)+1 from "  + Table +" where typed=" + Typed.ToString();
                rr = DataAccess.ExecVal(Q, DbName);
                if (rr!="")Reference.Text = rr;
                else Reference.Text = "1";
            }
            // Saving replaces rather than updates: the header and all detail rows for this
            // reference are deleted and then inserted again, so the grid becomes the only source
            // of detail rows.
            Q = "delete from "+Table+ " where reference=" + Reference.Text+" and typed="+Typed.ToString();
            DataAccess.Exec(Q, DbName);
            Q = "delete from "+Tabled+ " where reference=" + Reference.Text+" and typed="+Typed.ToString();
            DataAccess.Exec(Q, DbName);
            Q = "insert into "+Table+"(reference,description,certificate,Semister,serial,weeks,Typed,maxd,mind,lects) values(" + Reference.Text +
                ",'"+ SqlText(Description.Text) + "'," + Cer + "," + Sem + "," + SqlNum(Serial.Text) + "," + SqlNum(Weeks.Text) + "," + Typed.ToString()+"," +
                SqlNum(Maxd.Text)+","+SqlNum(Mind.Text)+","+SqlNum(Lects.Text)+")";
            DataAccess.Exec(Q, DbName);
            string rref;
            // Rows.Count - 1 leaves out the grid's last row, which is the blank new-row
            // placeholder when users may add rows.
            for (int n = 0; n < grid1.Rows.Count - 1; n++)
            {
                // Rows with an empty subject are not stored.
                if(grid1.Rows[n].Cells[0].Value != null && grid1.Rows[n].Cells[0].Value.ToString() != "") 
                {
                    if (Typed == 0)
                    {
                        // Null cells are set to "0" in the grid itself, so after saving the grid
                        // shows zeros where it had blanks.
                        if (grid1.Rows[n].Cells[1].Value == null) grid1.Rows[n].Cells[1].Value = "0";
                        if (grid1.Rows[n].Cells[2].Value == null) grid1.Rows[n].Cells[2].Value = "0";
                        if (grid1.Rows[n].Cells[3].Value == null) grid1.Rows[n].Cells[3].Value = "0";
                        // The subject reference is found by matching its description text; no
                        // match stores subject 0.
                        rref = DataAccess.ExecVal("select reference from subjects where description='" + SqlText(grid1.Rows[n].Cells[0].Value.ToString()) + "'", App.SchoolName);
                        if (rref == "") rref = "0";
                        Q = "insert into " + Tabled + "(reference,subject,descx,hours,lecture,lab,typed) values(" + Reference.Text + "," +
                            rref + ",'" + SqlText(grid1.Rows[n].Cells[0].Value.ToString()) + "'," + SqlNum(grid1.Rows[n].Cells[1].Value.ToString()) + "," +
                            SqlNum(grid1.Rows[n].Cells[2].Value.ToString()) + "," + SqlNum(grid1.Rows[n].Cells[3].Value.ToString()) + "," + Typed.ToString() + ")";
                        DataAccess.Exec(Q, DbName);

                    }
                    else
                    {
                        if (grid1.Rows[n].Cells[2].Value == null) grid1.Rows[n].Cells[2].Value = "0";
                        if (grid1.Rows[n].Cells[3].Value == null) grid1.Rows[n].Cells[3].Value = "0";
                        if (grid1.Rows[n].Cells[4].Value == null) grid1.Rows[n].Cells[4].Value = "0";
                        
                        rref = DataAccess.ExecVal("select reference from subjects where description='" + SqlText(grid1.Rows[n].Cells[0].Value.ToString()) + "'", App.SchoolName);
                        if (rref == "") rref = "0";

                        string tref;
                        // A missing teacher cell or a name with no match stores teacher 0.
                        if (grid1.Rows[n].Cells[1].Value != null)
                        {
                            tref = DataAccess.ExecVal("select reference from teachers where description='" + SqlText(grid1.Rows[n].Cells[1].Value.ToString()) + "'", App.SchoolName);
                        }
                        else tref = "0";
                        if (tref == "") tref = "0";

                      // In mode 1 descx joins subject and teacher names with a hyphen; for example
                      // Physics and T1 give "Physics-T1".
                      string nn=  grid1.Rows[n].Cells[0].Value.ToString();
                        if (grid1.Rows[n].Cells[1].Value != null)
                            nn = nn + "-" + grid1.Rows[n].Cells[1].Value.ToString();
                        Q = "insert into " + Tabled + "(reference,subject,descx,hours,lecture,lab,teacher,typed) values(" + Reference.Text + "," +
                            rref + ",'" + SqlText(nn) + "'," + SqlNum(grid1.Rows[n].Cells[2].Value.ToString()) + "," +
                            SqlNum(grid1.Rows[n].Cells[3].Value.ToString()) + "," + SqlNum(grid1.Rows[n].Cells[4].Value.ToString())+"," +tref+"," + Typed.ToString() + ")";
                        DataAccess.Exec(Q, DbName);
                    }
                   
                }
            }
            // Reloads the list so a new or renamed record appears.
            LoadData();
           
        }
        /// <summary>
        /// Acts only when a record is loaded; the list is reloaded either way.
        /// </summary>
        public void DelRec()
        {
            string Q = "";
            if (Reference.Text != "")
            {
                Q = "delete from "+Table+" where reference=" + Reference.Text + " and typed=" + Typed.ToString();
                DataAccess.Exec(Q, DbName);
                Q = "delete from " +Tabled+" where reference=" + Reference.Text + " and typed=" + Typed.ToString();
                DataAccess.Exec(Q, DbName);

                Reference.Text = "";
                Description.Text = "";
                Serial.Text = "";
                grid1.Rows.Clear();
            }
            LoadData();
            
        }
        /// <summary>
        /// Clear runs first, so an empty or unknown reference leaves a blank form. Header fields
        /// are filled only when the query returns a data row after the first.
        /// </summary>
        public void GetRec(string rf)
        {
            string Q = "";
            Clear();
            if (rf != "")
            {
                Q = "select description,certificate,semister,serial,weeks,mind,maxd,lects from " + Table +" where reference=" + rf+ " and typed=" + Typed.ToString();
                List<List<string>> Rec = DataAccess.ExecQuary(Q, DbName);
                if (Rec.Count > 1)
                {
                    Reference.Text = rf;
                    Description.Text = Rec[1][0];
                    DataBase.SetComboSelection(Certificate, Rec[1][1]);
                    DataBase.SetComboSelection(Semister, Rec[1][2]);
                    Serial.Text = Rec[1][3];
                    Weeks.Text = Rec[1][4];
                    Mind.Text = Rec[1][5];
                    Maxd.Text = Rec[1][6];
                    Lects.Text = Rec[1][7];
                }

                // Names are looked up again by reference for each detail row, one query per row.
                // The grid therefore shows current subject and teacher names rather than the
                // stored descx text.
                Q = "select subject,hours,lecture,lab,teacher from " + Tabled +" where reference=" + Reference.Text+ " and typed=" + Typed.ToString();
                Rec = DataAccess.ExecQuary(Q, DbName);
                for (int n = 1; n < Rec.Count; n++)
                {
                    if (Typed == 0)
                    {
                        int Entry = grid1.Rows.Add();
                        grid1.Rows[Entry].Cells[0].Value = DataAccess.ExecVal("select description from subjects where reference=" + Rec[n][0], App.SchoolName);
                        grid1.Rows[Entry].Cells[1].Value = Rec[n][1];
                        grid1.Rows[Entry].Cells[2].Value = Rec[n][2];
                        grid1.Rows[Entry].Cells[3].Value = Rec[n][3];
                    }
                    else
                    {
                        int Entry = grid1.Rows.Add();
                        grid1.Rows[Entry].Cells[0].Value = DataAccess.ExecVal("select description from subjects where reference=" + Rec[n][0], App.SchoolName);
                        grid1.Rows[Entry].Cells[1].Value = DataAccess.ExecVal("select description from teachers where reference=" + Rec[n][4], App.SchoolName);
                        grid1.Rows[Entry].Cells[2].Value = Rec[n][1];
                        grid1.Rows[Entry].Cells[3].Value = Rec[n][2];
                        grid1.Rows[Entry].Cells[4].Value = Rec[n][3];

                    }
                }
            }
            Calc();
        }

        /// <summary>
        /// Sums the hours and lectures columns into the Hours and lecno labels; off moves past the
        /// teacher column in mode 1. Only text that int.Parse accepts is counted, so rows holding
        /// "3", "2" and "x" give 5 hours. The placeholder row has null cells and adds nothing.
        /// </summary>
        public void Calc()
        {
            Hours.Text = "";
            lecno.Text = "";
            int no = 0;
            int no2 = 0;
            int off = (Typed == 1) ? 1 : 0;
            for (int q = 0; q < grid1.Rows.Count; q++)
            {
                if (grid1.Rows[q] != null)
                {
                    if (grid1.Rows[q].Cells[1 + off].Value != null)
                    {
                        try
                        {
                            no += int.Parse(grid1.Rows[q].Cells[1 + off].Value.ToString());
                        }
                        catch (Exception) { }
                    }
                    if (grid1.Rows[q].Cells[2 + off].Value != null)
                    {
                        try
                        {
                            no2 += int.Parse(grid1.Rows[q].Cells[2 + off].Value.ToString());
                        }
                        catch (Exception) { }
                    }

                }

            }
            Hours.Text = no.ToString();
            lecno.Text = no2.ToString();
        }
        
        /// <summary>
        /// Resets the header fields, both combo selections and the grid; Mind and Maxd keep their
        /// text.
        /// </summary>
        public void Clear()
        {
            Reference.Text = "";
            Description.Text = "";
            Serial.Text = "";
            Weeks.Text = "";
            Lects.Text = "";
            Hours.Text = "";
            lecno.Text = "";
            Certificate.Text = "";
            Semister.Text = "";
            Certificate.SelectedIndex = -1;
            Semister.SelectedIndex = -1;
            Description.Focus();
            grid1.Rows.Clear();
        }
        /// <summary>
        /// Picks the action from the clicked button's Name; New, Save, Delete, Print and Search are
        /// wired to this handler in the constructor. The wait cursor stays for the whole action.
        /// </summary>
        public void cmdclick(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Button pr = (Button)sender;
            switch (pr.Name)
            {
                case "New":
                    Clear();
                    break;
                case "Save":
                    // Saving requires a description; without one only a message is shown.
                    if (Description.Text == "")
                    {
                        if (App.Lang == 0)
                            MessageBox.Show("يجب تحديد الوصف");
                        else
                            MessageBox.Show("Description Should Be Entered");
                    }
                    else
                        SaveRec();
                    break;
                case "Delete":
                    DelRec();
                    Clear();
                    break;
                // The input dialog writes into a temporary TextBox; text that parses as a long is
                // loaded as a reference, and anything else loads "" and so blanks the form.
                case "Search":
                    TextBox tx = new TextBox();
                    input i = new input(tx);
                    i.ShowDialog();
                    long refno;
                    if (long.TryParse(tx.Text, out refno)) GetRec(tx.Text);
                    else GetRec("");
                    break;
                // The list dialog fills slct with the chosen rows; the first cell of the first row
                // is loaded as a reference.
                case "Details":
                    List<List<string>> slct = new List<List<string>>();
                    listfrm list = new listfrm(0, 0);
                    list.Selection = slct;
                    list.Table = Table;
                    list.DbName = DbName;
                    string qq = "select description from semisters where reference=";
                    switch (App.Lang)
                    {
                        case 0:
                            list.Fields.Add(new Column("Reference", "رقم", 60));
                            list.Fields.Add(new Column("Description", "وصف", 120));
                            list.Fields.Add(new Column("Semister", "السنة", 90, qq, DbName));
                            break;
                        default:
                            list.Fields.Add(new Column("Reference", "Reference", 60));
                            list.Fields.Add(new Column("Description", "Description", 120));
                            list.Fields.Add(new Column("Semister", "Semister", 90, qq, DbName));
                            break;
                    }
                    list.ShowDialog();
                    if (slct.Count > 0) GetRec(slct[0][0]);
                    break;
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Proposes the next serial as max(serial)+1 among header rows with the same certificate
        /// and semester, for example 4 gives 5; an empty result gives 1. This query does not filter
        /// by typed.
        /// </summary>
        private void Semister_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Qn = DataAccess.ExecVal("select max(serial) from "+Table+" where certificate=" + DataBase.GetComboSelection(Certificate)+ " and semister=" + DataBase.GetComboSelection(Semister), App.TransName);
                if (Qn == "") Qn = "0";
                Serial.Text = (int.Parse(Qn) + 1).ToString();
        }
        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The semester list is cleared before refilling, so only semesters of the selected
            // certificate remain.
            Semister.Items.Clear();
            App.FillCombo(Semister, "semisters", App.SchoolName, " where certificate=" + DataBase.GetComboSelection(Certificate));
            // In mode 1 the semester combo is hidden, so the serial is proposed from the
            // certificate alone.
            if (Typed == 1)
            {
                string Qn = DataAccess.ExecVal("select max(serial) from "+Table+" where certificate=" + DataBase.GetComboSelection(Certificate), App.TransName);
                if (Qn == "") Qn = "0";
                Serial.Text = (int.Parse(Qn) + 1).ToString();
            }
        }

    }
}
