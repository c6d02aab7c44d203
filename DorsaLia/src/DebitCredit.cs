/*
 * Builds, loads and saves a debit or credit note, made of one header row and its detail rows. Type
 * "2" switches both tables to the credit pair; any other value keeps the debit pair. Loading fills
 * the header fields and the DCdets lines by Id and Ref. Save derives day, month and a sort key
 * from Date, then assigns or reuses Ref and removes the old note through Business. It then inserts
 * header and details together, calls Business to update dependent data and logs the action.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using System.Management;

namespace DorsaLia
{
   public class DebitCredit
   {
      public string Ref;
      public string Id;
      public string Type;
      /// <summary>
      /// These are the header and detail table names. The constructors switch them to
      /// pcredit/pcreditd when Type is "2".
      /// </summary>
      public string Table  = "pdebit";
      public string Tabled = "pdebitd";
      public string Date;
      public string Day ;
      public string Month;
      public string Std ;
      public string Payee = "0";
      public string Branch = "0";
      public string Proj = "0";
      public string Phase = "0";
      public string Total;
      public string Stax = "0";
      public string Dtax = "0";
      public string Atax = "0";
      public string Disc = "0";
      public string Stamp = "0";
      public string Insure = "0";
      public string Amount = "0";
      public string Curr = "0";
      public string Rate = "1";
      public string Comment = " ";

      public List<DCdets> Details;

      /// <summary>
      /// Creates an empty note with Ref left null. Save treats only "" as new, so the caller sets
      /// Ref to "" for a new note.
      /// </summary>
      public DebitCredit( string id , string type)
      {
         Id   = id;
         Type = type;

         if (Type == "2") 
         {
            Table  = "pcredit";
            Tabled = "pcreditd";
         }

         Details = new List<DCdets>();
      }

      public DebitCredit( string id , string type , string rf)
      {
         Id   = id;
         Type = type;

         Details = new List<DCdets>();

         if (Type == "2") 
         {
            Table  = "pcredit";
            Tabled = "pcreditd";
         }


         List<List<string>> Result = DataAccess.ExecQuary("select date,total,discv,staxv,dtaxv,ataxv,stamp,insure,amount,curr,rate,comment,proj,payee from "+ 
                                                          Table+" where id="+Id+" and ref="+ rf,App.TransName);

            // Only the first data row (index 1) fills the header. If nothing is found, Ref stays
            // unset and the field defaults remain.
            if (Result.Count > 1)
            {
               Ref    = rf;
               Date   = Result[1][0];
               Total  = Result[1][1];
               Disc   = Result[1][2];
               Stax   = Result[1][3];
               Dtax   = Result[1][4];
               Atax   = Result[1][5];
               Stamp  = Result[1][6];
               Insure = Result[1][7];
               Amount = Result[1][8];
               Curr   = Result[1][9];
               Rate   = Result[1][10];
               Comment = Result[1][11];
               Proj    = Result[1][12];
               Payee   = Result[1][13];
            }

            // Details are loaded whether or not a header row was found.
            Result = DataAccess.ExecQuary("select serial,descx,comment,"+
                                          "tqty,percent,qty,totqty,price,stotal,discp,discv,total "+
                                          "from "+Tabled+" where id="+Id+" and ref="+ rf,App.TransName);

            for (int i = 1 ; i < Result.Count ; i++)
            {
               DCdets Item = new DCdets();
               // The serial column is stored in Phase, and Save writes Phase back to serial, so
               // the value round-trips.
               Item.Phase   =Result[i][0];
               Item.Descx   =Result[i][1];
               Item.Comment =Result[i][2];
               Item.Tqty    =Result[i][3];
               Item.Percent =Result[i][4];
               Item.Qty     =Result[i][5];
               Item.TotQty  =Result[i][6];
               Item.Price   =Result[i][7];
               Item.Storal  =Result[i][8];
               Item.Discp   =Result[i][9];
               Item.Discv   =Result[i][10];
               Item.Total   =Result[i][11];

               Details.Add(Item);
            }
      }

      public void Save ()
      {
         // Control is "1" for a new note and "2" for an edit; it is passed to the log at the end.
         string Control = "1";
         if (Ref != "") Control = "2";

         // Date is split on '/'. In dd/MM/yyyy the first part is the day; otherwise the first part
         // is taken as the month. Date needs at least two parts, or the indexing throws.
         if (App.DateFormat   == "dd/MM/yyyy")
         {
            string[] Substr = Date.Split(char.Parse("/"));
            this.Day   = Substr[0];
            this.Month = Substr[1];
         }
         else
         {
            string[] Substr = Date.Split(char.Parse("/"));
            this.Day   = Substr[1];
            this.Month = Substr[0];
         }

         string NowDay = this.Day;
         if (NowDay.Length   == 1) NowDay = "0" + NowDay;

         string NowMonth = this.Month;
         if (NowMonth.Length == 1) NowMonth = "0" + NowMonth;

         // Std is month then day, each padded to two digits: a day of 7 and a month of 3 give
         // "0307".
         Std = NowMonth + NowDay;


         List<string> sqlComm = new List<string>();

         // A new note takes the highest ref for this Id plus one, or "1" when there is none. An
         // existing note is first removed through Business.DeleteDebitCredit, so the inserts below
         // replace it.
         if (Ref == "")
         {
            //Generate The New Ref No ....................
            string Max = DataAccess.ExecVal("select max(ref) from "+Table+" where id="+Id,App.TransName);
           if (Max != "")
            {
               Ref  = (int.Parse(Max) + 1).ToString();
            }
            else Ref = "1";
         }
         else Business.DeleteDebitCredit (Ref , Id , Type , 1);



         //Add The new header debitcredit......

        string sqc   = "insert into "+Table+"(id,ref,[date],[day],[month],std,payee,branch,proj,total,discv,staxv,dtaxv,ataxv,stamp,insure,amount,curr,rate,comment) values(" +
                     Num(Id) + "," + Num(Ref) + ",'" + (Date ?? "").Replace("'", "''") + "'," + Num(Day) + "," + Num(Month) + ",'" + (Std ?? "").Replace("'", "''") + "'," + Num(Payee) + "," + Num(Branch) + "," + Num(Proj) + "," + Num(Total) + "," + Num(Disc) + "," + Num(Stax) + "," + Num(Dtax) + "," + Num(Atax) + "," + Num(Stamp) + "," + Num(Insure) +"," + Num(Amount) + "," + Num(Curr) + "," + Num(Rate) +",'"+(Comment ?? "").Replace("'", "''")+"')";
         sqlComm.Add(sqc);

         // Each detail row repeats the header's Id, Ref, Date, Proj, Payee, Branch, Curr and Rate.
         // The item's Phase goes into the serial column.
         for (int i = 0 ; i < Details.Count ; i++)
         {
            DCdets Item =Details[i];
            sqc   = "insert into "+Tabled+"(id,ref,[date],serial,proj,payee,branch,descx,comment,tqty,[percent],qty,totqty,price,stotal,discp,discv,total,curr,rate) values("+
                     Num(Id) + "," + Num(Ref) + ",'" + (Date ?? "").Replace("'", "''") + "'," + Num(Item.Phase) + "," + Num(Proj) + "," + Num(Payee) + "," + Num(Branch) + ",'" + (Item.Descx ?? "").Replace("'", "''") + "','" + (Item.Comment ?? "").Replace("'", "''") + "'," + Num(Item.Tqty) + "," + Num(Item.Percent) + "," + Num(Item.Qty) + "," + Num(Item.TotQty) + "," + Num(Item.Price) +"," + Num(Item.Storal) + "," + Num(Item.Discp) + "," + Num(Item.Discv) + "," + Num(Item.Total) +
                     "," + Num(Curr) + "," + Num(Rate) + ")";
            sqlComm.Add(sqc);
         }

         // Header and details go in one Exec call. Business.UpdateDebitCredit runs only after the
         // rows are written.
         DataAccess.Exec(sqlComm , App.TransName);

         Business.UpdateDebitCredit (Ref , Id , Type);

         // The log label depends on Type, and on App.Lang, which selects a localized text when it
         // is 0.
         string Descx = "Debit Note";
         if (App.Lang == 0) Descx = "مستخلص عميل";
         if (Type == "2")
         {
            Descx = "Credit Note";
            if (App.Lang == 0) Descx = "مستخلص مقاول";
         }

         LogAction.Add("92", "0", Id, Ref, Descx , Control);
      }

      /// <summary>
      /// Uses invariant-culture parsing, so "2.50" stays "2.50", and null or non-numeric input
      /// throws.
      /// </summary>
      private static string Num (string value)
      {
         return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
      }



   }

   /// <summary>
   /// One detail line of a note. Storal maps the stotal column and Phase maps the serial column.
   /// </summary>
   public class DCdets
   {

      //Descriptions .................
      public string Phase; 
      public string Descx;
      public string Comment = " ";

      //Quantities ...................
      public string Tqty = "0";
      public string Percent = "0";
      public string Qty;
      public string TotQty;

      //Prices and Totals ..............
      public string Price;
      public string Storal;
      public string Discp = "0";
      public string Discv = "0";
      public string Total;
   }
}
