/*
 * Plain data holder for one line with a date, identifiers, a description and an int Type, string
 * cost and item fields, Debit and Credit starting at 0, and Lc starting as "0".
 */
using System;

namespace DorsaLia
{
    public class Stat
    {
        public DateTime Date;
        public string Id;
        public string Ref;
        public string Desc;
        public int Type;

        public string Cost;
        public string Prop;
        public string Unit;
        public string Item;
        public string Qty;
        public string Price;

        public double Debit = 0;
        public double Credit = 0;

        public string Lc = "0";

        public Stat() { }
    }
}
