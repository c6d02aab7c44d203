/*
 * Builds the module menu for whichever application variant App.CurApplication selects, by
 * delegating to a matching AppPrep factory. When App.AllUse is 1, it also fills the shared static
 * Program.Systems list with settings entries, once per process. Mod is a captioned, id-tagged menu
 * node that can hold child nodes. DeliverySales packs three sales-channel flags into a
 * three-character string of 0s and 1s and reads them back.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorsaLia;

#endregion

namespace BrineNor
{
    /// <summary>
    /// Named container for one application variant's top-level Mod list.
    /// </summary>
    internal class Apps
    {
        public string Name;
        public List<Mod> Mods;
        public UserRights CurRights;

        public Apps(string name)
        {
            Name = name;
            Mods = new List<Mod>();
        }

        /// <summary>
        /// Returns the module set for the current application code, and may also populate
        /// Program.Systems as a side effect.
        /// </summary>
        public static Apps InitApp()
        {
            Apps bs = new Apps("");
            string data = "";
            // Codes with no case here (such as 12 to 16, or anything above 25 except 61, 62 and
            // 99) keep the placeholder from the line above, so the caller gets an Apps with an
            // empty name and no modules rather than null.
            switch (App.CurApplication)
            {
                case 0:
                    bs = AppPrep.Trading();
                    break;
                case 1:
                    bs = AppPrep.Manufacture();
                    break;
                case 2:
                    bs = AppPrep.Contracting();
                    break;
                case 3:
                    bs = AppPrep.Tours();
                    break;
                case 4:
                    bs = AppPrep.Cofee();
                    break;
                case 5:
                    bs = AppPrep.Hospital();
                    break;
                case 6:
                    bs = AppPrep.Academic();
                    break;
                case 61:
                    bs = AppPrep.Schedual();
                    break;
                case 62:
                    bs = AppPrep.Exams();
                    break;
                case 7:
                    bs = AppPrep.Hotels();
                    break;
                case 8:
                    bs = AppPrep.Export();
                    break;
                case 9:
                    bs = AppPrep.Clinic();
                    break;
                case 10:
                    bs = AppPrep.Farm();
                    break;
                case 11:
                    bs = AppPrep.CRM();
                    break;

                case 17:
                    bs = AppPrep.Mentainance();
                    break;

                case 18:
                    bs = AppPrep.Bid();
                    break;
                case 19:
                    bs = AppPrep.Stratgy();
                    break;
                case 20:
                    bs = AppPrep.Training();
                    break;
                case 21:
                    bs = AppPrep.Cars();
                    break;
                case 22:
                    bs = AppPrep.Fuel();
                    break;
                case 23:
                    bs = AppPrep.Cleaning();
                    break;
                case 24:
                    bs = AppPrep.Beauty();
                    break;
                case 25:
                    bs = AppPrep.Labs();
                    break;

                case 99:
                    bs = AppPrep.Personel();
                    break;
            }

            // The null check means the system list is built only on the first qualifying call;
            // changing App.Lang afterwards does not rebuild it.
            if (App.AllUse == 1 & Program.Systems == null)
            {
                Program.Systems = new List<Mod>();
                Mod md;
                // Lang 0 selects the Arabic captions, which include an extra "008" entry; any
                // other value selects the six English entries. Both sets skip id "005".
                if (App.Lang == 0)
                {
                    md = new Mod("تغيير اللغة", "001");
                    Program.Systems.Add(md);
                    md = new Mod("الألوان", "002");
                    Program.Systems.Add(md);
                    md = new Mod("المستخدمين", "003");
                    Program.Systems.Add(md);
                    md = new Mod("الولوج", "004");
                    Program.Systems.Add(md);
                    md = new Mod("مكان البيانات", "006");
                    Program.Systems.Add(md);
                    md = new Mod("نقل البيانات", "007");
                    Program.Systems.Add(md);
                    md = new Mod("الخصائص", "008");
                    Program.Systems.Add(md);
                }
                else
                {
                    md = new Mod("Language", "001");
                    Program.Systems.Add(md);
                    md = new Mod("Colors", "002");
                    Program.Systems.Add(md);
                    md = new Mod("Users", "003");
                    Program.Systems.Add(md);
                    md = new Mod("Logons", "004");
                    Program.Systems.Add(md);
                    md = new Mod("Data Place", "006");
                    Program.Systems.Add(md);
                    md = new Mod("Data Transfere", "007");
                    Program.Systems.Add(md);
                }
            }

            return bs;
        }
    }

    /// <summary>
    /// Tree node for menus: Id identifies the entry, Cap is the text shown, and Subs holds child
    /// entries.
    /// </summary>
    public class Mod
    {
        public string Id;
        public string Cap;
        public List<Mod> Subs;
        public int ShowSub = 0;

        public Mod(string cap, string id)
        {
            Cap = cap;
            Id = id;
            Subs = new List<Mod>();
        }

        /// <summary>
        /// Returning the caption lets WinForms list controls, which display items through ToString,
        /// show the menu text directly.
        /// </summary>
        public override string ToString()
        {
            return Cap;
        }
    }

    /// <summary>
    /// Three channel flags stored positionally as Pos, Delivery, Collect, for example "101" for Pos
    /// and Collect.
    /// </summary>
    public class DeliverySales
    {
        public bool Pos = false;
        public bool Delivery = false;
        public bool Collect = false;

        public DeliverySales()
        {
        }

        /// <summary>
        /// Reads one character per flag, where only "1" sets it. Anything after the third character
        /// is ignored.
        /// </summary>
        public DeliverySales(string txt)
        {
            // A short or null string throws inside this block and is swallowed, so flags read
            // before the failure keep their value. For example, "1" sets Pos, then Substring(1, 1)
            // throws, leaving Delivery and Collect false.
            try
            {
                if (txt.Substring(0, 1) == "1") Pos = true;
                if (txt.Substring(1, 1) == "1") Delivery = true;
                if (txt.Substring(2, 1) == "1") Collect = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the flags in the same order the string constructor reads them, so new
        /// DeliverySales(x.ToString()) restores x. For example, only Delivery set gives "010".
        /// </summary>
        public override string ToString()
        {
            string s = "";
            if (Pos) s = s + "1";
            else s = s + "0";
            if (Delivery) s = s + "1";
            else s = s + "0";
            if (Collect) s = s + "1";
            else s = s + "0";
            return s;
        }
    }
}
