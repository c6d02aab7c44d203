/*
 * Loads a store from its enterprise header, its store row and its logistic rows, and saves the
 * store and logistic rows back as one batch of delete-then-insert statements.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    public class Store
    {
        public string Serial;
        public string Description;
        public string Code;
        public string Reference;
        public string Address;
        public List<Logistic> Logistics;
        /// <summary>
        /// Area and Type default to "0" so Save's Num checks pass when no store row was loaded.
        /// </summary>
        public string Area = "0";
        public string Type = "0";

        private static string Num(string value)
        {
            decimal d;
            if (value == null || !decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw new FormatException("Invalid numeric value: " + value);
            return value;
        }

        /// <summary>
        /// Missing enterprise or store rows leave the fields at their defaults. Logistic rows are
        /// matched on their store column, not on a serial.
        /// </summary>
        public Store(string serial)
        {
            this.Serial = serial;
            Logistics = new List<Logistic>();
            List<List<string>> str = DataAccess.ExecQuary("select ref,code,descx from enterprise where serial=" + Num(this.Serial), App.DataName);
            if (str.Count > 1)
            {
                Serial = serial;
                Code = str[1][1];
                Reference = str[1][0];
                Description = str[1][2];
            }

            str = DataAccess.ExecQuary("select address,type,area from store where serial=" + Num(this.Serial), App.DataName);
            if (str.Count > 1)
            {
                Address = str[1][0];
                Type = str[1][1];
                Area = str[1][2];
            }

            str = DataAccess.ExecQuary("select code,descx from logistic where store=" + Num(this.Serial), App.DataName);
            for (int i = 1; i < str.Count; i++)
            {
                Logistic log = new Logistic();
                log.Code = str[i][0];
                log.descx = str[i][1];
                Logistics.Add(log);
            }
        }

        /// <summary>
        /// Every statement, including each Num check, is built before DataAccess.Exec runs the
        /// list, so invalid numeric input throws before any delete. The deletes come before the
        /// inserts, so logistic rows are replaced instead of duplicated.
        /// </summary>
        public void Save()
        {
            List<string> mysqls = new List<string>();
            mysqls.Add("delete from store where serial=" + Num(this.Serial));
            mysqls.Add("delete from logistic where store=" + Num(this.Serial));
            string sq = "insert into store(serial,ref,code,descx,address,[type],area) values(";
            sq = sq + Num(this.Serial) +  ",'" + SqlText.Escape(Reference) + "','" + SqlText.Escape(Code) + "','" + SqlText.Escape(Description) + "','" + SqlText.Escape(Address)+"'," + Num(Type) + "," + Num(Area)+")"; 
            mysqls.Add(sq);
            for (int i = 0; i < Logistics.Count; i++)
            {
                sq = "insert into logistic(store,code,descx) values(";
                sq = sq + Num(this.Serial) + ",'" + SqlText.Escape(Logistics[i].Code) + "','" + SqlText.Escape(Logistics[i].descx) + "')";
                mysqls.Add(sq);
            }

            DataAccess.Exec(mysqls, App.DataName);
        }
    }
}
