/*
 * Holds one entry as public fields and converts it to and from a five-string list ordered
 * Description, Type, Stype, Sys, Id. When Option is "1", SaveOption writes the entry as a usetypes
 * row through DataAccess.Exec.
 */
using System.Collections.Generic;

namespace DorsaLia {
    public class Mitem {
        public string Type;
        public string Sys;
        public int Update;
        public int Delete;
        public string Descx;

        public string Id = "0";
        public string Stype = "0";
        public string Description = "";
        public string Option = "0";
        public string Sysx = "0";


        public Mitem() {
        }

        /// <summary>
        /// Option, Sysx, Update, Delete and Descx are left out, so a GetList then FromList round
        /// trip resets them to defaults.
        /// </summary>
        public List<string> GetList() {
            var ret = new List<string>();
            ret.Add(Description);
            ret.Add(Type);
            ret.Add(Stype);
            ret.Add(Sys);
            ret.Add(Id);
            return ret;
        }

        /// <summary>
        /// ls needs at least five items in GetList order; fewer throws ArgumentOutOfRangeException.
        /// </summary>
        public static Mitem FromList(List<string> ls) {
            var tp = new Mitem();
            tp.Description = ls[0];
            tp.Type = ls[1];
            tp.Stype = ls[2];
            tp.Sys = ls[3];
            tp.Id = ls[4];
            return tp;
        }

        public Mitem(string type, string op, string desc) {
            this.Type = type;
            this.Option = op;
            this.Description = desc;
        }

        public Mitem(string type, string op, string desc, string sys) {
            this.Type = type;
            this.Option = op;
            this.Description = desc;
            this.Sys = sys;
        }

        public override string ToString() {
            return Description;
        }

        public void SaveOption(string User) {
            // The default Option "0" makes this method do nothing.
            if (Option == "1") {
                string Insert;
                Insert = "insert into usetypes(serial,id,descx,[type],stype,[sys],sysx) values("
                    + SqlValue(User)
                    + "," + SqlValue(Id)
                    + ",'" + (Description ?? "").Replace("'", "''")
                    + "'," + SqlValue(Type)
                    + "," + SqlValue(Stype)
                    + "," + SqlValue(Sys)
                    + "," + SqlValue(Sysx)
                    + ")"
                    ;
                DataAccess.Exec(Insert, App.UserName);

            }
        }

        private static string SqlValue(string value) {
            // Example: a'b becomes 'a''b'.
            return value == null ? "null" : "'" + value.Replace("'", "''") + "'";
        }

    }
}
