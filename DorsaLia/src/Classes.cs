/*
 * Holds record types for journal vouchers, projects and their phases, phase cost summaries, stock
 * transfers and stock notes, and each one loads and saves itself through DataAccess by building
 * SQL text. Loading methods skip row 0 of a query result. They take header fields from row 1 and
 * turn each row from 1 on into a child object, so the column indexes must match the select lists.
 * The Save methods share one pattern: split Date into Day and Month by App.DateFormat, build a
 * month-day Std key, then either clear the old rows or pick a new Ref as max(ref)+1, insert
 * everything as one list and log the action. PhaseAll instead runs summing queries across the
 * DataName and TransName databases to set planned costs against actual costs.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
using Microsoft.Office.Interop.Excel;


namespace DorsaLia
{
    //**** Classes ****//



    public class DailyRec
    {
        public string Id;
        public string Date;
        public string Commenet;
        public string Month;
        public string Day;
        public string Std;
        /// <summary>
        /// An empty Ref marks a voucher that has not been saved yet, and Save then picks the next
        /// number.
        /// </summary>
        public string Ref = "";
        /// <summary>
        /// Type and Status are pushed onto every line when the voucher is saved.
        /// </summary>
        public string Type = "0";
        public string Status = "0";

        public List<Daily> Recs;

        public DailyRec()
        {
            Recs = new List<Daily>();
        }

        public string Save()
        {
            // The action is logged as 1 for a new voucher and 2 for one that is saved again.
            string action = "1";
            if (Ref != "")
                action = "2";
            else
            {
                Ref = "1";
                // New numbers run per Id: the highest ref already used for this Id plus one, or 1
                // when ExecVal returns an empty string because none exist. For example, a max of
                // 41 gives Ref 42.
                string a = DataAccess.ExecVal("select max(ref) from daily where id=" + Id, App.TransName);
                if (a != "")
                    Ref = (int.Parse(a) + 1).ToString();
            }
            string[] dt_std;
            // Date is split on '/' according to the app-wide format. With dd/MM/yyyy the first
            // part is the day, otherwise the second part is, and the year part is not kept. Date
            // must hold at least two parts or the indexing throws.
            if (App.DateFormat == "dd/MM/yyyy")
            {
                dt_std = Date.Split(char.Parse("/"));
                Day = dt_std[0];
                Month = dt_std[1];
            }
            else
            {
                dt_std = Date.Split(char.Parse("/"));
                Day = dt_std[1];
                Month = dt_std[0];
            }
            // Std is a four-character month-day key with both parts padded to two digits. Day 7 of
            // month 3 gives 0307, so string order follows calendar order within a year.
            string dd = Day;
            if (dd.Length == 1)
                dd = "0" + dd;
            string mm = Month;
            if (mm.Length == 1)
                mm = "0" + mm;
            Std = mm + dd;
            List<string> trans = new List<string>();
            // The delete goes first in the same list, so saving again replaces every old line of
            // this voucher instead of adding to them. For a freshly picked Ref it matches nothing.
            trans.Add("delete from daily where ref=" + Ref + " and id=" + Id);
            for (int i = 0; i < Recs.Count; i++)
            {
                // Every line's Center is forced to 0 before it is inserted.
                if (Recs[i].Center != "0")
                    Recs[i].Center = "0";
                Recs[i].Ref = Ref;
                Recs[i].Id = Id;
                // Lines without their own date take the header's Date, Month, Day and Std. Lines
                // that already carry a date keep it.
                if (Recs[i].Date == "" || Recs[i].Date == null)
                {
                    Recs[i].Date = Date;
                    Recs[i].Month = Month;
                    Recs[i].Day = Day;
                    Recs[i].Std = Std;
                }
                Recs[i].Type = Type;
                Recs[i].Status = Status;
                // A null cheque date falls back to the voucher date, while an empty string is kept
                // as it is.
                if (Recs[i].ChkDate == null)
                    Recs[i].ChkDate = Date;
                // Column names come from Daily.Fields() and values from Daily.Values(), and these
                // must list the same columns in the same order.
                string c = "insert into daily(" + Recs[i].Fields() + ") values(" + Recs[i].Values() + ")";
                trans.Add(c);
            }
            // RaiseError is 1 while the batch runs and is set back to 0 once Exec returns.
            App.RaiseError = 1;
            DataAccess.Exec(trans, App.TransName);
            App.RaiseError = 0;
            LogAction.Add("56", "0", Id, Ref, Commenet, action);
            return Ref;
        }

        /// <summary>
        /// Removes every line of one voucher from daily, with no log entry.
        /// </summary>
        public static void DelRec(string rf, string id)
        {
            DataAccess.Exec("delete from daily where ref=" + rf + " and id=" + id, App.TransName);
        }

        /// <summary>
        /// Loads a voucher of type 0. The numeric indexes follow the column order of
        /// Daily.Fields(): 16 is the comment, 19 the status and 20 Centerd, and column 19 is read
        /// only into the header.
        /// </summary>
        public void GetRec(string rf, string id)
        {
            Daily d = new Daily();
            List<List<string>> r = DataAccess.ExecQuary("select " + d.Fields() + " from daily where type=0 and ref=" + rf + " and id=" + id + " order by ser", App.TransName);
            // With no matching line, the header fields stay unchanged and no lines are added.
            if (r.Count > 1)
            {
                Id = r[1][0];
                Ref = r[1][1];
                Date = r[1][2];
                Commenet = r[1][16];
                Status = r[1][19];
            }
            // Loaded lines are appended to Recs rather than replacing it, so a second call on the
            // same instance adds them again.
            for (int c = 1; c < r.Count; c++)
            {
                Daily rd = new Daily();
                rd.Id = r[c][0];
                rd.Ref = r[c][1];
                rd.Date = r[c][2];
                rd.Month = r[c][3];
                rd.Day = r[c][4];
                rd.Std = r[c][5];
                rd.Debit = r[c][6];
                rd.Credit = r[c][7];
                rd.Descx = r[c][8];
                rd.Chkno = r[c][9];
                rd.ChkDate = r[c][10];
                rd.ChkBank = r[c][11];
                rd.Curr = r[c][12];
                rd.Rate = r[c][13];
                rd.Code = r[c][14];
                rd.Type = r[c][15];
                rd.Commenet = r[c][16];
                rd.Center = r[c][17];
                rd.Serial = r[c][18];
                rd.Centerd = r[c][20];
                Recs.Add(rd);
            }
        }

        /// <summary>
        /// Works like GetRec, except that rf is compared with the type column instead of ref. Every
        /// line of that type for the Id is loaded across all refs, and the header comes from the
        /// first line in ser order.
        /// </summary>
        public void GetRecType(string rf, string id)
        {
            Daily d = new Daily();
            List<List<string>> r = DataAccess.ExecQuary("select " + d.Fields() + " from daily where type=" + rf + " and id=" + id + " order by ser", App.TransName);
            if (r.Count > 1)
            {
                Id = r[1][0];
                Ref = r[1][1];
                Date = r[1][2];
                Commenet = r[1][16];
                Status = r[1][19];
            }
            for (int i = 1; i < r.Count; i++)
            {
                Daily rd = new Daily();
                rd.Id = r[i][0];
                rd.Ref = r[i][1];
                rd.Date = r[i][2];
                rd.Month = r[i][3];
                rd.Day = r[i][4];
                rd.Std = r[i][5];
                rd.Debit = r[i][6];
                rd.Credit = r[i][7];
                rd.Descx = r[i][8];
                rd.Chkno = r[i][9];
                rd.ChkDate = r[i][10];
                rd.ChkBank = r[i][11];
                rd.Curr = r[i][12];
                rd.Rate = r[i][13];
                rd.Code = r[i][14];
                rd.Type = r[i][15];
                rd.Commenet = r[i][16];
                rd.Center = r[i][17];
                rd.Serial = r[i][18];
                rd.Centerd = r[i][20];
                Recs.Add(rd);
            }
        }
    }

    /// <summary>
    /// A project header from projectd plus its phases from projects and phased. DbName chooses the
    /// database for the instance reads, while the static helpers name their databases themselves.
    /// </summary>
    public class Proj
    {
        public string DbName;
        public string Id;
        public string Ref;
        public string Descx;
        public string Payee;
        public string Pref;
        public string Amount;
        public string Curr;
        public string Rate;
        public string Sdate;
        public string Edate;
        public string Code;
        public string Person;
        public string Qty;
        public string Price;
        public string Qdesc;
        public string Status = "0";
        public string Type = "0";

        public List<Phase> Phases;

        public Proj(string dbName)
        {
            DbName = dbName;
            Phases = new List<Phase>();
        }

        /// <summary>
        /// Reads the header row first. Then, for each projects row with this Ref and Id, it fetches
        /// the phased row with the same serial to fill a Phase.
        /// </summary>
        public void GetTrans(string rf, string id)
        {
            string s = "select descx,payee,pref,amount,curr,rate," +
                "sdate,edate,code,person,qty,price,qdesc,status,type " +
                        "from projectd where ref=" + rf + " and id=" + id;
            List<List<string>> rs = DataAccess.ExecQuary(s, DbName);
            if (rs.Count > 1)
            {
                Id = id;
                Ref = rf;
                Descx = rs[1][0];
                Payee = rs[1][1];
                Pref = rs[1][2];
                Amount = rs[1][3];
                Curr = rs[1][4];
                Rate = rs[1][5];
                Sdate = rs[1][6];
                Edate = rs[1][7];
                Code = rs[1][8];
                Person = rs[1][9];
                Qty = rs[1][10];
                Price = rs[1][11];
                Qdesc = rs[1][12];
                Status = rs[1][13];
                Type = rs[1][14];
            }
            // This query uses the Ref and Id fields, which were set from rf and id only when the
            // header row was found.
            rs = DataAccess.ExecQuary("select serial,descx,type from projects where ref=" + Ref + " and id=" + Id, DbName);
            for (int i = 1; i < rs.Count; i++)
            {
                Phase p = new Phase();
                p.Serial = rs[i][0];
                p.Descx = rs[i][1];
                p.Type = rs[i][2];
                s = "select person,esdate,eedate,sdate,edate,cpen,cpentotal,ecqty,ecprice,ectotal,cqty,cprice,ctotal,cont,ppen,ppentotal,epqty,epprice,eptotal,pqty,pprice,ptotal,per,memo" +
                    " from phased where serial=" + p.Serial;
                List<List<string>> rss = DataAccess.ExecQuary(s, DbName);
                // A phase is added only when its phased row exists, so projects rows without one
                // are left out of Phases.
                if (rss.Count > 1)
                {
                    p.Person = rss[1][0];
                    p.Esdate = rss[1][1];
                    p.Eedate = rss[1][2];
                    p.Sdate = rss[1][3];
                    p.Edate = rss[1][4];
                    p.Cpen = rss[1][5];
                    p.Cpentotal = rss[1][6];
                    p.Ecqty = rss[1][7];
                    p.Ecprice = rss[1][8];
                    p.Ectotal = rss[1][9];
                    p.Cqty = rss[1][10];
                    p.Cprice = rss[1][11];
                    p.Ctotal = rss[1][12];
                    p.Cont = rss[1][13];
                    p.Ppen = rss[1][14];
                    p.Ppentotal = rss[1][15];
                    p.Epqty = rss[1][16];
                    p.Epprice = rss[1][17];
                    p.Eptotal = rss[1][18];
                    p.Pqty = rss[1][19];
                    p.Pprice = rss[1][20];
                    p.Ptotal = rss[1][21];
                    p.Percent = rss[1][22];
                    p.Memo = rss[1][23];
                    Phases.Add(p);
                }
            }
        }

        /// <summary>
        /// Lists each piece of equipment whose psdate-to-pedate range includes dt, as a space, its
        /// description, a newline pair and the description of its project read from the DataName
        /// database. An empty string means none matched.
        /// </summary>
        public static string MacMovePlan(DateTime dt)
        {
            string res = "";
            List<List<string>> rs = DataAccess.ExecQuary("select descx,proj from equips where psdate<="
                + App.PrepDate(dt) + " and pedate>=" + App.PrepDate(dt), App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                res = res + " " + rs[i][0] + "\n\r" + DataAccess.ExecVal("select descx from projectd where ref=" + rs[i][1], App.DataName);
            }
            return res;
        }

        /// <summary>
        /// Returns false when any of the workord, pdebit or pcredit counts for project rf is above
        /// zero. An empty count is read as none.
        /// </summary>
        public static bool CheckDelete(string rf, string id)
        {
            bool delok = true;
            string rs = DataAccess.ExecVal("select count(*) from workord where proj=" + rf, App.TransName);
            if (rs != "" & rs != "0")
                delok = false;
            rs = DataAccess.ExecVal("select count(*) from pdebit where proj=" + rf, App.TransName);
            if (rs != "" & rs != "0")
                delok = false;
            rs = DataAccess.ExecVal("select count(*) from pcredit where proj=" + rf, App.TransName);
            if (rs != "" & rs != "0")
                delok = false;
            return delok;
        }

        /// <summary>
        /// Deletes the project header, its phase list and its phase details in three separate Exec
        /// calls, so each delete runs on its own. Phased rows are matched on the proj column.
        /// </summary>
        public static void DeleteProj(string rf, string id)
        {
            DataAccess.Exec("delete from projectd where ref=" + rf + " and id=" + id, App.DataName);
            DataAccess.Exec("delete from projects where ref=" + rf + " and id=" + id, App.DataName);
            DataAccess.Exec("delete from phased where proj=" + rf + " and id=" + id, App.DataName);
        }

        /// <summary>
        /// Returns only the serial, description and type of each phase and does not read phased.
        /// </summary>
        public static List<Item> GetProjPhases(string rf, string id, string DbName)
        {
            List<Item> res = new List<Item>();
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx,type from projects where ref=" + rf + " and id=" + id, DbName);
            for (int i = 1; i < rs.Count; i++)
            {
                Item it = new Item();
                it.Serial = rs[i][0];
                it.Descx = rs[i][1];
                it.Type = rs[i][2];
                res.Add(it);
            }
            return res;
        }
    }

    /// <summary>
    /// A planned-against-actual cost summary, either for one phase (string constructor) or for a
    /// whole project (int constructor). All amounts are strings as returned by ExecVal and may be
    /// empty when no rows match.
    /// </summary>
    public class PhaseAll
    {
        public string Proj;
        public string Serial;
        public string Description;
        /// <summary>
        /// Planned parts come from projcostd, where serx 1 to 4 select labour, material, equipment
        /// and expense.
        /// </summary>
        public string Plabour = "0";
        public string Pmaterial = "0";
        public string Pexpense = "0";
        public string Pequip = "0";
        public string Ptotal = "0";
        /// <summary>
        /// Actual parts come from transaction tables, each with a fallback to the matching workord
        /// total.
        /// </summary>
        public string Alabour = "0";
        public string Amaterial = "0";
        public string Aexpense = "0";
        public string Aequip = "0";
        public string Atotal = "0";
        public string Qty = "0";
        public string ExeQty = "0";
        /// <summary>
        /// SDebit and CCredit keep their default of 0 in both constructors.
        /// </summary>
        public string SCredit = "0";
        public string SDebit = "0";
        public string CDebit = "0";
        public string CCredit = "0";

        public PhaseAll(string serial)
        {
            Serial = serial;
            Plabour = DataAccess.ExecVal("select amount from projcostd where phased=" + Serial + " and serx=1", App.DataName);
            Pmaterial = DataAccess.ExecVal("select amount from projcostd where phased=" + Serial + " and serx=2", App.DataName);
            Pequip = DataAccess.ExecVal("select amount from projcostd where phased=" + Serial + " and serx=3", App.DataName);
            Pexpense = DataAccess.ExecVal("select amount from projcostd where phased=" + Serial + " and serx=4", App.DataName);

            // Labour takes the dwork total and uses workord labour only when that sum is empty. A
            // sum of 0 is kept here, whereas the project constructor also falls back on 0.
            Alabour = DataAccess.ExecVal("select sum(total) from dwork where phase=" + Serial, App.TransName);
            if (Alabour == "")
                Alabour = DataAccess.ExecVal("select sum(labour) from workord where phase=" + Serial, App.TransName);
            // Material is issued notes minus returned notes, so snote 500 and rsnote 120 give 380.
            // Without any snote amount, the subtraction starts from the default 0 and can go
            // negative.
            string rs = DataAccess.ExecVal("select sum(amount) from snote where phase=" + Serial, App.TransName);
            if (rs != "" & rs != "0")
                Amaterial = double.Parse(rs).ToString();
            rs = DataAccess.ExecVal("select sum(amount) from rsnote where phase=" + Serial, App.TransName);
            if (rs != "" & rs != "0")
                Amaterial = (double.Parse(Amaterial) - double.Parse(rs)).ToString();
            // If the net material is empty or exactly 0, the workord material total replaces it,
            // even when the 0 came from returns cancelling out issues.
            if (Amaterial == "" || Amaterial == "0")
                Amaterial = DataAccess.ExecVal("select sum(material) from workord where phase=" + Serial, App.TransName);

            Aequip = DataAccess.ExecVal("select sum(total) from equips where phase=" + Serial, App.TransName);
            if (Aequip == "" || Aequip == "0")
                Aequip = DataAccess.ExecVal("select sum(equipment) from workord where phase=" + Serial, App.TransName);

            // Expense follows the same pattern: cashout minus cashin, then workord expense when
            // the result is empty or 0.
            rs = DataAccess.ExecVal("select sum(amount) from cashout where phase=" + Serial, App.TransName);
            if (rs != "" & rs != "0")
                Aexpense = double.Parse(rs).ToString();
            rs = DataAccess.ExecVal("select sum(amount) from cashin where phase=" + Serial, App.TransName);
            if (rs != "" & rs != "0")
                Aexpense = (double.Parse(Aexpense) - double.Parse(rs)).ToString();
            if (Aexpense == "" || Aexpense == "0")
                Aexpense = DataAccess.ExecVal("select sum(expense) from workord where phase=" + Serial, App.TransName);

            // Qty is the phase's cqty. ExeQty is the executed workord quantity, or the empact
            // quantity when that is empty or 0.
            Qty = DataAccess.ExecVal("select cqty from phased where serial=" + Serial, App.DataName);
            ExeQty = DataAccess.ExecVal("select sum(executed) from workord where phase=" + Serial, App.TransName);
            if (ExeQty == "" || ExeQty == "0")
                ExeQty = DataAccess.ExecVal("select sum(qty) from empact where phase=" + Serial, App.TransName);

            // Totals add only parts that are neither empty nor 0, so missing costs count as zero.
            // Planned parts of 100, empty, 50 and 0 give a Ptotal of 150, formatted with
            // App.Format.
            double t = 0;
            if (Plabour != "" & Plabour != "0")
                t = t + double.Parse(Plabour);
            if (Pmaterial != "" & Pmaterial != "0")
                t = t + double.Parse(Pmaterial);
            if (Pequip != "" & Pequip != "0")
                t = t + double.Parse(Pequip);
            if (Pexpense != "" & Pexpense != "0")
                t = t + double.Parse(Pexpense);
            this.Ptotal = t.ToString(App.Format);

            t = 0;
            if (Alabour != "" & Alabour != "0")
                t = t + double.Parse(Alabour);
            if (Amaterial != "" & Amaterial != "0")
                t = t + double.Parse(Amaterial);
            if (Aequip != "" & Aequip != "0")
                t = t + double.Parse(Aequip);
            if (Aexpense != "" & Aexpense != "0")
                t = t + double.Parse(Aexpense);
            this.Atotal = t.ToString(App.Format);


            // Both sums come from the detail tables pdebitd and pcreditd, filtered on this phase
            // serial.
            this.CDebit = DataAccess.ExecVal("select sum(total) from pdebitd where serial=" + Serial, App.TransName);
            this.SCredit = DataAccess.ExecVal("select sum(total) from pcreditd where serial=" + Serial, App.TransName);
        }

        /// <summary>
        /// The project-wide version. Serial holds the project number, and every query filters on
        /// ref or proj instead of a phase serial.
        /// </summary>
        public PhaseAll(int proj)
        {
            Serial = proj.ToString();
            Plabour = DataAccess.ExecVal("select amount from projcostd where ref=" + Serial + " and serx=1", App.DataName);
            Pmaterial = DataAccess.ExecVal("select amount from projcostd where ref=" + Serial + " and serx=2", App.DataName);
            Pequip = DataAccess.ExecVal("select amount from projcostd where ref=" + Serial + " and serx=3", App.DataName);
            Pexpense = DataAccess.ExecVal("select amount from projcostd where ref=" + Serial + " and serx=4", App.DataName);

            Alabour = DataAccess.ExecVal("select sum(total) from dwork where proj=" + Serial, App.TransName);
            // The snote sum is fetched before labour's fallback but used only after it, and that
            // order does not change the result.
            string rs = DataAccess.ExecVal("select sum(amount) from snote where proj=" + Serial, App.TransName);
            if (Alabour == "" || Alabour == "0")
                Alabour = DataAccess.ExecVal("select sum(labour) from workord where proj=" + Serial, App.TransName);
            if (rs != "" & rs != "0")
                Amaterial = double.Parse(rs).ToString();
            rs = DataAccess.ExecVal("select sum(amount) from rsnote where proj=" + Serial, App.TransName);
            if (rs != "" & rs != "0")
                Amaterial = (double.Parse(Amaterial) - double.Parse(rs)).ToString();
            if (Amaterial == "" || Amaterial == "0")
                Amaterial = DataAccess.ExecVal("select sum(material) from workord where proj=" + Serial, App.TransName);

            Aequip = DataAccess.ExecVal("select sum(total) from equips where proj=" + Serial, App.TransName);
            if (Aequip == "" || Aequip == "0")
                Aequip = DataAccess.ExecVal("select sum(equipment) from workord where proj=" + Serial, App.TransName);

            rs = DataAccess.ExecVal("select sum(amount) from cashout where proj=" + Serial, App.TransName);
            if (rs != "" & rs != "0")
                Aexpense = double.Parse(rs).ToString();
            rs = DataAccess.ExecVal("select sum(amount) from cashin where proj=" + Serial, App.TransName);
            if (rs != "" & rs != "0")
                Aexpense = (double.Parse(Aexpense) - double.Parse(rs)).ToString();
            if (Aexpense == "" || Aexpense == "0")
                Aexpense = DataAccess.ExecVal("select sum(expense) from workord where proj=" + Serial, App.TransName);

            // Qty here is the project quantity from projectd rather than a phase's cqty.
            Qty = DataAccess.ExecVal("select qty from projectd where ref=" + Serial, App.DataName);
            ExeQty = DataAccess.ExecVal("select sum(executed) from workord where proj=" + Serial, App.TransName);
            if (ExeQty == "" || ExeQty == "0")
                ExeQty = DataAccess.ExecVal("select sum(qty) from empact where proj=" + Serial, App.TransName);

            double t = 0;
            if (Plabour != "" & Plabour != "0")
                t = t + double.Parse(Plabour);
            if (Pmaterial != "" & Pmaterial != "0")
                t = t + double.Parse(Pmaterial);
            if (Pequip != "" & Pequip != "0")
                t = t + double.Parse(Pequip);
            if (Pexpense != "" & Pexpense != "0")
                t = t + double.Parse(Pexpense);
            this.Ptotal = t.ToString(App.Format);

            t = 0;
            if (Alabour != "" & Alabour != "0")
                t = t + double.Parse(Alabour);
            if (Amaterial != "" & Amaterial != "0")
                t = t + double.Parse(Amaterial);
            if (Aequip != "" & Aequip != "0")
                t = t + double.Parse(Aequip);
            if (Aexpense != "" & Aexpense != "0")
                t = t + double.Parse(Aexpense);
            this.Atotal = t.ToString(App.Format);

            // For the whole project, debit and credit come from the header tables pdebit and
            // pcredit, summed on amount.
            this.CDebit = DataAccess.ExecVal("select sum(amount) from pdebit where proj=" + Serial, App.TransName);
            this.SCredit = DataAccess.ExecVal("select sum(amount) from pcredit where proj=" + Serial, App.TransName);
        }
    }

    /// <summary>
    /// One project phase holding the fields read from phased: estimated and actual dates, plus
    /// quantity, price and total columns.
    /// </summary>
    public class Phase
    {
        public string Type;
        public string Id;
        public string Ref;
        public string Serial;
        public string Code;
        public string Descx;
        public string Person;
        public string Esdate;
        public string Eedate;
        public string Sdate;
        public string Edate;
        public string Cpen;
        public string Cpentotal;
        public string Ecqty;
        public string Ecprice;
        public string Ectotal;
        public string Cqty;
        public string Cprice;
        public string Ctotal;
        public string Cont;
        public string Ppen;
        public string Ppentotal;
        public string Epqty;
        public string Epprice;
        public string Eptotal;
        public string Pqty;
        public string Pprice;
        public string Ptotal;
        public string Percent;
        public string Memo;

        /// <summary>
        /// The column list for inserting a phase. Serial and Type are not part of it, and its 28
        /// names must stay in the same order as the values built by Values().
        /// </summary>
        public static string Fields()
        {
            string s = "id,ref,code,descx,person,esdate,eedate,sdate,edate,cpen,cpentotal,ecqty,ecprice,ectotal," +
                "cqty,cprice,ctotal,cont,ppen,ppentotal,epqty,epprice,eptotal,pqty,pprice,ptotal,per,memo";
            return s;
        }

        /// <summary>
        /// Builds the matching values list. Code, Descx and Memo are quoted with single quotes
        /// doubled, the four dates are quoted as given, and every other field goes in as unquoted
        /// text.
        /// </summary>
        public string Values()
        {
            string o = Id + "," + Ref + ",'" + (Code ?? "").Replace("'", "''") + "','" + (Descx ?? "").Replace("'", "''") + "'," + Person + ",'" + Esdate + "','" + Eedate + "','" +
                                        Sdate + "','" + Edate + "'," +
                                        Cpen + "," + Cpentotal + "," +
                                        Ecqty + "," + Ecprice + "," + Ectotal + "," +
                                        Cqty + "," + Cprice + "," + Ctotal + "," +
                                        Cont + "," +
                                        Ppen + "," + Ppentotal + "," +
                                        Epqty + "," + Epprice + "," + Eptotal + "," +
                                        Pqty + "," + Pprice + "," + Ptotal + "," +
                                        Percent + ",'" +
                                        (Memo ?? "").Replace("'", "''") + "'";
            return o;
        }

        /// <summary>
        /// Returns Descx, so a Phase shows its description wherever it is turned into text.
        /// </summary>
        public override string ToString()
        {
            return Descx;
        }
    }

    /// <summary>
    /// A transfer of items from Fromx to Tox. Each item is one row of the trans table, repeating
    /// the header's date, Fromx, Tox and comment.
    /// </summary>
    public class Transfere
    {
        /// <summary>
        /// Id defaults to 0, and an empty Ref marks an unsaved transfer.
        /// </summary>
        public string Id = "0";
        public string Ref = "";
        public string Date;
        public string Fromx;
        public string Tox;
        public string Comment;
        public string Day;
        public string Month;
        public string Std;

        public List<TransItemDets> Items;

        public Transfere()
        {
            Items = new List<TransItemDets>();
        }

        /// <summary>
        /// Parameters come in id, ref order, unlike DailyRec.GetRec. Header fields come from the
        /// first row, and every row, that one included, also becomes an item.
        /// </summary>
        public void GetTrans(string id, string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select date,fromx,tox,comment,item,descx,qty,price,total,prop,unit from trans where id=" + id + " and ref=" + rf, App.TransName);
            if (rs.Count > 1)
            {
                Id = id;
                Ref = rf;
                Date = rs[1][0];
                Fromx = rs[1][1];
                Tox = rs[1][2];
                Comment = rs[1][3];
            }
            for (int i = 1; i < rs.Count; i++)
            {
                TransItemDets d = new TransItemDets();
                d.Item = rs[i][4];
                d.Descx = rs[i][5];
                d.Qty = rs[i][6];
                d.Price = rs[i][7];
                d.Total = rs[i][8];
                d.Prop = rs[i][9];
                d.Unit = rs[i][10];
                Items.Add(d);
            }
        }

        /// <summary>
        /// Save runs in this order: split the date, then either clear the existing rows through
        /// Business.DeleteTransfere or pick a new Ref, insert all items as one list, and finally
        /// call Business.UpdateTransfere, which runs only after the inserts.
        /// </summary>
        public void Save()
        {
            string action = "1";
            if (Ref != "")
                action = "2";
            // Day, Month and the padded month-day Std are derived from Date the same way as in
            // DailyRec.Save.
            string[] dt_std;
            if (App.DateFormat == "dd/MM/yyyy")
            {
                dt_std = Date.Split(char.Parse("/"));
                Day = dt_std[0];
                Month = dt_std[1];
            }
            else
            {
                dt_std = Date.Split(char.Parse("/"));
                Day = dt_std[1];
                Month = dt_std[0];
            }
            string dd = Day;
            if (dd.Length == 1)
                dd = "0" + dd;
            string mm = Month;
            if (mm.Length == 1)
                mm = "0" + mm;
            Std = mm + dd;
            if (Ref != "")
            {
                Business.DeleteTransfere(Ref, Id, 1);
            }
            else
            {
                // A new Ref is the highest ref for this Id plus one, or 1 when there is none.
                int rf = 1;
                string a = DataAccess.ExecVal("select max(ref) from trans where id=" + Id, App.TransName);
                if (a != "")
                    rf = int.Parse(a) + 1;
                Ref = rf.ToString();
            }
            List<string> trans = new List<string>();
            for (int i = 0; i < Items.Count; i++)
            {
                // Descx and Comment are quoted with single quotes doubled, Date and Std are
                // quoted, and Month and Day go in unpadded and unquoted.
                string s = "insert into trans(id,ref,[date],[month],[day],std,fromx,tox,item,descx,qty,price,total,comment,prop,unit) values("
                             + Id + "," + Ref + ",'" + Date + "'," + Month + "," + Day + ",'" +
                             Std + "'," + Fromx + "," + Tox + "," + Items[i].Item + ",'" + (Items[i].Descx ?? "").Replace("'", "''") + "'," +
                             Items[i].Qty + "," + Items[i].Price + "," + Items[i].Total + ",'" + (Comment ?? "").Replace("'", "''") + "'," +
                             Items[i].Prop + "," + Items[i].Unit + ")";
                trans.Add(s);
            }

            DataAccess.Exec(trans, App.TransName);
            Business.UpdateTransfere(Ref, Id);
            LogAction.Add("75", "0", Id, Ref, "", action);
        }
    }

    /// <summary>
    /// A line item shared by transfers and notes. Fields that default to 0 can be inserted without
    /// being set, while Item and Qty have no default.
    /// </summary>
    public class TransItemDets
    {
        public string Item;
        public string Qty;
        public string Descx;
        public string Price = "0";
        public string Total = "0";
        public string Prop = "0";
        public string Unit = "0";
        /// <summary>
        /// Flag and BkOrd are written only by ItemNote.Save.
        /// </summary>
        public string Flag = "0";
        public string BkOrd = "0";

        public TransItemDets()
        { }
    }

    /// <summary>
    /// A stock note whose Type picks the header and line tables. Tox is kept in the payee column.
    /// </summary>
    public class ItemNote
    {
        public string Id = "0";
        public string Ref = "";
        public string Date;
        public string Tox;
        public string Comment;
        public string Total = "0";
        public string Amount = "0";
        public string Day;
        public string Month;
        public string Std;
        public string Table;
        public string Tabled;
        public string Type;
        public string Proj = "0";
        public string Phase = "0";
        public string Store;
        /// <summary>
        /// Rate defaults to 1 and is written by Save but not read back by GetTrans.
        /// </summary>
        public string Rate = "1";
        public string Flag = "0";
        public string Sales = "0";
        public string Discv = "0";

        public List<TransItemDets> Items;

        /// <summary>
        /// Id and Type are fixed at construction because Type decides which tables every later
        /// query uses.
        /// </summary>
        public ItemNote(string id, string type)
        {
            Id = id;
            Type = type;
            Table = "pnote";
            Tabled = "pnoted";
            // Types 2, 3 and 4 select rpnote, snote and rsnote, and any other value keeps pnote.
            // PhaseAll sums snote and rsnote as issued and returned material.
            switch (Type)
            {
                case "2":
                    Table = "rpnote";
                    Tabled = "rpnoted";
                    break;
                case "3":
                    Table = "snote";
                    Tabled = "snoted";
                    break;
                case "4":
                    Table = "rsnote";
                    Tabled = "rsnoted";
                    break;
            }
            Items = new List<TransItemDets>();
        }

        /// <summary>
        /// Reads the header row from Table and the item rows from Tabled in separate queries, so a
        /// note with no items still loads its header.
        /// </summary>
        public void GetTrans(string id, string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select date,store,payee,comment,total,proj,phase,flag,sales,amount,discv from " +
                Table + " where id=" + id + " and ref=" + rf, App.TransName);
            if (rs.Count > 1)
            {
                Id = id;
                Ref = rf;
                Date = rs[1][0];
                Store = rs[1][1];
                Tox = rs[1][2];
                Comment = rs[1][3];
                Total = rs[1][4];
                Proj = rs[1][5];
                Phase = rs[1][6];
                Flag = rs[1][7];
                Sales = rs[1][8];
                Amount = rs[1][9];
                Discv = rs[1][10];
            }
            rs = DataAccess.ExecQuary("select item,descx,qty,price,total,flag,bkord from " + Tabled + " where id=" + id + " and ref=" + rf, App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                TransItemDets d = new TransItemDets();
                d.Item = rs[i][0];
                d.Descx = rs[i][1];
                d.Qty = rs[i][2];
                d.Price = rs[i][3];
                d.Total = rs[i][4];
                d.Flag = rs[i][5];
                d.BkOrd = rs[i][6];
                Items.Add(d);
            }
        }

        /// <summary>
        /// Saves in the same order as Transfere.Save, but clearing goes through Business.DeleteNote
        /// with Type, and the header row is inserted ahead of the lines in one list.
        /// </summary>
        public void Save()
        {
            string action = "1";
            if (Ref != "")
                action = "2";
            string[] dt_std;
            if (App.DateFormat == "dd/MM/yyyy")
            {
                dt_std = Date.Split(char.Parse("/"));
                Day = dt_std[0];
                Month = dt_std[1];
            }
            else
            {
                dt_std = Date.Split(char.Parse("/"));
                Day = dt_std[1];
                Month = dt_std[0];
            }
            string dd = Day;
            if (dd.Length == 1)
                dd = "0" + dd;
            string mm = Month;
            if (mm.Length == 1)
                mm = "0" + mm;
            Std = mm + dd;
            if (Ref != "")
            {
                Business.DeleteNote(Ref, Id, Type, 1);
            }
            else
            {
                int rf = 1;
                string a = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
                if (a != "")
                    rf = int.Parse(a) + 1;
                Ref = rf.ToString();
            }
            List<string> trans = new List<string>();
            // The header row carries store, payee, totals, rate, project, phase, flag, sales and
            // discount. Apart from the date and Std, Comment is its only quoted value.
            string s = "insert into " + Table + "(id,ref,[date],[month],[day],std,store,payee,total,amount,rate,comment,proj,phase,flag,sales,discv) values("
                         + Id + "," + Ref + ",'" + Date + "'," + Month + "," + Day + ",'" +
                         Std + "'," + Store + "," + Tox + "," + Total + "," + Amount + "," + Rate + ",'" + (Comment ?? "").Replace("'", "''") + "'," + Proj + "," +
                         Phase + "," + Flag + "," + Sales + "," + Discv + ")";
            trans.Add(s);
            for (int i = 0; i < Items.Count; i++)
            {
                // Each line repeats the header's Id, Ref, date parts, store and payee next to its
                // own item values.
                s = "insert into " + Tabled + "(id,ref,[date],[month],[day],std,store,payee,item,descx,qty,price,total,prop,unit,flag,bkord) values("
                         + Id + "," + Ref + ",'" + Date + "'," + Month + "," + Day + ",'" +
                         Std + "'," + Store + "," + Tox + "," + Items[i].Item + ",'" + (Items[i].Descx ?? "").Replace("'", "''") + "'," +
                         Items[i].Qty + "," + Items[i].Price + "," + Items[i].Total + "," + Items[i].Prop + "," + Items[i].Unit + "," +
                         Items[i].Flag + "," + Items[i].BkOrd + ")";
                trans.Add(s);
            }

            DataAccess.Exec(trans, App.TransName);
            // UpdateNote receives the note's Type and runs only after all rows are inserted.
            Business.UpdateNote(Ref, Id, Type);
            // The action is 1 for a newly numbered note and 2 for one that is saved again.
            LogAction.Add("52", "0", Id, Ref, "", action);
        }
    }
}
