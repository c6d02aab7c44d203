/*
 * Plain holder pairing a name string with a help text string.
 */
namespace DorsaLia
{
    public class HelpNode
    {
        public string Name;
        public string help;
        public HelpNode()
        {
        }
    }
}
