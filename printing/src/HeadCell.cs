namespace printing
{
    /// <summary>A column of the griddata sample-data editor: caption and width in pixels.</summary>
    public class HeadCell
    {
        public string Head = "";
        public string Width = "100";

        public HeadCell() { }

        public HeadCell(string head, string width)
        {
            Head = head;
            Width = width;
        }
    }
}
