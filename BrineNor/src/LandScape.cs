/*
 * Shows a farm as nested rectangles drawn from database rows, at three zoom levels kept in Level:
 * 0 lays out every part as a box holding its sections, 1 shows one part's sections, and 2 shows
 * one section with a grid and its objects. Clicks move down a level (Deep, then DeepPart) and Back
 * moves up. Each of these steps sets Scale, the divisor that turns stored coordinates into pixels,
 * before it redraws. Every draw method clears Contain and refills it with PictureBox and Panel
 * controls, so CurPart and CurParts must name the part and section before a redraw. Zoom buttons
 * and clicks halve or double Scale and redraw the current level, and at level 2 the section can be
 * dragged to pan.
 */
namespace BrineNor
{
    using DorsaLia;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Provides the farm landscape view. Inherits from <see cref="System.Windows.Forms.Form"/>.
    /// </summary>
    /// <seealso cref="T:System.Windows.Forms.Form"/>
    public class LandScape : Form
    {
        /// <summary>
        /// Holds the Scale.
        /// </summary>
        /// <value>The scale.</value>
        public double Scale;

        /// <summary>
        /// Holds the CurPart.
        /// </summary>
        /// <value>The name of the cur part.</value>
        public string CurPart;

        /// <summary>
        /// Holds the CurParts.
        /// </summary>
        /// <value>The name of the cur parts.</value>
        public string CurParts;

        /// <summary>
        /// Holds the TempColor.
        /// </summary>
        /// <value>The color of the temporary.</value>
        public Color TempColor = Color.Gray;

        /// <summary>
        /// Holds the ScaleP.
        /// </summary>
        /// <value>The scale p.</value>
        public double ScaleP = 1;

        /// <summary>
        /// Holds the Level.
        /// </summary>
        /// <value>The level.</value>
        public double Level = 0;

        /// <summary>
        /// Holds the Containw.
        /// </summary>
        /// <value>The containw.</value>
        public int Containw = 748;

        /// <summary>
        /// Holds the Containh.
        /// </summary>
        /// <value>The containh.</value>
        public int Containh = 550;

        /// <summary>
        /// Holds the MFlag.
        /// </summary>
        /// <value>The m flag.</value>
        public int MFlag = 0;

        /// <summary>
        /// Holds the ox.
        /// </summary>
        /// <value>The ox.</value>
        public int ox = 0;

        /// <summary>
        /// Holds the oy.
        /// </summary>
        /// <value>The oy.</value>
        public int oy = 0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        /// <value>The components.</value>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates new class instance.
        /// </summary>
        public LandScape()
        {
            // The designer controls must exist before anything below touches Contain or the
            // toolbar buttons.
            this.InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Drops any background image Contain carries at this point, so the boxes are drawn on
            // plain white.
            this.Contain.BackgroundImage = null;
            this.Contain.BackColor = Color.White;
            // The form opens on level 0, the overview of all parts. Level starts at 0 and Scale at
            // 0, so DrawParts picks its default of 10.
            this.DrawParts();
            // MouseDown does not reach Contain through its child boxes, so this zoom fires only
            // when the press lands on Contain's own empty area.
            this.Contain.MouseDown += this.Zoom;
            // All four +/- buttons share one handler, which tells them apart by their Text.
            this.Plus.Click += this.Zoomb;
            this.Minus.Click += this.Zoomb;
            this.Pluso.Click += this.Zoomb;
            this.Minuso.Click += this.Zoomb;
            // Each object button opens an editing dialog for the current section and redraws the
            // section afterwards.
            this.Well.Click += this.DoObj;
            this.Pumb.Click += this.DoObj;
            this.WaterPath.Click += this.DoObj;
            this.Tree.Click += this.DoObj;
            this.Others.Click += this.DoObj;
        }

        /// <summary>
        /// Handles the Mouse Down event of the Cdown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void Cdown(object sender, MouseEventArgs e)
        {
            // Starts a drag at level 2. The press point, relative to the pressed box, is kept in
            // ox and oy and is not updated while the mouse moves.
            this.MFlag = 1;
            this.ox = e.X;
            this.oy = e.Y;
        }

        /// <summary>
        /// Handles the Mouse Up event of the Cup control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void Cup(object sender, MouseEventArgs e)
        {
            // Ends the drag; later moves are ignored until the next press.
            this.MFlag = 0;
        }

        /// <summary>
        /// Handles the Mouse Move event of the Cmove control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void Cmove(object sender, MouseEventArgs e)
        {
            // Panning works only while the button is held and a single section is shown.
            if ((this.MFlag == 1) & (this.Level == 2))
            {
                // Both coordinates must differ from the press point, so a move along exactly one
                // axis does nothing. The box moves with Contain, so after each shift the cursor is
                // back at (ox, oy) relative to the box and each event applies only the new offset.
                // Example: press at (40, 30), move to (45, 38), and Contain shifts 5 px right and
                // 8 px down.
                if ((this.ox != e.X) & (this.oy != e.Y))
                {
                    // MFlag is cleared while Contain moves, so mouse moves handled inside DoEvents
                    // below return at once instead of shifting Contain again.
                    this.MFlag = 0;
                    // A press coordinate of 0 is treated as unset, and that axis is not moved.
                    if ((this.ox != 0) || (this.oy != 0))
                    {
                        if (this.oy != 0) this.Contain.Top = this.Contain.Top + e.Y - this.oy;
                        if (this.ox != 0) this.Contain.Left = this.Contain.Left + e.X - this.ox;
                    }

                    // Lets the moved Contain repaint before the next move is taken.
                    Application.DoEvents();
                    this.MFlag = 1;
                }
            }
        }

        /// <summary>
        /// Does the object.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DoObj(object sender, EventArgs e)
        {
            // The sender must be a Button. Its Name picks the dialog, and its Text becomes the
            // dialog heading.
            Button a = (Button)sender;
            partobj f = null;
            water w = null;
            switch (a.Name)
            {
                case "Well":
                    // Codes 1, 2 and 5 open partobj, while 3 and 4 (WaterPath, Tree) open water.
                    // Those two are the same typed values that DrawPartsObjs draws as paths
                    // instead of single panels.
                    f = new partobj(this.CurPart, this.CurParts, "1");
                    f.Head.Text = a.Text;
                    // ShowDialog blocks, so the redraw below runs only after the dialog closes.
                    f.ShowDialog();
                    break;
                case "Pumb":
                    f = new partobj(this.CurPart, this.CurParts, "2");
                    f.Head.Text = a.Text;
                    f.ShowDialog();
                    break;
                case "WaterPath":
                    w = new water(this.CurPart, this.CurParts, "3");
                    w.Head.Text = a.Text;
                    w.ShowDialog();
                    break;
                case "Tree":
                    w = new water(this.CurPart, this.CurParts, "4");
                    w.Head.Text = a.Text;
                    w.ShowDialog();
                    break;
                case "Others":
                    f = new partobj(this.CurPart, this.CurParts, "5");
                    f.Head.Text = a.Text;
                    f.ShowDialog();
                    break;
            }

            // The section is redrawn after any of the dialogs closes, whatever the dialog's
            // result.
            this.DrawOnePart(this.CurPart, this.CurParts);
        }

        /// <summary>
        /// Zooms the b.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Zoomb(object sender, EventArgs e)
        {
            // Plus and Pluso carry "+", Minus and Minuso "-"; any other Text does nothing.
            Button b = (Button)sender;
            if (b.Text == "+") this.ZoomIn();
            if (b.Text == "-") this.ZoomOut();
        }

        /// <summary>
        /// Zooms the specified sender.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void Zoom(object sender, MouseEventArgs e)
        {
            // Other mouse buttons, such as the middle one, leave the zoom unchanged.
            if (e.Button == MouseButtons.Left) this.ZoomIn();
            if (e.Button == MouseButtons.Right) this.ZoomOut();
        }

        /// <summary>
        /// Zooms the in.
        /// </summary>
        private void ZoomIn()
        {
            // Scale divides stored sizes, so halving it doubles every drawn box. A length of 100
            // is 20 px at Scale 5 and 40 px at Scale 2.5.
            this.Scale /= 2;
            // ScaleP sizes only the level-0 part boxes, which are 300 / ScaleP by 200 / ScaleP.
            this.ScaleP /= 2;
            // If repeated halving makes the 300 px box wider than Int16 holds (or reaches zero),
            // ScaleP goes back to 1 so the box sizes on level 0 always convert.
            if (300 / this.ScaleP > short.MaxValue) this.ScaleP = 1;
            // Only the current level is redrawn, from CurPart and CurParts.
            if (this.Level == 0) this.DrawParts();
            if (this.Level == 1) this.DrawPartsDets(this.CurPart);
            if (this.Level == 2) this.DrawOnePart(this.CurPart, this.CurParts);
        }

        /// <summary>
        /// Zooms the out.
        /// </summary>
        private void ZoomOut()
        {
            // Doubling Scale halves every drawn size. For example, 100 stored units drop from 20
            // px at Scale 5 to 10 px at Scale 10.
            this.Scale *= 2;
            this.ScaleP *= 2;
            if (this.Level == 0) this.DrawParts();
            if (this.Level == 1) this.DrawPartsDets(this.CurPart);
            if (this.Level == 2) this.DrawOnePart(this.CurPart, this.CurParts);
        }

        /// <summary>
        /// Draws the parts dets.
        /// </summary>
        /// <param name="part">The part.</param>
        private void DrawPartsDets(string part)
        {
            // The colour is read for CurPart rather than for the part argument, so callers set
            // CurPart first, as Deep does. The value is an ARGB integer, and this parse sits
            // outside the try, so a value that isn't an integer throws out of the method.
            string Mcolor = DataAccess.ExecVal("select color from part where serial=" + this.CurPart, App.DataName);
            // TempColor holds the part colour for the section boxes and is the fallback colour for
            // path objects in DrawPartsObjs.
            this.TempColor = Color.FromArgb(int.Parse(Mcolor));
            // Contain shrinks back to 748 by 550 on each redraw, then grows below to fit the new
            // content.
            this.Contain.Size = new Size(this.Containw, this.Containh);
            // panel2, the object toolbar, belongs to level 2 only, while Back stays visible at
            // levels 1 and 2.
            this.panel2.Visible = false;
            this.Back.Visible = true;
            // Deep sets Scale to 0 before calling, so level 1 starts at 5; a zoomed Scale is kept.
            if (this.Scale == 0) this.Scale = 5;
            this.Contain.Controls.Clear();
            List<List<string>> ld = DataAccess.ExecQuary("select xcor,ycor,length,width,ref from parts where serial=" + part, App.DataName);
            // The loops start at index 1, so row 0 of a result is never drawn.
            for (int n = 1; n < ld.Count; n++)
            {
                // A row whose fields don't parse, or whose scaled value leaves the Int16 range,
                // throws here and is skipped without a trace.
                try
                {
                    // Stored coordinates are divided by Scale and shifted by a 25 px margin, and
                    // Convert.ToInt16 rounds to the nearest integer. Example: xcor 200 at Scale 5
                    // gives 40 + 25 = 65 px.
                    int x = Convert.ToInt16((int.Parse(ld[n][0]) / this.Scale) + 25);
                    int y = Convert.ToInt16((int.Parse(ld[n][1]) / this.Scale) + 25);
                    // The length column becomes the height, and width becomes the width.
                    int height = Convert.ToInt16(int.Parse(ld[n][2]) / this.Scale);
                    int width = Convert.ToInt16(int.Parse(ld[n][3]) / this.Scale);

                    PictureBox Draw = new PictureBox();
                    Draw.BackColor = this.TempColor;
                    Draw.Size = new Size(width, height);
                    Draw.Location = new Point(x, y);
                    // Tag holds the section's ref, which DeepPart reads into CurParts.
                    Draw.Tag = ld[n][4];
                    Draw.MouseEnter += this.Pin;
                    Draw.MouseLeave += this.Pout;
                    Draw.Click += this.DeepPart;
                    // Objects are added as children of the box, so their coordinates are relative
                    // to it. If this call throws, the catch skips the Add below and the whole
                    // section is left out.
                    this.DrawPartsObjs(part, ld[n][4], Draw);
                    this.Contain.Controls.Add(Draw);

                    // Contain grows to keep a 50 px margin past each box, and Capx, which scrolls,
                    // shows scrollbars once Contain outgrows it. Example: a box at x 65 that is
                    // 700 px wide needs 815 px, so Contain widens from 748 to 815.
                    if (this.Contain.Width < x + width + 50) this.Contain.Width = x + width + 50;
                    if (this.Contain.Height < y + height + 50) this.Contain.Height = y + height + 50;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Draws the one part.
        /// </summary>
        /// <param name="part">The part.</param>
        /// <param name="parts">The parts.</param>
        private void DrawOnePart(string part, string parts)
        {
            // This is the same reset as in DrawPartsDets, but the part colour is not read here, so
            // TempColor keeps whatever was last stored in it.
            this.Contain.Size = new Size(this.Containw, this.Containh);
            this.Back.Visible = true;
            // Only a Scale of 0 is replaced; DeepPart arrives with Scale 2.
            if (this.Scale == 0) this.Scale = 5;
            this.Contain.Controls.Clear();
            // Only rows of the chosen section (CurParts) are read, and each is placed at the fixed
            // point (25, 25).
            List<List<string>> ld = DataAccess.ExecQuary("select xcor,ycor,length,width,ref from parts where serial=" + part + " and ref="  + parts, App.DataName);
            for (int n = 1; n < ld.Count; n++)
            {
                try
                {
                    int x = 25;
                    int y = 25;
                    // Only the size is scaled. At Scale 2, a section 300 long becomes 150 px tall.
                    int height = Convert.ToInt16(int.Parse(ld[n][2]) / this.Scale);
                    int width = Convert.ToInt16(int.Parse(ld[n][3]) / this.Scale);

                    PictureBox Draw = new PictureBox();
                    Draw.BackColor = Color.Gainsboro;
                    Draw.Size = new Size(width, height);
                    Draw.Location = new Point(x, y);
                    Draw.Tag = ld[n][4];
                    // DrawArea must come after Size is set, because it builds its grid bitmap at
                    // the box's current width and height.
                    this.DrawArea(Draw);
                    // The section itself is the drag handle for panning at level 2. It has no
                    // Click handler, so clicking it does not go deeper.
                    Draw.MouseDown += this.Cdown;
                    Draw.MouseUp += this.Cup;
                    Draw.MouseMove += this.Cmove;
                    this.DrawPartsObjs(part, ld[n][4], Draw);
                    this.Contain.Controls.Add(Draw);
                    if (this.Contain.Width < x + width + 50) this.Contain.Width = x + width + 50;
                    if (this.Contain.Height < y + height + 50) this.Contain.Height = y + height + 50;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Draws the parts objs.
        /// </summary>
        /// <param name="part">The part.</param>
        /// <param name="parts">The parts.</param>
        /// <param name="pa">The pa.</param>
        private void DrawPartsObjs(string part, string parts, PictureBox pa)
        {
            // The first pass draws each object as one panel, for objects with flag 0 and any type
            // except 3 and 4, in the given part and section (serx).
            List<List<string>> ld = DataAccess.ExecQuary("select xcor,ycor,length,width,ref,typed,color from partobjs where flag=0 and typed<>3 and typed<>4 and serial=" + part + " and serx=" + parts, App.DataName);
            for (int n = 1; n < ld.Count; n++)
            {
                try
                {
                    // There is no 25 px margin here, because positions are relative to the parent
                    // box, which already has its own.
                    int x = Convert.ToInt16(int.Parse(ld[n][0]) / this.Scale);
                    int y = Convert.ToInt16(int.Parse(ld[n][1]) / this.Scale);
                    int height = Convert.ToInt16(int.Parse(ld[n][2]) / this.Scale);
                    int width = Convert.ToInt16(int.Parse(ld[n][3]) / this.Scale);
                    // A size that rounds to 0 is raised to 1 px, and an object whose height and
                    // width add up to less than 10 px is drawn as a 5 by 5 square. Example: 2 by 3
                    // px becomes 5 by 5.
                    if (height == 0) height = 1;
                    if (width == 0) width = 1;
                    if (height + width < 10)
                    {
                        height = 5;
                        width = 5;
                    }

                    Panel Draw = new Panel();
                    // Column 6 is the object's ARGB colour; if it doesn't parse, the object is
                    // skipped.
                    Draw.BackColor = Color.FromArgb(int.Parse(ld[n][6]));
                    Draw.BackgroundImageLayout = ImageLayout.Stretch;
                    Draw.Size = new Size(width, height);
                    Draw.Location = new Point(x, y);
                    Draw.Tag = ld[n][4];
                    // App.ReadImage gets the object's ref and the panel, whose background layout
                    // was set to Stretch just above.
                    App.ReadImage("pictures", "students", "reference", ld[n][4], Draw, string.Empty);
                    pa.Controls.Add(Draw);
                }
                catch (Exception)
                {
                }
            }

            // The second pass handles objects of type 3 and 4 (typed above 2 and below 5), each
            // drawn as a chain of segments from objspath.
            ld = DataAccess.ExecQuary("select ref,color,serx from partobjs where flag=0 and typed>2 and typed<5 and serial=" + part + " and serx=" + parts, App.DataName);
            for (int n = 1; n < ld.Count; n++)
            {
                // DrawP is never added to the form. It only loads the object's image once, so
                // every segment can reuse it as a background.
                PictureBox DrawP = new PictureBox();
                App.ReadImage("pictures", "students", "reference", ld[n][0], DrawP, string.Empty);
                // An empty colour takes the TempColor, the section's colour. The object's own
                // colour is kept for its segments alone, so later plots keep the section colour.
                Color Oc = ld[n][1] != string.Empty ? Color.FromArgb(int.Parse(ld[n][1])) : this.TempColor;
                // Segments are matched on part, section and the object's ref.
                List<List<string>> lo = DataAccess.ExecQuary("select xcor,ycor,length,width,refx from objspath where serial=" + part + " and serx=" + parts + " and ref=" + ld[n][0], App.DataName);
                // Unlike the first pass, this loop has no try, so a bad segment throws out of
                // DrawPartsObjs to the caller's catch.
                for (int i = 1; i < lo.Count; i++)
                {
                    // Segments are scaled the same way as in the first pass, but they keep their
                    // size: they get the 1 px minimum and no 5 by 5 enlargement.
                    int x = Convert.ToInt16(int.Parse(lo[i][0]) / this.Scale);
                    int y = Convert.ToInt16(int.Parse(lo[i][1]) / this.Scale);
                    int height = Convert.ToInt16(int.Parse(lo[i][2]) / this.Scale);
                    int width = Convert.ToInt16(int.Parse(lo[i][3]) / this.Scale);
                    if (height == 0) height = 1;
                    if (width == 0) width = 1;

                    Panel Draw = new Panel();
                    // The name joins the segment's refx with its row index, so repeated refx
                    // values still get distinct names.
                    Draw.Name = lo[i][4] + i.ToString();
                    Draw.BackColor = Oc;
                    Draw.BackgroundImageLayout = ImageLayout.Stretch;
                    Draw.BackgroundImage = DrawP.Image;
                    Draw.Size = new Size(width, height);
                    Draw.Location = new Point(x, y);
                    Draw.Tag = lo[i][4];
                    pa.Controls.Add(Draw);
                }
            }
        }

        /// <summary>
        /// Draws the parts.
        /// </summary>
        private void DrawParts()
        {
            // Level 0 shows panel1 (New Part and the zoom buttons) and hides Back.
            this.Back.Visible = false;
            this.panel1.Visible = true;
            // Level 0 uses Scale 10 for the sections inside each part box. Back_Click resets Scale
            // to 0, so this default applies again.
            if (this.Scale == 0) this.Scale = 10;

            // Boxes are laid out two per row, at x 50 and 400, with rows starting at y 50.
            int posx = 50;
            int posy = 50;
            int cnt = 0;
            this.Contain.Controls.Clear();
            List<List<string>> ld = DataAccess.ExecQuary("select serial,descx,color from part order by serial", App.DataName);
            for (int j = 1; j < ld.Count; j++)
            {
                PictureBox Draw = new PictureBox();
                // Unlike the section sizes below, these conversions are outside any try. At ScaleP
                // 1 a box is 300 by 200 px, and each zoom-in doubles both.
                Draw.Width = (int)Convert.ToInt16(300 / this.ScaleP);
                Draw.Height = (int)Convert.ToInt16(200 / this.ScaleP);
                Draw.BackColor = Color.DimGray;
                Draw.Left = posx;
                Draw.Top = posy;
                // Tag holds the part's serial and the name carries the "Part" prefix; Deep reads
                // both.
                Draw.Tag = ld[j][0];
                Draw.Name = "Part" + ld[j][0];

                Label MS = new System.Windows.Forms.Label();
                MS.ForeColor = System.Drawing.Color.Black;
                MS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                MS.AutoSize = false;
                // The title label is always 300 px wide, whatever size ScaleP gives the box.
                MS.Width = 300;
                MS.Height = 25;
                MS.Text = ld[j][1];
                MS.Location = new Point(0, 0);
                Draw.Controls.Add(MS);

                // cnt counts the boxes in the current row. Example at ScaleP 1: the first box sits
                // at (50, 50) and the second at (400, 50), then y moves to 50 + 50 + 200 = 300 for
                // the third.
                cnt++;
                posx = 400;
                if (cnt > 1)
                {
                    cnt = 0;
                    posx = 50;
                    posy = posy + 50 + Draw.Height;
                }

                // Sections are drawn inside the part box at Scale, with the same 25 px margin as
                // at level 1.
                List<List<string>> lp = DataAccess.ExecQuary("select xcor,ycor,length,width,ref from parts where serial=" + ld[j][0], App.DataName);
                for (int i = 1; i < lp.Count; i++)
                {
                    try
                    {
                        int x = Convert.ToInt16((int.Parse(lp[i][0]) / this.Scale) + 25);
                        int y = Convert.ToInt16((int.Parse(lp[i][1]) / this.Scale) + 25);
                        int height = Convert.ToInt16(int.Parse(lp[i][2]) / this.Scale);
                        int width = Convert.ToInt16(int.Parse(lp[i][3]) / this.Scale);

                        PictureBox Draw1 = new PictureBox();
                        // Every section takes its part's colour. A colour that doesn't parse skips
                        // the section, not the part.
                        Draw1.BackColor = Color.FromArgb(int.Parse(ld[j][2]));
                        Draw1.Size = new Size(width, height);
                        Draw1.Location = new Point(x, y);
                        // The "Spart" prefix tells Deep to take the part from the parent box's
                        // Tag.
                        Draw1.Name = "Spart" + lp[i][4];
                        Draw1.Cursor = System.Windows.Forms.Cursors.Hand;
                        Draw1.Click += this.Deep;
                        Draw1.MouseEnter += this.Pin;
                        Draw1.MouseLeave += this.Pout;
                        Draw.Controls.Add(Draw1);
                    }
                    catch (Exception)
                    {
                    }
                }

                Draw.Cursor = System.Windows.Forms.Cursors.Hand;
                Draw.Click += this.Deep;
                this.Contain.Controls.Add(Draw);
            }
        }

        /// <summary>
        /// Pins the specified sender.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Pin(object sender, EventArgs e)
        {
            // Pin and Pout share TempColor. Pin stores the box's colour before highlighting it and
            // Pout puts it back, so Pout relies on Pin having run for the same box. Pin also
            // overwrites the TempColor that DrawPartsDets set.
            PictureBox p = (PictureBox)sender;
            this.TempColor = p.BackColor;
            p.BackColor = Color.LightGreen;
        }

        /// <summary>
        /// Pouts the specified sender.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Pout(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            p.BackColor = this.TempColor;
        }

        /// <summary>
        /// Deeps the specified sender.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Deep(object sender, EventArgs e)
        {
            // Setting Scale to 0 lets DrawPartsDets pick its default of 5.
            this.panel1.Visible = false;
            this.Scale = 0;
            this.Level = 1;
            PictureBox a = (PictureBox)sender;
            // Part box names start with "Part" and section names with "Spart". "Spar" never equals
            // "Part", so at most one branch runs.
            if (a.Name.Substring(0, 4) == "Part")
            {
                string p = a.Tag.ToString();
                this.CurPart = p;
                this.DrawPartsDets(p);
            }

            if (a.Name.Substring(0, 5) == "Spart")
            {
                // A section's parent is its part box, whose Tag holds the serial.
                string P = a.Parent.Tag.ToString();
                this.CurPart = P;
                this.DrawPartsDets(P);
            }
        }

        /// <summary>
        /// Deeps the part.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DeepPart(object sender, EventArgs e)
        {
            // Moves from level 1 to level 2 at Scale 2 and shows the object toolbar, panel2.
            if (this.Level != 2)
            {
                this.panel2.Visible = true;
                this.Scale = 2;
                this.Level = 2;
                PictureBox p = (PictureBox)sender;
                string s = p.Tag.ToString();
                // CurParts is set before drawing, so that zooms and DoObj redraw the same section.
                this.CurParts = s;
                this.DrawOnePart(this.CurPart, s);
            }
        }

        /// <summary>
        /// Handles the Click event of the NewPart control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void NewPart_Click(object sender, EventArgs e)
        {
            // partd opens as a modal dialog. The overview is then redrawn from the table, so a new
            // part shows up.
            partd p = new partd();
            p.ShowDialog();
            this.DrawParts();
        }

        /// <summary>
        /// Handles the Click event of the Back control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Back_Click(object sender, EventArgs e)
        {
            // Back is visible only at levels 1 and 2, so this steps to 1 or 0.
            this.Level--;
            if (this.Level == 0)
            {
                this.panel2.Visible = false;
                // Scale 0 and ScaleP 1 restore the overview's defaults and drop any zoom.
                this.Scale = 0;
                this.ScaleP = 1;
                this.DrawParts();
            }
            else
            {
                // Returning to level 1 resets Scale to 5, which drops the zoom used at level 2.
                this.Scale = 5;
                this.DrawPartsDets(this.CurPart);
            }
        }

        /// <summary>
        /// Draws the area.
        /// </summary>
        /// <param name="p">The p.</param>
        private void DrawArea(PictureBox p)
        {
            try
            {
                // Each grid step stands for 10 stored units, drawn at 10 / Scale px, so the labels
                // i * 10 are in the same units as the stored sizes.
                int sq = 10;
                // A box with a width or height of 0 makes this Bitmap throw, and the catch leaves
                // the box without a grid.
                Bitmap Scr = new Bitmap(p.Width, p.Height);
                Graphics g = Graphics.FromImage(Scr);
                g.Clear(Color.White);

                // The values pass through strings, so the grid is drawn only when Width / Scale,
                // Height / Scale and 10 / Scale are whole numbers; otherwise int.Parse throws and
                // the catch drops the grid. Example: width 150 at Scale 2 gives 75 and a 5 px
                // step, but width 151 gives 75.5.
                int w = int.Parse((double.Parse(p.Width.ToString()) / this.Scale).ToString());
                int h = int.Parse((double.Parse(p.Height.ToString()) / this.Scale).ToString());
                int rx = int.Parse((sq / this.Scale).ToString());
                // The label font size is 4 / Scale points, capped at 6. That is 2 pt at Scale 2,
                // and 6 pt once Scale is 2/3 or less.
                float r = 4 / float.Parse(this.Scale.ToString());
                if (r > 6) r = 6;

                // w counts vertical lines, one per step. Lines placed past the box's edge fall
                // outside the bitmap and are not drawn.
                for (int i = 1; i <= w; i++)
                {
                    int ax = rx * i;
                    g.DrawLine(Pens.Gainsboro, new Point(ax, 0), new Point(ax, p.Height));
                    g.DrawString((i * 10).ToString(), new Font("Tahoma", r, FontStyle.Bold), Brushes.SlateBlue, new PointF(ax + 1, 0));
                }

                for (int i = 1; i <= h; i++)
                {
                    int ax = rx * i;
                    g.DrawLine(Pens.Gainsboro, new Point(0, ax), new Point(p.Width, ax));
                    g.DrawString((i * 10).ToString(), new Font("Tahoma", r), Brushes.Blue, new PointF(0, ax + 1));
                }

                // The grid becomes the box's background image, under its object panels.
                p.BackgroundImage = Scr;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Back = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Minus = new System.Windows.Forms.Button();
            this.Plus = new System.Windows.Forms.Button();
            this.Others = new System.Windows.Forms.Button();
            this.Tree = new System.Windows.Forms.Button();
            this.WaterPath = new System.Windows.Forms.Button();
            this.Pumb = new System.Windows.Forms.Button();
            this.Well = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Minuso = new System.Windows.Forms.Button();
            this.Pluso = new System.Windows.Forms.Button();
            this.NewPart = new System.Windows.Forms.Button();
            this.Capx = new System.Windows.Forms.Panel();
            this.Contain = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Capx.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.Controls.Add(this.Back);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel2);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Capx);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(800, 650);
            this.Cap.TabIndex = 0;
            // 
            // Back
            // 
            this.Back.BackColor = System.Drawing.Color.MidnightBlue;
            this.Back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Back.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Back.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Back.ForeColor = System.Drawing.Color.White;
            this.Back.Location = new System.Drawing.Point(686, 28);
            this.Back.Name = "Back";
            this.Back.Size = new System.Drawing.Size(89, 42);
            this.Back.TabIndex = 291;
            this.Back.Tag = "رجوع";
            this.Back.Text = "Back";
            this.Back.UseVisualStyleBackColor = false;
            this.Back.Click += new System.EventHandler(this.Back_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(328, 0);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(127, 22);
            this.Head.TabIndex = 290;
            this.Head.Tag = "المزرعة";
            this.Head.Text = "Farm";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(772, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(28, 23);
            this.Cls.TabIndex = 289;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.Minus);
            this.panel2.Controls.Add(this.Plus);
            this.panel2.Controls.Add(this.Others);
            this.panel2.Controls.Add(this.Tree);
            this.panel2.Controls.Add(this.WaterPath);
            this.panel2.Controls.Add(this.Pumb);
            this.panel2.Controls.Add(this.Well);
            this.panel2.Location = new System.Drawing.Point(26, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(621, 54);
            this.panel2.TabIndex = 2;
            this.panel2.Visible = false;
            // 
            // Minus
            // 
            this.Minus.BackColor = System.Drawing.Color.MidnightBlue;
            this.Minus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Minus.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Minus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Minus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Minus.ForeColor = System.Drawing.Color.White;
            this.Minus.Location = new System.Drawing.Point(548, 6);
            this.Minus.Name = "Minus";
            this.Minus.Size = new System.Drawing.Size(64, 42);
            this.Minus.TabIndex = 214;
            this.Minus.Tag = "-";
            this.Minus.Text = "-";
            this.Minus.UseVisualStyleBackColor = false;
            // 
            // Plus
            // 
            this.Plus.BackColor = System.Drawing.Color.MidnightBlue;
            this.Plus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Plus.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Plus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Plus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Plus.ForeColor = System.Drawing.Color.White;
            this.Plus.Location = new System.Drawing.Point(478, 6);
            this.Plus.Name = "Plus";
            this.Plus.Size = new System.Drawing.Size(64, 42);
            this.Plus.TabIndex = 213;
            this.Plus.Tag = "+";
            this.Plus.Text = "+";
            this.Plus.UseVisualStyleBackColor = false;
            // 
            // Others
            // 
            this.Others.BackColor = System.Drawing.Color.MidnightBlue;
            this.Others.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Others.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Others.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Others.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Others.ForeColor = System.Drawing.Color.White;
            this.Others.Location = new System.Drawing.Point(383, 6);
            this.Others.Name = "Others";
            this.Others.Size = new System.Drawing.Size(89, 42);
            this.Others.TabIndex = 212;
            this.Others.Tag = "أخري";
            this.Others.Text = "Other";
            this.Others.UseVisualStyleBackColor = false;
            // 
            // Tree
            // 
            this.Tree.BackColor = System.Drawing.Color.MidnightBlue;
            this.Tree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tree.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Tree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tree.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tree.ForeColor = System.Drawing.Color.White;
            this.Tree.Location = new System.Drawing.Point(288, 6);
            this.Tree.Name = "Tree";
            this.Tree.Size = new System.Drawing.Size(89, 42);
            this.Tree.TabIndex = 211;
            this.Tree.Tag = "شجرة";
            this.Tree.Text = "Tree";
            this.Tree.UseVisualStyleBackColor = false;
            // 
            // WaterPath
            // 
            this.WaterPath.BackColor = System.Drawing.Color.MidnightBlue;
            this.WaterPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.WaterPath.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.WaterPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WaterPath.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WaterPath.ForeColor = System.Drawing.Color.White;
            this.WaterPath.Location = new System.Drawing.Point(194, 6);
            this.WaterPath.Name = "WaterPath";
            this.WaterPath.Size = new System.Drawing.Size(89, 42);
            this.WaterPath.TabIndex = 210;
            this.WaterPath.Tag = "مجري مائي";
            this.WaterPath.Text = "Water Path";
            this.WaterPath.UseVisualStyleBackColor = false;
            // 
            // Pumb
            // 
            this.Pumb.BackColor = System.Drawing.Color.MidnightBlue;
            this.Pumb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pumb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Pumb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Pumb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pumb.ForeColor = System.Drawing.Color.White;
            this.Pumb.Location = new System.Drawing.Point(100, 6);
            this.Pumb.Name = "Pumb";
            this.Pumb.Size = new System.Drawing.Size(89, 42);
            this.Pumb.TabIndex = 209;
            this.Pumb.Tag = "مضخة";
            this.Pumb.Text = "Pumb";
            this.Pumb.UseVisualStyleBackColor = false;
            // 
            // Well
            // 
            this.Well.BackColor = System.Drawing.Color.MidnightBlue;
            this.Well.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Well.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Well.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Well.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Well.ForeColor = System.Drawing.Color.White;
            this.Well.Location = new System.Drawing.Point(6, 6);
            this.Well.Name = "Well";
            this.Well.Size = new System.Drawing.Size(89, 42);
            this.Well.TabIndex = 208;
            this.Well.Tag = "بئر";
            this.Well.Text = "Well";
            this.Well.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightBlue;
            this.panel1.Controls.Add(this.Minuso);
            this.panel1.Controls.Add(this.Pluso);
            this.panel1.Controls.Add(this.NewPart);
            this.panel1.Location = new System.Drawing.Point(26, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(239, 54);
            this.panel1.TabIndex = 1;
            // 
            // Minuso
            // 
            this.Minuso.BackColor = System.Drawing.Color.MidnightBlue;
            this.Minuso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Minuso.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Minuso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Minuso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Minuso.ForeColor = System.Drawing.Color.White;
            this.Minuso.Location = new System.Drawing.Point(168, 6);
            this.Minuso.Name = "Minuso";
            this.Minuso.Size = new System.Drawing.Size(64, 42);
            this.Minuso.TabIndex = 216;
            this.Minuso.Tag = "-";
            this.Minuso.Text = "-";
            this.Minuso.UseVisualStyleBackColor = false;
            // 
            // Pluso
            // 
            this.Pluso.BackColor = System.Drawing.Color.MidnightBlue;
            this.Pluso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pluso.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Pluso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Pluso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pluso.ForeColor = System.Drawing.Color.White;
            this.Pluso.Location = new System.Drawing.Point(98, 6);
            this.Pluso.Name = "Pluso";
            this.Pluso.Size = new System.Drawing.Size(64, 42);
            this.Pluso.TabIndex = 215;
            this.Pluso.Tag = "+";
            this.Pluso.Text = "+";
            this.Pluso.UseVisualStyleBackColor = false;
            // 
            // NewPart
            // 
            this.NewPart.BackColor = System.Drawing.Color.MidnightBlue;
            this.NewPart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NewPart.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.NewPart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewPart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewPart.ForeColor = System.Drawing.Color.White;
            this.NewPart.Location = new System.Drawing.Point(5, 6);
            this.NewPart.Name = "NewPart";
            this.NewPart.Size = new System.Drawing.Size(89, 42);
            this.NewPart.TabIndex = 207;
            this.NewPart.Tag = "قطعة جديدة";
            this.NewPart.Text = "New Part";
            this.NewPart.UseVisualStyleBackColor = false;
            this.NewPart.Click += new System.EventHandler(this.NewPart_Click);
            // 
            // Capx
            // 
            this.Capx.AutoScroll = true;
            this.Capx.BackColor = System.Drawing.Color.DarkGray;
            this.Capx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Capx.Controls.Add(this.Contain);
            this.Capx.Location = new System.Drawing.Point(26, 76);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(748, 552);
            this.Capx.TabIndex = 0;
            // 
            // Contain
            // 
            this.Contain.BackColor = System.Drawing.Color.White;
            this.Contain.Location = new System.Drawing.Point(0, 0);
            this.Contain.Name = "Contain";
            this.Contain.Size = new System.Drawing.Size(748, 550);
            this.Contain.TabIndex = 0;
            // 
            // LandScape
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 651);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LandScape";
            this.Text = "LandScape";
            this.Cap.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel Capx;
        /// <summary>
        /// Every draw method clears and refills Contain and sets its size.
        /// </summary>
        private System.Windows.Forms.Panel Contain;
        /// <summary>
        /// panel1 holds New Part and the level-0 zoom buttons. DrawParts shows it and Deep hides
        /// it.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button NewPart;
        /// <summary>
        /// panel2 holds the object buttons and the level-2 zoom buttons. DeepPart shows it and
        /// DrawPartsDets hides it.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button Well;
        private System.Windows.Forms.Button Tree;
        private System.Windows.Forms.Button WaterPath;
        private System.Windows.Forms.Button Pumb;
        /// <summary>
        /// Head is public, unlike the other controls.
        /// </summary>
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Button Others;
        private System.Windows.Forms.Button Minus;
        private System.Windows.Forms.Button Plus;
        private System.Windows.Forms.Button Minuso;
        private System.Windows.Forms.Button Pluso;
        private System.Windows.Forms.Button Back;
    }
}
