using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Tenders: products (screen 181 of ShowIdx). It is the items form newobj(2) that ShowId
    /// opens for the same screen code.
    /// </summary>
    public class Products : newobj
    {
        public Products() : base(2)
        {
        }
    }
}
