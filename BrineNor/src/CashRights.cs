/*
 * Stores four flags as a four-character string of '0' and '1', read by the string constructor and
 * written by ToString in the same position order.
 */
using System;

namespace BrineNor
{
    public class CashRights
    {
        public bool Recievables = false;
        public bool Payables = false;
        public bool MonyTrans = false;
        public bool Install = false;
        public CashRights()
        {

        }
        public CashRights(string txt)
        {
            // Null input throws at the first Substring, before any flag is set, leaving all four
            // false.
            try
            {
                if (txt.Substring(0, 1) == "1")
                    Recievables = true;
                if (txt.Substring(1, 1) == "1")
                    Payables = true;
                if (txt.Substring(2, 1) == "1")
                    MonyTrans = true;
                
                // Position 3 is read inside its own try. A three-character string such as "110"
                // still sets Recievables and Payables and leaves Install false.
                try
                {
                    if (txt.Substring(3, 1) == "1")
                        Install = true;
                }
                catch (Exception ex)
                {}
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Always four characters; for example, Payables and Install set gives "0101".
        /// </summary>
        public override string ToString()
        {
            string st = "";
            if (Recievables)
                st += "1";
            else
                st += "0";
            if (Payables)
                st += "1";
            else
                st += "0";
            if (MonyTrans)
                st += "1";
            else
                st += "0";
            if (Install)
                st += "1";
            else
                st += "0";

            return st;
        }
    }
}
