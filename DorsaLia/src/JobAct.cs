/*
 * Stores activity rows in the jobact table keyed by a serial number. Save gives a new serial when
 * none is set, then deletes any row with that serial and inserts the current values. GetActList
 * reads back the rows of one ref whose resposible column is the current user's serial.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia
{
    public class JobAct
    {
        public string Ref;
        /// <summary>
        /// Empty means no serial has been given yet; Save then sets it to max(serial)+1, or to 1
        /// when the query returns an empty value, e.g. max 7 gives 8.
        /// </summary>
        public string Serial="";
        public string Descx;
        public string Hours;
        public string Edate;
        public string Responsible;
        public string Owner;
        public string Flag="0";
        public string Table = "jobact";
        public string DbName = App.TransName;
        public void Save()
        {
            if (Serial == "")
            {
                Serial = "1";
                string serx = DataAccess.ExecVal("select max(serial) from " + Table, DbName);
                if (serx != "") Serial = (int.Parse(serx) + 1).ToString();
            }
            // Deleting first lets one Save both create a row and overwrite an existing one with
            // the same serial.
            DataAccess.Exec("delete from " + Table + " where serial=" + Serial, App.TransName);
            string scr = "insert into " + Table + "(ref,serial,descx,hours,edate,resposible,owner,flag) values";
            scr += "(" + Ref + "," + Serial + ",'" + (Descx ?? "").Replace("'", "''") + "'," + Hours + ",'" + Edate + "'," + Responsible + "," + Owner + "," + Flag + ")";
            DataAccess.Exec(scr, DbName);
        }
        public static List<JobAct> GetActList(string rf)
        {
            string dbName = "jobact";
            string transName = App.TransName;
            List<JobAct> lst = new List<JobAct>();
            List<List<string>> lst1 = DataAccess.ExecQuary("select serial,descx,hours,edate,owner,flag from "+dbName+" where ref="
                +rf+" and resposible="+App.CurUser.Serial, transName);
            // Index 0 of the result is skipped and records are read from index 1 on, so no
            // matching rows gives an empty list.
            for (int i = 1; i < lst1.Count; i++)
            {
                JobAct jb = new JobAct();
                jb.Ref = rf;
                jb.Serial = lst1[i][0];
                jb.Descx = lst1[i][1];
                jb.Hours = lst1[i][2];
                jb.Edate = lst1[i][3];
                jb.Owner = lst1[i][4];
                jb.Flag = lst1[i][5];
                lst.Add(jb);
            }
            return lst;
        }
    }
}
