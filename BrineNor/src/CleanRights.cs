/*
 * Defines two flag sets with the same string format: CleanRights maps four '0'/'1' positions and
 * CleanPRights maps three. Each is parsed by its string constructor and written back by ToString
 * in matching order. A string shorter than a class needs is read up to its end, because the
 * exception from Substring is caught, and later flags stay false.
 */
using System;

namespace BrineNor
{
    public class CleanRights
    {
        public bool Customers = false;
        public bool Clean = false;
        public bool CleanRep = false;
        public bool CleanReq = false;
        public CleanRights()
        {

        }
        /// <summary>
        /// Only "1" at a position sets the flag. For "01", Clean is set, then Substring(2, 1)
        /// throws, and CleanRep and CleanReq stay false.
        /// </summary>
        public CleanRights(string txt)
        {
            try
            {
                if (txt.Substring(0, 1) == "1")
                    Customers = true;
                if (txt.Substring(1, 1) == "1")
                    this.Clean = true;
                if (txt.Substring(2, 1) == "1")
                    CleanRep = true;
                if(txt.Substring(3, 1) == "1")
                    CleanReq = true;
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Returns four characters in constructor order; for example, Customers and CleanReq set
        /// gives "1001".
        /// </summary>
        public override string ToString()
        {
            string st = "";
            if (Customers)
                st += "1";
            else
                st += "0";
            if (Clean)
                st += "1";
            else
                st += "0";
            if (CleanRep)
                st += "1";
            else
                st += "0";
            if (CleanReq)
                st += "1";
            else
                st += "0";
            return st;
        }
    }
    public class CleanPRights
    {
        public bool Mac = false;
        public bool Process = false;
        public bool ProcessRep = false;
        public CleanPRights()
        {

        }
        /// <summary>
        /// Reads positions 0 to 2. Null or a short string ends the parse in the catch, with the
        /// remaining flags false.
        /// </summary>
        public CleanPRights(string txt)
        {
            try
            {
                if (txt.Substring(0, 1) == "1")
                    Mac = true;
                if (txt.Substring(1, 1) == "1")
                    Process = true;
                if (txt.Substring(2, 1) == "1")
                    ProcessRep = true;
               
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Returns three characters; for example, only Process set gives "010".
        /// </summary>
        public override string ToString()
        {
            string st = "";
            if (Mac)
                st += "1";
            else
                st += "0";
            if (Process)
                st += "1";
            else
                st += "0";
            if (ProcessRep)
                st += "1";
            else
                st += "0";
            return st;
        }
    }
}
