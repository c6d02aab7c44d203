/*
 * Keeps fourteen flags as a fourteen-character string of '0' and '1', one position per flag in
 * declaration order. The string constructor fills the flags, and ToString emits them in the same
 * order, so parsing and writing back give the same '0'/'1' pattern. PurchaseOrders and SalesOrders
 * sit last, at positions 12 and 13.
 */
using System;

namespace BrineNor
{
    public class InvRights
    {
        public bool NewGroup = false;
        public bool NewItem = false;
        public bool Purchase = false;
        public bool PurchaseRet = false;
        public bool Sales = false;
        public bool SalesRet= false;
        public bool Pos = false;
        public bool Transfer= false;
        public bool Setellement= false;
        
        public bool StartBalance= false;
        public bool Mentainance= false;
        public bool Serial= false;

        public bool PurchaseOrders = false;
        public bool SalesOrders = false;

        public InvRights()
        {

        }
        /// <summary>
        /// Only "1" sets a flag. A twelve-character string sets flags up to Serial; Substring(12,
        /// 1) then throws, the catch ends the parse, and both order flags stay false. Characters
        /// past position 13 are ignored, and null leaves every flag false.
        /// </summary>
        public InvRights(string txt)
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
                    Sales = true;
                if (txt.Substring(5, 1) == "1")
                    SalesRet = true;
                if (txt.Substring(6, 1) == "1")
                    Pos = true;
                if (txt.Substring(7, 1) == "1")
                    Transfer = true;
                if (txt.Substring(8, 1) == "1")
                    Setellement = true;
                if (txt.Substring(9, 1) == "1")
                    StartBalance = true;
                if (txt.Substring(10, 1) == "1")
                    Mentainance = true;
                if (txt.Substring(11, 1) == "1")
                    Serial = true;
                if (txt.Substring(12, 1) == "1")
                    PurchaseOrders = true;
                if (txt.Substring(13, 1) == "1")
                    SalesOrders = true;
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Builds fourteen characters in constructor order; for example, Sales and Serial set gives
        /// "00001000000100".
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
            if (Sales)
                st += "1";
            else
                st += "0";
            if (SalesRet)
                st += "1";
            else
                st += "0";
            if (Pos)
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
            if (Mentainance)
                st += "1";
            else
                st += "0";
            if (Serial)
                st += "1";
            else
                st += "0";
            // These two positions must stay last and in this order to match positions 12 and 13
            // read by the constructor.
            if(PurchaseOrders)
                st += "1";
            else
                st += "0";
            if(SalesOrders)
                st += "1";
            else
                st += "0";
            return st;
        }
    }
}
