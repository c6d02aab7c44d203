/*
 * Holds three string settings, each starting empty, with no behavior of its own.
 */
namespace DorsaLia
{
    public class Password
    {
        public string InvPrint = "";
        public string InvLimit = "";
        public string Inv45d = "";
        public Password()
        {

        }

    }
}
