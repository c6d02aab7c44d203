/*
 * Builds, loads and saves a work order. It is a header row in workord plus four child collections
 * (items, daily workers, money entries, equipment), tied to it by Ref and Id. Save derives day,
 * month and a sort key from Date, assigns or reuses Ref and removes the old order through
 * Business. It then writes the header and updates dependent data. Finally it pushes Ref, Id, Date,
 * Proj and Phase into each child and saves the children in turn. GetTrans loads the header and,
 * only when that exists, each child.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using System.Management;

namespace DorsaLia
{
   public class WorkOrder
   {
      public string Ref;
      public string Id;
      public string Type;
      public string Date;
      public string Day ;
      public string Month;
      public string Std ;
      public string Payee = "0";
      public string Branch = "0";
      public string Proj = "0";
      public string Phase = "0";
      public string Work;
      public string Sdate;
      public string Edate;
      public string Labour = "0";
      public string Equipment = "0";
      public string Expense = "0";
      public string Material = "0";
      public string Total = "0";
      public string Follow = "0";
      public string Stax = "0";
      public string Dtax = "0";
      public string Amount = "0";
      public string Curr = "0";
      public string Rate = "1";
      public string Executed = "0";
      public string Store = "0";

      public ItemNote Items;
      public DailyWorkers Workers;
      public Monyr Monyrs;
      public Equipments Equips;

      /// <summary>
      /// Id is still unassigned here, so ItemNote is created with a null Id. Save and GetTrans
      /// supply the real values later.
      /// </summary>
      public WorkOrder ()
      {
         Items   = new ItemNote(Id,"3");
         Workers = new DailyWorkers();
         Monyrs  = new Monyr();
         Equips  = new Equipments();
      }

      public void Save ()
      {
         // Control is "1" for a new order and "2" for an edit. Ref must be "" for a new order.
         string Control = "1";
         if (Ref != "") Control = "2";

         // Day and month come from splitting Date on '/': day first for dd/MM/yyyy, month first
         // otherwise. Std joins the padded month and day, so a day of 7 and a month of 3 give
         // "0307".
         if (App.DateFormat   == "dd/MM/yyyy")
         {
            string [] Substr = Date.Split(char.Parse("/"));
            this.Day   = Substr[0];
            this.Month = Substr[1];
         }
         else
         {
            string [] Substr = Date.Split(char.Parse("/"));
            this.Day   = Substr[1];
            this.Month = Substr[0];
         }

         string NowDay = this.Day;
         if (NowDay.Length   == 1) NowDay = "0" + NowDay;

         string NowMonth = this.Month;
         if (NowMonth.Length == 1) NowMonth = "0" + NowMonth;

         Std = NowMonth + NowDay;


         List<string> sqlComm = new List<string>();

         // Refs are numbered per Id and Type: max(ref)+1, or "1" when none exists. An existing
         // order is removed through Business.DeleteWorkOrder before its header is inserted again.
         if (Ref == "")
         {
            //Generate The New Ref No ....................
            string Max = DataAccess.ExecVal("select max(ref) from workord where id="+Id+" and type="+Type,App.TransName);
            if (Max != "")
            {
               Ref  = (int.Parse(Max) + 1).ToString();
            }
            else Ref = "1";
         }
         else 
         {
            Business.DeleteWorkOrder (Ref , Id , 1);
         }

         //Add The new header work order......

         string sqc   = "insert into workord(ref,id,[type],[date],[day],[month],std,payee,branch,proj,phase,[work],"+
                        "sdate,edate,[labour],[equipment],[expense],[material],total,[follow],stax,dtax,amount,curr,rate,executed) values(" +
                     Num(Ref) + "," + Num(Id) + "," + Num(Type) + ",'" + (Date ?? "").Replace("'", "''") + "'," + Num(Day) + "," + Num(Month) + ",'" + (Std ?? "").Replace("'", "''") + "'," + Num(Payee) + ","+ Num(Branch) + "," + Num(Proj) + "," + Num(Phase) + ",'" + (Work ?? "").Replace("'", "''") + "','" + (Sdate ?? "").Replace("'", "''") + "','" + (Edate ?? "").Replace("'", "''") + "'," + Num(Labour) + "," + Num(Equipment) + "," + Num(Expense) + "," + 
                                                                        Num(Material) +"," + Num(Total) + "," + Num(Follow) + "," + Num(Stax) + ","+ Num(Dtax) + "," + Num(Amount) + "," + Num(Curr) + "," + Num(Rate) + "," + Num(Executed) +")";
         sqlComm.Add(sqc);

         DataAccess.Exec(sqlComm , App.TransName);
         // This runs once the header is written and before any child is saved.
         Business.UpdateWorkOrder (Ref , Id);

         // The children get their keys only here, because a new Ref exists only after the
         // generation above. Store and Payee go to the item note as Store and Tox.
         Items.Ref   = Ref;
         Items.Id    = Id;
         Items.Store = this.Store;
         Items.Tox   = this.Payee;
         Items.Date  = this.Date;
         Items.Proj  = this.Proj;
         Items.Phase = this.Phase;
         Items.Save ();
         
         Workers.Ref   = Ref;
         Workers.Id    = Id;
         Workers.Date  = this.Date;
         Workers.Proj  = this.Proj;
         Workers.Phase = this.Phase;
         // SaveRef replaces the worker rows that match this Ref and Id.
         Workers.SaveRef();

         Monyrs.Ref   = Ref;
         Monyrs.Id    = Id;
         Monyrs.Date  = this.Date;
         Monyrs.Proj  = this.Proj;
         Monyrs.Phase = this.Phase;
         Monyrs.Save();

         Equips.Ref   = Ref;
         Equips.Id    = Id;
         Equips.Date  = this.Date;
         Equips.Proj  = this.Proj;
         Equips.Phase = this.Phase;
         Equips.Save();
         
         string Descx = "Work Order";
         if (App.Lang == 0) Descx = "أمر شغل";

         LogAction.Add("952", "0", Id, Ref, Descx , Control);
      }

      /// <summary>
      /// Uses invariant numeric normalization, so "0" defaults pass through unchanged. A null or
      /// non-numeric field throws while the insert text is being built.
      /// </summary>
      private static string Num (string value)
      {
         return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
      }

      /// <summary>
      /// Type must be set before calling, because the header query filters by it. The children load
      /// only when the header row exists. Items.GetTrans takes Id before Ref, unlike the other
      /// three.
      /// </summary>
      public void GetTrans (string rf , string id)
      {
         List<List<string>> Result;

         Result = DataAccess.ExecQuary("select date,payee,branch,proj,phase,work,sdate,edate,labour,equipment,expense,material,total,follow,stax,dtax,amount,curr,rate,executed from "+ 
                                       "workord where ref="+rf+" and id="+id+" and type="+Type,App.TransName);

         if (Result.Count > 1)
         {
            Ref    = rf;
            Id     = id;

            Date   = Result[1][0];
            Payee  = Result[1][1];
            Branch = Result[1][2];
            Proj   = Result[1][3];
            Phase  = Result[1][4];
            Work   = Result[1][5];
            Sdate  = Result[1][6];
            Edate  = Result[1][7];
            Labour = Result[1][8];
            Equipment = Result[1][9];
            Expense = Result[1][10];
            Material = Result[1][11];
            Total    = Result[1][12];
            Follow   = Result[1][13];
            Stax     = Result[1][14];
            Dtax     = Result[1][15];
            Amount   = Result[1][16];
            Curr     = Result[1][17];
            Rate     = Result[1][18];
            Executed = Result[1][19];

            Items.GetTrans ( Id , Ref);
            Workers.GetByRef (Ref , Id);
            Monyrs.GetTrans (Ref, Id);
            Equips.GetTrans (Ref, Id);
         }
      }
   }
}
