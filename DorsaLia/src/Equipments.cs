/*
 * Keeps the equipment rows of one reference in the equips table. Save replaces all rows for Ref
 * and Id with one row per Equipment. GetTrans rebuilds the list and the header values from the
 * stored rows.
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
   /// One equipment line. Its numeric fields are text that Num must be able to parse.
   /// </summary>
   public class Equipment
   {
      public string Serial;
      public string Descx;
      public string Days;
      public string Price;      
      public string Total;   
   }

   public class Equipments
   {
      public string Ref;
      public string Date;
      public string Proj;
      public string Phase;
      public string Id;
      public List<Equipment> Equips;

      public Equipments ()
      {
         Equips = new List<Equipment> ();
      }

      public void Save ()
      {
         List<string> sqlComm = new List<string>();

         // The delete comes first in the same command list, so saving an empty list removes all
         // equipment for this reference.
         sqlComm.Add ("delete from equips where ref=" + Ref + " and id=" + Id);
         //Add The new Equipments ......

         for (int i = 0 ; i < Equips.Count ; i++)
         {
            string sqc   = "insert into equips(id,ref,[date],serial,descx,days,price,total,proj,phase) values(" +
                     Num(Id) + "," + Num(Ref) + ",'" + (Date ?? "").Replace("'", "''") + "'," + Num(Equips[i].Serial) + ",'" + (Equips[i].Descx ?? "").Replace("'", "''") + "'," + Num(Equips[i].Days) + "," + Num(Equips[i].Price) + ","+ Num(Equips[i].Total) + "," + Num(Proj) + "," + Num(Phase) +")";
            sqlComm.Add(sqc);
         }

         DataAccess.Exec(sqlComm , App.TransName);

      }

      /// <summary>
      /// Reformats numbers with invariant culture, so "3.0" stays "3.0"; non-numeric or null input
      /// throws.
      /// </summary>
      private static string Num (string value)
      {
         return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
      }

      public void GetTrans ( string rf , string id)
      {
         Ref    = rf;
         Id     = id;
         Equips = new List<Equipment>();

         List<List<string>> Recs = DataAccess.ExecQuary("select serial,descx,days,price,total,proj,phase,date from equips where ref="+Ref+" and id=" + id , App.TransName);

         // Data rows start at index 1. Proj, Phase and Date come from the first row, and they keep
         // their old values when nothing is found.
         if (Recs.Count > 1)
         {
            this.Proj   = Recs[1][5];
            this.Phase  = Recs[1][6];
            this.Date   = Recs[1][7];
         }

         for (int i = 1 ;i < Recs.Count ; i++)
         {
            Equipment NewOne = new Equipment();
            NewOne.Serial = Recs[i][0];
            NewOne.Descx  = Recs[i][1];
            NewOne.Days   = Recs[i][2];
            NewOne.Price  = Recs[i][3];
            NewOne.Total  = Recs[i][4];

            Equips.Add(NewOne);
         }
      }
   }
}
