/*
 * Plain holder for one line item, with every value, including quantity, price and total, kept as a
 * string.
 */
namespace BrineNor.Clean
{
    public class CleanItem
    {
        public string Item;
        public string Code;
        public string Descx;
        public string Color;
        public string Work;
        public string Workd;
        public string Qty;
        public string Price;
        public string Total;
        public CleanItem()
        {
        }
    }
}
