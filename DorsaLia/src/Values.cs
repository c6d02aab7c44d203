/*
 * Plain record of four string fields; ToString returns Description, so showing a Values as text
 * shows that field.
 */
namespace DorsaLia
{
    public class Values
    {
        public string Serial;
        public string Reference;
        public string Description;
        public string Value;
        public override string ToString()
        {
            return Description;
        }
        public Values()
        {

        }
    }
}
