/*
 * Builds per-party account statements and item cards by reading transaction rows for a date range
 * and grouping them under the parties they belong to. The two UpdateStatements overloads each read
 * one table, turn every returned row after the first into a Stat carrying a date, reference,
 * description and a debit or credit, and append it to the Statement in Cs whose Serial matches the
 * row's party, creating that Statement when none matches. The second overload also drops rows
 * whose id is not among the types listed for a given user. GetCardss calls UpdateCards once per
 * movement table, in a fixed order, against the same Cs list. Every call adds to the caller's Cs,
 * so repeated calls accumulate entries from several tables in one list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace DorsaLia
{
   public partial class Business
    {
       /// <summary>
       /// Adds one table's rows between Sdate and Edate to the statements in Cs, updating mon's
       /// label per row and closing mon at the end. Payee "0" means no party filter. Curr is
       /// appended to the where clause unchanged, so it must be empty or a complete condition
       /// starting with " and ". When Curr is empty, amounts are read as amount*rate; otherwise the
       /// raw amount is used and new statements get Curr. Debit picks the side for every table
       /// except monyt, which fixes its own sides. Desc is the leading text of each entry's
       /// description.
       /// </summary>
       public static void UpdateStatements(List<Statement> Cs, int Type, DateTime Sdate, DateTime Edate, string Table, string DbName, int Debit, string Desc, string Payee, string Curr, Monitor mon)
       {
           // Result of the latest query. Every loop below starts at index 1, so row 0 of each
           // result is never turned into an entry.
           List<List<string>> Data;
           // Suffix for entries marked lc "1" in the pinv branch. App.Lang 1 selects the English
           // text.
           string Lmsg = " خارجية";
           if (App.Lang == 1)
               Lmsg = "Forign ";
           // Optional party filter. It stays empty when Payee is "0", so all parties in the range
           // are read. The monyt branch later rebuilds it against payeex.
           string pay = "";
           if (Payee != "0")
           {
               pay = " and payee=" + Payee;
           }
           // Extra columns for pinv only: lc and the total, scaled by rate when no currency is
           // given. With them the default query's columns are ref, id, date, amount, payee, lc,
           // total, comment, so comment moves from index 5 to index 7.
           string colx = "";
           if (Table == "pinv")
           {
               if (Curr == "")
                   colx = ",lc,total*rate";
               else
                   colx = ",lc,total";
           }
           // Each case reads its own column layout, so the indexes used inside a case only hold
           // for that case's query.
           switch (Table)
           {
               case "monyt":
                   if (Curr == "")
                   {
                       // Columns: 0 ref, 1 id, 2 date, 3 amount, 4 payee, 5 comment.
                       Data = DataAccess.ExecQuary("select ref,id,date,amount*rate,payee,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay, DbName);
                   }
                   else
                   {
                       Data = DataAccess.ExecQuary("select ref,id,date,amount,payee,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay + Curr, DbName);
                   }
                   // The first pass records each row as a credit for the party in the payee
                   // column.
                   for (int i = 1; i < Data.Count; i++)
                   {
                       // Data.Count includes row 0, so with 3 data rows the label shows 1/4, 2/4
                       // and 3/4.
                       mon.label1.Text = "Processing " + i + "/" + Data.Count;
                       mon.Refresh();
                       Stat s = new Stat();
                       // DateTime.Parse is outside any try, so a date that does not parse throws
                       // out of the method before mon is closed.
                       s.Date = DateTime.Parse(Data[i][2]);
                       s.Ref = Data[i][0];
                       s.Id = Data[i][1];
                       // If the amount does not parse, the exception is caught and Credit keeps
                       // whatever the new Stat holds.
                       try
                       {
                           s.Credit = Double.Parse(Data[i][3]);
                       }
                       catch (Exception exc)
                       {
                       }
                       s.Type = Type;
                       // The row's comment follows the caller's label after a space.
                       s.Desc = Desc + " " + Data[i][5];
                       // Linear search by party serial: the first Statement whose Serial equals
                       // the payee column gets the entry. Each Stat goes to at most one Statement.
                       int f = 0;
                       for (int j = 0; j < Cs.Count; j++)
                       {
                           if (Cs[j].Serial == Data[i][4])
                           {
                               f = 1;
                               Cs[j].States.Add(s);
                               break;
                           }
                       }
                       // No statement exists for this party yet, so one is started at Sdate, with
                       // the currency when Curr is set.
                       if (f == 0)
                       {
                           Statement c;
                           if (Curr == "")
                               c = new Statement(Data[i][4], Sdate, "");
                           else
                               c = new Statement(Data[i][4], Sdate, "", Curr);
                           c.States.Add(s);
                           Cs.Add(c);
                       }
                   }
                   // The second pass reads the same table by payeex, so each monyt row can appear
                   // as a credit for payee and as a debit for payeex. When Payee is "0", pay is
                   // still empty and no filter applies.
                   if (Payee != "0")
                   {
                       pay = " and payeex=" + Payee;
                   }
                   // Same column order as the first pass, except that column 4 is payeex.
                   if (Curr == "")
                   {
                       Data = DataAccess.ExecQuary("select ref,id,date,amount*rate,payeex,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay, DbName);
                   }
                   else
                   {
                       Data = DataAccess.ExecQuary("select ref,id,date,amount,payeex,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay + Curr, DbName);
                   }
                   // Each row here becomes a debit for the payeex party, grouped the same way as
                   // the first pass.
                   for (int i = 1; i < Data.Count; i++)
                   {
                       mon.label1.Text = "Processing " + i + "/" + Data.Count;
                       mon.Refresh();
                       Stat s = new Stat();
                       s.Date = DateTime.Parse(Data[i][2]);
                       s.Ref = Data[i][0];
                       s.Id = Data[i][1];
                       try
                       {
                           s.Debit = double.Parse(Data[i][3]);
                       }
                       catch (Exception exc)
                       {
                       }
                       s.Type = Type;
                       s.Desc = Desc + " " + Data[i][5];
                       int f = 0;
                       for (int j = 0; j < Cs.Count; j++)
                       {
                           if (Cs[j].Serial == Data[i][4])
                           {
                               f = 1;
                               Cs[j].States.Add(s);
                               break;
                           }
                       }
                       if (f == 0)
                       {
                           Statement c;
                           if (Curr == "")
                               c = new Statement(Data[i][4], Sdate, "");
                           else
                               c = new Statement(Data[i][4], Sdate, "", Curr);
                           c.States.Add(s);
                           Cs.Add(c);
                       }
                   }
                   break;
               // papin rows are read only when ret=1. Columns: 0 date, 1 amount, 2 payee, 3 chkno.
               // colx is empty here because it is only filled for pinv.
               case "papin":
                   if (Curr == "")
                   {
                       Data = DataAccess.ExecQuary("select date,amount*rate,payee,chkno" + colx + " from " + Table + " where ret=1 and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay, DbName);
                   }
                   else
                   {
                       Data = DataAccess.ExecQuary("select date,amount,payee,chkno" + colx + " from " + Table + " where ret=1 and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay + Curr, DbName);
                   }
                   for (int i = 1; i < Data.Count; i++)
                   {
                       mon.label1.Text = "Processing " + i + "/" + Data.Count;
                       mon.Refresh();
                       Stat s = new Stat();
                       // These rows have no ref or id, so Ref and Id are blank, and the
                       // description is just the caller's label.
                       s.Date = DateTime.Parse(Data[i][0]);
                       s.Ref = "";
                       s.Id = "";
                       s.Desc = Desc;
                       try
                       {
                           // Debit 1 books the amount as a debit, any other value as a credit. A
                           // parse failure leaves both sides as the new Stat holds them.
                           if (Debit == 1)
                               s.Debit = double.Parse(Data[i][1]);
                           else
                               s.Credit = double.Parse(Data[i][1]);
                       }
                       catch (Exception exc)
                       {
                       }
                       s.Type = Type;
                       int f = 0;
                       for (int j = 0; j < Cs.Count; j++)
                       {
                           // Grouping is keyed on column 2, the payee, in this layout.
                           if (Cs[j].Serial == Data[i][2])
                           {
                               f = 1;
                               Cs[j].States.Add(s);
                               break;
                           }
                       }
                       if (f == 0)
                       {
                           Statement c=null;
                           if (Curr == "")
                               c = new Statement(Data[i][2], Sdate, "");
                           else
                               c = new Statement(Data[i][2], Sdate, "", Curr);
                           c.States.Add(s);
                           Cs.Add(c);
                       }
                   }
                   break;
               // ppayin is paired with papin and ppayout with papout. The paired table is searched
               // by check number to name the party behind the check.
               case "ppayin":
               case "ppayout":
                   string tab = "papin";
                   if (Table == "ppayout")
                       tab = "papout";
                   // Columns: 0 date, 1 amount, 2 payee, 3 chkno. There is no ret filter here.
                   if (Curr == "")
                   {
                       Data = DataAccess.ExecQuary("select date,amount*rate,payee,chkno" + colx + " from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay, DbName);
                   }
                   else
                   {
                       Data = DataAccess.ExecQuary("select date,amount,payee,chkno" + colx + " from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay + Curr, DbName);
                   }
                   for (int i = 1; i < Data.Count; i++)
                   {
                       mon.label1.Text = "Processing " + i + "/" + Data.Count;
                       mon.Refresh();
                       Stat s = new Stat();
                       s.Date = DateTime.Parse(Data[i][0]);
                       s.Ref = "";
                       s.Id = "";
                       s.Desc = Desc;
                       // Single quotes in the check number are doubled to fit inside the quoted
                       // literal. A null chkno is treated as "".
                       string pb = DataAccess.ExecVal("select payee from " + tab + " where chkno='" + (Data[i][3] ?? "").Replace("'", "''") + "'", App.TransName);
                       // When the paired table returns a payee, its descx from enterprise in
                       // App.DataName is appended after "-". An empty result leaves the label
                       // unchanged.
                       if (pb != "")
                           s.Desc = s.Desc + "-" + DataAccess.ExecVal("select descx from enterprise where serial=" + pb, App.DataName);
                       try
                       {
                           if (Debit == 1)
                               s.Debit = double.Parse(Data[i][1]);
                           else
                               s.Credit = double.Parse(Data[i][1]);
                       }
                       catch (Exception exc)
                       {
                       }
                       s.Type = Type;
                       int f = 0;
                       for (int j = 0; j < Cs.Count; j++)
                       {
                           if (Cs[j].Serial == Data[i][2])
                           {
                               f = 1;
                               Cs[j].States.Add(s);
                               break;
                           }
                       }
                       if (f == 0)
                       {
                           Statement c=null;
                           if (Curr == "")
                               c = new Statement(Data[i][2], Sdate, "");
                           else
                               c = new Statement(Data[i][2], Sdate, "", Curr);
                           c.States.Add(s);
                           Cs.Add(c);
                       }
                   }
                   break;
               // The default path covers every other table, pinv, sinv, exproc, Cashin and Cashout
               // included.
               default:
                   string y = "";
                   int x = 0;
                   // Cashin and Cashout exclude rows with ptype 5 and set x to 1, which exempts
                   // them from the concord.txt rule below.
                   if (Table == "Cashin" || Table == "Cashout")
                   {
                       x = 1;
                       y = " and ptype<>5";
                   }
                   if (Curr == "")
                   {
                       Data = DataAccess.ExecQuary("select ref,id,date,amount*rate,payee" + colx + ",comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay + y, DbName);
                   }
                   else
                   {
                       Data = DataAccess.ExecQuary("select ref,id,date,amount,payee" + colx + ",comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay + y + Curr, DbName);
                   }
                   // Without colx the columns are 0 ref, 1 id, 2 date, 3 amount, 4 payee, 5
                   // comment. For pinv they follow the colx layout.
                   for (int i = 1; i < Data.Count; i++)
                   {
                       mon.label1.Text = "Processing " + i + "/" + Data.Count;
                       mon.Refresh();
                       Stat s = new Stat();
                       s.Date = DateTime.Parse(Data[i][2]);
                       s.Ref = Data[i][0];
                       s.Id = Data[i][1];
                        // When concord.txt exists in the working directory and the table is not
                        // Cashin or Cashout, column 5 is blanked. For most tables that drops the
                        // comment. For pinv it blanks lc, so the entry takes the non-lc path both
                        // here and in the override below.
                        if (File.Exists("concord.txt") & x == 0)
                                            Data[i][5] = "";
                       // For pinv, lc "1" takes the text after the label from column 6, the total
                       // column. Any other lc value takes column 7, the comment.
                       if (colx != "")
                       {
                           if (Data[i][5] == "1")
                               s.Desc = Desc + " " + Data[i][6];
                           else
                               s.Desc = Desc + " " + Data[i][7];
                       }
                       else
                           s.Desc = Desc + " " + Data[i][5];
                       // sinv rows are checked for a line in sinvd with item 9999991 and the same
                       // ref and id.
                       if (Table == "sinv")
                       {
                           string m;
                           m = DataAccess.ExecVal("select count(*) from sinvd where item=9999991 and ref=" + Data[i][0] + " and id=" + Data[i][1], App.TransName);
                           // A count that is neither empty nor "0" replaces the whole description
                           // with the maintenance-invoice label for the current App.Lang.
                           if ((m != "") & (m != "0"))
                           {
                               if (App.Lang == 0)
                                   s.Desc = "فاتورة صيانة";
                               else
                                   s.Desc = "Mentainance Invoice";
                           }
                       }
                       try
                       {
                           // For exproc, typed is read per row by ref and id. typed "1" reverses
                           // the sides: with Debit 1 the amount becomes a credit, otherwise a
                           // debit.
                           if (Table == "exproc")
                           {
                               string t=DataAccess.ExecVal("select typed from " + Table + " where ref=" + s.Ref + " and id=" + s.Id,DbName);
                               if(t=="1"){
                               if (Debit == 1)
                                   s.Credit = double.Parse(Data[i][3]);
                               else
                                   s.Debit = double.Parse(Data[i][3]);
                               }else{
                                   if (Debit == 1)
                                       s.Debit = double.Parse(Data[i][3]);
                                   else
                                       s.Credit = double.Parse(Data[i][3]);
                               }
                           }else{
                           // Every other default table books the amount on the side chosen by
                           // Debit.
                           if (Debit == 1)
                               s.Debit = double.Parse(Data[i][3]);
                           else
                               s.Credit = double.Parse(Data[i][3]);
                           }
                       }
                       catch (Exception exc)
                       {
                       }
                       // For pinv rows with lc "1", the lc marker and the foreign suffix are
                       // added, and the amount is replaced by the total column on the Debit side.
                       // Example: with Curr empty, amount 50 and rate 3 give 150 above, which is
                       // then overwritten by total*rate. This parse is outside the try, so a
                       // non-numeric total throws.
                       if (colx != "")
                           if (Data[i][5] == "1")
                           {
                               s.Lc = Data[i][5];
                               if (s.Lc == "1")
                                   s.Desc = s.Desc + Lmsg;
                               if (Debit == 1)
                                   s.Debit = double.Parse(Data[i][6]);
                               else
                                   s.Credit = double.Parse(Data[i][6]);
                           }
                       s.Type = Type;
                       // Grouping here uses column 4, the payee, the same as the monyt first pass.
                       int f = 0;
                       for (int j = 0; j < Cs.Count; j++)
                       {
                           if (Cs[j].Serial == Data[i][4])
                           {
                               f = 1;
                               Cs[j].States.Add(s);
                               break;
                           }
                       }
                       if (f == 0)
                       {
                           Statement c;
                           if (Curr == "")
                               c = new Statement(Data[i][4], Sdate, "");
                           else
                               c = new Statement(Data[i][4], Sdate, "", Curr);
                           c.States.Add(s);
                           Cs.Add(c);
                       }
                   }
                   break;
           }
           // Closes the monitor passed in by the caller.
           mon.Close();
       }
       /// <summary>
       /// Same as the first overload, but only rows whose id is among the type ids stored for user
       /// serial curusers are kept, and new Statements receive that serial. The mon argument is
       /// replaced by a new Monitor shown on top, so the caller's monitor is neither updated nor
       /// closed here. papin has no case of its own here and goes through the default path.
       /// </summary>
       public static void UpdateStatements(List<Statement> Cs, int Type, DateTime Sdate, DateTime Edate, string Table, string DbName, int Debit, string Desc, string Payee, string Curr, Monitor mon,string curusers)
       {
           // curusers must parse as an int, or int.Parse throws before any query runs.
           int userSerial = int.Parse(curusers);
           List<List<string>> Data;
           string Lmsg = " خارجية";
           if (App.Lang == 1)
               Lmsg = "Forign ";
           // The freshly created monitor is shown topmost and is the one closed at the end.
           mon = new Monitor();
           mon.Show();
           mon.TopMost = true;
           string usetypes = "";
           // The allowed type ids come from usetypes in App.UserName, matched on the user's
           // serial.
           List<List<string>> er = DataAccess.ExecQuary("select id from usetypes where serial=" + curusers,App.UserName);
           // Row 0 is skipped here too. Each id is followed by ";".
           for (int kx = 1; kx < er.Count; kx++)
           {
               usetypes = usetypes + er[kx][0] + ";";
           }
           // With a leading ";" every id is wrapped on both sides, so matching ";"+id+";" checks
           // whole tokens. Example: ids 3 and 12 give ";3;12;". Id 2 does not match, although "2;"
           // occurs inside it. With no rows the string is ";", and no row passes.
           usetypes = ";" + usetypes;
           string pay = "";
           if (Payee != "0")
           {
               pay = " and payee=" + Payee;
           }
           string colx = "";
           if (Table == "pinv")
           {
               if (Curr == "")
                   colx = ",lc,total*rate";
               else
                   colx = ",lc,total";
           }
          switch (Table)
           {
               case "monyt":
                   if (Curr == "")
                   {
                       Data = DataAccess.ExecQuary("select ref,id,date,amount*rate,payee,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay, DbName);
                   }
                   else
                   {
                       Data = DataAccess.ExecQuary("select ref,id,date,amount,payee,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay + Curr, DbName);
                   }
                   for (int i = 1; i < Data.Count; i++)
                   {
                       // The filter uses column 1, the id, in this layout.
                       if (usetypes.Contains(";" + Data[i][1] + ";"))
                       {
                           mon.label1.Text = "Processing " + i + "/" + Data.Count;
                           mon.Refresh();
                           Stat s = new Stat();
                           s.Date = DateTime.Parse(Data[i][2]);
                           s.Ref = Data[i][0];
                           s.Id = Data[i][1];
                           try
                           {
                               s.Credit = Double.Parse(Data[i][3]);
                           }
                           catch (Exception exc)
                           {
                           }
                           s.Type = Type;
                           s.Desc = Desc + " " + Data[i][5];
                           int f = 0;
                           for (int j = 0; j < Cs.Count; j++)
                           {
                               if (Cs[j].Serial == Data[i][4])
                               {
                                   f = 1;
                                   Cs[j].States.Add(s);
                                   break;
                               }
                           }
                           // New statements carry userSerial as an extra constructor argument.
                           if (f == 0)
                           {
                               Statement c;
                               if (Curr == "")
                                   c = new Statement(Data[i][4], Sdate, "",userSerial);
                               else
                                   c = new Statement(Data[i][4], Sdate, "", Curr,userSerial);
                               c.States.Add(s);
                               Cs.Add(c);
                           }
                       }
                   }
                   if (Payee != "0")
                   {
                       pay = " and payeex=" + Payee;
                   }
                   if (Curr == "")
                   {
                       Data = DataAccess.ExecQuary("select ref,id,date,amount*rate,payeex,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay, DbName);
                   }
                   else
                   {
                       Data = DataAccess.ExecQuary("select ref,id,date,amount,payeex,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay + Curr, DbName);
                   }
                   for (int i = 1; i < Data.Count; i++)
                   {
                       // The payeex pass applies the same id filter, written as an early continue.
                       if (!usetypes.Contains(";" + Data[i][1] + ";"))
                           continue;
                       mon.label1.Text = "Processing " + i + "/" + Data.Count;
                       mon.Refresh();
                       Stat s = new Stat();
                       s.Date = DateTime.Parse(Data[i][2]);
                       s.Ref = Data[i][0];
                       s.Id = Data[i][1];
                       try
                       {
                           s.Debit = double.Parse(Data[i][3]);
                       }
                       catch (Exception exc)
                       {
                       }
                       s.Type = Type;
                       s.Desc = Desc + " " + Data[i][5];
                       int f = 0;
                       for (int j = 0; j < Cs.Count; j++)
                       {
                           if (Cs[j].Serial == Data[i][4])
                           {
                               f = 1;
                               Cs[j].States.Add(s);
                               break;
                           }
                       }
                       if (f == 0)
                       {
                           Statement c;
                           if (Curr == "")
                               c = new Statement(Data[i][4], Sdate, "",userSerial);
                           else
                               c = new Statement(Data[i][4], Sdate, "", Curr,userSerial);
                           c.States.Add(s);
                           Cs.Add(c);
                       }
                   }
                   break;
               case "ppayin":
               case "ppayout":
                   string tab = "papin";
                   if (Table == "ppayout")
                       tab = "papout";
                   if (Curr == "")
                   {
                       // The id is added at column 3, which moves chkno to column 4. The filter
                       // and the check lookup use those positions.
                       Data = DataAccess.ExecQuary("select date,amount*rate,payee,id,chkno" + colx + " from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay, DbName);
                   }
                   else
                   {
                       Data = DataAccess.ExecQuary("select date,amount,payee,id,chkno" + colx + " from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay + Curr, DbName);
                   }
                   for (int i = 1; i < Data.Count; i++)
                   {
                       // The progress label is only updated for rows that pass, but i still counts
                       // every row, so the numbers it shows may skip.
                       if (usetypes.Contains(";" + Data[i][3] + ";"))
                       {
                           mon.label1.Text = "Processing " + i + "/" + Data.Count;
                           mon.Refresh();
                           Stat s = new Stat();
                           s.Date = DateTime.Parse(Data[i][0]);
                           s.Ref = "";
                           s.Id = "";
                           s.Desc = Desc;
                           // Looks up the check's party in papin or papout by chkno, now at column
                           // 4.
                           string pb = DataAccess.ExecVal("select payee from " + tab + " where chkno='" + (Data[i][4] ?? "").Replace("'", "''") + "'", App.TransName);
                           if (pb != "")
                               s.Desc = s.Desc + "-" + DataAccess.ExecVal("select descx from enterprise where serial=" + pb, App.DataName);
                           try
                           {
                               if (Debit == 1)
                                   s.Debit = double.Parse(Data[i][1]);
                               else
                                   s.Credit = double.Parse(Data[i][1]);
                           }
                           catch (Exception exc)
                           {
                           }
                           s.Type = Type;
                           int f = 0;
                           for (int j = 0; j < Cs.Count; j++)
                           {
                               if (Cs[j].Serial == Data[i][2])
                               {
                                   f = 1;
                                   Cs[j].States.Add(s);
                                   break;
                               }
                           }
                           if (f == 0)
                           {
                               Statement c = null;
                               if (Curr == "")
                                   c = new Statement(Data[i][2], Sdate, "",userSerial);
                               else
                                   c = new Statement(Data[i][2], Sdate, "", Curr,userSerial);
                               c.States.Add(s);
                               Cs.Add(c);
                           }
                       }
                   }
                   break;
               // The default path matches the first overload's default, apart from the id filter,
               // and it does not have the sinv maintenance check.
               default:
                   string y = "";
                   int x = 0;
                   if (Table == "Cashin" || Table == "Cashout")
                   {
                       x = 1;
                       y = " and ptype<>5";
                   }
                   if (Curr == "")
                   {
                       Data = DataAccess.ExecQuary("select ref,id,date,amount*rate,payee" + colx + ",comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay + y, DbName);
                   }
                   else
                   {
                       Data = DataAccess.ExecQuary("select ref,id,date,amount,payee" + colx + ",comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pay + y + Curr, DbName);
                   }
                   for (int i = 1; i < Data.Count; i++)
                   {
                       // The type filter is on column 1, which is the id for every table routed
                       // here.
                       if (usetypes.Contains(";" + Data[i][1] + ";"))
                       {
                           mon.label1.Text = "Processing " + i + "/" + Data.Count;
                           mon.Refresh();
                           Stat s = new Stat();
                           s.Date = DateTime.Parse(Data[i][2]);
                           s.Ref = Data[i][0];
                           s.Id = Data[i][1];
                            // The concord.txt rule is unchanged: it blanks column 5 unless the
                            // table is Cashin or Cashout.
                            if (File.Exists("concord.txt") & x == 0)
                                            Data[i][5] = "";
                           if (colx != "")
                           {
                               if (Data[i][5] == "1")
                                   s.Desc = Desc + " " + Data[i][6];
                               else
                                   s.Desc = Desc + " " + Data[i][7];
                           }
                           else
                               s.Desc = Desc + " " + Data[i][5];
                           try
                           {
                               if (Table == "exproc")
                               {
                                   string tt = DataAccess.ExecVal("select typed from " + Table + " where ref=" + s.Ref + " and id=" + s.Id, DbName);
                                   if (tt == "1")
                                   {
                                       if (Debit == 1)
                                           s.Credit = double.Parse(Data[i][3]);
                                       else
                                           s.Debit = double.Parse(Data[i][3]);
                                   }
                                   else
                                   {
                                       if (Debit == 1)
                                           s.Debit = double.Parse(Data[i][3]);
                                       else
                                           s.Credit = double.Parse(Data[i][3]);
                                   }
                               }
                               else
                               {
                                   if (Debit == 1)
                                       s.Debit = double.Parse(Data[i][3]);
                                   else
                                       s.Credit = double.Parse(Data[i][3]);
                               }
                           }
                           catch (Exception exc)
                           {
                           }
                           // The pinv lc override works as in the first overload: lc "1" adds the
                           // suffix and books the total column.
                           if (colx != "")
                               if (Data[i][5] == "1")
                               {
                                   s.Lc = Data[i][5];
                                   if (s.Lc == "1")
                                       s.Desc = s.Desc + Lmsg;
                                   if (Debit == 1)
                                       s.Debit = double.Parse(Data[i][6]);
                                   else
                                       s.Credit = double.Parse(Data[i][6]);
                               }
                           s.Type = Type;
                           int f = 0;
                           for (int j = 0; j < Cs.Count; j++)
                           {
                               if (Cs[j].Serial == Data[i][4])
                               {
                                   f = 1;
                                   Cs[j].States.Add(s);
                                   break;
                               }
                           }
                           if (f == 0)
                           {
                               Statement c;
                               if (Curr == "")
                                   c = new Statement(Data[i][4], Sdate, "",userSerial);
                               else
                                   c = new Statement(Data[i][4], Sdate, "", Curr,userSerial);
                               c.States.Add(s);
                               Cs.Add(c);
                           }
                       }
                   }
                   break;
           }
           // Closes the monitor created inside this method.
           mon.Close();
       }
       /// <summary>
       /// Builds item cards for Sdate to Edate by calling UpdateCards once per movement table on
       /// the same Cs list and one Monitor, each call with its own type code, debit flag and label
       /// in the current App.Lang. The calls run in a fixed order, so entries are added table by
       /// table.
       /// </summary>
       public static void GetCardss(DateTime Sdate,DateTime Edate,string DbName,string Payee,string Store,double Qty,List<Statement> Cs,string Payeex)
        {
            string store="";
            string storef = "";
            string storet = "";
            // Store "" means no store filter. Otherwise three fragments are built: store for most
            // tables, and fromx and tox for the two trans calls.
            if(Store!="")
                store =" and store="+Store;
            if(Store!="")
                storef =" and fromx="+Store;
            if(Store!="")
                storet =" and tox="+Store;
            // bns is passed only to the four invoice line tables (pinvd, rpinvd, sinvd, rsinvd).
            // Every other table receives "".
            string bns = "+bonus ";
            // An empty Payee becomes "0" before it reaches UpdateCards.
            if(Payee== "")
                Payee = "0";
                string m="مشتريات";
                if(App.Lang==1)
                m="Purchase";
                 // The monitor is made topmost and passed to every call. This method closes it
                 // once, after the last call.
                 Monitor mon=new Monitor();
           mon.TopMost=true;
           // Purchases are type 1 with debit flag 0, and purchase returns are type 2 with flag 1.
           // Sales and sales returns reverse this pattern with flags 1 and 0.
           UpdateCards(Cs,1,Sdate,Edate,"pinvd",DbName,0,m,Payee,store,bns,Qty,Payeex,mon);
           m="مرتجع مشتريات";
                if(App.Lang==1)
                m="Purchase Ret.";
                      UpdateCards(Cs,2,Sdate,Edate,"rpinvd",DbName,1,m,Payee,store,bns,Qty,Payeex,mon);
           m="مبيعات";
                if(App.Lang==1)
                m="Sales";
                UpdateCards(Cs,3,Sdate,Edate,"sinvd",DbName,1,m,Payee,store,bns,Qty,Payeex,mon);
           m="مرتجع مبيعات";
                if(App.Lang==1)
                m="Sales Ret.";
                UpdateCards(Cs,4,Sdate,Edate,"rsinvd",DbName,0,m,Payee,store,bns,Qty,Payeex,mon);
           m="إضافة";
                if(App.Lang==1)
                m="Recieve";
                // Receive and deliver notes and their returns use types 5 to 8 with flags 0, 1, 1
                // and 0, and no bonus fragment.
                UpdateCards(Cs,5,Sdate,Edate,"pnoted",DbName,0,m,Payee,store,"",Qty,Payeex,mon);
           m="مرتجع إضافة";
                if(App.Lang==1)
                m="Recieve Ret.";
                UpdateCards(Cs,6,Sdate,Edate,"rpnoted",DbName,1,m,Payee,store,"",Qty,Payeex,mon);
           m="صرف";
                if(App.Lang==1)
                m="Deliver";
                UpdateCards(Cs,7,Sdate,Edate,"snoted",DbName,1,m,Payee,store,"",Qty,Payeex,mon);
           m="مرتجع صرف";
                if(App.Lang==1)
                m="Deliver Ret.";
                UpdateCards(Cs,8,Sdate,Edate,"rsnoted",DbName,0,m,Payee,store,"",Qty,Payeex,mon);
           m="تسوية";
                if(App.Lang==1)
                m="Settlment";
                // iteme and itemc both use type 9 with flag 1 and differ only in label.
                UpdateCards(Cs,9,Sdate,Edate,"iteme",DbName,1,m,Payee,store,"",Qty,Payeex,mon);
                      m="تحويل وحدات";
                if(App.Lang==1)
                m="Units Convertion";
                UpdateCards(Cs,9,Sdate,Edate,"itemc",DbName,1,m,Payee,store,"",Qty,Payeex,mon);
           m="تحويل";
                if(App.Lang==1)
                m="Transfere";
                // trans is read twice as type 10: filtered on fromx with flag 1, then on tox with
                // flag 0.
                UpdateCards(Cs,10,Sdate,Edate,"trans",DbName,1,m,Payee,storef,"",Qty,Payeex,mon);
           m="تحويل";
                if(App.Lang==1)
                m="Transfere";
                UpdateCards(Cs,10,Sdate,Edate,"trans",DbName,0,m,Payee,storet,"",Qty,Payeex,mon);
           m="صادر تشغيل";
                if(App.Lang==1)
                m="Processing";
                // exprocq and exprocd are each read twice with opposite flags: types 11 and 14 for
                // exprocq, 12 and 13 for exprocd.
                UpdateCards(Cs,11,Sdate,Edate,"exprocq",DbName,1,m,Payee,store,"",Qty,Payeex,mon);
           m="وارد تشغيل";
                if(App.Lang==1)
                m="Processing";
                UpdateCards(Cs,12,Sdate,Edate,"exprocd",DbName,0,m,Payee,store,"",Qty,Payeex,mon);
           m="صادر تشغيل";
                if(App.Lang==1)
                m="Processing";
                UpdateCards(Cs,13,Sdate,Edate,"exprocd",DbName,1,m,Payee,store,"",Qty,Payeex,mon);
           m="وارد تشغيل";
                if(App.Lang==1)
                m="Processing";
                UpdateCards(Cs,14,Sdate,Edate,"exprocq",DbName,0,m,Payee,store,"",Qty,Payeex,mon);
           m="إنتاح";
                if(App.Lang==1)
                m="Production";
                // Production rows from proddx use type 15 with flag 0, and rows for production
                // from proddy use type 16 with flag 1.
                UpdateCards(Cs,15,Sdate,Edate,"proddx",DbName,0,m,Payee,store,"",Qty,Payeex,mon);
           m="للإنتاج";
                if(App.Lang==1)
                m="For Production";
                UpdateCards(Cs,16,Sdate,Edate,"proddy",DbName,1,m,Payee,store,"",Qty,Payeex,mon);
                // Closed after all sixteen calls have run.
                mon.Close();
                          }
     }
   }
