/*
 * Builds a statement header for an enterprise record. The constructor reads the record's
 * reference, description, type and code, then computes the opening balance as of Sdate. Records of
 * type "2" take an item balance from Item.GetItemBalAt. All others take the difference of the two
 * figures that Item.GetCsBalAt returns. The overloads differ only in the extra arguments they pass
 * through to those calls. States starts empty for callers to fill, and Sort orders it by date by
 * exchanging field values between entries through Replace.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DorsaLia
{
    public class Statement
    {
        public string Serial;
        public string Ref;
        public string Descx;
        public double Start;
        public string Type;
        public string Cost;
        public string Code;
        public string Pid;

        /// <summary>
        /// Movement lines that follow the opening balance; the constructors leave the list empty.
        /// </summary>
        public List<Stat> States;

        public Statement(string serial,DateTime Sdate,string store)
        {
            Serial = serial;
            List<List<string>> MyRow;

            MyRow = DataAccess.ExecQuary("select ref,descx,type,code,pid from enterprise where serial=" + serial, App.DataName);
            // If no row matches, Type stays null and the non-item branch below is taken.
            if (MyRow.Count > 1) 
            {
                Ref = MyRow[1][0];
                Descx = MyRow[1][1];
                Type = MyRow[1][2];
                Code = MyRow[1][3];
                Pid = MyRow[1][4];
            }

            if (Type == "2")
            {
                Start = Item.GetItemBalAt(Serial, Sdate, store);
            }
            else
            {
                List<double> vals;
                vals = Item.GetCsBalAt(Serial, Sdate);
                // The first figure minus the second: 5000 and 1200 give an opening balance of
                // 3800.
                Start = vals[0] - vals[1];
            }

            States = new List<Stat>();
        }
        
        /// <summary>
        /// Same as the three-argument form except that Pid is not read and curuser is passed on to
        /// the balance lookup.
        /// </summary>
        public Statement(string serial, DateTime Sdate, string store,int curuser)
        {
            Serial = serial;
            List<List<string>> MyRow;

            MyRow = DataAccess.ExecQuary("select ref,descx,type,code from enterprise where serial=" + serial, App.DataName);
            if ((MyRow.Count > 1))
            {
                Ref = MyRow[1][0];
                Descx = MyRow[1][1];
                Type = MyRow[1][2];
                Code = MyRow[1][3];
            }

            if (Type == "2")
            {
                Start = Item.GetItemBalAt(Serial, Sdate, store);
            }
            else
            {
                List<double> vals;
                vals = Item.GetCsBalAt(Serial, Sdate,curuser);
                Start = vals[0] - vals[1];
            }

            States = new List<Stat>();
        }

        /// <summary>
        /// prop and unit narrow only the item balance; the other branch ignores them.
        /// </summary>
        public Statement(string serial, DateTime Sdate, string store, int prop, int unit)
        {
            Serial = serial;
            List<List<string>> MyRow;

            MyRow = DataAccess.ExecQuary("select ref,descx,type,code from enterprise where serial=" + serial, App.DataName);
            if ((MyRow.Count > 1))
            {
                Ref = MyRow[1][0];
                Descx = MyRow[1][1];
                Type = MyRow[1][2];
                Code = MyRow[1][3];
            }

            if (Type == "2")
            {
                Start = Item.GetItemBalAt(Serial, Sdate, store,prop.ToString(), unit.ToString());
            }
            else
            {
                List<double> vals;
                vals = Item.GetCsBalAt(Serial, Sdate);
                Start = vals[0] - vals[1];
            }

            States = new List<Stat>();
        }

        public Statement(string serial, DateTime Sdate, string store, string curr)
        {
            Serial = serial;
            List<List<string>> MyRow;

            MyRow = DataAccess.ExecQuary("select ref,descx,type,code from enterprise where serial=" + serial, App.DataName);
            if ((MyRow.Count > 1))
            {
                Ref = MyRow[1][0];
                Descx = MyRow[1][1];
                Type = MyRow[1][2];
                Code = MyRow[1][3];
            }

            if (Type == "2")
            {
                Start = Item.GetItemBalAt(Serial, Sdate, store);
            }
            else
            {
                string cur = "";
                // Only the last character of curr is used as the currency, so "12" gives "2". An
                // empty curr reaches Substring(-1), which throws, so curr must not be empty.
                if (curr.Length == 1) cur = curr; else cur = curr.Substring(curr.Length - 1);

                List<double> vals;
                vals = Item.GetCsBalAt(Serial, Sdate, cur);
                Start = vals[0] - vals[1];
            }

            States = new List<Stat>();
        }

        /// <summary>
        /// Combines the currency handling of the previous overload with passing curuser on to the
        /// balance lookup.
        /// </summary>
        public Statement(string serial, DateTime Sdate, string store, string curr,int curuser)
        {
            Serial = serial;
            List<List<string>> MyRow;

            MyRow = DataAccess.ExecQuary("select ref,descx,type,code from enterprise where serial=" + serial, App.DataName);
            if ((MyRow.Count > 1))
            {
                Ref = MyRow[1][0];
                Descx = MyRow[1][1];
                Type = MyRow[1][2];
                Code = MyRow[1][3];
            }

            if (Type == "2")
            {
                Start = Item.GetItemBalAt(Serial, Sdate, store);
            }
            else
            {
                string cur = "";
                if (curr.Length == 1) cur = curr; else cur = curr.Substring(curr.Length - 1);

                List<double> vals;
                vals = Item.GetCsBalAt(Serial, Sdate, cur,curuser);
                Start = vals[0] - vals[1];
            }

            States = new List<Stat>();
        }

        /// <summary>
        /// Exchange sort by ascending Date, O(n²): each position i is compared with every later
        /// entry and swapped when the later one is earlier. Equal dates can change order: the dates
        /// 2, 2', 1 end as 1, 2', 2.
        /// </summary>
        public void Sort()
        {
            for (int i = 0; i < States.Count; i++)
            {
                for (int j = i + 1; j < States.Count; j++)
                {
                    if (States[j].Date < States[i].Date)
                    {
                        // Entries keep their list positions and object identities; only their
                        // contents move.
                        Replace(States[j], States[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Swaps the values of the fields listed here between x and y, using a temporary Stat. Any
        /// field not copied here stays with its own object.
        /// </summary>
        public void Replace(Stat x, Stat y)
        {
            Stat z = new Stat();

            z.Date = y.Date;
            z.Credit = y.Credit;
            z.Debit = y.Debit;
            z.Desc = y.Desc;
            z.Ref = y.Ref;
            z.Type = y.Type;
            z.Id = y.Id;
            z.Lc = y.Lc;
            z.Prop = y.Prop;
            z.Unit = y.Unit;
            z.Item = y.Item;
            z.Qty = y.Qty;
            z.Price = y.Price;
            z.Cost = y.Cost;

            y.Date = x.Date;
            y.Credit = x.Credit;
            y.Debit = x.Debit;
            y.Desc = x.Desc;
            y.Ref = x.Ref;
            y.Type = x.Type;
            y.Id = x.Id;
            y.Lc = x.Lc;
            y.Prop = x.Prop;
            y.Unit = x.Unit;
            y.Item = x.Item;
            y.Qty = x.Qty;
            y.Price = x.Price;
            y.Cost = x.Cost;

            x.Date = z.Date;
            x.Credit = z.Credit;
            x.Debit = z.Debit;
            x.Desc = z.Desc;
            x.Ref = z.Ref;
            x.Type = z.Type;
            x.Id = z.Id;
            x.Lc = z.Lc;
            x.Prop = z.Prop;
            x.Unit = z.Unit;
            x.Item = z.Item;
            x.Qty = z.Qty;
            x.Price = z.Price;
            x.Cost = z.Cost;
        }
    }
}
