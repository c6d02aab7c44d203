/*
 * Stores eleven flags as an eleven-character '0'/'1' string. The string positions follow the
 * constructor order, not the field declaration order: Offers and Bundel sit at positions 6 and 7,
 * and StartBalance and Currencies at 8 and 9. ToString writes in the same order as the
 * constructor, so a parse-and-write round trip keeps each flag in its place.
 */
using System;

namespace BrineNor
{
    public class DataRights
    {
        public bool Stores = false;
        public bool Items = false;
        public bool Suppliers = false;
        public bool Customers = false;
        public bool Banks = false;
        public bool ExpenseItems = false;
        public bool StartBalance = false;
        public bool Currencies = false;
        public bool Offers = false;
        public bool Bundel = false;
        public bool CostCenter = false;
        public DataRights()
        {

        }
        /// <summary>
        /// A string shorter than eleven characters sets flags up to its end. The Substring call
        /// past the end then throws, the catch ends the parse, and the remaining flags stay false.
        /// Null leaves all flags false.
        /// </summary>
        public DataRights(string txt)
        {
            try
            {
                if (txt.Substring(0, 1) == "1")
                    Stores = true;
                if (txt.Substring(1, 1) == "1")
                    Items = true;
                if (txt.Substring(2, 1) == "1")
                    Suppliers = true;
                if (txt.Substring(3, 1) == "1")
                    Customers = true;
                if (txt.Substring(4, 1) == "1")
                    Banks = true;
                if (txt.Substring(5, 1) == "1")
                    ExpenseItems = true;
                // Position 6 maps to Offers even though StartBalance is declared earlier. Changing
                // this order, or the order in ToString, on its own would shift flags between
                // positions.
                if (txt.Substring(6, 1) == "1")
                    Offers = true;
                if (txt.Substring(7, 1) == "1")
                    Bundel = true;
                if (txt.Substring(8, 1) == "1")
                    StartBalance = true;
                if (txt.Substring(9, 1) == "1")
                    Currencies = true;
                if (txt.Substring(10, 1) == "1")
                    CostCenter = true;
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Returns eleven characters; for example, only StartBalance set gives "00000000100".
        /// </summary>
        public override string ToString()
        {
            string st = "";
            if (Stores)
                st += "1";
            else
                st += "0";
            if (Items)
                st += "1";
            else
                st += "0";
            if (Suppliers)
                st += "1";
            else
                st += "0";
            if (Customers)
                st += "1";
            else
                st += "0";
            if (Banks)
                st += "1";
            else
                st += "0";
            if (ExpenseItems)
                st += "1";
            else
                st += "0";
            if (Offers)
                st += "1";
            else
                st += "0";
            if (Bundel)
                st += "1";
            else
                st += "0";
            if (StartBalance)
                st += "1";
            else
                st += "0";
            if (Currencies)
                st += "1";
            else
                st += "0";
            if (CostCenter)
                st += "1";
            else
                st += "0";
            return st;
        }
    }
}
