/*
 * A touch-style picker that lets the user walk down item groups and collect items, each with a
 * quantity, into App.Choices. The constructor builds fixed grids of buttons (LoadButtons), fills
 * the group row (LoadGroups), then wires the group and item handlers (DoClick). That order matters
 * because LoadGroups finds the Gr buttons by name and DoClick enumerates the panels. A group click
 * reloads either the groups or the items, and an item click writes the current quantity onto the
 * Item and puts it in a free choice slot; finish gathers the visible slots. LoadGroups and
 * LoadItems branch on App.PosClass: when it is 1, groups come from itemtypes by code prefix, and
 * otherwise from enterprise rows by pid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
namespace DorsaLia
{
    public partial class broall : Form
    {
        /// <summary>
        /// Starting group code. The Return button goes back to this level, not one level up. It is
        /// forced to "0" when App.PosClass is 1.
        /// </summary>
        public string Pid;    //Parent Code
        public broall(string start)
        {
            InitializeComponent();
            Pid = start;
            // Must run before LoadGroups and DoClick, which look up the Gr and Bt buttons by name
            // or by enumerating the panels.
            LoadButtons();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);

            if (App.PosClass == 1) Pid = "0";
            LoadGroups(Pid);
            DoClick();

            // Reset last, so closing without finish leaves callers an empty list.
            App.Choices = new List<Item>();
        }
        /// <summary>
        /// Doubles single quotes so a code can sit inside a quoted SQL literal; null is returned as
        /// is.
        /// </summary>
        private static string Esc(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }
        private void LoadGroups(string code)
        {
            int i;

            // Size of the gradient bitmap drawn behind each group button. It is one pixel larger
            // than the 121x66 buttons made in LoadButtons and is stretched by their layout.
            int w = 122;
            int h = 67;

            // Hides every slot first, so buttons from the previous level don't linger.
            for (i = 0; i < Groups.Controls.Count; i++)
            {
                Groups.Controls[i].Visible = false;
            }

            List<List<string>> lst = new List<List<string>>();

            if (App.PosClass == 1)
            {
                // Child codes are four characters longer than the parent. The root code "0" has
                // length 1 and would give 5, so it is mapped to the four-character top level.
                // Example: parent "0101" selects codes of length 8.
                int l = code.Length + 4;
                if (l == 5) l = 4;
                int b = 1;
                // The LIKE prefix returns descendants at any depth, so the length check below
                // keeps only the direct children. Row 0 is skipped by the loop.
                lst = DataAccess.ExecQuary("select ref,code,descx from itemtypes where code like '" + Esc(code) + "%' order by descx", App.UserName);
                for (i = 1; i < lst.Count; i++)
                {
                    if (lst[i][1].Length == l)
                    {
                        // The check uses the next button number, so rows of other lengths use up
                        // no capacity; stopping at Count - 2 leaves room for
                        // Return.
                        if (b > Groups.Controls.Count - 2) break;
                        Item it = new Item(lst[i][0], lst[i][1], lst[i][2]);
                        it.Code = lst[i][1];
                        // In this mode Qty counts enterprise rows of type 0 whose profile is this
                        // code; GroupClick does not read it here.
                        it.Qty = DataAccess.ExecVal("select count(*) from enterprise where type=0 and profile='" + Esc(it.Code) + "'", App.DataName);
                        string name = "Gr" + b.ToString();
                        Groups.Controls[name].Tag = it;
                        Groups.Controls[name].Text = it.Descx;
                        Groups.Controls[name].Visible = true;
                        Bitmap bmp = new Bitmap(w, h);
                        Colors.DrawGradW(bmp, App.CurTheme.Button.Lbrush.cl2, App.CurTheme.Button.Lbrush.cl1);
                        Groups.Controls[name].BackgroundImage = bmp;
                        b++;
                    }
                }
                // b is the next free slot, so Return takes the button right after the last group.
                // With no children, Return is Gr1.
                i = b;
            }
            else
            {
                lst = DataAccess.ExecQuary("select serial,ref,code,descx from enterprise where type=0 and pid='" + Esc(code) + "'", App.DataName);
                for (i = 1; i < lst.Count; i++)
                {
                    // Caps groups at Gr12. After a break i is 13, otherwise i ends at lst.Count,
                    // and in both cases Return takes slot Gr i. Example: four data rows fill Gr1
                    // to Gr4, and Return is Gr5.
                    if (i > Groups.Controls.Count - 2) break;
                    Item it = new Item(lst[i][0], lst[i][1], lst[i][3]);
                    it.Code = lst[i][2];
                    // Qty is the number of child groups. GroupClick reads "0" or empty as a group
                    // with no subgroups and shows its items instead.
                    it.Qty = DataAccess.ExecVal("select count(*) from enterprise where type=0 and pid='" + Esc(it.Code) + "'", App.DataName);
                    string name = "Gr" + i.ToString();
                    Groups.Controls[name].Tag = it;
                    Groups.Controls[name].Text = it.Descx;
                    Groups.Controls[name].Visible = true;
                    Bitmap bmp = new Bitmap(w, h);
                    Colors.DrawGradW(bmp, App.CurTheme.Button.Lbrush.cl2, App.CurTheme.Button.Lbrush.cl1);
                    Groups.Controls[name].BackgroundImage = bmp;
                    App.ReadImage(it.Serial, Groups.Controls[name]);
                }
            }




            string ret = "Return";
            if (App.Lang == 0) ret = "رجوع";
            string last = "Gr" + i.ToString(); ;
            // A null Tag marks the Return button for GroupClick. Its background stays whatever the
            // slot had before.
            Groups.Controls[last].Tag = null;
            Groups.Controls[last].Text = ret;
            Groups.Controls[last].Visible = true;

        }
        /// <summary>
        /// Fills the item grid with rows whose type is not 0 under the given group. They are
        /// matched by profile when App.PosClass is 1 and by pid otherwise.
        /// </summary>
        private void LoadItems(string code)
        {
            int i;

            int w = 122;
            int h = 67;

            for (i = 0; i < Items.Controls.Count; i++)
            {
                Items.Controls[i].Visible = false;
            }

            List<List<string>> lst = new List<List<string>>();

            if (App.PosClass == 1)
            {
                lst = DataAccess.ExecQuary("select ref from enterprise where type<>0 and profile='" + Esc(code) + "'", App.DataName);
            }
            else
            {
                lst = DataAccess.ExecQuary("select ref from enterprise where type<>0 and pid='" + Esc(code) + "'", App.DataName);
            }
            for (i = 1; i < lst.Count; i++)
            {
                // Stops after Bt15, so at most fifteen items show and Bt16 stays hidden.
                if (i > Items.Controls.Count - 1) return;
                Item it = Item.GetByRef(lst[i][0], 3);
                // The balance goes on a second line of the button text, in brackets.
                string bal = "\r\n[" + Item.GetBalA(it.Serial) + "]";
                string name = "Bt" + i.ToString();
                Items.Controls[name].Tag = it;
                Items.Controls[name].Text = it.Descx + bal;
                Items.Controls[name].Visible = true;
                Bitmap bmp = new Bitmap(w, h);
                Colors.DrawGradH(bmp, App.CurTheme.Buttonx.Lbrush.cl2, App.CurTheme.Buttonx.Lbrush.cl1);
                Items.Controls[name].BackgroundImage = bmp;
                App.ReadImage(it.Serial, Items.Controls[name]);

            }
        }
        /// <summary>
        /// Runs once, from the constructor. A second call would attach each handler again, so one
        /// click would act twice.
        /// </summary>
        private void DoClick()
        {
            int i;
            for (i = 0; i < Groups.Controls.Count; i++)
            {
                Groups.Controls[i].Click += new EventHandler(GroupClick);
            }
            for (i = 0; i < Items.Controls.Count; i++)
            {
                Items.Controls[i].Click += new EventHandler(ItemClick);
            }
        }
        private void ItemClick(object sender, EventArgs e)
        {
            // Only visible grid buttons can be clicked, and each visible one holds the Item that
            // LoadItems put in its Tag.
            Button b = (Button)sender;
            Item it = (Item)b.Tag;
            // The quantity is stored on the Item itself, which is the object placed in the choice
            // slot's Tag below.
            it.Qty = Qty.Text;
            int match = 0;
            int i;
            // Duplicates are found by description text among visible slots, not by serial. A
            // repeat click adds nothing and leaves the quantity box as typed.
            for (i = 0; i < Choices.Controls.Count; i++)
            {
                if (Choices.Controls[i].Visible)
                {
                    if (Choices.Controls[i].Text == it.Descx)
                    {
                        match = 1;
                        break;
                    }
                }
            }
            if (match == 0)
            {
                // Takes the first hidden slot. When all ten Gs slots are visible, the item is
                // dropped silently but the quantity still resets.
                for (i = 0; i < Choices.Controls.Count; i++)
                {
                    if (!Choices.Controls[i].Visible)
                    {
                        Choices.Controls[i].Tag = it;
                        Choices.Controls[i].Text = it.Descx;
                        Choices.Controls[i].Visible = true;
                        break;
                    }
                }
                Qty.Text = "1";
            }
        }
        private void GroupClick(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // Return reloads the starting level from Pid.
            if (b.Tag == null) LoadGroups(Pid);
            else
            {
                Item it = (Item)b.Tag;
                if (App.PosClass == 0)
                {
                    // Qty holds the child group count from LoadGroups, so a group without
                    // subgroups opens its items.
                    if (it.Qty == "" || it.Qty == "0") LoadItems(it.Code); else
                        LoadGroups(it.Code);
                }
                else
                {
                    List<List<string>> lst = DataAccess.ExecQuary("select code from itemtypes where code like '" + Esc(it.Code) + "%' order by descx", App.UserName);
                    // The prefix match includes the group's own code. So more than two rows (row
                    // 0, which the loaders skip, plus the group itself) means at least one
                    // descendant exists. Items are loaded in both cases.
                    if (lst.Count > 2) LoadGroups(it.Code);
                    LoadItems(it.Code);
                }
            }
        }

        /// <summary>
        /// Creates three grids of hidden flat buttons, named Bt n, Gr n and Gs n, which the loaders
        /// look up: 4x4 items of 153x101 that touch, and 2x7 groups and 5x2 choices of 121x66 with
        /// a one-pixel gap. Example: Bt6 is row 1, column 1, at (155, 103).
        /// </summary>
        private void LoadButtons()
        {
            Button bt;
            int x = 2;
            int xx = 2;
            int i = 1;
            int k;
            int j;

            for (k = 0; k < 4; k++)
            {
                for (j = 0; j < 4; j++)
                {
                    bt = new Button();
                    bt.Size = new System.Drawing.Size(153, 101);
                    bt.Location = new System.Drawing.Point(x, xx);
                    bt.Name = "Bt" + i.ToString();
                    bt.Visible = false;
                    bt.FlatStyle = FlatStyle.Flat;
                    bt.BackgroundImageLayout = ImageLayout.Stretch;
                    Items.Controls.Add(bt);
                    i++;
                    x += 153;
                }
                x = 2;
                xx += 101;
            }
            x = 2;
            xx = 2;
            i = 1;
            for (k = 0; k < 2; k++)
            {
                for (j = 0; j < 7; j++)
                {
                    bt = new Button();
                    bt.Size = new System.Drawing.Size(121, 66);
                    bt.Location = new System.Drawing.Point(x, xx);
                    bt.Name = "Gr" + i.ToString();
                    bt.FlatStyle = FlatStyle.Flat;
                    bt.BackgroundImageLayout = ImageLayout.Stretch;
                    bt.Visible = false;
                    Groups.Controls.Add(bt);
                    i++;
                    x += 122;
                }
                x = 2;
                xx += 67;
            }

            x = 2;
            xx = 2;
            i = 1;
            for (k = 0; k < 5; k++)
            {
                for (j = 0; j < 2; j++)
                {
                    bt = new Button();
                    bt.Size = new System.Drawing.Size(121, 66);
                    bt.Location = new System.Drawing.Point(x, xx);
                    bt.Name = "Gs" + i.ToString();
                    bt.FlatStyle = FlatStyle.Flat;
                    bt.BackgroundImageLayout = ImageLayout.Stretch;
                    bt.Visible = false;
                    // Only choice buttons get their handler here; DoClick adds the group and item
                    // handlers later.
                    bt.Click += new EventHandler(ChoiceButton);
                    Choices.Controls.Add(bt);
                    i++;
                    x += 122;
                }
                x = 2;
                xx += 67;
            }


        }
        /// <summary>
        /// Hiding a slot removes the choice from what finish collects and frees the slot for
        /// ItemClick to reuse.
        /// </summary>
        private void ChoiceButton(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            b.Visible = false;
        }

        private void finish_Click(object sender, EventArgs e)
        {
            // Built from scratch in slot order, Gs1 to Gs10, so a reused slot can put a later pick
            // before earlier ones.
            App.Choices = new List<Item>();
            for (int i = 0; i < Choices.Controls.Count; i++)
            {
                if (Choices.Controls[i].Visible)
                {
                    Item it = (Item)Choices.Controls[i].Tag;
                    App.Choices.Add(it);
                }
            }
            Close();
        }

        private void Qty_Click(object sender, EventArgs e)
        {
            numbers num = new numbers(Qty);
            num.ShowDialog();
            // An empty entry falls back to 1.
            if (Qty.Text == "") Qty.Text = "1";
        }
    }
}
