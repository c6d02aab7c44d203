/*
 * Holds one data-grid column's field name, caption and width, plus optional SQL text, a target
 * database and Parse and Filter fields.
 */
namespace DorsaLia
{
    public class Column
    {
        public string Caption;
        public string Name;
        /// <summary>
        /// Sql starts as an empty string, so the three-argument constructor still leaves a non-null
        /// value.
        /// </summary>
        public string Sql = "";
        public int Width;
        public string SqlDb;
        public ProcessMe Parse;
        public Filter Filter;

        // Column in datagridview
        public Column(string name, string caption, int width)
        {
            Name = name;
            Caption = caption;
            Width = width;
        }

        // Column with sql string
        public Column(string name, string caption, int width, string sql, string sqldb)
        {
            Name = name;
            Caption = caption;
            Width = width;
            Sql = sql;
            SqlDb = sqldb;
        }
    }
}
