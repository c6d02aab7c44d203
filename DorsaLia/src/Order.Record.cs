/*
 * Loads and saves purchase or sales orders, each with a header row and detail lines, using the
 * table pair picked by the order type. Save renumbers or replaces the header, stamps header values
 * onto each OrdDets line and writes all rows in one batch. When Deposit is not "0", it then
 * records a linked payment and points the header at it. GetTrans reads a header and its lines back
 * into the same fields. GetOrderItems lists outstanding order lines whose item still has stock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DorsaLia
{
    public class Order
    {
        public int Type;
        public string Table;
        public string Tabled;
        public string DbName;
        public string Id = "0",shift="0", Ref, Payee = "0", Total = "0", Amount = "0", Sales = "0", Date;
        public string Odate, Ddate;//استحقاق
        public string Comment;
        public string Curr = "0", Rate = "1";
        public string Discp = "0", Discv = "0", Staxp = "0", Staxv = "0";//خصم وقيمة مضافة
        public string Ataxp = "0", Ataxv = "0";//قيمة مضافة اضافية
        public string Deposit = "0";
        public string Time = " ";//وقت الادخال
        public string Day, Month, Std;
        public string Branch = "0";
        public string Freight = "0";//نولون وتفريغ وشحن
        public string Code = " ";
        public List<OrdDets> Items;

        /// <summary>
        /// Types 1 and 2 map to the porder tables and 3 and 4 to the sorder tables. Any other type
        /// leaves Table and Tabled null.
        /// </summary>
        public Order(int type, string dbname)
        {
            Type = type;
            DbName = dbname;
            switch (Type)
            {
                case 1:
                case 2:
                    Table = "porder";
                    Tabled = "porderd";
                    break;
                case 3:
                case 4:
                    Table = "sorder";
                    Tabled = "sorderd";
                    break;
            }
            Items = new List<OrdDets>();
        }

        public static List<Item> GetOrderItems(string payee, string table)
        {
            List<Item> list = new List<Item>();
            // The outstanding quantity is qty minus done minus cqty, and only rows for this payee
            // where it is positive are returned.
            List<List<string>> rows = DataAccess.ExecQuary("select item,qty-done-cqty,price,ref from " + table + " where qty-done-cqty>0 and payee=" + payee, App.TransName);
            // The loop starts at 1 and skips row 0, as GetTrans does when it reads t[1] as the
            // first record.
            for (int i = 1; i < rows.Count; i++)
            {
                string bal = Item.GetBalA(rows[i][0]);
                double dBal = 0;
                // An empty or "0" balance leaves dBal at 0, so the line is dropped. Only items
                // with positive stock are listed.
                if (bal != "" & bal != "0") dBal = double.Parse(bal);
                if (dBal > 0)
                {
                    Item I = Item.GetBySerial(rows[i][0]);
                    I.Qty = rows[i][1];
                    I.Price = rows[i][2];
                    // Serial is overwritten with the order's ref, and Qty holds the outstanding
                    // quantity rather than the ordered one.
                    I.Serial = rows[i][3];
                    list.Add(I);
                }
            }
            return list;
        }

        public void Save(string PayRef, string PayId)
        {
            string Act = "1";//new
            if (Ref != "") Act = "2";//2:edit
            if (Odate == null)
                Odate = Date;
            if (Ddate == null)
                Ddate = Date;
            List<string> sqls = new List<string>();
            // An existing Ref is kept: its old rows are removed through Business.DeleteOrder and
            // then inserted again under the same number.
            if (Ref != "" & Ref != null)
                Business.DeleteOrder(Ref, Id, Type, 1);
            else
            {
                Ref = "1";
                // A new ref is the highest ref for this Id plus one. For example, a max of 41
                // gives 42, and an empty result leaves 1.
                string newRef = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
                if (newRef != "") Ref = (int.Parse(newRef) + 1).ToString();
            }
            string[] x;
            // Date is split on "/". For "3/7/2024" in dd/MM/yyyy, Day is 3 and Month is 7. In any
            // other format the first part is taken as the month.
            if (App.DateFormat == "dd/MM/yyyy")
            {
                x = Date.Split(char.Parse("/"));
                Day = x[0];
                Month = x[1];
            }
            else
            {
                x = Date.Split(char.Parse("/"));
                Day = x[1];
                Month = x[0];
            }
            string dd = Day;
            if (dd.Length == 1) dd = '0' + dd;
            string mm = Month;
            if (mm.Length == 1) mm = '0' + mm;
            // Each part is zero-padded, so Day 3 and Month 7 give Std "0703".
            Std = mm + dd;
            string Sql = "insert into " + Table + "(";
            Sql += "id,ref,[date],odate,ddate,payee,branch,comment,total,amount,sales,curr,rate,discp,discv,staxp,staxv,deposit,[day],[month],std,[time],code,ataxp,ataxv,shift";
            Sql += ") values(";
            // Text fields pass through Esc and are quoted. Numeric fields are inserted as raw
            // strings, so they must already hold valid numbers.
            Sql += Id + "," + Ref + ",'" + Esc(Date) + "','" + Esc(Odate) + "','" + Esc(Ddate) + "'," + Payee + "," + Branch + ",'" + Esc(Comment) + "'," + Total + "," + Amount + "," + Sales + "," + Curr + "," + Rate + "," + Discp + "," + Discv + "," + Staxp + "," + Staxv + "," + Deposit + "," + Day + "," + Month + ",'" + Esc(Std) + "','" + Esc(Time) + "','" + Esc(Code) + "'," + Ataxp + "," + Ataxv +","+shift;
            Sql += ")";
            sqls.Add(Sql);
            ////--transition items
            for (int i = 0; i < Items.Count; i++)
            {
                // Each line takes its keys, payee, currency and date parts from the header, so
                // lines always match the header being saved.
                Items[i].Id = Id;
                Items[i].Ref = Ref;
                Items[i].Date = Date;
                Items[i].Payee = Payee;
                Items[i].Curr = Curr;
                Items[i].Rate = Rate;
                Items[i].Day = Day;
                Items[i].Month = Month;
                Items[i].Std = Std;
                Items[i].Ddate = Ddate;
                Sql = "insert into " + Tabled + "(";
                Sql += OrdDets.Fields();
                Sql += ") values(";
                Sql += Items[i].Values();
                Sql += ")";
                sqls.Add(Sql);
            }

            // The header and every line go to DbName in a single call, before any payment is
            // created.
            DataAccess.Exec(sqls, DbName);
            if (Deposit != "0")
            {
                // The payment uses the caller's PayRef and PayId, and its Inv/InvId tie it back to
                // this order.
                Pay P = new Pay(Type, DbName);
                P.Ref = PayRef;
                P.Id = PayId;
                P.Payee = Payee;
                P.Date = Date;
                P.Sales = Sales;
                string MQim = "With Invoice " + Ref;
                if (App.Lang == 0) MQim = "مع أمر  " + Ref;
                P.Comment = MQim;
                P.Inv = Ref;
                P.InvId = Id;
                P.Amount = Deposit;
                P.Curr = Curr;
                P.Rate = Rate;
                P.Save();
                // This runs after P.Save so that P.Ref holds its final value, and it targets
                // App.TransName rather than DbName.
                Sql = "update " + Table + " set pay=" + P.Ref + ",payid=" + PayId + " where ref=" + Ref + " and id=" + Id;
                DataAccess.Exec(Sql, App.TransName);
            }
            ////---Log
            LogAction.Add("57", Type.ToString(), Id, Ref, "", Act);
        }

        /// <summary>
        /// Null becomes an empty string, and each single quote is doubled so the value stays inside
        /// its SQL literal.
        /// </summary>
        private static string Esc(string s)
        {
            return (s ?? "").Replace("'", "''");
        }

        public void GetTrans(string rf, string Id)
        {
            //----Order
            string sqlD = "ref,date,odate,ddate,payee,comment,total,amount,sales,curr,rate,discp,discv,staxp,staxv,deposit,branch,time,code,ataxp,ataxv,shift";
            long r, n;
            // A value that fails to parse leaves 0, which matches no record.
            long.TryParse(rf, out r);
            long.TryParse(Id, out n);
            List<List<string>> t = DataAccess.ExecQuary("select " + sqlD + " from " + Table + " where ref=? and id=?", DbName, new object[] { r, n });
            // t[1] is the first record. When there is none, the header fields keep their current
            // values.
            if (t.Count > 1)
            {
                Ref = t[1][0];
                Date = t[1][1];
                Odate = t[1][2];
                Ddate = t[1][3];
                Payee = t[1][4];
                Comment = t[1][5];
                Total = t[1][6];
                Amount = t[1][7];
                Sales = t[1][8];
                Curr = t[1][9];
                Rate = t[1][10];
                Discp = t[1][11];
                Discv = t[1][12];
                Staxp = t[1][13];
                Staxv = t[1][14];
                Deposit = t[1][15];
                Branch = t[1][16];
                Time = t[1][17];
                Code = t[1][18];
                Ataxp = t[1][19];
                Ataxv = t[1][20];
                shift = t[1][21];
            }
            //----OrderD
            Items = new List<OrdDets>();
            // The line query uses the Ref field, which still holds its earlier value if no header
            // was found.
            List<List<string>> lines = DataAccess.ExecQuary("select " + OrdDets.Fields() + " from " + Tabled + " where ref=" + Ref + " and id=" + Id, DbName);
            for (int i = 1; i < lines.Count; i++)
            {
                OrdDets Itm = new OrdDets();
                Itm.Id = lines[i][0];
                Itm.Ref = lines[i][1];
                Itm.Item = lines[i][2];
                Itm.Descx = lines[i][3];
                Itm.Qty = lines[i][4];
                Itm.Cqty = lines[i][5];
                Itm.Price = lines[i][6];
                Itm.Done = lines[i][7];
                Itm.Total = lines[i][8];
                Itm.Payee = lines[i][9];
                // Columns 10 to 16 of OrdDets.Fields are not read back here, so these indexes
                // depend on that field order.
                Itm.Prop = lines[i][17];
                Itm.Unit = lines[i][18];
                Itm.Ofr = lines[i][19];
                Itm.OfrId = lines[i][20];
                Itm.OfrQty = lines[i][21];
                Itm.BkOfr = lines[i][22];
                Itm.Flag = lines[i][23];
                Items.Add(Itm);
            }
        }
    }
}
