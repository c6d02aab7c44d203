/*
 * Implements an on-screen keyboard search form. Text typed with the K buttons or the real keyboard
 * collects in Itemd. A name search (LoadGroups) or a code-prefix search (LoadGroupsc) queries
 * Table and fills CurGroups, and DrawGroups shows nine entries per page on Gr1..Gr9. Clicking a
 * result copies it into the first hidden Gs slot, and Finish copies every visible slot's item into
 * App.Choices before closing. The type/table constructor queries App.DataName with type and group
 * filters; the db constructor queries DbName and hides the type, store and new controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DorsaLia
{
    public partial class keybro : Form
    {
        /// <summary>
        /// Entity type code used by the search filters. An empty string means no type filter, "4"
        /// and "5" both select rows of types 4 through 7, and any other value is put unquoted into
        /// type=. Itype_Click can change it.
        /// </summary>
        public String Type = "2";
        /// <summary>
        /// Table name, concatenated directly into every query text.
        /// </summary>
        public String Table = "enterprise";
        /// <summary>
        /// Selects which text field Key and KK2 write to; those handlers act only on 1 (Itemd).
        /// </summary>
        public Int32 ItemKey = 1;
        /// <summary>
        /// 0 runs queries against App.DataName with type filters; any other value runs the simpler
        /// ref/descx query against DbName.
        /// </summary>
        public Int32 Db = 0;
        private String DbName = "";

        /// <summary>
        /// Zero-based page into CurGroups, nine entries per page; each new search in Db 0 mode
        /// resets it to 0.
        /// </summary>
        private int CurPage = 0;
        /// <summary>
        /// Parent id chosen through Group_Click. When it is non-empty, LoadGroups adds a pid
        /// filter; LoadGroupsc does not use it.
        /// </summary>
        public String CurGroup = "";

        #region Constructor

        /// <summary>
        /// Db stays 0, so searches use App.DataName with the given type filter.
        /// </summary>
        public keybro(String type,String table)
        {
            this.Type = type;
            this.Table = table;
            Init();
        }

        /// <summary>
        /// The hiding steps run after Init because the controls exist only once InitializeComponent
        /// inside Init has created them. Type keeps its default "2" in this mode.
        /// </summary>
        public keybro(int db, String table,String dbname)
        {
            this.Table = table;
            this.DbName = dbname;
            this.Db = db;
            Init();
            this.button3.Visible = false;
            this.Itype.Visible = false;
            this.New.Visible = false;
            this.label16.Visible = false;
            this.Balance.Visible = false;
            this.Balx.Visible = false;
        }

        /// <summary>
        /// Creates the controls, wires the handlers, empties App.Choices and applies the theme. It
        /// then builds the Types list in the current language, shows the caption matching Type on
        /// Itype, and preselects the first store.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            // Every activation puts focus back on Itemd, so physical typing lands in the search
            // box.
            this.Activated += new EventHandler(Act);
            //Init Events            
            Itemd.KeyPress += new KeyPressEventHandler(itemk);

            // All K keys share one handler. K34 and K36 are not wired, and the designer leaves
            // them hidden.
            K1.Click += new EventHandler(Key);
            K2.Click += new EventHandler(Key);
            K3.Click += new EventHandler(Key);
            K4.Click += new EventHandler(Key);
            K5.Click += new EventHandler(Key);
            K6.Click += new EventHandler(Key);
            K7.Click += new EventHandler(Key);
            K8.Click += new EventHandler(Key);
            K9.Click += new EventHandler(Key);
            K10.Click += new EventHandler(Key);
            K11.Click += new EventHandler(Key);
            K12.Click += new EventHandler(Key);
            K13.Click += new EventHandler(Key);
            K14.Click += new EventHandler(Key);
            K15.Click += new EventHandler(Key);
            K16.Click += new EventHandler(Key);
            K17.Click += new EventHandler(Key);
            K18.Click += new EventHandler(Key);
            K19.Click += new EventHandler(Key);
            K20.Click += new EventHandler(Key);
            K21.Click += new EventHandler(Key);
            K22.Click += new EventHandler(Key);
            K23.Click += new EventHandler(Key);
            K24.Click += new EventHandler(Key);
            K25.Click += new EventHandler(Key);
            K26.Click += new EventHandler(Key);
            K27.Click += new EventHandler(Key);
            K28.Click += new EventHandler(Key);
            K29.Click += new EventHandler(Key);
            K30.Click += new EventHandler(Key);
            K31.Click += new EventHandler(Key);
            K32.Click += new EventHandler(Key);
            K33.Click += new EventHandler(Key);
            K35.Click += new EventHandler(Key);
            K37.Click += new EventHandler(Key);
            K38.Click += new EventHandler(Key);
            K39.Click += new EventHandler(Key);
            K40.Click += new EventHandler(Key);
            K41.Click += new EventHandler(Key);
            K42.Click += new EventHandler(Key);
            K43.Click += new EventHandler(Key);
            K44.Click += new EventHandler(Key);
            K45.Click += new EventHandler(Key);
            K46.Click += new EventHandler(Key);
            K47.Click += new EventHandler(Key);

            grdef();
            // Emptied on open; since only button2 refills it, closing through Cls or New leaves
            // the caller an empty list.
            App.Choices = new List<Item>();
            App.LoadTheme(this);

            Itemd.GotFocus+=new EventHandler(Focus);
            
            // Each entry uses the type code as both serial and code. The last entry's empty serial
            // selects the unfiltered query branch.
            Types = new List<Item>();
	    Item a;

            // Language 0 runs Rtl first, which mirrors positions and copies Tag into Text for
            // non-K controls. ReplaceChar then swaps the key captions with their tags.
            if (App.Lang == 0)
            {
                string x = "عميل";
                if (System.IO.File.Exists("tunis.txt"))
                    x = "حريف";       
                //arabic
                Rtl(this);
                ReplaceChar();
                a = new Item("0", "0", "مجموعة");
                Types.Add(a);

                a = new Item("2", "2", "صنف");
                Types.Add(a);

                a = new Item("5", "5", x);
                Types.Add(a);

                a = new Item("4", "4", "مورد");
                Types.Add(a);

                a = new Item("7", "7", "بند صرف");
                Types.Add(a);

                a = new Item("8", "8", "بند إيراد");
                Types.Add(a);

                a = new Item("6", "6", "بنك");
                Types.Add(a);

                a = new Item("13", "13", "موظف");
                Types.Add(a);

                a = new Item("", "", "أخري");
                Types.Add(a);
            }
            else
            {
                //english
                a = new Item("0", "0", "Group");
                Types.Add(a);

                a = new Item("2", "2", "Item");
                Types.Add(a);

                a = new Item("5", "5", "Customer");
                Types.Add(a);

                a = new Item("4", "4", "Supplier");
                Types.Add(a);

                a = new Item("7", "7", "Expense Item");
                Types.Add(a);

                a = new Item("8", "8", "Income Item");
                Types.Add(a);

                a = new Item("6", "6", "Bank");
                Types.Add(a);

                a = new Item("13", "13", "Employee");
                Types.Add(a);

                a = new Item("", "", "Others");
                Types.Add(a);
            }
            // If no entry matches Type, Itype keeps its designer state: empty Tag and no caption.
            // The default "2" matches the item entry.
            for (int i = 0; i < Types.Count; i++)
            {
                if (Types[i].Serial == this.Type)
                {
                    Itype.Tag = this.Type;
                    Itype.Text = Types[i].Descx;
                }
            }
            Itype.FlatAppearance.BorderColor = Color.Orange;
            New.FlatAppearance.BorderColor = Color.Orange;

            // When stores exist, the first is preselected. A null Tag makes DrawGroups show
            // GetBalA balances for every type.
            Stores = App.GetIds("1");
            if (Stores.Count > 0)
            {
                Store.Tag = Stores[0].Serial;
                Store.Text = Stores[0].Descx;
            }
            else
                Store.Tag = null;
        }

        #endregion 

        #region Events

        /// <summary>
        /// Only Itemd is hooked to this handler here, so in practice it always sets ItemKey to 1.
        /// </summary>
        private void Focus(object sender, EventArgs e)
        {
            TextBox bu = (TextBox)sender;
            switch (bu.Name)
            {
                case "Itemd":
                    ItemKey = 1;
                    break;
                case "Address":
                    ItemKey = 2;
                    break;
                case "Phone":
                    ItemKey = 3;
                    break;
                case "Price":
                    ItemKey = 1;
                    break;
            }
            
        }

        /// <summary>
        /// Enter (char 13) runs the name search. Unlike button1, it leaves the typed text in place.
        /// </summary>
        private void itemk(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.Cursor = Cursors.WaitCursor;
                LoadGroups();
                this.Cursor = Cursors.Default;
            }
        }

        private void Act(object sender, EventArgs e)
        {
            Itemd.Focus();
        }

        /// <summary>
        /// Appends the key's current caption, not its Tag. After ReplaceChar swaps captions, K1
        /// appends its former Tag instead of Q; K35 appends a space.
        /// </summary>
        private void Key(object sender, EventArgs e)
        {
            Button bu = (Button)sender;
            switch (ItemKey)
            {
                case 1:
                    Itemd.Text = Itemd.Text + bu.Text;
                    Itemd.Focus();
                    break;
            }
        }
        #endregion

        #region Manipulate
        /// <summary>
        /// Apostrophes in the search text and group id are doubled before being embedded in the
        /// SQL. Row 0 of each result is skipped, so Count &gt; 1 means at least one data row. With
        /// no rows, CurGroups and the grid keep their previous contents, but CurPage is still reset
        /// to 0.
        /// </summary>
        private void LoadGroups()
        {
            String Q = "";
            if (CurGroup != "")
                Q = " and pid='" + CurGroup.Replace("'", "''") + "'";
            CurPage = 0;
            if (Db == 0)
            {
                List<List<String>> groups = null;
                switch (Type)
                {
                    case "":
                        groups = DataAccess.ExecQuary("select serial,code,descx,type,ref from " + Table + " where descx like '%" + Itemd.Text.Replace("'", "''") + "%'" + Q + " order by descx", App.DataName);
                        break;
                    case "4":
                    case "5":
                        groups = DataAccess.ExecQuary("select serial,code,descx,type,ref from " + Table + " where type>3 and type<8 and descx like '%" + Itemd.Text.Replace("'", "''") + "%'" + Q + "  order by descx", App.DataName);
                        break;
                    default:
                        groups = DataAccess.ExecQuary("select serial,code,descx,type,ref from " + Table + " where type=" + Type + " and descx like '%" + Itemd.Text.Replace("'", "''") + "%'" + Q + " order by descx", App.DataName);
                        break;
                }
                if (groups.Count > 1)
                {
                    this.CurGroups = new List<Item>();
                    for (int i = 1; i < groups.Count; i++)
                    {
                        // The Item is built from serial, code and descx. Price receives the row's
                        // type column, which DrawGroups compares with "0". Type receives the
                        // form's filter, not the row's own type.
                        Item item = new Item(groups[i][0], groups[i][1], groups[i][2]);
                        item.Price = groups[i][3];
                        item.Ref = groups[i][4];
                        item.Type = this.Type;
                        CurGroups.Add(item);
                    }
                    DrawGroups();
                }
            }
            else
            {
                // In db mode the ref column serves as both serial and code. There is no type or
                // group filter, and Price stays at whatever Item sets by default.
                List<List<String>> groups = DataAccess.ExecQuary("select ref,descx from " + Table + " where descx like '%" + Itemd.Text.Replace("'", "''") + "%' order by descx", DbName);
                if (groups.Count > 1)
                {
                    this.CurGroups = new List<Item>();
                    for (int i = 1; i < groups.Count; i++)
                    {
                        Item item = new Item(groups[i][0], groups[i][0], groups[i][1]);
                        CurGroups.Add(item);
                    }
                    DrawGroups();
                }
            }
        }

        /// <summary>
        /// Prefix match on ref, ordered by ref. The loop stops right after adding an exact match.
        /// For example, with text "12" and refs "12", "120", "121", only "12" is kept; without an
        /// exact match, all prefix matches are kept. In db mode it does nothing.
        /// </summary>
        private void LoadGroupsc()
        {
            if (Db == 0)
            {
                CurPage = 0;
                List<List<String>> groups = null;
                switch (Type)
                {
                    case "":
                        groups = DataAccess.ExecQuary("select serial,code,descx,type,ref from " + Table + " where ref like '" + Itemd.Text.Replace("'", "''") + "%' order by ref", App.DataName);
                        break;
                    case "4":
                    case "5":
                        groups = DataAccess.ExecQuary("select serial,code,descx,type,ref from " + Table + " where type>3 and type<8 and ref like '" + Itemd.Text.Replace("'", "''") + "%'  order by ref", App.DataName);
                        break;
                    default:
                        groups = DataAccess.ExecQuary("select serial,code,descx,type,ref from " + Table + " where type=" + Type + " and ref like '" + Itemd.Text.Replace("'", "''") + "%' order by ref", App.DataName);
                        break;
                }
                if (groups.Count > 1)
                {
                    this.CurGroups = new List<Item>();
                    for (int i = 1; i < groups.Count; i++)
                    {
                        Item item = new Item(groups[i][0], groups[i][1], groups[i][2]);
                        item.Price = groups[i][3];
                        item.Ref = groups[i][4];
                        item.Type = this.Type;
                        CurGroups.Add(item);
                        if (groups[i][4] == Itemd.Text)
                            break;
                    }
                    DrawGroups();
                }
            }
            else
            {

            }
        }

        /// <summary>
        /// First hides and untags every control in Groups, including the arrows, then shows the
        /// arrows again. Page p maps CurGroups[9p..9p+8] onto Gr1..Gr9. For example, page 2 with 20
        /// results fills only Gr1 and Gr2, from indices 18 and 19.
        /// </summary>
        public void DrawGroups()
        {
            for (int i = 0; i < Groups.Controls.Count; i++)
            {
                Groups.Controls[i].Visible = false;
                Groups.Controls[i].Tag = null;
            }
            Larr.Visible = true;
            Rarr.Visible = true;
            int a = 1;
            for (int i = CurPage * 9; i < CurPage * 9 + 9; i++)
            {
                if (i < CurGroups.Count)
                {
                    String ss = Item.GetBalA(this.CurGroups[i].Serial);
                    // The per-store balance replaces the overall one only when a store is selected
                    // and Type is "2"; the non-short-circuit & evaluates both tests.
                    if (Store.Tag != null & Type == "2")
                        ss = Item.GetBal(this.CurGroups[i].Serial, Store.Tag.ToString());
                    string cc = "Gr" + a.ToString();
                    Groups.Controls[cc].Text = CurGroups[i].Descx + " (" + ss + ")";
                    Groups.Controls[cc].Tag = CurGroups[i];
                    Groups.Controls[cc].Visible = true;
                    // Rows whose type column is "0", the code the Types list labels as a group,
                    // are tinted; all others become transparent.
                    if (CurGroups[i].Price == "0")
                        Groups.Controls[cc].BackColor = Color.LightSteelBlue;
                    else
                        Groups.Controls[cc].BackColor = Color.Transparent;
                    a++;
                }
            }
        }

        /// <summary>
        /// Recurses through nested panels. The exact-type test fails for a subclass such as keybro,
        /// so on this form only the child controls get RightToLeft. Positions are mirrored except
        /// for names starting with K or N. For example, Groups at Left 29 and width 625 on a
        /// 691-wide form moves to 691-625-29 = 37. Labels switch to Courier New 10.
        /// </summary>
        public void Rtl(Control frm)
        {
            frm.SuspendLayout();
            if (frm.GetType() == typeof(Form) | frm.Name == "frmmain")
            {
                Form o = (Form)frm;
                o.RightToLeft = RightToLeft.Yes;
                o.RightToLeftLayout = true;
            }
            if (frm.Tag != null)
                frm.Text = frm.Tag.ToString();
            for (int i = 0; i < frm.Controls.Count; i++)
            {
                frm.Controls[i].RightToLeft = RightToLeft.Yes;
                if (frm.Controls[i].GetType() == typeof(Label))
                {
                    frm.Controls[i].Font = new System.Drawing.Font("Courier New", 10F);
                }
                if (frm.Controls[i].Controls.Count > 0)
                    Rtl(frm.Controls[i]);
                frm.Controls[i].RightToLeft = RightToLeft.Yes;
                if (frm.Controls[i].Name.Substring(0, 1) != "K" & frm.Controls[i].Name.Substring(0, 1) != "N")
                    frm.Controls[i].Left = frm.Width - frm.Controls[i].Width - frm.Controls[i].Left;
                if (frm.Controls[i].Tag != null)
                {
                    // Tag values of "111" and K-named controls keep their Text; ReplaceChar
                    // handles the K keys instead.
                    if (frm.Controls[i].Tag.ToString() != "111" & frm.Controls[i].Name.Substring(0, 1) != "K")
                        frm.Controls[i].Text = frm.Controls[i].Tag.ToString();
                }
            }
        }
         #endregion

        /// <summary>
        /// Runs the name search, then clears the box for the next entry.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            LoadGroups();
            this.Itemd.Text = "";
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills the lowest-numbered hidden Gs slot with the clicked item and its caption. When all
        /// nine slots are visible, the click is ignored. The same item can fill several slots.
        /// </summary>
        private void GrClick(object sender, EventArgs e)
        {

            Button b = (Button)sender;
            for (int i = 1; i < 10; i++)
            {
                string cc = "Gs" + i.ToString();
                Button mn = (Button)panel1.Controls[cc];
                if (!mn.Visible)
                {
                    mn.Tag = b.Tag;
                    mn.Text = b.Text;
                    mn.Visible = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Shows the hovered button's caption in the title label. Gs8 and Gs9 are not hooked to it.
        /// </summary>
        private void GrEnter(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            Head.Text = b.Text;
        }

        private void grdef()
        {
            Gr1.MouseEnter += new EventHandler(GrEnter);
            Gr2.MouseEnter += new EventHandler(GrEnter);
            Gr3.MouseEnter += new EventHandler(GrEnter);
            Gr4.MouseEnter += new EventHandler(GrEnter);
            Gr5.MouseEnter += new EventHandler(GrEnter);
            Gr6.MouseEnter += new EventHandler(GrEnter);
            Gr7.MouseEnter += new EventHandler(GrEnter);
            Gr8.MouseEnter += new EventHandler(GrEnter);
            Gr9.MouseEnter += new EventHandler(GrEnter);

            Gr1.Click += new EventHandler(GrClick);
            Gr2.Click += new EventHandler(GrClick);
            Gr3.Click += new EventHandler(GrClick);
            Gr4.Click += new EventHandler(GrClick);
            Gr5.Click += new EventHandler(GrClick);
            Gr6.Click += new EventHandler(GrClick);
            Gr7.Click += new EventHandler(GrClick);
            Gr8.Click += new EventHandler(GrClick);
            Gr9.Click += new EventHandler(GrClick);

            Gs1.Click += new EventHandler(GsClick);
            Gs2.Click += new EventHandler(GsClick);
            Gs3.Click += new EventHandler(GsClick);
            Gs4.Click += new EventHandler(GsClick);
            Gs5.Click += new EventHandler(GsClick);
            Gs6.Click += new EventHandler(GsClick);
            Gs7.Click += new EventHandler(GsClick);
            Gs8.Click += new EventHandler(GsClick);
            Gs9.Click += new EventHandler(GsClick);

            Gs1.MouseEnter += new EventHandler(GrEnter);
            Gs2.MouseEnter += new EventHandler(GrEnter);
            Gs3.MouseEnter += new EventHandler(GrEnter);
            Gs4.MouseEnter += new EventHandler(GrEnter);
            Gs5.MouseEnter += new EventHandler(GrEnter);
            Gs6.MouseEnter += new EventHandler(GrEnter);
            Gs7.MouseEnter += new EventHandler(GrEnter);
        }

        /// <summary>
        /// A hidden slot drops out of the selection, because button2 collects only visible slots,
        /// and the next GrClick reuses it.
        /// </summary>
        private void GsClick(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            b.Visible = false;
        }

        /// <summary>
        /// The result follows slot order, not pick order. For example, pick A, B and C, remove Gs1,
        /// then pick D: D goes into Gs1 and the result is D, B, C.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            App.Choices = new List<Item>();
            for (int i = 1; i < 10; i++)
            {
                string cc = "Gs" + i.ToString();
                Button mn = (Button)panel1.Controls[cc];
                if (mn.Visible)
                {
                    Item their = (Item)mn.Tag;
                    App.Choices.Add(their);
                }
            }
            this.Close();
        }

        /// <summary>
        /// Swaps Text and Tag for K1..K37, so running it twice restores the original captions. The
        /// digits K38..K47 are not swapped. A name that is missing or has a null Tag throws and is
        /// skipped by the empty catch. The same swap is then applied to KK1, KK2, button1, button7
        /// and button6.
        /// </summary>
        private void ReplaceChar()
        {
            string tx;
            for (int i = 1; i < 38; i++)
            {
                try
                {
                    string cc = "K" + i.ToString();
                    tx = this.Controls[cc].Text;
                    this.Controls[cc].Text = this.Controls[cc].Tag.ToString();
                    this.Controls[cc].Tag = tx;
                }
                catch (Exception)
                {
                }
            }
            tx = KK1.Text;
            KK1.Text = KK1.Tag.ToString();
            KK1.Tag = tx;
            tx = KK2.Text;
            KK2.Text = KK2.Tag.ToString();
            KK2.Tag = tx;
            tx = button1.Text;
            button1.Text = button1.Tag.ToString();
            button1.Tag = tx;
            tx = button7.Text;
            button7.Text = button7.Tag.ToString();
            button7.Tag = tx;
            tx = button6.Text;
            button6.Text = button6.Tag.ToString();
            button6.Tag = tx;
        }

        /// <summary>
        /// Both language buttons call the same toggle, so each press flips the layout whatever is
        /// showing; pressing English twice returns to the other set.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            ReplaceChar();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            ReplaceChar();
        }

        /// <summary>
        /// Removes the last character and ignores an empty box. Unlike KK2, it does not check
        /// ItemKey.
        /// </summary>
        private void KK1_Click(object sender, EventArgs e)
        {
            if (Itemd.Text != "")
                Itemd.Text = Itemd.Text.Substring(0,Itemd.Text.Length - 1);
        }

        private void KK2_Click(object sender, EventArgs e)
        {
            switch (ItemKey)
            {
                case 1:
                    Itemd.Text = "";
                    break;
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Runs the code-prefix search, then clears the box.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            LoadGroupsc();
            this.Itemd.Text = "";
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Assigned only by a search that returns at least one row; DrawGroups and the arrows read
        /// it.
        /// </summary>
        List<Item> CurGroups;

        /// <summary>
        /// Filled from App.GetIds("1") in Init; Store_Click offers it for selection.
        /// </summary>
        List<Item> Stores;
        public List<Item> Types;

        /// <summary>
        /// After the dialog, a null Itype.Tag is reset to the current Type; otherwise its value
        /// becomes the new filter for later searches.
        /// </summary>
        private void Itype_Click(object sender, EventArgs e)
        {
            Choices c = new Choices(Types,Itype);
            c.ShowDialog();
            if (Itype.Tag == null)
                Itype.Tag = Type;
            else
                Type = Itype.Tag.ToString();
        }

        /// <summary>
        /// Skipped for an empty Type, which int.Parse could not convert. After the new-object
        /// dialog closes, this form closes with App.Choices still empty.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            if (Type != "")
            {
                newobj n = new newobj(int.Parse(Type));
                n.ShowDialog();
                this.Close();
            }
        }

        /// <summary>
        /// No upper bound is checked, so paging past the last entry shows an empty grid until Larr
        /// steps back.
        /// </summary>
        private void Rarr_Click(object sender, EventArgs e)
        {
            CurPage += 1;
            DrawGroups();
        }

        private void Larr_Click(object sender, EventArgs e)
        {
            if (CurPage > 0)
            {
                CurPage -= 1;
                DrawGroups();
            }
        }

        /// <summary>
        /// CurGroup and Group.Tag are cleared before the picker opens, so closing it without a pick
        /// leaves no group filter. The list offered comes from App.GetItemGroups for the current
        /// Type.
        /// </summary>
        private void Group_Click(object sender, EventArgs e)
        {
            CurGroup = "";
            this.Group.Tag = null;
            List<Item> itms = App.GetItemGroups(Type);
            bigcombo b = new bigcombo(itms, Group);
            b.ShowDialog();
            if (Group.Tag != null)
                CurGroup = Group.Tag.ToString();
        }

        /// <summary>
        /// The picker writes the choice onto the Store button. The visible page keeps its old
        /// balances until DrawGroups runs again.
        /// </summary>
        private void Store_Click(object sender, EventArgs e)
        {
            bigcombo b = new bigcombo(Stores,this.Store);
            b.ShowDialog();
        }
    }
}
