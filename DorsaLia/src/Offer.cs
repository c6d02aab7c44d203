/*
 * Keeps an offer header and its detail lines and moves them to and from the database. Types 1–2
 * use the poffer tables and types 3–4 the soffer tables. Save writes the whole offer as one batch
 * of inserts. It first deletes an existing offer, or gives a new one the next ref. GetTrans loads
 * a header and its lines by ref and id. GetOfferItems stands apart: it lists a payee's still-open
 * offer lines whose item also has a positive balance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DorsaLia
{
    public class Offer
    {
        public int Type;
        public string Table;
        public string Tabled;
        public string DbName;
        public string Id = "0", Ref, Payee = "0", Total = "0", Amount = "0", Sales = "0", Date;
        public string Odate, Ddate;//استحقاق
        public string Comment;
        public string Curr = "0", Rate = "1";
        public string Discp = "0", Discv = "0", Staxp = "0", Staxv = "0";//خصم وقيمة مضافة
        public string Time;//وقت الادخال
        public string Day, Month, Std;
        public string Branch = "0";
        public string Freight = "0";//نولون وتفريغ وشحن
        public List<OfrDets> Items;

        public Offer(int type, string dbname)
        {
            Type = type;
            DbName = dbname;
            // Types 1 and 2 share poffer/pofferd, and 3 and 4 share soffer/sofferd. Any other type
            // leaves Table and Tabled null.
            switch (Type)
            {
                case 1:
                case 2:
                    Table = "poffer";
                    Tabled = "pofferd";
                    break;
                case 3:
                case 4:
                    Table = "soffer";
                    Tabled = "sofferd";
                    break;
            }
            Items = new List<OfrDets>();
        }

        public static List<Item> GetOfferItems(string payee, string table)
        {
            List<Item> list = new List<Item>();
            // The open quantity is qty-done-cqty, so a line with qty 10, done 4 and cqty 1 returns
            // 5. Lines with nothing left are not returned.
            List<List<string>> t2 = DataAccess.ExecQuary("select item,qty-done-cqty,price,ref from " + table + " where qty-done-cqty>0 and payee=" + payee, App.TransName);
            for (int i = 1; i < t2.Count; i++)
            {
                string bal = Item.GetBalA(t2[i][0]);
                double dBal = 0;
                // An empty or "0" balance from Item.GetBalA counts as zero, and the line is
                // dropped. Only positive balances are listed.
                if (bal != "" & bal != "0") dBal = double.Parse(bal);
                if (dBal > 0)
                {
                    Item I = Item.GetBySerial(t2[i][0]);
                    // The loaded item's Qty, Price and Serial are overwritten with the open
                    // quantity, the offer price and the offer's ref column.
                    I.Qty = t2[i][1];
                    I.Price = t2[i][2];
                    I.Serial = t2[i][3];
                    list.Add(I);
                }
            }
            return list;
        }
        
        public void Save(string PayRef, string PayId)
        {
            string Act = "1";//new
            if (Ref != "") Act = "2";//2:edit
            // Missing odate and ddate fall back to the offer date.
            if (Odate == null)
                Odate = Date;
            if (Ddate == null)
                Ddate = Date;
            List<string> sqls = new List<string>();
            // An existing offer is removed through Business.DeleteOffer before the inserts. A
            // saved edit therefore rewrites the header and all lines under the same Ref.
            if (Ref != "" & Ref != null)
                Business.DeleteOffer(Ref, Id, Type, 1);
            else
            {
                Ref = "1";
                // A new offer takes the highest ref for this Id plus one, so max 7 gives 8. With
                // no rows the query yields an empty string and Ref stays 1.
                string newRef = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
                if (newRef != "") Ref = (int.Parse(newRef) + 1).ToString();
            }
            string[] x;
            // Day and month come from the slash-separated Date in the order App.DateFormat gives.
            // Date must therefore contain at least one slash.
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
            // Std is month then day, each padded to two digits: day 7 and month 3 give 0307.
            Std = mm + dd;
            string Sql = "insert into " + Table + "(";
            Sql += "id,ref,[date],odate,ddate,payee,branch,comment,total,amount,sales,curr,rate,discp,discv,staxp,staxv,[day],[month],std,[time]";
            Sql += ") values(";
            Sql += Id + "," + Ref + ",'" + Esc(Date) + "','" + Esc(Odate) + "','" + Esc(Ddate) + "'," + Payee + "," + Branch + ",'" + Esc(Comment) + "'," + Total + "," + Amount + "," + Sales + "," + Curr + "," + Rate + "," + Discp + "," + Discv + "," + Staxp + "," + Staxv + "," + Day + "," + Month + ",'" + Esc(Std) + "','" + Esc(Time) + "'";
            Sql += ")";
            sqls.Add(Sql);

            ////---transition items
            for (int i = 0; i < Items.Count; i++)
            {
                // Each line copies the header's keys, date fields, payee and currency, so the
                // detail rows match the header.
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
                Sql += OfrDets.Fields();
                Sql += ") values(";
                Sql += Items[i].Values();
                Sql += ")";
                sqls.Add(Sql);
            }

            // The header and line inserts go out together in one Exec call on DbName. The delete
            // above has already run by then.
            DataAccess.Exec(sqls, DbName);
            ////---Log
            LogAction.Add("99", Type.ToString(), Id, Ref, "", Act);
        }

        private static string Esc(string s)
        {
            return (s ?? "").Replace("'", "''");
        }

        public void GetTrans(string rf, string Id)
        {
            //----Offer
            string sqlD = "ref,date,odate,ddate,payee,comment,total,amount,sales,curr,rate,discp,discv,staxp,staxv,branch,time";
            // Row 1 is the first data row. When no header matches, the fields keep their current
            // values.
            List<List<string>> t = DataAccess.ExecQuary("select " + sqlD + " from " + Table + " where ref=" + rf + " and id=" + Id, DbName);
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
                Branch = t[1][15];
                 Time = t[1][16];
            }
            //----OfferD
            Items = new List<OfrDets>();
            // Lines are read with the current Ref, which is the loaded one only when the header
            // was found. Positions 0–12 are taken in the column order of OfrDets.Fields().
            List<List<string>> t1 = DataAccess.ExecQuary("select " + OfrDets.Fields() + " from " + Tabled + " where ref=" + Ref + " and id=" + Id, DbName);
            for (int i = 1; i < t1.Count; i++)
            {
                OfrDets Itm = new OfrDets();
                Itm.Id = t1[i][0];
                Itm.Ref = t1[i][1];
                Itm.Item = t1[i][2];
                Itm.Descx = t1[i][3];
                Itm.Qty = t1[i][4];
                Itm.Cqty = t1[i][5];
                Itm.Price = t1[i][6];
                Itm.Fprice = t1[i][7];
                Itm.Disc = t1[i][8];
                Itm.Oprice = t1[i][9];
                Itm.Done = t1[i][10];
                Itm.Total = t1[i][11];
                Itm.Payee = t1[i][12];
                Items.Add(Itm);
            }
        }
    }
}
