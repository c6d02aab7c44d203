/*
 * Loads and saves a user's per-module permission objects as one colon-separated profile string,
 * kept in the enterprise row whose serial matches. Which rights object sits in which segment
 * depends on DorsaLia.App.CurApplication, so the serial constructor and SaveRights each switch on
 * it. Init first gives every field a default instance, so fields that the current application type
 * never reads or writes still hold non-null objects.
 */
using System;
using System.Linq;

namespace BrineNor
{
    public class UserRights
    {
        /// <summary>
        /// Raw key text, turned into a SQL number or NULL by SqlSerial before it reaches any
        /// statement.
        /// </summary>
        public string Serial;
        public RepRights RepRight;
        public CashRights CashRight;
        public InvRights InvRight;
        public AccRights AccRight;
        public ReviewRights ReviewRight;
        public DataRights DataRight;
        public FlagRights FlagRight;
        public PurchaseRights PurchaseRight;
        public CleanRights CleanRight;
        public CleanPRights CleanPRight;
        public Resturant RestRight;
        public DeliverySales DelivRight;
        /// <summary>
        /// Both constructors call this before any parsing, so a segment the profile lacks leaves
        /// the default in place rather than null, which SaveRights relies on when it calls ToString
        /// on every field in its layout.
        /// </summary>
        public void Init()
        {
            RepRight = new RepRights();
            CashRight = new CashRights();
            InvRight = new InvRights();
            AccRight = new AccRights();
            ReviewRight = new ReviewRights();
            DataRight = new DataRights();
            FlagRight = new FlagRights();
            CleanRight = new CleanRights();
            CleanPRight = new CleanPRights();
            PurchaseRight = new PurchaseRights();
            RestRight = new Resturant();
            DelivRight = new DeliverySales();
        }
        public UserRights()
        {

            Init();
        }
        public UserRights(string serial)
        {
            Serial = serial;
            Init();
            // An empty result skips parsing entirely, leaving every field as Init created it.
            string strProfile = DorsaLia.DataAccess.ExecVal("select profile from enterprise where serial=" + SqlSerial(), DorsaLia.App.DataName);
            if (strProfile != "")
            {
                // Segments are positional, so a rights object's text must not itself contain ':'
                // or every later segment shifts by one.
                string[] sArr = strProfile.Split(':');
                switch (DorsaLia.App.CurApplication)
                {
                    // Both types share one layout: the first four segments are required, since
                    // indexing a shorter array throws IndexOutOfRangeException, while the fifth to
                    // seventh are optional, so profiles of four to six segments still load.
                    case DorsaLia.App.ApplicationType.CashSimple:
                    case DorsaLia.App.ApplicationType.CostCenter:
                        InvRight = new InvRights(sArr[0]);
                        RepRight = new RepRights(sArr[1]);
                        AccRight = new AccRights(sArr[2]);
                        CashRight = new CashRights(sArr[3]);
                        if (sArr.Length > 4)
                            ReviewRight = new ReviewRights(sArr[4]);
                        if (sArr.Length > 5)
                            DataRight = new DataRights(sArr[5]);
                        if (sArr.Length > 6)
                            FlagRight = new FlagRights(sArr[6]);
                        break;
                    // All seven segments are indexed with no length checks, so this layout needs
                    // at least seven parts.
                    case DorsaLia.App.ApplicationType.Resturant:
                        RestRight = new Resturant(sArr[0]);
                        DelivRight = new DeliverySales(sArr[1]);
                        DataRight = new DataRights(sArr[2]);
                        PurchaseRight = new PurchaseRights(sArr[3]);
                        CashRight = new CashRights(sArr[4]);
                        RepRight = new RepRights(sArr[5]);
                        FlagRight = new FlagRights(sArr[6]);
                        break;
                    // Five segments are required here; the sixth and seventh are read only when
                    // present.
                    case DorsaLia.App.ApplicationType.Clean:
                        PurchaseRight = new PurchaseRights(sArr[0]);
                        RepRight = new RepRights(sArr[1]);
                        CleanRight = new CleanRights(sArr[2]);
                        CashRight = new CashRights(sArr[3]);
                        CleanPRight = new CleanPRights(sArr[4]);
                        if (sArr.Length > 5)
                            DataRight = new DataRights(sArr[5]);
                        if (sArr.Length > 6)
                            FlagRight = new FlagRights(sArr[6]);

                        break;
                    // These types parse no rights, so all fields keep their Init defaults.
                    case DorsaLia.App.ApplicationType.VirtualSchool:
                        break;
                    case DorsaLia.App.ApplicationType.VirtualMerchant:
                        break;
                }
            }
        }
        /// <summary>
        /// Example: "0042" gives "42", while "abc" or null gives "NULL", and because serial=NULL is
        /// never true in SQL, the statement selects or updates no row.
        /// </summary>
        private string SqlSerial()
        {
            long number;
            return long.TryParse(Serial, out number) ? number.ToString() : "NULL";
        }
        public void SaveRights()
        {

            // Stays empty for VirtualSchool and VirtualMerchant, which issue no update at all.
            string profile = "";
            switch (DorsaLia.App.CurApplication)
            {
                case DorsaLia.App.ApplicationType.CashSimple:
                    // Always writes all seven segments, so a profile that loaded with only four
                    // comes back with default texts in its last three.
                    profile = InvRight.ToString() + ":" + RepRight.ToString() + ":" + AccRight.ToString() + ":" + CashRight.ToString() + ":" + ReviewRight.ToString() + ":" + DataRight.ToString() + ":" + FlagRight.ToString();
                    // Doubling each single quote keeps the profile text inside the SQL string
                    // literal.
                    DorsaLia.DataAccess.Exec("update enterprise set profile='" + profile.Replace("'", "''") + "' where serial=" + SqlSerial(), DorsaLia.App.DataName);
                    break;
                case DorsaLia.App.ApplicationType.CostCenter:
                    profile = InvRight.ToString() + ":" + RepRight.ToString() + ":" + AccRight.ToString() + ":" + CashRight.ToString() + ":" + ReviewRight.ToString() + ":" + DataRight.ToString() + ":" + FlagRight.ToString();
                    DorsaLia.DataAccess.Exec("update enterprise set profile='" + profile.Replace("'", "''") + "' where serial=" + SqlSerial(), DorsaLia.App.DataName);
                    break;
                case DorsaLia.App.ApplicationType.Resturant:
                    // The order matches the constructor's read order: RestRight, DelivRight,
                    // DataRight, PurchaseRight, CashRight, RepRight, FlagRight.
                    profile = RestRight.ToString() + ":" + DelivRight.ToString() + ":" +
                        DataRight.ToString() + ":" + PurchaseRight.ToString() + ":" + CashRight.ToString()
                        + ":" + RepRight.ToString() + ":" + FlagRight.ToString();
                    DorsaLia.DataAccess.Exec("update enterprise set profile='" + profile.Replace("'", "''") + "' where serial=" + SqlSerial(), DorsaLia.App.DataName);
                    break;
                case DorsaLia.App.ApplicationType.Clean:
                    // Seven segments are always written, so a reload takes both optional branches
                    // in the Clean case of the constructor.
                    profile = InvRight.ToString() + ":" + RepRight.ToString() + ":" +
                        CleanRight.ToString() + ":" + CashRight.ToString() + ":" + CleanPRight.ToString()
                        + ":" + DataRight.ToString() + ":" + FlagRight.ToString();
                    DorsaLia.DataAccess.Exec("update enterprise set profile='" + profile.Replace("'", "''") + "' where serial=" + SqlSerial(), DorsaLia.App.DataName);
                    break;
                case DorsaLia.App.ApplicationType.VirtualSchool:
                    break;
                case DorsaLia.App.ApplicationType.VirtualMerchant:
                    break;
            }
        }
    }
}
