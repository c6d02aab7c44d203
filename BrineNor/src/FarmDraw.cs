/*
 * Draws a scaled floor plan of one farm part onto a WinForms panel by adding child panels as
 * shapes. DrawOnePart reads the part's size from the parts table, works out an integer divisor
 * that fits it into the container, and adds one gray panel for it. It then passes that divisor to
 * DrawPartsObjs, which fills the gray panel with colored panels for the part's objects and
 * sky-blue panels for path segments read from objspath. Every coordinate and size from the
 * database is divided by the same divisor, so the shapes keep their relative positions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    public class FarmDraw
    {
        /// <summary>
        /// Clears Contain, draws the part rows matching serial part and ref parts, and returns the
        /// divisor used so a caller can map between pixels and stored units.
        /// </summary>
        public static int DrawOnePart(string part, string parts,Panel Contain)
        {
            // Stays 5 only when no row reaches the scale calculation, for example when the query
            // returns nothing past its first entry.
            int Scale = 5;
            Contain.Controls.Clear();
            // Heig is the shorter side of the container.
            int Heig = Contain.Height;
            if (Contain.Width < Heig)
                Heig = Contain.Width;
            List<List<string>> Part = DataAccess.ExecQuary("select xcor,ycor,length,width,ref from parts where serial=" + part + " and ref=" + parts, App.DataName);
             
            // Starts at 1, so the first entry of the query result is never drawn.
            for (int i = 1; i < Part.Count; i++)
            {

                try
                {
                    Double Div = 1;
                    // The larger of length and width sets the divisor. Example: length 1200, width
                    // 800, container 600 wide and 400 high gives Div 1200/400 = 3, Scale 3, a
                    // panel 266 wide and 400 high.
                    if (int.Parse(Part[i][2]) > int.Parse(Part[i][3]))
                        Div = (double.Parse(Part[i][2]) / Contain.Height); 
                    else
                        Div = (double.Parse(Part[i][3]) / Heig);
                    Scale = Convert.ToInt16(Math.Ceiling(Math.Abs(Div)));
                    int ScalX = 0;
                    int ScalY = 0;
                    // Integer division truncates. A value outside the Int16 range throws, and the
                    // catch below skips that row.
                    int lenx = Convert.ToInt16(int.Parse(Part[i][2]) / Scale);
                    int widx = Convert.ToInt16(int.Parse(Part[i][3]) / Scale);

                     
                    Panel pnlx = new Panel();
                    pnlx.BackColor = Color.Gray;
                    pnlx.Size = new System.Drawing.Size(widx, lenx);
                    // ScalX and ScalY stay 0, so each part panel sits at the container's top-left
                    // corner.
                    pnlx.Location = new System.Drawing.Point(ScalX, ScalY);
                    pnlx.Tag = Part[i][4]; 
                    // Children are drawn before the panel is added, so an exception while drawing
                    // them also leaves the part panel off the container.
                    DrawPartsObjs(part, Part[i][4], pnlx,Scale);
                    Contain.Controls.Add(pnlx);
                }
                catch (Exception)
                {
                }
            }
            return Scale;
        }

        /// <summary>
        /// Adds object and path shapes to pa, dividing stored coordinates by Scale. A Scale of 0
        /// throws on the first division.
        /// </summary>
        public static void DrawPartsObjs(string part, string parts, Panel pa,int Scale)
        {
            // The first pass takes every object except typed 3 and 4, which are drawn as paths in
            // the second pass.
            List<List<string>> Obj = DataAccess.ExecQuary("select xcor,ycor,height,width,ref,typed from partobjs where typed<>3 and typed<>4 and serial=" + part + " and serx=" + parts, App.DataName);
            for (int i = 1; i < Obj.Count; i++)
            {
                try
                {
                    int ScalX = Convert.ToInt16(int.Parse(Obj[i][0]) / Scale);
                    int ScalY = Convert.ToInt16(int.Parse(Obj[i][1]) / Scale);
                    int lenx = Convert.ToInt16(int.Parse(Obj[i][2]) / Scale);
                    int widx = Convert.ToInt16(int.Parse(Obj[i][3]) / Scale);
                    // A side that truncates to 0 becomes 1 pixel, and a 1×1 result grows to 2×2.
                    // Example: height 3 and width 4 with Scale 5 give 0 and 0, then 1 and 1, then
                    // 2 and 2.
                    if (lenx == 0)
                        lenx = 1;
                    if (widx == 0)
                        widx = 1;
                    if (lenx+widx==2)
                    {
                        lenx = 2;
                        widx = 2;
                    }
                    Panel pnlx = new Panel();
                    // Any typed value not listed keeps the panel's default back color.
                    switch (Obj[i][5])
                    {

                        case "1": pnlx.BackColor = Color.Black;
                            break;
                        case "2": pnlx.BackColor = Color.Blue;
                            break;
                        case "4": pnlx.BackColor = Color.Green;
                            break;
                        case "5": pnlx.BackColor = Color.GreenYellow;
                            break;
                    }                        
                    pnlx.Size = new System.Drawing.Size(widx, lenx);
                    pnlx.Location = new System.Drawing.Point(ScalX, ScalY);
                    pnlx.Tag = Obj[i][4];
                    App.ReadImage("pictures", "students", "reference", Obj[i][4], pnlx, "");
                    pa.Controls.Add(pnlx);
                }
                catch (Exception)
                {
                }
            }
            // Objects with typed 3 or 4 are drawn from their objspath rows as sky-blue segments.
            Obj = DataAccess.ExecQuary("select ref from partobjs where typed>2 and typed<5 and serial=" + part + " and serx=" + parts, App.DataName);
            for (int i = 1; i < Obj.Count; i++)
            {
                List<List<string>> Objs = DataAccess.ExecQuary("select xcor,ycor,length,width,refx from objspath where serial=" + part + " and serx=" + parts+ " and ref="+Obj[i][0], App.DataName);

                // There is no try here, so a value that fails to parse or overflows propagates to
                // the caller. When called from DrawOnePart, that skips the whole part.
                for (int x = 1; x < Objs.Count; x++)
                {
                    int ScalX = Convert.ToInt16(int.Parse(Objs[x][0]) / Scale);
                    int ScalY = Convert.ToInt16(int.Parse(Objs[x][1]) / Scale);
                    int lenx = Convert.ToInt16(int.Parse(Objs[x][2]) / Scale);
                    int widx = Convert.ToInt16(int.Parse(Objs[x][3]) / Scale);
                    if (lenx == 0)
                        lenx = 1;
                    if (widx == 0)
                        widx = 1;
                    Panel pnlx = new Panel();
                    pnlx.BackColor = Color.SkyBlue;
                    pnlx.Size = new System.Drawing.Size(widx, lenx);
                    pnlx.Location = new System.Drawing.Point(ScalX, ScalY);
                    pnlx.Tag = Objs[x][4];
                    pa.Controls.Add(pnlx);
                }
            }
        }
    }
}
