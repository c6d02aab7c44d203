/*
 * Stores a single flag as a one-character '0'/'1' string.
 */
namespace BrineNor
{
    public class ReviewRights
    {
        public bool Review = false;
        public ReviewRights()
        {

        }
        /// <summary>
        /// There is no try here, so a null or empty string makes this constructor throw.
        /// </summary>
        public ReviewRights(string txt)
        {
            if (txt.Substring(0, 1) == "1")
                Review = true;
        }
        public override string ToString()
        {
            string st = "";
            if (Review)
                st += "1";
            else
                st += "0";

            return st;
        }
    }
}
