/*
 * Moves invoice line data between a DataGridView, string fields and SQL insert text. ItemDets
 * holds one line with every value kept as a string. Fields and Values produce a column list and a
 * matching literal list in the same 38-column order, so the two can be joined into an insert
 * statement. SaveRow fills an ItemDets from one grid row by column name, and LoadRow appends a
 * grid row from one; the row Tag carries the item serial between them. TempItemDets adds per-user
 * fields and writes its line to the invd table on App.PrnName.
 */
using System;
using System.Data.Odbc;
using System.Globalization;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace DorsaLia
{
    public class ItemDets
    {
        /// <summary>
        /// Fields with no initializer start null. Values sends a null or empty numeric one as SQL
        /// null, and a null text one as an empty quoted string.
        /// </summary>
        public String Id;
        public String Ref;
        public String Item;
        public String Descx;
        public String Iref;
        public String Qty;
        public String Price;
        /// <summary>
        /// Fields that start as "0" are written as 0 when nothing overwrites them. Invoice.Save
        /// treats a Fprice or Pricele still at "0" as unset and copies Price into it.
        /// </summary>
        public String Fprice = "0";
        public String Netprice = "0";
        public String Pricele = "0";
        public String Expense = "0";
        public String Discp = "0";
        public String Discv = "0";
        public String Total = "0";
        public String Store = "0";
        public String Ord = "0";
        public String Ordref = "0";
        public String Bord = "0";
        public String Bonus = "0";
        /// <summary>
        /// Set once at construction from the current time in App.DateFormat, so a line whose grid
        /// has no expire cell keeps that value.
        /// </summary>
        public String Expire = DateTime.Now.ToString(App.DateFormat);
        public String Payee = "0";
        public String Date;
        public String Taxp = "0";

        public String Tax = "0";
        public String Tax3 = "0";
        public String Sales = "0";
        public String Disc1 = "0";
        public String Disc2 = "0";
        public String Lc = "0";
        public String Curr = "0";
        public String Rate = "1";
        public String Day;
        public String Month;
        public String Std;
        public String Prop = "0";
        public String Unit = "0";
        public String Area = "0";
        public String Basic = "0";
        /// <summary>
        /// Batch is not in Fields or Values. Invoice.Save writes it with a separate update, and
        /// Invoice.GetTrans reads it with a separate query.
        /// </summary>
        public String Batch="";
        public ItemDets()
        {

        }
        /// <summary>
        /// The order here must match Values term for term, because Invoice.GetTrans reads line
        /// results by position: prop at index 34, unit at 35 and basic at 37. Bracketed names are
        /// written that way so the SQL text takes them as column names.
        /// </summary>
        public static String Fields()
        {
            String st = "id,ref,item,descx,iref,qty,price,fprice,netprice,pricele,expense,discp,discv,total,store,ord,ordref,bord,bonus,expire,payee,[date],taxp,tax,tax3,sales,disc1,disc2,lc,curr,rate,[day],[month],std,prop,[unit],area,basic";
            return st;
        }
        public String Values()
        {

            // Descx, Iref, Expire, Date and Std are emitted as quoted text through Str, and every
            // other field goes through Num. A field added here must sit at the same position as
            // its column in Fields.
            String st = Num(Id) + "," + Num(Ref)
                + "," + Num(this.Item) + ",'" + Str(Descx) + "','" + Str(Iref) + "'," + Num(Qty) + "," + Num(Price) + "," + Num(Fprice) + "," + Num(Netprice) + "," + Num(Pricele)
                + "," + Num(Expense) + "," + Num(Discp) + "," + Num(Discv) + "," + Num(Total) + "," + Num(Store)
                + "," + Num(Ord) + "," + Num(Ordref) + "," + Num(Bord) + "," + Num(Bonus) + ",'" + Str(Expire) + "'," + Num(Payee)
                + ",'" + Str(Date) + "'" + "," + Num(Taxp) + "," + Num(Tax) + "," + Num(Tax3) + "," + Num(Sales) + "," + Num(Disc1) + "," + Num(Disc2)
                + "," + Num(Lc) + "," + Num(Curr) + "," + Num(Rate) + "," + Num(Day)
                + "," + Num(Month) + ",'" + Str(Std) + "'," + Num(Prop) + "," + Num(Unit) + "," + Num(Area) + "," + Num(Basic);
            return st;
        }
        /// <summary>
        /// Null becomes an empty string and each apostrophe is doubled, so O'Neil becomes O''Neil
        /// inside the surrounding quotes.
        /// </summary>
        private static String Str(String v)
        {
            return (v ?? "").Replace("'", "''");
        }
        private static String Num(String v)
        {
            double d;
            // Null or empty maps to the SQL keyword null, so an unset numeric field does not leave
            // an empty slot between commas.
            if (String.IsNullOrEmpty(v))
                return "null";
            // A value that parses as an invariant-culture float, such as 12.5, is returned
            // unchanged. "1,5" fails, because Float allows no group separator, and falls through
            // to the quoted form '1,5'.
            if (double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return v;
            return "'" + v.Replace("'", "''") + "'";
        }
        /// <summary>
        /// Copies the non-empty cells of grid row r into itd, matching on column name. Empty or
        /// null cells and unlisted columns leave itd's current values in place, so anything not in
        /// the grid keeps the field default.
        /// </summary>
        public static void SaveRow(DataGridView grd, ItemDets itd, int r)
        {
            for (int i = 0; i < grd.Columns.Count; i++)
            {
                // The row Tag, set by LoadRow to the item serial, supplies Item. It is rechecked
                // for every column but gives the same value each time.
                if (grd.Rows[r].Tag != null)
                    itd.Item = grd.Rows[r].Tag.ToString();
                if (grd.Rows[r].Cells[i].Value != null)
                {
                    if (grd.Rows[r].Cells[i].Value.ToString() != "")
                    {
                        switch (grd.Columns[i].Name)
                        {
                            case "iref":
                                itd.Iref = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "descx":
                                itd.Descx = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "price":
                                itd.Price = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "fprice":
                                itd.Fprice = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "netprice":
                                itd.Netprice = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "pricele":
                                itd.Pricele = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "expense":
                                itd.Expense = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "qty":
                                itd.Qty = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "bonus":
                                itd.Bonus = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "total":
                                itd.Total = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "ord":
                                itd.Ord = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "ordref":
                                itd.Ordref = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "bord":
                                itd.Bord = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "expire":
                                itd.Expire = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "tax":
                                itd.Tax = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "tax3":
                                itd.Tax3 = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "taxp":
                                itd.Taxp = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            // The grid column named disc feeds Discp, matching what LoadRow puts
                            // in it.
                            case "disc":
                                itd.Discp = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "disc1":
                                itd.Disc1 = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "disc2":
                                itd.Disc2 = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "discv":
                                itd.Discv = grd.Rows[r].Cells[i].Value.ToString();
                                break;
                            case "store":
                                // The store cell's Value shows a description, so the serial comes
                                // from its Tag as set by LoadRow. A store cell with no Tag leaves
                                // Store unchanged.
                                if (grd.Rows[r].Cells[i].Tag != null)
                                {
                                    itd.Store = grd.Rows[r].Cells[i].Tag.ToString();
                                }
                                break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Appends a new row to grd, scrolls it into view and fills the cells whose column names
        /// match known fields; columns with other names stay empty.
        /// </summary>
        public static void LoadRow(DataGridView grd, ItemDets itd)
        {
            int r = grd.Rows.Add();
            grd.FirstDisplayedScrollingRowIndex = r;
            for (int c = 0; c < grd.Columns.Count; c++)
            {
                // Stores the item serial on the row so SaveRow can recover it as Item.
                grd.Rows[r].Tag = itd.Item;
                switch (grd.Columns[c].Name)
                {
                    case "iref":
                        grd.Rows[r].Cells[c].Value = itd.Iref;
                        break;
                    case "descx":
                        String propD = "";
                        // When Prop is not "0", two spaces and the descx of the pdatad row whose
                        // ref equals Prop are appended to the shown description. SaveRow later
                        // reads this combined text back into Descx.
                        if (itd.Prop != "0")
                            propD = "  " + DataAccess.ExecVal("select descx from pdatad where ref=" + itd.Prop,App.DataName);
                        grd.Rows[r].Cells[c].Value = itd.Descx + propD;
                        break;
                    case "price":
                        grd.Rows[r].Cells[c].Value = itd.Price;
                        break;
                    case "fprice":
                        grd.Rows[r].Cells[c].Value = itd.Fprice;
                        break;
                    case "netprice":
                        grd.Rows[r].Cells[c].Value = itd.Netprice;
                        break;
                    case "pricele":
                        grd.Rows[r].Cells[c].Value = itd.Pricele;
                        break;
                    case "expense":
                        grd.Rows[r].Cells[c].Value = itd.Expense;
                        break;
                    case "qty":
                        grd.Rows[r].Cells[c].Value = itd.Qty;
                        break;
                    case "bonus":
                        grd.Rows[r].Cells[c].Value = itd.Bonus;
                        break;
                    case "total":
                        grd.Rows[r].Cells[c].Value = itd.Total;
                        break;
                    case "ord":
                        grd.Rows[r].Cells[c].Value = itd.Ord;
                        break;
                    case "ordref":
                        grd.Rows[r].Cells[c].Value = itd.Ordref;
                        break;
                    case "bord":
                        grd.Rows[r].Cells[c].Value = itd.Bord;
                        break;
                    case "expire":
                        grd.Rows[r].Cells[c].Value = itd.Expire;
                        break;
                    case "tax":
                        grd.Rows[r].Cells[c].Value = itd.Tax;
                        break;
                    case "tax3":
                        grd.Rows[r].Cells[c].Value = itd.Tax3;
                        break;
                    case "taxp":
                        grd.Rows[r].Cells[c].Value = itd.Taxp;
                        break;
                    case "disc":
                        grd.Rows[r].Cells[c].Value = itd.Discp;
                        break;
                    case "disc1":
                        grd.Rows[r].Cells[c].Value = itd.Disc1;
                        break;
                    case "disc2":
                        grd.Rows[r].Cells[c].Value = itd.Disc2;
                        break;
                    case "discv":
                        grd.Rows[r].Cells[c].Value = itd.Discv;
                        break;
                    case "store":
                        // The serial goes in the Tag and the enterprise description in the Value,
                        // which is why SaveRow reads store from the Tag.
                        grd.Rows[r].Cells[c].Tag = itd.Store;
                        grd.Rows[r].Cells[c].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + itd.Store, App.DataName);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Adds the columns that exist only in the invd table: the owning user, a serial and Prom. Oqty
    /// is not written by SaveTemp.
    /// </summary>
    public class TempItemDets : ItemDets
    {
        public String Serial;
        public String Userd = "";
        public String Prom = "0";
        public String Oqty = "1";
        public void SaveTemp()
        {
            // An empty Userd is treated as "0". "0" is then replaced by the current user's serial
            // when App.CurUser is set, so rows land under the user that Invoice.GetTemp filters
            // on.
            if (Userd == "")
                Userd = "0";
            if (App.CurUser != null & Userd == "0")
                Userd = App.CurUser.Serial;
            // Appends userd, serial and prom to the shared column list. Userd is quoted, while
            // Serial and Prom are inserted as raw text and so must hold numbers: user 12, Serial 7
            // and Prom 0 end the values list with ,'12',7,0.
            String st = "insert into invd(" + Fields() + ",userd,serial,prom)";
            st += " values(" + Values() + ",'" + Userd.Replace("'", "''") + "'," + Serial + "," + Prom + ")";
            DataAccess.Exec(st,App.PrnName);
        }
    }
}
