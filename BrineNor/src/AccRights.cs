/*
 * Holds seven on/off flags and converts them to and from a string of '0' and '1' characters, one
 * character per flag at a fixed position. The string constructor reads positions 0 to 6, and
 * ToString writes them back in the same order. So calling ToString on a parsed object reproduces
 * the first seven positions as '0' or '1'.
 */
using System;

namespace BrineNor
{
    public class AccRights
    {
        public bool NewAcc = false;
        public bool Daily = false;
        public bool Ledger = false;
        public bool Balance= false;
        public bool Sheet= false;
        public bool Asset= false;
        public bool AssetRep= false;
        public AccRights()
        {

        }
        /// <summary>
        /// Only the exact character "1" sets a flag. A '0' or any other character leaves it false,
        /// and characters after position 6 are ignored.
        /// </summary>
        public AccRights(string txt)
        {
            // A null or too-short string throws inside the try, and the catch keeps the flags
            // already set. For example, "101" sets NewAcc and Ledger and leaves the rest false.
            try
            {

                if (txt.Substring(0, 1) == "1")
                    NewAcc = true;
                if (txt.Substring(1, 1) == "1")
                    Daily= true;
                if (txt.Substring(2, 1) == "1")
                    this.Ledger = true;
                if (txt.Substring(3, 1) == "1")
                    Balance = true;
                if (txt.Substring(4, 1) == "1")
                    Sheet = true;
                if (txt.Substring(5, 1) == "1")
                    Asset= true;
                if (txt.Substring(6, 1) == "1")
                    AssetRep= true;
              
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Always returns seven characters; for example, NewAcc and Balance set gives "1001000".
        /// </summary>
        public override string ToString()
        {
            string st = "";
            if (NewAcc)
                st += "1";
            else
                st += "0";
            if (Daily)
                st += "1";
            else
                st += "0";
            if (Ledger)
                st += "1";
            else
                st += "0";
            if (Balance)
                st += "1";
            else
                st += "0";
            if (Sheet)
                st += "1";
            else
                st += "0";
            if (Asset)
                st += "1";
            else
                st += "0";
            if (AssetRep)
                st += "1";
            else
                st += "0";
            return st;
        }
    }

}
