/*
 * Holds ten flags as a ten-character '0'/'1' string, at positions 0 to 9 in declaration order.
 * Some names match InvRights, but the positions differ: here Transfer is at 4 and Serial at 7, so
 * a string built by one class does not map flag for flag onto the other. The constructor and
 * ToString use the same order, so a round trip keeps each flag.
 */
using System;

namespace BrineNor
{
    public class PurchaseRights
    {
        public bool NewGroup = false;
        public bool NewItem = false;
        public bool Purchase = false;
        public bool PurchaseRet = false;
        public bool Transfer = false;
        public bool Setellement = false;
        
        public bool StartBalance= false;

        public bool Serial = false;
        public bool PurchaseOrders = false;
        public bool Notes = false;

        public PurchaseRights()
        {

        }
        /// <summary>
        /// Only "1" sets a flag. A short string sets flags up to its end and the catch leaves the
        /// rest false, while null leaves all flags false. Characters after position 9 are ignored.
        /// </summary>
        public PurchaseRights(string txt)
        {
            try
            {

                if (txt.Substring(0, 1) == "1")
                    NewGroup = true;
                if (txt.Substring(1, 1) == "1")
                    NewItem = true;
                if (txt.Substring(2, 1) == "1")
                    Purchase = true;
                if (txt.Substring(3, 1) == "1")
                    PurchaseRet = true;
                if (txt.Substring(4, 1) == "1")
                    Transfer = true;
                if (txt.Substring(5, 1) == "1")
                    Setellement = true;
                // StartBalance is read at position 6, directly after Setellement, matching its
                // place in ToString.
                if (txt.Substring(6, 1) == "1")
                    StartBalance = true;
                if (txt.Substring(7, 1) == "1")
                    Serial = true;
                if (txt.Substring(8, 1) == "1")
                    PurchaseOrders = true;
                if (txt.Substring(9, 1) == "1")
                    Notes = true;
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Returns ten characters; for example, Purchase and Notes set gives "0010000001".
        /// </summary>
        public override string ToString()
        {
            string st = "";
            if (NewGroup)
                st += "1";
            else
                st += "0";
            if (NewItem)
                st += "1";
            else
                st += "0";
            if (Purchase)
                st += "1";
            else
                st += "0";
            if (PurchaseRet)
                st += "1";
            else
                st += "0";
            if (Transfer)
                st += "1";
            else
                st += "0";
            if (Setellement)
                st += "1";
            else
                st += "0";
            if (StartBalance)
                st += "1";
            else
                st += "0";
            if (Serial)
                st += "1";
            else
                st += "0";
            if (PurchaseOrders)
                st += "1";
            else
                st += "0";
            if (Notes)
                st += "1";
            else
                st += "0";
            return st;
        }
    }
}
