namespace BrineNor
{
    /// <summary>
    /// The Data menu's master-data screens (stores, items, suppliers, customers, banks, employees,
    /// expense items): the record tree of DorsaLia.DataTree for the type given.
    /// </summary>
    public class DataEntry : DorsaLia.DataTree
    {
        public DataEntry(string code, string type) : base(code, type)
        {
        }
    }
}
