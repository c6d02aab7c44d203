/*
 * Builds an in-memory schema model: a DataField is a name and type pair, a DataTable holds an
 * ordered list of fields, and a DBase holds a list of tables. DataField's static helpers return
 * preset or named fields. The static Dbases.Bases list is the one shared registry. MySql.Check
 * seeds that registry with a "Data" base holding an "enterprise" table, and only does so while the
 * registry is empty.
 */
using System;
using System.Data.Odbc;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DorsaLia
{
    /// <summary>
    /// Type is a free-form type string such as "long", "double", "datetime" or "text(100)"; nothing
    /// here checks it.
    /// </summary>
    public class DataField
    {

        public string Name;
        public string Type;

        public DataField() { }

        public DataField(string name, string type)
        {
            Name = name;
            Type = type;
        }

        /// <summary>
        /// Each helper builds a new instance per call, so changing a returned field never affects
        /// another caller's copy.
        /// </summary>
        public static DataField Ref()
        {
            DataField dataField = new DataField("ref", "long");

            return dataField;
        }

        public static DataField Serial()
        {
            DataField dataField = new DataField("serial", "long");

            return dataField;
        }

        public static DataField Descx()
        {
            // Descx and Text(name) share the same "text(100)" type and differ only in the field
            // name.
            DataField dataField = new DataField("descx", "text(100)");

            return dataField;
        }
        public static DataField Amount()
        {
            DataField dataField = new DataField("amount", "double");

            return dataField;
        }

        public static DataField Total()
        {
            DataField dataField = new DataField("total", "double");

            return dataField;
        }

        public static DataField Date()
        {
            DataField dataField = new DataField("date", "datetime");

            return dataField;
        }

        public static DataField Date(string name)
        {
            DataField dataField = new DataField(name, "datetime");

            return dataField;
        }

        public static DataField Text(string name)
        {

            DataField dataField = new DataField(name, "text(100)");

            return dataField;
        }

        public static DataField Long(string name)
        {

            DataField dataField = new DataField(name, "long");

            return dataField;
        }

        public static DataField Double(string name)
        {

            DataField dataField = new DataField(name, "double");

            return dataField;
        }
    }


    /// <summary>
    /// Fields is created in the constructor, so it is never null after construction and starts
    /// empty.
    /// </summary>
    public class DataTable
    {
        public string Name;
        public List<DataField> Fields;

        public DataTable(string name)
        {
            Name = name;
            Fields = new List<DataField>();
        }


    }

    public class DBase
    {
        public string Name;
        public List<DataTable> Tables;

        public DBase(string name)
        {
            Name = name;
            Tables = new List<DataTable>();
        }



    }

    public static class Dbases
    {
        /// <summary>
        /// A static, process-wide list; Check only adds to it when it holds no bases at all.
        /// </summary>
        public static List<DBase> Bases = new List<DBase>();

    }

    class MySql
    {


        public static void Insert(string Sql)
        {
            Check();

            string[] sqlVals = Sql.Split(new char[] { char.Parse(" ") });
            string TableName = sqlVals[2]; 
        
        }

        public static void Update(string Sql)
        {
            Check();
        }

        public static void Delete(string Sql)
        {
            Check();

                        
        }

        public static List<List<string>> Quary(string Sql)
        {
            List<List<string>> Data = new List<List<string>>();

            return Data;
        }

        /// <summary>
        /// Seeds the registry once: after any DBase exists, further calls do nothing, so repeated
        /// calls never add a second "Data" base.
        /// </summary>
        public static void Check()
        {
            if (Dbases.Bases.Count == 0)
            {
                DBase dataBase = new DBase("Data");
                DataTable enterprise = new DataTable("enterprise");

                // The Add order fixes the field order: serial, ref, descx, type, code, pid, edate.
                enterprise.Fields.Add(DataField.Serial());
                enterprise.Fields.Add(DataField.Ref());
                enterprise.Fields.Add(DataField.Descx());
                enterprise.Fields.Add(DataField.Long("type"));
                enterprise.Fields.Add(DataField.Text("code"));
                enterprise.Fields.Add(DataField.Text("pid"));
                enterprise.Fields.Add(DataField.Date("edate"));

                dataBase.Tables.Add(enterprise);


                Dbases.Bases.Add(dataBase);
            }

           
        }





    }

}
