/*
 * Builds the bill for the open check-in of one room, found in roomchkin where leave is 0. Without
 * a package the account is itemized: the stay, payments, room charges, checks, lab records and
 * invoices. With a package, taken from roomchkin.surgery, the package price is charged, and each
 * category adds only what exceeds its packagedd allowance. The instance loaders fill Dets with
 * RoomDet lines, while GetBal, GetNormal and GetPackage return the same amounts summed as text.
 * The static Room field is shared by every instance and static method, so each entry point sets it
 * first and the loaders read whichever room was set last.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Management;
using Word = Microsoft.Office.Interop.Word;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
namespace DorsaLia
{
    /// <summary>
    /// One line of a room statement. Debit and Credit are already multiplied by the row's rate in
    /// SQL. Type codes mean different things in normal and package statements, and Date stays at
    /// its default in package lines.
    /// </summary>
    public class RoomDet
    {
        public string Room, Ref,Type,Descx;
        public double Debit,Credit;
        public DateTime Date; 
        public RoomDet()
        {
        }
    }
    public class RoomDets
    {
        /// <summary>
        /// Static, so creating another RoomDets or calling GetBal for a different room changes the
        /// room that any existing instance loads from.
        /// </summary>
        public static string Room;
        public List<RoomDet> Dets;
        /// <summary>
        /// Holds the package ref. The two-argument constructor treats an empty string as no
        /// package.
        /// </summary>
        public string Package;
        /// <summary>
        /// Chooses the loader from the caller's package: "" loads the itemized account, and
        /// anything else loads package lines. Dets is created first because both loaders append to
        /// it.
        /// </summary>
        public RoomDets(string room,string package)
        {
            Room = room;
            Package = package;
            Dets = new List<RoomDet>();
            if(Package=="")
                LoadNormal();
            else
                LoadPackage();
        }
        /// <summary>
        /// Reads the package from the open check-in's surgery column, where "0" means no package.
        /// Package stays null in the normal case.
        /// </summary>
        public RoomDets(string room)
        {
            Dets = new List<RoomDet>();
            Room = room;
            string pack=DataAccess.ExecVal("select surgery from roomchkin where leave=0 and unit='" + Esc(Room) + "'", App.AlDataName);
            if (pack == "0")
                LoadNormal();
            else
            {
                this.Package = pack;
                LoadPackage();
            }
        }
        /// <summary>
        /// Returns the balance as text, choosing GetNormal or GetPackage the same way the
        /// one-argument constructor picks its loader. Setting the shared Room is a side effect that
        /// later instance loads will see.
        /// </summary>
        public static string GetBal(string room)
        {
            Room = room;
            string pack=DataAccess.ExecVal("select surgery from roomchkin where leave=0 and unit='" + Esc(Room) + "'", App.AlDataName);
            if(pack=="0")
                pack=GetNormal();
            else
                pack = GetPackage(pack);
            return pack;
        }
        /// <summary>
        /// Balance of a check-in without a package, summing the same sources that LoadNormal
        /// itemizes. Returns "0" when the room has no open check-in.
        /// </summary>
        public static string GetNormal()
        {
            double Bal;
            Bal = 0;
            List<List<string>> Li = DataAccess.ExecQuary("select arr,ref,total*rate from roomchkin where leave=0 and unit='" + Esc(Room) + "'", App.AlDataName);
            if (Li.Count > 1)
            {
                DateTime Arr = DateTime.Parse(Li[1][0]);
                string Chkin = Li[1][1];
                int i = 0;
                // Counts each day from arrival up to now, inclusive. With arrival yesterday 10:00
                // and now today 11:00, the loop runs for yesterday 10:00 and today 10:00, so i is
                // 2. An arrival later than now gives 0.
                for (; Arr <= DateTime.Now; Arr = Arr.AddDays(1))
                {
                    i++;
                }
                // The stay charge is days times total*rate; for example, 2 days at 150 adds 300.
                Bal+= i * double.Parse(Li[1][2]);
                // The check-in ref is joined unquoted as a number.
                Li = DataAccess.ExecQuary("select typed,ref,date,amount*rate,comment from paid where unit='" + Esc(Room) + "' and chkin=" + Chkin , App.AlDataName);
                for (int i1 = 1; i1 < Li.Count; i1++)
                {
                    // paid rows with typed 0 raise the balance, and every other typed value lowers
                    // it.
                    if (Li[i1][0] == "0")
                    {
                        Bal += double.Parse(Li[i1][3]);
                    }
                    else
                    {
                        Bal -= double.Parse(Li[i1][3]);
                    }
                }
                // Room charges, check records, lab records and invoices all add to the balance.
                // The last three come from the App.TransName database, and invoices match the room
                // on code and the check-in on branch.
                Li = DataAccess.ExecQuary("select ref,edate,amount*rate,comments from rcharge where unit='" + Esc(Room) + "' and chkin=" + Chkin , App.AlDataName);
                for (int i1 = 1; i1 < Li.Count; i1++)
                {
                    Bal += double.Parse(Li[i1][2]);
                }
                Li = DataAccess.ExecQuary("select ref,edate,amount*rate,comments from chkrec where room='" + Esc(Room) + "' and chkin=" + Chkin , App.TransName);
                for (int i1 = 1; i1 < Li.Count; i1++)
                {
                    Bal += double.Parse(Li[i1][2]);
                }
                Li = DataAccess.ExecQuary("select ref,edate,amount*rate,comments from labrec where room='" + Esc(Room) + "' and chkin=" + Chkin , App.TransName);
                for (int i1 = 1; i1 < Li.Count; i1++)
                {
                    Bal += double.Parse(Li[i1][2]);
                }
                Li = DataAccess.ExecQuary("select ref,date,amount*rate,id from sinv where code='" + Esc(Room) + "' and branch=" + Chkin , App.TransName);
                for (int i1 = 1; i1 < Li.Count; i1++)
                {
                    Bal += double.Parse(Li[i1][2]);
                }
            }
            // ToString uses the current culture's number format.
            return Bal.ToString();

        }
        /// <summary>
        /// Package balance: the package price, plus the stay beyond the item 0 room allowance, plus
        /// whatever invoices with id 2, invoices with id 3, lab records and chkrecrec rows exceed
        /// the item 2 to 5 allowances. Example: price 1000, room allowance 300, 5 days at 100, id 2
        /// invoices totalling 150 against 100, and the rest within their allowances gives 1000 +
        /// 200 + 50 = 1250. Returns "0" when the package ref matches no row.
        /// </summary>
        public static string GetPackage(string Package)
        {
            double Bal;
            Bal = 0;
            string Data;
            RoomDet det;
            List<List<string>> Li = DataAccess.ExecQuary("select descx,amount from package where ref=" + Num(Package) , App.AlDataName);
            if (Li.Count > 1)
            {
                string Chkin="";
                string PackageName = Li[1][0];
                double PackageAmount = double.Parse(Li[1][1]);
                // Item 0 of packagedd is the room allowance. A missing row leaves it at 0, so the
                // whole stay counts as excess.
                Data = DataAccess.ExecVal("select total from packagedd where item=0 and ref=" + Num(Package) , App.AlDataName);
                double PackageRoom = 0;
                if (Data != "")
                    PackageRoom = double.Parse(Data);
                Li = DataAccess.ExecQuary("select arr,ref,total*rate from roomchkin where leave=0 and unit='" + Esc(Room) + "'", App.AlDataName); 
                // The package price is added only inside this block, so without an open check-in
                // only the category excesses below are counted.
                if (Li.Count > 1)
                {
                    DateTime Arr = DateTime.Parse(Li[1][0]);
                    Chkin = Li[1][1];
                    int i = 0;
                    for (; Arr <= DateTime.Now; Arr = Arr.AddDays(1))
                    {
                        i++;
                    }
                    double RoomTotal = i * double.Parse(Li[1][2]);
                    Bal += PackageAmount;
                    // Only an excess is added; a stay under the allowance does not lower the
                    // balance.
                    if (RoomTotal > PackageRoom)
                    {
                        Bal = Bal + RoomTotal - PackageRoom;
                    }
                }
                // Each category below follows the same shape: read the allowance, sum the usage,
                // and add usage minus allowance only when usage is larger.
                Data = DataAccess.ExecVal("select total from packagedd where item=2 and ref=" + Num(Package) , App.AlDataName);
                double PackageDD = 0;
                if (Data != "")
                    PackageDD = double.Parse(Data);
                Data = DataAccess.ExecVal("select sum(amount*rate) from sinv where id=2 and code='" + Esc(Room) + "' and branch=" + Chkin, App.TransName);
                double Sinv = 0;
                if (Data != "")
                    Sinv = double.Parse(Data);
                if (Sinv > PackageDD )
                {
                    Bal = Bal + Sinv - PackageDD;
                }
                Data = DataAccess.ExecVal("select total from packagedd where item=3 and ref=" + Num(Package) , App.AlDataName);
                double Package3 = 0;
                if (Data != "")
                    Package3 = double.Parse(Data);
                Data = DataAccess.ExecVal("select sum(amount*rate) from sinv where id=3 and code='" + Esc(Room) + "' and branch=" + Chkin, App.TransName);
                double Sinv3 = 0;
                if (Data != "")
                    Sinv3 = double.Parse(Data);
                if (Sinv3 > Package3 )
                {
                    Bal = Bal + Sinv3 - Package3;
                }
                Data = DataAccess.ExecVal("select total from packagedd where item=4 and ref=" + Num(Package) , App.AlDataName);
                double Package4 = 0;
                if (Data != "")
                    Package4 = double.Parse(Data);
                Data = DataAccess.ExecVal("select sum(amount*rate) from labrec where room='" + Esc(Room) + "' and chkin=" + Chkin, App.TransName);
                double Sinv4 = 0;
                if (Data != "")
                    Sinv4 = double.Parse(Data);
                if (Sinv4 > Package4 )
                {
                    Bal = Bal + Sinv4 - Package4;
                }
                Data = DataAccess.ExecVal("select total from packagedd where item=5 and ref=" + Num(Package) , App.AlDataName);
                double Package5 = 0;
                if (Data != "")
                    Package5 = double.Parse(Data);
                Data = DataAccess.ExecVal("select sum(amount*rate) from chkrecrec where room='" + Esc(Room) + "' and chkin=" + Chkin, App.TransName);
                double Sinv5 = 0;
                if (Data != "")
                    Sinv5 = double.Parse(Data);
                if (Sinv5 > Package5)
                {
                    Bal = Bal + Sinv5 - Package5;
                }
            }
            return Bal.ToString();

        }
        /// <summary>
        /// Fills Dets with the amounts that GetPackage totals, one line per charged part. The
        /// package itself and the stay excess are Type 0, and the category excesses are Types 2 to
        /// 5. Lines get no Date and are not sorted, so they stay in this order.
        /// </summary>
        public void LoadPackage()
        {
            string Data;
            RoomDet det;
            List<List<string>> Li = DataAccess.ExecQuary("select descx,amount from package where ref=" + Num(Package), App.AlDataName);
            if (Li.Count > 1)
            {
                string Chkin="";
                string PackageName = Li[1][0];
                double PackageAmount = double.Parse(Li[1][1]);
                Data = DataAccess.ExecVal("select total from packagedd where item=0 and ref=" + Num(Package), App.AlDataName);
                double PackageRoom = 0;
                if (Data != "")
                    PackageRoom = double.Parse(Data);
                Li = DataAccess.ExecQuary("select arr,ref,total*rate from roomchkin where leave=0 and unit='" + Esc(Room) + "'", App.AlDataName);
                if (Li.Count > 1)
                {
                    DateTime Arr = DateTime.Parse(Li[1][0]);
                    Chkin = Li[1][1];
                    int i = 0;
                    for (; Arr <= DateTime.Now; Arr = Arr.AddDays(1))
                    {
                        i++;
                    }
                    double RoomTotal = i * double.Parse(Li[1][2]);

                    det = new RoomDet();
                    det.Type = "0";
                    det.Descx = PackageName;
                    det.Debit = PackageAmount ;
                    // The package line is always added once a check-in is open, before any excess
                    // lines.
                    Dets.Add(det);

                    if (RoomTotal > PackageRoom)
                    {
                        det = new RoomDet();
                        det.Type = "0";
                        // Turns the excess back into days at the nightly rate. Convert.ToInt16
                        // rounds to the nearest whole number with ties to even, so an excess of
                        // 250 at 100 a night reads as 2 days.
                        i = Convert.ToInt16((RoomTotal - PackageRoom) / double.Parse(Li[1][2]));
                        // The Arabic text is the default label, and App.Lang 1 replaces it with
                        // English.
                        det.Descx = "إقامة " + i.ToString() + " يوم";
                        if (App.Lang == 1)
                            det.Descx = "Stay " + i.ToString() + " Days";
                        det.Debit = RoomTotal - PackageRoom;
                        Dets.Add(det);
                    }
                }
                Data = DataAccess.ExecVal("select total from packagedd where item=2 and ref=" + Num(Package) , App.AlDataName);
                double PackageDD = 0;
                if (Data != "")
                    PackageDD = double.Parse(Data);
                Data = DataAccess.ExecVal("select sum(amount*rate) from sinv where id=2 and code='" + Esc(Room) + "' and branch=" + Chkin, App.TransName);
                double Sinv = 0;
                if (Data != "")
                    Sinv = double.Parse(Data);
                if (Sinv > PackageDD )
                {
                    det = new RoomDet();
                    det.Type = "2";
                    det.Descx = "مستهلكات";
                    if (App.Lang == 1)
                        det.Descx = "Consumables";
                    det.Debit = Sinv - PackageDD;
                    Dets.Add(det);
                }
                Data = DataAccess.ExecVal("select total from packagedd where item=3 and ref=" + Num(Package) , App.AlDataName);
                double Package3 = 0;
                if (Data != "")
                    Package3 = double.Parse(Data);
                Data = DataAccess.ExecVal("select sum(amount*rate) from sinv where id=3 and code='" + Esc(Room) + "' and branch=" + Chkin, App.TransName);
                double Sinv3 = 0;
                if (Data != "")
                    Sinv3 = double.Parse(Data);
                if (Sinv3 > Package3 )
                {
                    det = new RoomDet();
                    det.Type = "3";
                    det.Descx = "أدوية";
                    if (App.Lang == 1)
                        det.Descx = "Medicine";
                    det.Debit = Sinv3 - Package3;
                    Dets.Add(det);
                }
                Data = DataAccess.ExecVal("select total from packagedd where item=4 and ref=" + Num(Package) , App.AlDataName);
                double Package4 = 0;
                if (Data != "")
                    Package4 = double.Parse(Data);
                Data = DataAccess.ExecVal("select sum(amount*rate) from labrec where room='" + Esc(Room) + "' and chkin=" + Chkin, App.TransName);
                double Sinv4 = 0;
                if (Data != "")
                    Sinv4 = double.Parse(Data);
                if (Sinv4 > Package4 )
                {
                    det = new RoomDet();
                    det.Type = "4";
                    det.Descx = "معمل";
                    if (App.Lang == 1)
                        det.Descx = "Lab";
                    det.Debit = Sinv4 - Package4;
                    Dets.Add(det);
                }
                Data = DataAccess.ExecVal("select total from packagedd where item=5 and ref=" + Num(Package), App.AlDataName);
                double Package5 = 0;
                if (Data != "")
                    Package5 = double.Parse(Data);
                Data = DataAccess.ExecVal("select sum(amount*rate) from chkrecrec where room='" + Esc(Room) + "' and chkin=" + Chkin, App.TransName);
                double Sinv5 = 0;
                if (Data != "")
                    Sinv5 = double.Parse(Data);
                if (Sinv5 > Package5)
                {
                    det = new RoomDet();
                    det.Type = "5";
                    det.Descx = "معمل";
                    if (App.Lang == 1)
                        det.Descx = "Lab";
                    det.Debit = Sinv5 - Package5;
                    Dets.Add(det);
                }
            }
        }
        /// <summary>
        /// Itemizes an open check-in without a package, then sorts every line by date. Nothing is
        /// added when the room has no open check-in.
        /// </summary>
        public void LoadNormal()
        {
            List<List<string>> Li = DataAccess.ExecQuary("select arr,ref,total*rate from roomchkin where leave=0 and unit='" + Esc(Room) + "'", App.AlDataName);
            if (Li.Count > 1)
            {
                DateTime Arr = DateTime.Parse(Li[1][0]);
                string Chkin = Li[1][1];
                int i = 0;
                for (; Arr <= DateTime.Now; Arr = Arr.AddDays(1))
                {
                    i++;
                }
                // The stay line is dated at arrival and debits days times total*rate, using the
                // same inclusive day count as GetNormal.
                RoomDet det = new RoomDet();
                det.Type = "0";
                det.Date = DateTime.Parse(Li[1][0]);
                det.Descx ="إقامة " + i.ToString() + " يوم";
                if (App.Lang == 1)
                    det.Descx = "Stay " + i.ToString() + " Days"; 
                det.Debit = i * double.Parse(Li[1][2]);
                Dets.Add(det);
                // Payments with typed 0 become Type 1 debits and all others Type 2 credits. Here
                // English is the default label and App.Lang 0 switches to Arabic, the reverse of
                // LoadPackage.
                Li = DataAccess.ExecQuary("select typed,ref,edate,amount*rate,comment from paid where unit='" + Esc(Room) + "' and chkin=" + Chkin, App.AlDataName);
                for (int i1 = 1; i1 < Li.Count; i1++)
                {
                    det = new RoomDet();
                    det.Ref = Li[i1][0];
                    det.Date = DateTime.Parse(Li[i1][2]);
                    if (Li[i1][0] == "0")
                    {
                        det.Type = "1";
                        det.Debit = double.Parse(Li[i1][3]);
                        det.Descx = "Paid Out " + Li[i1][4];
                        if (App.Lang == 0)
                            det.Descx = " دفع " + Li[i1][4];
                    }
                    else
                    {
                        det.Type = "2";
                        det.Credit = double.Parse(Li[i1][3]);
                        det.Descx = "Paid In " + Li[i1][4];
                        if (App.Lang == 0)
                            det.Descx = " سداد " + Li[i1][4];
                    }
                    Dets.Add(det);
                }
                // Room charges, check records and lab records become Type 3 debits, each dated
                // from its edate.
                Li = DataAccess.ExecQuary("select ref,edate,amount*rate,comments from rcharge where unit='" + Esc(Room) + "' and chkin=" + Chkin, App.AlDataName);
                for (int i1 = 1; i1 < Li.Count; i1++)
                {
                    det = new RoomDet();
                    det.Ref = Li[i1][0];
                    det.Date = DateTime.Parse(Li[i1][1]);
                    det.Type = "3";
                    det.Debit = double.Parse(Li[i1][2]);
                    det.Descx = "Room Charge " + Li[i1][3];
                    if (App.Lang == 0)
                        det.Descx = " مصروف غرفة " + Li[i1][3];
                    Dets.Add(det);
                }
                Li = DataAccess.ExecQuary("select ref,edate,amount*rate,comments from chkrec where room='" + Esc(Room) + "' and chkin=" + Chkin, App.TransName);
                for (int i1 = 1; i1 < Li.Count; i1++)
                {
                    det = new RoomDet();
                    det.Ref = Li[i1][0];
                    det.Date = DateTime.Parse(Li[i1][1]);
                    det.Type = "3";
                    det.Debit = double.Parse(Li[i1][2]);
                    det.Descx = "Check " + Li[i1][3];
                    if (App.Lang == 0)
                        det.Descx = " إختبار " + Li[i1][3];
                    Dets.Add(det);
                }
                Li = DataAccess.ExecQuary("select ref,edate,amount*rate,comments from labrec where room='" + Esc(Room) + "' and chkin=" + Chkin, App.TransName);
                for (int i1 = 1; i1 < Li.Count; i1++)
                {
                    det = new RoomDet();
                    det.Ref = Li[i1][0];
                    det.Date = DateTime.Parse(Li[i1][1]);
                    det.Type = "3";
                    det.Debit = double.Parse(Li[i1][2]);
                    det.Descx = "Lab " + Li[i1][3];
                    if (App.Lang == 0)
                        det.Descx = " معمل " + Li[i1][3];
                    Dets.Add(det);
                }
                // Invoices become Type 4 debits labelled with the enterprise description whose
                // serial equals the invoice id, at the cost of one extra query per invoice.
                Li = DataAccess.ExecQuary("select ref,date,amount*rate,id from sinv where code='" + Esc(Room) + "' and branch=" + Chkin, App.TransName);
                for (int i1 = 1; i1 < Li.Count; i1++)
                {
                    string Doc = DataAccess.ExecVal("select descx from enterprise where serial=" + Li[i1][3], App.DataName);
                    det = new RoomDet();
                    det.Ref = Li[i1][0];
                    det.Date = DateTime.Parse(Li[i1][1]);
                    det.Type = "4";
                    det.Debit = double.Parse(Li[i1][2]);
                    det.Descx = Doc;
                    Dets.Add(det);
                }
                // Sorting runs only after every source has been added.
                Sort();
            }
        }
        /// <summary>
        /// Swaps the contents of two RoomDet objects field by field through a temporary copy,
        /// leaving both objects in their list positions.
        /// </summary>
        public void Replace(RoomDet x, RoomDet y)
        {
            RoomDet det = new RoomDet();
            det.Debit = x.Debit;
            det.Credit = x.Credit;
            det.Ref = x.Ref;
            det.Date = x.Date;
            det.Type = x.Type;
            det.Descx = x.Descx;
            x.Debit = y.Debit;
            x.Credit = y.Credit;
            x.Ref = y.Ref;
            x.Date = y.Date;
            x.Type = y.Type;
            x.Descx = y.Descx;
            y.Debit = det.Debit;
            y.Credit = det.Credit;
            y.Ref = det.Ref;
            y.Date = det.Date;
            y.Type = det.Type;
            y.Descx = det.Descx;
        }
        /// <summary>
        /// Exchange sort into ascending Date order: each outer pass leaves the earliest remaining
        /// date at position i, in O(n²) comparisons, with no set order for equal dates. Because
        /// contents are swapped rather than objects, a RoomDet reference taken before sorting may
        /// hold a different line afterward.
        /// </summary>
        public void Sort()
        {
            for (int i = 0; i < Dets.Count; i++)
            {
                for (int j = i + 1; j < Dets.Count; j++)
                {
                    if (Dets[j].Date < Dets[i].Date)
                    {
                        Replace(Dets[j], Dets[i]);
                    }
                }
            }
        }
        /// <summary>
        /// Doubles single quotes so that a room name can sit inside a quoted SQL literal; null
        /// becomes empty.
        /// </summary>
        private static string Esc(string v)
        {
            return (v ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Digits of a valid long, or the SQL word null, so that the package lookups match no row.
        /// </summary>
        private static string Num(string v)
        {
            long n;
            return long.TryParse(v, out n) ? n.ToString() : "null";
        }
    }
}
