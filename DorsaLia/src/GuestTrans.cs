/*
 * Moves one reservation or check-in between the forms and the database as header fields plus a
 * list of Guest rows. Type chooses the table: 0 is reservations and 1 is chkin. Save replaces the
 * stored set for a ref and id by queuing one delete and one insert per guest, then handing the
 * list to DataAccess.Exec. Get does the reverse: it fills the header fields from the first row and
 * builds one Guest per row. Every value put into SQL goes through Esc for text or Num for numbers,
 * so a non-numeric value throws FormatException before the statement list runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace DorsaLia
{
    /// <summary>
    /// This class together with the class Guest are used to transmit reservation data between the Reservation Class and the DataAccess latyer
    /// </summary>
    public class GuestTrans
    {
        /// <summary>
        /// type = 0 for reservation, type = 1 for chkin
        /// </summary>
        public int Type = 0;
        /// <summary>
        /// Arrival date
        /// </summary>
        public string Arr;
        /// <summary>
        /// Departure date...
        /// </summary>
        public string Dep; 
        public string Edate;
        /// <summary>
        /// Amount must be numeric text before Save, because it passes through Num, which throws on
        /// null.
        /// </summary>
        public string Amount;
        /// <summary>
        /// Gcode and Comments may be null; Esc returns null, and string concatenation writes that
        /// as nothing, giving '' in the SQL.
        /// </summary>
        public string Gcode, Comments;
        /// <summary>
        /// One row per guest; a reservation with no guests saves only the delete, which removes any
        /// stored rows for this ref and id. The reservation and arrival forms fill and read it.
        /// </summary>
        public List<Guest> Guests; 
        /// <summary>
        /// These properties are default values, if not all values are specified their default values are attached and saved
        /// </summary>
        public string Ref = "", Id = "0", Status = "0", Cdate = "", Nights = "1", Utype = "0", Foliod = "0", Sourced = "0",
                        ResType = "0", Filled = "0", Curr = "0", Rate = "1", Resref = "0", Timed = "";

        public GuestTrans()
        {
            // Starting with an empty list lets Save run with no guests, which then issues only the
            // delete.
            Guests = new List<Guest>();
        }

        /// <summary>
        /// Doubles each single quote so the text stays inside its quoted SQL literal, for example
        /// it's becomes it''s.
        /// </summary>
        private static string Esc(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }

        /// <summary>
        /// Accepts s only if it parses as a decimal under the invariant culture with float style
        /// (sign, decimal point, exponent and surrounding spaces allowed). It returns s itself, not
        /// a reformatted number, so "1.5" passes while "1,5" or null throws FormatException.
        /// </summary>
        private static string Num(string s)
        {
            decimal d;
            if (s == null || !decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw new FormatException("Invalid numeric value: " + s);
            return s;
        }

        public void Save()
        {
            string table = "reservations";
            // With no ref given, the next ref after the current maximum for this id is used, or "1"
            // when the id has no rows yet.
            if (Ref == "")
            {
                Ref = "1";
                string st = DataAccess.ExecVal("select max(ref) from " + table + " where id=" + Num(Id), App.AlDataName);
                // A stored maximum of 7 gives Ref "8"; int.Parse throws if the maximum is not in
                // plain integer form.
                if (st != "")
                    Ref = (int.Parse(st) + 1).ToString();
            }
            // Statements are only collected here and run together in the single Exec call at the
            // end, so a FormatException while building writes nothing. With Type neither 0 nor 1
            // the list stays empty.
            List<string> sc = new List<string>();
            if (Type == 0)
            {
                // The delete comes first, so saving the same ref and id again replaces its guests
                // rather than adding duplicate rows.
                sc.Add("delete from " + table + " where ref=" + Num(Ref) + " and id=" + Num(Id));
                for (int i = 0; i < Guests.Count; i++)
                {
                    // Mapping: price takes the guest's Rate, [unit] its Room, stype its Use and
                    // guest its Reference, while qty is always 0; the curr and rate after gcode
                    // come from this object's Curr and Rate. Guest.Reference has no default, so it
                    // must be set to a number or Num throws.
                    string ins = "insert into reservations(ref,id,arr,dep,qty,family,fname,name,price,statusd,cdate,edate,nights,utype,nationald,adults,childs,company,agent,foliod,gtype,sourced,total," +
                        "restype,package,amount,[unit],filled,gcode,curr,rate,breakfast,lunch,dinner,stay,stype,rtype,block,comments,segmentid,guest) values(" + Num(Ref) + "," + Num(Id) +
                        ",'" + Esc(Arr) + "','" + Esc(Dep) + "',0,'" + Esc(Guests[i].Family) + "','" + Esc(Guests[i].First) + "','" + Esc(Guests[i].Name) + "'," + Num(Guests[i].Rate) + "," + Num(Status) + ",'" + Esc(Cdate) + "','" + Esc(Edate) + "'," +
                        Num(Nights) + "," + Num(Utype) + "," + Num(Guests[i].Nationality) + "," + Num(Guests[i].Adults) + "," + Num(Guests[i].Children) + "," + Num(Guests[i].Company) + "," + Num(Guests[i].Agent) + "," + Num(Foliod) + "," + Num(Guests[i].Gtype) + ","
                        + Num(Sourced) + "," + Num(Guests[i].Total) +
                        "," + Num(ResType) + "," + Num(Guests[i].Package) + "," + Num(Amount) + ",'" + Esc(Guests[i].Room) + "'," + Num(Filled) + ",'" + Esc(Gcode) + "'," + Num(Curr) + "," + Num(Rate) + "," + Num(Guests[i].Breakfast) + "," + Num(Guests[i].Lunch) + ","
                        + Num(Guests[i].Dinner) + ","
                        + Num(Guests[i].Stay) + "," + Num(Guests[i].Use) + "," + Num(Guests[i].Rtype) + "," + Num(Guests[i].Block) + ",'" + Esc(Comments) + "'," + Num(Guests[i].Segment) + "," + Num(Guests[i].Reference) + ")";
                    sc.Add(ins);
                }
            }
            if (Type == 1)
            {
                // The switch of table only affects the delete; the insert below names chkin
                // directly.
                table = "chkin";
                sc.Add("delete from " + table + " where ref=" + Num(Ref) + " and id=" + Num(Id));
                for (int i = 0; i < Guests.Count; i++)
                {
                    // Unlike the reservation insert, resref takes the guest's ResSer, leave is 0,
                    // and timed is the current date as a short-date string in the current culture
                    // rather than the Timed field. There is no block column, and the segment goes
                    // to segmentd.
                    string ins = "insert into chkin(ref,id,arr,dep,qty,family,fname,name,price,statusd,cdate,edate,nights,utype,nationald,adults,childs,company,agent,foliod,gtype,sourced,total," +
                        "restype,package,amount,[unit],resref,leave,gcode,curr,rate,timed,breakfast,lunch,dinner,stay,stype,rtype,comments,segmentd,guest) values(" + Num(Ref) + "," + Num(Id) +
                        ",'" + Esc(Arr) + "','" + Esc(Dep) + "',0,'" + Esc(Guests[i].Family) + "','" + Esc(Guests[i].First) + "','" + Esc(Guests[i].Name) + "'," + Num(Guests[i].Rate) + "," + Num(Status) + ",'" + Esc(Cdate) + "','" + Esc(Edate) + "'," +
                        Num(Nights) + "," + Num(Utype) + "," + Num(Guests[i].Nationality) + "," + Num(Guests[i].Adults) + "," + Num(Guests[i].Children) + "," + Num(Guests[i].Company) + "," + Num(Guests[i].Agent) + "," + Num(Foliod) + "," + Num(Guests[i].Gtype) + ","
                        + Num(Sourced) + "," + Num(Guests[i].Total) + "," + Num(ResType) + "," + Num(Guests[i].Package) + "," + Num(Amount) + ",'" + Esc(Guests[i].Room) + "'," + Num(Guests[i].ResSer) + ",0,'" + Esc(Gcode) + "'," + Num(Curr) + "," + Num(Rate) + ",'" + System.DateTime.Now.ToShortDateString() + "'," + Num(Guests[i].Breakfast) + "," + Num(Guests[i].Lunch) + ","
                        + Num(Guests[i].Dinner) + ","
                        + Num(Guests[i].Stay) + "," + Num(Guests[i].Use) + "," + Num(Guests[i].Rtype) + ",'" + Esc(Comments) + "'," + Num(Guests[i].Segment) + "," + Num(Guests[i].Reference) + ")";
                    sc.Add(ins);
                }
            }
            DataAccess.Exec(sc, App.AlDataName);
        }
        
        /// <summary>
        /// Loads the rows stored under rf and id from the table chosen by Type. Both must be
        /// numeric text; Num throws after Guests has already been cleared. When no row matches,
        /// Guests is left empty and the header fields, Ref and Id keep their previous values.
        /// </summary>
        public void Get(string rf,string id)
        {
            string table = "reservations";
            Guests = new List<Guest>();
            if (Type == 0)
            {
                List<List<string>> li = DataAccess.ExecQuary("select arr,dep,qty,family,fname,name,price,statusd,cdate,edate,nights,utype,nationald,adults,childs,company,agent,foliod,gtype,sourced,total,restype,package,amount,[unit],filled,"
                            + "gcode,curr,rate,breakfast,lunch,dinner,stay,stype,rtype,block,comments,segmentid,guest from " + table + " where ref=" + Num(rf) + " and id=" + Num(id), App.AlDataName);
                // Index 0 of the result is skipped and data starts at index 1, so Count > 1 means
                // at least one match. Column indexes below follow the order of the select list.
                if (li.Count > 1)
                {
                    Ref = rf; Id = id;
                    // Header fields come from the first row only; Save writes the same header
                    // values into every row of one save.
                    Arr = li[1][0]; Dep = li[1][1]; Status = li[1][7]; Cdate = li[1][8]; Edate = li[1][9]; Nights = li[1][10]; Utype = li[1][11];
                    Foliod = li[1][17]; Sourced = li[1][19]; ResType = li[1][21]; Amount = li[1][23]; Filled = li[1][25]; Curr = li[1][27]; Rate = li[1][28]; Comments = li[1][36];
                    Gcode = li[1][26];
                    for (int i = 1; i < li.Count; i++)
                    {
                        Guest gs = new Guest();
                        // Per-guest columns map back the way Save wrote them: price to Rate,
                        // [unit] (index 24) to Room, stype to Use and guest to Reference. qty at
                        // index 2 is not read.
                        gs.Family = li[i][3]; gs.First = li[i][4]; gs.Name = li[i][5]; gs.Rate = li[i][6];
                        gs.Nationality = li[i][12]; gs.Adults = li[i][13]; gs.Children = li[i][14]; gs.Company = li[i][15]; gs.Agent = li[i][16]; gs.Gtype = li[i][18]; gs.Total = li[i][20];
                        gs.Package = li[i][22]; gs.Room = li[i][24]; gs.Breakfast = li[i][29]; gs.Lunch = li[i][30]; gs.Dinner = li[i][31]; gs.Stay = li[i][32]; gs.Use = li[i][33]; gs.Rtype = li[i][34]; gs.Block = li[i][35];
                        gs.Segment = li[i][37]; gs.Reference = li[i][38];
                        Guests.Add(gs);
                    }
                }
            }
            if(Type==1)
            {
                table = "chkin";
                List<List<string>> li = DataAccess.ExecQuary("select arr,dep,qty,family,fname,name,price,statusd,cdate,edate,nights,utype,nationald,adults,childs,company,agent,foliod,gtype,sourced,total,restype,package,amount,[unit],resref,"
                            + "gcode,curr,rate,timed,breakfast,lunch,dinner,stay,stype,rtype,comments,segmentd,guest from " + table + " where ref=" + Num(rf) + " and id=" + Num(id), App.AlDataName);
                if (li.Count > 1)
                {
                    Ref = rf; Id = id;
                    Arr = li[1][0]; Dep = li[1][1]; Status = li[1][7]; Cdate = li[1][8]; Edate = li[1][9]; Nights = li[1][10]; Utype = li[1][11];
                    // resref at index 25 fills both Resref here and each guest's ResSer below.
                    // timed at index 29 shifts the meal and stay columns one place right compared
                    // with the reservation select.
                    Foliod = li[1][17]; Sourced = li[1][19]; ResType = li[1][21]; Amount = li[1][23]; Resref = li[1][25];
                    Gcode = li[1][26]; Curr = li[1][27]; Rate = li[1][28]; Timed = li[1][29]; Comments = li[1][36];
                    for (int i = 1; i < li.Count; i++)
                    {
                        Guest gs = new Guest();
                        gs.Family = li[i][3]; gs.First = li[i][4]; gs.Name = li[i][5]; gs.Rate = li[i][6];
                        gs.Nationality = li[i][12]; gs.Adults = li[i][13]; gs.Children = li[i][14]; gs.Company = li[i][15]; gs.Agent = li[i][16]; gs.Gtype = li[i][18]; gs.Total = li[i][20];
                        gs.Package = li[i][22]; gs.Room = li[i][24]; gs.Breakfast = li[i][30]; gs.Lunch = li[i][31]; gs.Dinner = li[i][32]; gs.Stay = li[i][33]; gs.Use = li[i][34];
                        // No block column is selected for check-ins, so each guest's Block keeps
                        // its default "0".
                        gs.Rtype = li[i][35]; gs.Segment = li[i][37]; gs.Reference = li[i][38];
                        gs.ResSer = li[i][25];
                        Guests.Add(gs);
                    }
                }
            }
        }

   }
}
