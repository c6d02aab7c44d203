/*
 * Stores four flags as a four-character string of '0' and '1', parsed by the string constructor
 * and written by ToString in the same order: Planner, Bom, Browse, Kitchen.
 */
using System;

namespace BrineNor
{  
    public class Resturant
    {
        public bool Planner = false;
        public bool Bom = false;
        public bool Browse = false;
        public bool Kitchen = false;
        public Resturant()
        {

        }
        /// <summary>
        /// A short string sets flags up to its end and the catch leaves the rest false; for
        /// example, "11" sets Planner and Bom only. Null leaves all four false.
        /// </summary>
        public Resturant(string txt)
        {
            try
            {
                if (txt.Substring(0, 1) == "1")
                    Planner = true;
                if (txt.Substring(1, 1) == "1")
                    Bom = true;
                if (txt.Substring(2, 1) == "1")
                    Browse = true;
                if (txt.Substring(3, 1) == "1")
                    Kitchen = true;
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Always returns four characters; for example, Browse alone gives "0010".
        /// </summary>
        public override string ToString()
        {
            string st = "";
            if (Planner)
                st += "1";
            else
                st += "0";
            if (Bom)
                st += "1";
            else
                st += "0";
            if (Browse)
                st += "1";
            else
                st += "0";
            if (Kitchen)
                st += "1";
            else
                st += "0";
            return st;
        }
    }    
}
