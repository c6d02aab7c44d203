/*
 * Shows a touch-style picker: a left panel of group buttons and a right grid of twelve item
 * buttons, built once in code and then refilled from the database as the user drills down. The
 * constructor builds the buttons, applies the theme, resolves the root code Pid and loads the top
 * groups, then wires one click handler to every group button. Clicking a group lists either its
 * subgroups or its items, depending on App.PosClass and the child counts, and the Return button
 * goes back to Pid. Buttons are found by the names Gr1..Gr16 and Bt1..Bt12 that LoadButtons gives
 * them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace DorsaLia
{
    public partial class DataTouch : Form
    {
        public string Type;
        /// <summary>
        /// Root code of the tree; each Return click reloads groups from here, not from the parent
        /// level.
        /// </summary>
        public string Pid;
        public DataTouch(string type)
        {
            InitializeComponent();
            LoadButtons();
            // Only App.Rtl depends on App.Lang; App.LoadTheme runs on every construction even
            // though it shares the line.
            if (App.Lang == 0) App.Rtl(this); App.LoadTheme(this);
            Type = type;
            Pid = DataItem.GetTypeCode(type);
            LoadGroups(Pid);
            // Must follow LoadButtons, since it attaches handlers to the Gr buttons that method
            // created; LoadGroups only reuses those buttons, so each handler is attached once.
            DoClick();
        }

        /// <summary>
        /// Hides every group button, fills one button per child group in order, then shows a Return
        /// button in the next free slot.
        /// </summary>
        private void LoadGroups(string code)
        {
            int t;
            int w = 122;
            int h = 67;

            for (t = 0; t < Groupp.Controls.Count; t++) { Groupp.Controls[t].Visible = false; }
            List<List<string>> rd = new List<List<string>>();

            if (App.PosClass == 1)
            {
                // Children are the codes exactly four characters longer than the parent, except
                // that a one-character parent gives five, which is forced to four: "" and "1" both
                // look for 4-character codes, and "0001" looks for 8.
                int l = code.Length + 4;
                if (l == 5) l = 4; 
                int p = 1;
                rd = DataAccess.ExecQuary("select ref,code,descx from itemtypes where code like '" + Esc(code) + "%' order by descx", App.UserName);
                for (t = 1; t < rd.Count; t++)
                {
                    if (rd[t][1].Length == l)
                    {
                        // With 16 Gr buttons this stops after Gr14, which leaves Gr15 free for
                        // Return.
                        if (p > Groupp.Controls.Count - 2) { break; }
                        Item m = new Item(rd[t][0], rd[t][1], rd[t][2]);
                        m.Code = rd[t][1];
                        // Qty is the number of child groups; GroupClick uses it in the PosClass 0
                        // case to choose between subgroups and items.
                        m.Qty = DataAccess.ExecVal("select count(*) from enterprise where type=0 and profile='" + Esc(m.Code) + "'", App.DataName);
                        string g = "Gr" + p.ToString();
                        Groupp.Controls[g].Tag = m;
                        Groupp.Controls[g].Text = m.Descx;
                        Groupp.Controls[g].Visible = true;
                        Bitmap b = new Bitmap(w, h);
                        Colors.DrawGradW(b, App.CurTheme.Button.Lbrush.cl2, App.CurTheme.Button.Lbrush.cl1);
                        Groupp.Controls[g].BackgroundImage = b;
                        p++;
                    }
                }
                // Hands the next free slot to the Return code below; with no matches p is still 1,
                // so Return takes Gr1.
                t = p;
            }
            else
            {
                rd = DataAccess.ExecQuary("select serial,ref,code,descx from enterprise where type=0 and pid='" + Esc(code) + "'", App.DataName);
                for (t = 1; t < rd.Count; t++)
                {
                    // The same cap of 14 groups applies here. If the loop ends on its own, t
                    // equals rd.Count: with 4 rows, Gr1..Gr3 hold groups and Gr4 becomes Return.
                    if (t > Groupp.Controls.Count - 2) { break; }
                    Item m = new Item(rd[t][0], rd[t][1], rd[t][3]);
                    m.Code = rd[t][2];
                    m.Qty = DataAccess.ExecVal("select count(*) from enterprise where type=0 and pid='" + Esc(m.Code) + "'", App.DataName);
                    string g = "Gr" + t.ToString();
                    Groupp.Controls[g].Tag = m;
                    Groupp.Controls[g].Text = m.Descx;
                    Groupp.Controls[g].Visible = true;
                    Bitmap b = new Bitmap(w, h);
                    Colors.DrawGradW(b, App.CurTheme.Button.Lbrush.cl2, App.CurTheme.Button.Lbrush.cl1);
                    Groupp.Controls[g].BackgroundImage = b;
                    App.ReadImage(m.Serial, Groupp.Controls[g]);
                }
            }
            // The alternate caption applies when App.Lang is 0, the same setting that makes the
            // constructor call App.Rtl.
            string c = "Return"; if (App.Lang == 0) c = "رجوع";
            string ux = "Gr" + t.ToString();
            Groupp.Controls[ux].Tag = null;
            Groupp.Controls[ux].Text = c;
            Groupp.Controls[ux].Visible = true;
        }

        private void LoadItems(string code)
        {
            int i;
            int w = 122;
            int h = 67;

            for (i = 0; i < Itemp.Controls.Count; i++) { Itemp.Controls[i].Visible = false; }
            List<List<string>> rd = new List<List<string>>();
            if (App.PosClass == 1)
            {
                // Items hang off a group by profile in PosClass 1 and by pid otherwise, the same
                // split LoadGroups uses.
                rd = DataAccess.ExecQuary("select ref from enterprise where type<>0 and profile='" + Esc(code) + "'", App.DataName);
            }
            else { rd = DataAccess.ExecQuary("select ref from enterprise where type<>0 and pid='" + Esc(code) + "'", App.DataName); }

            for (i = 1; i < rd.Count; i++)
            {
                // Itemp holds 12 buttons, and this stops after Bt12.
                if (i > Itemp.Controls.Count) return;
                Item m = Item.GetByRef(rd[i][0], 3);
                // For description "Tea" and balance "5", the button reads "Tea" with "[5]" on the
                // line below.
                string p = "\r\n[" + Item.GetBalA(m.Serial) + "]";
                string b = "Bt" + i.ToString();
                Itemp.Controls[b].Tag = m;
                Itemp.Controls[b].Text = m.Descx + p;
                Itemp.Controls[b].Visible = true;
                Bitmap bm = new Bitmap(w, h);
                Colors.DrawGradH(bm, App.CurTheme.Buttonx.Lbrush.cl2, App.CurTheme.Buttonx.Lbrush.cl1);
                Itemp.Controls[b].BackgroundImage = bm;
                App.ReadImage(m.Serial, Itemp.Controls[b]);
            }
        }

        private void DoClick()
        {
            for (int t = 0; t < Groupp.Controls.Count; t++) { Groupp.Controls[t].Click += new EventHandler(GroupClick); }
        }

        private void GroupClick(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // A null Tag marks the Return button.
            if (b.Tag == null) LoadGroups(Pid);
            else
            {
                Item m = (Item)b.Tag;
                if (App.PosClass == 0)
                {
                    // A group with no child groups shows its items; any other group shows its
                    // subgroups.
                    if (m.Qty == "" || m.Qty == "0") LoadItems(m.Code); else LoadGroups(m.Code);
                }
                else
                {
                    // Because LIKE 'X%' also matches X itself, more than two rows means at least
                    // one code extends this one. LoadItems then runs in every case, so both panels
                    // refresh.
                    List<List<string>> rd = DataAccess.ExecQuary("select code from itemtypes where code like '" + Esc(m.Code) + "%' order by descx", App.UserName);
                    if (rd.Count > 2) LoadGroups(m.Code);
                    LoadItems(m.Code);
                }
            }
        }

        private void LoadButtons()
        {
            Button b;
            int x = 5;
            int y = 2;
            int k = 1;

            int w = 150;
            int h = 101;
            // Four rows of three 150x101 buttons, at x 5, 155, 305 and y 2, 103, 204, 305, fill
            // Itemp.
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    b = new Button();
                    b.Size = new Size(w, h);
                    b.Location = new Point(x, y);
                    b.Name = "Bt" + k.ToString();
                    b.Visible = false;
                    b.FlatStyle = FlatStyle.Flat;
                    b.BackgroundImageLayout = ImageLayout.Stretch;
                    Itemp.Controls.Add(b);
                    k++;
                    x += w;
                }
                x = 5;
                y += h;
            }

            x = 5;
            y = 2;
            k = 1;
            w = 129;
            h = 66;
            // Eight rows of two 129x66 buttons, 1 pixel apart horizontally and on a 67-pixel
            // pitch, give Gr1..Gr16.
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    b = new Button();
                    b.Size = new Size(w, h);
                    b.Location = new Point(x, y);
                    b.Name = "Gr" + k.ToString();
                    b.FlatStyle = FlatStyle.Flat;
                    b.BackgroundImageLayout = ImageLayout.Stretch;
                    b.Visible = false;
                    Groupp.Controls.Add(b);
                    k++;
                    x = x + w + 1;
                }
                x = 5;
                y += 67;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside a quoted SQL literal, for example it's
        /// becomes it''s; null becomes an empty string.
        /// </summary>
        private static string Esc(string v)
        {
            return v == null ? "" : v.Replace("'", "''");
        }
    }
}
