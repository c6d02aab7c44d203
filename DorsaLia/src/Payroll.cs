/*
 * Loads payroll settings, tax slices and the allowance and deduction definitions into static
 * lists, then computes one employee's monthly pay from them. Payroll's static constructor runs
 * Init on first use, so each Salary reads lists that were loaded once; calling Init again reloads
 * them. The Salary constructor does all of its work while the object is built. It reads the
 * employee's base figures and adds the active additions and allowances. It then subtracts
 * deductions, absences, penalties and insurance from a running taxable amount, runs that amount
 * through the tax slices, and finally sets Total and Net. Result rows from DataAccess.ExecQuary
 * are read from index 1 onward throughout, so the first entry is never treated as data.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DorsaLia
{
    /// <summary>
    /// One allowance definition (from allowd) or deduction definition (from discd). A Value below 1
    /// is a fraction of the basic salary and any other Value is an amount. A non-zero Taxv replaces
    /// the computed value when the item is added to the taxable sum.
    /// </summary>
    public class Allow
    {
        public string Ref;
        public string Descx;
        public int Type;
        public double Value;
        public double Taxv;
        public double Llimit;
        public double Ulimit;
        public int Level;
        /// <summary>
        /// When All is 1, the item applies to every employee with the definition's own Value and
        /// limits. Any other value makes Salary look in the per-employee tables instead. Init does
        /// not load rows whose All is 2.
        /// </summary>
        public int All;
    }

    /// <summary>
    /// One tax band: Value is the width of salary the band covers and Tax is the rate applied to
    /// that part. Bands are consumed in the order Init loads them, which is by ser.
    /// </summary>
    public class TaxSlice
    {
        public double Value;
        public double Tax;
    }

    public static class Payroll
    {
        public static double s1s;
        public static double s1e;
        public static double hpm;
        public static double day;
        /// <summary>
        /// Insurance multipliers. Salary computes Cinsure as Fixed*cfi + Dynamic*cdi and Einsure as
        /// Fixed*pfi + Dynamic*pdi.
        /// </summary>
        public static double cfi;
        public static double cdi;
        public static double pfi;
        public static double pdi;

        public static List<TaxSlice> Taxs;
        public static List<Allow> Allows;
        /// <summary>
        /// Deds holds discd rows in the same shape as Allows. Each Salary keeps its own Allows and
        /// Deducts lists index-aligned with these two.
        /// </summary>
        public static List<Allow> Deds;

        static Payroll()
        {
            Init();
        }

        public static void Init()
        {
            List<List<string>> MyRow;

            MyRow = DataAccess.ExecQuary("select s1s,s1e,hpm,day,cfi,cdi,pfi,pdi from payroll", App.UserName);
            // Only the first data row is used. If the table is empty, every setting keeps its
            // previous value, which is 0 before the first load.
            if (MyRow.Count > 1)
            {
                s1s = double.Parse(MyRow[1][0]);
                s1e = double.Parse(MyRow[1][1]);
                hpm = double.Parse(MyRow[1][2]);
                day = double.Parse(MyRow[1][3]);
                cfi = double.Parse(MyRow[1][4]);
                cdi = double.Parse(MyRow[1][5]);
                pfi = double.Parse(MyRow[1][6]);
                pdi = double.Parse(MyRow[1][7]);
            }

            // The lists are replaced rather than cleared, so a reference to a list taken before a
            // reload still points at the old contents.
            Taxs = new List<TaxSlice>();

            MyRow = DataAccess.ExecQuary("select ser,value,tax from tax order by ser", App.UserName);
            for (int i = 1; i < MyRow.Count; i++)
            {
                TaxSlice x = new TaxSlice();
                x.Value = double.Parse(MyRow[i][1]);
                x.Tax = double.Parse(MyRow[i][2]);
                Taxs.Add(x);
            }

            Allows = new List<Allow>();

            // Ordering by ref fixes the index that each Salary's Allows and Deducts entries share
            // with this list.
            MyRow = DataAccess.ExecQuary("select ref,descx,typex,value,llimit,ulimit,taxv,[all] from allowd where [all]<>2 order by ref", App.UserName);
            for (int i = 1; i < MyRow.Count; i++)
            {
                Allow x = new Allow();
                x.Ref = MyRow[i][0];
                x.Descx = MyRow[i][1];
                x.Type = int.Parse(MyRow[i][2]);
                x.Value = double.Parse(MyRow[i][3]);
                x.Llimit = double.Parse(MyRow[i][4]);
                x.Ulimit = double.Parse(MyRow[i][5]);
                x.Taxv = double.Parse(MyRow[i][6]);
                x.All = int.Parse(MyRow[i][7]);

                Allows.Add(x);
            }

            Deds = new List<Allow>();

            MyRow = DataAccess.ExecQuary("select ref,descx,typex,value,llimit,ulimit,taxv,[all] from discd where [all]<>2 order by ref", App.UserName);
            for (int i = 1; i < MyRow.Count; i++)
            {
                Allow x = new Allow();

                x.Ref = MyRow[i][0];
                x.Descx = MyRow[i][1];
                x.Type = int.Parse(MyRow[i][2]);
                x.Value = double.Parse(MyRow[i][3]);
                x.Llimit = double.Parse(MyRow[i][4]);
                x.Ulimit = double.Parse(MyRow[i][5]);
                x.Taxv = double.Parse(MyRow[i][6]);
                x.All = int.Parse(MyRow[i][7]);

                Deds.Add(x);
            }
        }
    }

    /// <summary>
    /// Monthly pay for one employee, computed entirely in the constructor. The fields hold the
    /// inputs read from the database as well as the intermediate and final amounts.
    /// </summary>
    public class Salary
    {
        public string Serial;
        public double Basic;
        public double Adds;
        public List<double> Allows;
        public List<double> Deducts;

        public double Absval;

        public double Cinsure;
        public double Einsure;
        public double Tax;

        public double Loan;
        public double Penality;

        public double Taxf;
        public double Fixed;
        public double Dynamic;

        public double AllowValue = 0;
        public double DeductValue = 0;
        public double DaySal;
        /// <summary>
        /// Running taxable amount. It is built up and reduced throughout the constructor and then
        /// used up by the tax-slice loop, so after construction it holds only the amount that
        /// exceeded all slices, or 0.
        /// </summary>
        public double TaxAble;

        public double Total = 0;
        public double Net;

        public double OverTime = 0;

        /// <summary>
        /// Month and Year select the period, and Year is also passed as the data source name for
        /// the vac, rentd and penalty queries. Att equal to 1 adds a day-by-day attendance check.
        /// Ign equal to 1 makes that check charge only the lateness beyond the allowed threshold.
        /// </summary>
        public Salary(string ser, string Month, string Year, int Att, int Ign)
        {
            Allows = new List<double>();
            Deducts = new List<double>();

            DateTime CurrDate = new DateTime(int.Parse(Year), int.Parse(Month), 1);
            List<List<string>> MyRow;

            MyRow = DataAccess.ExecQuary("select salary,taxf,fixed,dynamic from insure where serial=" + ser,App.UserName);
            if (MyRow.Count > 1)
            {
                // A blank or "0" field leaves its value at the default of 0 and is never parsed.
                if (MyRow[1][0] != "" & MyRow[1][0] != "0") Basic = double.Parse(MyRow[1][0]);
                if (MyRow[1][1] != "" & MyRow[1][1] != "0") Taxf = double.Parse(MyRow[1][1]);
                if (MyRow[1][2] != "" & MyRow[1][2] != "0") Fixed = double.Parse(MyRow[1][2]);
                if (MyRow[1][3] != "" & MyRow[1][3] != "0") Dynamic = double.Parse(MyRow[1][3]);
            }

            MyRow = DataAccess.ExecQuary("select amount,sdate,edate from addd where serial=" + ser, App.UserName);
            for (int i = 1; i < MyRow.Count; i++)
            {
                // An addition counts when the month's first day is on or after its start date and,
                // if an end date is given, on or before that end date. An empty end date makes the
                // addition open-ended.
                if (CurrDate >= DateTime.Parse(MyRow[i][1]))
                {
                    if (MyRow[i][2] != "")
                    {
                        if (CurrDate <= DateTime.Parse(MyRow[i][2]))
                            if (MyRow[i][0] != "" & MyRow[i][0] != "0") Adds += double.Parse(MyRow[i][0]);
                    }
                    else
                        if (MyRow[i][0] != "" & MyRow[i][0] != "0") Adds += double.Parse(MyRow[i][0]);
                }
            }

            TaxAble = Basic + Adds;
            // The daily rate is a flat thirtieth whatever the month's length: Basic 3000 plus Adds
            // 600 gives DaySal 120.
            DaySal = (Basic + Adds) / 30;

            // Exactly one value is appended per definition, 0 when it doesn't apply, so Allows[i]
            // always matches Payroll.Allows[i].
            for (int i = 0; i < Payroll.Allows.Count; i++)
            {
                double val = 0;
                if (Payroll.Allows[i].All == 1)
                {
                    // Example: Value 0.1 with Basic 3000 gives 300, while Value 250 gives 250. A
                    // limit of zero means there is no bound on that side.
                    if (Payroll.Allows[i].Value < 1) val = Basic * Payroll.Allows[i].Value; else val = Payroll.Allows[i].Value;
                    if (Payroll.Allows[i].Llimit != 0 & val < Payroll.Allows[i].Llimit) val = Payroll.Allows[i].Llimit;
                    if (Payroll.Allows[i].Ulimit != 0 & val > Payroll.Allows[i].Ulimit) val = Payroll.Allows[i].Ulimit;
                    if (Payroll.Allows[i].Taxv != 0) TaxAble += Payroll.Allows[i].Taxv; else TaxAble += val;
                }
                else
                {
                    // Per-employee amounts come from salaryd. Only the first matching row is read,
                    // and no limits are applied on this path.
                    MyRow = DataAccess.ExecQuary("select amount,sdate,edate from salaryd where serial=" + ser + " and allow=" + Payroll.Allows[i].Ref, App.UserName);
                    if (MyRow.Count > 1)
                    {
                        DateTime x;
                        // An end date that doesn't parse is blanked, so the row is handled as
                        // open-ended below.
                        if (!DateTime.TryParse(MyRow[1][2], out x)) MyRow[1][2] = "";

                        // An open-ended assignment applies from its start date on. A dated one,
                        // handled in the else branch, applies only when the month's first day
                        // falls between its two dates.
                        if (CurrDate >= DateTime.Parse(MyRow[1][1]) & MyRow[1][2] == "")
                        {
                            double v = 0;
                            if (MyRow[1][0] != "" & MyRow[1][0] != "0") v = double.Parse(MyRow[1][0]);

                            if (v < 1) val = Basic * v; else val = v;
                            if (Payroll.Allows[i].Taxv != 0) TaxAble += Payroll.Allows[i].Taxv; else TaxAble += val;
                        }
                        else
                        {
                            if (MyRow[1][2] != "")
                            {
                                if (CurrDate >= DateTime.Parse(MyRow[1][1]) & CurrDate <= DateTime.Parse(MyRow[1][2]))
                                {
                                    double v = 0;
                                    if (MyRow[1][0] != "" & MyRow[1][0] != "0") v = double.Parse(MyRow[1][0]);

                                    if (v < 1) val = Basic * v; else val = v;
                                    if (Payroll.Allows[i].Taxv != 0) TaxAble += Payroll.Allows[i].Taxv; else TaxAble += val;
                                }
                            }
                        }
                    }
                }

                Allows.Add(val);
            }

            for (int i = 0; i < Allows.Count; i++)
            {
                AllowValue += Allows[i];
            }

            // Deductions mirror the allowance loop, using discd definitions and salarydd rows and
            // subtracting from TaxAble instead of adding.
            for (int i = 0; i < Payroll.Deds.Count; i++)
            {
                double val = 0;
                if (Payroll.Deds[i].All == 1)
                {
                    if (Payroll.Deds[i].Value < 1) val = Basic * Payroll.Deds[i].Value; else val = Payroll.Deds[i].Value;
                    if (Payroll.Deds[i].Llimit != 0 & val < Payroll.Deds[i].Llimit) val = Payroll.Deds[i].Llimit;
                    if (Payroll.Deds[i].Ulimit != 0 & val > Payroll.Deds[i].Ulimit) val = Payroll.Deds[i].Ulimit;
                    if (Payroll.Deds[i].Taxv != 0) TaxAble -= Payroll.Deds[i].Taxv; else TaxAble -= val;
                }
                else
                {
                    MyRow = DataAccess.ExecQuary("select amount,sdate,edate from salarydd where serial=" + ser + " and allow=" + Payroll.Deds[i].Ref, App.UserName);
                    if (MyRow.Count > 1)
                    {
                        DateTime x;
                        if (!DateTime.TryParse(MyRow[1][2], out x)) MyRow[1][2] = "";

                        if (CurrDate >= DateTime.Parse(MyRow[1][1]) & MyRow[1][2] == "")
                        {
                            double v = 0;
                            if (MyRow[1][0] != "" & MyRow[1][0] != "0") v = double.Parse(MyRow[1][0]);

                            if (v < 1) val = Basic * v; else val = v;
                            if (Payroll.Deds[i].Taxv != 0) TaxAble -= Payroll.Deds[i].Taxv; else TaxAble -= val;
                        }
                        else
                        {
                            if (MyRow[1][2] != "")
                            {
                                if (CurrDate >= DateTime.Parse(MyRow[1][1]) & CurrDate <= DateTime.Parse(MyRow[1][2]))
                                {
                                    double v = 0;
                                    if (MyRow[1][0] != "" & MyRow[1][0] != "0") v = double.Parse(MyRow[1][0]);

                                    if (v < 1) val = Basic * v; else val = v;
                                    if (Payroll.Deds[i].Taxv != 0) TaxAble -= Payroll.Deds[i].Taxv; else TaxAble -= val;
                                }
                            }
                        }
                    }
                }

                Deducts.Add(val);
            }

            for (int i = 0; i < Deducts.Count; i++)
            {
                DeductValue += Deducts[i];
            }

            // Days of absence of type 4 in the month are charged at the daily rate. The
            // subtraction from TaxAble sits outside the if, but when no days are found Absval is
            // still 0, so it subtracts nothing.
            string Val = DataAccess.ExecVal("select sum(days) from vac where person=" + ser + " and month=" + Month + " and typex=4", Year);
            if (Val != "" & Val != "0") Absval = double.Parse(Val) * DaySal; TaxAble -= Absval;
            
            // The month's installment from rentd is taken off Net only; it never reduces TaxAble.
            Val = DataAccess.ExecVal("select amount from rentd where person=" + ser + " and month=" + Month, Year);
            if (Val != "" & Val != "0") Loan = double.Parse(Val);

            // Attendance check: each working day of the month is classed as a holiday, leave,
            // absence or attendance, and absences and lateness are then charged against the daily
            // rate.
            if (Att == 1)
            {
                string vac1 = "", vac2 = "", vac3 = "";
                // The weekly off days come from a seven-character flag string that starts at
                // Saturday; a shorter non-empty string makes Substring throw. The matching day
                // names are joined into one string, and each date's DayOfWeek name is tested
                // against it with Contains.
                Val = DataAccess.ExecVal("select descx from gvac where serial=0", App.TransName);
                if (Val != "")
                {
                    if (Val.Substring(0, 1) == "1") vac1 += "Saturday";
                    if (Val.Substring(1, 1) == "1") vac1 += "Sunday";
                    if (Val.Substring(2, 1) == "1") vac1 += "Monday";
                    if (Val.Substring(3, 1) == "1") vac1 += "Tuesday";
                    if (Val.Substring(4, 1) == "1") vac1 += "Wednesday";
                    if (Val.Substring(5, 1) == "1") vac1 += "Thursday";
                    if (Val.Substring(6, 1) == "1") vac1 += "Friday";
                }

                MyRow = DataAccess.ExecQuary("select s1s,s1e from payroll", App.UserName);
                if (MyRow.Count > 1)
                {
                    vac2 = MyRow[1][0];
                    vac3 = MyRow[1][1];
                }

                string late_val = DataAccess.ExecVal("select late from payroll", App.UserName);
                double absn = 0, late1 = 0, late2 = 0, late = 0, vaccount = 0;
                // The year here is parsed from App.TransName rather than from the Year argument.
                // The loop ends at the first day of the next month.
                DateTime date = new DateTime(int.Parse(App.TransName), int.Parse(Month), 1);
                int mon = int.Parse(Month);
                for (; date.Month == mon; date = date.AddDays(1))
                {
                    if (!vac1.Contains(date.DayOfWeek.ToString()))
                    {
                        string tm2 = "", late3 = "", glv = "";

                        // A day that has a gvac entry for its date is skipped entirely. A day
                        // covered by a vac record counts as leave, not as an absence.
                        glv = DataAccess.ExecVal("select descx from gvac where date=" + App.PrepDate(date), App.TransName);
                        if (glv == "")
                        {
                            Val = DataAccess.ExecVal("select ref from vac where person=" + ser + " and sdate<=" + App.PrepDate(date) + " and edate>=" + App.PrepDate(date), App.TransName);
                            if (Val != "")
                            {
                                vaccount += 1;
                            }
                            else
                            {
                                // A day with no recorded s1 time counts as an absence. Otherwise
                                // lateness is s1 minus the shift start s1s.
                                tm2 = DataAccess.ExecVal("select s1 from timed where serial=" + ser + " and date=" + App.PrepDate(date), App.TransName);
                                if (tm2 == "")
                                {
                                    absn += 1;
                                }
                                if (tm2 != "")
                                {
                                    tm2 = double.Parse(tm2).ToString(App.Format);
                                    late3 = (double.Parse(tm2) - double.Parse(vac2)).ToString(App.Format);
                                    if (late3 == "") late3 = "0";
                                    // Only lateness above the late threshold is charged, and with
                                    // Ign equal to 1 the threshold itself is taken off. Example:
                                    // s1s 8, s1 8.5 and a threshold of 0.25 add 0.5, or 0.25 with
                                    // Ign.
                                    if (double.Parse(late3) > double.Parse(late_val))
                                    {
                                        late1 += 1;
                                        late += double.Parse(tm2) - double.Parse(vac2);
                                        if (Ign == 1) late -= double.Parse(late_val);
                                    }
                                    else
                                    {
                                        late2 += 1;
                                    }
                                }
                            }
                        }
                    }
                }//End of "for"

                Absval += absn * DaySal;
                // These attendance charges are added to Absval after TaxAble was reduced, so they
                // lower Net but not the taxable amount. Example: late 0.3 and DaySal 120 give
                // 0.3*100/60 = 0.5, and 0.5 times 120/8 = 7.5.
                Absval += (late * 100 / 60) * DaySal / 8;
            }

            // Type 0 penalties are counted in days and multiplied by DaySal, type 1 penalties are
            // fixed amounts, and any other type is ignored.
            MyRow = DataAccess.ExecQuary("select amount,type from penalty where person=" + ser + " and cmonth=" + Month, Year);
            for (int i = 1; i < MyRow.Count; i++)
            {
                if (MyRow[i][1] == "0") Penality += double.Parse(MyRow[i][0]) * DaySal;
                if (MyRow[i][1] == "1") Penality += double.Parse(MyRow[i][0]);
            }
            TaxAble -= Penality;
            
            Cinsure = Fixed * Payroll.cfi + Dynamic * Payroll.cdi;
            Einsure = Fixed * Payroll.pfi + Dynamic * Payroll.pdi;
            TaxAble -= Einsure;
            // Taxf is spread evenly, one twelfth in each month.
            TaxAble -= Taxf / 12;

            // Each slice taxes up to its Value of what remains. Example: TaxAble 2500 with slices
            // (1000, 0) and (1000, 0.1) taxes 1000 at 0 and 1000 at 0.1, giving 100. The 500 left
            // after the last slice is not taxed.
            for (int i = 0; i < Payroll.Taxs.Count; i++)
            {
                if (TaxAble == 0) break;

                double currsal = TaxAble;
                if (TaxAble > Payroll.Taxs[i].Value)
                {
                    currsal = Payroll.Taxs[i].Value;
                    TaxAble = TaxAble - currsal;
                }
                else
                    TaxAble = 0;

                Tax += currsal * Payroll.Taxs[i].Tax;
            }

            // Total adds the company insurance share. Net subtracts that share again along with
            // every other deduction.
            Total = Basic + Adds + AllowValue - DeductValue + Cinsure;
            Net = Basic + Adds + AllowValue - DeductValue - Absval - Penality - Tax - Einsure - Loan - Cinsure;

            // Overtime is read after Net is computed and is included in neither Total nor Net.
            Val = DataAccess.ExecVal("select sum(hn*hv) from overtime where serial=" + ser + " and month=" + Month,App.TransName);
            if (Val != "" & Val != "0") OverTime = double.Parse(Val);
        }
    }
}
