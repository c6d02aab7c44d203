/*
 * Loads and saves one product row of the item table, with every field held as a string. The Serial
 * constructor reads the row by serial. Save first takes Code and Ref from enterprise, then checks
 * each unquoted value with Num while building the insert, and finally deletes and reinserts the
 * row. Serial has to be set before either call, and if no item row exists the field defaults are
 * kept.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Product details in the item table, keyed by the enterprise serial; every price and measure
    /// is a numeric string.
    /// </summary>
    public class ItemData
    {

        /// <summary>
        /// Key for both loading and saving. Num requires it to parse as a number, or both paths
        /// throw FormatException.
        /// </summary>
        public string Serial;
        public string Code;
        public string Ref;
        public string Descx;
        public string Store="0";
        /// <summary>
        /// Logistic is the one default that is empty, because Save writes it as quoted text. The
        /// fields below default to "0" because they are written unquoted through Num.
        /// </summary>
        public string Logistic="";
        public string Pprice = "0";
        public string Sprice = "0";
        public string Discp = "0";
        public string Discv = "0";
        public string Addp = "0";
        public string Addv = "0";
        public string Taxp = "0";
        public string Taxv = "0";
        public string Supp = "0";
        public string Type = "0";
        public string Itype = "0";
        public string Weight = "0";
        public string Nweight = "0";
        public string Points = "0";
        public string Limit = "0";
        public string Rorder = "0";
        public string Maxbal = "0";
        public string Length = "0";
        public string Width = "0";
        public string Height = "0";
        public string Way = "0";
        public string Uprice = "0";
        public string Basic = "0";
       
        /// <summary>
        /// Accepts text that parses as an invariant-culture decimal and returns it unchanged. For
        /// example, "12.5" passes, while "12,5" or "" throws FormatException.
        /// </summary>
        private static string Num(string value)
        {
            decimal d;
            if (value == null || !decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw new FormatException("Invalid numeric value: " + value);
            return value;
        }

        /// <summary>
        /// Code and Ref are refreshed from enterprise, and the row is rewritten by
        /// delete-then-insert. prod is always reset to 0.
        /// </summary>
        public void Save()
        {
            // If enterprise has no row for this serial, Code and Ref keep whatever values they
            // already held.
            List<List<string>> str = DataAccess.ExecQuary("select code,ref from enterprise where serial=" + Num(this.Serial), App.DataName);
            if (str.Count > 1)
            {
                this.Code = str[1][0];
                this.Ref = str[1][1];
 
            }

            // The values must follow this column list one for one. The trailing prod value is the
            // constant 0 added at the end of the next statement.
            string sq = "insert into item(serial,code,ref,descx,store,logistic,pprice,sprice,discp,discv,addp,addv,taxp,taxv,supp,type,itype,weight,nweight,points,limit,rorder,maxbal,length,width,height,way,uprice,basic,prod) values(";
            // Every Num check runs while this string is built. A non-numeric field therefore
            // throws here, before the delete below has removed anything.
            sq = sq + Num(this.Serial) + ",'" + SqlText.Escape(this.Ref) + "','" + SqlText.Escape(this.Code) + "','" + SqlText.Escape(this.Descx) + "'," + Num(this.Store) + ",'" +
                SqlText.Escape(this.Logistic) + "'," + Num(this.Pprice) + "," +
                Num(this.Sprice) + "," + Num(this.Discp) + "," + Num(this.Discv) + "," + Num(this.Addp) + "," + Num(this.Addv) + "," + Num(this.Taxp) + "," + Num(this.Taxv) + "," +
                Num(this.Supp) + "," + Num(this.Type) + "," + Num(this.Itype) + "," + Num(this.Weight) + "," + Num(this.Nweight) + "," + Num(this.Points) + "," + Num(this.Limit) + "," + Num(this.Rorder)+ "," + Num(this.Maxbal)+
                "," + Num(this.Length) + "," + Num(this.Width) + "," + Num(this.Height) + "," + Num(this.Way) + "," + Num(this.Uprice) + "," + Num(this.Basic) + ",0)";
            // Overwrites the user's clipboard with the SQL; throws outside an STA thread.
            Clipboard.SetText(sq);
            // The delete and the insert are separate Exec calls. If the insert fails, the item row
            // stays deleted.
            DataAccess.Exec("delete from item where serial=" + Num(this.Serial), App.DataName);
            DataAccess.Exec(sq, App.DataName);
        }

        /// <summary>
        /// Leaves every field at its default. Serial must be assigned before Save is called.
        /// </summary>
        public ItemData()
        {
        }


        public ItemData(string Serial)
        {
            this.Serial = Serial;
            // Columns are read by position, so indexes 0 to 24 below follow this select list in
            // order.
            List<List<string>> str = DataAccess.ExecQuary("select store,logistic,pprice,sprice,discp,discv,addp,addv,taxp,taxv,supp,type,itype,weight,nweight,points,limit,rorder,maxbal,length,width,height,way,uprice,basic from item where serial=" + Num(Serial), App.DataName);
            // Row 0 is the header, so Count > 1 means a data row exists. When it does not, every
            // field keeps its default and the object can still be saved.
            if (str.Count > 1)
            {
                this.Store = str[1][0];
                this.Logistic = str[1][1];
                this.Pprice = str[1][2];
                this.Sprice = str[1][3];
                this.Discp = str[1][4];
                this.Discv = str[1][5];
                this.Addp = str[1][6];
                this.Addv = str[1][7];
                this.Taxp = str[1][8];
                this.Taxv = str[1][9];
                this.Supp = str[1][10];
                this.Type = str[1][11];
                this.Itype = str[1][12];
                this.Weight = str[1][13];
                this.Nweight = str[1][14];
                this.Points = str[1][15];
                this.Limit = str[1][16];
                this.Rorder = str[1][17];
                this.Maxbal = str[1][18];
                this.Length = str[1][19];
                this.Width = str[1][20];
                this.Height = str[1][21];
                this.Way = str[1][22];
                this.Uprice = str[1][23];
                this.Basic = str[1][24];
                
            }

        }
    }
}
