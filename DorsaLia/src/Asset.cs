/*
 * Loads a fixed asset from its enterprise header, its asset row (date, price and depreciation
 * figures) and its assetd addition rows, works out depreciation as of a given date, and writes the
 * asset back. The dated constructor runs CalcDep once a purchase date has been loaded.
 * GetAllAssets builds one such dated asset for each enterprise row of type 24. CalcDep parses the
 * string fields Price, Dep and Date, so they must hold parseable values before it is called. Save
 * replaces the asset and assetd rows for the serial with the in-memory state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// One addition row from assetd, with every field kept as the raw string the query returned.
    /// </summary>
    public class AssetAdd
    {
        public string Serial;
        public string Desc;
        public string Date;
        public string Amount;
    }
    public class Asset
    {
        public string Serial;
        public string Description;
        public string Code;
        public string Reference;
        public string Date;
        /// <summary>
        /// Price, Dep and Acc default to "0" so Save's Num check passes when no asset row was
        /// loaded.
        /// </summary>
        public string Price = "0";
        public string Dep = "0";
        public string Acc = "0";
        public List<AssetAdd> Adds;
        /// <summary>
        /// PrevYears, CurYear and CurValue are only filled by CalcDep, and stay 0 until it runs.
        /// </summary>
        public double PrevYears;
        public double CurYear;
        public double CurValue = 0;
        public Asset()
        {
            Adds = new List<AssetAdd>();
        }

        /// <summary>
        /// Checks that the text parses as a decimal under the invariant culture with
        /// NumberStyles.Float, then returns it unchanged so it goes into the SQL exactly as
        /// written. Null or text such as "1,000" throws FormatException, while "1e3" and "-2.5"
        /// pass.
        /// </summary>
        private static string Num(string value)
        {
            decimal d;
            if (value == null || !decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw new FormatException("Invalid numeric value: " + value);
            return value;
        }
        /// <summary>
        /// Fills the asset without computing depreciation. Each lookup reads data rows from index 1
        /// onward, and a missing enterprise or asset row leaves the matching fields at their
        /// defaults instead of failing.
        /// </summary>
        public Asset(string serial)
        {
            this.Serial = serial;
            Adds = new List<AssetAdd>();
            List<List<string>> str = DataAccess.ExecQuary("select ref,code,descx from enterprise where serial=" + Num(this.Serial), App.DataName);
            if (str.Count > 1)
            {
                this.Serial = serial;
                Code = str[1][1];
                Reference = str[1][0];
                Description = str[1][2];
            }

            str = DataAccess.ExecQuary("select date,price,dep,acc from asset where serial=" + Num(this.Serial), App.DataName);
            if (str.Count > 1)
            {
                Date = str[1][0];
                Price = str[1][1];
                Dep = str[1][2];
                Acc = str[1][3];
            }

            str = DataAccess.ExecQuary("select date,amount,desc from assetd where serial=" + Num(this.Serial), App.DataName);
            for (int i = 1; i < str.Count; i++)
            {
                AssetAdd ad = new AssetAdd();
                ad.Date = str[i][0];
                ad.Amount = (str[i][1]);
                ad.Desc = str[i][2];
                Adds.Add(ad);
            }
        }

        /// <summary>
        /// Loads the asset the same way as the single-argument constructor, then runs CalcDep for
        /// Cdate only when a non-empty purchase date was loaded; otherwise PrevYears, CurYear and
        /// CurValue stay 0.
        /// </summary>
        public Asset(string serial, DateTime Cdate)
        {
            this.Serial = serial;
            Adds = new List<AssetAdd>();
            List<List<string>> str = DataAccess.ExecQuary("select ref,code,descx from enterprise where serial=" + Num(this.Serial), App.DataName);
            if (str.Count > 1)
            {
                this.Serial = serial;
                Code = str[1][1];
                Reference = str[1][0];
                Description = str[1][2];
            }

            str = DataAccess.ExecQuary("select date,price,dep,acc from asset where serial=" + Num(this.Serial), App.DataName);
            if (str.Count > 1)
            {
                Date = str[1][0];
                Price = str[1][1];
                Dep = str[1][2];
                Acc = str[1][3];
            }

            str = DataAccess.ExecQuary("select date,amount,desc from assetd where serial=" + Num(this.Serial), App.DataName);
            for (int i = 1; i < str.Count; i++)
            {
                AssetAdd ad = new AssetAdd();
                ad.Date = str[i][0];
                ad.Amount = (str[i][1]);
                ad.Desc = str[i][2];
                Adds.Add(ad);
            }

            if(Date!=null)
                if (Date != "")
                    CalcDep(Cdate);
        }


        /// <summary>
        /// Returns one asset for each enterprise row of type 24, which GetTypes lists as assets,
        /// depreciated as of Date. Each asset costs three queries plus the day-counting loops of
        /// CalcDep.
        /// </summary>
        public static List<Asset> GetAllAssets(DateTime Date)
        {
            List<Asset> List = new List<Asset>();
            List<List<string>> str = DataAccess.ExecQuary("select serial from enterprise where type=24", App.DataName);
            for (int i = 1; i < str.Count; i++)
            {
                Asset ass = new Asset(str[i][0],Date);
                List.Add(ass);
            }


            return List;
        }

        /// <summary>
        /// Straight-line depreciation by whole days, with dp = Price × Dep / 365 per day. Example:
        /// Price 3650 and Dep 0.2 give dp 2. An asset bought 100 days before the start of CDate's
        /// year, valued 50 days into that year, gets PrevYears 200, CurYear 100 and CurValue 3350.
        /// </summary>
        public void CalcDep(DateTime CDate)
        {
            double n = 0;
            double dp = double.Parse(Price) * double.Parse(Dep) / 365;
            DateTime Ddate = DateTime.Parse(Date);
            // StDate is the first day of CDate's year; the day/month order of the parsed text does
            // not matter because both parts are 01.
            DateTime StDate = DateTime.Parse("01/01/" + CDate.Year);
            // An asset bought in the current year has no earlier-year depreciation; its
            // current-year count runs from the purchase date.
            if (CDate.Year == Ddate.Year)
            {
                PrevYears = 0;
                StDate = Ddate;
            }
            else
            {
                n = 0;
                // Counts the days from purchase up to the start of the year one at a time; the cap
                // below keeps PrevYears from exceeding Price.
                while (Ddate < StDate)
                {
                    n++;
                    Ddate = Ddate.AddDays(1);
                }
                PrevYears = n * dp;
                if (PrevYears > double.Parse(Price)) PrevYears = double.Parse(Price);
            }
            // Current-year days run from StDate (the year start, or the purchase date for a
            // purchase made this year) up to CDate.
            n = 0;
            CurYear = 0;
            while(StDate<CDate)
            {
                n++;
                StDate = StDate.AddDays(1);
            }
            CurYear = n*dp;
            // Keeps total depreciation at most Price. For example, Price 1000 with PrevYears 900
            // and a raw CurYear of 300 gives CurYear 100 and CurValue 0.
            if (PrevYears + CurYear > double.Parse(Price)) CurYear = double.Parse(Price) - PrevYears;
            try
            {
                CurValue = double.Parse(Price) - PrevYears - CurYear;
                if (CurValue < 0) CurValue = 0;
            }
            catch(Exception)
            {

            }
        }

        /// <summary>
        /// Builds every statement first and then hands the list to DataAccess.Exec, so a Num
        /// failure on any field throws before anything runs. The deletes are listed ahead of the
        /// inserts, so the inserts replace the asset and assetd rows for this serial instead of
        /// duplicating them. Adds are written in list order.
        /// </summary>
        public void Save()
        {
            List<string> mysqls = new List<string>();
            mysqls.Add("delete from asset where serial=" + Num(this.Serial));
            mysqls.Add("delete from assetd where serial=" + Num(this.Serial));
            string sq = "insert into asset(serial,ref,code,descx,[date],price,dep,acc) values(";
            sq = sq + Num(this.Serial) +  ",'" + SqlText.Escape(Reference) + "','" + SqlText.Escape(Code) + "','" + SqlText.Escape(Description) + "','" + SqlText.Escape(Date) + "'," + Num(Price) + "," + Num(Dep) + "," + Num(Acc) + ")";
            mysqls.Add(sq);
            for (int i = 0; i < Adds.Count; i++)
            {
                sq = "insert into assetd(serial,[date],amount,desc) values(";
                sq = sq + Num(this.Serial) +",'" + SqlText.Escape(Adds[i].Date) + "'," + Num(Adds[i].Amount) + ",'" + SqlText.Escape(Adds[i].Desc) + "')";
                mysqls.Add(sq);
            }

            DataAccess.Exec(mysqls, App.DataName);
        }
    }
}
