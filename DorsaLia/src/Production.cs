/*
 * Loads and saves two kinds of production records held entirely as string fields, building SQL
 * text by concatenation. ProdNote maps one prod header row with its proddx product lines and
 * proddy material lines. ExProcess maps one exproc header with its exprocd and exprocq lines,
 * filtered by id, ref and typed. Each class has a constructor that starts an empty record and one
 * that loads an existing record; the loading code never reads index 0 of a result as data. Save
 * then either deletes the stored record through Business or allocates a new ref, derives Day,
 * Month and Std from Date, and writes every insert in a single DataAccess.Exec call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Drawing.Printing;
using System.Management;
using Word = Microsoft.Office.Interop.Word;
using System.Net.Mail;

namespace DorsaLia
{
    /// <summary>
    /// One production note: header values plus product and material line lists. Numeric fields are
    /// concatenated unquoted into SQL, so they must hold numeric text.
    /// </summary>
    public class ProdNote
    {
        public string Ref;
        public string Id;
        public string Date;
        public string Day;
        public string Month;
        public string Std;
        public string Pstore;
        public string Rstore;
        public string Row;
        public string Amount;
        /// <summary>
        /// These "0" defaults are written as-is by Save, so a new note inserts zeros for any value
        /// it never sets.
        /// </summary>
        public string Status = "0";
        /// <summary>
        /// Defaults use App.DateFormat, the same format Save splits on '/' to get day and month.
        /// </summary>
        public string Odate = DateTime.Now.ToString(App.DateFormat);
        public string Ddate = DateTime.Now.ToString(App.DateFormat);
        public string Cust = "0";
        public string Branch = "0";
        public string Sales = "0";
        public string Person = "0";
        public string Prod = "0";
        public string OrdRef = "0";
        public string Expense = "0";
        public string Exproc = "0";
        public string Exref = "0";
        public string Exval = "0";
        public List<ProdNotePdet> Products;
        public List<ProdNoteRdet> Materials;

        /// <summary>
        /// Starts a record with no Ref, so Save takes the new-ref branch and allocates max(ref)+1.
        /// </summary>
        public ProdNote(string id)
        {
            Id = id;
            this.Products = new List<ProdNotePdet>();
            this.Materials = new List<ProdNoteRdet>();
        }

        public ProdNote(string id, string rf)
        {
            Id = id;
            this.Products = new List<ProdNotePdet>();
            this.Materials = new List<ProdNoteRdet>();
            // Loads the header; when no row matches, the fields keep their defaults and Ref stays
            // null, so a later Save treats the record as new.
            List<List<string>> _data = DataAccess.ExecQuary("select date,cust,branch,prod,ordref,odate,ddate,sales,person,store,row,expense,amount,exproc,exref,exval,status from prod where ref=" + rf + " and id=" + Id, App.TransName);
            if (_data.Count > 1)
            {
                Ref = rf;
                Date = App.AdjustDate(_data[1][0]);
                Cust = _data[1][1];
                Branch = _data[1][2];
                Prod = _data[1][3];
                OrdRef = _data[1][4];
                Odate = App.AdjustDate(_data[1][5]);
                Ddate = App.AdjustDate(_data[1][6]);
                Sales = _data[1][7];
                Person = _data[1][8];
                Pstore = _data[1][9];
                Row = _data[1][10];
                Expense = _data[1][11];
                Amount = _data[1][12];
                Exproc = _data[1][13];
                Exref = _data[1][14];
                Exval = _data[1][15];
                Status = _data[1][16];
            }
            // Product lines. Pstore is overwritten by each line's store, so after the loop it
            // holds the last line's store rather than the header's store column.
            _data = DataAccess.ExecQuary("select item,descx,formula,qty,price,total,row,run,store,prop,[unit] from proddx where ref=" + rf + " and id=" + Id, App.TransName);
            for (int i = 1; i < _data.Count; i++)
            {
                ProdNotePdet _product = new ProdNotePdet();
                _product.Item = _data[i][0];
                _product.Descx = _data[i][1];
                _product.Formula = _data[i][2];
                _product.Qty = _data[i][3];
                _product.Price = _data[i][4];
                _product.Total = _data[i][5];
                _product.Row = _data[i][6];
                _product.Run = _data[i][7];
                _product.Store = _data[i][8];
                Pstore = _data[i][8];
                _product.Prop = _data[i][9];
                _product.Unit = _data[i][10];
                Products.Add(_product);
            }
            // Material lines. Rstore is set only here, from the last line read, and stays null
            // when the note has no materials.
            _data = DataAccess.ExecQuary("select item,descx,qty,price,total,brk,store,prop,[unit] from proddy where ref=" + rf + " and id=" + Id, App.TransName);
            for (int i = 1; i < _data.Count; i++)
            {
                ProdNoteRdet _material = new ProdNoteRdet();
                _material.Item = _data[i][0];
                _material.Descx = _data[i][1];
                _material.Qty = _data[i][2];
                _material.Price = _data[i][3];
                _material.Total = _data[i][4];
                _material.Brk = _data[i][5];
                _material.Store = _data[i][6];
                Rstore = _data[i][6];
                _material.Prop = _data[i][7];
                _material.Unit = _data[i][8];
                Materials.Add(_material);
            }
        }

        /// <summary>
        /// Rewrites the whole note: the old rows are removed or a fresh ref is chosen, then the
        /// header and every line are inserted again under that ref.
        /// </summary>
        public void Save()
        {
            // _state stays "1" only when Ref is exactly the empty string; any other value, null
            // included, gives "2", and it is passed to LogAction.
            string _state = "1";
            if (Ref != "") _state = "2";
            List<string> _lst_query = new List<string>();
            string _val;
            if (Ref != "" && Ref != null)
            {
                // Removes the stored header and lines for this ref before the inserts below
                // recreate them, so the ref number is kept.
                Business.DeleteProdNote(Ref, Id, 1);
            }
            else
            {
                Ref = "1";
                // New numbering is per id: with no prod rows for this id ExecVal returns "" and
                // Ref stays "1"; if max(ref) is 41, Ref becomes 42.
                _val = DataAccess.ExecVal("select max(ref) from prod where id=" + Id, App.TransName);
                if (_val != "") Ref = (int.Parse(_val) + 1).ToString();
            }
            string[] _full;
            // For "dd/MM/yyyy" the first part is the day; any other format is read with the month
            // first. Date must contain at least two '/'-separated parts or the indexing throws.
            if (App.DateFormat == "dd/MM/yyyy")
            {
                _full = Date.Split('/');
                Day = _full[0];
                Month = _full[1];
            }
            else
            {
                _full = Date.Split('/');
                Day = _full[1];
                Month = _full[0];
            }
            _val = Day;
            // Pads day and month to two digits so Std sorts as month then day; for example, month
            // "3" and day "7" give Std "0307".
            if (_val.Length == 1) _val = "0" + _val;
            string _mo = Month;
            if (_mo.Length == 1) _mo = "0" + _mo;
            Std = _mo + _val;

            string _query = "insert into prod(ref,id,[date],[month],[day],std,status,odate,ddate,store,cust,branch,ordref,sales,person,prod,row,expense,amount,exproc,exref,exval) values(";
            // Month and Day go in unpadded as numbers, while Date, Std, Odate and Ddate are quoted
            // as text.
            _query = _query + Ref + "," + Id + ",'" + Date + "'," + Month + "," + Day + ",'" + Std + "'," + Status + ",'" + Odate + "','" + Ddate + "'," + Pstore + "," + Cust + "," + Branch + "," + OrdRef + "," + Sales + "," + Person + "," + Prod + "," + Row + "," + Expense + "," + Amount + "," + Exproc + "," + Exref + "," + Exval + ")";
            _lst_query.Add(_query);
            for (int i = 0; i < Products.Count; i++)
            {
                // A line with an empty Store takes the note's Pstore; a null Store is not
                // replaced.
                if (Products[i].Store == "") Products[i].Store = Pstore;
                _query = "insert into proddx(ref,id,prod,odate,[date],[month],[day],std,store,cust,item,descx,formula,qty,row,run,price,total,prop,[unit],status) values(";
                // Only Descx is passed through SqlText.Escape; the other line values are inserted
                // raw. Every line repeats the header's Prod, Odate, date parts, Cust and Status.
                _query = _query + Ref + "," + Id + "," + Prod + ",'" + Odate + "','" + Date + "'," + Month + "," + Day + ",'" + Std + "'," + Products[i].Store + "," + Cust + "," + Products[i].Item + ",'" + SqlText.Escape(Products[i].Descx) + "'," + Products[i].Formula + "," + Products[i].Qty + "," + Products[i].Row + "," + Products[i].Run + "," + Products[i].Price + "," + Products[i].Total + "," + Products[i].Prop + "," + Products[i].Unit + "," + Status + ")";
                _lst_query.Add(_query);
            }
            for (int i = 0; i < Materials.Count; i++)
            {
                if (Materials[i].Store == "") Materials[i].Store = Rstore;
                _query = "insert into proddy(ref,id,prod,odate,[date],[month],[day],std,store,cust,item,descx,qty,price,total,brk,prop,[unit],status) values(";
                _query = _query + Ref + "," + Id + "," + Prod + ",'" + Odate + "','" + Date + "'," + Month + "," + Day + ",'" + Std + "'," + Materials[i].Store + "," + Cust + "," + Materials[i].Item + ",'" + SqlText.Escape(Materials[i].Descx) + "'," + Materials[i].Qty + "," + Materials[i].Price + "," + Materials[i].Total + "," + Materials[i].Brk + "," + Materials[i].Prop + "," + Materials[i].Unit + "," + Status + ")";
                _lst_query.Add(_query);
            }
            // All statements go to the database in one Exec call under App.TransName, after the
            // delete above has already run.
            DataAccess.Exec(_lst_query, App.TransName);
            // Business.UpdateProdNote is called only when Status is "0".
            if (Status == "0") Business.UpdateProdNote(Ref, Id);
            LogAction.Add("51", "0", Id, Ref, "", _state);
        }
    }

    /// <summary>
    /// A processing record of a given typed value, with a header and two detail lists: Details,
    /// stored in exprocd, and DetailsQ, stored in exprocq.
    /// </summary>
    public class ExProcess
    {
        public string Store;
        public string Qty = "0";
        public string Qtyx = "0";
        public string Iqty = "0";
        public string Rqty = "0";
        public string Shift = "0";
        /// <summary>
        /// Rate defaults to "1" while the other amounts default to "0".
        /// </summary>
        public string Type, Price = "0", Stotal = "0", Total = "0", Curr="0", Rate = "1";
        public string Stax = "0", Atax = "0", Dtax = "0", Disc = "0";
        public string Pack = "0", Packv = "0", Tops = "0";
        public string Id, Ref, Date, Month, Day, Std, Payee, Amount, Item;
        public List<Exprocd> DetailsQ, Details;

        /// <summary>
        /// Starts an empty record of the given type with no Ref, so Save allocates a new ref.
        /// </summary>
        public ExProcess(string id, string type)
        {
            Id = id;
            Type = type;
            this.DetailsQ = new List<Exprocd>();
            this.Details = new List<Exprocd>();
        }
        public ExProcess(string id, string rf, string type)
        {
            Id = id;
            Type = type;
            this.DetailsQ = new List<Exprocd>();
            this.Details = new List<Exprocd>();
            List<List<string>> _data;
            // The header Date is stored as read, without the App.AdjustDate call used for the
            // detail dates below. Save later splits it on '/'.
            _data = DataAccess.ExecQuary("select date,payee,store,item,qty,qtyx,shift,price,total,amount,curr,rate,"
                                + "stax,atax,dtax,disc,pack,packv,tops,iqty,rqty,stotal from exproc where id=" + Id + " and ref=" + rf
                                + " and typed=" + Type,
                                App.TransName);
            // When no header row matches, Ref stays null and the numeric fields keep their
            // defaults.
            if (_data.Count > 1)
            {
                Ref = rf;
                Date = _data[1][0];
                Payee = _data[1][1];
                Store = _data[1][2];
                Item = _data[1][3];
                Qty = _data[1][4];
                Qtyx = _data[1][5];
                Shift = _data[1][6];
                Price = _data[1][7];
                Total = _data[1][8];
                Amount = _data[1][9];
                Curr = _data[1][10];
                Rate = _data[1][11];
                Stax = _data[1][12];
                Atax = _data[1][13];
                Dtax = _data[1][14];
                Disc = _data[1][15];
                Pack = _data[1][16];
                Packv = _data[1][17];
                Tops = _data[1][18];
                Iqty = _data[1][19];
                Rqty = _data[1][20];
                Stotal = _data[1][21];
            }
            // Detail lines are read in serial order, and Save writes serial as position plus one,
            // so list order is kept across a save and reload.
            _data = DataAccess.ExecQuary("select phase,item,store,qty,deliver,request,tin,tout,shift,price,total,amount,date,"
                                         + "comment,prop,unit,itemx from exprocd where "
                                                    + "id=" + Id + " and ref=" + rf + " and typed=" + Type + " order by serial",
                                            App.TransName);
            for (int i = 1; i < _data.Count; i++)
            {
                Exprocd _line = new Exprocd();
                _line.Phase = _data[i][0];
                _line.Item = _data[i][1];
                _line.Store = _data[i][2];
                _line.Qty = _data[i][3];
                _line.Deliver = _data[i][4];
                _line.Request = _data[i][5];
                _line.Tin = _data[i][6];
                _line.Tout = _data[i][7];
                _line.Shift = _data[i][8];
                _line.Price = _data[i][9];
                _line.Total = _data[i][10];
                _line.Amount = _data[i][11];
                _line.Date = App.AdjustDate(_data[i][12]);
                _line.Comment = _data[i][13];
                _line.Prop = _data[i][14];
                _line.Unit = _data[i][15];
                _line.Itemx = _data[i][16];
                Details.Add(_line);
            }
            // Same column layout as the exprocd query, read from exprocq into DetailsQ.
            _data = DataAccess.ExecQuary("select phase,item,store,qty,deliver,request,tin,tout,shift,price,total,amount,date,"
                                         + "comment,prop,unit,itemx from exprocq where "
                                         + "id=" + Id + " and ref=" + rf + " and typed=" + Type+ " order by serial", 
                                            App.TransName);
            for (int i = 1; i < _data.Count; i++)
            {
                Exprocd _line = new Exprocd();
                _line.Phase = _data[i][0];
                _line.Item = _data[i][1];
                _line.Store = _data[i][2];
                _line.Qty = _data[i][3];
                _line.Deliver = _data[i][4];
                _line.Request = _data[i][5];
                _line.Tin = _data[i][6];
                _line.Tout = _data[i][7];
                _line.Shift = _data[i][8];
                _line.Price = _data[i][9];
                _line.Total = _data[i][10];
                _line.Amount = _data[i][11];
                _line.Date = App.AdjustDate(_data[i][12]);
                _line.Comment = _data[i][13];
                _line.Prop = _data[i][14];
                _line.Unit = _data[i][15];
                _line.Itemx = _data[i][16];
                DetailsQ.Add(_line);
            }
        }
        /// <summary>
        /// Rewrites the record as ProdNote.Save does, but also carries Type into every row and the
        /// delete and update calls.
        /// </summary>
        public void Save()
        {
            string _state = "1";
            if (Ref != "") _state = "2";
            string _val;
            if (Ref != "" && Ref != null)
            {
                // Type is parsed as an int here and again after the inserts, so non-numeric text
                // throws.
                Business.DeleteExproc(Ref, Id, int.Parse(Type), 1);
            }
            else
            {
                Ref = "1";
                // max(ref) is taken over every exproc row for this id regardless of typed, so refs
                // are shared across types.
                _val = DataAccess.ExecVal("select max(ref) from exproc where id=" + Id, App.TransName);
                if (_val != "") Ref = (int.Parse(_val) + 1).ToString();
            }
            string[] _full;
            if (App.DateFormat == "dd/MM/yyyy")
            {
                _full = Date.Split('/');
                Day = _full[0];
                Month = _full[1];
            }
            else
            {
                _full = Date.Split('/');
                Day = _full[1];
                Month = _full[0];
            }
            _val = Day;
            if (_val.Length == 1) _val = "0" + _val;
            string _mo = Month;
            if (_mo.Length == 1) _mo = "0" + _mo;
            Std = _mo + _val;
            List<string> _lst_query = new List<string>();
            string _query = "insert into exproc(id,typed,ref,[date],[month],[day],std,payee,store,item,"
                                            + "qty,qtyx,shift,price,total,stotal,amount,curr,rate,stax,atax,dtax,"
                                            + "disc,pack,packv,tops,iqty,rqty) values(";
            // Payee, Store, Item and the other amounts are inserted unquoted, so each must already
            // be a valid numeric literal.
            _query = _query + Id + "," + Type + "," + Ref + ",'" + Date + "'," + Month + "," + Day + ",'" + Std + "'," + Payee
                            + "," + Store + "," + Item + "," + Qty + "," + Qtyx + "," + Shift + "," + Price + "," + Total 
                            + "," + Stotal + "," + Amount + "," + Curr + "," + Rate
                            + "," + Stax + "," + Atax + "," + Dtax + "," + Disc + "," + Pack + ","
                            +  Packv + "," + Tops + "," + Iqty + "," + Rqty + ")";
            _lst_query.Add(_query);
            for (int i = 0; i < DetailsQ.Count; i++)
            {
                _query = "insert into exprocq(id,typed,ref,[date],[month],[day],std,payee,phase,item,itemx,store,qty,"
                                                + "deliver,request,tin,tout,shift,price,total,amount,comment,serial,[prop],[unit]) values(";
                // Each line keeps its own Date, but Month, Day and Std come from the header's
                // Date. serial numbers restart at 1 for each list.
                _query = _query + Id + "," + Type + "," + Ref + ",'" + DetailsQ[i].Date + "'," + Month + "," + Day + ",'" + Std + "'," + Payee
                                + "," + DetailsQ[i].Phase + "," + DetailsQ[i].Item + "," + DetailsQ[i].Itemx + "," + DetailsQ[i].Store + "," + DetailsQ[i].Qty
                                + "," + DetailsQ[i].Deliver + "," + DetailsQ[i].Request + "," + DetailsQ[i].Tin + "," + DetailsQ[i].Tout + "," + DetailsQ[i].Shift + "," + DetailsQ[i].Price
                                + "," + DetailsQ[i].Total + "," + DetailsQ[i].Amount + ",'" + SqlText.Escape(DetailsQ[i].Comment) + "'," + ( i + 1).ToString()
                                + "," + DetailsQ[i].Prop + "," + DetailsQ[i].Unit + ")";
                _lst_query.Add(_query);
            }
            for (int i = 0; i < Details.Count; i++)
            {
                _query = "insert into exprocd(id,typed,ref,[date],[month],[day],std,payee,phase,item,itemx,store,qty,"
                                                + "deliver,request,tin,tout,shift,price,total,amount,comment,serial,[prop],[unit]) values(";
                // Same layout as the exprocq insert; only Comment is escaped and quoted.
                _query = _query + Id + "," + Type + "," + Ref + ",'" + Details[i].Date + "'," + Month + "," + Day + ",'" + Std + "'," + Payee
                                + "," + Details[i].Phase + "," + Details[i].Item + "," + Details[i].Itemx + "," + Details[i].Store + "," + Details[i].Qty
                                + "," + Details[i].Deliver + "," + Details[i].Request + "," + Details[i].Tin + "," + Details[i].Tout + "," + Details[i].Shift + "," + Details[i].Price
                                + "," + Details[i].Total + "," + Details[i].Amount + ",'" + SqlText.Escape(Details[i].Comment) + "'," + (i + 1).ToString()
                                + "," + Details[i].Prop + "," + Details[i].Unit + ")";
                _lst_query.Add(_query);
            }
            // The log description uses the built-in text unless App.Lang is "1", which selects
            // "Processing".
            string _desc = "تشغيل";
            if (App.Lang.ToString() == "1") _desc = "Processing";
            // Unlike ProdNote.Save, the action is logged before the inserts run.
            LogAction.Add("67", Type, Id, Ref, _desc, _state);
            DataAccess.Exec(_lst_query, App.TransName);
            // Business.UpdateExproc runs after every save, whatever the record's values.
            Business.UpdateExproc(Ref, Id, int.Parse( Type));
        }
    }

    /// <summary>
    /// One processing line, used for both Details and DetailsQ.
    /// </summary>
    public class Exprocd
    {
        /// <summary>
        /// Store and Qty have no default and are null unless set; Save would insert them into the
        /// SQL as empty text.
        /// </summary>
        public string Store, Item = "0", Itemx = "0", Qty;
        /// <summary>
        /// Comment defaults to a single space and is the only field that Save escapes and quotes.
        /// </summary>
        public string Phase = "0", Shift = "0", Price = "0", Deliver = "0", Request = "0", Tin = "0", Tout = "0", Comment = " ";
        public string Total = "0", Amount = "0";
        /// <summary>
        /// Date defaults to creation time in App.DateFormat, matching the dates loaded through
        /// App.AdjustDate.
        /// </summary>
        public string Date = DateTime.Now.ToString(App.DateFormat);
        public string Prop = "0", Unit = "0";
        public Exprocd()
        {
        }
    }

    /// <summary>
    /// A product line for ProdNote. Fields without a default stay null until loaded or set.
    /// </summary>
    public class ProdNotePdet
    {
        public string Item, Descx, Qty, Row, Price, Total, Store;
        /// <summary>
        /// Formula, Run, Prop and Unit default to "0" so new lines insert numeric zeros.
        /// </summary>
        public string Formula = "0", Run = "0", Prop = "0", Unit = "0";
        public ProdNotePdet()
        {
        }
    }
    /// <summary>
    /// A material line for ProdNote; Brk, Prop and Unit default to "0" and the other fields stay
    /// null until set.
    /// </summary>
    public class ProdNoteRdet
    {
        public string Item, Descx, Qty, Price, Total, Store;
        public string Brk = "0", Prop = "0", Unit = "0";
        public ProdNoteRdet()
        {
        }
    }
}
