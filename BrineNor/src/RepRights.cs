/*
 * Holds twenty-three flags and converts them to and from a twenty-three-character string of '0'
 * and '1', with positions 0 to 22 in field declaration order. The string constructor reads one
 * character per flag, and ToString writes them back in the same order. A parsed object therefore
 * writes out the same '0'/'1' pattern for its first twenty-three positions. Names such as Sales,
 * Purchase and Recievables appear in other flag classes too, but each class has its own positions.
 */
using System;

namespace BrineNor
{
    public class RepRights
    {
        public bool Sales = false;
        public bool SalesRet = false;
        public bool Purchase = false;
        public bool PurchaseRet = false;
        public bool Payables = false;
        public bool Recievables = false;
        public bool Statement = false;
        public bool Expenses = false;
        public bool ProductCard = false;
        public bool PayableChecks = false;
        public bool RecievablesChecks = false;
        public bool StockOnHand = false;
        public bool CustomerBalance = false;
        public bool SupplierBalance = false;
        public bool BankBalance = false;
        public bool CustomerStatement = false;
        public bool SupplierStatement = false;
        public bool BankStatement = false;
        public bool PosRep = false;
        public bool LimitRep = false;
        public bool Profit = false;
        public bool NotesRep = false;
        public bool Review = false;
        public RepRights()
        {

        }
        /// <summary>
        /// Only the character "1" sets a flag; '0' and any other character leave it false. A string
        /// shorter than twenty-three characters sets the flags up to its end, then Substring throws
        /// and the catch ends the parse, so later flags stay false. For example, a
        /// twenty-two-character string always leaves Review false. Null throws at the first
        /// Substring and leaves every flag false, and characters after position 22 are ignored.
        /// </summary>
        public RepRights(string txt)
        {
            try
            {
                if (txt.Substring(0, 1) == "1")
                    Sales = true;
                if (txt.Substring(1, 1) == "1")
                    SalesRet = true;
                if (txt.Substring(2, 1) == "1")
                    Purchase = true;
                if (txt.Substring(3, 1) == "1")
                    PurchaseRet = true;
                if (txt.Substring(4, 1) == "1")
                    Payables = true;
                if (txt.Substring(5, 1) == "1")
                    Recievables = true;
                if (txt.Substring(6, 1) == "1")
                    Statement = true;
                if (txt.Substring(7, 1) == "1")
                    Expenses = true;
                if (txt.Substring(8, 1) == "1")
                    ProductCard = true;
                if (txt.Substring(9, 1) == "1")
                    PayableChecks = true;
                if (txt.Substring(10, 1) == "1")
                    RecievablesChecks = true;
                // Positions 11 to 17 hold the stock, balance and statement flags. Inserting a flag
                // in the middle would shift every later position, so strings produced by the
                // current ToString would no longer line up with the flags.
                if (txt.Substring(11, 1) == "1")
                    StockOnHand = true;
                if (txt.Substring(12, 1) == "1")
                    CustomerBalance = true;
                if (txt.Substring(13, 1) == "1")
                    SupplierBalance = true;
                if (txt.Substring(14, 1) == "1")
                    BankBalance = true;
                if (txt.Substring(15, 1) == "1")
                    CustomerStatement = true;
                if (txt.Substring(16, 1) == "1")
                    SupplierStatement = true;
                if (txt.Substring(17, 1) == "1")
                    BankStatement = true;
                if (txt.Substring(18, 1) == "1")
                    PosRep = true;
                if (txt.Substring(19, 1) == "1")
                    LimitRep = true;
                // Profit, NotesRep and Review occupy the last three positions, 20 to 22.
                if(txt.Substring(20, 1) == "1")
                    Profit = true;
                if (txt.Substring(21, 1) == "1")
                    NotesRep = true;
                if (txt.Substring(22, 1) == "1")
                    Review = true;

            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Returns exactly twenty-three characters whatever the flags. For example, only Sales and
        /// Review set gives "1", followed by twenty-one "0" characters and a final "1".
        /// </summary>
        public override string ToString()
        {
            string st = "";
            if (Sales)
                st += "1";
            else
                st += "0";
            if (SalesRet)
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
            if (Payables)
                st += "1";
            else
                st += "0";
            if (Recievables)
                st += "1";
            else
                st += "0";
            if (Statement)
                st += "1";
            else
                st += "0";
            if (Expenses)
                st += "1";
            else
                st += "0";
            if (ProductCard)
                st += "1";
            else
                st += "0";
            if (PayableChecks)
                st += "1";
            else
                st += "0";
            if (RecievablesChecks)
                st += "1";
            else
                st += "0";
            if (StockOnHand)
                st += "1";
            else
                st += "0";
            if (CustomerBalance)
                st += "1";
            else
                st += "0";
            if (SupplierBalance)
                st += "1";
            else
                st += "0";
            if (BankBalance)
                st += "1";
            else
                st += "0";
            if (CustomerStatement)
                st += "1";
            else
                st += "0";
            if (SupplierStatement)
                st += "1";
            else
                st += "0";
            if (BankStatement)
                st += "1";
            else
                st += "0";
            if (PosRep)
                st += "1";
            else
                st += "0";
            if (LimitRep)
                st += "1";
            else
                st += "0";
            if (Profit)
                st += "1";
            else
                st += "0";
            if (NotesRep)
                st += "1";
            else
                st += "0";
            // Review is written last to match position 22 read by the constructor.
            if(Review)
                st += "1";
            else
                st += "0";
     
            return st;
        }
    }
}
