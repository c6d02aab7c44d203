/*
 * Holds one offer line as strings and turns it into SQL insert text. Fields gives 22 column names,
 * and Values gives the literals in the same order.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Management;
namespace DorsaLia
{
    public class OfrDets
    {
        public String Id;
        public String Ref;
        public String Item;
        public String Descx;
        /// <summary>
        /// Numeric fields default to "0" and Rate to "1", so an untouched field still yields a
        /// number in Values.
        /// </summary>
        public String Qty = "0";
        public String Cqty = "0";
        public String Price = "0";
        public String Done = "0";
        public String Date;
        public String Ddate;
        public String Total = "0";
        public String Payee = "0";
        public String Fprice = "0";
        public String Disc = "0";
        public String Oprice = "0";
        public String Day;
        public String Month;
        public String Std;
        public String Curr = "0";
        public String Rate = "1";
        public String Prop = "0";
        public String Unit = "0";
        public static String Fields()
        {
            String st = "id,ref,item,descx,qty,cqty,price,fprice,disc,oprice,done,total,payee,[date],ddate,curr,rate,[day],[month],std,prop,[unit]";
            return st;
        }
        /// <summary>
        /// Unlike ItemDets.Values, numeric fields are concatenated raw with no null handling, so
        /// Id, Ref, Item, Day and Month, which start null, must be set first. Descx, Date, Ddate
        /// and Std are quoted, with null becoming empty and apostrophes doubled.
        /// </summary>
        public String Values()
        {
            String st = Id + "," + Ref
                        + "," + Item + ",'" + (Descx ?? "").Replace("'", "''") + "'," + Qty + "," + Cqty
                        + "," + Price + "," + Fprice + "," + Disc + "," + Oprice + "," + Done + "," + Total + "," + Payee
                        + ",'" + (Date ?? "").Replace("'", "''") + "','" + (Ddate ?? "").Replace("'", "''") + "'," + Curr + "," + Rate+","+Day
                        + "," + Month + ",'" + (Std ?? "").Replace("'", "''") + "'," + Prop + "," + Unit;

            return st;
        }
    }
}
