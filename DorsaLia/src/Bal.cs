/*
 * Plain data holder: Serial and Store, a numeric CBal starting at 0, and Prop, Unit and Balv
 * strings starting as "0".
 */
namespace DorsaLia
{
    public class Bal
    {
        public string Serial;
        public string Store;
        public double CBal = 0;
        public string Prop = "0";
        public string Unit = "0";
        public string Balv = "0";

        public Bal() { }
    }
}
