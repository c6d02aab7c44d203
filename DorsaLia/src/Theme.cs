/*
 * Holds a visual theme as nine Colors entries and moves it between three forms: a '#'-joined text
 * file with the ".them" extension, the object rebuilt by the string constructor, and built-in
 * palettes assembled in code. GetTheme checks for a saved file first. Otherwise it picks a palette
 * by name in a switch and derives the nine entries from a dozen local colors and three ARGB
 * strings. Save writes the entries in the same order the string constructor reads them, so the two
 * must change together. GetAllThemes supplies the fixed list of names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace DorsaLia
{
    public class Theme
    {
        /// <summary>
        /// These nine fields are the whole serialized state. Save writes them, and the string
        /// constructor reads them, in this declaration order as indexes 0 to 8. The parameterless
        /// constructor leaves every one of them null.
        /// </summary>
        public Colors Cap;
        public Colors Capx;
        public Colors Capy;
        public Colors Button;
        public Colors Buttonx;
        public Colors Buttony;
        public Colors Cls;
        public Colors Label;
        public Colors Grid;

        /// <summary>
        /// The file is the given name plus ".them", relative to the current directory unless name
        /// carries a path, and an existing file is overwritten. All nine fields must be set,
        /// because calling ToString on a null field throws NullReferenceException.
        /// </summary>
        public void Save(string name)
        {
            string path = name + ".them";
            // The string constructor splits on the same '#', so the segment order here is its
            // index order; a '#' inside any entry's text would shift every later index by one.
            string contents = this.Cap.ToString() + "#" + this.Capx.ToString() + "#" + this.Capy.ToString() + "#" + this.Button.ToString() + "#" + this.Buttonx.ToString() + "#" + this.Buttony.ToString() + "#" + this.Cls.ToString() + "#" + this.Label.ToString() + "#" + this.Grid.ToString();
            File.WriteAllText(path, contents);
        }

        public void Load(string fname)
        {
            string str = File.ReadAllText(fname);
        }

        /// <summary>
        /// Takes the text Save writes. If the split yields fewer than nine parts, the first missing
        /// index throws IndexOutOfRangeException, and any parts past index 8 are ignored. A null
        /// txt throws on Split.
        /// </summary>
        public Theme(string txt)
        {
            // The @ only marks txt as a verbatim identifier and does not change the value;
            // char.Parse("#") yields the single separator character '#'.
            string[] strArray = @txt.Split(char.Parse("#"));
            this.Cap = new Colors(strArray[0]);
            this.Capx = new Colors(strArray[1]);
            this.Capy = new Colors(strArray[2]);
            this.Button = new Colors(strArray[3]);
            this.Buttonx = new Colors(strArray[4]);
            this.Buttony = new Colors(strArray[5]);
            this.Cls = new Colors(strArray[6]);
            this.Label = new Colors(strArray[7]);
            this.Grid = new Colors(strArray[8]);
        }

        /// <summary>
        /// GetTheme uses this constructor and then assigns all nine fields itself.
        /// </summary>
        public Theme()
        {
        }

        /// <summary>
        /// Builds a new list on each call, so a caller may change it freely. Nine of the eleven
        /// names have their own case in GetTheme's switch. "Default" and "Sky" have none, so both
        /// get the default branch's palette unless a saved file of that name exists.
        /// </summary>
        public static List<string> GetAllThemes()
        {
            return new List<string>()
      {
        "Onion",
        "Default",
        "Dark Blue",
        "Silver",
        "Sky",
        "Golden",
        "Black",
        "White",
        "Green",
        "Purple",
        "Maroon"
      };
        }

        /// <summary>
        /// The switch compares names exactly and case-sensitively, so "dark blue" falls to the
        /// default palette. A saved file takes precedence over a built-in palette with the same
        /// name.
        /// </summary>
        public static Theme GetTheme(string name)
        {
            // A theme that the theme editor (themefrm) saved is read back from its file.
            if (File.Exists(name + ".them")) return new Theme(File.ReadAllText(name + ".them"));
            // Every color local starts as AliceBlue and keeps that value unless the chosen branch
            // assigns it. "Black" and "Dark Blue" never set color2 or color3, so their Buttonx and
            // Buttony foregrounds come out AliceBlue.
            Theme theme = new Theme();
            // Roles, as read after the switch: color1 is the foreground of Cap, Capy, Button and
            // Cls, color2 and color3 are the foregrounds of Buttonx and Buttony, and color4 is the
            // background of the caption and button entries. color5 to color8 are the gradient ends
            // of the button brushes, color9 and color10 are the grid background and foreground,
            // and color11 is the label foreground.
            Color color1 = Color.AliceBlue;
            Color color2 = Color.AliceBlue;
            Color color3 = Color.AliceBlue;
            Color color4 = Color.AliceBlue;
            Color color5 = Color.AliceBlue;
            Color color6 = Color.AliceBlue;
            Color color7 = Color.AliceBlue;
            Color color8 = Color.AliceBlue;
            Color color9 = Color.AliceBlue;
            Color color10 = Color.AliceBlue;
            Color color11 = Color.AliceBlue;
            Color color12 = Color.AliceBlue;
            // cap1, cap2 and pb1 hold colors as the decimal text of Color.ToArgb(), a signed
            // 32-bit value with alpha in the high byte. Opaque colors therefore come out negative:
            // Color.White gives "-1". Every branch assigns cap1 and cap2, so the int.Parse calls
            // for Capx never see these empty starting values.
            string cap1 = "";
            string cap2 = "";
            string pb1 = "";
            string hb1 = "";
            string Lpercent1 = "-25";
            string Left;
            switch (Left = name)
            {
                // color4 is assigned twice in this branch; the later Wheat is the value the Colors
                // entries receive.
                case "Onion":
                    color1 = Color.Black;
                    color4 = Color.LightYellow;
                    color5 = Color.OldLace;
                    color6 = Color.PeachPuff;
                    color7 = Color.LemonChiffon;
                    color8 = Color.Wheat;
                    color9 = Color.Honeydew;
                    color10 = Color.Black;
                    color11 = Color.Black;
                    color12 = Color.Navy;
                    cap1 = Color.Khaki.ToArgb().ToString();
                    cap2 = Color.Bisque.ToArgb().ToString();
                    pb1 = Color.White.ToArgb().ToString();
                    hb1 = Color.White.ToArgb().ToString();
                    Lpercent1 = "-55";
                    color2 = Color.Navy;
                    color3 = Color.Linen;
                    color4 = Color.Wheat;
                    break;
                // The second assignment to color4, (215, 243, 185), replaces LightGreen.
                // Color.FromArgb with three components gives an opaque color with alpha 255.
                case "Green":
                    color1 = Color.Black;
                    color4 = Color.LightGreen;
                    color5 = Color.FromArgb(204, 244, 204);
                    color6 = Color.FromArgb(120, 155, 150);
                    color7 = Color.FromArgb(204, 244, 204);
                    color8 = Color.FromArgb(152, 155, 155);
                    color9 = Color.FromArgb(120, 155, 120);
                    color10 = Color.White;
                    color11 = Color.Black;
                    color12 = Color.FromArgb(158, 192, 128);
                    cap1 = Color.FromArgb(204, 244, 204).ToArgb().ToString();
                    cap2 = Color.FromArgb(105, 119, 112).ToArgb().ToString();
                    pb1 = Color.FromArgb(105, 119, 112).ToArgb().ToString();
                    hb1 = Color.White.ToArgb().ToString();
                    Lpercent1 = "-55";
                    color2 = Color.FromArgb(15, 19, 12);
                    color3 = Color.FromArgb(15, 19, 12);
                    color4 = Color.FromArgb(215, 243, 185);
                    break;
                case "Black":
                    color1 = Color.LightSteelBlue;
                    color4 = Color.Black;
                    color5 = Color.FromArgb(104, 104, 104);
                    color6 = Color.FromArgb(2, 4, 5);
                    color7 = Color.FromArgb(104, 104, 104);
                    color8 = Color.FromArgb(52, 54, 55);
                    color9 = Color.DimGray;
                    color10 = Color.White;
                    color11 = Color.Honeydew;
                    color12 = Color.FromArgb(58, 92, 128);
                    cap1 = Color.FromArgb(104, 104, 104).ToArgb().ToString();
                    cap2 = Color.FromArgb(5, 9, 12).ToArgb().ToString();
                    pb1 = Color.FromArgb(5, 9, 12).ToArgb().ToString();
                    hb1 = Color.Turquoise.ToArgb().ToString();
                    Lpercent1 = "-25";
                    break;
                case "Dark Blue":
                    color1 = Color.LightSteelBlue;
                    color4 = Color.FromArgb(71, 88, 117);
                    color5 = Color.FromArgb(27, 55, 84);
                    color6 = Color.FromArgb(2, 4, 5);
                    color7 = Color.FromArgb(47, 75, 104);
                    color8 = Color.FromArgb(12, 14, 15);
                    color9 = Color.FromArgb(47, 75, 104);
                    color10 = Color.White;
                    color11 = Color.WhiteSmoke;
                    color12 = Color.FromArgb(58, 92, 128);
                    cap1 = Color.FromArgb(47, 75, 104).ToArgb().ToString();
                    cap2 = Color.FromArgb(2, 4, 5).ToArgb().ToString();
                    pb1 = Color.FromArgb(2, 4, 5).ToArgb().ToString();
                    hb1 = Color.Turquoise.ToArgb().ToString();
                    Lpercent1 = "-25";
                    break;
                // color4 ends as (243, 185, 237) here, because the later assignment replaces
                // Purple.
                case "Purple":
                    color1 = Color.Black;
                    color4 = Color.Purple;
                    color5 = Color.FromArgb(229, 189, 225);
                    color6 = Color.FromArgb(102, 57, 101);
                    color7 = Color.FromArgb(229, 189, 225);
                    color8 = Color.FromArgb(90, 57, 90);
                    color9 = Color.FromArgb(221, 179, 218);
                    color10 = Color.DarkMagenta;
                    color11 = Color.White;
                    color12 = Color.FromArgb(229, 189, 225);
                    cap1 = Color.FromArgb(102, 57, 101).ToArgb().ToString();
                    cap2 = Color.FromArgb(229, 189, 225).ToArgb().ToString();
                    pb1 = Color.FromArgb(229, 189, 225).ToArgb().ToString();
                    hb1 = Color.Turquoise.ToArgb().ToString();
                    Lpercent1 = "-25";
                    color2 = Color.FromArgb(15, 19, 12);
                    color3 = Color.FromArgb(15, 19, 12);
                    color4 = Color.FromArgb(243, 185, 237);
                    break;
                // color4 ends as (15, 19, 12) rather than Black, and Buttonx gets Pink as its
                // foreground.
                case "Maroon":
                    color1 = Color.White;
                    color4 = Color.Black;
                    color5 = Color.FromArgb(167, 60, 60);
                    color6 = Color.FromArgb(99, 0, 0);
                    color7 = Color.FromArgb(167, 83, 83);
                    color8 = Color.FromArgb(99, 0, 0);
                    color9 = Color.FromArgb(167, 83, 83);
                    color10 = Color.DarkMagenta;
                    color11 = Color.White;
                    color12 = Color.FromArgb(229, 189, 225);
                    cap1 = Color.FromArgb(99, 0, 0).ToArgb().ToString();
                    cap2 = Color.FromArgb(167, 83, 83).ToArgb().ToString();
                    pb1 = Color.FromArgb(167, 83, 83).ToArgb().ToString();
                    hb1 = Color.Turquoise.ToArgb().ToString();
                    Lpercent1 = "-25";
                    color2 = Color.Pink;
                    color3 = Color.FromArgb(15, 19, 12);
                    color4 = Color.FromArgb(15, 19, 12);
                    break;
                // color11 is set to Violet and later to Navy, so Label ends with Navy. The White,
                // Golden and default branches follow the same pattern.
                case "Silver":
                    color11 = Color.Violet;
                    color1 = Color.FromArgb(20, 20, 20);
                    color2 = Color.FromArgb(32, 33, 45);
                    color3 = Color.Navy;
                    color4 = Color.LightSlateGray;
                    color12 = Color.FromArgb(212, 213, 215);
                    cap1 = Color.FromArgb(223, 224, 225).ToArgb().ToString();
                    cap2 = Color.FromArgb(161, 162, 164).ToArgb().ToString();
                    pb1 = Color.FromArgb(141, 141, 143).ToArgb().ToString();
                    hb1 = Color.Turquoise.ToArgb().ToString();
                    color10 = Color.Black;
                    color9 = Color.FromArgb(203, 204, 205);
                    color11 = Color.Navy;
                    color5 = Color.FromArgb(191, 195, 221);
                    color6 = Color.FromArgb(95, 99, 91);
                    color7 = Color.FromArgb(191, 195, 221);
                    color8 = Color.FromArgb(125, 129, 141);
                    break;
                case "White":
                    color11 = Color.Violet;
                    color1 = Color.FromArgb(20, 20, 20);
                    color2 = Color.FromArgb(32, 33, 45);
                    color3 = Color.Navy;
                    color4 = Color.LightSlateGray;
                    color12 = Color.FromArgb(212, 213, 215);
                    cap1 = Color.FromArgb(253, 254, 255).ToArgb().ToString();
                    cap2 = Color.FromArgb(201, 202, 204).ToArgb().ToString();
                    pb1 = Color.FromArgb(221, 221, 223).ToArgb().ToString();
                    hb1 = Color.Turquoise.ToArgb().ToString();
                    color10 = Color.Black;
                    color9 = Color.FromArgb(243, 244, 245);
                    color11 = Color.Navy;
                    color5 = Color.FromArgb(253, 254, 255);
                    color6 = Color.FromArgb(191, 195, 221);
                    color7 = Color.FromArgb(191, 195, 221);
                    color8 = Color.FromArgb(225, 229, 241);
                    break;
                case "Golden":
                    color11 = Color.Violet;
                    color1 = Color.Black;
                    color2 = Color.FromArgb(68, 57, 98);
                    color3 = Color.Navy;
                    color4 = Color.LightSlateGray;
                    color12 = Color.FromArgb(212, 213, 215);
                    cap1 = Color.FromArgb(247, 233, 161).ToArgb().ToString();
                    cap2 = Color.FromArgb(168, 157, 98).ToArgb().ToString();
                    pb1 = Color.FromArgb(158, 147, 88).ToArgb().ToString();
                    hb1 = Color.Turquoise.ToArgb().ToString();
                    color10 = Color.Black;
                    color9 = Color.FromArgb(178, 167, 108);
                    color11 = Color.Navy;
                    color5 = Color.FromArgb(227, 213, 141);
                    color6 = Color.FromArgb(118, 107, 48);
                    color7 = Color.FromArgb(227, 213, 141);
                    color8 = Color.FromArgb(168, 157, 98);
                    break;
                // Reached by "Default", "Sky" and any other name that has no saved file.
                default:
                    color11 = Color.Black;
                    color1 = Color.Black;
                    color2 = Color.Navy;
                    color3 = Color.Black;
                    color4 = Color.SteelBlue;
                    color12 = Color.FromArgb(212, 213, 215);
                    cap1 = Color.FromArgb(177, 193, 225).ToArgb().ToString();
                    cap2 = Color.FromArgb(115, 131, 163).ToArgb().ToString();
                    pb1 = Color.FromArgb(95, 111, 143).ToArgb().ToString();
                    hb1 = Color.Turquoise.ToArgb().ToString();
                    color10 = Color.Black;
                    color9 = Color.FromArgb(105, 121, 153);
                    color11 = Color.Navy;
                    color5 = Color.FromArgb(191, 195, 221);
                    color6 = Color.FromArgb(95, 111, 143);
                    color7 = Color.FromArgb(191, 195, 221);
                    color8 = Color.FromArgb(135, 151, 193);
                    break;
            }
            // The Cap brush runs from cap1 to pb1, while Capx and Capy run from cap1 to cap2. The
            // three differ in their third argument: "-25", "25" and "-50".
            theme.Cap = new Colors();
            theme.Cap.Type = 1;
            theme.Cap.ForColor = color1;
            theme.Cap.BackColor = color4;
            theme.Cap.Lbrush = new LGBruch(cap1, pb1, "-25", 0, 0, 0);
            theme.Capx = new Colors();
            theme.Capx.Type = 1;
            // int.Parse reverses the ToArgb text, so Capx's foreground and background carry the
            // same ARGB values as cap1 and cap2. For "Onion" these are Khaki and Bisque.
            theme.Capx.ForColor = Color.FromArgb(int.Parse(cap1));
            theme.Capx.BackColor = Color.FromArgb(int.Parse(cap2));
            theme.Capx.Lbrush = new LGBruch(cap1, cap2, "25", 0, 0, 0);
            theme.Capy = new Colors();
            theme.Capy.Type = 1;
            theme.Capy.ForColor = color1;
            theme.Capy.BackColor = color4;
            theme.Capy.Lbrush = new LGBruch(cap1, cap2, "-50", 0, 0, 0);
            // Grid, Cls and Label get only foreground and background here. Unlike the caption and
            // button entries, they are given no Type of 1 and no Lbrush.
            theme.Grid = new Colors();
            theme.Grid.ForColor = color10;
            theme.Grid.BackColor = color9;
            theme.Button = new Colors();
            theme.Button.Type = 1;
            theme.Button.ForColor = color1;
            theme.Button.BackColor = color4;
            // Button colors are turned into ARGB text in the same format as cap1. Button uses
            // color5 to color6, Buttonx uses color7 to color8, and Buttony uses color7 to color6.
            // The three also differ in their last three arguments: (1, 1, 0), (3, 1, 45) and (1,
            // 3, 0).
            theme.Button.Lbrush = new LGBruch(color5.ToArgb().ToString(), color6.ToArgb().ToString(), "100", 1, 1, 0);
            theme.Buttonx = new Colors();
            theme.Buttonx.Type = 1;
            theme.Buttonx.ForColor = color2;
            theme.Buttonx.BackColor = color4;
            theme.Buttonx.Lbrush = new LGBruch(color7.ToArgb().ToString(), color8.ToArgb().ToString(), "100", 3, 1, 45);
            theme.Buttony = new Colors();
            theme.Buttony.Type = 1;
            theme.Buttony.ForColor = color3;
            theme.Buttony.BackColor = color4;
            theme.Buttony.Lbrush = new LGBruch(color7.ToArgb().ToString(), color6.ToArgb().ToString(), "100", 1, 3, 0);
            theme.Cls = new Colors();
            theme.Cls.ForColor = color1;
            // Cls and Label keep a Transparent background in every palette, so only their
            // foreground changes between themes.
            theme.Cls.BackColor = Color.Transparent;
            theme.Label = new Colors();
            theme.Label.ForColor = color11;
            theme.Label.BackColor = Color.Transparent;
            return theme;
        }
    }
}
