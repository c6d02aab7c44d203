/*
 * Shows the child groups under a starting code as a paged grid of nine buttons, loaded from the
 * database, and returns the user's pick through App.Choices. The constructor clears App.Choices,
 * stores the start code as CurGroup[0], loads the first list, and then wires all nine Gr buttons
 * to shared left-click and right-click handlers. LoadGroups and LoadGroupss fill CurGroups and
 * reset CurPage. DrawGroups then maps one page of CurGroups onto Gr1..Gr9, keeping each Item in
 * the button's Tag. Clicking a button drills into that item. When the non-PosClass query finds no
 * children, the item already chosen goes into App.Choices and the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DorsaLia
{
    public partial class groupbro : Form
    {
        /// <summary>
        /// Items listed for the current parent. DrawGroups reads them one page at a time, and each
        /// refers to one button through its Tag.
        /// </summary>
        List<Item> CurGroups;
        /// <summary>
        /// Record of the current parent. LoadGroups sets it from CurGroup[level], and GrClick
        /// overwrites its code, description and serial with the clicked item, so New_Click adds
        /// under the last clicked group.
        /// </summary>
        DataItem CurItem;
        public int Type;
        int level = 0;
        List<string> CurGroup = new List<string>();
        int CurPage = 0;
        /// <summary>
        /// Must stay at nine or less, because DrawGroups addresses buttons by the names Gr1..Gr9.
        /// With 9, page 2 covers items 18 to 26.
        /// </summary>
        public int PerPage = 9;
        public groupbro(string start,int type)
        {
            InitializeComponent();

            // App.Lang 0 mirrors the layout right to left. Lang 1 switches the dialog prompts to
            // English in the handlers below.
            if (App.Lang == 0) App.Rtl(this);

            App.LoadTheme(this);

            Type = type;
            // Cleared here so that the caller finds only this session's selection afterwards.
            App.Choices = new List<Item>();
            CurGroup.Add(start);
            LoadGroups();

            Gr1.Click += new EventHandler(GrClick);
            Gr2.Click += new EventHandler(GrClick);
            Gr3.Click += new EventHandler(GrClick);
            Gr4.Click += new EventHandler(GrClick);
            Gr5.Click += new EventHandler(GrClick);
            Gr6.Click += new EventHandler(GrClick);
            Gr7.Click += new EventHandler(GrClick);
            Gr8.Click += new EventHandler(GrClick);
            Gr9.Click += new EventHandler(GrClick);

            Gr1.MouseDown += new MouseEventHandler(grm);
            Gr2.MouseDown += new MouseEventHandler(grm);
            Gr3.MouseDown += new MouseEventHandler(grm);
            Gr4.MouseDown += new MouseEventHandler(grm);
            Gr5.MouseDown += new MouseEventHandler(grm);
            Gr6.MouseDown += new MouseEventHandler(grm);
            Gr7.MouseDown += new MouseEventHandler(grm);
            Gr8.MouseDown += new MouseEventHandler(grm);
            Gr9.MouseDown += new MouseEventHandler(grm);           
        }
        /// <summary>
        /// On a right click, asks for a description and saves a new entry whose parent is the
        /// clicked item's Ref, then reloads the list of the current level.
        /// </summary>
        private void grm(object sender, MouseEventArgs e)
        {      
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Button c = (Button)sender; Item a = (Item)c.Tag;
                TextBox g = new TextBox();               
                input dialog = new input(g);
                string head = "أدخل الوصف"; string lbl = "تحت ";
                if (App.Lang == 1){head = "Enter Description"; lbl = "Under ";}
                dialog.label1.Text = lbl + a.Descx;
                dialog.Headx.Text = head;
                dialog.ShowDialog();
                // An empty text box saves nothing, but the list is still reloaded.
                if (g.Text != "")
                {
                    Item.SaveNew(a.Ref, g.Text, "00", "", "enterprise", App.DataName);
                }
                LoadGroups();               
            }
        }
        /// <summary>
        /// Hidden buttons have a null Tag after DrawGroups, hence the guard. The click records the
        /// choice in Choosed, copies it into CurItem, and LoadGroupss lists that item's children.
        /// </summary>
        private void GrClick(object sender, EventArgs e)
        {
            Button c = (Button)sender;
            if (c.Tag != null)
            {
                Item a = (Item)c.Tag;
                Choosed.Text = a.Descx;
                Choosed.Tag = a;
                CurItem.Code = a.Ref;
                CurItem.Description = a.Descx;
                CurItem.Serial = a.Serial; LoadGroupss();
            }
        }
        /// <summary>
        /// Doubles single quotes so the value stays inside the quoted SQL literal it is pasted
        /// into; for example a'b becomes a''b. Null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Lists the children of CurGroup[level] and refreshes CurItem from that code first.
        /// </summary>
        private void LoadGroups()
        {
            CurPage = 0; 
            CurItem = DataItem.GetByCode(CurGroup[level]);
            if (App.PosClass ==1)
            {
                CurGroups = new List<Item>();
                // Item type codes nest by four more characters per level. For the parent "0102",
                // start is 8, so only codes of exactly eight characters are kept; deeper codes
                // that also match the LIKE pattern are skipped.
                int start = CurGroup[level].Length + 4;
                List<List<string>> original = new List<List<string>>();
                original = DataAccess.ExecQuary("select ref,code,descx from itemtypes where code like '"
                    + SqlText(CurGroup[level]) + "%' order by descx", App.UserName);

                // The loops start at row 1, so row 0 of the result is never read as data; Count >
                // 1 means at least one data row.
                if (original.Count > 1)
                {
                    CurGroups = new List<Item>();
                    for (int n = 1; n < original.Count; n++)
                    {
                        if (original[n][1].Length == start)
                        {
                            Item a = new Item(original[n][0], original[n][1], original[n][2]);
                            a.Price = "0";
                            CurGroups.Add(a);
                        }
                    }
                }
                // Enterprise rows whose profile equals the current code are appended after the
                // item types. Their type column is stored in Price and their ref in Qty.
                original = DataAccess.ExecQuary("select serial,code,descx,type,ref from enterprise where profile='"
                    + SqlText(CurGroup[level]) + "' order by descx", App.DataName);

                for (int n = 1; n < original.Count; n++)
                {
                        Item a = new Item(original[n][0], original[n][1], original[n][2]);
                        a.Price = original[n][3];
                        a.Qty = original[n][4];
                        CurGroups.Add(a);                    
                }
                // An empty result at a deeper level only steps level back. DrawGroups is not
                // called, so the buttons keep their previous contents.
                if (CurGroups.Count == 0 & level > 0) level--;
                else DrawGroups();
            }
            else
            {
                // Type 15 selects enterprise rows of type 15; every other Type reads type 0.
                string gen = "0";
                if (Type == 15) gen = "15";
                List<List<string>> original = new List<List<string>>();
                original = DataAccess.ExecQuary("select serial,code,descx,type,ref from enterprise where type="+ gen +" and pid='" + SqlText(CurGroup[level]) + "' order by descx", App.DataName);
                if (original.Count > 1)
                {
                    CurGroups = new List<Item>();
                    for (int n = 1; n < original.Count; n++)
                    {
                        Item a = new Item(original[n][0], original[n][1], original[n][2]);
                        a.Price = original[n][3];
                        a.Qty = original[n][4];
                        CurGroups.Add(a);
                    }
                    DrawGroups();
                }
                else
                {
                    // With no children left to show, the browse ends on the item chosen so far, if
                    // there is one.
                    if (level > 0) level--;
                    if (Choosed.Tag != null)
                    {
                        Item a = (Item)Choosed.Tag;
                        App.Choices.Add(a);
                        Close();
                    }
                }
            }            
        }
        /// <summary>
        /// Same as LoadGroups, except that CurItem is left untouched. The non-PosClass branch
        /// queries by CurItem.Code, which is the clicked item's Ref, while the PosClass branch
        /// still uses CurGroup[level].
        /// </summary>
        private void LoadGroupss()
        {
            CurPage = 0;
            if (App.PosClass == 1)
            {
                int start = CurGroup[level].Length + 4;
                List<List<string>> original = new List<List<string>>();
                original = DataAccess.ExecQuary("select ref,code,descx from itemtypes where code like '"
                    + SqlText(CurGroup[level]) + "%' order by descx", App.UserName);

                CurGroups = new List<Item>();
                if (original.Count > 1)
                {
                    CurGroups = new List<Item>();
                    for (int n = 1; n < original.Count; n++)
                    {
                        if (original[n][1].Length == start)
                        {
                            Item a = new Item(original[n][0], original[n][1], original[n][2]);
                            a.Price = "0";
                            CurGroups.Add(a);
                        }
                    }
                }
                original = DataAccess.ExecQuary("select serial,code,descx,type,ref from enterprise where profile='"
                    + SqlText(CurGroup[level]) + "' order by descx", App.DataName);

                for (int n = 1; n < original.Count; n++)
                {
                    Item a = new Item(original[n][0], original[n][1], original[n][2]);
                    a.Price = original[n][3];
                    a.Qty = original[n][4];
                    CurGroups.Add(a);
                }
                if (CurGroups.Count == 0 & level > 0) level--;
                else DrawGroups();
            }
            else
            {
                string gen = "0";
                if (Type == 15) gen = "15";
                List<List<string>> original = new List<List<string>>();
                original = DataAccess.ExecQuary("select serial,code,descx,type,ref from enterprise where type=" + gen + " and pid='" + SqlText(CurItem.Code) + "' order by descx", App.DataName);
                if (original.Count > 1)
                {
                    CurGroups = new List<Item>();
                    for (int n = 1; n < original.Count; n++)
                    {
                        Item a = new Item(original[n][0], original[n][1], original[n][2]);
                        a.Price = original[n][3];
                        a.Qty = original[n][4];
                        CurGroups.Add(a);
                    }
                    DrawGroups();
                }
                else
                {
                    if (level > 0) level--;
                    if (Choosed.Tag != null)
                    {
                        Item a = (Item)Choosed.Tag;
                        App.Choices.Add(a);
                        Close();
                    }
                }
            }
        }
        /// <summary>
        /// Hides and clears every button first, so that nothing from the previous page stays
        /// visible or clickable.
        /// </summary>
        public void DrawGroups()
        {
            for (int n = 0; n < Groups.Controls.Count; n++)
            {
                Groups.Controls[n].Visible = false;
                Groups.Controls[n].Tag = null;
            }
            int col = 1;            
            // Fills consecutive buttons from Gr1 onward. With 12 items, page 1 puts items 9 to 11
            // on Gr1..Gr3; a page that starts past the end leaves all buttons hidden.
            for (int n = CurPage * PerPage; n < CurPage * PerPage+PerPage; n++)
            {
                if (n < CurGroups.Count)
                {
                    string cname = "Gr" + col.ToString();
                    Groups.Controls[cname].Text = CurGroups[n].Descx;
                    Groups.Controls[cname].Tag = CurGroups[n];
                    Groups.Controls[cname].Visible = true;
                    col++;
                }
            }

        }
        private void Clos_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the chosen item only when one has been picked. Otherwise the click does nothing.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            if (Choosed.Tag != null)
            {
                Item a = (Item)Choosed.Tag;
                App.Choices.Add(a);
                Close();
            }
        }

        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds a child under CurItem.Code, which is the last clicked group or else the starting
        /// group, then reloads from CurGroup[level].
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            TextBox gg = new TextBox();
            input dialog = new input(gg);
            string head = "أدخل الوصف"; string lbl = "تحت ";
            if (App.Lang == 1) { head = "Enter Description"; lbl = "Under "; }
            dialog.label1.Text = lbl + CurItem.Description;
            dialog.Headx.Text = head;
            dialog.ShowDialog();
            if (gg.Text != "")
            {
                Item.SaveNew(CurItem.Code, gg.Text, "00", "", "enterprise", App.DataName);
            }
            LoadGroups();  
        }

        /// <summary>
        /// Moves forward one page. DrawGroups decides which buttons show.
        /// </summary>
        private void Right_Click(object sender, EventArgs e)
        {
            CurPage++;
            DrawGroups();
        }

        /// <summary>
        /// Stops at page 0.
        /// </summary>
        private void Left_Click(object sender, EventArgs e)
        {
            if (CurPage > 0)
            {
                CurPage--;
                DrawGroups();
            }
        }


    }


}
