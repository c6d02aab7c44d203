/*
 * Reads and writes job nodes in a table the caller chooses. Rows that share a numeric ref form a
 * tree through their code, where each level adds a four-digit suffix to its parent's code. Save
 * gives a new ref and the first free code under Pid, then updates the detail columns. GetChilds
 * returns only the direct children, matching on prefix and length. DeleteJob removes every row of
 * a ref along with its jobact activities.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia
{
    public class JobDets
    {
        public string Owner;
        public string Ref;
        public string Code;
        public string Incharge;
        public string Descx;
        public string Sdate;
        public string Edate;
        public string Flag;
        public string Activity = "0";
        /// <summary>
        /// Code prefix of the parent node; Save appends a four-digit suffix to it when it creates a
        /// new code.
        /// </summary>
        public string Pid = "";
        public override string ToString()
        {
            return Descx;
        }
        public void GetJob(string rf, string Table, string DbName)
        {
            List<List<string>> lst = DataAccess.ExecQuary("select code,activity,incharge,descx,sdate,edate,flag from " + Table + " where ref=" + rf, DbName);
            // Only the first record is used; if nothing matches, the fields keep their current
            // values.
            if (lst.Count > 1)
            {
                Ref = rf;
                Code = lst[1][0];
                Activity = lst[1][1];
                Incharge = lst[1][2];
                Descx = lst[1][3];
                Sdate = lst[1][4];
                Edate = lst[1][5];
                Flag = lst[1][6];
            }
        }
        public void Save(string Table, string DbName)
        {
            // A new ref is max(ref)+1 in the table, or 1 when the query returns an empty value.
            if (Ref == "" || Ref == null)
            {
                Ref = "1";
                string Refx = DataAccess.ExecVal("select max(ref) from " + Table, DbName);
                if (Refx != "") Ref = (int.Parse(Refx) + 1).ToString();
            }
            if (Code == "" || Code == null)
            {
                string cod = "";
                // Tries suffixes 0001 up to 9999 and takes the first Pid+suffix not yet used under
                // this ref, e.g. with Pid 0001 and 00010001 taken, the code becomes 00010002; if
                // every suffix is taken, Code stays unset.
                for (int i = 1; i < 10000; i++)
                {
                    cod = i.ToString();
                    if (cod.Length == 1) cod = "000" + cod;
                    if (cod.Length == 2) cod = "00" + cod;
                    if (cod.Length == 3) cod = "0" + cod;
                    string codex = DataAccess.ExecVal("select code from " + Table + " where ref=" + Ref + " and code='" + Pid + cod + "'", DbName);
                    if (codex == "")
                    {
                        Code = Pid + cod;
                        break;
                    }
                }
                // Only a node that just got a code is inserted here; nodes that already have one
                // skip straight to the update, which fills owner, activity, incharge and dates for
                // both cases.
                DataAccess.Exec("insert into " + Table + "(ref,descx,code,flag) values(" + Ref + ",'" + (Descx ?? "").Replace("'", "''") + "','" + Code + "',0)", DbName);
            }
            DataAccess.Exec("update " + Table + " set owner=" + Owner + ",activity=" + Activity + ",incharge=" + Incharge + ",sdate='" + Sdate + "',edate='" + Edate + "' where ref="+Ref + " and Code='" + Code + "'", DbName);
        }
        public static List<JobDets> GetIncoming()
        {
            List<JobDets> lst = new List<JobDets>();
            List<List<string>> tmp = DataAccess.ExecQuary("select ref,descx,code,incharge,sdate,edate,owner,flag from jobassign where incharge=" + App.CurUser.Serial, App.TransName);
            for (int i = 1; i < tmp.Count; i++)
            {
                JobDets jd = new JobDets();
                jd.Ref = tmp[i][0];
                jd.Descx = tmp[i][1];
                jd.Code = tmp[i][2];
                jd.Incharge = tmp[i][3];
                jd.Sdate = tmp[i][4];
                jd.Edate = tmp[i][5];
                jd.Owner = tmp[i][6];
                jd.Flag = tmp[i][7];
                lst.Add(jd);
            }
            return lst;
        }
        public static List<JobDets> GetChilds(string Ref, string Code, string Table, string DbName)
        {
            // A direct child's code is the parent's code plus four characters, e.g. parent 0001
            // has children of length 8; longer matches are deeper descendants and are filtered out
            // below.
            int len=Code.Length + 4;
            List<JobDets> lst = new List<JobDets>();
            List<List<string>> tmp=DataAccess.ExecQuary("select ref,descx,code,incharge,sdate,edate,owner,flag from "
                +Table + " where ref="+Ref+" and code<>'" + Code + "' and code like '" + Code + "%'", DbName);
            for (int i = 1; i < tmp.Count; i++)
            {
                if (tmp[i][2].Length == len)
                {
                    JobDets jd = new JobDets();
                    jd.Ref = Ref;
                    jd.Descx = tmp[i][1];
                    jd.Code = tmp[i][2];
                    jd.Incharge = tmp[i][3];
                    jd.Sdate = tmp[i][4];
                    jd.Edate = tmp[i][5];
                    jd.Owner = tmp[i][6];
                    jd.Flag = tmp[i][7];
                    lst.Add(jd);
                }
            }
            return lst;
        }
        public static void DeleteJob(string Ref, string Table, string DbName)
        {
            DataAccess.Exec("delete from " + Table + " where ref=" + Ref, DbName);
            // Activities of the job are removed from jobact in the same database.
            DataAccess.Exec("delete from jobact where ref=" + Ref, DbName);
        }

    }
}
