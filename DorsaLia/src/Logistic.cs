/*
 * Holds the code and description of one logistic row of a store.
 */
using System.Windows.Forms;

namespace DorsaLia
{
    public class Logistic
    {

        public string Code;
        public string descx;
    }
}
