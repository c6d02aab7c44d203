/*
 * Holds one item line with quantity, price, currency and offer-link fields and renders it as
 * insert text. Fields gives the column list, and Values gives the values in the same order.
 */
using System;
using System.Windows.Forms;

namespace DorsaLia
{
    public class OrdDets
    {
        public string Id,Ref, Item, Descx, Qty, Price, Date, Ddate;
        public string Day, Month, Std;
        public string Cqty = "0", Done = "0", Total = "0", Payee = "0", Curr = "0", Rate = "1";
        public string Prop = "0", Unit = "0";
        /// <summary>
        /// The offer-link fields default to "0" so Values always has a number for them.
        /// </summary>
        public string Ofr = "0", OfrId = "0", OfrQty = "0", BkOfr = "0";
        public string Flag = "0";

        public static string Fields()
        {
            string Sql = "id,ref,item,descx,qty,cqty,price,done,total,payee,[date],ddate,curr,rate,[day],[month],std,prop,[unit],ofr,ofrid,ofrqty,bkofr,flag";
            return Sql;
        }

        public string Values()
        {
            // Descx, Date, Ddate and Std are quoted through Esc. Every other field is written bare
            // and must hold numeric text.
            string Sql = Id + "," + Ref + "," + Item + ",'" + Esc(Descx) +"'," + Qty + "," + Cqty + "," + Price + "," + Done + "," + Total + "," + Payee + ",'" + Esc(Date) + "','" + Esc(Ddate) + "'," + Curr + "," + Rate + "," + Day + "," + Month + ",'" + Esc(Std) + "'," + Prop + "," + Unit +
                "," + Ofr + "," + OfrId + "," + OfrQty + "," + BkOfr+","+Flag;

            return Sql;
        }

        private static string Esc(string s)
        {
            // Doubles single quotes for a SQL string literal; null becomes empty.
            return (s ?? "").Replace("'", "''");
        }
    }
}
