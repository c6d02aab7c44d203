/*
 * Stores debit and credit entries and keeps each payee's running balance in the bal table in step
 * with them. The int Type picks the table: 3 for debits, 1 for credits. Save assigns a ref when
 * none is set, then calls Delete to reverse the balance effect of any stored entry. It then
 * inserts the entry and calls Update to apply the new effect. Delete and Update are public
 * statics, so they can be called without an instance.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using System.Management;

namespace DorsaLia
{
   public class DebitsCredits
   {
      /// <summary>
      /// Type 3 maps to debits and 1 to credits. In the constructors any other value leaves Table
      /// at its "debits" default.
      /// </summary>
      public int Type;
      public string Table = "debits";
      public string Id;
      public string Ref = "";
      /// <summary>
      /// Typed partitions refs: numbering and lookups filter by it as well as by Id.
      /// </summary>
      public string Typed = "0";
      public string Date;
      public string Month;
      public string Comment;
      public string Payee;
      public string Total;
      public string Staxv = "0";
      public string Amount;
      public string Curr = "0";
      public string Rate = "1";

      public DebitsCredits ( int type , string id )
      {
         Type = type;
         Id = id;
         switch (type)
         {
            case 3:
               Table = "debits";
            break;

            case 1:
               Table = "credits";
            break;
         }
      }

      public DebitsCredits ( int type , string id , string rf )
      {
         Type = type;
         Id = id;
         switch (type)
         {
            case 3:
               Table = "debits";
            break;

            case 1:
               Table = "credits";
            break;
         }

         List<List<string>> Recs = DataAccess.ExecQuary("select comment,payee,total,staxv,amount,curr,rate,date from "+Table+" where id="+Id+" and ref="+ rf , App.TransName);

         if (Recs.Count > 1)
         {
            Ref = rf;
            Comment  = Recs[1][0];
            Payee    = Recs[1][1];
            Total    = Recs[1][2];
            Staxv    = Recs[1][3];
            Amount   = Recs[1][4];
            Curr   = Recs[1][5];
            Rate     = Recs[1][6];
            Date     = Recs[1][7];
         }
      }

      /// <summary>
      /// Works like the previous constructor but also filters by typed. Typed is stored only when a
      /// row is found.
      /// </summary>
      public DebitsCredits ( int type , string id , string rf , string typed)
      {
         Type = type;
         Id = id;
         switch (type)
         {
            case 3:
               Table = "debits";
            break;

            case 1:
               Table = "credits";
            break;
         }

         List<List<string>> Recs = DataAccess.ExecQuary("select comment,payee,total,staxv,amount,curr,rate,date from "+Table+" where id="+Id+" and ref="+ rf + " and typed=" + typed, App.TransName);

         if (Recs.Count > 1)
         {
            Ref = rf;
            Typed = typed;
            Comment  = Recs[1][0];
            Payee    = Recs[1][1];
            Total    = Recs[1][2];
            Staxv    = Recs[1][3];
            Amount   = Recs[1][4];
            Curr   = Recs[1][5];
            Rate     = Recs[1][6];
            Date     = Recs[1][7];
         }
      }

      public string Save ()
      {
         string Max;
         // A new entry takes max(ref)+1 within this Id and Typed, or "1" when none exists.
         if (Ref == "")
         {
            Ref = "1";
            Max = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id + " and typed=" + Typed, App.TransName);
            if (Max != "")
            {
               Ref = (int.Parse(Max) + 1).ToString();
            }
         }

         // Reverses the balance effect of any row already stored under this key. For a fresh ref
         // nothing matches, so no balance changes. Month is not derived here, so the caller must
         // set it.
         Delete (Id, Ref, Typed, Type);

         string sq   = "insert into "+Table+"(id,ref,[date],[month],typed,comment,payee,total,staxv,amount,curr,rate) values(" +
                       Num(Id) + "," + Num(Ref) + ",'" + (Date ?? "").Replace("'", "''") + "'," + Num(Month) + "," + Num(Typed) + ",'" + (Comment ?? "").Replace("'", "''") + "'," + Num(Payee) + "," + Num(Total) + "," + Num(Staxv) + "," + Num(Amount) + "," + Num(Curr) + "," + Num(Rate) + ")";

         DataAccess.Exec(sq, App.TransName);

         // Applies the new entry's amount to the payee balance. Save then returns the ref it used.
         Update (Id, Ref, Typed, Type);
         return Ref;
      }

      private static string Num (string value)
      {
         return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
      }

      /// <summary>
      /// Undoes an entry's balance effect: a debit subtracts amount*rate from the payee's bal and a
      /// credit adds it. For example, amount 100 at rate 2 on a debit subtracts 200.
      /// </summary>
      public static void Delete (string Id , string Ref , string Typed ,  int type)
      {

         string Table = "" , Sign = "-";

         switch (type)
         {
            case 3:
               Table = "debits";
            break;

            case 1:
               Table = "credits";
               Sign = "+";
            break;
         }

         List<string> sqlComm = new List<string>();

         string sqc = "";
         List<List<string>> Recs = DataAccess.ExecQuary("select payee,amount*rate from "+ Table +" where ref=" + Ref + " and id=" + Id + " and typed=" + Typed , App.TransName);
         if (Recs.Count > 1)
         {
            // If the payee has no bal row (an empty or zero count), one is inserted from its
            // enterprise record. Its bal is the signed value, for example "-200", and start is 0.
            // The payee must exist in enterprise, or Recs2[1] throws.
            string Count = DataAccess.ExecVal ("select count(*) from bal where serial=" + Recs[1][0], App.TransName);

            if (Count != "" & Count != "0")
            {
               sqc = "update bal set bal=bal" + Sign + Recs[1][1] + " where serial=" + Recs[1][0] ;
               sqlComm.Add(sqc);
            }
            else
            {
               List<List<string>> Recs2 = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + Recs[1][0], App.DataName);
               sqc = "insert into bal(serial,typed,code,pid,bal,start) values(" + Recs[1][0] + "," + Recs2[1][0] + ",'" + Recs2[1][1] + "','" + Recs2[1][2] + "'," + Sign + Recs[1][1] + ",0)"; 
               sqlComm.Add(sqc);
            }
         }

            DataAccess.Exec(sqlComm, App.TransName);
      }

      /// <summary>
      /// Mirrors Delete with the opposite signs: a debit adds amount*rate to bal and a credit
      /// subtracts it. So Delete followed by Update on an unchanged row leaves bal as it was.
      /// </summary>
      public static void Update (string Id , string Ref , string Typed , int type)
      {

         string Table = "" , Sign = "+";

         switch (type)
         {
            case 3:
               Table = "debits";
            break;

            case 1:
               Table = "credits";
               Sign = "-";
            break;
         }

         List<string> sqlComm = new List<string>();

         string sqc = "";
         List<List<string>> Recs = DataAccess.ExecQuary("select payee,amount*rate from "+ Table +" where ref=" + Ref + " and id=" + Id + " and typed=" + Typed , App.TransName);
         if (Recs.Count > 1)
         {
            string Count = DataAccess.ExecVal ("select count(*) from bal where serial=" + Recs[1][0], App.TransName);


            if (Count != "" & Count != "0")
            {
               sqc = "update bal set bal=bal" + Sign + Recs[1][1] + " where serial=" + Recs[1][0] ;
               sqlComm.Add(sqc);
            }
            else
            {
               List<List<string>> Recs2 = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + Recs[1][0], App.DataName);
               sqc = "insert into bal(serial,typed,code,pid,bal,start) values(" + Recs[1][0] + "," + Recs2[1][0] + ",'" + Recs2[1][1] + "','" + Recs2[1][2] + "'," + Sign + Recs[1][1] + ",0)"; 
               sqlComm.Add(sqc);
            }
         }

            DataAccess.Exec(sqlComm, App.TransName);
      }

   }
}
