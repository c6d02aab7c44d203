/*
 * Item holds one line of an entry: serial, reference, description, quantity, prices, discounts and
 * credit figures, all kept as strings. Its many static helpers build SQL text and run it through
 * DataAccess. Master data is read from App.DataName, movements and balances from App.TransName
 * (which also parses as a year number), and user rights from App.UserName. Stock and account
 * balances at a date are rebuilt from the opening start stored in bal, plus or minus the movement
 * tables dated before that date. Lookups by reference, barcode, serial or code return a filled
 * Item. Code generators hand out the first free four-digit suffix under a parent code. Every
 * ExecQuary result is read from index 1, so row 0 never counts as data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Numeric values are kept as text, and callers run double.Parse on them. For that reason the
    /// price, discount and tax fields start as "0" rather than null.
    /// </summary>
    public class Item
    {
        /*********************/
        public string Serial;
        public string Ref;
        public string Descx;
        public string Qty;
        /// <summary>
        /// GetByRef sets Price from a base price and a fraction. Total is set to Price whenever no
        /// other total is given.
        /// </summary>
        public string Price = "0";
        /// <summary>
        /// Sprice and Sprice1 are fractions read from enterprise. GetByRef subtracts them from an
        /// item's base sale price: a base of 100 with Sprice 0.1 gives 90. Sprice1 takes the place
        /// of Sprice when the second price level is asked for.
        /// </summary>
        public string Sprice = "0";
        /// <summary>
        /// Pprice and Pprice1 are fractions read from enterprise. GetByRef(string, string) adds
        /// them to the base purchase price: a base of 50 with Pprice 0.2 gives 60.
        /// </summary>
        public string Pprice = "0";
        public string Sprice1 = "0";
        public string Pprice1 = "0";
        /// <summary>
        /// Uprice is copied from item.uprice for stock entries (type "2"), but only when that
        /// column is not empty.
        /// </summary>
        public string Uprice = "0";
        public string Total;
        public string Type;
        public string Code = "";
        /// <summary>
        /// Disc1 takes the item's value discount (discv) when that is neither empty nor zero.
        /// Otherwise it takes the percent discount (discp).
        /// </summary>
        public string Disc1 = "0";
        public string Disc2 = "0";
        /// <summary>
        /// Stax follows the same choice: taxv when it is neither empty nor zero, otherwise taxp.
        /// For purchase-side lookups, GetByRef(string,int,int) uses ptax instead.
        /// </summary>
        public string Stax = "0";
        /// <summary>
        /// Flag becomes "1" when the enterprise row's status is 1, and otherwise stays "0".
        /// </summary>
        public string Flag="0";
        public string Way;
        /// <summary>
        /// Limit and Credit are read from cust for entries that are not stock. For stock,
        /// GetByRef(string,int) reads Limit from item.limit.
        /// </summary>
        public string Limit = "0";
        public string Credit = "0";

        /// <summary>
        /// Only the three identifying fields are set to empty here. Qty, Total, Type and Way stay
        /// null until a lookup fills them.
        /// </summary>
        public Item()
        {
            Serial = "";
            Ref = "";
            Descx = "";
        }

        /*********************/
        public static void AdjustGroup(string pid)
        {
            // Ordering by serial makes the numbering repeatable: the oldest serial always gets
            // 0001.
            List<List<string>> Lst = DataAccess.ExecQuary("select serial from enterprise where pid='" + pid + "' order by serial", App.DataName);
            for (int i = 1; i < Lst.Count; i++)
            {
                string xx = i.ToString();
                // Left-pads the index with zeros to four characters. Indexes of 10000 or more keep
                // all their digits.
                for (; xx.Length < 4;xx="0"+xx) ;
                DataAccess.Exec("update enterprise set code='" + pid + xx + "' where serial=" + Lst[i][0], App.DataName);
                // bal lives in the transaction database, so it is updated there with both the new
                // pid and the new code.
                DataAccess.Exec("update bal set pid='" + pid +"',code='"+ pid+xx + "' where serial=" + Lst[i][0], App.TransName);

            }
        }
        /// <summary>
        /// Works out the free quantity owed for a purchase of qty, using the item's ibonus tiers.
        /// Each tier pays its bonus once per whole multiple of its threshold, and only the
        /// remainder moves on to the next tier. With tiers 10→2 and 5→1 and a qty of 27: 27/10
        /// gives 2 multiples, so bonus 4 and 7 left; 7/5 gives 1 multiple, so bonus 1 and 2 left.
        /// The result is "5".
        /// </summary>
        public static string GetBonus(string serial, string qty)
        {
            double Bonus = 0;
            double qnt = double.Parse(qty); 
            // Descending order makes the loop fill the largest threshold first, which the greedy
            // carry-over depends on.
            List<List<string>> Lst = DataAccess.ExecQuary("select qty,bonus from ibonus where serial=" + serial + " order by qty desc", App.DataName);
            for (int j = 1; j < Lst.Count; j++)
            {
                double with1 = qnt / double.Parse(Lst[j][0]);
                if (with1 >= 1)
                {
                    double floor_of_x = Math.Floor(with1);
                    Bonus += floor_of_x * double.Parse(Lst[j][1]);
                    // Only the quantity a tier consumed is taken off, so the leftover can still
                    // earn a smaller tier.
                    qnt -= floor_of_x * double.Parse(Lst[j][0]);
                }
            }            
            return Bonus.ToString();            
        }
        /// <summary>
        /// Looks up the agreed price for this item and this customer (payee) in deals. The value
        /// ExecVal gives is returned unchanged; elsewhere in this class an empty value means
        /// absent.
        /// </summary>
        public static string GetDeal(string item,string payee)
        {
            string price=DataAccess.ExecVal("select price from deals where serial=" +
                payee + " and item=" + item,App.DataName);
            return price;
        }
        /// <summary>
        /// Same lookup as GetDeal, but returns the deal's disc column.
        /// </summary>
        public static string GetDisc(string item, string payee)
        {
            string disc = DataAccess.ExecVal("select disc from deals where serial=" +
                payee + " and item=" + item, App.DataName);
            return disc;
        }
        /// <summary>
        /// Gives the value of all stock. The balance of each stock serial is summed over all its
        /// stores, and each total is valued with GetItemValue.
        /// </summary>
        public static double GetStockValue()
        {
            double Bal = 0;
            // Grouping by serial merges the stores, so each item is valued once on its whole
            // quantity.
            List<List<string>> Lst = DataAccess.ExecQuary("select serial,sum(bal) from bal where typed=2 group by serial", App.TransName);
            for (int i = 1; i < Lst.Count; i++)
            {
                // A zero or empty summed balance adds nothing, so the valuation queries are
                // skipped for it.
                if (Lst[i][1] != "" & Lst[i][1] != "0")
                {
                    double bal = double.Parse(Lst[i][1]);
                    Bal += GetItemValue(Lst[i][0], bal);
                }
            }
            return Bal;
        }
        /// <summary>
        /// Writes a value into balv for every stock bal row with a non-zero balance, one row per
        /// serial and store.
        /// </summary>
        public static void UpdateItemsValue()
        {
            List<List<string>> Lst = DataAccess.ExecQuary("select serial,bal,store from bal where typed=2 and bal<>0", App.TransName);
            for (int i = 1; i < Lst.Count; i++)
            {
                // Each store row is valued on its own balance. GetItemValue does not filter
                // purchases by store, so every store's row is priced from the same purchase
                // history.
                double Balv = GetItemValue(Lst[i][0], double.Parse(Lst[i][1]));
                DataAccess.Exec("update bal set balv=" + Balv.ToString(App.Format) + " where serial=" + Lst[i][0]+" and store="+Lst[i][2], App.TransName);
            }
        }
        /// <summary>
        /// Values bal units of an item, taking the newest purchases first. Any quantity they do not
        /// cover falls to the opening stock, and any quantity still left falls to the item's
        /// purchase price. Example: bal 15, newest purchase 10 at 5, next purchase 10 at 4. The
        /// first gives 50 and leaves 5; the second covers those 5 for 20. The result is 70.
        /// </summary>
        public static double GetItemValue(string serial,double bal)
        {
            double Balv=0;
            // Newest first, so the most recent purchase prices value the units still held.
            List<List<string>> Lst = DataAccess.ExecQuary("select qty,price,date,disc from pinvd where item=" + serial+" order by date desc", App.TransName);
            for (int i = 1; i < Lst.Count; i++)
            {
                // Lines with empty or zero quantity or price are skipped, because they would add
                // nothing and could not be parsed.
                if (Lst[i][0] != "" & Lst[i][0] != "0" & Lst[i][1] != "" & Lst[i][1] != "0")
                {
                    double dis = 0;
                    if (Lst[i][3] != "") dis = double.Parse(Lst[i][3]);
                    double qty = double.Parse(Lst[i][0]);
                    double price = double.Parse(Lst[i][1]);
                    // disc is taken off as an amount per unit, not a percentage: price 12 with
                    // disc 2 values each unit at 10.
                    price -= dis;
                    // Once a purchase line covers what is left, only that remainder is charged and
                    // the loop ends.
                    if (qty >= bal)
                    {
                        Balv += bal * price;
                        bal = 0;
                        break;
                    }
                    else
                    {
                        Balv += qty * price;
                        bal -= qty;
                    }
                }
            }
            // Units not covered by the purchases are charged at the opening start quantities and
            // their sprice from bal, across all stores of the serial.
            if (bal > 0)
            {
                Lst = DataAccess.ExecQuary("select start,sprice from bal where serial=" + serial, App.TransName);
                for (int i = 1; i < Lst.Count; i++)
                {
                    if (Lst[i][0] != "" & Lst[i][0] != "0" & Lst[i][1] != "" & Lst[i][1] != "0")
                    {
                        double qty = double.Parse(Lst[i][0]);
                        // When this row's start is smaller than what is left, the whole start is
                        // charged. Otherwise only the remainder is charged, and bal drops to 0.
                        if (bal > qty)
                        {
                            Balv += double.Parse(Lst[i][0]) * double.Parse(Lst[i][1]);
                            bal -= double.Parse(Lst[i][0]);
                        }
                        else
                        {
                            Balv += bal * double.Parse(Lst[i][1]);
                            bal = 0;
                        }
                    }
                }
            }
            // Anything still left is priced at item.pprice. If that price is empty or zero, those
            // units add nothing.
            if (bal > 0)
            {
                string price = DataAccess.ExecVal("select pprice from item where serial=" + serial,App.DataName);
                if (price != "" & price != "0") Balv += double.Parse(price) * bal;
            }
            return Balv;
        }
        /// <summary>
        /// Gives the description of the logistic place linked to the item, in two steps. It returns
        /// empty when the item has no logistic code.
        /// </summary>
        public static string GetPlace(string serial)
        {
            string name = "";
            string logi = DataAccess.ExecVal("select logistic from item where serial=" + serial, App.DataName);
            if (logi != "")
                name = DataAccess.ExecVal("select descx from logistic where code='" + logi + "'", App.DataName);
            return name;
        }
        /// <summary>
        /// Returns, without running it, the SQL that changes a stock balance for serial in store.
        /// It is an update when the row exists and an insert otherwise. sign is written directly in
        /// front of qty, so "-" and "3" give bal=bal-3, or an insert with balance -3. The caller
        /// has to run the command.
        /// </summary>
        public static string GetUpdateBal(string serial, string store, string qty,string sign)
        {
            string com = "";
            // The existence check reflects the table at the moment of this call.
            string chk=DataAccess.ExecVal("select count(*) from bal where serial=" + serial + " and store=" + store, App.TransName);
            if (chk != "" & chk!= "0")
            {
                com = "update bal set bal=bal" + sign + qty +
                    " where serial=" + serial + " and store=" + store;
            }
            else
            {
                List<List<string>> Lst = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + serial, App.DataName);
                // The new row takes its typed, code and pid from enterprise, with start 0 and prop
                // and unit 0. If the serial has no enterprise row, com stays empty.
                if (Lst.Count > 1) com = "insert into bal(serial,store,typed,code,pid,bal,start,prop,unit) values(" + serial + "," + store + "," + Lst[1][0] + ",'" + Lst[1][1] + "','" + Lst[1][2] + "'," + sign + qty + ",0,0,0)";
            }
            return com;
        }
        /// <summary>
        /// Same as the store overload, but the row is identified by prop and unit as well. The
        /// insert stores those two values instead of 0.
        /// </summary>
        public static string GetUpdateBal(string serial, string prop,string unt, string store, string qty, string sign)
        {
            string com = "";
            string chk = DataAccess.ExecVal("select count(*) from bal where serial=" + serial + " and store=" + store+" and prop="+prop+" and unit="+unt, App.TransName);
            if (chk != "" & chk != "0")
            {
                com = "update bal set bal=bal" + sign + qty +
                    " where serial=" + serial + " and prop=" + prop + " and unit=" + unt + " and store=" + store;
            }
            else
            {
                List<List<string>> Lst = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + serial, App.DataName);
                if (Lst.Count > 1) com = "insert into bal(serial,store,typed,code,pid,bal,start,prop,unit) values(" + serial + "," + store + "," + Lst[1][0] + ",'" + Lst[1][1] + "','" + Lst[1][2] + "'," + sign + qty + ",0," + prop+ "," + unt + ")";
            }
            return com;
        }
        /// <summary>
        /// Balance command for accounts, which have no store. The update touches every bal row of
        /// the serial, and the insert leaves store unset.
        /// </summary>
        public static string GetUpdateBal(string serial, string val, string sign)
        {
            string com = "";
            string chk = DataAccess.ExecVal("select count(*) from bal where serial=" + serial, App.TransName);
            if (chk != "" & chk != "0")
            {
                com = "update bal set bal=bal" + sign + val +
                    " where serial=" + serial;
            }
            else
            {
                List<List<string>> Lst = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + serial, App.DataName);
                if (Lst.Count > 1) com = "insert into bal(serial,typed,code,pid,bal,start) values(" + serial + ","  + Lst[1][0] + ",'" + Lst[1][1] + "','" + Lst[1][2] + "'," + sign +val+ ",0)";
            }
            return com;
        }
        /// <summary>
        /// Gives the net quantities moved in and out between Sdate and Edate, both days included.
        /// Item 0 is purchases minus purchase returns, plus pnoted minus rpnoted. Item 1 is sales
        /// minus sales returns, plus snoted minus rsnoted. Bonus quantities are not counted.
        /// </summary>
        public static List<double> GetItemTrans(string Serial, DateTime Sdate,DateTime Edate)
        {
            double Qty2 = 0;
            double Qty3 = 0;
            string xx="";

            // The >= and <= bounds make both end dates part of the range.
            xx = DataAccess.ExecVal("select sum(qty) from pinvd where item=" + Serial + " and date>=" + App.PrepDate(Sdate)+" and date<=" + App.PrepDate(Edate),App.TransName);
            if (xx != "" & xx != "0") Qty2 += Double.Parse(xx);
            xx = DataAccess.ExecVal("select sum(qty) from rpinvd where item=" + Serial + " and date>=" + App.PrepDate(Sdate)+ " and date<=" + App.PrepDate(Edate), App.TransName);
            if (xx != "" & xx != "0") Qty2 -= Double.Parse(xx);
            xx = DataAccess.ExecVal("select sum(qty) from sinvd where item=" + Serial + " and date>=" + App.PrepDate(Sdate)+ " and date<=" + App.PrepDate(Edate), App.TransName);
            if (xx != "" & xx != "0") Qty3 += Double.Parse(xx);
            xx = DataAccess.ExecVal("select sum(qty) from rsinvd where item=" + Serial + " and date>=" + App.PrepDate(Sdate)+ " and date<=" + App.PrepDate(Edate), App.TransName);
            if (xx != "" & xx != "0") Qty3 -= Double.Parse(xx);
            xx = DataAccess.ExecVal("select sum(qty) from pnoted where item=" + Serial + " and date>=" + App.PrepDate(Sdate)+ " and date<=" + App.PrepDate(Edate), App.TransName);
            if (xx != "" & xx != "0") Qty2 += Double.Parse(xx);
            xx = DataAccess.ExecVal("select sum(qty) from rpnoted where item=" + Serial + " and date>=" + App.PrepDate(Sdate)+ " and date<=" + App.PrepDate(Edate), App.TransName);
            if (xx != "" & xx != "0") Qty2 -= Double.Parse(xx);
            xx = DataAccess.ExecVal("select sum(qty) from snoted where item=" + Serial + " and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate), App.TransName);
            if (xx != "" & xx != "0") Qty3 += Double.Parse(xx);
            xx = DataAccess.ExecVal("select sum(qty) from rsnoted where item=" + Serial + " and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate), App.TransName);
            if (xx != "" & xx != "0") Qty3 -= Double.Parse(xx);
            
            // The order of the list is fixed: index 0 holds the inward quantity and index 1 the
            // outward one.
            List<double> Lst = new List<double>();
            Lst.Add(Qty2);
            Lst.Add(Qty3);
            return Lst;
        }
        /// <summary>
        /// Gives the item's stock quantity just before Sdate, since every movement query uses date
        /// &lt; Sdate. It starts from the opening start and then adds or takes away each movement
        /// table. With an empty store, every store is included.
        /// </summary>
        public static double GetItemBalAt(string Serial, DateTime Sdate,string store)
        {
            string st = "";
            string qquary="";
            string qqq = "";
            // st is appended to every table that has a store column. Transfers use fromx and tox
            // instead.
            if (store != "") st = " and store=" + store;
            double bl = 0;
            // Each bundel row whose item is Serial adds the movements recorded under that row's
            // serial, multiplied by the row's qty. A row with qty 6 and 2 units sold under its
            // serial lowers the result by 12.
            List<List<string>> Lst2 = DataAccess.ExecQuary("select serial,qty from bundel where item=" + Serial, App.DataName);
            for (int i = 1; i < Lst2.Count; i++)
            {
                string bi = Lst2[i][0];
                double ba = double.Parse(Lst2[i][1]);
                qqq = DataAccess.ExecVal("select sum(qty) from pinvd where item=" + bi + st + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl += double.Parse(qqq)*ba;
                qqq = DataAccess.ExecVal("select sum(qty) from rpinvd where item=" + bi + st + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl -= double.Parse(qqq) * ba;
                qqq = DataAccess.ExecVal("select sum(qty) from sinvd where item=" + bi + st + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl -= double.Parse(qqq) * ba;
                qqq = DataAccess.ExecVal("select sum(qty) from rsinvd where item=" + bi + st + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl += double.Parse(qqq) * ba;
                qqq = DataAccess.ExecVal("select sum(qty) from iteme where type=2 and item=" + bi + st + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl += double.Parse(qqq) * ba;
                qqq = DataAccess.ExecVal("select sum(qty) from iteme where type=1 and item=" + bi + st + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl -= double.Parse(qqq) * ba;
                // qqq is cleared here so the transfer filter does not carry over the previous sum.
                // Without a store, transfers out and transfers in are both taken over all rows, so
                // they cancel: 5 moved gives -5 and +5.
                qqq = "";
                if (store != "") qqq = " and fromx=" + store;
                qqq = DataAccess.ExecVal("select sum(qty) from trans where item=" + bi + qqq + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl -= double.Parse(qqq)*ba;
                qqq = "";
                if (store != "") qqq = " and tox=" + store;
                qqq = DataAccess.ExecVal("select sum(qty) from trans where item=" + bi + qqq + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl += double.Parse(qqq) * ba;

                qqq = DataAccess.ExecVal("select sum(qty) from pnoted where item=" + bi + st + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl += double.Parse(qqq) * ba;
                qqq = DataAccess.ExecVal("select sum(qty) from rpnoted where item=" + bi + st + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl -= double.Parse(qqq) * ba;
                qqq = DataAccess.ExecVal("select sum(qty) from snoted where item=" + bi + st + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl -= double.Parse(qqq) * ba;
                qqq = DataAccess.ExecVal("select sum(qty) from rsnoted where item=" + bi + st + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl += double.Parse(qqq) * ba;
                qqq = DataAccess.ExecVal("select sum(qty) from proddx where item=" + bi + st + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl += double.Parse(qqq) * ba;
                qqq = DataAccess.ExecVal("select sum(qty) from proddy where item=" + bi + st + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl -= double.Parse(qqq) * ba;
                qqq = DataAccess.ExecVal("select sum(qty) from exprocd where item=" + bi + st + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl += double.Parse(qqq) * ba;
                qqq = DataAccess.ExecVal("select sum(qty) from exproc where item=" + bi + st + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl -= double.Parse(qqq) * ba;
                qqq = DataAccess.ExecVal("select sum(qty) from expired where item=" + bi + st + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl -= double.Parse(qqq) * ba;
                // mnotesdx and mnotesdy count rows rather than summing a quantity, so each row
                // moves one unit.
                qqq = DataAccess.ExecVal("select count(*) from mnotesdx where item=" + bi + st + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl += double.Parse(qqq) * ba;
                qqq = DataAccess.ExecVal("select count(*) from mnotesdy where item=" + bi + st + " and date<" + App.PrepDate(Sdate), App.TransName);
                if (qqq != "" & qqq != "0") bl -= double.Parse(qqq) * ba;
                
            }
            // start is summed over the matching bal rows, which covers every store when no store
            // is given.
            qquary = DataAccess.ExecVal("select sum(start) from bal where serial=" + Serial + st, App.TransName);
            if (qquary != "" & qquary != "0") bl += double.Parse(qquary);
            // For the item itself, invoice lines count quantity plus bonus, unlike the bundle loop
            // above, which counts qty alone.
            qquary = DataAccess.ExecVal("select sum(qty+bonus) from pinvd where item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl += double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty+bonus) from rpinvd where item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl -= double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty+bonus) from sinvd where item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl -= double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty+bonus) from rsinvd where item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl += double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty) from iteme where type=2 and item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl += double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty) from iteme where type=1 and item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl -= double.Parse(qquary);
            // itemc records conversions: qtyf leaves the item named in item, and qtyt arrives at
            // the item named in itemx.
            qquary = DataAccess.ExecVal("select sum(qtyf) from itemc where item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl -= double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qtyt) from itemc where itemx=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl += double.Parse(qquary);
            // For iteme rows of type 1, qtyt is added back after qty was taken off above.
            qquary = DataAccess.ExecVal("select sum(qtyt) from iteme where type=1 and item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl += double.Parse(qquary);
            // Same transfer handling as in the bundle loop, now for the item itself and without
            // scaling.
            qquary = "";
            if (store != "") qquary = " and fromx=" + store;
            qquary = DataAccess.ExecVal("select sum(qty) from trans where item=" + Serial + qquary + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl -= double.Parse(qquary);
            qquary = "";
            if (store != "") qquary = " and tox=" + store;
            qquary = DataAccess.ExecVal("select sum(qty) from trans where item=" + Serial + qquary + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl += double.Parse(qquary);

            qquary = DataAccess.ExecVal("select sum(qty) from pnoted where item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl += double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty) from rpnoted where item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl -= double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty) from snoted where item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl -= double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty) from rsnoted where item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl += double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty) from proddx where item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl += double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty) from proddy where item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl -= double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty) from exprocd where item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl += double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty) from exproc where item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl -= double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty) from expired where item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl -= double.Parse(qquary);
            qquary = DataAccess.ExecVal("select count(*) from mnotesdx where item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl += double.Parse(qquary);
            qquary = DataAccess.ExecVal("select count(*) from mnotesdy where item=" + Serial + st + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (qquary != "" & qquary != "0") bl -= double.Parse(qquary);
            return bl;
        }
        /// <summary>
        /// Stock before Sdate for one prop and unit. It uses only the opening start, invoices
        /// without bonus, iteme and transfers. prop and unit go into the SQL as they are, so they
        /// must be non-empty numeric text.
        /// </summary>
        public static double GetItemBalAt(string Serial, DateTime Sdate, string store,string prop,string unit)
        {
            string st = "";
            if (store != "") st = " and store=" + store;
            double bl = 0;
            string qquary = DataAccess.ExecVal("select sum(start) from bal where serial=" + Serial + st + " and prop=" + prop + " and unit=" + unit, App.TransName);
            if (qquary != "" & qquary != "0") bl += double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty) from pinvd where item=" + Serial + st + " and date<" + App.PrepDate(Sdate) + " and prop=" + prop+ " and unit=" + unit, App.TransName);
            if (qquary != "" & qquary != "0") bl += double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty) from rpinvd where item=" + Serial + st + " and date<" + App.PrepDate(Sdate) + " and prop=" + prop+ " and unit=" + unit, App.TransName);
            if (qquary != "" & qquary != "0") bl -= double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty) from sinvd where item=" + Serial + st + " and date<" + App.PrepDate(Sdate) + " and prop=" + prop + " and unit=" + unit, App.TransName);
            if (qquary != "" & qquary != "0") bl -= double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty) from rsinvd where item=" + Serial + st + " and date<" + App.PrepDate(Sdate) + " and prop=" + prop + " and unit=" + unit, App.TransName);
            if (qquary != "" & qquary != "0") bl += double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty) from iteme where type=2 and item=" + Serial + st + " and date<" + App.PrepDate(Sdate) + " and prop=" + prop + " and unit=" + unit, App.TransName);
            if (qquary != "" & qquary != "0") bl += double.Parse(qquary);
            qquary = DataAccess.ExecVal("select sum(qty) from iteme where type=1 and item=" + Serial + st + " and date<" + App.PrepDate(Sdate) + " and prop=" + prop + " and unit=" + unit, App.TransName);
            if (qquary != "" & qquary != "0") bl -= double.Parse(qquary);
            qquary = "";
            if (store != "") qquary = " and fromx=" + store;
            qquary = DataAccess.ExecVal("select sum(qty) from trans where item=" + Serial + qquary + " and date<" + App.PrepDate(Sdate) + " and prop=" + prop + " and unit=" + unit, App.TransName);
            if (qquary != "" & qquary != "0") bl -= double.Parse(qquary);
            qquary = "";
            if (store != "") qquary = " and tox=" + store;
            qquary = DataAccess.ExecVal("select sum(qty) from trans where item=" + Serial + qquary + " and date<" + App.PrepDate(Sdate) + " and prop=" + prop + " and unit=" + unit, App.TransName);
            if (qquary != "" & qquary != "0") bl += double.Parse(qquary);

            return bl;
        }
        /// <summary>
        /// Gives an account's position before Sdate as two totals, with every amount converted by
        /// rate. Index 0 collects rpinv, sinv, tinv, pdebit, cashout, ppayin net of expense, papin
        /// returns and monyt rows where the account is payeex. Index 1 collects pinv, rsinv,
        /// serexec, pcredit, cashin, ppayout, exproc and monyt rows where it is payee.
        /// </summary>
        public static List<double> GetCsBalAt(string Serial, DateTime Sdate)
        {
            double dbl1 = 0;
            double dbl2 = 0;
            double dbl3 = 0;
            // The opening balance is the single value ExecVal gives for the serial's bal rows.
            string bal = DataAccess.ExecVal("select start from bal where serial=" + Serial,App.TransName);
            if (bal != "" & bal != "0")
            {
                dbl1 = double.Parse(bal);
            }
            bal = DataAccess.ExecVal("select sum(amount*rate) from pinv where payee=" + Serial + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (bal != "" & bal != "0") dbl3 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from rpinv where payee=" + Serial + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (bal != "" & bal != "0") dbl2 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from sinv where payee=" + Serial + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (bal != "" & bal != "0") dbl2 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from rsinv where payee=" + Serial + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (bal != "" & bal != "0") dbl3 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from tinv where payee=" + Serial + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (bal != "" & bal != "0") dbl2 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from serexec where payee=" + Serial + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (bal != "" & bal != "0") dbl3 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from pcredit where payee=" + Serial + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (bal != "" & bal != "0") dbl3 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from pdebit where payee=" + Serial + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (bal != "" & bal != "0") dbl2 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + Serial + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (bal != "" & bal != "0") dbl2 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + Serial + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (bal != "" & bal != "0") dbl3 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from ppayout where payee=" + Serial + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (bal != "" & bal != "0") dbl3 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from ppayin where payee=" + Serial + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (bal != "" & bal != "0") dbl2 += double.Parse(bal);
            // ppayin expense is taken off the same side its amount was added to, so only the net
            // payment counts.
            bal = DataAccess.ExecVal("select sum(expense) from ppayin where payee=" + Serial + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (bal != "" & bal != "0") dbl2 -= double.Parse(bal);
            // Only papin rows marked ret=1 are counted.
            bal = DataAccess.ExecVal("select sum(amount*rate) from papin where ret=1 and payee=" + Serial + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (bal != "" & bal != "0") dbl2 += double.Parse(bal);
            // monyt is read twice: once where the account is payeex (first side) and once where it
            // is payee (second side).
            bal = DataAccess.ExecVal("select sum(amount*rate) from monyt where payeex=" + Serial + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (bal != "" & bal != "0") dbl2 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from monyt where payee=" + Serial + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (bal != "" & bal != "0") dbl3 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from exproc where payee=" + Serial + " and date<" + App.PrepDate(Sdate), App.TransName);
            if (bal != "" & bal != "0") dbl3 += double.Parse(bal);
            // A negative opening balance adds its size to the second side, and a positive one goes
            // to the first: start -200 raises index 1 by 200.
            if (dbl1 < 0)
                dbl3 -= dbl1;
            else
                dbl2 += dbl1;

            List<double> Lst = new List<double>();
            Lst.Add(dbl2);
            Lst.Add(dbl3);
            return Lst;
            
        }
        /// <summary>
        /// Same two-sided position, limited to what the user curuser may see. Only document ids
        /// listed for that user in usetypes count, and the opening comes from balb, where store
        /// holds the user number. It reads fewer tables than the open overload: no tinv, serexec or
        /// papin.
        /// </summary>
        public static List<double> GetCsBalAt(string Serial, DateTime Sdate,int curuser)
        {
            List<string> t = new List<string>();
            // Collects the document ids allowed for the user. An empty list makes every group
            // below count nothing.
            List<List<string>> Lstu = DataAccess.ExecQuary("select id from usetypes where serial="+curuser.ToString(), App.UserName);
            for (int x = 1; x < Lstu.Count; x++)
            {
                t.Add(Lstu[x][0]);
            }
            double dbl1 = 0;
            double dbl2 = 0;
            double dbl3 = 0;
            double dbd = 0;
            // balb stores a separate opening per user, keyed by store equal to curuser.
            string bal = DataAccess.ExecVal("select start from balb where serial=" + Serial + " and store="+curuser.ToString(), App.TransName);
            if (bal != "" & bal != "0")
            {
                dbl1 = double.Parse(bal);
            }
            // Grouping by id gives one sum per document id, so each sum can be checked against the
            // user's allowed ids.
            List<List<string>> Lst = DataAccess.ExecQuary("select id,sum(amount*rate) from pinv where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + " group by id", App.TransName);
            for (int x = 1; x < Lst.Count; x++)
            {
                if (t.Contains(Lst[x][0]) & Lst[x][1] != "")
                dbl3 += double.Parse(Lst[x][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount*rate) from rpinv where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + " group by id", App.TransName);
            for (int x = 1; x < Lst.Count; x++)
            {
                if (t.Contains(Lst[x][0]) & Lst[x][1] != "")
                    dbl2 += double.Parse(Lst[x][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount*rate) from sinv where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + " group by id", App.TransName);
            for (int x = 1; x < Lst.Count; x++)
            {
                if (t.Contains(Lst[x][0]) & Lst[x][1] != "")
                    dbd += double.Parse(Lst[x][1]);
            }
            // The sales total is gathered in dbd first and then added to the first side in one
            // step.
            dbl2 += dbd;
            Lst = DataAccess.ExecQuary("select id,sum(amount*rate) from rsinv where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + " group by id", App.TransName);
            for (int x = 1; x < Lst.Count; x++)
            {
                if (t.Contains(Lst[x][0]) & Lst[x][1] != "")
                    dbl3 += double.Parse(Lst[x][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount*rate) from pcredit where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + " group by id", App.TransName);
            for (int x = 1; x < Lst.Count; x++)
            {
                if (t.Contains(Lst[x][0]) & Lst[x][1] != "")
                    dbl3 += double.Parse(Lst[x][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount*rate) from pdebit where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + " group by id", App.TransName);
            for (int x = 1; x < Lst.Count; x++)
            {
                if (t.Contains(Lst[x][0]) & Lst[x][1] != "")
                    dbl2 += double.Parse(Lst[x][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount*rate) from cashout where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + " group by id", App.TransName);
            for (int x = 1; x < Lst.Count; x++)
            {
                if (t.Contains(Lst[x][0]) & Lst[x][1] != "")
                    dbl2 += double.Parse(Lst[x][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount*rate) from cashin where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + " group by id", App.TransName);
            for (int x = 1; x < Lst.Count; x++)
            {
                if (t.Contains(Lst[x][0]) & Lst[x][1] != "")
                    dbl3 += double.Parse(Lst[x][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount*rate) from ppayout where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + " group by id", App.TransName);
            for (int x = 1; x < Lst.Count; x++)
            {
                if (t.Contains(Lst[x][0]) & Lst[x][1] != "")
                    dbl3 += double.Parse(Lst[x][1]);
            }
            // The SQL takes expense off the amount inside each id group, so the allowed groups are
            // already net.
            Lst = DataAccess.ExecQuary("select id,sum(amount*rate)-sum(expense) from ppayin where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + " group by id", App.TransName);
            for (int x = 1; x < Lst.Count; x++)
            {
                if (t.Contains(Lst[x][0]) & Lst[x][1] != "")
                    dbl2 += double.Parse(Lst[x][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount*rate) from monyt where payeex=" + Serial + " and date<" + App.PrepDate(Sdate) + " group by id", App.TransName);
            for (int x = 1; x < Lst.Count; x++)
            {
                if (t.Contains(Lst[x][0]) & Lst[x][1] != "")
                    dbl2 += double.Parse(Lst[x][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount*rate) from monyt where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + " group by id", App.TransName);
            for (int x = 1; x < Lst.Count; x++)
            {
                if (t.Contains(Lst[x][0]) & Lst[x][1] != "")
                    dbl3 += double.Parse(Lst[x][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount*rate) from exproc where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + " group by id", App.TransName);
            for (int x = 1; x < Lst.Count; x++)
            {
                if (t.Contains(Lst[x][0]) & Lst[x][1] != "")
                    dbl3 += double.Parse(Lst[x][1]);
            }
            if (dbl1 < 0)
                dbl3 -= dbl1;
            else
                dbl2 += dbl1;
            List<double> Lsto = new List<double>();
            Lsto.Add(dbl2);
            Lsto.Add(dbl3);

            return Lsto;

        }
        /// <summary>
        /// Same sides as the first GetCsBalAt, but amounts are in document currency without rate.
        /// With a non-empty Curr, only rows in that currency count. tinv and serexec are included;
        /// papin is not.
        /// </summary>
        public static List<double> GetCsBalAt(string Serial, DateTime Sdate,string Curr)
        {
            double dbl1 = 0;
            double dbl2 = 0;
            double dbl3 = 0;
            string bal;
            string cu = "";
            // An empty Curr adds no filter, so all currencies are summed together.
            if (Curr != "") cu = " and curr=" + Curr;
            bal = DataAccess.ExecVal("select start from bal where serial=" + Serial, App.TransName);
            if (bal != "" & bal != "0")
            {
                dbl1 = double.Parse(bal);
            }
            // Purchase invoices with lc=0 count their amount.
            bal = DataAccess.ExecVal("select sum(amount) from pinv where lc=0 and payee=" + Serial + " and date<" + App.PrepDate(Sdate)+cu, App.TransName);
            if (bal != "" & bal != "0") dbl3 += double.Parse(bal);
            // Purchase invoices with lc=1 count their total instead.
            bal = DataAccess.ExecVal("select sum(total) from pinv where lc=1 and payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu, App.TransName);
            if (bal != "" & bal != "0") dbl3 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount) from rpinv where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu, App.TransName);
            if (bal != "" & bal != "0") dbl2 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount) from sinv where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu, App.TransName);
            if (bal != "" & bal != "0") dbl2 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount) from rsinv where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu, App.TransName);
            if (bal != "" & bal != "0") dbl3 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount) from tinv where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu, App.TransName);
            if (bal != "" & bal != "0") dbl2 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount) from serexec where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu, App.TransName);
            if (bal != "" & bal != "0") dbl3 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount) from pcredit where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu, App.TransName);
            if (bal != "" & bal != "0") dbl3 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount) from pdebit where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu, App.TransName);
            if (bal != "" & bal != "0") dbl2 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount) from cashout where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu, App.TransName);
            if (bal != "" & bal != "0") dbl2 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount) from cashin where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu, App.TransName);
            if (bal != "" & bal != "0") dbl3 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount) from ppayout where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu, App.TransName);
            if (bal != "" & bal != "0") dbl3 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount)-sum(expense) from ppayin where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu, App.TransName);
            if (bal != "" & bal != "0") dbl2 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount) from monyt where payeex=" + Serial + " and date<" + App.PrepDate(Sdate) + cu, App.TransName);
            if (bal != "" & bal != "0") dbl2 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount) from monyt where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu, App.TransName);
            if (bal != "" & bal != "0") dbl3 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount) from exproc where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu, App.TransName);
            if (bal != "" & bal != "0") dbl3 += double.Parse(bal);
            if (dbl1 < 0)
                dbl3 -= dbl1;
            else
                dbl2 += dbl1;

            List<double> Lst = new List<double>();
            Lst.Add(dbl2);
            Lst.Add(dbl3);
            return Lst;
        }
         /// <summary>
         /// Combines the currency filter of the previous overload with the per-user id filter and
         /// the balb opening of the curuser overload.
         /// </summary>
         public static List<double> GetCsBalAt(string Serial, DateTime Sdate,string Curr,int curuser)
        {
            List<string> t = new List<string>();
            List<List<string>> Lstu = DataAccess.ExecQuary("select id from usetypes where serial=" + curuser.ToString(), App.UserName);
            for (int x = 1; x < Lstu.Count; x++)
            {
                t.Add(Lstu[x][0]);
            }
            double dbl1 = 0;
            double dbl2 = 0;
            double dbl3 = 0;
            string bal;
            string cu = "";
            if (Curr != "") cu = " and curr=" + Curr;
            // The opening comes from the user's balb row, whatever Curr is.
            bal = DataAccess.ExecVal("select start from balb where serial=" + Serial + " and store="+curuser.ToString(), App.TransName);
            if (bal != "" & bal != "0")
            {
                dbl1 = double.Parse(bal);
            }
            // Every grouped query appends cu before group by, so the currency filter applies
            // inside each id group.
            List<List<string>> Lst = DataAccess.ExecQuary("select id,sum(amount) from pinv where lc=0 and payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu+" group by id", App.TransName);
            for (int i = 1; i < Lst.Count; i++)
            {
                if (t.Contains(Lst[i][0]) & Lst[i][1] != "") dbl3 += double.Parse(Lst[i][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(total) from pinv where lc=1 and payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu + " group by id", App.TransName);
            for (int i = 1; i < Lst.Count; i++)
            {
                if (t.Contains(Lst[i][0]) & Lst[i][1] != "") dbl3 += double.Parse(Lst[i][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount) from rpinv where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu + " group by id", App.TransName);
            for (int i = 1; i < Lst.Count; i++)
            {
                if (t.Contains(Lst[i][0]) & Lst[i][1] != "") dbl2 += double.Parse(Lst[i][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount) from sinv where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu + " group by id", App.TransName);
            for (int i = 1; i < Lst.Count; i++)
            {
                if (t.Contains(Lst[i][0]) & Lst[i][1] != "") dbl2 += double.Parse(Lst[i][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount) from rsinv where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu + " group by id", App.TransName);
            for (int i = 1; i < Lst.Count; i++)
            {
                if (t.Contains(Lst[i][0]) & Lst[i][1] != "") dbl3 += double.Parse(Lst[i][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount) from pcredit where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu + " group by id", App.TransName);
            for (int i = 1; i < Lst.Count; i++)
            {
                if (t.Contains(Lst[i][0]) & Lst[i][1] != "") dbl3 += double.Parse(Lst[i][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount) from pdebit where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu + " group by id", App.TransName);
            for (int i = 1; i < Lst.Count; i++)
            {
                if (t.Contains(Lst[i][0]) & Lst[i][1] != "") dbl2 += double.Parse(Lst[i][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount) from cashout where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu + " group by id", App.TransName);
            for (int i = 1; i < Lst.Count; i++)
            {
                if (t.Contains(Lst[i][0]) & Lst[i][1] != "") dbl2 += double.Parse(Lst[i][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount) from cashin where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu + " group by id", App.TransName);
            for (int i = 1; i < Lst.Count; i++)
            {
                if (t.Contains(Lst[i][0]) & Lst[i][1] != "") dbl3 += double.Parse(Lst[i][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount) from ppayout where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu + " group by id", App.TransName);
            for (int i = 1; i < Lst.Count; i++)
            {
                if (t.Contains(Lst[i][0]) & Lst[i][1] != "") dbl3 += double.Parse(Lst[i][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount)-sum(expense) from ppayin where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu+" group by id", App.TransName);
            for (int i = 1; i < Lst.Count; i++)
            {
                if (t.Contains(Lst[i][0]) & Lst[i][1] != "") dbl2 += double.Parse(Lst[i][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount) from monyt where payeex=" + Serial + " and date<" + App.PrepDate(Sdate) + cu + " group by id", App.TransName);
            for (int i = 1; i < Lst.Count; i++)
            {
                if (t.Contains(Lst[i][0]) & Lst[i][1] != "") dbl2 += double.Parse(Lst[i][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount) from monyt where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu + " group by id", App.TransName);
            for (int i = 1; i < Lst.Count; i++)
            {
                if (t.Contains(Lst[i][0]) & Lst[i][1] != "") dbl3 += double.Parse(Lst[i][1]);
            }
            Lst = DataAccess.ExecQuary("select id,sum(amount) from exproc where payee=" + Serial + " and date<" + App.PrepDate(Sdate) + cu + " group by id", App.TransName);
            for (int i = 1; i < Lst.Count; i++)
            {
                if (t.Contains(Lst[i][0]) & Lst[i][1] != "") dbl3 += double.Parse(Lst[i][1]);
            }
            if (dbl1 < 0)
                dbl3 -= dbl1;
            else
                dbl2 += dbl1;

            List<double> Lsto1 = new List<double>();
            Lsto1.Add(dbl2);
            Lsto1.Add(dbl3);
            return Lsto1;

        }
        /// <summary>
        /// Runs the duplicate cleanup for bal types 1 to 19, one type at a time.
        /// </summary>
        public static void DeleteDuplicates()
        {
            for (int i = 1; i < 20; i++)
                DeleteDuplicates(i.ToString());
        }
        /// <summary>
        /// Collapses duplicated bal rows into one row each. Stock rows (type "2") are keyed by
        /// serial, store, prop and unit; other types by serial only. Rows are read first, so the
        /// first row read for a key is the one kept. With two rows for serial 7 in store 1,
        /// balances 5 and 8: the first pass deletes both and writes back 5, and the second pass
        /// then counts 1 and does nothing.
        /// </summary>
        public static void DeleteDuplicates(string type)
        {
            List<List<string>> Lst;
            switch (type)
            {
                case "2":
                    // The full row is read so it can be written back after its duplicates are
                    // deleted.
                    Lst = DataAccess.ExecQuary("select serial,store,start,bal,sprice,code,pid,prop,unit from bal where typed=2", App.TransName);
                    for (int i = 1; i < Lst.Count; i++)
                    {

                        // PropUnitCond makes empty prop or unit match nulls, so rows with no prop
                        // or unit are still grouped together.
                        string cnt = DataAccess.ExecVal("select count(*) from bal where serial=" + Lst[i][0] + " and store=" + Lst[i][1] + PropUnitCond(Lst[i][7], Lst[i][8]), App.TransName);
                        // int.Parse needs the count to be numeric text.
                        if (int.Parse(cnt) > 1)
                        {
                            DataAccess.Exec("delete from bal where serial=" + Lst[i][0] + " and store=" + Lst[i][1] + PropUnitCond(Lst[i][7], Lst[i][8]), App.TransName);
                            // Empty prop and unit are written back as null, which keeps the
                            // reinserted row matched by the same condition.
                            string com = "insert into bal(serial,store,start,bal,sprice,code,pid,typed,prop,unit) values(" + Lst[i][0] + "," + Lst[i][1] + "," + Lst[i][2] + "," + Lst[i][3] + "," + Lst[i][4] + ",'" + Lst[i][5] + "','" + Lst[i][6] + "'," + type + "," + (Lst[i][7] == "" ? "null" : Lst[i][7]) + "," + (Lst[i][8] == "" ? "null" : Lst[i][8]) + ")";
                            DataAccess.Exec(com, App.TransName);
                        }
                    }
                    break;
                default:
                    // Other types keep only serial, start, bal, code and pid. The reinserted row
                    // gets store 0.
                    Lst = DataAccess.ExecQuary("select serial,start,bal,code,pid from bal where typed=" + type, App.TransName);
                    for (int i = 1; i < Lst.Count; i++)
                    {

                        // This count looks at every bal row of the serial, whatever its typed
                        // value.
                        string cnt = DataAccess.ExecVal("select count(*) from bal where serial=" + Lst[i][0], App.TransName);
                        if (int.Parse(cnt) > 1)
                        {
                            DataAccess.Exec("delete from bal where serial=" + Lst[i][0], App.TransName);
                            string com = "insert into bal(serial,store,start,bal,code,pid,typed) values(" + Lst[i][0] + ",0," + Lst[i][1] + "," + Lst[i][2] + ",'" + Lst[i][3] + "','" + Lst[i][4] + "'," + type + ")";
                            DataAccess.Exec(com, App.TransName);
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Gives an account's movements between Sdate and Edate (both included), converted by rate,
        /// as two totals. Index 0 holds rpinv, sinv, cashout and monyt-as-payeex. Index 1 holds
        /// pinv, rsinv, cashin and monyt-as-payee. These are the same sides GetCsBalAt uses, over
        /// fewer tables.
        /// </summary>
        public static List<double> GetCsTrans(string Serial, DateTime Sdate,DateTime Edate)
        {
            double bal1 = 0;
            double bal2 = 0;

            string bal = DataAccess.ExecVal("select sum(amount*rate) from pinv where payee=" + Serial + " and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) , App.TransName);
            if (bal != "" & bal != "0") bal2 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from rpinv where payee=" + Serial + " and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) , App.TransName);
            if (bal != "" & bal != "0") bal1 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from sinv where payee=" + Serial + " and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) , App.TransName);
            if (bal != "" & bal != "0") bal1 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from rsinv where payee=" + Serial + " and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) , App.TransName);
            if (bal != "" & bal != "0") bal2 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + Serial + " and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) , App.TransName);
            if (bal != "" & bal != "0") bal1 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + Serial + " and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) , App.TransName);
            if (bal != "" & bal != "0") bal2 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from monyt where payeex=" + Serial + " and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) , App.TransName);
            if (bal != "" & bal != "0") bal1 += double.Parse(bal);
            bal = DataAccess.ExecVal("select sum(amount*rate) from monyt where payee=" + Serial + " and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) , App.TransName);
            if (bal != "" & bal != "0") bal2 += double.Parse(bal);

            List<double> Lst = new List<double>();
            Lst.Add(bal1);
            Lst.Add(bal2);            
            return Lst;
        }
        /// <summary>
        /// Sets an item's opening quantity and cost for a store. An empty store falls back to the
        /// enterprise row of type 1. start and sprice must be numeric text: they go into the SQL,
        /// and the insert path also runs double.Parse on them.
        /// </summary>
        public static void SetStart(string serial,string start,string sprice,string store)
        {
            if (store == "")
            {
                store = DataAccess.ExecVal("select serial from enterprise where type=1", App.DataName);
            }
            string chk=DataAccess.ExecVal("select start from bal where serial=" + serial + " and store=" + store, App.TransName);
            if (chk != "" && chk != null)                
            {
                // The running balance moves by the change in opening only. With bal 30, old start
                // 10 and new start 15, bal becomes 35 and the movements already recorded are kept.
                DataAccess.Exec("update bal set bal=bal-start+" + start + ",start=" + start + ",sprice=" + sprice + " where serial=" + serial + " and store=" + store, App.TransName);
            }
            else
            {
                // A new row gets bal equal to start and balv equal to start times sprice: 10 units
                // at 4 give 40.
                string bval = (double.Parse(start) * double.Parse(sprice)).ToString(App.Format);
                if (bval == "") bval = "0";
                string code = DataAccess.ExecVal("select code from enterprise where serial=" + serial, App.DataName);
                string com = "insert into bal(serial,store,typed,code,start,sprice,bal,balv) values(" + serial + "," + store+",2" + ",'" + code + "'," + start +"," +sprice+","+ start + "," + bval + ")";
                DataAccess.Exec(com, App.TransName);
            }
        }
        /// <summary>
        /// Sets the opening for an account without a store, moving bal by the change in start. A
        /// new row needs the serial's enterprise row; when there is none, Lst[1] throws.
        /// </summary>
        public static void SetStart(string serial, string start)
        {
            string chk = DataAccess.ExecVal("select start from bal where serial=" + serial, App.TransName);
            if (chk != "")
            {
                DataAccess.Exec("update bal set bal=bal-start+" + start + ",start=" + start +" where serial=" + serial , App.TransName);
            }
            else
            {
                
                // typed, code and pid come from enterprise, so the balance row can be found by
                // type and code.
                List<List<string>> Lst = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + serial, App.DataName);               
                string com = "insert into bal(serial,typed,code,pid,start,bal) values(" + serial + "," + Lst[1][0] + ",'" + Lst[1][1] + "','" + Lst[1][2] + "'," + start + "," + start + ")";
                DataAccess.Exec(com, App.TransName);
            }
        }       
        /// <summary>
        /// Fills the combo with the itemtypes rows of the given type, as DataItem entries (ref,
        /// description, code).
        /// </summary>
        public static void FillClasses(ComboBox Cclass, string Type)
        {
            Cclass.Items.Clear();
            List<List<string>> Lst = DataAccess.ExecQuary("select ref,descx,code from itemtypes where type=" + Type, App.DataName);
            for (int i = 1; i < Lst.Count; i++)
            {
                DataItem It = new DataItem();
                It.Serial=Lst[i][0];
                It.Description=Lst[i][1];
                It.Code=Lst[i][2];
                Cclass.Items.Add(It);
            }
        }
        /// <summary>
        /// Lists every group (enterprise type 0), ordered by code. It reads the database named
        /// "Data" directly, not App.DataName.
        /// </summary>
        public static void FillGroups(ComboBox Cgroup)
        {
            Cgroup.Items.Clear();
            List<List<string>> Lst = DataAccess.ExecQuary("select code,ref,descx,serial from enterprise where type=0 order by code", "Data");
            for (int i = 1; i < Lst.Count; i++)
            {
                DataItem It = new DataItem();
                It.Code = Lst[i][0];
                It.Reference = Lst[i][1];
                It.Description = Lst[i][2];
                It.Serial = Lst[i][3];
                Cgroup.Items.Add(It);
            }
        }
        /// <summary>
        /// Builds a tree with one root for the type: the enterprise row whose code
        /// DataItem.GetTypeCode gives. Its whole subtree is loaded below it.
        /// </summary>
        public static void LoadItemGroups(TreeView tree1, string type)
        {
            tree1.Nodes.Clear();
            string Ssearch = DataItem.GetTypeCode(type);
            string dBpps = DataAccess.ExecVal("select descx from enterprise where code='"+Ssearch+"'", App.DataName);
            TreeNode tr = new TreeNode();
            DataItem dIc = new DataItem();
            dIc.Description = dBpps;
            dIc.Code = Ssearch;
            tr.Tag = dIc;
            tr.Text = dBpps;
            // Type "15" loads children of type 15; every other type loads group rows (type 0)
            // under the root.
            if (type == "15")                
                Item.LoadNodes(tr, "15");
            else 
                Item.LoadNodes(tr, "0");
            tree1.Nodes.Add(tr);
        }
        /// <summary>
        /// Recursively loads the children of a node. A child is an enterprise row of the given type
        /// whose pid equals the node's code. Each node costs one query, and the depth follows the
        /// code hierarchy.
        /// </summary>
        public static void LoadNodes(TreeNode Tr,string type)
        {
            Tr.Nodes.Clear();
            DataItem DIS = (DataItem)Tr.Tag;
            List<List<string>> Lst = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=" + type + " and pid='" + DIS.Code + "' order by code", "Data");
            for (int i = 1; i < Lst.Count; i++)
            {
                TreeNode tr = new TreeNode();
                DataItem dI = new DataItem();
                dI.Code = Lst[i][0];
                dI.Reference = Lst[i][1];
                dI.Description = Lst[i][2];
                dI.Type = Lst[i][3];
                // Single-digit types are padded to two characters: "2" becomes "02".
                if (dI.Type.Length == 1) dI.Type = "0" + dI.Type;
                dI.Serial=Lst[i][4];
                tr.Tag = dI;
                tr.Text = dI.Description;
                // The child's subtree is loaded before the child is attached, so each node arrives
                // complete.
                LoadNodes(tr,type);
                Tr.Nodes.Add(tr);
            }

        }

        /// <summary>
        /// Lists the price history of an item as rows of quantity, price, date and reference. The
        /// opening stock comes first, then every purchase line in date order. Lines with an empty
        /// or zero quantity or price are left out.
        /// </summary>
        public static List<List<string>> GetAllPrices(string serial)
        {
            List<List<string>> Lst = new List<List<string>>();
            // Only the first bal row with a positive start becomes the opening entry, whatever
            // store it belongs to.
            List<List<string>> Lsti = DataAccess.ExecQuary("select start,sprice from bal where start>0 and serial=" + serial, App.TransName);
            if (Lsti.Count > 1)
            {
                if (Lsti[1][0] != "" & Lsti[1][0] != "0" & Lsti[1][1] != "" & Lsti[1][1] != "0")
                {
                    List<string> Row = new List<string>();
                    Row.Add(Lsti[1][0]);
                    Row.Add(Lsti[1][1]);
                    // The opening entry's date is the text "1/1" followed by App.TransName, and
                    // its reference is empty.
                    Row.Add("1/1"+App.TransName);
                    Row.Add("");
                    Lst.Add(Row);
                }
            }
            Lsti = DataAccess.ExecQuary("select qty,price,date,ref from pinvd where item=" + serial+" order by date", App.TransName);
            for (int i = 1; i < Lsti.Count; i++)
            {
                if (Lsti[i][0] != "" & Lsti[i][0] != "0" & Lsti[i][1] != "" & Lsti[i][1] != "0")
                {
                    List<string> Row = new List<string>();
                    Row.Add(Lsti[i][0]);
                    Row.Add(Lsti[i][1]);
                    Row.Add(Lsti[i][2]);
                    Row.Add(Lsti[i][3]);
                    Lst.Add(Row);
                }
            }
            return Lst;
        }
        /// <summary>
        /// Gives the price of the latest purchase on or before cdate, net of its per-unit disc. If
        /// that comes to "0", it falls back to bal.sprice and then to item.pprice. With price 12
        /// and disc 2 the result is "10". A line netting to exactly 0 also falls through.
        /// </summary>
        public static string GetCurPrice(string serial,string cdate)
        {
            string strr="0";
            // cdate is parsed with Convert.ToDateTime, so it has to be readable in the current
            // culture.
            List<List<string>> Lst = DataAccess.ExecQuary("select price,date,disc from pinvd where item=" + serial 
                +" and date<=" + App.PrepDate(Convert.ToDateTime(cdate))+" order by date desc", App.TransName);
            string bal;
            if (Lst.Count>1)
            {
                if (Lst[1][0] != "") strr = Lst[1][0];
                if (Lst[1][2] != "") strr = (double.Parse(strr) - double.Parse(Lst[1][2])).ToString();
            }
            // Each fallback runs only while the result is still the text "0".
            if (strr == "0")
            {
                bal = DataAccess.ExecVal("select sprice from bal where serial=" + serial, App.TransName);
                if (bal != "") strr = bal;
            }
            if (strr == "0")
            {
                bal = DataAccess.ExecVal("select pprice from item where serial=" + serial, App.DataName);
                if (bal != "") strr = bal;
            }
            return strr;
        }
        /// <summary>
        /// Same as the two-argument overload, but the purchase lines and the bal fallback are
        /// filtered by prop. The item.pprice fallback is not.
        /// </summary>
        public static string GetCurPrice(string serial, string cdate,string prop)
        {
            string strr = "0";
            List<List<string>> Lst = DataAccess.ExecQuary("select price,date,disc from pinvd where item=" + serial + " and prop=" + prop 
                + " and date<=" + App.PrepDate(Convert.ToDateTime(cdate))+" order by date desc", App.TransName);
            string bal;
            if (Lst.Count > 1)
            {
                if (Lst[1][0] != "") strr = Lst[1][0];
                if (Lst[1][2] != "") strr = (double.Parse(strr) - double.Parse(Lst[1][2])).ToString();
            }
            if (strr == "0")
            {
                bal = DataAccess.ExecVal("select sprice from bal where serial=" + serial+" and prop="+prop, App.TransName);
                if (bal != "") strr = bal;
            }
            if (strr == "0")
            {
                bal = DataAccess.ExecVal("select pprice from item where serial=" + serial, App.DataName);
                if (bal != "") strr = bal;
            }
            return strr;
        }
        /// <summary>
        /// Gives a weighted average cost over the opening stock and all purchases. Opening 10 at 5
        /// (50) plus purchases of 30 costing 180 gives 230/40 = 5.75. If that comes to 0,
        /// GetYearPrice is tried, then item.pprice, less the enterprise pprice1 fraction when way
        /// is "1".
        /// </summary>
        public static string GetAvPrice(string serial)
        {
            double bal = 0;
            double cost = 0;
                      
            List<List<string>> Lst = DataAccess.ExecQuary("select start,sprice from bal where start>0 and serial=" + serial, App.TransName);
            if (Lst.Count > 1)
            {
                if (Lst[1][0] != "" & Lst[1][0] != "0" & Lst[1][1] != "" & Lst[1][1] != "0")
                {
                    bal += double.Parse(Lst[1][0]);
                    cost += double.Parse(Lst[1][1])*double.Parse(Lst[1][0]);
                }
            }
            // Purchases are summed as quantity times price, with no disc deducted.
            Lst = DataAccess.ExecQuary("select sum(qty),sum(qty*price) from pinvd where item=" + serial, App.TransName);
            if (Lst.Count > 1)
            {
                if (Lst[1][0] != "" & Lst[1][0] != "0" & Lst[1][1] != "" & Lst[1][1] != "0")
                {
                    bal += double.Parse(Lst[1][0]);
                    cost += double.Parse(Lst[1][1]);
                }
            }
            double aprice = 0;
            // A total quantity of zero leaves the average at 0 instead of dividing by zero.
            if (bal != 0) aprice = cost / bal;
            // App.TransName must parse as an integer here.
            if (aprice == 0) aprice = GetYearPrice(serial,int.Parse(App.TransName));
            if (aprice == 0)
            {
                double pri = 0;
                List<List<string>> Lsti = DataAccess.ExecQuary("select pprice,way from item where serial=" + serial, App.DataName);
                if (Lsti.Count > 1)
                {
                    string typ = Lsti[1][0];
                    string pp = "";
                    if (Lsti[1][1] == "1")
                        pp = DataAccess.ExecVal("select pprice1 from enterprise where serial=" + serial, App.DataName);
                    if (typ != "") pri = double.Parse(typ);
                    // With way "1", pprice1 is taken as a fraction off the price: 80 with 0.1
                    // gives 72.
                    if (pp != "") aprice = pri - pri * double.Parse(pp);
                    else aprice = pri;
                }
            }

            // The "#####.##" pattern rounds to two decimals and uses only optional digits, so a
            // result of 0 comes out as an empty string.
            return aprice.ToString("#####.##");
        }
        /// <summary>
        /// Same average as GetAvPrice(serial), with the opening stock, the purchases and the
        /// GetYearPrice fallback filtered by prop.
        /// </summary>
        public static string GetAvPrice(string serial,string prop)
        {
            double bal = 0;
            double cost = 0;

            List<List<string>> Lst = DataAccess.ExecQuary("select start,sprice from bal where start>0 and serial=" + serial+" and prop="+prop, App.TransName);
            if (Lst.Count > 1)
            {
                if (Lst[1][0] != "" & Lst[1][0] != "0" & Lst[1][1] != "" & Lst[1][1] != "0")
                {
                    bal += double.Parse(Lst[1][0]);
                    cost += double.Parse(Lst[1][1]) * double.Parse(Lst[1][0]);
                }
            }
            Lst = DataAccess.ExecQuary("select sum(qty),sum(qty*price) from pinvd where item=" + serial+" and prop="+prop, App.TransName);
            if (Lst.Count > 1)
            {
                if (Lst[1][0] != "" & Lst[1][0] != "0" & Lst[1][1] != "" & Lst[1][1] != "0")
                {
                    bal += double.Parse(Lst[1][0]);
                    cost += double.Parse(Lst[1][1]);
                }
            }
            double aprice = 0;
            if (bal != 0) aprice = cost / bal;
            if (aprice == 0) aprice = GetYearPrice(serial,prop, int.Parse(App.TransName));
            if (aprice == 0)
            {
                double pri = 0;
                List<List<string>> Lsti = DataAccess.ExecQuary("select pprice,way from item where serial=" + serial, App.DataName);
                if (Lsti.Count > 1)
                {
                    string typ = Lsti[1][0];
                    string pp = "";
                    if (Lsti[1][1] == "1")
                        pp = DataAccess.ExecVal("select pprice1 from enterprise where serial=" + serial, App.DataName);
                    if (typ != "") pri = double.Parse(typ);
                    if (pp != "") aprice = pri - pri * double.Parse(pp);
                    else aprice = pri;
                }
            }

            return aprice.ToString("#####.##");
        }
        /// <summary>
        /// Returns the sum of total divided by the sum of qty over every purchase line of the item.
        /// It returns 0 when the query gives nothing.
        /// </summary>
        public static double GetYearPrice(string Serial,int Year)
        {
            double bal=0;
            string ba = DataAccess.ExecVal("select sum(total)/sum(qty) from pinvd where item=" + Serial, App.TransName);
            if (ba != "") bal=double.Parse(ba);
            return bal;
        }
        /// <summary>
        /// Same ratio, limited to purchase lines with the given prop.
        /// </summary>
        public static double GetYearPrice(string Serial, string prop, int Year)
        {
            double bal = 0;
            string ba = DataAccess.ExecVal("select sum(total)/sum(qty) from pinvd where item=" + Serial+" and prop="+prop, App.TransName);
            if (ba != "") bal = double.Parse(ba);
            return bal;
        }
        /// <summary>
        /// Returns the direct children of Code in a code hierarchy. A child's code is the parent's
        /// code plus four characters. With Code "01", "010003" is kept while "0100030001" is a
        /// grandchild and is skipped.
        /// </summary>
        public static List<DataItem> GetChilds(string Code, string Type, string Table, string DbName)
        {
            // The like filter finds every descendant, and the length check keeps only the first
            // level below.
            int icod = Code.Length + 4;
            List<DataItem> List = new List<DataItem>();
            List<List<string>> Lst = DataAccess.ExecQuary("select ref,descx,code from " + Table + " where type=" + Type+" and code<>'"+Code+"' and code like '"+Code+"%'", DbName);
            for (int i = 1; i < Lst.Count; i++)
            {
                if (Lst[i][2].Length == icod)
                {
                    DataItem DB = new DataItem();
                    DB.Reference = Lst[i][0];
                    DB.Description = Lst[i][1];
                    DB.Code = Lst[i][2];
                    DB.Type = Type;
                    List.Add(DB);
                }
            }
            return List;
        }
        /// <summary>
        /// Finds the first free code under pid for the given table and type by trying suffixes 0001
        /// to 9999 in order. Each try costs one query. With "010001" and "010002" taken, pid "01"
        /// gets "010003". It returns empty when all 9999 are used.
        /// </summary>
        public static string GetNewCode(string pid, string Type, string Table, string DbName)
        {
            string vl = "";
            string vl1 = "";
            for (int i = 1; i < 10000; i++)
            {
                vl1 = i.ToString();
                if (vl1.Length == 1) vl1 = "000" + vl1;
                if (vl1.Length == 2) vl1 = "00" + vl1;
                if (vl1.Length == 3) vl1 = "0" + vl1;
                string pd = "";
                // pid "0" marks the top level, so top-level codes carry no prefix.
                if (pid != "0") pd = pid;
                string vl2 = DataAccess.ExecVal("select code from " + Table + " where type=" + Type + " and code='" + pd + vl1 + "'", DbName);
                // An empty lookup means no row holds that code, so the candidate is taken.
                if (vl2 == "")
                {
                    vl = pd + vl1;
                    break;
                }
            }
            return vl;
        }
        /// <summary>
        /// Same search over enterprise, without a type filter.
        /// </summary>
        public static string GetNewCode(string pid)
        {
            string vl = "";
            string vl1 = "";
            for (int i = 1; i < 10000; i++)
            {
                vl1 = i.ToString();
                if (vl1.Length == 1) vl1 = "000" + vl1;
                if (vl1.Length == 2) vl1 = "00" + vl1;
                if (vl1.Length == 3) vl1 = "0" + vl1;
                string pd = "";
                if (pid != "0") pd = pid;
                string vl2 = DataAccess.ExecVal("select code from enterprise where code='" + pd + vl1 + "'", App.DataName);
                if (vl2 == "")
                {
                    vl = pd + vl1;
                    break;
                }
            }
            return vl;
        }
        /// <summary>
        /// Saves a new row under pid, with the first free four-digit code and, when Ref is empty, a
        /// generated reference. It returns a DataItem describing the saved row.
        /// </summary>
        public static DataItem SaveNewCode(string pid, string Name, string Ref, string Type, string Table, string DbName)
        {
            string vl = "";
            string vl1 = "";
            for (int i = 1; i < 10000; i++)
            {
                vl1 = i.ToString();
                if (vl1.Length == 1) vl1 = "000" + vl1;
                if (vl1.Length == 2) vl1 = "00" + vl1;
                if (vl1.Length == 3) vl1 = "0" + vl1;
                string pd = "";
                if (pid != "0") pd = pid;
                string vl2 = DataAccess.ExecVal("select code from " + Table + " where type=" + Type + " and code='" + pd + vl1 + "'", DbName);
                if (vl2 == "")
                {
                    vl = pd + vl1;
                    break;
                }
            }
            if (Ref == "")
            {
                // ref*1 makes the maximum numeric, which removes leading zeros. The next lines put
                // them back before the type prefix is stripped.
                string v = DataAccess.ExecVal("select max(ref*1) from " + Table + " where type=" + Type, DbName);
                int k = 1;
                if (v != "")
                {
                    // Worked trace for Type "3" and maximum 35: v becomes "035", the two-character
                    // prefix is stripped to leave "5", and k is 6. Ref becomes "36", then "036".
                    if (int.Parse(Type) < 10 & !v.StartsWith("0")) v = "0" + v;
                    k = int.Parse(v.Substring(2)) + 1;
                }
                
                Ref = Type + k.ToString();
                if (int.Parse(Type) < 10 & !Ref.StartsWith("0")) Ref = "0"+Ref;
                // Type "0" gets an extra leading zero: with no rows, k is 1 and Ref goes "01" and
                // then "001".
                if (int.Parse(Type) ==0) Ref = "0" + Ref;
            }
            // Ref is written without quotes, while the name passes through SqlText.
            DataAccess.Exec("insert into " + Table + "(ref,descx,code,[type]) values(" + Ref+",'"+ SqlText(Name) + "','" + vl + "'," + Type + ")", DbName);
            DataItem db = new DataItem();
            db.Reference = Ref;
            db.Description = Name;
            db.Code = vl;
            db.Type = Type;
            return db;
        }
        /// <summary>
        /// Creates a new enterprise-style row with a free code under pid and, when Ref is empty,
        /// the first free reference for its type. It returns the new serial. Stock entries (type 2)
        /// also get an ItemData record, and every creation is logged through LogAction.
        /// </summary>
        public static string SaveNew(string pid, string Name, string type,string Ref, string Table, string DbName)
        {
            string vl = "";
            string vl1 = "";
            for (int i = 1; i < 10000; i++)
            {
                vl1 = i.ToString();
                if (vl1.Length == 1) vl1 = "000" + vl1;
                if (vl1.Length == 2) vl1 = "00" + vl1;
                if (vl1.Length == 3) vl1 = "0" + vl1;
                string pd = "";
                if (pid != "0") pd = pid;
                // This check looks for the code across all types in Table.
                string vl2 = DataAccess.ExecVal("select pid from " + Table + " where code='" + pd + vl1 + "'", DbName);
                if (vl2 == "")
                {
                    vl = pd + vl1;
                    break;
                }
            }
            // The type is padded to two characters for building references: type "2" tries "021",
            // "022" and so on.
            if (type.Length == 1) type = "0" + type;
            if (Ref == "")
            {
                string val = "";
                string refx = "";
                // References are checked against enterprise in App.DataName, whatever Table is.
                for (int i = 1; i < 100000; i++)
                {
                    refx = type + i.ToString();
                    val = DataAccess.ExecVal("select serial from enterprise where ref='"+refx+"'", App.DataName);
                    if (val == "") 
                    {
                        Ref = refx;
                        break; 
                    }
                }
            }
            // After the reference is built, the type goes back to its plain integer form: "02"
            // becomes "2".
            type = int.Parse(type).ToString();
            DataAccess.Exec("insert into " + Table + "(status,edate,pid,code,ref,descx,type) values(0,'" + System.DateTime.Now.ToString(App.DateFormat) +
                "','" + pid + "','" + vl + "','" + SqlText(Ref) + "','" + SqlText(Name) + "'," + type + ")", DbName);
            // The serial is read back by the new code, which the free-code search made unique in
            // Table.
            string vll = DataAccess.ExecVal("select serial from " + Table + " where code='" + vl + "'", DbName);
            // Only stock entries get the ItemData record, which carries the serial and the name.
            if (int.Parse(type) == 2)
            {
                ItemData it = new ItemData();
                it.Serial = vll;
                it.Descx = Name;
                it.Save();
            }
            LogAction.Add(type, "0", "0", Ref, Name, "1");
            return vll;
        }
        /// <summary>
        /// Like SaveNew, but codes only need to be unique within one Id. Ref is written without
        /// quotes and is never generated.
        /// </summary>
        public static string SaveNewId(string Id, string pid, string Name, string type, string Ref, string Table, string DbName)
        {
            string vl = "";
            string vl1 = "";
            if (pid == "0") pid = "";
            for (int i = 1; i < 10000; i++)
            {
                vl1 = i.ToString();
                if (vl1.Length == 1) vl1 = "000" + vl1;
                if (vl1.Length == 2) vl1 = "00" + vl1;
                if (vl1.Length == 3) vl1 = "0" + vl1;
                
                // The code search is limited to rows with the same id, so two ids can use the same
                // code.
                string vl2 = DataAccess.ExecVal("select pid from " + Table + " where id="+Id+" and code='" + pid + vl1 + "'", DbName);
                if (vl2 == "")
                {
                    vl = pid + vl1;
                    break;
                }
            }
            if (type.Length == 0) type = "0" + type;
            if (pid == "") pid = "0";
            DataAccess.Exec("insert into " + Table + "(id,edate,pid,code,ref,descx,type) values("
                +Id+",'" + System.DateTime.Now.ToString(App.DateFormat) +
                "','" + pid + "','" + vl + "'," + Ref+ ",'" + SqlText(Name) + "'," + type + ")", DbName);
            // The serial is read back by id and code, which identify the row just inserted.
            string vll = DataAccess.ExecVal("select serial from " + Table + " where id=" + Id + " and code='" + vl + "'", DbName);
            LogAction.Add(type, "0", "0", Ref, Name, "1");
            return vll;
        }

        /// <summary>
        /// Sets Qty and Total to "0", so a row built from a search result can be parsed without
        /// extra checks.
        /// </summary>
        public Item(string serial, string refx, string descx)
        {
            Serial = serial;
            Ref = refx;
            Descx = descx;
            Qty = "0";
            Total = "0";
        }
        /// <summary>
        /// Combo boxes show the description, because FillSearch and the other fillers add Item
        /// objects directly.
        /// </summary>
        public override string ToString()
        {
            return Descx;
        }
        /// <summary>
        /// Adds every stored branch address of serial to the combo. Items already in the combo are
        /// not cleared.
        /// </summary>
        public static void GetAddress(string serial, ComboBox Combo)
        {
            List<List<string>> Lst = DataAccess.ExecQuary("select address from custb where serial=" + serial, App.DataName);
            for (int i = 1; i < Lst.Count; i++)
            {
                Combo.Items.Add(Lst[i][0]);
            }
        }
        public static void SaveAddress(string Serial, List<string> Address)
        {
            // The stored branches are read before the delete, so each one is written back with its
            // new address and keeps its name, phones, faxes, contacts, e-mail, number, area and type.
            List<List<string>> Old = DataAccess.ExecQuary("select descx,phone1,phone2,phone3,fax1,fax2,ctc1,ctc2,email,branch,area,typed from custb where serial=?", App.DataName, new object[] { long.Parse(Serial) });
            // Every branch of the serial is deleted before the list is written back.
            DataAccess.Exec("delete from custb where serial=" + Serial, App.DataName);
            // Branches with no old row are named dscr followed by their 1-based number. dscr
            // switches to "Branch " when App.Lang is 1.
            string dscr = "فرع ";
            if (App.Lang == 1) dscr = "Branch ";
            string com = "";
            for (int i = 0; i < Address.Count; i++)
            {
                com = "insert into custb(serial,descx,address) values(" + Serial +",'"+ dscr+ (i+1).ToString() + "','"+ SqlText(Address[i]) + "')";
                // Address i is paired with old row i+1 in query order. Extra addresses get default
                // rows, and old rows beyond the list are not written back.
                if (i + 1 < Old.Count)
                {
                    // Empty old values are passed as null parameters, not empty strings.
                    List<object> v = Old[i + 1].ConvertAll(x => x == "" ? null : (object)x);
                    v.Add(Address[i]);
                    v.Add(long.Parse(Serial));
                    DataAccess.Exec("insert into custb(descx,phone1,phone2,phone3,fax1,fax2,ctc1,ctc2,email,branch,area,typed,address,serial) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?)", App.DataName, v.ToArray());
                }
                else DataAccess.Exec(com, App.DataName);
            }

        }
        /// <summary>
        /// Returns one Branch per custb row of the serial, holding its number, name, address, first
        /// phone, first fax, first contact and e-mail.
        /// </summary>
        public static List<Branch> GetBranches(string serial)
        {
            List<Branch> Lst = new List<Branch>();
            List<List<string>> Lsti = DataAccess.ExecQuary("select branch,descx,address,phone1,fax1,ctc1,email " +
                "from custb where serial=" + serial, App.DataName);
            for (int i = 1; i < Lsti.Count; i++)
            {
                Branch b = new Branch();
                b.branch = Lsti[i][0];
                b.Description = Lsti[i][1];
                b.Address = Lsti[i][2];
                b.Phone1 = Lsti[i][3];
                b.Fax1 = Lsti[i][4];
                b.Ctc1 = Lsti[i][5];
                b.Email = Lsti[i][6];
                Lst.Add(b);
            }
            return Lst;
        }
        /// <summary>
        /// Returns the balance the bal lookup gives for serial, formatted with App.Format. Empty or
        /// zero gives "0".
        /// </summary>
        public static string GetBal(string serial)
        {
            string bal = "0";
            string bal1=DataAccess.ExecVal("select bal from bal where serial=" + serial,App.TransName);
            if (bal1 != "0" & bal1 != "") bal = double.Parse(bal1).ToString(App.Format);
            return bal;
        }
        /// <summary>
        /// Sums bal over every row of the serial, so every store is included. The raw text ExecVal
        /// gives is returned.
        /// </summary>
        public static string GetBalA(string serial)
        {
            return DataAccess.ExecVal("select sum(bal) from bal where serial=" + serial, App.TransName);
        }
        /// <summary>
        /// Returns the raw bal of one store with no formatting, so it may be empty.
        /// </summary>
        public static string GetBal(string serial,string store)
        {
            return DataAccess.ExecVal("select bal from bal where serial=" + serial+" and store="+store, App.TransName);
        }
        /// <summary>
        /// Quick stock before date over all stores: opening start, plus purchases, minus purchase
        /// returns, minus sales, plus sales returns. Transfers, adjustments and bonus are not
        /// counted.
        /// </summary>
        public static string GetBalAt(string serial, DateTime date)
        {
            double qty = 0;
            string x = DataAccess.ExecVal("select sum(start) from bal where serial=" + serial, App.TransName);
            if (x != "" & x != "0") qty += double.Parse(x);
            x = DataAccess.ExecVal("select sum(qty) from pinvd where item=" + serial + " and date<" + App.PrepDate(date), App.TransName);
            if (x != "" & x != "0") qty += double.Parse(x);
            x = DataAccess.ExecVal("select sum(qty) from rpinvd where item=" + serial + " and date<" + App.PrepDate(date), App.TransName);
            if (x != "" & x != "0") qty -= double.Parse(x);
            x = DataAccess.ExecVal("select sum(qty) from sinvd where item=" + serial + " and date<" + App.PrepDate(date), App.TransName);
            if (x != "" & x != "0") qty -= double.Parse(x);
            x = DataAccess.ExecVal("select sum(qty) from rsinvd where item=" + serial + " and date<" + App.PrepDate(date), App.TransName);
            if (x != "" & x != "0") qty += double.Parse(x);
            return qty.ToString();
        }

        /// <summary>
        /// Looks an entry up by reference (groups excluded) or, failing that, by barcode in codes,
        /// and prices it from base prices and enterprise fractions. Price "2" picks the second
        /// fractions (Sprice1 and Pprice1).
        /// </summary>
        public static Item GetByRef(string rf,string Price)
        {
            Item it = new Item();
            // type<>0 leaves groups out, so only items and accounts match a reference.
            List<List<string>> Lst = DataAccess.ExecQuary("select serial,descx,type,sprice,pprice,sprice1,pprice1,status from enterprise where type<>0 and ref='" + SqlText(rf) + "'",App.DataName);
            if (Lst.Count > 1)
            {
                it.Ref = rf;
                it.Serial = Lst[1][0];
                it.Descx = Lst[1][1];
                it.Qty = "1";
                it.Type = Lst[1][2];
                it.Sprice = Lst[1][3];
                it.Pprice = Lst[1][4];
                it.Sprice1 = Lst[1][5];
                it.Pprice1 = Lst[1][6];
                if (Lst[1][7] == "1") it.Flag = "1";
                double sp = 0;
                if (it.Sprice != "") sp = double.Parse(it.Sprice);
                double pp = 0;
                if (it.Pprice != "") pp = double.Parse(it.Pprice);
                // The sale path runs when Sprice is not "0" or Sprice1 is not empty. Otherwise the
                // price is built on the purchase side. Sale: base 100 less 0.1 gives 90.
                if (it.Sprice != "0" || it.Sprice1 != "")
                {
                    string p = DataAccess.ExecVal("select sprice from item where serial=" + it.Serial,App.DataName);
                    if (p != "")
                    {
                        if (Price == "2") it.Price = (double.Parse(p) - double.Parse(p) * double.Parse(it.Sprice1)).ToString(App.Format);
                        else it.Price = (double.Parse(p) - double.Parse(p) * sp).ToString(App.Format);
                    }
                }
                else
                {
                    string p = DataAccess.ExecVal("select pprice from item where serial=" + it.Serial, App.DataName);
                    if (p != "")
                    {
                        // Purchase path: base 50 plus Pprice1 0.2 gives 60.
                        if (Price == "2") it.Price = (double.Parse(p) + double.Parse(p) * double.Parse(it.Pprice1)).ToString(App.Format);
                        else it.Price = (double.Parse(p) + double.Parse(p) * pp).ToString(App.Format);
                    }
                }                
                it.Total = it.Price;

            }
            else
            {
                // A barcode row gives the serial. Unless App.OfferPercent is 1, Price keeps its
                // default "0" here.
                Lst = DataAccess.ExecQuary("select serial,qty,price,total from codes where code='" + SqlText(rf) + "'", App.DataName);
                if (Lst.Count > 1)
                {
                    it.Ref = rf;
                    it.Serial = Lst[1][0];
                    // With OfferPercent 1, the price is item.pprice marked up by the enterprise
                    // fraction. The barcode row's own price is read into pr but does not enter the
                    // result.
                    if (App.OfferPercent == 1)
                    {
                        double pr=double.Parse(Lst[1][2]);
                        string pri = DataAccess.ExecVal("select pprice from item where serial=" + it.Serial, App.DataName);
                        if (pri != "")
                        {
                            it.Pprice = DataAccess.ExecVal("select pprice from enterprise where serial=" + it.Serial, App.DataName);
                            it.Pprice1 = DataAccess.ExecVal("select pprice1 from enterprise where serial=" + it.Serial, App.DataName);
                            if (Price == "2") it.Price = (double.Parse(pri) + double.Parse(pri) * double.Parse(it.Pprice1)).ToString(App.Format);
                            else it.Price = (double.Parse(pri) + double.Parse(pri) * double.Parse(it.Pprice)).ToString(App.Format);
                        }
                    }
                    it.Total = it.Price;
                    List<List<string>> Lsti = DataAccess.ExecQuary("select type,descx from enterprise where serial=" + it.Serial, App.DataName);
                    // A barcode with no enterprise row makes Lsti[1] throw.
                    it.Type = Lsti[1][0];
                    it.Descx = Lsti[1][1];
                }
            }
            // A missing total takes the price.
            if (it.Total == "" || it.Total == "0") it.Total = it.Price;
            if (it.Type == "2")
            {
                // Stock items also load their discount, tax and unit price. addv is then added to
                // both price and total.
                Lst = DataAccess.ExecQuary("select discp,discv,taxp,taxv,uprice,addv from item where serial=" + it.Serial, App.DataName);
                if (Lst.Count > 1)
                {
                    if (Lst[1][1] != "" & Lst[1][1]!="0") it.Disc1 = Lst[1][1];
                    else it.Disc1 = Lst[1][0];
                    if (Lst[1][3] != "" & Lst[1][3] != "0") it.Stax = Lst[1][3];
                    else it.Stax = Lst[1][2];
                    if (Lst[1][4] !="") it.Uprice =Lst[1][4];
                    if (Lst[1][5] != "" & Lst[1][5] != "0")
                    {
                        // addv is a flat amount: price 90 with addv 5 gives 95.
                        it.Price = (double.Parse(it.Price) + double.Parse(Lst[1][5])).ToString(App.Format);
                        it.Total = it.Price;
                    }
                }
            }
            else
            {
                // Entries that are not stock read their credit limit and credit from cust, when a
                // row exists.
                Lst = DataAccess.ExecQuary("select limit,credit from cust where serial=" + it.Serial, App.DataName);
                if (Lst.Count > 1)
                {
                    it.Limit = Lst[1][0];
                    it.Credit = Lst[1][1];
                }

            }
            return it;
        }

        /// <summary>
        /// Looks up by reference or barcode and prices for a document type: 1 or 2 use the item's
        /// purchase base, 3 or 4 its sale base. price picks the level: -1 takes off Sprice, 1 and 2
        /// apply the first or second fractions, and 0 leaves the base. Type 3 also raises the
        /// quantity to the item's minimum.
        /// </summary>
        public static Item GetByRef(string rf,int type,int price)
        {
            Item it = new Item();
            it.Qty = "1";
            it.Price = "0";
            // This reference lookup has no type filter, so groups can match too.
            it.Serial = DataAccess.ExecVal("select serial from enterprise where ref='" + SqlText(rf) + "'", App.DataName);
                if (it.Serial == "")
                {
                    // For a barcode, the row's qty and price are copied, and the qty may later be
                    // raised by mqty.
                    List<List<string>> Lst = DataAccess.ExecQuary("select serial,qty,price from codes where code='" + SqlText(rf) + "'", App.DataName);
                    if (Lst.Count > 1)
                    {
                        it.Serial = Lst[1][0];
                        it.Qty = Lst[1][1];
                        it.Price = Lst[1][2];
                        // With OfferPercent 1, the barcode price is a fraction added to
                        // item.pprice: 40 with 0.25 gives 50. For stock items with types 1 to 4,
                        // the switch below replaces this price.
                        if (App.OfferPercent == 1)
                        {
                            double pr=0;
                            if (Lst[1][2] != "") pr = double.Parse(Lst[1][2]);
                            string pri = DataAccess.ExecVal("select pprice from item where serial=" + it.Serial, App.DataName);
                            if (pri != "")  
                            {
                                it.Price = (double.Parse(pri) + double.Parse(pri) * pr).ToString(App.Format);
                            }
                        }
                    }
                }
            if (it.Serial != "")
            {
                it.Ref = rf;
                List<List<string>> Lsti = DataAccess.ExecQuary("select descx,type,sprice,pprice,sprice1,pprice1 from enterprise where serial=" + it.Serial, App.DataName);
                if (Lsti.Count > 1)
                {
                    it.Descx = Lsti[1][0];
                    it.Type = Lsti[1][1];
                    it.Sprice = Lsti[1][2];
                    it.Pprice = Lsti[1][3];
                    it.Sprice1 = Lsti[1][4];
                    it.Pprice1 = Lsti[1][5];
                    double sp = 0;
                    if (it.Sprice != "") sp = double.Parse(it.Sprice);
                    double pp = 0;
                    if (it.Pprice != "") pp = double.Parse(it.Pprice);
                }
                // way "1" switches both branches below to the sale-side formula. Empty or zero
                // item prices count as 0.
                if (it.Type == "2")
                {
                    int wy = 0;
                    double pp1 = 0;
                    double sp1 = 0;
                    List<List<string>> Lst = DataAccess.ExecQuary("select way,pprice,sprice from item where serial=" + it.Serial, App.DataName);
                    if (Lst.Count > 1)
                    {
                        if (Lst[1][0] == "1") wy = 1;
                        if (Lst[1][1] != "" && Lst[1][1] != "0") pp1 = double.Parse(Lst[1][1]);
                        if (Lst[1][2] != "" && Lst[1][2] != "0") sp1 = double.Parse(Lst[1][2]);
                    }
                    switch (type)
                    {
                        case 1:
                        case 2:
                            it.Price = pp1.ToString();
                            switch (wy)
                            {
                                case 0:
                                    // way 0 clears Pprice to "0" after the price is set.
                                    try { it.Price = pp1.ToString(App.Format); it.Pprice = "0"; }
                                    catch { }
                                    break;
                                case 1:
                                    // With way 1, Pprice is replaced by an amount: purchase base
                                    // times Pprice1. If Pprice1 does not parse, the catch leaves
                                    // Price set and Pprice unchanged.
                                    try
                                    {
                                        it.Price = pp1.ToString(App.Format);
                                        it.Pprice = (pp1 * double.Parse(it.Pprice1)).ToString(App.Format);
                                    }
                                    catch { }
                                    break;
                            }
                            break;
                        // Sale documents start from the sale base. The price settings below may
                        // replace it.
                        case 3:
                        case 4:
                            it.Price = sp1.ToString();
                            // price -1 takes the Sprice fraction off the sale base, whatever the
                            // way: 100 with 0.1 gives 90.
                            if (price == -1 && it.Sprice != "" )
                            {
                                switch (wy)
                                {
                                    case 0:
                                        it.Price = (sp1 - sp1 * double.Parse(it.Sprice)).ToString(App.Format);
                                        break;
                                    case 1:
                                        it.Price = (sp1 - sp1 * double.Parse(it.Sprice)).ToString(App.Format);
                                        break;
                                }
                            }
                            // price 1 with way 0 marks up the purchase base by Pprice. With way 1
                            // it takes Sprice off the sale base.
                            if (price == 1)
                            {
                                switch (wy)
                                {
                                    case 0:
                                        it.Price = (pp1+pp1*double.Parse(it.Pprice)).ToString(App.Format);
                                        break;
                                    case 1:
                                        it.Price = (sp1 - sp1 * double.Parse(it.Sprice)).ToString(App.Format);
                                        break;
                                }
                            }
                            // price 2 does the same with Pprice1 and Sprice1.
                            if (price == 2)
                            {
                                switch (wy)
                                {
                                    case 0:
                                        it.Price = (pp1 + pp1 * double.Parse(it.Pprice1)).ToString(App.Format);
                                        break;
                                    case 1:
                                        it.Price = (sp1 - sp1 * double.Parse(it.Sprice1)).ToString(App.Format);
                                        break;
                                }
                            }
                            break;
                    }
                }
            }
            if (it.Type == "2")
            {
                // Sale documents take discount and tax from item with the value-over-percent
                // choice. Other types take ptax as Stax.
                if (type == 3 || type == 4)
                {
                    List<List<string>> Lst = DataAccess.ExecQuary("select discp,discv,taxp,taxv from item where serial=" + it.Serial, App.DataName);
                    if (Lst.Count > 1)
                    {
                        if (Lst[1][1] != "" & Lst[1][1] !="0")it.Disc1 = Lst[1][1];
                        else it.Disc1 = Lst[1][0];
                        if (Lst[1][3] != "" & Lst[1][3] != "0") it.Stax = Lst[1][3];
                        else it.Stax = Lst[1][2];
                    }
                }
                else
                {
                    it.Stax = DataAccess.ExecVal("select ptax from item where  serial=" + it.Serial, App.DataName);
                }
            }
            // Type 3 raises the quantity to item.mqty when that is larger: mqty 6 over a quantity
            // of 1 gives 6.
            if (type == 3)
            {
                string mqty = DataAccess.ExecVal("select mqty from item where serial=" +it.Serial , App.DataName);
                if (mqty != "" && mqty!="0")
                {
                    if (double.Parse(mqty) > double.Parse(it.Qty))
                        it.Qty = mqty;
                }
            }


            return it;
        }
        /// <summary>
        /// Looks up by reference or barcode and prices through GetPrice for the given type. Type 0
        /// leaves Price at "0".
        /// </summary>
        public static Item GetByRef(string rf, int type)
        {
            Item it = new Item();
            List<List<string>> Lst = DataAccess.ExecQuary("select serial,descx,type,sprice,pprice," +
                "sprice1,pprice1,status from enterprise where type<>0 and ref='" + SqlText(rf) + "'", App.DataName);
            if (Lst.Count > 1)
            {
                it.Ref = rf;
                it.Serial = Lst[1][0];
                it.Descx = Lst[1][1];
                it.Qty = "1";
                it.Type = Lst[1][2];
                it.Sprice = Lst[1][3];
                it.Pprice = Lst[1][4];
                it.Sprice1 = Lst[1][5];
                it.Pprice1 = Lst[1][6];
                if (Lst[1][7] == "1") it.Flag = "1";
                double sp = 0;
                if (it.Sprice != "") sp = double.Parse(it.Sprice);
                double pp = 0;
                if (it.Pprice != "") pp = double.Parse(it.Pprice);
                // Price comes from GetPrice, which adds addv and applies the fraction the item's
                // way calls for.
                if (type != 0) it.Price = Item.GetPrice(it, type);
                it.Total = it.Price;

            }
            else
            {
                Lst = DataAccess.ExecQuary("select serial,qty,price,total from codes where code='" + SqlText(rf) + "'", App.DataName);
                if (Lst.Count > 1)
                {
                    it.Ref = rf;
                    it.Serial = Lst[1][0];
                    it.Qty = Lst[1][1];
                    it.Price = Lst[1][2];
                    // A barcode price of "0" falls back to the sale price from GetPrice with type
                    // 3. Any other price goes through the OfferPercent markup.
                    if (it.Price == "0")
                    {
                        it.Price = Item.GetPrice(it, 3);
                    }
                    else
                    {
                        if (App.OfferPercent == 1)
                        {
                            double pr = 0;
                            if (Lst[1][2] != "") pr = double.Parse(Lst[1][2]);
                            string pri = DataAccess.ExecVal("select pprice from item where serial=" + it.Serial, App.DataName);
                            if (pri != "")
                            {
                                it.Price = (double.Parse(pri) + double.Parse(pri) * pr).ToString(App.Format);
                            }
                        }
                    }
                    it.Total = Lst[1][3];                   
                    List <List<string>> Lsti = DataAccess.ExecQuary("select type,descx from enterprise where serial=" + it.Serial, App.DataName);
                    if (Lsti.Count > 1)
                    {
                        it.Type = Lsti[1][0];
                        it.Descx = Lsti[1][1];
                    }
                }
            }
            if (it.Total == "" || it.Total == "0") it.Total = it.Price;
            if (it.Type == "2")
            {
                // Stock items also load Limit from item.limit. addv is not added again here,
                // because GetPrice already included it.
                Lst = DataAccess.ExecQuary("select discp,discv,taxp,taxv,uprice,limit,addv from item where serial=" + it.Serial, App.DataName);
                if (Lst.Count > 1)
                {
                    if (Lst[1][1] != "" & Lst[1][1] != "0") it.Disc1 = Lst[1][1];
                    else it.Disc1 = Lst[1][0];
                    if (Lst[1][3] != "" & Lst[1][3] != "0") it.Stax = Lst[1][3];
                    else it.Stax = Lst[1][2];
                    if (Lst[1][4] != "") it.Uprice = Lst[1][4];
                    if (Lst[1][5] != "") it.Limit = Lst[1][5];
                }
            }
            else
            {
                Lst = DataAccess.ExecQuary("select limit,credit from cust where serial=" + it.Serial, App.DataName);
                if (Lst.Count > 1)
                {
                    it.Limit = Lst[1][0];
                    it.Credit = Lst[1][1];
                }

            }
            return it;
        }
        /// <summary>
        /// Loads the reference, description and type of a serial. When no row matches, an Item with
        /// empty Serial is returned.
        /// </summary>
        public static Item GetBySerial(string sr)
        {
            Item it = new Item();
            List<List<string>> Lst = DataAccess.ExecQuary("select ref,descx,type from enterprise where serial=" + sr, App.DataName);
            if (Lst.Count > 1)
            {
                it.Ref = Lst[1][0];
                it.Serial = sr;
                it.Descx = Lst[1][1];
                it.Type = Lst[1][2];             
            }
            return it;
        }
        /// <summary>
        /// Loads the reference, description and serial for an exact code. When none matches, Serial
        /// stays empty.
        /// </summary>
        public static Item GetByCode(string cod)
        {
            Item it = new Item();
            List<List<string>> Lst = DataAccess.ExecQuary("select ref,descx,serial from enterprise where code='" + SqlText(cod) + "'", App.DataName);
            if (Lst.Count > 1)
            {
                it.Ref = Lst[1][0];
                it.Descx = Lst[1][1];
                it.Serial = Lst[1][2];
            }
            return it;
        }

        /// <summary>
        /// Gives an item's purchase price. An empty pprice1 is read from enterprise and defaults to
        /// "0". For way "0" the fraction is taken off: 80 with 0.1 gives 72.
        /// </summary>
        public static string GetPPrice(string serial, string pprice1)
        {
            string cc = "";
            if (pprice1 == "") pprice1=DataAccess.ExecVal("select pprice1 from enterprise where serial=" + serial, App.DataName);
            if (pprice1 == "") pprice1 = "0";
            string typ = DataAccess.ExecVal("select way from item where serial=" + serial,App.DataName);
            cc = DataAccess.ExecVal("select pprice from item where serial=" + serial, App.DataName);
            // way "1" and empty ways return item.pprice unchanged. An empty price comes back as
            // "0".
            if (typ == "0" & cc != "")
            {
                cc = (double.Parse(cc) - double.Parse(cc) * double.Parse(pprice1)).ToString(App.Format);
            }
            if (cc == "") cc = "0";
            return cc;
        }
        /// <summary>
        /// Builds a document price from item. Types 1 and 2 use pprice plus addv, less Pprice1 when
        /// way is "0". Types 3 and 4 use sprice plus addv, less Sprice when way is "1". Sale: 100
        /// plus 5 is 105, less 0.1 gives 94.5. Other types return empty.
        /// </summary>
        public static string GetPrice(Item it, int type)
        {
            string cc = "";string p="";
            string typ = DataAccess.ExecVal("select way from item where serial=" + it.Serial, App.DataName);
            switch (type)
            {
                case 1:
                case 2:
                    p = DataAccess.ExecVal("select pprice from item where serial=" + it.Serial, App.DataName);
                    cc = DataAccess.ExecVal("select addv from item where serial=" + it.Serial, App.DataName);
                    if (cc != "" & cc != "0") p = (double.Parse(p) + double.Parse(cc)).ToString(App.Format);
                    // A null Pprice1 skips the deduction, and so does "0".
                    if (typ == "0" & it.Pprice1 != null)
                    {
                        if (it.Pprice1 != "0") p = (double.Parse(p) - double.Parse(p) * double.Parse(it.Pprice1)).ToString(App.Format);
                    }
                    break;
                case 3:
                case 4:
                    p = DataAccess.ExecVal("select sprice from item where serial=" + it.Serial, App.DataName);
                    cc = DataAccess.ExecVal("select addv from item where serial=" + it.Serial, App.DataName);
                    if (cc != "" & cc != "0") p = (double.Parse(p) + double.Parse(cc)).ToString(App.Format);

                    // A null Sprice is read from enterprise first, so the deduction always has a
                    // fraction.
                    if (typ == "1")
                    {
                        if (it.Sprice == null) it.Sprice = DataAccess.ExecVal("select sprice from enterprise where serial=" + it.Serial, App.DataName);
                        p = (double.Parse(p) - double.Parse(p) * double.Parse(it.Sprice)).ToString(App.Format);
                    }
                    break;
            }
            return p;
        }
        public static string GetSPrice(string serial)
        {
            return DataAccess.ExecVal("select sprice from item where serial=" + serial, App.DataName);
        }
        /// <summary>
        /// Fills the combo with entries whose description contains word, each with its prices. Type
        /// "" searches every type below 50, "4" or "5" searches types 4 to 7, and any other value
        /// an exact type.
        /// </summary>
        public static void FillSearch(ComboBox comb,string word,string type)
        {
            comb.Items.Clear();
            List<List<string>> Lst = new List<List<string>>();
            switch (type)
            {
                case "":
                    Lst = DataAccess.ExecQuary("select serial,ref,descx,type,pprice,sprice,pprice1,sprice1 from enterprise where type<50" 
                        + " and descx like '%" + SqlText(word) + "%'", App.DataName);
                    break;
                case "4":
                case "5":
                    Lst = DataAccess.ExecQuary("select serial,ref,descx,type,pprice,sprice,pprice1,sprice1 from enterprise where type>3 and type<8" 
                        + " and descx like '%" + SqlText(word) + "%'", App.DataName);
                    break;
                default:
                    Lst = DataAccess.ExecQuary("select serial,ref,descx,type,pprice,sprice,pprice1,sprice1 from enterprise where type=" + type 
                        + " and descx like '%" + SqlText(word) + "%'", App.DataName);
                    break;
            }
            for (int i = 1; i < Lst.Count; i++)
            {
                Item it = new Item(Lst[i][0], Lst[i][1], Lst[i][2]);
                it.Type = Lst[i][3];
                it.Pprice = Lst[i][4];
                it.Sprice = Lst[i][5];
                it.Pprice1 = Lst[i][6];
                it.Sprice1 = Lst[i][7];
                comb.Items.Add(it);
            }
        }
        /// <summary>
        /// Same as FillSearch, but matches references that start with word instead of descriptions
        /// that contain it.
        /// </summary>
        public static void FillSearchCode(ComboBox comb, string word, string type)
        {
            comb.Items.Clear();
            List<List<string>> Lst = new List<List<string>>();
            switch (type)
            {
                case "":
                    Lst = DataAccess.ExecQuary("select serial,ref,descx,type,pprice,sprice,pprice1,sprice1 from enterprise where type<50" 
                        + " and ref like '" + SqlText(word) + "%'", App.DataName);
                    break;
                case "4":
                case "5":
                    Lst = DataAccess.ExecQuary("select serial,ref,descx,type,pprice,sprice,pprice1,sprice1 from enterprise where type>3 and type<8" 
                        + " and ref like '" + SqlText(word) + "%'", App.DataName);
                    break;
                default:
                    Lst = DataAccess.ExecQuary("select serial,ref,descx,type,pprice,sprice,pprice1,sprice1 from enterprise where type=" + type 
                        + " and ref like '" + SqlText(word) + "%'", App.DataName);
                    break;
            }
            for (int i = 1; i < Lst.Count; i++)
            {
                Item it = new Item(Lst[i][0], Lst[i][1], Lst[i][2]);
                it.Type = Lst[i][3];
                it.Pprice = Lst[i][4];
                it.Sprice = Lst[i][5];
                it.Pprice1 = Lst[i][6];
                it.Sprice1 = Lst[i][7];
                comb.Items.Add(it);
            }
        }
        /// <summary>
        /// Searches any table by description. Each Item uses the ref as both Serial and Ref.
        /// </summary>
        public static void FillSearchx(ComboBox comb, string word,string Table,string DbName)
        {
            comb.Items.Clear();
            List<List<string>> Lst = new List<List<string>>();
            Lst = DataAccess.ExecQuary("select ref,descx from "+Table+" where descx like '%" + SqlText(word) + "%'",DbName);
            for (int i = 1; i < Lst.Count; i++)
            {
                Item it = new Item(Lst[i][0], Lst[i][0], Lst[i][1]);
                comb.Items.Add(it);
            }
        }
        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal. Null is returned
        /// as it is.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null) return value;
            return value.Replace("'", "''");
        }
        /// <summary>
        /// Empty prop or unit becomes an "is null" test. An "=" with nothing after it would not be
        /// valid SQL, and null never equals anything.
        /// </summary>
        private static string PropUnitCond(string prop, string unit)
        {
            string c = prop == "" ? " and prop is null" : " and prop=" + prop;
            return c + (unit == "" ? " and unit is null" : " and unit=" + unit);
        }

    }
}
