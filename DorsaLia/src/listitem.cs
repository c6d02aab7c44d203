namespace DorsaLia
{
    /// <summary>
    /// Entry of the import preview list (ioprev): Type names the kind of records ("trans",
    /// "cashin", "cashout", "monyt", "pinv", "rpinv", "sinv", "rsinv"), Name is the text shown in
    /// the list and Text holds the records themselves (a List of Transfere, Pay, MonyTrans or
    /// Invoice, by Type).
    /// </summary>
    public class listitem
    {
        public string Type;
        public string Name;
        public object Text;

        public listitem(string type, string name, object text)
        {
            Type = type;
            Name = name;
            Text = text;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
