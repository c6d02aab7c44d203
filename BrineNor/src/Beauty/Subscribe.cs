/*
 * Books subscriptions: a member and an optional payer, a machine and a program, fees, a session
 * count, dates, and a 30-day grid of time slots starting today. Choosing a machine makes GetDets
 * rebuild the grid and mark slots already booked. Double-clicking cells picks up to Sessions free
 * slots, and Save writes one subscribe row plus one subscribed row per picked cell, keyed by
 * Reference and Id. Cell back colors carry the slot state between the grid handlers, SaveRec and
 * GetRec: Normal is free, Choice is picked, pink is booked. Text and selection handlers cascade,
 * so the order in which fields are filled matters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Beauty
{
    public partial class Subscribe : Form
    {
        /// <summary>
        /// Free-cell color, captured in the constructor. Picked cells are Choice, and booked cells
        /// are painted Color.Pink, which equals Pchoice's default.
        /// </summary>
        public Color Normal;
        public Color Choice = Color.DimGray;
        public Color Pchoice = Color.Pink;
        /// <summary>
        /// Concatenated into every query as a number and parsed with long.Parse in GetRec, so it
        /// must stay numeric.
        /// </summary>
        public string Id = "0";
        /// <summary>
        /// Set by GetDets from the machine's grp column. At 1, cells show booking counts and are
        /// never painted pink.
        /// </summary>
        public int grp = 0;
        public Subscribe()
        {
            InitializeComponent();
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cmac, "10");
            grid1.DoubleClick += gridclick;
            // Read after LoadTheme, so it reflects any color the theme gave the grid.
            Normal = grid1.DefaultCellStyle.BackColor;
            // An empty style, as .NET makes of null; Mono keeps the null and fails to paint the grid.
            grid1.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Null gives an empty string.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Returns the input unchanged if it parses as an invariant decimal with an optional sign
        /// and point, otherwise "0". For example, "12.5" stays, while "1,000", " 5" and "" all
        /// become "0" because thousands separators and whitespace are not allowed.
        /// </summary>
        private static string SqlNum(string s)
        {
            decimal d;
            if (s != null && decimal.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d)) return s;
            return "0";
        }

        private void gridclick(object sender, EventArgs e)
        {
            if (grid1.CurrentCell == null) return;
            // Counts picked cells across every row and slot column, so the session limit applies
            // to the whole grid and not just one day.
            int ked = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                for (int j = 2; j < grid1.Columns.Count; j++)
                {
                    if (grid1.Rows[i].Cells[j].Style.BackColor == Choice)
                    {
                        ked++;
                    }
                }
            }
            int ses = 0;
            // Sessions must be empty or an integer here. Empty means a limit of 0, so no cell can
            // be picked.
            if (Sessions.Text != "") ses = int.Parse(Sessions.Text);
            // Booked cells ignore clicks. Otherwise a free cell is picked only while fewer than
            // Sessions cells are picked: with Sessions 3 and three picked, a fourth click does
            // nothing, but clicking a picked cell frees it.
            if (grid1.CurrentCell.Style.BackColor != Pchoice)
            {
                if (ses > ked & grid1.CurrentCell.Style.BackColor == Normal)
                {
                    grid1.CurrentCell.Style.BackColor = Choice;
                    // Clearing the current cell removes the selection highlight so the new back
                    // color shows.
                    grid1.CurrentCell = null;
                }
                else
                {
                    if (grid1.CurrentCell.Style.BackColor == Choice) grid1.CurrentCell.Style.BackColor = Normal;
                    grid1.CurrentCell = null;
                }
            }
        }

        private void GetRec(string rf)
        {
            // Clear sets Cmac.SelectedIndex to -1, which empties the grid and Cprog before the
            // record loads. Only one matching row is read, then its slots shown in the grid are
            // re-marked as chosen.
            Clear();
            // Results start at index 1, as everywhere in this form, so Count > 1 means at least
            // one matching record.
            List<List<string>> retval = DataAccess.ExecQuary("select sref,payee,date,sdate,edate,sessions,amount,mac,prog from subscribe where ref=" + rf+" and id="+Id, App.TransName);
            if (retval.Count > 1)
            {
                Reference.Text = rf;
                // Setting Scode fires Scode_TextChanged, which clears Pcode and may refill it from
                // the member's place. The payee lookup below then overrides that.
                Scode.Text = retval[1][0];
                if (retval[1][1] != "0")
                {
                    Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + retval[1][1], App.DataName);
                }
                Date.Value = DateTime.Parse(retval[1][2]);
                Sdate.Value = DateTime.Parse(retval[1][3]);
                Edate.Value = DateTime.Parse(retval[1][4]);
                // Selecting the machine fires Ccourses_SelectedIndexChanged, which rebuilds the
                // grid and Cprog's items. Cprog can only be set after that.
                DataBase.SetComboSelection(Cmac, retval[1][7]);
                DataBase.SetComboSelection(Cprog, retval[1][8]);
                // Set after Cprog because Cprog_SelectedIndexChanged overwrites Sessions and Fees
                // with the program defaults.
                Sessions.Text = retval[1][5];
                Fees.Text = retval[1][6];
                List<List<string>> slots = DataAccess.ExecQuary("select [date],sessid from subscribed where ref=? and id=?", App.TransName, new object[] { long.Parse(rf), long.Parse(Id) });
                for (int s = 1; s < slots.Count; s++)
                {
                    // Compared to the grid's short-date text, so only stored slots within the 30
                    // days shown from today get re-marked. sessid is the grid column index.
                    string day = DateTime.Parse(slots[s][0]).ToShortDateString();
                    int col = int.Parse(slots[s][1]);
                    for (int r = 0; r < grid1.Rows.Count; r++)
                    {
                        if (col >= 2 && col < grid1.Columns.Count && day == (string)grid1.Rows[r].Cells[0].Value)
                            grid1.Rows[r].Cells[col].Style.BackColor = Choice;
                    }
                }
            }
        }

        private void Snew_Click(object sender, EventArgs e)
        {
            Member mem = new Member();
            mem.ShowDialog();
            // The dialog returns its pick through the shared App.Choices, and only the first entry
            // is used.
            if (App.Choices.Count > 0) Scode.Text = App.Choices[0].Ref;
        }

        private void New_Click(object sender, EventArgs e)
        {
            newobj mem = new newobj(5);
            mem.ShowDialog();
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;
        }

        private void Ssearch_Click(object sender, EventArgs e)
        {
            keybro dr = new keybro(1, "patient",App.AlDataName);
            dr.ShowDialog();
            if (App.Choices.Count > 0)
                Scode.Text = App.Choices[0].Ref;
        }

        private void Search_Click(object sender, EventArgs e)
        {
            keybro dr = new keybro("5", "enterprise");
            dr.ShowDialog();
            if (App.Choices.Count > 0)
                Pcode.Text = App.Choices[0].Ref;
        }

        private void Ccourses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection -1, as set by Clear, leaves an empty grid and an empty program list.
            grid1.Columns.Clear();
            Cprog.Items.Clear();
            Cprog.Text = "";
            if (Cmac.SelectedIndex == -1) return;
            GetDets();
        }
        private void GetDets()
        {
            int dur = 0;
            int interd = 0;
            grp = 0;
            Cprog.Items.Clear();
            string str = DataBase.GetComboSelection(Cmac);
            // Only the first row's grp, duration and intervald shape the grid. If either number
            // fails to parse, both stay 0 and no slot columns are built.
            List<List<string>> retval = DataAccess.ExecQuary("select descx,sessions,price,total,duration,intervald,grp from macprog where serial=" + str, App.DataName);
            if (retval.Count > 1)
            {
                if (retval[1][6] == "1") grp = 1;
                try
                {
                    dur = int.Parse(retval[1][4]);
                    interd = int.Parse(retval[1][5]);
                }
                catch (Exception)
                {
                }
            }
            for (int ks = 1; ks < retval.Count; ks++)
            {
                // Each macprog row becomes one Cprog entry in query order.
                // Cprog_SelectedIndexChanged later matches the selected index against serx.
                Item itm = new Item(retval[ks][1], retval[ks][2], retval[ks][0]);
                itm.Total = retval[ks][3];
                Cprog.Items.Add(itm);
            }
            grid1.Columns.Clear();
            int kk;
            if (App.Lang == 0)
            {
                kk = grid1.Columns.Add("", "التاريخ");
                grid1.Columns[kk].Width = 90;
                kk = grid1.Columns.Add("", "اليوم");
                grid1.Columns[kk].Width = 80;
            }
            else
            {
                kk = grid1.Columns.Add("", "Date");
                grid1.Columns[kk].Width = 90;
                kk = grid1.Columns.Add("", "Day");
                grid1.Columns[kk].Width = 80;
            }
            // Worked example with dur 60 and interd 0: the first pass gives slots starting at 9,
            // 10, 11 and 12. The slot ending at 13 wraps the hour to 1, and the pass after it
            // gives slots starting 1 to 10. The 10.00-11.00 slot ends past 10 and stops the loop,
            // for 14 slot columns.
            int sth = 9;
            int stm = 0;
            int sts = 0;
            string fr = "From ";
            string to = "To ";
            if (App.Lang == 0)
            {
                fr = "من ";to = "إلي ";
            }
            int eth;
            int etm;
            string sfr;
            string tro;
            // Builds the slot columns from 9.00 in steps of dur minutes plus interd minutes
            // between slots. On reaching 13 in the first pass, the hour wraps to 1 and sts becomes
            // 1, so later columns read as afternoon hours 1 to 12. The loop stops when a slot
            // would start at 13 in that pass, or after adding a slot that ends past 10 in it. With
            // dur and interd summing to 0 or less, no slot columns are built.
            while (dur + interd > 0)
            {
                eth = sth;//15:30-16:40
                etm = 0;
                sfr = fr + sth.ToString();
                if (stm != 0) sfr += "." + stm.ToString(); else sfr += ".00";
                etm = stm + dur;
                if (etm >= 60)
                {
                    etm -= 60;
                    eth++;
                }
                tro = to + eth.ToString();
                if (etm != 0) tro += "." + etm.ToString(); else tro += ".00";
                kk = grid1.Columns.Add("", sfr + "\n" + tro);
                grid1.Columns[kk].Width = 70;
                grid1.Columns[kk].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                if (eth > 10 & sts == 1) break;
                etm += interd;
                if (etm >= 60)
                {
                    eth++;
                    etm -= 60;
                }
                if (eth >= 13 & sts == 0)
                {
                    eth = 1;
                    sts++;
                }
                if (eth == 13 & sts == 1) break;
                sth = eth;
                stm = etm;
            }
            string serial = DataBase.GetComboSelection(Cprog);
            string mac = DataBase.GetComboSelection(Cmac);
            DateTime fromdate = DateTime.Now;
            // Builds 30 rows, from today through 29 days ahead.
            for (int ky = 1; ky < 31; ky++)
            {
                kk = grid1.Rows.Add();
                grid1.Rows[kk].Cells[0].Value = fromdate.ToShortDateString();
                grid1.Rows[kk].Cells[1].Value = fromdate.DayOfWeek.ToString();
                if (App.Lang == 0)
                    grid1.Rows[kk].Cells[1].Value = App.GetArabicDay(fromdate.DayOfWeek.ToString());
                // The column index becomes the stored sessid, so column positions must stay stable
                // between GetDets, SaveRec and GetRec.
                for (int sss = 2; sss < grid1.Columns.Count; sss++)
                {
                    grid1.Rows[kk].Cells[sss].Style.BackColor = Normal;
                    string desc;
                    // Each cell runs one query, so 14 slot columns mean 420 lookups per rebuild.
                    // When grp is 0, a cell with a descx on the same machine, date and sessid is
                    // shown as booked.
                    if (grp == 0)
                    {
                        desc = DataAccess.ExecVal("select descx from subscribed where mac=" + mac + " and date=" + App.PrepDate(fromdate) + " and sessid=" + sss, App.TransName);
                        if (desc != "")
                        {
                            grid1.Rows[kk].Cells[sss].Value = desc;
                            grid1.Rows[kk].Cells[sss].Style.BackColor = Color.Pink;
                        }
                    }
                    else
                    {
                        grid1.Rows[kk].Cells[sss].Value = DataAccess.ExecVal("select count(*) from subscribed where mac=" + mac + " and date=" + App.PrepDate(fromdate) + " and sessid=" + sss, App.TransName);
                    }
                }
                fromdate = fromdate.AddDays(1);
            }
        }

        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Pdescription.Text = "";
            // The Tag holds the enterprise serial that SaveRec stores as payee. With no match it
            // stays null and the payee becomes "0".
            Pcode.Tag = null;
            if (Pcode.Text != "")
            {
                List<List<string>> retval = DataAccess.ExecQuary("select descx,serial from enterprise where ref='" + SqlText(Pcode.Text) + "'", App.DataName);
                if (retval.Count > 1)
                {
                    Pdescription.Text = retval[1][0];
                    Pcode.Tag = retval[1][1];
                }

            }
        }

        private void Newx_Click(object sender, EventArgs e)
        {
            Clear();
        }
        private void Clear()
        {
            Reference.Text = "";
            Sdescription.Text = "";
            Scode.Text = "";
            Pcode.Text = "";
            Sessions.Text = "";
            Fees.Text = "";
            Date.Value = DateTime.Now;
            // Fires Ccourses_SelectedIndexChanged, which empties the grid and Cprog. Sdate and
            // Edate keep their values.
            Cmac.SelectedIndex = -1;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (CheckData()) SaveRec();
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Every failed check shows its own message, so one save can raise up to three boxes. The
        /// result is false if any check fails.
        /// </summary>
        private bool CheckData()
        {
            string mess = "";
            bool isok = true;
            if (Scode.Text == "")
            {
                isok = false;
                mess = "Student Should Be Defined";
                if (App.Lang == 0) mess = "يجب تحديد الطالب";
                MessageBox.Show(mess);
            }
            if (Fees.Text == "")
            {
                isok = false;
                mess = "Fees Should Be Defined";
                if (App.Lang == 0) mess = "يجب تحديد القيمة";
                MessageBox.Show(mess);
            }
            if (Cmac.SelectedItem == null)
            {
                isok = false;
                mess = "Course Should Be Defined";
                if (App.Lang == 0) mess = "يجب تحديد الدورة";
                MessageBox.Show(mess);
            }

            return isok;
        }

        private void SaveRec()
        {
            if ( Reference.Text=="")
            {
                // An empty Reference gets a new number from DataBase.GetMax before anything is
                // written.
                Reference.Text = DataBase.GetMax("subscribe",Id);
            }
            string payee = "0";
            if (Pcode.Tag != null) payee = Pcode.Tag.ToString();
            string rf = SqlNum(Reference.Text);
            // Deleting the header and slot rows first makes a save of an existing reference
            // replace them outright, instead of adding to them.
            DataAccess.Exec("delete from subscribe where ref=" + rf + " and id=" + Id, App.TransName);
            DataAccess.Exec("delete from subscribed where ref=" + rf + " and id=" + Id, App.TransName);
            string sql = "insert into subscribe(id,ref,course,sref,sdesc,payee,pdesc,[date],sdate,edate,sessions,amount,mac,prog,curr,rate) values(";
            sql += Id + ","+rf+",";
            // The machine selection fills both course and mac, and curr and rate are fixed at 0
            // and 1.
            sql += DataBase.GetComboSelection(Cmac)+","+
                    SqlNum(Scode.Text)+",'"+SqlText(Sdescription.Text)+"',"+
                    payee+",'"+SqlText(Pdescription.Text)+"','"+
                    Date.Value.ToString(App.DateFormat)+"','"+
                    Sdate.Value.ToString(App.DateFormat)+"','"+
                    Edate.Value.ToString(App.DateFormat)+"',"+
                    SqlNum(Sessions.Text)+","+SqlNum(Fees.Text)+","+
                    DataBase.GetComboSelection(Cmac)+","+
                    DataBase.GetComboSelection(Cprog)+",0,1)";
            DataAccess.Exec(sql, App.TransName);
            for (int j=0; j<grid1.Rows.Count; j++)
            {
                for (int k = 2; k < grid1.Columns.Count; k++)
                {
                    // Only picked cells are written. Booked pink cells and free cells are skipped.
                    if (grid1.Rows[j].Cells[k].Style.BackColor == Choice)
                    {
                        // Cell 0 holds ToShortDateString text, which is parsed back here with the
                        // current culture.
                        DateTime rday = DateTime.Parse(grid1.Rows[j].Cells[0].Value.ToString());
                        sql = "insert into subscribed(id,ref,[date],mac,prog,descx,sessid,flag) values(";
                        sql += Id + ","+rf+",'" + rday.ToString(App.DateFormat) + "'," +
                            DataBase.GetComboSelection(Cmac) + "," + DataBase.GetComboSelection(Cprog) + ",'"+SqlText(Sdescription.Text)+"',"+ k.ToString()+",0)";
                        DataAccess.Exec(sql, App.TransName);
                    }
                    
                }
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" & Wind.Assert())
            {
                // Removes the header and all its slot rows for this reference and Id, then resets
                // the form.
                DataAccess.Exec("delete from subscribe where ref=" + SqlNum(Reference.Text)+" and id="+Id, App.TransName);
                DataAccess.Exec("delete from subscribed where ref=" + SqlNum(Reference.Text) + " and id=" + Id, App.TransName);
                Clear();
            }
        }

        private void Scode_TextChanged(object sender, EventArgs e)
        {
            Sdescription.Text = "";
            // Clearing Pcode also fires Pcode_TextChanged, which drops the old payee Tag before
            // the member's place may set a new one.
            Pcode.Text = "";
            if (Scode.Text != "")
            {
                List<List<string>> retval = DataAccess.ExecQuary("select descx,place from patient where ref=" + SqlNum(Scode.Text), App.AlDataName);
                if (retval.Count > 1)
                {
                    Sdescription.Text = retval[1][0];
                    if (retval[1][1] != "0")
                    {
                        Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + retval[1][1], App.DataName);
                    }
                }

            }
        }

        private void Cprog_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Looks up the program by machine serial and Cprog's index as serx. Its sessions and
            // total become the Sessions and Fees defaults.
            List<List<string>> retval = DataAccess.ExecQuary("select sessions,total from macprog where serial=" + DataBase.GetComboSelection(Cmac)+
                " and serx="+Cprog.SelectedIndex.ToString(), App.DataName);
            if (retval.Count > 1)
            {
                Sessions.Text = retval[1][0];
                Fees.Text = retval[1][1];
            }
        }

        private void Searchx_Click(object sender, EventArgs e)
        {
            TextBox txt = new TextBox();
            List<Item> list = new List<Item>();
            // Lists every subscription for this Id, latest end date first, with one extra patient
            // lookup per row for the member's name.
            List<List<string>> retval = DataAccess.ExecQuary("select ref,sref,amount from subscribe where id=" + Id+" order by edate desc", App.TransName);
            for (int i=1; i<retval.Count; i++)
            {
                string acc = DataAccess.ExecVal("select descx from patient where ref=" + retval[i][1], App.AlDataName);
                Item itm = new Item(retval[i][0], retval[i][2], acc);
                itm.Disc1 = retval[i][2];
                list.Add(itm);
            }
            // ShowTouch returns its pick through the hidden TextBox's Tag. A null Tag means
            // nothing was chosen.
            ShowTouch show = new ShowTouch(list, txt);
            show.ShowDialog();
            if (txt.Tag != null)
            {
                Item itm = (Item)txt.Tag;
                GetRec(itm.Serial);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Mdets dr = new Mdets();
            // Passes the current member code into the details form before showing it.
            dr.Scode.Text = Scode.Text;
            dr.ShowDialog();
        }
    }
}
