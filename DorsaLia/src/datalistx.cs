namespace DorsaLia
{
    /// <summary>
    /// Grid editor for one table whose columns the caller lists: set DbName and Table, call
    /// AddCol(field, caption, width, kind) for each column (the first is the row's code; kind 1
    /// is text, 0 a number), then GetRec() to load the rows. Editing works as in data.
    /// </summary>
    public class datalistx : data
    {
        public datalistx()
        {
        }
    }
}
