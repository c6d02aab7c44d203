/*
 * Builds a customer-service report for a chosen date range, over either clients or groups, shown
 * in Grid1. The Clients and Groups buttons set the mode (Type) and rebuild the report kinds and
 * status lists; the Type button picks between a per-entity summary and a list of individual
 * activities, and Shap reshapes the grid columns to match. Filters live in button Tags, where null
 * means no filter. Go dispatches on mode and report kind to one of four loaders, each of which
 * queries the data and transaction databases named by App.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    public partial class crmrep : Form
    {
        /// <summary>
        /// Report kinds for the Type button, rebuilt by FillTypes; entry "0" is the summary list
        /// and "1" the activity list in both modes.
        /// </summary>
        List<Item> Types;
        List<Item> Emps;
        /// <summary>
        /// Status choices for the Status filter, reloaded from the client or group status table
        /// whenever the mode changes.
        /// </summary>
        List<Item> Stats;
        /// <summary>
        /// Group choices for the Group filter, loaded once in the constructor from wgroup and not
        /// changed afterwards.
        /// </summary>
        List<Item> Grps;
        /// <summary>
        /// Report mode: 0 for clients, 1 for groups; set by Choose and read by FillTypes and
        /// Go_Click.
        /// </summary>
        public int Type=0;

        public crmrep()
        {
            InitializeComponent();
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);
            // Fills the start and end date buttons and the Month button for the current month; the
            // loaders later parse these buttons' Text with DateTime.Parse.
            App.SetDates(Sdate, Edate, Month, DateTime.Now.Month);
            ShapFollow();
            // The filter buttons' Tags are set to null here because every loader treats a null Tag
            // as "no filter" and a non-null one as a value to match.
            Ctype.Tag = null;
            Payee.Tag = null;
            Group.Tag = null;
            Status.Tag = null;
            Employee.Tag = null;
            // Both mode buttons share one handler, which tells them apart by the control's Name.
            Groups.Click+=new EventHandler(Choose);
            Clients.Click+=new EventHandler(Choose);
            // Runs with Type still 0, so the form opens in client mode with the summary report
            // selected.
            FillTypes();
            Grps = new List<Item>();
            List<List<string>> ret = DataAccess.ExecQuary("select ref,descx from wgroup", App.DataName);
            // Row 0 of every ExecQuary result is skipped throughout this class; data rows start at
            // index 1.
            for (int i = 1; i < ret.Count; i++)
            {
                // The first two Item arguments both receive the group ref, so Serial and the
                // picker key are the same value.
                Item it = new Item(ret[i][0], ret[i][0], ret[i][1]);
                Grps.Add(it);
            }
        }
        /// <summary>
        /// Switches between client and group mode. Both mode buttons are first reset to the plain
        /// look, then only the clicked one is highlighted, so exactly one appears selected.
        /// </summary>
        private void Choose(object sender, EventArgs e)
        {
            Clients.BackgroundImageLayout = ImageLayout.None;
            Groups.BackgroundImageLayout = ImageLayout.None;
            Clients.BackColor = Cap.BackColor;
            Groups.BackColor = Cap.BackColor;
            Clients.ForeColor = Color.White;
            Groups.ForeColor = Color.White;
            Button b = (Button)sender;
            switch (b.Name)
            {
                case "Clients":
                    Type = 0;
                    panel2.Visible = false;
                    break;
                case "Groups":
                    Type = 1;
                    // panel2 holds the Group filter, which only GetGroupact reads, so it is shown
                    // only in group mode.
                    panel2.Visible = true;
                    break;
            }
            b.BackgroundImageLayout = ImageLayout.Stretch;
            b.BackColor = Grid1.BackColor;
            b.ForeColor = Color.Black;
            // Rebuilding the lists resets the Type button to the summary report and clears the
            // Status filter, since statuses differ between modes.
            FillTypes();
        }
        /// <summary>
        /// Rebuilds the report kinds and status choices for the current mode, then selects the
        /// first kind and reshapes the grid.
        /// </summary>
        private void FillTypes()
        {
            Types = new List<Item>();
            // Stats is rebuilt per mode because clients read statuses from clientstatus and groups
            // from groupstatus; a Status filter picked before the switch is cleared.
            Stats = new List<Item>();
            Status.Tag = null; Status.Text = "";
            switch (Type)
            {
                case 0:
                    if (App.Lang == 0)
                    {
                        Types.Add(new Item("0", "0", "العملاء"));
                        Types.Add(new Item("1", "1", "الأنشطة"));
                    }
                    else
                    {
                        Types.Add(new Item("0", "0", "Clients"));
                        Types.Add(new Item("1", "1", "Activities"));
                    }
                    List<List<string>> ret1 = DataAccess.ExecQuary("select ref,descx from clientstatus", App.DataName);
                    for (int i = 1; i < ret1.Count; i++)
                    {
                        Item it = new Item(ret1[i][0], ret1[i][0], ret1[i][1]);
                        Stats.Add(it);
                    }
                    break;
                case 1:
                    if (App.Lang == 0)
                    {
                        Types.Add(new Item("0", "0", "المجموعات"));
                        Types.Add(new Item("1", "1", "الأنشطة"));
                    }
                    else
                    {
                        Types.Add(new Item("0", "0", "Groups"));
                        Types.Add(new Item("1", "1", "Activities"));
                    }
                    List<List<string>> ret2 = DataAccess.ExecQuary("select ref,descx from groupstatus", App.DataName);
                    for (int i = 1; i < ret2.Count; i++)
                    {
                        Item it = new Item(ret2[i][0], ret2[i][0], ret2[i][1]);
                        Stats.Add(it);
                    }
                    break;
            }
            // Selecting entry 0 means the grid always returns to the summary columns after a mode
            // change.
            Ctype.Tag = Types[0].Serial;
            Ctype.Text = Types[0].Descx;
            Shap();
        }
        /// <summary>
        /// Chooses the grid layout from the selected report kind; the loaders write cells by fixed
        /// index, so the columns must match the kind before Go is pressed.
        /// </summary>
        private void Shap()
        {
            switch (Ctype.Tag.ToString())
            {
                case "0":
                    ShapGrid();
                    break;
                case "1":
                    ShapFollow();
                    break;
            }
        }
        /// <summary>
        /// Four-column summary layout used by GetClients and GetGroups: ref, description, status
        /// text and activity count (widths 70+270+150+80 = 570).
        /// </summary>
        private void ShapGrid()
        {
            Grid1.Columns.Clear();
            int idx;
            if (App.Lang == 0)
            {
                idx = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[idx].Width = 70; idx = Grid1.Columns.Add("", "وصف"); Grid1.Columns[idx].Width = 270;
                idx = Grid1.Columns.Add("", "حالة"); Grid1.Columns[idx].Width = 150; idx = Grid1.Columns.Add("", "النشاط"); Grid1.Columns[idx].Width = 80;
            }
            else
            {
                idx = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[idx].Width = 70; idx = Grid1.Columns.Add("", "Description"); Grid1.Columns[idx].Width = 270;
                idx = Grid1.Columns.Add("", "Status"); Grid1.Columns[idx].Width = 150; idx = Grid1.Columns.Add("", "Activity"); Grid1.Columns[idx].Width = 80;
            }
        }
        /// <summary>
        /// Lists each client with at least one activity in the date range, filtered by status, with
        /// its activity count for the same range.
        /// </summary>
        private void GetClients()
        {
            Grid1.Rows.Clear();
            // Both bounds are inclusive (>= and <=) in this query and in the count query below, so
            // the count matches the range used to pick the clients.
            string sd1 = App.PrepDate(DateTime.Parse(Sdate.Text));
            string sd2 = App.PrepDate(DateTime.Parse(Edate.Text));
            List<List<string>> ret = DataAccess.ExecQuary(
                "select distinct payee from clientact where adate>=" + sd1 + " and adate<=" + sd2,App.TransName);
            for (int i = 1; i < ret.Count; i++)
            {
                int allow = 0;
                // The client's status comes from cust by serial; when a Status filter is set,
                // clients whose status string differs are skipped.
                string sta = DataAccess.ExecVal("select status from cust where serial=" + ret[i][0], App.DataName);
                if (Status.Tag != null)
                {
                    if (Status.Tag.ToString() != sta)
                        allow = 1;
                }
                if (allow == 0)
                {
                    int idx = Grid1.Rows.Add();
                    // Each kept row issues four more single-value queries: ref and name from
                    // enterprise, status text from clientstatus and the activity count from
                    // clientact.
                    Grid1.Rows[idx].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + ret[i][0], App.DataName);
                    Grid1.Rows[idx].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + ret[i][0], App.DataName);
                    Grid1.Rows[idx].Cells[2].Value = DataAccess.ExecVal("select descx from clientstatus where ref=" + sta, App.DataName);
                    Grid1.Rows[idx].Cells[3].Value = DataAccess.ExecVal("select count(*) from clientact where payee=" + ret[i][0] +
                        " and adate>=" + sd1 + " and adate<=" + sd2, App.TransName);
                }
            }
        }
        /// <summary>
        /// Group counterpart of GetClients, reading groupact and wgroup instead of clientact and
        /// cust.
        /// </summary>
        private void GetGroups()
        {
            Grid1.Rows.Clear();
            string sd1 = App.PrepDate(DateTime.Parse(Sdate.Text));
            string sd2 = App.PrepDate(DateTime.Parse(Edate.Text));
            List<List<string>> ret = DataAccess.ExecQuary(
                "select distinct groupd from groupact where adate>=" + sd1 + " and adate<=" + sd2,App.TransName);
            for (int i = 1; i < ret.Count; i++)
            {
                int allow = 0;
                string sta = DataAccess.ExecVal("select status from wgroup where ref=" + ret[i][0], App.DataName);
                if (Status.Tag != null)
                {
                    if (Status.Tag.ToString() != sta)
                        allow = 1;
                }
                if (allow == 0)
                {
                    int idx = Grid1.Rows.Add();
                    // The group's ref is shown directly; unlike clients, no separate lookup gives
                    // the displayed number.
                    Grid1.Rows[idx].Cells[0].Value = ret[i][0];
                    Grid1.Rows[idx].Cells[1].Value = DataAccess.ExecVal("select descx from wgroup where ref=" + ret[i][0], App.DataName);
                    Grid1.Rows[idx].Cells[2].Value = DataAccess.ExecVal("select descx from groupstatus where ref=" + sta, App.DataName);
                    Grid1.Rows[idx].Cells[3].Value = DataAccess.ExecVal("select count(*) from groupact where groupd=" + ret[i][0] +
                        " and adate>=" + sd1 + " and adate<=" + sd2, App.TransName);
                }
            }
        }
        /// <summary>
        /// Six-column activity layout used by GetClientact and GetGroupact: ref, date, name,
        /// follow-up date, description and employee.
        /// </summary>
        private void ShapFollow()
        {
            Grid1.Columns.Clear();
            int idx;
            if (App.Lang == 0)
            {
                idx = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[idx].Width = 60; idx = Grid1.Columns.Add("", "تاريخ"); Grid1.Columns[idx].Width = 90;
                idx = Grid1.Columns.Add("", "الإسم"); Grid1.Columns[idx].Width = 120; idx = Grid1.Columns.Add("", "متابعة"); Grid1.Columns[idx].Width = 90;
                idx = Grid1.Columns.Add("", "وصف"); Grid1.Columns[idx].Width = 220; idx = Grid1.Columns.Add("", "الموظف"); Grid1.Columns[idx].Width = 150;
            }
            else
            {
                idx = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[idx].Width = 60; idx = Grid1.Columns.Add("", "Date"); Grid1.Columns[idx].Width = 90;
                idx = Grid1.Columns.Add("", "Name"); Grid1.Columns[idx].Width = 120; idx = Grid1.Columns.Add("", "Follow"); Grid1.Columns[idx].Width = 90;
                idx = Grid1.Columns.Add("", "Description"); Grid1.Columns[idx].Width = 220; idx = Grid1.Columns.Add("", "Employee"); Grid1.Columns[idx].Width = 120;
            }
        }
        /// <summary>
        /// Lists individual client activities in the date range, optionally narrowed to one client
        /// and one employee, then filtered by the client's status.
        /// </summary>
        private void GetClientact()
        {
            Grid1.Rows.Clear();
            string sd1 = App.PrepDate(DateTime.Parse(Sdate.Text));
            string sd2 = App.PrepDate(DateTime.Parse(Edate.Text));
            string opt = "";
            // Filters are appended as extra AND clauses, so with both set only activities for that
            // client by that employee remain.
            if (Payee.Tag != null)
                opt = " and payee=" + Payee.Tag.ToString();
            if (Employee.Tag != null)
                opt = opt + " and person=" + Employee.Tag.ToString();
            List<List<string>> ret = DataAccess.ExecQuary(
                "select ref,adate,payee,edate,descx,person from clientact where adate>=" + sd1 + " and adate<=" + sd2+opt,App.TransName);
            for (int i = 1; i < ret.Count; i++)
            {
                int allow = 0;
                // Status is looked up per activity row from the activity's payee, so a client with
                // many activities is checked once per activity.
                string sta = DataAccess.ExecVal("select status from cust where serial=" + ret[i][2], App.DataName);
                if (Status.Tag != null)
                {
                    if (Status.Tag.ToString() != sta)
                        allow = 1;
                }
                if (allow == 0)
                {
                    int idx = Grid1.Rows.Add();
                    Grid1.Rows[idx].Cells[0].Value = ret[i][0];
                    // Both dates pass through App.AdjustDate for display; columns 1 and 3 hold the
                    // activity date and its edate.
                    Grid1.Rows[idx].Cells[1].Value = App.AdjustDate(ret[i][1]);
                    Grid1.Rows[idx].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + ret[i][2], App.DataName);
                    Grid1.Rows[idx].Cells[3].Value = App.AdjustDate(ret[i][3]);
                    Grid1.Rows[idx].Cells[4].Value = ret[i][4];
                    // The employee's name is read from enterprise by the person serial, the same
                    // table used for client names.
                    Grid1.Rows[idx].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + ret[i][5], App.DataName);
                }
            }
        }
        /// <summary>
        /// Group counterpart of GetClientact; it narrows by the Group filter instead of Payee, so a
        /// chosen client does not affect group activities.
        /// </summary>
        private void GetGroupact()
        {
            Grid1.Rows.Clear();
            string sd1 = App.PrepDate(DateTime.Parse(Sdate.Text));
            string sd2 = App.PrepDate(DateTime.Parse(Edate.Text));
            string opt = "";
            if (Group.Tag != null)
                opt = " and groupd=" + Group.Tag.ToString();
            if (Employee.Tag != null)
                opt = opt + " and person=" + Employee.Tag.ToString();
            List<List<string>> ret = DataAccess.ExecQuary(
                "select ref,adate,groupd,edate,descx,person from groupact where adate>=" + sd1 + " and adate<=" + sd2 + opt,App.TransName);
            for (int i = 1; i < ret.Count; i++)
            {
                int allow = 0;
                string sta = DataAccess.ExecVal("select status from wgroup where ref=" + ret[i][2], App.DataName);
                if (Status.Tag != null)
                {
                    if (Status.Tag.ToString() != sta)
                        allow = 1;
                }
                if (allow == 0)
                {
                    int idx = Grid1.Rows.Add();
                    Grid1.Rows[idx].Cells[0].Value = ret[i][0];
                    Grid1.Rows[idx].Cells[1].Value = App.AdjustDate(ret[i][1]);
                    Grid1.Rows[idx].Cells[2].Value = DataAccess.ExecVal("select descx from wgroup where ref=" + ret[i][2], App.DataName);
                    Grid1.Rows[idx].Cells[3].Value = App.AdjustDate(ret[i][3]);
                    Grid1.Rows[idx].Cells[4].Value = ret[i][4];
                    Grid1.Rows[idx].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + ret[i][5], App.DataName);
                }
            }
        }
        /// <summary>
        /// Calender receives the start date button itself; the loaders read whatever Text it holds
        /// afterwards.
        /// </summary>
        private void Sdate_Click(object sender, EventArgs e)
        {
            Calender d = new Calender(Sdate);
            d.ShowDialog();
        }
        private void Edate_Click(object sender, EventArgs e)
        {
            Calender d = new Calender(Edate);
            d.ShowDialog();
        }
        private void Month_Click(object sender, EventArgs e)
        {
            // Months receives both date buttons and the Month button, so picking a month can
            // change the whole range at once.
            Months d = new Months(Sdate, Edate, Month);
            d.ShowDialog();
        }
        /// <summary>
        /// Shap runs after the dialog closes so the grid columns follow whatever report kind
        /// Ctype.Tag now holds.
        /// </summary>
        private void Ctype_Click(object sender, EventArgs e)
        {
            Choices d = new Choices(Types, Ctype);
            d.ShowDialog();
            Shap();
        }
        private void Group_Click(object sender, EventArgs e)
        {
            bigcombo d = new bigcombo(Grps, Group);
            d.ShowDialog();
        }
        /// <summary>
        /// keybro returns its pick through the shared App.Choices list; only the first entry is
        /// used, and when that list is empty the existing client filter is kept.
        /// </summary>
        private void Payee_Click(object sender, EventArgs e)
        {
            keybro d = new keybro("5", "enterprise");
            d.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Payee.Tag = App.Choices[0].Serial;
                Payee.Text = App.Choices[0].Descx;
            }
        }
        /// <summary>
        /// The status list offered depends on the current mode, as loaded by FillTypes.
        /// </summary>
        private void Status_Click(object sender, EventArgs e)
        {
            Choices d = new Choices(Stats, Status);
            d.ShowDialog();
        }
        /// <summary>
        /// Runs the loader for the current mode and report kind; with Type 0 or 1 and kind "0" or
        /// "1" exactly one of the four loaders runs.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the loaders' per-row database queries, which can take a while
            // for large ranges.
            this.Cursor = Cursors.WaitCursor;
            switch (Type)
            {
                case 0:
                    switch (Ctype.Tag.ToString())
                    {
                        case "0":
                            GetClients();
                            break;
                        case "1":
                            GetClientact();
                            break;
                    }
                    break;
                case 1:
                    switch (Ctype.Tag.ToString())
                    {
                        case "0":
                            GetGroups();
                            break;
                        case "1":
                            GetGroupact();
                            break;
                    }
                    break;
            }
            this.Cursor = Cursors.Default;

        }
        /// <summary>
        /// Employees are picked from the same enterprise browser as clients; the selected serial is
        /// matched against the person column of the activity tables.
        /// </summary>
        private void Employee_Click(object sender, EventArgs e)
        {
            keybro d = new keybro("5", "enterprise");
            d.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Employee.Tag = App.Choices[0].Serial;
                Employee.Text = App.Choices[0].Descx;
            }
        }
    }
}
