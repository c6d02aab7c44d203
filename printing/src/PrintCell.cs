namespace printing
{
    /// <summary>
    /// One field of a layout section. Top and Left are in hundredths of an inch, Top from the top
    /// of its band (a detail cell from the top of its row), Left from the left edge of the page.
    /// Align: "0" left, "1" centre, "2" right. Text is printed when no value is set (captions).
    /// Height 0 means one line of the cell's font; a taller cell wraps its text.
    /// </summary>
    public class PrintCell
    {
        public string Name = "";
        public string Text = "";
        public string Value;
        public float Top;
        public float Left;
        public float Width = 100;
        public float Height;
        public string Align = "0";
        public float Size = 10;
        public bool Bold;
        public bool Border;

        public PrintCell Copy()
        {
            return (PrintCell)MemberwiseClone();
        }
    }
}
