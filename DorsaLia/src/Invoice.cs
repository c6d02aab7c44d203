/*
 * Represents one purchase, sales or return invoice as a header plus a list of ItemDets lines, and
 * moves it to and from the database. The constructor maps Type 1 to 4 onto header, line and order
 * table names, which the instance queries then use. GetTrans loads a header and its lines. Save
 * builds insert statements for both and runs them as one batch on DbName, then calls
 * Business.UpdateInvoice, records a payment when Deposit is non-zero and logs the action.
 * GetInvoices combines a date query with GetTrans, and GetTemp reads the per-user temporary lines
 * written by TempItemDets.SaveTemp.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
namespace DorsaLia
{
    public class Invoice
    {
        /// <summary>
        /// Selects the table set in the constructor: 1 pinv, 2 rpinv, 3 sinv, 4 rsinv. Any other
        /// value leaves Table and Tabled null.
        /// </summary>
        public int Type;
        public String Id = "0";
        public String Ref;
        public String Table;
        public String Tabled;
        public String Pdesc = " ";
        public String Payee = "0";
        public String Itype = "0";
        public String Total = "0";
        public String Amount = "0";
        public String Area = "0";
        public String Sales = "0";
        public String Curr = "0";
        public String Rate = "1";
        public String Discp = "0";
        public String Discv = "0";
        public String Staxp = "0";
        public String Staxv = "0";
        public String Ataxp = "0";
        public String Ataxv = "0";
        public String Dtaxp = "0";
        public String Dtaxv = "0";
        public String Credit = "0";
        public String Deposit = "0";
        public String Branch = "0";
        public String Freight = "0";
        public String Customs = "0";
        public String Clear = "0";
        public String Others = "0";
        public String Other = "0";
        public String Lc = "0";
        public String Paid = "0";
        /// <summary>
        /// Captured once at construction in the current culture's short time format and written to
        /// the time column by Save.
        /// </summary>
        public String Time = DateTime.Now.ToShortTimeString();
        public String Shift = "0";
        public String Taxx = "0";
        public String Tax = "0";
        public String Code;
        public String Pcode = "";
        /// <summary>
        /// Connection name used for this invoice's own header and line queries; GetInvoices passes
        /// App.TransName.
        /// </summary>
        public String DbName;
        public String Date;
        public String Comment;
        public String Store;
        public String Day;
        public String Month;
        public String Std;
        public String CashId;
        /// <summary>
        /// Set only for types 1 and 3.
        /// </summary>
        public String OrdTable;
        public String Sdesc;
        /// <summary>
        /// When not "0", restricts new-ref numbering in Save and both GetTrans queries to rows
        /// whose date falls in that month number.
        /// </summary>
        public String UseMonth = "0";
        public List<ItemDets> Items;
        public int ItemIndex = 0;
        /// <summary>
        /// Lists the invoices dated Date for the given type; type 1, and any value other than 2, 3
        /// or 4, reads pinv. Each match is fully loaded through GetTrans, so the date query is
        /// followed by several queries per invoice.
        /// </summary>
        public static List<Invoice> GetInvoices(DateTime Date, int type)
        {
            string tabl = "pinv";
            switch (type)
            {
                case 2:
                    tabl = "rpinv";
                    break;
                case 3:
                    tabl = "sinv";
                    break;
                case 4:
                    tabl = "rsinv";
                    break;
            }
            List<Invoice> l = new List<Invoice>();
            List<List<string>> res = DataAccess.ExecQuary("select ref,id from " + tabl + " where date=" + App.PrepDate(Date), App.TransName);
            // Row 0 of an ExecQuary result is not data; the readers in this file start at index 1.
            for (int i = 1; i < res.Count; i++)
            {
                // Passing an empty cashid makes the constructor look CashId up again for each
                // invoice.
                Invoice x = new Invoice(type, App.TransName, "");
                x.GetTrans(res[i][0], res[i][1]);
                l.Add(x);
            }
            return l;
        }
        public Invoice(int type, String dbname,String cashid)
        {
            this.Type = type;
            this.DbName = dbname;
            this.CashId = cashid;
            // An empty cashid is replaced by the serial of the enterprise row with type 54 in
            // App.DataName.
            if (this.CashId == "")
                this.CashId = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
            switch (this.Type)
            {
                case 1:
                    Table = "pinv";
                    Tabled = "pinvd";
                    OrdTable = "porderd";
                    break;
                case 2:
                    Table = "rpinv";
                    Tabled = "rpinvd";
                    break;
                case 3:
                    Table = "sinv";
                    Tabled = "sinvd";
                    OrdTable = "sorderd";
                    break;
                case 4:
                    Table = "rsinv";
                    Tabled = "rsinvd";
                    break;
            }
            // Items starts empty, and GetTrans replaces the list rather than adding to it.
            Items = new List<ItemDets>();
        }
        public override string ToString()
        {
            // Needs Date set. A date-time string longer than 10 characters is cut to its first 10,
            // so a 19-character value with a time keeps only the part before the time, followed by
            // Amount.
            return Pdesc + "  " + (Date.Length > 10 ? Date.Substring(0, 10) : Date) + " " + Amount;
        }
        /// <summary>
        /// Writes this invoice as new when Ref is null or empty, and replaces the stored one
        /// otherwise. All header and line statements are collected in cmds and run in one
        /// DataAccess.Exec call on DbName before Business.UpdateInvoice. PayRef and PayId are used
        /// only when Deposit is non-zero.
        /// </summary>
        public void Save(String PayRef, String PayId)
        {
            String st;
            // act is passed to LogAction as "1" when Ref was the empty string on entry and "2"
            // otherwise.
            String act = "1";
            if (Ref != "")
                act = "2";
            // Area is replaced by the customer's area for Payee, or "0" when the lookup is empty,
            // and is later copied to every line.
            Area = DataAccess.ExecVal("select area from cust where serial=" + Payee,App.DataName);
            if (Area == "")
                Area = "0";
            List<String> cmds = new List<string>();
            // An empty description is stored as a single space, matching the field's default.
            if (Pdesc.Length == 0)
                Pdesc = " ";
            // An existing Ref is handed to Business.DeleteInvoice with the same Id, Type and
            // UseMonth before its rows are inserted again under that Ref.
            if (Ref != "" & Ref!=null)
                Business.DeleteInvoice(Ref, Id, Type, 1, UseMonth);
            else
            {
                String w = "";
                if (UseMonth != "0")
                    w = " and month(date)=" + UseMonth;
                // A new Ref is one more than the highest ref stored for this Id, within the month
                // when UseMonth is set. With a maximum of 41 the invoice gets 42; with no rows it
                // gets 1.
                Ref = "1";
                String me = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + this.Id + w, App.TransName);
                if (me != "")
                    Ref = (int.Parse(me) + 1).ToString();
            }
            String[] ss;
            // Date must contain at least two slash-separated parts. With dd/MM/yyyy the first part
            // is the day; any other format is read month first.
            if (App.DateFormat == "dd/MM/yyyy")
            {
                ss = Date.Split(char.Parse("/"));
                this.Day = ss[0];
                this.Month = ss[1];
            }
            else
            {
                ss = Date.Split(char.Parse("/"));
                this.Day = ss[1];
                this.Month = ss[0];
            }
            // These six fields are concatenated unquoted into the insert, where an empty value
            // would leave a gap between commas, so they are set to "0" first.
            if (Total == "")
                Total = "0";
            if (Amount == "")
                Amount = "0";
            if (Staxv == "")
                Staxv = "0";
            if (Discv == "")
                Discv = "0";
            if (Deposit == "")
                Deposit = "0";
            if (Credit == "")
                Credit = "0";
            // Std is month then day, each padded to two digits: day 7 and month 3 give 0307. Day
            // and Month themselves are stored unpadded.
            String d = this.Day;
            if (d.Length == 1)
                d = "0" + d;
            String m = this.Month;
            if (m.Length == 1)
                m = "0" + m;
            this.Std = m + d;
            // The payee's enterprise type, or "0" when not found, fills the pay column of the
            // insert; Itype fills the type column.
            String type = DataAccess.ExecVal("select type from enterprise where serial=" + this.Payee, App.DataName);
            if (type == "")
                type = "0";
            st = "insert into " + Table + "(";
            // Column and value order must line up one to one. Code, Pdesc, Date, Comment, Std and
            // Time are quoted with apostrophes doubled; every other value is inserted as raw text
            // and so must hold a number.
            st += "id,ref,code,pdesc,[date],payee,branch,type,comment,total,amount,area,sales,store,curr,rate,discp,discv,staxp,staxv,ataxp,ataxv,dtaxp,dtaxv,credit,deposit,freight,customs,clear,others,lc,[day],[month],std,paid,[time],shift,pay,tax";
            st += ") values(";
            st += Id + "," + Ref
                + ",'" + (Code ?? "").Replace("'", "''") + "','" + Pdesc.Replace("'", "''") + "','" + Date.Replace("'", "''") + "'," + Payee
                + "," + Branch + "," + Itype
                + ",'" + (Comment ?? "").Replace("'", "''") + "'," + Total

                + "," + Amount
                + "," + Area + "," + Sales
                + "," + Store + "," + Curr
                + "," + Rate + "," + Discp + "," + Discv
                + "," + Staxp + "," + Staxv + "," + Ataxp + "," + Ataxv
                + "," + Dtaxp + "," + Dtaxv
                + "," + Credit + "," + Deposit + "," + Freight + "," + Customs + "," + Clear
                + "," + Others + "," + Lc + "," + this.Day + "," + this.Month + ",'" + Std.Replace("'", "''") + "'," + Paid + ",'" + (Time ?? "").Replace("'", "''") + "'"
                + "," + Shift + "," + type + "," + Tax;
            st += ")";
            cmds.Add(st);
            // The user serial and Other are set by a follow-up update on the same ref and id, and
            // only when App.CurUser is set.
            if (App.CurUser != null)
            {
                st = "update " + Table + " set [user]=" + App.CurUser.Serial + ",[other]=" + Other + " where ref=" + Ref + " and id=" + Id;
                cmds.Add(st);
            }
            // Taxx is not in the insert, so it is written by a separate update, and only when it
            // differs from "0".
            if (Taxx != "0")
            {
                st = "update " + Table + " set taxx=" + Taxx + " where ref=" + Ref + " and id=" + Id;
                cmds.Add(st);
            }
            for (int i = 0; i < Items.Count; i++)
            {
                // Each line takes its key, date, payee, sales, currency, rate, day, month, Std and
                // Area from the header, overwriting whatever it held.
                Items[i].Id = Id;
                Items[i].Ref = Ref;
                Items[i].Date = Date;
                Items[i].Payee = Payee;
                // A line keeps its own store unless that store is "0" or empty, in which case the
                // header Store is used.
                if ((Items[i].Store == "0") || (Items[i].Store == ""))
                    Items[i].Store = Store;
                Items[i].Sales = Sales;
                Items[i].Lc = Lc;
                Items[i].Curr = Curr;
                Items[i].Rate = Rate;
                Items[i].Day = Day;
                Items[i].Month = Month;
                Items[i].Std = Std;
                Items[i].Area = Area;
                // Fprice and Pricele still at their "0" default are filled from Price before the
                // insert.
                if (Items[i].Fprice == "0")
                    Items[i].Fprice = Items[i].Price;
                if (Items[i].Pricele == "0")
                    Items[i].Pricele = Items[i].Price;
                st = "insert into " + Tabled + "(";
                st += ItemDets.Fields();
                st += ") values(";
                st += Items[i].Values();
                st += ")";
                cmds.Add(st);
                // Batch is outside ItemDets.Fields, so a non-empty one is set after the insert by
                // an update matched on id, ref and item.
                if (Items[i].Batch != "")
                    cmds.Add("update " + Tabled + " set batch='" + (Items[i].Batch ?? "").Replace("'", "''") + "' where id=" + Id + " and ref=" + Ref + " and item=" + Items[i].Item);
            }
            // Runs every collected statement in one call on DbName; Business.UpdateInvoice is
            // called only after that.
            DataAccess.Exec(cmds, DbName);
            Business.UpdateInvoice(Ref, Id, Type, UseMonth);
            // A non-zero Deposit creates a Pay of the same Type on DbName. It uses the caller's
            // PayRef and PayId together with the invoice's payee, date, sales, area, currency,
            // rate and deposit amount.
            if (Deposit != "0")
            {
                Pay py = new Pay(Type, DbName);
                py.Ref = PayRef;
                py.Id = PayId;
                py.Payee = Payee;
                py.Date = Date;
                py.Sales = Sales;
                py.Area = Area;
                // The comment names the invoice Ref in English, or in Arabic when App.Lang is 0.
                String c = "With Invoice " + Ref;
                if (App.Lang == 0)
                    c = "مع فاتورة " + Ref;
                py.Comment = c;
                py.Inv = Ref;
                py.InvId = Id;
                py.Amount = Deposit;
                py.Curr = Curr;
                py.Rate = Rate;
                // Itype "2" sets the payment's Ptype to "2"; otherwise Ptype keeps whatever Pay
                // gives it.
                if (Itype == "2")
                    py.Ptype = "2";
                py.Save();
                // After py.Save, its Ref replaces the pay value written by the insert. This update
                // runs on App.TransName rather than DbName.
                DataAccess.Exec("update " + Table + " set pay=" + py.Ref + ",payid=" + PayId + ",other=" + Other + " where ref=" + Ref + " and id=" + Id, App.TransName);
            }
            LogAction.Add("53", Type.ToString(), Id, Ref, Pdesc, act);
        }

        /// <summary>
        /// Returns the temporary invd lines for Id, ordered by serial, from App.PrnName, where
        /// TempItemDets.SaveTemp writes them. Only lines of the current user are returned, or of
        /// user "0" when App.CurUser is null.
        /// </summary>
        public static List<TempItemDets> GetTemp(String Id)
        {
            String user = "0";
            if (App.CurUser != null)
                user = App.CurUser.Serial;
            List<TempItemDets> sil = new List<TempItemDets>();
            String fields = "id,ref,item,descx,iref,qty,price,total,store,bonus,expire,payee,[date],sales,userd,serial,prom,fprice,ordref,prop,unit";
            List<List<String>> res = DataAccess.ExecQuary("select " + fields + " from invd where Id=" + Id + " and userd='" + user + "' order by serial", App.PrnName);
            for (int i = 1; i < res.Count; i++)
            {
                TempItemDets sd = new TempItemDets();
                sd.Id = res[i][0];
                sd.Ref = res[i][1];
                sd.Item = res[i][2];
                sd.Descx=res[i][3];
                sd.Iref = res[i][4];
                sd.Qty = res[i][5];

                // Non-empty Price and Total are parsed and reformatted with App.Format; empty ones
                // become "0" just below.
                sd.Price = res[i][6] == "" ? "" : double.Parse(res[i][6]).ToString(App.Format);

                sd.Total = res[i][7] == "" ? "" : double.Parse(res[i][7]).ToString(App.Format);

                if (sd.Price == "")
                    sd.Price = "0";
                if (sd.Total == "")
                    sd.Total = "0";
                sd.Store = res[i][8];
                sd.Bonus = res[i][9];
                sd.Expire = res[i][10];
                sd.Payee = res[i][11];
                sd.Date = res[i][12];
                // Temporary rows are not read for day, month or std, so these are set to neutral
                // values.
                sd.Day = "0";
                sd.Month = "0";
                sd.Std = "";
                sd.Sales = res[i][13];
                sd.Userd = res[i][14];
                sd.Serial = res[i][15];
                sd.Prom = res[i][16];
                sd.Fprice = res[i][17];
                sd.Ordref = res[i][18];
                sd.Prop = res[i][19];
                sd.Unit = res[i][20];
                sil.Add(sd);
            }
            return sil;
        }

        /// <summary>
        /// Loads the header for rf and id from Table, then reloads Items from Tabled. When no
        /// header matches, the fields stay as they were and the line query uses the current Ref and
        /// Id, not rf and id.
        /// </summary>
        public void GetTrans(String rf, String id)
        {
            String w = "";
            if (UseMonth != "0")
                w = " and month(date)=" + UseMonth;
            String fields = "ref,code,pdesc,date,payee,type,comment,total,amount,area,sales,store,curr,rate,discp,discv,staxp,staxv,ataxp,ataxv,dtaxp,dtaxv,credit,deposit,branch,freight,customs,clear,others,other,tax";
            List<List<String>> res = DataAccess.ExecQuary("select " + fields + " from " + Table + " where ref=" + rf + " and id=" + id + w, DbName);
            // Most fields are overwritten only from non-empty columns, so an empty column keeps
            // the current value, which is "0" or "1" for the defaulted fields.
            if (res.Count > 1)
            {

                Id = id;
                Ref = res[1][0];
                Code = res[1][1];
                Pdesc = res[1][2];
                Date = res[1][3];
                Payee = res[1][4];
                // Pcode and Sdesc come from extra lookups in App.DataName: the payee's enterprise
                // ref and the sales serial's description.
                Pcode = DataAccess.ExecVal("select ref from enterprise where serial=" + res[1][4],App.DataName);
                if (res[1][5] != "")
                    Itype = res[1][5];
                Comment = res[1][6];
                Total = res[1][7];
                Amount = res[1][8];
                if (res[1][9] != "")
                    Area = res[1][9];
                if (res[1][10] != "")
                    Sales = res[1][10];
                Sdesc = DataAccess.ExecVal("select descx from enterprise where serial=" + res[1][10],App.DataName);
                Store = res[1][11];
                if (res[1][12] != "")
                    Curr = res[1][12];
                if (res[1][13] != "")
                    Rate = res[1][13];
                if (res[1][14] != "")
                    Discp = res[1][14];
                if (res[1][15] != "")
                    Discv = res[1][15];
                if (res[1][16] != "")
                    Staxp = res[1][16];
                if (res[1][17] != "")
                    Staxv = res[1][17];
                if (res[1][18] != "")
                    Ataxp = res[1][18];
                if (res[1][19] != "")
                    Ataxv = res[1][19];
                if (res[1][20] != "")
                    Dtaxp = res[1][20];
                if (res[1][21] != "")
                    Dtaxv = res[1][21];
                if (res[1][22] != "")
                    Credit = res[1][22];
                if (res[1][23] != "")
                    Deposit = res[1][23];
                if (res[1][24] != "")
                    Branch = res[1][24];
                if (res[1][25] != "")
                    Freight = res[1][25];
                if (res[1][26] != "")
                    Customs = res[1][26];
                if (res[1][27] != "")
                    Clear = res[1][27];
                if (res[1][28] != "")
                    Others = res[1][28];
                if (res[1][29] != "")
                    Other = res[1][29];
                if (res[1][30] != "")
                    Tax = res[1][30];
                // Taxx and Other are read again with separate queries. The Other read here
                // replaces the value taken from column 29, and an empty result becomes "0".
                Taxx = DataAccess.ExecVal("select taxx from " + Table + " where ref=" + Ref + " and id=" + Id, DbName);
                if (Taxx == "")
                    Taxx = "0";
                Other = DataAccess.ExecVal("select other from " + Table + " where ref=" + Ref + " and id=" + Id, DbName);
                if (Other == "")
                    Other = "0";
            }
            Items = new List<ItemDets>();
            fields = ItemDets.Fields();
            // The line query uses ItemDets.Fields, so result columns follow its order; the month
            // filter w applies here as well.
            res = DataAccess.ExecQuary("select " + fields + " from " + Tabled + " where ref=" + Ref + " and id=" + Id + w, DbName);
            for (int i = 1; i < res.Count; i++)
            {
                ItemDets item = new ItemDets();
                item.Id = res[i][0];
                item.Ref = res[i][1];
                item.Item = res[i][2];
                item.Descx = res[i][3];
                // An empty stored description or iref falls back to the enterprise row whose
                // serial is the item.
                if ((item.Descx == "") || (item.Descx == null))
                    item.Descx = DataAccess.ExecVal("select descx from enterprise where serial=" + item.Item,App.DataName);
                item.Iref = res[i][4];
                if (item.Iref == "")
                    item.Iref = DataAccess.ExecVal("select ref from enterprise where serial=" + item.Item,App.DataName);
                item.Qty = res[i][5];
                item.Price = res[i][6];
                if (res[i][7] != "")
                    item.Fprice = res[i][7];
                if (res[i][8] != "")
                    item.Netprice = res[i][8];
                if (res[i][9] != "")
                    item.Pricele = res[i][9];
                if (res[i][10] != "")
                    item.Expense = res[i][10];
                if (res[i][11] != "")
                    item.Discp = res[i][11];
                if (res[i][12] != "")
                    item.Discv = res[i][12];
                if (res[i][13] != "")
                    item.Total = res[i][13];
                item.Store = res[i][14];
                if (res[i][15] != "")
                    item.Ord = res[i][15];
                if (res[i][16] != "")
                    item.Ordref = res[i][16];
                if (res[i][17] != "")
                    item.Bord = res[i][17];
                if (res[i][18] != "")
                    item.Bonus = res[i][18];
                if (res[i][19] != "")
                    item.Expire = res[i][19];
                item.Payee = res[i][20];
                item.Date = res[i][21];
                if (res[i][22] != "")
                    item.Taxp = res[i][22];
                if (res[i][23] != "")
                    item.Tax = res[i][23];
                if (res[i][24] != "")
                    item.Tax3 = res[i][24];
                if (res[i][25] != "")
                    item.Sales = res[i][25];
                if (res[i][26] != "")
                    item.Disc1 = res[i][26];
                if (res[i][27] != "")
                    item.Disc2 = res[i][27];
                // Indices 28 to 33 and 36 (lc, curr, rate, day, month, std, area) are not read, so
                // those fields keep their ItemDets defaults.
                if (res[i][34] != "")
                    item.Prop = res[i][34];
                if (res[i][35] != "")
                    item.Unit = res[i][35];
                if (res[i][37] != "")
                    item.Basic = res[i][37];
                Items.Add(item);
                // Batch is fetched with one more query per line, matched on item, ref and id.
                item.Batch = DataAccess.ExecVal("select batch from " + Tabled + " where item=" + item.Item + " and ref=" + Ref + " and id=" + Id, DbName);
            }
            
        }
    }
}
