/*
 * Builds a guest's folio. It fills in header details of the open stay and a list of FolioDet lines
 * for items that voucherd does not yet hold. The constructor stores the room, currency and rate,
 * then runs one of two loaders. Loadrm covers only the given room; Loadchk covers every chkin row
 * that shares the stay's reference. Both loaders read the chkin row, may add a use-type charge on
 * the arrival day, and then walk each day from arrival to now. For each day they collect night
 * charges, room charges, allowances, POS sales, paid-outs, paid-ins and transfers. Amounts in a
 * currency other than Curr are converted before they are stored.
 */
using System;
using System.Collections.Generic;

namespace DorsaLia
{
    /// <summary>
    /// Every field is filled by whichever loader the constructor picks, and Lst is replaced by a
    /// new list on each load.
    /// </summary>
    public class Folio
    {
        public string Room;
        public DateTime Arr;
        public string Nights;
        public string Name;
        /// <summary>
        /// Holds text for the chkin stype codes 1 to 4; any other code leaves it unchanged.
        /// </summary>
        public string Paid;
        public string Reference;
        /// <summary>
        /// Target currency: each amount whose row currency differs from this is multiplied by that
        /// row's rate and divided by Rate.
        /// </summary>
        public string Curr;
        public string Rate;
        /// <summary>
        /// Charge lines (types 1, 2, 4, 5, 7) carry their amount in Due, and credit lines (types 3,
        /// 6, 8) in Paid. Type matches the typed value that is looked up in voucherd for that kind
        /// of item.
        /// </summary>
        public List<FolioDet> Lst;

        /// <summary>
        /// A chk of 1 selects Loadchk, and any other value selects Loadrm.
        /// </summary>
        public Folio(string room, int chk,string cur,string rate)
        {
            // Curr and Rate are assigned before loading because every currency conversion inside
            // the loaders reads them.
            Room = room; Curr = cur;Rate = rate;
            if (chk == 1)
                Loadchk();
            else
                Loadrm();

        }

        /// <summary>
        /// Collects the folio of the single open stay on Room, and queries every detail table by
        /// both the chkin reference and this unit.
        /// </summary>
        public void Loadrm()
        {
            // If no open stay row is found, da stays at the current time, so the day loop below
            // visits only today.
            DateTime da = DateTime.Now;
            Lst = new List<FolioDet>();
            List<List<string>> XX;
            FolioDet det;
            // Selects the stay with leave=0 on this unit. The column order fixes the indices used
            // below: 0 family, 1 fname, 2 arr, 3 reference, 4 total, 5 stype, 6 unit, 7 curr, 8
            // rate, 9 utype.
            List<List<string>> Y = DataAccess.ExecQuary("select family,fname,arr,reference,total,stype,unit," +
                "curr,rate,utype from chkin where leave=0 and unit='" + Room + "'", "Guest");
            // Row 0 of every result is skipped throughout the file, so Count > 1 means at least
            // one data row; only the first one is used here.
            if (Y.Count > 1)
            {
                // Name is built as first name, then family name. DateTime.Parse throws if arr
                // cannot be parsed.
                Name = Y[1][1] + " " + Y[1][0];Arr = DateTime.Parse(Y[1][2]);Reference = Y[1][3];
                // Moving da to the arrival date makes the day loop start on the arrival day.
                da = Arr;
                switch (Y[1][5])
                {
                    case "1":
                        Paid = "Paid"; break;
                    case "2":
                        Paid = "Complementary"; break;
                    case "3":
                        Paid = "Temporary HU"; break;
                    case "4":
                        Paid = "Permenent HU"; break;
                }

                // The use-type charge is added only when utype is not "1" and total is not "0". It
                // is dated on the arrival day and described by the matching usetypes row. The
                // non-short-circuit & still evaluates both tests.
                if (Y[1][9] != "1" & Y[1][4] != "0")
                {
                    // An empty result means voucherd has no typed=1 row for this stay, unit and
                    // date, so the charge is still open and gets listed.
                    string V1 = DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + Room + "' and edate=" +
                                      App.PrepDate(da) + " and typed=1", App.TransName);
                    if (V1 == "")
                    {
                        det = new FolioDet();
                        det.Unit = Room;
                        det.Edate = da.ToShortDateString(); det.Reference = Y[1][3];
                        det.Description = DataAccess.ExecVal("select description from usetypes where reference=" + Y[1][9], App.DataName);
                        det.Due = Y[1][4];
                        if (Curr != Y[1][7])
                            det.Due = (double.Parse(Y[1][4]) * double.Parse(Y[1][8]) / double.Parse(Rate)).ToString("######.##");
                        det.Type = "1";
                        Lst.Add(det);
                    }

                }
                
            }
            // Steps one day at a time from arrival up to the current moment, so today is included.
            // Every detail table is queried separately for each day.
            for (; da <= DateTime.Now; da=da.AddDays(1))
            {
                string z = DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + Room + "' and edate=" +
                                 App.PrepDate(da) + " and typed=1", App.TransName);
                // No night is charged for today's date. The loop starts again on the arrival day,
                // so that day can hold both the use-type line and a Nights Stay line.
                if (z == "" & da.Date != DateTime.Now.Date)
                {
                    det = new FolioDet();
                    det.Unit = Room;
                    det.Edate = da.ToShortDateString(); det.Reference = Y[1][3];
                    det.Description = "Nights Stay";
                    det.Due = Y[1][4];
                    if (Curr != Y[1][7])
                        det.Due = (double.Parse(Y[1][4]) * double.Parse(Y[1][8]) / double.Parse(Rate)).ToString("######.##");
                    det.Type = "1";
                    Lst.Add(det);
                }
            
                // Room charges for this stay, unit and day. The columns are 0 edate, 1 reference,
                // 2 amount, 3 comments, 4 curr, 5 rate, and the later queries in this loop follow
                // the same layout.
                XX = DataAccess.ExecQuary("select edate,reference,amount,comments,curr,rate from rcharge where chkin=" +
                   Reference + " and unit='" + Room + "' and edate=" + App.PrepDate(da), "Guest");
                
                for (int re = 1; re < XX.Count; re++)
                {
                    // Unlike night charges, detail items are matched in voucherd by their own
                    // reference and a typed code, not by date.
                    string V1 = DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + Room + "' and ref=" +
                      XX[re][1] + " and typed=2", App.TransName);
                    if (V1 == "")
                    {
                        det = new FolioDet();
                        det.Unit = Room;
                        det.Edate = XX[re][0]; det.Reference = XX[re][1];
                        det.Due = XX[re][2];
                        if (Curr != XX[re][4])
                            det.Due = (double.Parse(XX[re][2]) * double.Parse(XX[re][5]) / double.Parse(Rate)).ToString("######.##");
                        det.Description = "R.Charge " + XX[re][3];
                        det.Type = "2";
                        Lst.Add(det);
                    }

                }
                // Allowances reduce the balance, so their amount goes to Paid rather than Due.
                XX = DataAccess.ExecQuary("select edate,reference,amount,comments,curr,rate from rallow where chkin=" +
             Reference + " and unit='" + Room + "' and edate=" + App.PrepDate(da),"Guest");
                
                for (int re = 1; re < XX.Count; re++)
                {
                    string V1 = DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + Room + "' and ref=" +
                      XX[re][1] + " and typed=3", App.TransName);
                    if (V1 == "")
                    {
                        det = new FolioDet();
                        det.Unit = Room;
                        det.Edate = XX[re][0]; det.Reference = XX[re][1];
                        det.Paid = XX[re][2];
                        if (Curr != XX[re][4])
                            det.Paid = (double.Parse(XX[re][2]) * double.Parse(XX[re][5]) / double.Parse(Rate)).ToString("######.##");
                        det.Description = "R. Allow " + XX[re][3];
                        det.Type = "3";
                        Lst.Add(det);
                    }

                }
               // The POS query takes its text from the description column instead of comments.
               XX = DataAccess.ExecQuary("select edate,reference,amount,description,curr,rate from pos where chkin=" +
                   Reference + " and unit='" + Room + "' and edate=" + App.PrepDate(da),"Guest");
                
                for (int re = 1; re < XX.Count; re++)
                {
                    string V1 = DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + Room + "' and ref=" +
                      XX[re][1] + " and typed=4", App.TransName);
                    if (V1 == "")
                    {
                        det = new FolioDet();
                        det.Unit = Room;
                        det.Edate = XX[re][0]; det.Reference = XX[re][1];
                        det.Due = XX[re][2];
                        if (Curr != XX[re][4])
                            det.Due = (double.Parse(XX[re][2]) * double.Parse(XX[re][5]) / double.Parse(Rate)).ToString("######.##");
                        det.Description = "Pos " + XX[re][3];
                        det.Type = "4";
                        Lst.Add(det);
                    }

                }
                // Paid-outs are charged to the guest and go to Due.
                XX = DataAccess.ExecQuary("select edate,reference,amount,comments,curr,rate from paid where chkin=" +
                   Reference + " and unit='" + Room + "' and edate=" + App.PrepDate(da),"Guest");
                
                for (int re = 1; re < XX.Count; re++)
                {
                    string V1 = DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + Room + "' and ref=" +
                      XX[re][1] + " and typed=5", App.TransName);
                    if (V1 == "")
                    {
                        det = new FolioDet();
                        det.Unit = Room;
                        det.Edate = XX[re][0]; det.Reference = XX[re][1];
                        det.Due = XX[re][2];
                        if (Curr != XX[re][4])
                            det.Due = (double.Parse(XX[re][2]) * double.Parse(XX[re][5]) / double.Parse(Rate)).ToString("######.##");
                        det.Description = "Paid Out " + XX[re][3];
                        det.Type = "5";
                        Lst.Add(det);
                    }

                }
                // Paid-ins are money received and go to Paid.
                XX = DataAccess.ExecQuary("select edate,reference,amount,comments,curr,rate from paidin where chkin=" +
                   Reference + " and unit='" + Room + "' and edate=" + App.PrepDate(da),"Guest");
                
                for (int re = 1; re < XX.Count; re++)
                {
                    string V1 = DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + Room + "' and ref=" +
                      XX[re][1] + " and typed=6", App.TransName);
                    if (V1 == "")
                    {
                        det = new FolioDet();
                        det.Unit = Room;
                        det.Edate = XX[re][0]; det.Reference = XX[re][1];
                        det.Paid = XX[re][2];
                        if (Curr != XX[re][4])
                            det.Paid = (double.Parse(XX[re][2]) * double.Parse(XX[re][5]) / double.Parse(Rate)).ToString("######.##");
                        det.Description = "Paid In " + XX[re][3];
                        det.Type = "6";
                        Lst.Add(det);
                    }

                }
                // Transfers where this stay and unit are the source are charged as Due. Column 3
                // is tunit, which is used in the description.
                XX = DataAccess.ExecQuary("select edate,reference,amount,tunit,curr,rate from ptrans where fchkin=" +
                   Reference + " and funit='" + Room + "' and edate=" + App.PrepDate(da),"Guest");
                
                for (int re = 1; re < XX.Count; re++)
                {
                    string V1 = DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + Room + "' and ref=" +
                      XX[re][1] + " and typed=7", App.TransName);
                    if (V1 == "")
                    {
                        det = new FolioDet();
                        det.Unit = Room;
                        det.Edate = XX[re][0]; det.Reference = XX[re][1];
                        det.Due = XX[re][2];
                        if (Curr != XX[re][4])
                            det.Due = (double.Parse(XX[re][2]) * double.Parse(XX[re][5]) / double.Parse(Rate)).ToString("######.##");
                        det.Description = "Transfer To " + XX[re][3];
                        det.Type = "7";
                        Lst.Add(det);
                    }
                }

                // Transfers where this stay and unit are the destination are credited as Paid.
                // Column 3 is funit, which is used in the description.
                XX = DataAccess.ExecQuary("select edate,reference,amount,funit,curr,rate from ptrans where tchkin=" +
                   Reference + " and tunit='" + Room + "' and edate=" + App.PrepDate(da),"Guest");
                
                for (int re1 = 1; re1 < XX.Count; re1++)
                {
                    string V =DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + Room + "' and ref=" +
                  XX[re1][1] + " and typed=8", App.TransName);
                if (V == "")
                {
                    det = new FolioDet();
                    det.Unit = Room;
                    det.Edate = XX[re1][0]; det.Reference = XX[re1][1];
                    det.Paid = XX[re1][2];
                    if (Curr != XX[re1][4])
                        det.Paid = (double.Parse(XX[re1][2]) * double.Parse(XX[re1][5]) / double.Parse(Rate)).ToString("######.##");
                    det.Description = "Transfer From " + XX[re1][3];
                    det.Type = "8";
                    Lst.Add(det);
                }

                    
                }
            
            }

        }
        /// <summary>
        /// Collects the folio of the whole stay that the open check-in on Room belongs to, across
        /// every unit listed under that reference.
        /// </summary>
        public void Loadchk()
        {
            DateTime da = DateTime.Now;
            Lst = new List<FolioDet>();
            // An empty result means no open stay exists on this room. In that case Lst stays empty
            // and the header fields are not set.
            Reference = DataAccess.ExecVal("select reference from chkin where leave=0 and unit='" + Room + "'", "Guest") ;
            if (Reference != "")
            {
                List<List<string>> XX;
                FolioDet det;
                // Reads every chkin row carrying this reference, without a leave filter, so Y
                // holds one row per unit of the stay. It uses the same column layout as Loadrm.
                List<List<string>> Y = DataAccess.ExecQuary("select family,fname,arr,reference,total,stype,unit," +
                    "curr,rate,utype from chkin where reference=" + Reference, "Guest");
                if (Y.Count > 1)
                {
                    // The header fields come from the first row only.
                    Name = Y[1][1] + " " + Y[1][0]; Arr = DateTime.Parse(Y[1][2]); Reference = Y[1][3];
                    da = Arr;
                    switch (Y[1][5])
                    {
                        case "1":
                            Paid = "Paid"; break;
                        case "2":
                            Paid = "Complementary"; break;
                        case "3":
                            Paid = "Temporary HU"; break;
                        case "4":
                            Paid = "Permenent HU"; break;
                    }

                    if (Y[1][9] != "1" & Y[1][4] != "0")
                    {
                        // The arrival-day use-type check and its line use Room, not the unit of
                        // each row.
                        string V1 = DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + Room + "' and edate=" +
                                          App.PrepDate(da) + " and typed=1", App.TransName);
                        if (V1 == "")
                        {
                            det = new FolioDet();
                            det.Unit = Room;
                            det.Edate = da.ToShortDateString(); det.Reference = Y[1][3];
                            det.Description = DataAccess.ExecVal("select description from usetypes where reference=" + Y[1][9], App.DataName);
                            det.Due = Y[1][4];
                            if (Curr != Y[1][7])
                                det.Due = (double.Parse(Y[1][4]) * double.Parse(Y[1][8]) / double.Parse(Rate)).ToString("######.##");
                            det.Type = "1";
                            Lst.Add(det);
                        }
                    }

                }
                for (; da <= DateTime.Now; da = da.AddDays(1))
                {
                    // Each chkin row gets its own night line for the day, using that row's unit,
                    // total, currency and rate.
                    for (int R = 1; R < Y.Count; R++)
                    {
                        string z = DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + Y[R][6] + "' and edate=" +
                                    App.PrepDate(da) + " and typed=1", App.TransName);
                        // Today's night is skipped for every unit, just as in Loadrm.
                        if (z == "" & da.Date != DateTime.Now.Date)
                        {
                            det = new FolioDet();
                            det.Unit = Y[R][6];
                            det.Edate = da.ToShortDateString(); det.Reference = Y[R][3];
                            det.Description = "Nights Stay Room " + Y[R][6];
                            det.Due = Y[R][4];
                            if (Curr != Y[R][7])
                                det.Due = (double.Parse(Y[R][4]) * double.Parse(Y[R][8]) / double.Parse(Rate)).ToString("######.##");
                            det.Type = "1";
                            Lst.Add(det);
                        }
                    }
                    // Charges are gathered for all units of the stay, but only rows with flag=0.
                    // Column 6 is the unit, which sets both the line's unit and the voucherd
                    // lookup.
                    XX = DataAccess.ExecQuary("select edate,reference,amount,comments,curr,rate,unit from rcharge where flag=0 and chkin=" +
                      Reference +  " and edate=" + App.PrepDate(da), "Guest");

                    for (int re = 1; re < XX.Count; re++)
                    {
                        string V1 = DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + XX[re][6] + "' and ref=" +
                          XX[re][1] + " and typed=2", App.TransName);
                        if (V1 == "")
                        {
                            det = new FolioDet();
                            det.Unit = XX[re][6];
                            det.Edate = XX[re][0]; det.Reference = XX[re][1];
                            det.Due = XX[re][2];
                            if (Curr != XX[re][4])
                                det.Due = (double.Parse(XX[re][2]) * double.Parse(XX[re][5]) / double.Parse(Rate)).ToString("######.##");
                            det.Description = "R.Charge " + XX[re][3];
                            det.Type = "2";
                            Lst.Add(det);
                        }

                    }
                    // Allowances of every unit with flag=0 are credited to Paid.
                    XX = DataAccess.ExecQuary("select edate,reference,amount,comments,curr,rate,unit from rallow where flag=0 and chkin=" +
                 Reference + " and edate=" + App.PrepDate(da), "Guest");

                    for (int re = 1; re < XX.Count; re++)
                    {
                        string V1 = DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + XX[re][6] + "' and ref=" +
                          XX[re][1] + " and typed=3", App.TransName);
                        if (V1 == "")
                        {
                            det = new FolioDet();
                            det.Unit = XX[re][6];
                            det.Edate = XX[re][0]; det.Reference = XX[re][1];
                            det.Paid = XX[re][2];
                            if (Curr != XX[re][4])
                                det.Paid = (double.Parse(XX[re][2]) * double.Parse(XX[re][5]) / double.Parse(Rate)).ToString("######.##");
                            det.Description = "R. Allow " + XX[re][3];
                            det.Type = "3";
                            Lst.Add(det);
                        }

                    }
                    // POS sales of every unit with flag=0 are charged as Due.
                    XX = DataAccess.ExecQuary("select edate,reference,amount,description,curr,rate,unit from pos where flag=0 and chkin=" +
                       Reference + " and edate=" + App.PrepDate(da), "Guest");

                    for (int re = 1; re < XX.Count; re++)
                    {
                        string V1 = DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + XX[re][6] + "' and ref=" +
                          XX[re][1] + " and typed=4", App.TransName);
                        if (V1 == "")
                        {
                            det = new FolioDet();
                            det.Unit = XX[re][6];
                            det.Edate = XX[re][0]; det.Reference = XX[re][1];
                            det.Due = XX[re][2];
                            if (Curr != XX[re][4])
                                det.Due = (double.Parse(XX[re][2]) * double.Parse(XX[re][5]) / double.Parse(Rate)).ToString("######.##");
                            det.Description = "Pos " + XX[re][3];
                            det.Type = "4";
                            Lst.Add(det);
                        }

                    }
                    // Paid-outs of every unit with flag=0 are charged as Due.
                    XX = DataAccess.ExecQuary("select edate,reference,amount,comments,curr,rate,unit from paid where flag=0 and chkin=" +
                       Reference +  " and edate=" + App.PrepDate(da), "Guest");

                    for (int re = 1; re < XX.Count; re++)
                    {
                        string V1 = DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + XX[re][6] + "' and ref=" +
                          XX[re][1] + " and typed=5", App.TransName);
                        if (V1 == "")
                        {
                            det = new FolioDet();
                            det.Unit = XX[re][6];
                            det.Edate = XX[re][0]; det.Reference = XX[re][1];
                            det.Due = XX[re][2];
                            if (Curr != XX[re][4])
                                det.Due = (double.Parse(XX[re][2]) * double.Parse(XX[re][5]) / double.Parse(Rate)).ToString("######.##");
                            det.Description = "Paid Out " + XX[re][3];
                            det.Type = "5";
                            Lst.Add(det);
                        }

                    }
                    // Paid-ins of every unit with flag=0 are credited to Paid.
                    XX = DataAccess.ExecQuary("select edate,reference,amount,comments,curr,rate,unit from paidin where flag=0 and chkin=" +
                       Reference + " and edate=" + App.PrepDate(da), "Guest");

                    for (int re = 1; re < XX.Count; re++)
                    {
                        string V1 = DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + XX[re][6] + "' and ref=" +
                          XX[re][1] + " and typed=6", App.TransName);
                        if (V1 == "")
                        {
                            det = new FolioDet();
                            det.Unit = XX[re][6];
                            det.Edate = XX[re][0]; det.Reference = XX[re][1];
                            det.Paid = XX[re][2];
                            if (Curr != XX[re][4])
                                det.Paid = (double.Parse(XX[re][2]) * double.Parse(XX[re][5]) / double.Parse(Rate)).ToString("######.##");
                            det.Description = "Paid In " + XX[re][3];
                            det.Type = "6";
                            Lst.Add(det);
                        }

                    }
                    // The transfer queries use a different column order: 3 curr, 4 rate, 5 unit.
                    // Here funit serves both as the line's unit and in the description.
                    XX = DataAccess.ExecQuary("select edate,reference,amount,curr,rate,funit from ptrans where fchkin=" +
                       Reference + " and edate=" + App.PrepDate(da), "Guest");

                    for (int re = 1; re < XX.Count; re++)
                    {
                        string V1 = DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + XX[re][5] + "' and ref=" +
                          XX[re][1] + " and typed=7", App.TransName);
                        if (V1 == "")
                        {
                            det = new FolioDet();
                            det.Unit = XX[re][5];
                            det.Edate = XX[re][0]; det.Reference = XX[re][1];
                            det.Due = XX[re][2];
                            // The currency check and conversion read indices 3 and 4 because of
                            // that column order.
                            if (Curr != XX[re][3])
                                det.Due = (double.Parse(XX[re][2]) * double.Parse(XX[re][4]) / double.Parse(Rate)).ToString("######.##");
                            det.Description = "Transfer To " + XX[re][5];
                            det.Type = "7";
                            Lst.Add(det);
                        }
                    }

                    // Transfers into the stay use tunit at index 5 as the line's unit and in the
                    // description, and are credited to Paid.
                    XX = DataAccess.ExecQuary("select edate,reference,amount,curr,rate,tunit from ptrans where tchkin=" +
                       Reference + " and edate=" + App.PrepDate(da), "Guest");

                    for (int re1 = 1; re1 < XX.Count; re1++)
                    {
                        string V = DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + XX[re1][5] + "' and ref=" +
                      XX[re1][1] + " and typed=8", App.TransName);
                        if (V == "")
                        {
                            det = new FolioDet();
                            det.Unit = XX[re1][5];
                            det.Edate = XX[re1][0]; det.Reference = XX[re1][1];
                            det.Paid = XX[re1][2];
                            if (Curr != XX[re1][3])
                                det.Paid = (double.Parse(XX[re1][2]) * double.Parse(XX[re1][4]) / double.Parse(Rate)).ToString("######.##");
                            det.Description = "Transfere From " + XX[re1][5];
                            det.Type = "8";
                            Lst.Add(det);
                        }


                    }

                }
            }

        }
    }
}
