/*
 * Holds five text values of one record, set through the constructor. ToString joins Descx and Pid
 * with a space, so 'Pump' and '7' give 'Pump 7'.
 */
namespace DorsaLia{
    public class Pumb
    {
        public string Pid, Gid, Tid, Price, Descx;

        public Pumb(string pid, string gid, string tid, string descx, string price)
        {
            Pid = pid;
            Gid = gid;
            Tid = tid;
            Descx = descx;
            Price = price;
        }

        public override string ToString()
        {
            return Descx  + " " + Pid;
        }
    }
}
