/*
 * Carries one year's closing data into the next year's records: Yearf holds the source year, and
 * Yeart is reset to Yearf plus one whenever Yearf changes. Each transfer reads rows from the
 * source year through DataAccess and builds a list of SQL commands. That list starts with a delete
 * of the rows about to be replaced in the target year, and the whole list runs against Yeart in
 * one Exec call. Balances of types 2, 4, 5 and 6 share Transfere, while ledger balances and
 * pending cheques each have their own handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DorsaLia
{
    public partial class yeartr : Form
    {
        // yealy transfere

        public yeartr()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this); // arabic language
            App.LoadTheme(this); // apply theme
            // These four buttons share Transfere, which reads the balance type from the digits in
            // each button's name.
            Tr2.Click += new System.EventHandler(Transfere);
            Tr4.Click += new System.EventHandler(Transfere);
            Tr5.Click += new System.EventHandler(Transfere);
            Tr6.Click += new System.EventHandler(Transfere);
            // Setting Yearf fires Yearf_TextChanged, so Yeart starts as the current year.
            Yearf.Text = (DateTime.Now.Year - 1).ToString(); // default start and trans year    
        }

        private static string Esc(string v)
        {
            // Doubles each single quote so text values can sit inside the quoted SQL literals
            // built below; null passes through unchanged.
            return v == null ? v : v.Replace("'", "''");
        }

        public void Transfere(System.Object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Button b = (Button)sender;
            // For example, "Tr5" gives "5"; int.Parse then normalises it, turning "05" into "5",
            // and throws if the rest of the name is not a number.
            string f = b.Name.Substring(2);
            f = int.Parse(f).ToString();
            //check if balances already found in the new year
            string count = DataAccess.ExecVal("select count(*) from bal where typed=" + 
                f, Yeart.Text);
            int tf = 0;
            // An empty string or "0" means the target year has no rows of this type; any other
            // count asks first, and declining leaves tf at 1 so nothing is written.
            if (count != "" & count != "0")
            {
                string msg = "توجد أرصدة في الملف الجديد هل تريد الإستمرار";
                if (App.Lang == 1) msg = "New File Contain Balance Records Do You Want To Continue";
                if (!Wind.Assert(msg))
                    tf = 1;
            }
            if (tf == 0)
            {
                List<string> c = new List<string>();
                // The delete goes first in the list so that rerunning a transfer replaces the
                // target year's rows instead of duplicating them.
                c.Add("delete from bal where typed=" + f);
                // Items with properties or units keep prop and unit, and each row is priced by its
                // prop through GetYearPrice.
                if (int.Parse(f) == 2 & (App.UseProp == 1 || App.UseUnit == 1))
                {
                    List<List<string>> r = DataAccess.ExecQuary("select serial,typed,pid,code,bal,store,prop,unit from bal where typed=2", Yearf.Text);
                    // The loop starts at 1, skipping the first row that ExecQuary returns.
                    for (int i = 1; i < r.Count; i++)
                    {
                        string sp = Item.GetYearPrice(r[i][0], r[i][6], int.Parse(Yearf.Text)).ToString();
                        if (sp == "") sp = "0";
                        // The source year's closing bal becomes both start and bal in the target
                        // year.
                        string q = "insert into bal(serial,typed,pid,code,start,bal,store,prop,unit,sprice) values(" +
                            r[i][0] + "," + r[i][1] + ",'" +
                            Esc(r[i][2]) + "','" +
                            Esc(r[i][3]) + "'," + r[i][4] + "," +
                            r[i][4] + "," + r[i][5] + "," +
                            r[i][6] + "," + r[i][7] + "," +
                            sp + ")";
                        c.Add(q);
                    }
                }
                else
                {
                    List<List<string>> r = DataAccess.ExecQuary("select serial,typed,pid,code,bal,store from bal where typed=" + f, Yearf.Text);
                    for (int i = 1; i < r.Count; i++)
                    {
                        // Rows without a store are inserted without store and sale price; rows
                        // with a store also get the item's price for the source year.
                        if (r[i][5] == "")
                        {
                            string q = "insert into bal(serial,typed,pid,code,start,bal) values(" +
                                r[i][0] + "," + r[i][1] + ",'" +
                                Esc(r[i][2]) + "','" +
                                Esc(r[i][3]) + "'," + r[i][4] + "," +
                                r[i][4] + ")";
                            c.Add(q);
                        }
                        else
                        {
                            string sp = Item.GetYearPrice(r[i][0], int.Parse(Yearf.Text)).ToString();
                            if (sp == "") sp = "0";
                            string q = "insert into bal(serial,typed,pid,code,start,bal,store,sprice) values(" +
                                r[i][0] + "," + r[i][1] + ",'" +
                                Esc(r[i][2]) + "','" +
                                Esc(r[i][3]) + "'," + r[i][4] + "," +
                                r[i][4] + "," + r[i][5] + "," +
                                sp + ")";
                            c.Add(q);
                        }
                    }
                }
                // Nothing is written to the target year before this call, and here the delete and
                // all inserts run together.
                DataAccess.Exec(c, Yeart.Text);
                // Item transfers then call App.UpdateStartPrice to refresh start prices.
                if (int.Parse(f) == 2) App.UpdateStartPrice();
            }
            this.Cursor = Cursors.Default;
        }

        private void Right_Click(System.Object sender, System.EventArgs e)
        {
            // Changing Yearf already sets Yeart through TextChanged, and the next line sets the
            // same value again; starting from N, Yearf becomes N+1 and Yeart becomes N+2.
            Yearf.Text = (int.Parse(Yearf.Text) + 1).ToString();
            Yeart.Text = (int.Parse(Yearf.Text) + 1).ToString();
        }

        private void Left_Click(System.Object sender, System.EventArgs e)
        {
            Yearf.Text = (int.Parse(Yearf.Text) - 1).ToString();
            Yeart.Text = (int.Parse(Yearf.Text) + 1).ToString();
        }

        private void Yearf_TextChanged(System.Object sender, System.EventArgs e)
        {
            // int.Parse throws a FormatException when Yearf is not a whole number, including while
            // it is empty during editing.
            Yeart.Text = (int.Parse(Yearf.Text) + 1).ToString();
        }

        private void Cheques_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            //not enuf paied collection
            List<List<string>> r = DataAccess.ExecQuary("select chkno,amount,date,bank,bdesc,comment,payee,edate," +
              "curr,rate,expense,place,ret,payed,paid,day,month,std,serial from papin where payed<amount", Yearf.Text);
            List<string> c = new List<string>();
            // Carried cheques are inserted with ref 0 and id 0, so this delete clears earlier
            // carried rows and a rerun does not duplicate them.
            c.Add("delete from papin where ref=0 and id=0");
            for(int i = 1;i<r.Count;i++)
            {
                // An empty expense becomes 0 so that the unquoted value still forms valid SQL.
                if (r[i][10] == "") r[i][10] = "0";
                string q = ("insert into papin(ref,id,chkno,amount,[date],bank,bdesc,comment,payee,edate,curr,rate,expense,place,ret,payed,paid,[day],[month],std,serial) values(");
                // Dates are reparsed and rewritten in App.DateFormat; DateTime.Parse throws on an
                // empty or unparsable date.
                string dt = DateTime.Parse(r[i][2]).ToString(App.DateFormat);
                string edt = DateTime.Parse(r[i][7]).ToString(App.DateFormat);
                q += "0,0,'" + Esc(r[i][0]) + "'," + r[i][1] + ",'" + dt + "'," + r[i][3] + ",'" + Esc(r[i][4]) + "','" + Esc(r[i][5]) + "'," + r[i][6] + ",'" + edt + "'," + r[i][8] + "," + r[i][9] + "," + r[i][10] + "," + r[i][11] + ","
                     + r[i][12] + "," + r[i][13] +
                     "," + r[i][14] + "," + r[i][15] + "," + r[i][16] + ",'" + Esc(r[i][17]) + "',0)";
                c.Add(q);
            }
            DataAccess.Exec(c, Yeart.Text);
            // The same copy runs for outgoing cheques in papout, with its own delete and Exec.
            r = DataAccess.ExecQuary("select chkno,amount,date,bank,bdesc,comment,payee,edate," +
              "curr,rate,expense,place,ret,payed,paid,day,month,std,serial from papout where payed<amount", Yearf.Text);
            c = new List<string>();
            c.Add("delete from papout where ref=0 and id=0");
            for (int i = 1; i < r.Count; i++)
            {
                if (r[i][10] == "") r[i][10] = "0";
                string q = ("insert into papout(ref,id,chkno,amount,[date],bank,bdesc,comment,payee,edate,curr,rate,expense,place,ret,payed,paid,[day],[month],std,serial) values(");
                string dt = DateTime.Parse(r[i][2]).ToString(App.DateFormat);
                string edt = DateTime.Parse(r[i][7]).ToString(App.DateFormat);
                q += "0,0,'" + Esc(r[i][0]) + "'," + r[i][1] + ",'" + dt + "'," + r[i][3] + ",'" + Esc(r[i][4]) + "','" + Esc(r[i][5]) + "'," + r[i][6] + ",'" + edt + "'," + r[i][8] + "," + r[i][9] + "," + r[i][10] + "," + r[i][11] + ","
                     + r[i][12] + "," + r[i][13] +
                     "," + r[i][14] + "," + r[i][15] + "," + r[i][16] + ",'" + Esc(r[i][17]) + "',0)";
                c.Add(q);
            }
            DataAccess.Exec(c, Yeart.Text);
            this.Cursor = Cursors.Default;
        }

        private void Tr15_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            List<string> c = new List<string>();
            // Unlike Transfere, no confirmation is asked; existing type 15 balances in the target
            // year are always replaced.
            c.Add("delete from bal where typed=15");
            List<List<string>> r = DataAccess.ExecQuary("select serial,typed,pid,code,start from bal where typed=15", Yearf.Text);
            for(int i=1; i<r.Count; i++)
            {
                double start = 0;
                if (r[i][4] != "" & r[i][4] != "0")
                    start = double.Parse(r[i][4]);
                // This gives the account's net movement in the source year's daily entries, debit
                // minus credit.
                string bal = DataAccess.ExecVal("select sum(debit)-sum(credit) from daily where serial="
                    + r[i][0], Yearf.Text);
                // The new opening balance is the old start plus that movement: start 100, debits
                // 250 and credits 50 give 300, which is stored as both start and bal.
                if (bal != "" & bal != "0")start += double.Parse(bal);
                string q = "insert into bal(serial,typed,pid,code,start,bal,store,sprice) values(" +
                                r[i][0] + "," + r[i][1] + ",'" +
                                Esc(r[i][2]) + "','" +
                                Esc(r[i][3]) + "'," + start.ToString(App.Format) + "," +
                                start.ToString(App.Format) + ",0,0)";
                c.Add(q);
            }
            DataAccess.Exec(c, Yeart.Text);
            this.Cursor = Cursors.Default;
        }
    }
}
