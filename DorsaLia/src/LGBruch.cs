/*
 * Holds a brush description (a style code, two colours, an angle, a border and a size) and turns
 * it into colon-separated text and back again, so it can be stored as a single string.
 */
using System;
using System.Drawing;

namespace DorsaLia
{
    public class LGBruch
    {
        public int Style;
        public Color cl1;
        public Color cl2;
        public float Angle = 0;
        public int Border;
        public int Size;
        public override string ToString()
        {
            // Writes six fields in the fixed order Style, colour 1, colour 2, Angle, Border, Size,
            // with each colour as its ARGB integer; the string constructor reads them back in the
            // same order, and Angle uses the current culture both ways.
            return Style.ToString() + ":" + cl1.ToArgb().ToString() + ":" + cl2.ToArgb().ToString() + ":" + Angle.ToString() +":" + Border.ToString()  +":" + Size.ToString();
        }
        public LGBruch()
        {

        }
        public LGBruch(string txt)
        {
            string[] a;
            a = txt.Split(char.Parse(":"));
            Style = int.Parse(a[0]);
            cl1 = Color.FromArgb(int.Parse(a[1]));
            cl2 = Color.FromArgb(int.Parse(a[2]));
            Angle = float.Parse(a[3]);
            Border = int.Parse(a[4]);
            Size = int.Parse(a[5]);
        }
        public LGBruch(string color1, string color2, string angle, int style, int border, int size)
        {
            cl1 = Color.FromArgb(int.Parse(color1));
            cl2 = Color.FromArgb(int.Parse(color2));
            // An empty angle string leaves Angle at its default of 0.
            if(angle  != "")
            Angle = float.Parse(angle);
            Style = style;
            Border = border;
            Size = size;
        }
    }
}
