/*
 * Keeps one group of daily-worker rows in the dwork table, found by reference or by date.
 * DailyWorkers holds the shared header values (Ref, Id, Date, Proj, Phase) and a list of Worker
 * lines. The two Save methods replace the stored set: they delete the matching rows, then insert
 * one row per Worker. The two Get methods rebuild the list from the database. Header values are
 * written into every row and read back from the first row only.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using System.Management;

namespace DorsaLia
{
   /// <summary>
   /// One worker line. Apart from Descx, every value is text that must parse as a number when
   /// saved.
   /// </summary>
   public class Worker
   {
      public string Serial;
      public string Descx;
      public string Day;
      public string Days;
      public string Total;   
   }

   public class DailyWorkers
   {
      public string Ref;
      public string Date;
      public string Proj;
      public string Phase;
      public string Id;
      public List<Worker> Workers;

      public DailyWorkers ()
      {
         Workers = new List<Worker> ();
      }

      /// <summary>
      /// Replaces all rows that share Ref and Id. The delete is queued first, so the inserts after
      /// it rebuild the set instead of adding to it. An empty Workers list just leaves the set
      /// removed.
      /// </summary>
      public void SaveRef ()
      {
         List<string> sqlComm = new List<string>();

         sqlComm.Add ("delete from dwork where ref='" + (Ref ?? "").Replace("'", "''") + "' and id=" + Num(Id));
         //Add The new Daily Workers ......

         for (int i = 0 ; i < Workers.Count ; i++)
         {
            string sqc   = "insert into dwork(id,ref,[date],serial,descx,[day],days,total,proj,phase) values(" +
                     Num(Id) + "," + Num(Ref) + ",'" + (Date ?? "").Replace("'", "''") + "'," + Num(Workers[i].Serial) + ",'" + (Workers[i].Descx ?? "").Replace("'", "''") + "'," + Num(Workers[i].Day) + "," + Num(Workers[i].Days) + ","+ Num(Workers[i].Total) + "," + Num(Proj) + "," + Num(Phase) +")";
            sqlComm.Add(sqc);
         }

         DataAccess.Exec(sqlComm , App.TransName);

      }

      /// <summary>
      /// Does the same replacement keyed by Date and Id. For the delete, Date is parsed with
      /// DateTime.Parse under the current culture and formatted by App.PrepDate. The inserts store
      /// it as the raw quoted text.
      /// </summary>
      public void SaveDate ()
      {
         List<string> sqlComm = new List<string>();

         sqlComm.Add ("delete from dwork where date=" + App.PrepDate(DateTime.Parse(Date)) + " and id=" + Num(Id));
         //Add The new Daily Workers ......

         for (int i = 0 ; i < Workers.Count ; i++)
         {
            string sqc   = "insert into dwork(id,ref,[date],serial,descx,day,days,total,proj,phase) values(" +
                     Num(Id) + "," + Num(Ref) + ",'" + (Date ?? "").Replace("'", "''") + "'," + Num(Workers[i].Serial) + ",'" + (Workers[i].Descx ?? "").Replace("'", "''") + "'," + Num(Workers[i].Day) + "," + Num(Workers[i].Days) + ","+ Num(Workers[i].Total) + "," + Num(Proj) + "," + Num(Phase) +")";
            sqlComm.Add(sqc);
         }

         DataAccess.Exec(sqlComm , App.TransName);

      }

      /// <summary>
      /// Normalizes a numeric string by parsing it with invariant culture and Float style. So "1e3"
      /// becomes "1000" and " 12 " becomes "12", while "1,000", plain text or null throw.
      /// </summary>
      private static string Num (string value)
      {
         return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
      }

      public void GetByRef (string rf , string id)
      {
         Ref = rf;
         Id  = id;
         Workers = new List<Worker>();

         List<List<string>> Recs = DataAccess.ExecQuary("select serial,descx,day,days,total,proj,phase,date from dwork where ref="+Num(Ref)+" and id=" + Num(id) , App.TransName);

         // Data rows start at index 1, so Count > 1 means at least one row was found. Proj, Phase
         // and Date come from the first data row.
         if (Recs.Count > 1)
         {
            this.Proj   = Recs[1][5];
            this.Phase  = Recs[1][6];
            this.Date   = Recs[1][7];
         }

         for (int i = 1 ;i < Recs.Count ; i++)
         {
            Worker NewOne = new Worker();
            NewOne.Serial = Recs[i][0];
            NewOne.Descx  = Recs[i][1];
            NewOne.Day    = Recs[i][2];
            NewOne.Days   = Recs[i][3];
            NewOne.Total  = Recs[i][4];

            Workers.Add(NewOne);
         }
      }

      public void GetByDate (string date , string id)
      {
         Date = date;
         Id   = id;
         Workers = new List<Worker>();

         List<List<string>> Recs = DataAccess.ExecQuary("select serial,descx,day,days,total,proj,phase,ref from dwork where date=" + App.PrepDate(DateTime.Parse(date)) + " and id=" + Num(id), App.TransName);

         if (Recs.Count > 1)
         {
            this.Proj   = Recs[1][5];
            this.Phase  = Recs[1][6];
            this.Ref    = Recs[1][7];
         }

         for (int i = 1 ;i < Recs.Count ; i++)
         {
            Worker NewOne = new Worker();
            NewOne.Serial = Recs[i][0];
            NewOne.Descx  = Recs[i][1];
            NewOne.Day    = Recs[i][2];
            NewOne.Days   = Recs[i][3];
            NewOne.Total  = Recs[i][4];

            Workers.Add(NewOne);
         }
      }
   }
}
