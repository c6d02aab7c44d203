/*
 * Adds key-driven jobs, recording and playback of user input, and a sliding help panel to Windows
 * Forms. Prep hooks a form: its key presses go to KeyPreview, and while Capture is 1 the TextBox
 * and ComboBox changes in its control tree are appended to the static FormsActions entry for its
 * name. When the form is disposed, that entry is removed and its text is put on the clipboard,
 * which a later key press can feed back through Replay. All state is static, so every form shares
 * it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
namespace DorsaLia
{
    public class formgen
    {
        /// <summary>
        /// ox and oy hold the point stored by MouseDown for Move; Capture gates recording, where 1
        /// records and any other value suspends it.
        /// </summary>
        public static int ox = 0,oy=0,Capture = 1;
        public static  List<FormJob> Jobs = new List<FormJob>();
        public static List<FormActions> FormsActions = new List<FormActions>();
        /// <summary>
        /// A single saved parent and location, written by ShowAssest and read back by HideAssest,
        /// so only one control can be lifted out at a time.
        /// </summary>
        public static Control OldParent;
        public static Point OldLocation;
        /// <summary>
        /// MdiParent must be set before Show; the 50,50 position is applied afterwards, inside the
        /// parent's client area.
        /// </summary>
        public static void Show(Form frm)
        {
            frm.MdiParent = App.Parent;
            if (App.HideMenu != null) App.HideMenu();
            frm.Show();
            frm.Top = 50;
            frm.Left = 50;
        }
        /// <summary>
        /// Depth-first search: each direct child is checked in order, and a child that has children
        /// is searched before moving on to the next sibling. The first exact, case-sensitive name
        /// match wins, and null is returned when nothing matches.
        /// </summary>
        public static Control FindCrtl(Control frm, string CrtlName)
        {
            Control Crtl = null;
            for (int i = 0; i < frm.Controls.Count; i++)
            {
                if (frm.Controls[i].Name == CrtlName)
                {
                    Crtl = frm.Controls[i];
                    break;
                }
                else if (frm.Controls[i].Controls.Count > 0) Crtl = formgen.FindCrtl(frm.Controls[i], CrtlName);
                // Stops at a hit found in a subtree; without this check, the search of a later
                // sibling would overwrite Crtl with null.
                if (Crtl != null) break;
            }
            return Crtl;
        }
        /// <summary>
        /// Empty text splits into one empty piece, and Create then throws IndexOutOfRangeException.
        /// </summary>
        public static void Replay(string txt, Form frm)
        {
            string[] ch = txt.Split(char.Parse(":"));
            for (int i = 0; i < ch.Length; i++)
            {
                Action act = Action.Create(ch[i]);
                act.RePlay(frm);
                // Pumps pending messages after each action so that handlers and repaints for that
                // change run before the next one.
                for (int w = 0; w < 11; w++)
                    Application.DoEvents();
            }
        }
        /// <summary>
        /// Call once per form: a second call attaches every handler again, so each change would be
        /// recorded twice.
        /// </summary>
        public static void Prep(Form frm)
        {
            frm.KeyPreview = true;
            frm.KeyPress += new KeyPressEventHandler(KeyPreview);
            frm.Disposed += new EventHandler(FormClose);
            SetCapture(frm);
            // Sets the font only on direct children; nested controls pick it up only through
            // ambient inheritance when their own Font is unset.
            for (int i = 0; i < frm.Controls.Count; i++)
            {
                frm.Controls[i].Font = new Font("Courier New", 8, FontStyle.Bold);
            }
        }
        /// <summary>
        /// Removing the entry means a form reopened under the same name starts with an empty
        /// record.
        /// </summary>
        static public void FormClose(Object sender, EventArgs e)
        {
            FormActions fa = null;
            Form frm = (Form)sender;
            for (int i = 0; i < formgen.FormsActions.Count; i++)
            {
                if (formgen.FormsActions[i].Form == frm.Name)
                {
                    fa = formgen.FormsActions[i].Copy();
                    formgen.FormsActions.RemoveAt(i);
                    break;
                }
            }
            if (fa != null) Clipboard.SetText(fa.GetText());
            if (Application.OpenForms.Count <= 2 & App.ShowMenu != null  & App.Float == 0) App.ShowMenu();
        }
        /// <summary>
        /// Matches the exact type name, so only plain TextBox and ComboBox controls are hooked;
        /// every other control is just walked through for its children.
        /// </summary>
        static void SetCapture(Control frm)
        {
            if (frm.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                TextBox t = (TextBox)frm;
                t.TextChanged += new EventHandler(TextChanged);
                t.KeyDown += new KeyEventHandler(Focus);
            }
            if (frm.GetType().ToString() == "System.Windows.Forms.ComboBox")
            {
                ComboBox c = (ComboBox)frm;
                c.SelectedIndexChanged += new EventHandler(IndexChanged);
                c.KeyDown += new KeyEventHandler(Focus);
            }

            if (frm.Controls.Count > 0)
            {
                for (int i = 0; i < frm.Controls.Count; i++)
                {
                    SetCapture(frm.Controls[i]);
                }
            }
        }
        /// <summary>
        /// KeyData is compared whole, so F1 or Escape held with a modifier does nothing.
        /// </summary>
        private static void Focus(Object sender, KeyEventArgs e)
        {

            if (e.KeyData == Keys.F1)
            {
                Control Crtl = (Control)sender;
                ShowAssest(Crtl, "أدهل القيمة المسددة");
            }
            if (e.KeyData == Keys.Escape)
            {
                Control Crtl = (Control)sender;
                HideAssest(Crtl);
            }
        }
        /// <summary>
        /// Records the whole text after every change, so typing "ab" stores "a" and then "ab", and
        /// replay repeats that sequence. Entries are grouped by form Name, so two forms with the
        /// same name share one record.
        /// </summary>
        private static void TextChanged(Object sender, EventArgs e)
        {
            if (formgen.Capture == 1)
            {
                TextBox t = (TextBox)sender;
                Action act = new Action();
                act.CrtlName = t.Name;
                act.CrtlType = "TextBox";
                act.Event = "TextChanged";
                act.PropValue = t.Text;
                AddAct(t.FindForm().Name, act);
            }
        }

        /// <summary>
        /// Stores the index rather than the item text, so replay picks the same item only if the
        /// list holds the same items in the same order.
        /// </summary>
        private static void IndexChanged(Object sender, EventArgs e)
        {
            if (formgen.Capture == 1)
            {
                ComboBox c = (ComboBox)sender;
                Action act = new Action();
                act.CrtlName = c.Name;
                act.CrtlType = "ComboBox";
                act.Event = "SelectedIndexChanged";
                act.PropValue = c.SelectedIndex.ToString();
                AddAct(c.FindForm().Name, act);
            }
        }
        /// <summary>
        /// Appends to the first entry whose name matches, or creates the entry on the form's first
        /// recorded action.
        /// </summary>
        private static void AddAct(string name, Action act)
        {
            int f = 0;
            for (int i = 0; i < formgen.FormsActions.Count; i++)
            {
                if (formgen.FormsActions[i].Form == name)
                {
                    formgen.FormsActions[i].Actions.Add(act);
                    f = 1;
                    break;
                }
            }
            if (f == 0)
            {
                FormActions fa = new FormActions(name);
                fa.Actions.Add(act);
                formgen.FormsActions.Add(fa);
            }

        }
        /// <summary>
        /// KeyPreview is set to true in Prep, so this runs before the focused control sees the key.
        /// Each control-character code names one job, and code 17 replays the clipboard text
        /// instead.
        /// </summary>
        private static void KeyPreview(Object sender, KeyPressEventArgs e)
        {
            Form frm = (Form)sender;

            if (e.KeyChar == 19) JobTry("Save", frm.Name);
            if (e.KeyChar == 6) JobTry("Search", frm.Name);
            if (e.KeyChar == 16) JobTry("Print", frm.Name);
            if (e.KeyChar == 14) JobTry("New", frm.Name);
            if (e.KeyChar == 4) JobTry("Delete", frm.Name);
            if (e.KeyChar == 17)
            {
                formgen.Replay(Clipboard.GetText(), frm);
            }
        }
        /// <summary>
        /// Runs only the first job registered for this form and name; if there is no match, nothing
        /// happens.
        /// </summary>
        static private void JobTry(string job, string frm)
        {
            for (int i = 0; i < formgen.Jobs.Count; i++)
            {
                if (formgen.Jobs[i].Form == frm & formgen.Jobs[i].JobName == job)
                {
                    formgen.Jobs[i].Procedure();
                    break;
                }
            }
        }
        /// <summary>
        /// Stores the press point in the sender's own coordinates.
        /// </summary>
        private static void MouseDown(Object sender, MouseEventArgs e)
        {
            formgen.ox = e.X;
            formgen.oy = e.Y;
        }
        /// <summary>
        /// Acts only on a left-button drag after a non-zero press point was stored. op stays 0, so
        /// the else branches apply: for a control at Left 100 with ox 10 and e.X 25, left = 100 +
        /// 25 - 10 = 115.
        /// </summary>
        private static void Move(Object sender, MouseEventArgs e)
        {

            int op = 0;

            Control Crtl = (Control)sender;
            if (e.Button == MouseButtons.Left)
            {
                int top = 0;
                int left = 0;

                if (ox != 0 | oy != 0)
                {

                    if (Crtl.GetType() == typeof(Form))
                    {

                        Form frm = (Form)sender;
                        if (frm.MdiParent != null)
                        {

                            if (oy != 0) top = frm.Top + e.Y - oy;
                            if (ox != 0)
                            {
                                if (op == 1)
                                    left = frm.Left + e.X - ox;
                                else left = frm.Left + ox - e.X;
                            }
                        }
                        else
                        {
                            if (oy != 0) top = frm.Top + e.Y - oy;
                            if (ox != 0)
                            {
                                if (op == 1)
                                    left = frm.Left + e.X + ox;
                                else left = frm.Left + e.X - ox;
                            }

                        }
                        MoveCrtl(frm, left, top);
                    }
                    else
                    {
                        if (oy != 0) top = Crtl.Top + e.Y - oy;
                        if (ox != 0)
                        {
                            if (op == 1)
                                left = Crtl.Left + e.X + ox;
                            else left = Crtl.Left + e.X - ox;
                        }
                        MoveCrtl(Crtl, left, top);
                    }
                }
            }
        }
        /// <summary>
        /// Steps each axis one pixel per pass and pumps messages, so the move shows as an
        /// animation. The loop runs only while both coordinates differ from the targets, and ends
        /// once either one arrives.
        /// </summary>
        static void MoveCrtl(Control frm, int x, int y)
        {

            while (frm.Left != x & frm.Top != y)
            {
                if (x > frm.Left) frm.Left = frm.Left + 1;
                if (x < frm.Left) frm.Left = frm.Left - 1;
                if (y > frm.Top) frm.Top = frm.Top + 1;
                if (y < frm.Top) frm.Top = frm.Top - 1;
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Acts only when the control sits in the help panel. It moves the control back to its
        /// saved parent before RemoveByKey takes the panel off the form's direct children.
        /// </summary>
        static void HideAssest(Control Crtl)
        {
            if (Crtl.Parent.Name == "Assest")
            {
                Crtl.Parent = OldParent;
                Crtl.Location = OldLocation;
                Crtl.BringToFront();
                Form frm = Crtl.FindForm();
                frm.Controls.RemoveByKey("Assest");
            }
        }
        /// <summary>
        /// Builds a 400 by 250 panel centered horizontally at the form's top, with the help text in
        /// one label and a hint in another, then slides it down. Only then does it move the control
        /// into the panel.
        /// </summary>
        static void ShowAssest(Control Crtl, string HelpText)
        {
            Form frm = Crtl.FindForm();

            Panel p = new Panel();
            p.Name = "Assest";
            frm.Controls.Add(p);
            p.Width = 400;
            p.Height = 250;
            p.Top = 0;
            // For a form 800 wide: (800 - 400) / 2 = 200.
            p.Left = (frm.Width - p.Width) / 2;
            p.Visible = true;
            p.BringToFront();
            p.BackgroundImageLayout = ImageLayout.Stretch;
            
            Label l = new Label();
            p.Controls.Add(l);
            l.Size = new Size(400, 100);
            l.Font = new Font("Courier New", 12, FontStyle.Bold);
            l.ForeColor = Color.White;
            l.TextAlign = ContentAlignment.MiddleCenter;
            l.Text = HelpText;
            l.BackColor = Color.Transparent;
            

            Label l2 = new Label();
            p.Controls.Add(l2);
            l2.Size = new Size(400, 30);
            l2.Font = new Font("Courier New", 8, FontStyle.Bold);
            l2.ForeColor = Color.Black;
            l2.TextAlign = ContentAlignment.MiddleCenter;
            
            string txt = "Enter Or Select Value and Press Enter";
            // The hint is English unless App.Lang is 0.
            if (App.Lang == 0) txt = "أدحل أو أختار القيمة ثم أكيس مفتاح الإدخال";
            
            l2.Text =txt;
            l2.Top = 215;
            l2.BackColor = Color.Transparent;
            

            p.Refresh();


            // i takes the values 1, 3, ... 199, which is 100 passes, so the panel ends with Top
            // 100.
            for (int i = 1; i < 200; i += 2)
            {
                p.Top = p.Top + 1;
                Application.DoEvents();
            }
            // The saved Location is relative to the old parent, so HideAssest must restore both
            // values together.
            formgen.OldParent = Crtl.Parent;
            formgen.OldLocation = Crtl.Location;
            Crtl.Parent = p;
                   
            Crtl.Location = new Point((p.Width - Crtl.Width) / 2,120);
            
            // Opening the list lets the user pick an item straight away; Focus then routes keys to
            // the control, so Escape can reach its KeyDown handler.
            if (Crtl.GetType().ToString() == "System.Windows.Forms.ComboBox")
            {
                ComboBox c = (ComboBox)Crtl;
                c.DroppedDown = true;
            }
            Crtl.Focus();
        }
    }

}
