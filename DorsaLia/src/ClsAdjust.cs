/*
 * Loads and saves a stock adjustment: a header of ref, id, store, date and type, plus item lines
 * stored as rows of the iteme table. GetTrans reads the rows matching a ref and id, taking header
 * values from the first data row and one AdjustDets per row. Save works out day, month and a
 * month-day key from Date. It then either picks a new ref or deletes the old rows, copies the
 * header onto every line, inserts them in one batch, and finally updates and logs.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia
{
    public class Adjust
    {
        public string Ref;
        public string Id;
        public string Date;
        public string Day;
        public string Month;
        public string Type = "1";
        public string Std;
        public string Store;
        public List<AdjustDets> Items;
        public Adjust()
        {
            Items = new List<AdjustDets>();
        }
        public void GetTrans(string rf,string id)
        {
            long r, n;
            // A ref or id that does not parse leaves r or n at zero.
            long.TryParse(rf, out r);
            long.TryParse(id, out n);
            List<List<string>> lst = DataAccess.ExecQuary("select store,item,descx,qty,date,type,prop from iteme where ref=? and id=?", App.TransName, new object[] { r, n });
            // Row zero of the result is skipped throughout, so a count of one means no matching
            // rows and the object is left unchanged.
            if (lst.Count > 1)
            {
                Ref = rf;
                Id = id;
                Store = lst[1][0];
                Date = lst[1][4];
                Type = lst[1][5];
        for (int j = 1; j < lst.Count; j++)
            {
                AdjustDets itd = new AdjustDets();
                itd.Item = lst[j][1];
                itd.Qty = lst[j][3];
                itd.Prop = lst[j][6];
                Items.Add(itd);
            }
            }
        }
        public void Save()
        {
            // lc is 2 whenever Ref is not the empty string, otherwise 1, and is passed to the log
            // entry.
            string lc="1";
            if (Ref != "") lc = "2";
            // Date must hold at least two slash-separated parts, ordered as App.DateFormat says.
            string[] dt = Date.Split('/');
            if (App.DateFormat == "dd/MM/yyyy")
            {
                Day = dt[0];
                Month = dt[1];
            }
            else
            {
                Day = dt[1];
                Month = dt[0];
            }
            string d = Day;
            if (d.Length == 1) d = "0" + d;
            string d1 = Month;
            if (d1.Length == 1) d1 = "0" + d1;
            // Example: Date 3/12/2024 under dd/MM/yyyy gives Day 3, Month 12 and Std "1203".
            Std = d1 + d;
            if (Ref == "" || Ref == null)
            {
                Ref = "1";
                // A new ref is one above the largest ref in iteme, or 1 when that query returns an
                // empty value.
                string Refx = DataAccess.ExecVal("select max(ref) from iteme", App.TransName);
                if (Refx != "") Ref = (int.Parse(Refx) + 1).ToString();
            }

            else
                Business.DeleteAdjust(Ref,Id,1);
            List<string> lst = new List<string>();
            for (int i = 0; i < Items.Count; i++)
            {
                Items[i].Id = Id;
                Items[i].Ref = Ref;
                Items[i].Date = Date;
                Items[i].Month = Month;
                Items[i].Day = Day;
                Items[i].Std = Std;
                Items[i].Store = Store;
                Items[i].Type = Type;
                string scr = "insert into iteme(" + AdjustDets.Fields() + ") values(" + Items[i].Values() + ")";
                lst.Add(scr);
            }
            // All inserts are sent in a single call before UpdateAdjust and the log run.
            DataAccess.Exec(lst, App.TransName);
            Business.UpdateAdjust(Ref, Id);
            LogAction.Add("62", "0", Id, Ref, "", lc);
        }
    }
    public class AdjustDets
    {
        public string Id;
        public string Ref;
        public string Store;
        public string Item;
        public string Descx;
        public string Qty;
        public string Date;
        public string Day;
        public string Month;
        public string Std;
        public string Prop = "0";
        public string Unit = "0";
        public string Type = "1";
        public static string Fields()
        {
            // Column order must match the value order built in Values.
            string s = "id,ref,store,item,descx,qty,[date],[day],[month],std,prop,[unit],[type]";
            return s;
        }
        public string Values()
        {
            // Only Descx, Date and Std are quoted, with single quotes in Descx doubled; every
            // other field is inserted as raw text.
            string val = Id + "," + Ref + "," + Store + "," + Item + ",'" + (Descx ?? "").Replace("'", "''") + "'," + Qty + ",'" + Date + "'," + Day + "," + Month + ",'" + Std + "'," + Prop + "," + Unit + "," + Type;
            return val;
        }
    }
}
