/*
 * Parses three '0'/'1' flags followed by a free-text tail kept in Store, and ToString rebuilds the
 * same layout.
 */
using System;

namespace BrineNor
{
    public class FlagRights
    {
        public bool Modify = false;
        public bool Delete= false;
        public bool Admin= false;
        public String Store; 

        public FlagRights()
        {

        }
        public FlagRights(string txt)
        {
            try
            {
                if (txt.Substring(0, 1) == "1")
                    Modify = true;
                if (txt.Substring(1, 1) == "1")
                    Delete = true;
                if (txt.Substring(2, 1) == "1")
                    Admin = true;
                // Everything after position 2 becomes Store: "101AB" sets Modify and Admin and
                // gives Store "AB". Exactly three characters gives an empty Store, while a shorter
                // or null string throws before this line and Store stays null.
                Store = txt.Substring(3);
            }
            catch (Exception ex)
            { }
        }
        public override string ToString()
        {
            string st = "";
            if (Modify)
                st += "1";
            else
                st += "0";
            if (Delete)
                st += "1";
            else
                st += "0";
            if (Admin)
                st += "1";
            else
                st += "0";

            // Appending a null Store adds nothing, so the result is then just the three flag
            // characters.
            st += Store;
            return st;
        }
    }
}
