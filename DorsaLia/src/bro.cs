/*
 * Runs a full-screen item picker driven by an on-screen keyboard. Keys K1 to K47 append their
 * caption to comboBox1. Enter or the search buttons refill comboBox1 through Item.FillSearch or
 * Item.FillSearchCode, filtered by Type. Selecting a row shows its price and balances, and
 * double-click, space or the > button copies it into listBox1 without repeating a Serial. Finish
 * appends listBox1's items to the shared App.Choices and closes the form, while Escape or the x
 * link close it without copying, and ReplaceChar swaps each key's Text and Tag to flip between the
 * two layouts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D ;
using System.Collections.Generic;
using System.Data.SqlClient;
namespace DorsaLia
{
    /// <summary>
    /// Touch-screen picker form. Items found in comboBox1 are collected in listBox1, and Finish
    /// copies them into App.Choices for the calling screen.
    /// </summary>
    public class bro : Form
    {
        /// <summary>
        /// Search filter handed to both search calls. The first constructor stores a normalised
        /// integer string or "". The second stores its argument unchanged.
        /// </summary>
        public string Type = "";
        /// <summary>
        /// Table is only stored. Store decides what ItemChg shows in Balance: empty repeats the
        /// Stock figure, otherwise Item.GetBal for that store. Nothing in this form assigns Store
        /// after its initialiser.
        /// </summary>
        public string Table;public string Store ="";
        /// <summary>
        /// Filled by Pcode_TextChanged from the item it found, then read by codekey to build the
        /// DataTree. It stays "" until a code has been looked up.
        /// </summary>
        public string Gtype ="";
        /// <summary>
        /// Read from App.DataName once, when the form is constructed.
        /// </summary>
        public string DbName = App.DataName;
        private ListBox listBox1;
        private Label Balance;
        private Label label16;
        private Label Price;
        private Label label2;
        private Label Stock;
        private Label label4;

        private Panel panel2;
        private Panel Cap;
        private Label Head;
        /// <summary>
        /// The designer gives it Simple style with Sorted set, so search results show in
        /// display-text order whatever order the fill calls add them in.
        /// </summary>
        public ComboBox comboBox1;
        private LinkLabel Clss;
        private Panel Capk;
        private Button button2;
        private Button Caps;
        private Button K47;
        private Button K45;
        private Button K46;
        private Button K2;
        private Button K3;
        private Button K44;
        private Button K4;
        private Button K43;
        private Button K5;
        private Button K42;
        private Button K6;
        private Button K41;
        private Button K7;
        private Button K40;
        private Button K8;
        private Button K39;
        private Button K1;
        private Button K38;
        private Button K9;
        private Button button7;
        private Button K10;
        private Button K11;
        private Button KK2;
        private Button K12;
        private Button KK1;
        private Button K14;
        private Button K35;
        private Button K15;
        private Button K34;
        private Button K16;
        private Button K37;
        private Button K17;
        private Button K36;
        private Button K18;
        private Button K33;
        private Button K19;
        private Button K32;
        private Button K20;
        private Button K24;
        private Button K13;
        private Button K31;
        private Button K21;
        private Button K30;
        private Button K22;
        private Button K29;
        private Button K23;
        private Button K28;
        private Button K25;
        private Button K27;
        private Button K26;
        private Button Up;
        private Button Sr;
        private Button Dn;
        private Panel panel1;
        private Button Psearch;
        private Label label19;
        private TextBox Pdescription;
        private TextBox Pcode;
        private Button button1;
        private Button button3;
        private Button Dnx;
        private Button Upx;
        private Button Srx;
        private Button button4;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent has to run first, because every later line touches designer-created
        /// controls. Example: type "05" gives Type "5", and table is stored as given.
        /// </summary>
        public bro(string  type, string table)
        {
            InitializeComponent();
            if (App.Lang == 0)
            {
                // With App.Lang 0 these captions are replaced by their Tag text once. Nothing in
                // this form switches them back.
                App.Rtl(Cap);
                Sr.Text = Sr.Tag.ToString();
                Srx.Text = Srx.Tag.ToString();
                button4.Text = button4.Tag.ToString();

            }
            // int.Parse throws on non-numeric text. It also normalises the value, so "007" is
            // stored as "7". An empty string skips parsing and keeps Type as "".
            if (type != "") Type = int.Parse(type).ToString();
            Table = table;
            // Physical Enter, space and Escape go to list. Double-click adds the selected row, and
            // a selection change refreshes the price panel.
            comboBox1.KeyPress += new KeyPressEventHandler(list);
            comboBox1.DoubleClick  += new EventHandler(listx);
            comboBox1.SelectedIndexChanged  += new EventHandler(ItemChg);
            // App.Choices is cleared each time this constructor runs, so it only holds what the
            // last Finish of this form added.
            App.Choices = new  List<Item >();
            // Pcode sits in panel1, which the designer creates hidden, so these handlers only
            // matter once panel1 is shown.
            Pcode.KeyPress += new KeyPressEventHandler(codekey);
            listBox1.DoubleClick += new EventHandler(removekey);
            // The designer creates Cap disabled. It only becomes usable here, after Init has wired
            // the keys.
            Init(); Cap.Enabled = true;
            // The designer gives Up, Dn, Upx and Dnx no Text. Up and Upx are passed "U", and Dn
            // and Dnx are passed "D".
            Colors.DrawArrow("U", Up, 20, 35); Colors.DrawArrow("D", Dn, 20, 35);
            Colors.DrawArrow("U", Upx, 20, 35); Colors.DrawArrow("D", Dnx, 20, 35);


        }
        
        private void removekey(object sender, EventArgs e)
        {
            Remove();
        }
        /// <summary>
        /// Removes only the selected row of listBox1, and does nothing when no row is selected.
        /// App.Choices is not touched until Finish.
        /// </summary>
        private void Remove()
        {
            if (listBox1.SelectedIndex != -1)
            {
                listBox1.Items.RemoveAt(listBox1.SelectedIndex);
            }
        }
        /// <summary>
        /// Enter with a code opens a DataTree under this form's MDI parent and leaves the picker
        /// open. The DataTree uses the Gtype left by the last Pcode_TextChanged.
        /// </summary>
        private void codekey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && Pcode.Text != "")
            { DataTree d = new DataTree(DataItem.GetTypeCode(Gtype), Gtype);
                // When Tag is set, the value in Tag is looked up instead of the typed text.
                // Pcode_TextChanged may have replaced Tag with the item's Ref.
                if (Pcode.Tag != null)
                    d.GetRec(Pcode.Tag.ToString()); else d.GetRec(Pcode.Text); 
                d.MdiParent = this.MdiParent;
                d.Show();
            }
            // KeyChar 19 is Ctrl+S. It toggles Pcode.Tag between null (look up by reference) and 1
            // (look up by serial), which changes the path taken in Pcode_TextChanged.
            if (e.KeyChar == 19)
            {
                if (Pcode.Tag == null)
                    Pcode.Tag = 1;
                else
                    Pcode.Tag = null;
            }
        }

        /// <summary>
        /// This constructor also resets App.Choices and calls Init, so the on-screen keys are wired
        /// and Cap is enabled.
        /// </summary>
        public bro(string type, string table, string store)
        {
            // Only KeyPress and SelectedIndexChanged are attached to comboBox1 here. With this
            // constructor, items are added through space or the > button.
            InitializeComponent();
            Type = type;
            Table = table;
            comboBox1.KeyPress += new KeyPressEventHandler(list);
            comboBox1.SelectedIndexChanged += new EventHandler(ItemChg);
            App.Choices = new List<Item>();
            Init(); Cap.Enabled = true;
        }
        /// <summary>
        /// Also runs for selections made by Up and Dn, so each arrow press queries the price and
        /// balances of the new row.
        /// </summary>
        private void ItemChg(object sender, EventArgs e)
        {
            Item a = (Item )comboBox1.SelectedItem;
            if (a == null) return;
            Price.Text = Item.GetPrice(a, 3);
            Stock.Text = Item.GetBalA(a.Serial);
            // With no store chosen, Balance shows the same figure as Stock.
            if (Store == "")
                Balance.Text = Stock.Text;
            else
                Balance.Text = Item.GetBal(a.Serial, Store);
        }
        private void listx(object sender, EventArgs e)
        {
            Add();
        }
        /// <summary>
        /// Used by double-click and by the &gt; button. The space branch in list repeats the same
        /// Serial check inline. The check is a linear scan of listBox1.
        /// </summary>
        private void Add()
        {
            Item a = (Item)comboBox1.SelectedItem;
            if (a == null) return;
            int j = 0;
            // Items are unique by Serial. A second pick of the same item only clears the search
            // text.
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                Item b = (Item)listBox1.Items[i];
                if (b.Serial == a.Serial)
                { j = 1; break; }
            }
            if (j == 0) listBox1.Items.Add(a);
            comboBox1.Text = "";
        }
        /// <summary>
        /// Uses whatever text is in comboBox1 at call time, including "" or " ".
        /// </summary>
        public void Search()
        {
            Item.FillSearch(comboBox1, comboBox1.Text, Type);
        }
         /// <summary>
         /// Same as Search, but looks up through Item.FillSearchCode.
         /// </summary>
         public void Searchx()
        {
            Item.FillSearchCode(comboBox1, comboBox1.Text, Type);
        }
        /// <summary>
        /// The key checks below are separate ifs, not else-ifs, so one key press is tested against
        /// every branch in turn.
        /// </summary>
        private void list(object sender, KeyPressEventArgs e)
        {
            // Enter with text searches. Enter on "" or " " finishes instead, at the check below.
            // So two Enters in a row search and then finish only if the search cleared the text.
            if (e.KeyChar == 13 & comboBox1.Text  != "" & comboBox1.Text  !=" ")
            {
                Search();
            }
            // Space adds the selected item. Setting Handled keeps the space out of the text. The
            // on-screen space key K35 appends through Key and does not raise KeyPress, so it never
            // adds.
            if (e.KeyChar == 32 & comboBox1.SelectedItem  != null)
            {
                e.Handled = true;
                Item a = (Item)comboBox1.SelectedItem;
                int j = 0;
                for (int i = 0; i < listBox1.Items.Count; i++)
                {
                    Item b = (Item)listBox1.Items[i];
                    if (b.Serial == a.Serial)
                    { j = 1; break; }
                }
                if (j == 0) listBox1.Items.Add(a);
                comboBox1.Text = "";
            }
            if (e.KeyChar == 13)
            {
                if (comboBox1.Text == "" || comboBox1.Text == " ") Finish();
            }
            // KeyChar 27 is Escape. It closes without copying the selection, so App.Choices stays
            // as it was.
            if (e.KeyChar == 27)
            {
                Close();
            }
        }

        /// <summary>
        /// Finish is reached three ways: Enter on empty text, panel1's Go, and button4.
        /// </summary>
        private void Finish()
        {
            // Items are appended in listBox1 order. Calling Finish twice on one form would add
            // them twice.
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                Item a = (Item)listBox1.Items[i];
                App.Choices.Add(a);
            }
            // The copy is complete before the form closes, so App.Choices holds the full selection
            // once the form is gone.
            Close();
        }
        /// <summary>
        /// Runs on every character typed into Pcode, so each keystroke does one or two lookups. In
        /// serial mode Tag is replaced by the item's Ref. If that Ref is non-null, later changes
        /// keep looking up by serial, while codekey opens the record by that Ref.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Pdescription.Text = "";
            if (Pcode.Text != "")
            {   Item a;
                if (Pcode.Tag == null)
                    a = Item.GetByRef(Pcode.Text,0);
                else
                {
                    a = Item.GetBySerial(Pcode.Text );
                    Pcode.Tag = a.Ref;
                }
                // The item is fetched again by Serial so Descx and Type come from the full record,
                // whichever lookup found it.
                a = Item.GetBySerial(a.Serial  );
                 Pdescription.Text = a.Descx ;
                Gtype = a.Type ;
            }
        }

        /// <summary>
        /// panel1's Go button. It finishes exactly as button4 does.
        /// </summary>
        private void Psearch_Click(object sender, EventArgs e)
        {
            Finish();
        }

        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
           Close();
        }


        /// <summary>
        /// Every K button shares the Key handler, so what a key types comes only from its current
        /// caption. A second call would attach Key again, making each press append twice, and for
        /// App.Lang 0 it would flip the layout back. App.LoadTheme runs last, after the captions
        /// are settled.
        /// </summary>
        private void Init()
        {
        K1.Click  += new EventHandler(Key);
        K2.Click  += new EventHandler(Key);
        K3.Click  += new EventHandler(Key);
        K4.Click  += new EventHandler(Key);
        K5.Click  += new EventHandler(Key);
        K6.Click  += new EventHandler(Key);
        K7.Click  += new EventHandler(Key);
        K8.Click  += new EventHandler(Key);
        K9.Click  += new EventHandler(Key);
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
        K34.Click += new EventHandler(Key);
        K35.Click += new EventHandler(Key);
        K36.Click += new EventHandler(Key);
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

        // With App.Lang 0 the keyboard starts on the Arabic layout, because Rtl swaps the key
        // captions once.
        if (App.Lang == 0) Rtl();
        App.LoadTheme(this);

        }
        /// <summary>
        /// Public wrapper around ReplaceChar. Each call flips the layout, so callers toggle it
        /// rather than force one language.
        /// </summary>
        public void Rtl()
        {
            ReplaceChar();
        }
        /// <summary>
        /// Every K key appends its current caption, so after a layout swap the same button types
        /// the other language's character.
        /// </summary>
        private void Key(object sender, EventArgs e)
        {
            // The cast holds because Key is attached only to the K buttons in Init.
            Button b = (Button)sender;
            comboBox1.Text += b.Text ;
            
            // Focus returns to comboBox1 so that physical Enter, space and Escape keep reaching
            // list after a touch key.
            comboBox1.Focus();
            comboBox1.SelectionLength = 0;
            // The caret is moved to the end so the next key press appends rather than overwriting
            // a selection.
            comboBox1.SelectionStart = comboBox1.Text.Length;
        }
        /// <summary>
        /// Example: K1 starts with Text Q and its Tag holding the other layout's letter. One call
        /// puts that letter on the key and stores Q in Tag, and a second call shows Q again.
        /// button7 and button2 both start with Text "Arabic".
        /// </summary>
        private void ReplaceChar()
        {
            string s;
            // button7 and button2 swap like the keys, so their caption always names the layout the
            // next press switches to.
            s = button7.Text;
            button7.Text = button7.Tag.ToString();
            button7.Tag = s;

            s = button2.Text;
            button2.Text = button2.Tag.ToString();
            button2.Tag = s;
           
            // Only K1 to K37 are swapped. Every one of them must exist in Capk and have a non-null
            // Tag. K38 to K47 are digits whose Text equals their Tag. Each call swaps Text and
            // Tag, so calling it again restores the previous layout.
            for (int i = 1; i < 38; i++)
            { string n = "K" + i.ToString();
                s = Capk.Controls[n].Text ;
                Capk.Controls[n].Text = Capk.Controls[n].Tag.ToString();
                Capk.Controls[n].Tag = s;
            }
        }
        /// <summary>
        /// Always drops the last character, wherever the caret is.
        /// </summary>
        private void KK1_Click(object sender, EventArgs e)
        {
            // The length check keeps Substring from getting -1 on empty text.
            if (comboBox1.Text.Length > 0)
                comboBox1.Text = comboBox1.Text.Substring(0, comboBox1.Text.Length - 1);
        }

        /// <summary>
        /// Clears the typed text only. The result rows in comboBox1 and the chosen items in
        /// listBox1 stay.
        /// </summary>
        private void KK2_Click(object sender, EventArgs e)
        {
            comboBox1.Text = "";
        }

        /// <summary>
        /// Either language button flips the whole layout, including both buttons' captions, so the
        /// two buttons always show the same caption.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ReplaceChar();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            ReplaceChar();
        }

        /// <summary>
        /// Unlike Enter, this searches even when the text is empty, passing "" to Item.FillSearch.
        /// </summary>
        private void Sr_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void Up_Click(object sender, EventArgs e)
        {
            // The check keeps the index from moving above the first row. With nothing selected
            // (-1), Up does nothing.
            if (comboBox1.SelectedIndex > 0) comboBox1.SelectedIndex -= 1;
        }

        private void Dn_Click(object sender, EventArgs e)
        {
            // From -1, Down selects the first item. At the last item it stops.
            if (comboBox1.SelectedIndex < comboBox1.Items.Count - 1) comboBox1.SelectedIndex += 1;
        }

        /// <summary>
        /// The &gt; button: same path as double-clicking a result.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Add();
        }

        /// <summary>
        /// The &lt; button: same path as double-clicking a chosen item.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Remove();
        }

        private void Dnx_Click(object sender, EventArgs e)
        {
            // Same bounds as the search list. From -1, Down selects the first chosen item.
            if (listBox1.SelectedIndex < listBox1.Items.Count  - 1) listBox1.SelectedIndex += 1;
        }

        /// <summary>
        /// Stops at the first chosen row. With no row selected (-1), Upx does nothing.
        /// </summary>
        private void Upx_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex > 0) listBox1.SelectedIndex -= 1;
        }

        /// <summary>
        /// Like Sr, this runs even on empty text, but goes through Item.FillSearchCode.
        /// </summary>
        private void Srx_Click(object sender, EventArgs e)
        {
            Searchx();
        }

        /// <summary>
        /// The keyboard panel's Go, the usual touch route to Finish.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Finish();
        }

     
        /// <summary>
        /// components is disposed only when disposing is true. base.Dispose releases the form's
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.Balance = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Price = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Stock = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Capk = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.Caps = new System.Windows.Forms.Button();
            this.K47 = new System.Windows.Forms.Button();
            this.K45 = new System.Windows.Forms.Button();
            this.K46 = new System.Windows.Forms.Button();
            this.K2 = new System.Windows.Forms.Button();
            this.K3 = new System.Windows.Forms.Button();
            this.K44 = new System.Windows.Forms.Button();
            this.K4 = new System.Windows.Forms.Button();
            this.K43 = new System.Windows.Forms.Button();
            this.K5 = new System.Windows.Forms.Button();
            this.K42 = new System.Windows.Forms.Button();
            this.K6 = new System.Windows.Forms.Button();
            this.K41 = new System.Windows.Forms.Button();
            this.K7 = new System.Windows.Forms.Button();
            this.K40 = new System.Windows.Forms.Button();
            this.K8 = new System.Windows.Forms.Button();
            this.K39 = new System.Windows.Forms.Button();
            this.K1 = new System.Windows.Forms.Button();
            this.K38 = new System.Windows.Forms.Button();
            this.K9 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.K10 = new System.Windows.Forms.Button();
            this.K11 = new System.Windows.Forms.Button();
            this.KK2 = new System.Windows.Forms.Button();
            this.K12 = new System.Windows.Forms.Button();
            this.KK1 = new System.Windows.Forms.Button();
            this.K14 = new System.Windows.Forms.Button();
            this.K35 = new System.Windows.Forms.Button();
            this.K15 = new System.Windows.Forms.Button();
            this.K34 = new System.Windows.Forms.Button();
            this.K16 = new System.Windows.Forms.Button();
            this.K37 = new System.Windows.Forms.Button();
            this.K17 = new System.Windows.Forms.Button();
            this.K36 = new System.Windows.Forms.Button();
            this.K18 = new System.Windows.Forms.Button();
            this.K33 = new System.Windows.Forms.Button();
            this.K19 = new System.Windows.Forms.Button();
            this.K32 = new System.Windows.Forms.Button();
            this.K20 = new System.Windows.Forms.Button();
            this.K24 = new System.Windows.Forms.Button();
            this.K13 = new System.Windows.Forms.Button();
            this.K31 = new System.Windows.Forms.Button();
            this.K21 = new System.Windows.Forms.Button();
            this.K30 = new System.Windows.Forms.Button();
            this.K22 = new System.Windows.Forms.Button();
            this.K29 = new System.Windows.Forms.Button();
            this.K23 = new System.Windows.Forms.Button();
            this.K28 = new System.Windows.Forms.Button();
            this.K25 = new System.Windows.Forms.Button();
            this.K27 = new System.Windows.Forms.Button();
            this.K26 = new System.Windows.Forms.Button();
            this.Clss = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Sr = new System.Windows.Forms.Button();
            this.Up = new System.Windows.Forms.Button();
            this.Dn = new System.Windows.Forms.Button();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Psearch = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.Dnx = new System.Windows.Forms.Button();
            this.Upx = new System.Windows.Forms.Button();
            this.Srx = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.Cap.SuspendLayout();
            this.Capk.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = System.Drawing.Color.White;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(32, 22);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(354, 252);
            this.comboBox1.Sorted = true;
            this.comboBox1.TabIndex = 0;
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.Color.White;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(441, 22);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(329, 251);
            this.listBox1.TabIndex = 1;
            // 
            // Balance
            // 
            this.Balance.BackColor = System.Drawing.Color.White;
            this.Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Balance.ForeColor = System.Drawing.Color.Black;
            this.Balance.Location = new System.Drawing.Point(255, 12);
            this.Balance.Name = "Balance";
            this.Balance.Size = new System.Drawing.Size(63, 19);
            this.Balance.TabIndex = 284;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(183, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 16);
            this.label16.TabIndex = 283;
            this.label16.Tag = "الرصيد";
            this.label16.Text = "Balance";
            // 
            // Price
            // 
            this.Price.BackColor = System.Drawing.Color.White;
            this.Price.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Price.ForeColor = System.Drawing.Color.Black;
            this.Price.Location = new System.Drawing.Point(85, 12);
            this.Price.Name = "Price";
            this.Price.Size = new System.Drawing.Size(63, 19);
            this.Price.TabIndex = 282;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(15, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 16);
            this.label2.TabIndex = 281;
            this.label2.Tag = "سعر";
            this.label2.Text = "Price";
            // 
            // Stock
            // 
            this.Stock.BackColor = System.Drawing.Color.White;
            this.Stock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stock.ForeColor = System.Drawing.Color.Black;
            this.Stock.Location = new System.Drawing.Point(433, 12);
            this.Stock.Name = "Stock";
            this.Stock.Size = new System.Drawing.Size(63, 19);
            this.Stock.TabIndex = 286;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(364, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 16);
            this.label4.TabIndex = 285;
            this.label4.Tag = "إجمالي";
            this.label4.Text = "Stock";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.Stock);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.Balance);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.Price);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(144, 281);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(512, 46);
            this.panel2.TabIndex = 344;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Dnx);
            this.Cap.Controls.Add(this.Upx);
            this.Cap.Controls.Add(this.button1);
            this.Cap.Controls.Add(this.button3);
            this.Cap.Controls.Add(this.Dn);
            this.Cap.Controls.Add(this.Clss);
            this.Cap.Controls.Add(this.Up);
            this.Cap.Controls.Add(this.listBox1);
            this.Cap.Controls.Add(this.panel2);
            this.Cap.Controls.Add(this.comboBox1);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Enabled = false;
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(800, 600);
            this.Cap.TabIndex = 362;
            // 
            // Capk
            // 
            this.Capk.Controls.Add(this.button4);
            this.Capk.Controls.Add(this.Srx);
            this.Capk.Controls.Add(this.Sr);
            this.Capk.Controls.Add(this.button2);
            this.Capk.Controls.Add(this.Caps);
            this.Capk.Controls.Add(this.K47);
            this.Capk.Controls.Add(this.K45);
            this.Capk.Controls.Add(this.K46);
            this.Capk.Controls.Add(this.K2);
            this.Capk.Controls.Add(this.K3);
            this.Capk.Controls.Add(this.K44);
            this.Capk.Controls.Add(this.K4);
            this.Capk.Controls.Add(this.K43);
            this.Capk.Controls.Add(this.K5);
            this.Capk.Controls.Add(this.K42);
            this.Capk.Controls.Add(this.K6);
            this.Capk.Controls.Add(this.K41);
            this.Capk.Controls.Add(this.K7);
            this.Capk.Controls.Add(this.K40);
            this.Capk.Controls.Add(this.K8);
            this.Capk.Controls.Add(this.K39);
            this.Capk.Controls.Add(this.K1);
            this.Capk.Controls.Add(this.K38);
            this.Capk.Controls.Add(this.K9);
            this.Capk.Controls.Add(this.button7);
            this.Capk.Controls.Add(this.K10);
            this.Capk.Controls.Add(this.K11);
            this.Capk.Controls.Add(this.KK2);
            this.Capk.Controls.Add(this.K12);
            this.Capk.Controls.Add(this.KK1);
            this.Capk.Controls.Add(this.K14);
            this.Capk.Controls.Add(this.K35);
            this.Capk.Controls.Add(this.K15);
            this.Capk.Controls.Add(this.K34);
            this.Capk.Controls.Add(this.K16);
            this.Capk.Controls.Add(this.K37);
            this.Capk.Controls.Add(this.K17);
            this.Capk.Controls.Add(this.K36);
            this.Capk.Controls.Add(this.K18);
            this.Capk.Controls.Add(this.K33);
            this.Capk.Controls.Add(this.K19);
            this.Capk.Controls.Add(this.K32);
            this.Capk.Controls.Add(this.K20);
            this.Capk.Controls.Add(this.K24);
            this.Capk.Controls.Add(this.K13);
            this.Capk.Controls.Add(this.K31);
            this.Capk.Controls.Add(this.K21);
            this.Capk.Controls.Add(this.K30);
            this.Capk.Controls.Add(this.K22);
            this.Capk.Controls.Add(this.K29);
            this.Capk.Controls.Add(this.K23);
            this.Capk.Controls.Add(this.K28);
            this.Capk.Controls.Add(this.K25);
            this.Capk.Controls.Add(this.K27);
            this.Capk.Controls.Add(this.K26);
            this.Capk.Location = new System.Drawing.Point(32, 334);
            this.Capk.Name = "Capk";
            this.Capk.Size = new System.Drawing.Size(738, 243);
            this.Capk.TabIndex = 429;
            this.Capk.Tag = "";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Gainsboro;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(544, 176);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(50, 30);
            this.button2.TabIndex = 423;
            this.button2.Tag = "إنجليزي";
            this.button2.Text = "Arabic";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Caps
            // 
            this.Caps.BackColor = System.Drawing.Color.Gainsboro;
            this.Caps.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Caps.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Caps.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Caps.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Caps.ForeColor = System.Drawing.Color.White;
            this.Caps.Location = new System.Drawing.Point(534, 11);
            this.Caps.Name = "Caps";
            this.Caps.Size = new System.Drawing.Size(50, 30);
            this.Caps.TabIndex = 413;
            this.Caps.Tag = "";
            this.Caps.Text = "Caps";
            this.Caps.UseVisualStyleBackColor = false;
            // 
            // K47
            // 
            this.K47.BackColor = System.Drawing.Color.Gainsboro;
            this.K47.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K47.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K47.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K47.ForeColor = System.Drawing.Color.White;
            this.K47.Location = new System.Drawing.Point(487, 11);
            this.K47.Name = "K47";
            this.K47.Size = new System.Drawing.Size(40, 30);
            this.K47.TabIndex = 422;
            this.K47.Tag = "0";
            this.K47.Text = "0";
            this.K47.UseVisualStyleBackColor = false;
            // 
            // K45
            // 
            this.K45.BackColor = System.Drawing.Color.Gainsboro;
            this.K45.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K45.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K45.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K45.ForeColor = System.Drawing.Color.White;
            this.K45.Location = new System.Drawing.Point(395, 11);
            this.K45.Name = "K45";
            this.K45.Size = new System.Drawing.Size(40, 30);
            this.K45.TabIndex = 420;
            this.K45.Tag = "8";
            this.K45.Text = "8";
            this.K45.UseVisualStyleBackColor = false;
            // 
            // K46
            // 
            this.K46.BackColor = System.Drawing.Color.Gainsboro;
            this.K46.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K46.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K46.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K46.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K46.ForeColor = System.Drawing.Color.White;
            this.K46.Location = new System.Drawing.Point(441, 11);
            this.K46.Name = "K46";
            this.K46.Size = new System.Drawing.Size(40, 30);
            this.K46.TabIndex = 421;
            this.K46.Tag = "9";
            this.K46.Text = "9";
            this.K46.UseVisualStyleBackColor = false;
            // 
            // K2
            // 
            this.K2.BackColor = System.Drawing.Color.Gainsboro;
            this.K2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K2.ForeColor = System.Drawing.Color.White;
            this.K2.Location = new System.Drawing.Point(94, 54);
            this.K2.Name = "K2";
            this.K2.Size = new System.Drawing.Size(40, 30);
            this.K2.TabIndex = 372;
            this.K2.Tag = "ص";
            this.K2.Text = "W";
            this.K2.UseVisualStyleBackColor = false;
            // 
            // K3
            // 
            this.K3.BackColor = System.Drawing.Color.Gainsboro;
            this.K3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K3.ForeColor = System.Drawing.Color.White;
            this.K3.Location = new System.Drawing.Point(140, 54);
            this.K3.Name = "K3";
            this.K3.Size = new System.Drawing.Size(40, 30);
            this.K3.TabIndex = 373;
            this.K3.Tag = "ث";
            this.K3.Text = "E";
            this.K3.UseVisualStyleBackColor = false;
            // 
            // K44
            // 
            this.K44.BackColor = System.Drawing.Color.Gainsboro;
            this.K44.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K44.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K44.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K44.ForeColor = System.Drawing.Color.White;
            this.K44.Location = new System.Drawing.Point(349, 11);
            this.K44.Name = "K44";
            this.K44.Size = new System.Drawing.Size(40, 30);
            this.K44.TabIndex = 419;
            this.K44.Tag = "7";
            this.K44.Text = "7";
            this.K44.UseVisualStyleBackColor = false;
            // 
            // K4
            // 
            this.K4.BackColor = System.Drawing.Color.Gainsboro;
            this.K4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K4.ForeColor = System.Drawing.Color.White;
            this.K4.Location = new System.Drawing.Point(186, 54);
            this.K4.Name = "K4";
            this.K4.Size = new System.Drawing.Size(40, 30);
            this.K4.TabIndex = 374;
            this.K4.Tag = "ق";
            this.K4.Text = "R";
            this.K4.UseVisualStyleBackColor = false;
            // 
            // K43
            // 
            this.K43.BackColor = System.Drawing.Color.Gainsboro;
            this.K43.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K43.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K43.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K43.ForeColor = System.Drawing.Color.White;
            this.K43.Location = new System.Drawing.Point(303, 11);
            this.K43.Name = "K43";
            this.K43.Size = new System.Drawing.Size(40, 30);
            this.K43.TabIndex = 418;
            this.K43.Tag = "6";
            this.K43.Text = "6";
            this.K43.UseVisualStyleBackColor = false;
            // 
            // K5
            // 
            this.K5.BackColor = System.Drawing.Color.Gainsboro;
            this.K5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K5.ForeColor = System.Drawing.Color.White;
            this.K5.Location = new System.Drawing.Point(232, 54);
            this.K5.Name = "K5";
            this.K5.Size = new System.Drawing.Size(40, 30);
            this.K5.TabIndex = 375;
            this.K5.Tag = "ف";
            this.K5.Text = "T";
            this.K5.UseVisualStyleBackColor = false;
            // 
            // K42
            // 
            this.K42.BackColor = System.Drawing.Color.Gainsboro;
            this.K42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K42.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K42.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K42.ForeColor = System.Drawing.Color.White;
            this.K42.Location = new System.Drawing.Point(257, 11);
            this.K42.Name = "K42";
            this.K42.Size = new System.Drawing.Size(40, 30);
            this.K42.TabIndex = 417;
            this.K42.Tag = "5";
            this.K42.Text = "5";
            this.K42.UseVisualStyleBackColor = false;
            // 
            // K6
            // 
            this.K6.BackColor = System.Drawing.Color.Gainsboro;
            this.K6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K6.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K6.ForeColor = System.Drawing.Color.White;
            this.K6.Location = new System.Drawing.Point(278, 54);
            this.K6.Name = "K6";
            this.K6.Size = new System.Drawing.Size(40, 30);
            this.K6.TabIndex = 376;
            this.K6.Tag = "غ";
            this.K6.Text = "Y";
            this.K6.UseVisualStyleBackColor = false;
            // 
            // K41
            // 
            this.K41.BackColor = System.Drawing.Color.Gainsboro;
            this.K41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K41.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K41.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K41.ForeColor = System.Drawing.Color.White;
            this.K41.Location = new System.Drawing.Point(211, 11);
            this.K41.Name = "K41";
            this.K41.Size = new System.Drawing.Size(40, 30);
            this.K41.TabIndex = 416;
            this.K41.Tag = "4";
            this.K41.Text = "4";
            this.K41.UseVisualStyleBackColor = false;
            // 
            // K7
            // 
            this.K7.BackColor = System.Drawing.Color.Gainsboro;
            this.K7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K7.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K7.ForeColor = System.Drawing.Color.White;
            this.K7.Location = new System.Drawing.Point(324, 54);
            this.K7.Name = "K7";
            this.K7.Size = new System.Drawing.Size(40, 30);
            this.K7.TabIndex = 377;
            this.K7.Tag = "ع";
            this.K7.Text = "U";
            this.K7.UseVisualStyleBackColor = false;
            // 
            // K40
            // 
            this.K40.BackColor = System.Drawing.Color.Gainsboro;
            this.K40.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K40.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K40.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K40.ForeColor = System.Drawing.Color.White;
            this.K40.Location = new System.Drawing.Point(166, 11);
            this.K40.Name = "K40";
            this.K40.Size = new System.Drawing.Size(40, 30);
            this.K40.TabIndex = 415;
            this.K40.Tag = "3";
            this.K40.Text = "3";
            this.K40.UseVisualStyleBackColor = false;
            // 
            // K8
            // 
            this.K8.BackColor = System.Drawing.Color.Gainsboro;
            this.K8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K8.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K8.ForeColor = System.Drawing.Color.White;
            this.K8.Location = new System.Drawing.Point(370, 54);
            this.K8.Name = "K8";
            this.K8.Size = new System.Drawing.Size(40, 30);
            this.K8.TabIndex = 378;
            this.K8.Tag = "ه";
            this.K8.Text = "I";
            this.K8.UseVisualStyleBackColor = false;
            // 
            // K39
            // 
            this.K39.BackColor = System.Drawing.Color.Gainsboro;
            this.K39.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K39.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K39.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K39.ForeColor = System.Drawing.Color.White;
            this.K39.Location = new System.Drawing.Point(121, 11);
            this.K39.Name = "K39";
            this.K39.Size = new System.Drawing.Size(40, 30);
            this.K39.TabIndex = 414;
            this.K39.Tag = "2";
            this.K39.Text = "2";
            this.K39.UseVisualStyleBackColor = false;
            // 
            // K1
            // 
            this.K1.BackColor = System.Drawing.Color.Gainsboro;
            this.K1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K1.ForeColor = System.Drawing.Color.White;
            this.K1.Location = new System.Drawing.Point(48, 54);
            this.K1.Name = "K1";
            this.K1.Size = new System.Drawing.Size(40, 30);
            this.K1.TabIndex = 379;
            this.K1.Tag = "ض";
            this.K1.Text = "Q";
            this.K1.UseVisualStyleBackColor = false;
            // 
            // K38
            // 
            this.K38.BackColor = System.Drawing.Color.Gainsboro;
            this.K38.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K38.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K38.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K38.ForeColor = System.Drawing.Color.White;
            this.K38.Location = new System.Drawing.Point(75, 11);
            this.K38.Name = "K38";
            this.K38.Size = new System.Drawing.Size(40, 30);
            this.K38.TabIndex = 413;
            this.K38.Tag = "1";
            this.K38.Text = "1";
            this.K38.UseVisualStyleBackColor = false;
            // 
            // K9
            // 
            this.K9.BackColor = System.Drawing.Color.Gainsboro;
            this.K9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K9.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K9.ForeColor = System.Drawing.Color.White;
            this.K9.Location = new System.Drawing.Point(416, 54);
            this.K9.Name = "K9";
            this.K9.Size = new System.Drawing.Size(40, 30);
            this.K9.TabIndex = 380;
            this.K9.Tag = "خ";
            this.K9.Text = "O";
            this.K9.UseVisualStyleBackColor = false;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.Gainsboro;
            this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button7.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.ForeColor = System.Drawing.Color.White;
            this.button7.Location = new System.Drawing.Point(48, 176);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(50, 30);
            this.button7.TabIndex = 412;
            this.button7.Tag = "إنجليزي";
            this.button7.Text = "Arabic";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // K10
            // 
            this.K10.BackColor = System.Drawing.Color.Gainsboro;
            this.K10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K10.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K10.ForeColor = System.Drawing.Color.White;
            this.K10.Location = new System.Drawing.Point(462, 54);
            this.K10.Name = "K10";
            this.K10.Size = new System.Drawing.Size(40, 30);
            this.K10.TabIndex = 381;
            this.K10.Tag = "ح";
            this.K10.Text = "P";
            this.K10.UseVisualStyleBackColor = false;
            // 
            // K11
            // 
            this.K11.BackColor = System.Drawing.Color.Gainsboro;
            this.K11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K11.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K11.ForeColor = System.Drawing.Color.White;
            this.K11.Location = new System.Drawing.Point(508, 54);
            this.K11.Name = "K11";
            this.K11.Size = new System.Drawing.Size(40, 30);
            this.K11.TabIndex = 382;
            this.K11.Tag = "ج";
            this.K11.Text = "[";
            this.K11.UseVisualStyleBackColor = false;
            // 
            // KK2
            // 
            this.KK2.BackColor = System.Drawing.Color.Gainsboro;
            this.KK2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.KK2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.KK2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KK2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KK2.ForeColor = System.Drawing.Color.White;
            this.KK2.Location = new System.Drawing.Point(104, 176);
            this.KK2.Name = "KK2";
            this.KK2.Size = new System.Drawing.Size(50, 30);
            this.KK2.TabIndex = 410;
            this.KK2.Tag = "مسح الكل";
            this.KK2.Text = "Clear";
            this.KK2.UseVisualStyleBackColor = false;
            this.KK2.Click += new System.EventHandler(this.KK2_Click);
            // 
            // K12
            // 
            this.K12.BackColor = System.Drawing.Color.Gainsboro;
            this.K12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K12.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K12.ForeColor = System.Drawing.Color.White;
            this.K12.Location = new System.Drawing.Point(554, 54);
            this.K12.Name = "K12";
            this.K12.Size = new System.Drawing.Size(40, 30);
            this.K12.TabIndex = 383;
            this.K12.Tag = "د";
            this.K12.Text = "]";
            this.K12.UseVisualStyleBackColor = false;
            // 
            // KK1
            // 
            this.KK1.BackColor = System.Drawing.Color.Gainsboro;
            this.KK1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.KK1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.KK1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KK1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KK1.ForeColor = System.Drawing.Color.White;
            this.KK1.Location = new System.Drawing.Point(488, 176);
            this.KK1.Name = "KK1";
            this.KK1.Size = new System.Drawing.Size(50, 30);
            this.KK1.TabIndex = 409;
            this.KK1.Tag = "مسح حرف";
            this.KK1.Text = "BackSpace";
            this.KK1.UseVisualStyleBackColor = false;
            this.KK1.Click += new System.EventHandler(this.KK1_Click);
            // 
            // K14
            // 
            this.K14.BackColor = System.Drawing.Color.Gainsboro;
            this.K14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K14.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K14.ForeColor = System.Drawing.Color.White;
            this.K14.Location = new System.Drawing.Point(121, 94);
            this.K14.Name = "K14";
            this.K14.Size = new System.Drawing.Size(40, 30);
            this.K14.TabIndex = 384;
            this.K14.Tag = "س";
            this.K14.Text = "S";
            this.K14.UseVisualStyleBackColor = false;
            // 
            // K35
            // 
            this.K35.BackColor = System.Drawing.Color.Gainsboro;
            this.K35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K35.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K35.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K35.ForeColor = System.Drawing.Color.White;
            this.K35.Location = new System.Drawing.Point(216, 176);
            this.K35.Name = "K35";
            this.K35.Size = new System.Drawing.Size(156, 30);
            this.K35.TabIndex = 408;
            this.K35.Tag = " ";
            this.K35.Text = " ";
            this.K35.UseVisualStyleBackColor = false;
            // 
            // K15
            // 
            this.K15.BackColor = System.Drawing.Color.Gainsboro;
            this.K15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K15.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K15.ForeColor = System.Drawing.Color.White;
            this.K15.Location = new System.Drawing.Point(167, 94);
            this.K15.Name = "K15";
            this.K15.Size = new System.Drawing.Size(40, 30);
            this.K15.TabIndex = 385;
            this.K15.Tag = "ي";
            this.K15.Text = "D";
            this.K15.UseVisualStyleBackColor = false;
            // 
            // K34
            // 
            this.K34.BackColor = System.Drawing.Color.Gainsboro;
            this.K34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K34.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K34.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K34.ForeColor = System.Drawing.Color.White;
            this.K34.Location = new System.Drawing.Point(160, 176);
            this.K34.Name = "K34";
            this.K34.Size = new System.Drawing.Size(50, 30);
            this.K34.TabIndex = 407;
            this.K34.Tag = "ذ";
            this.K34.Text = ".";
            this.K34.UseVisualStyleBackColor = false;
            // 
            // K16
            // 
            this.K16.BackColor = System.Drawing.Color.Gainsboro;
            this.K16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K16.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K16.ForeColor = System.Drawing.Color.White;
            this.K16.Location = new System.Drawing.Point(213, 94);
            this.K16.Name = "K16";
            this.K16.Size = new System.Drawing.Size(40, 30);
            this.K16.TabIndex = 386;
            this.K16.Tag = "ب";
            this.K16.Text = "F";
            this.K16.UseVisualStyleBackColor = false;
            // 
            // K37
            // 
            this.K37.BackColor = System.Drawing.Color.Gainsboro;
            this.K37.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K37.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K37.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K37.ForeColor = System.Drawing.Color.White;
            this.K37.Location = new System.Drawing.Point(433, 176);
            this.K37.Name = "K37";
            this.K37.Size = new System.Drawing.Size(50, 30);
            this.K37.TabIndex = 406;
            this.K37.Tag = "أ";
            this.K37.Text = ".";
            this.K37.UseVisualStyleBackColor = false;
            // 
            // K17
            // 
            this.K17.BackColor = System.Drawing.Color.Gainsboro;
            this.K17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K17.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K17.ForeColor = System.Drawing.Color.White;
            this.K17.Location = new System.Drawing.Point(259, 94);
            this.K17.Name = "K17";
            this.K17.Size = new System.Drawing.Size(40, 30);
            this.K17.TabIndex = 387;
            this.K17.Tag = "ل";
            this.K17.Text = "G";
            this.K17.UseVisualStyleBackColor = false;
            // 
            // K36
            // 
            this.K36.BackColor = System.Drawing.Color.Gainsboro;
            this.K36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K36.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K36.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K36.ForeColor = System.Drawing.Color.White;
            this.K36.Location = new System.Drawing.Point(377, 176);
            this.K36.Name = "K36";
            this.K36.Size = new System.Drawing.Size(50, 30);
            this.K36.TabIndex = 405;
            this.K36.Tag = "إ";
            this.K36.Text = ".";
            this.K36.UseVisualStyleBackColor = false;
            // 
            // K18
            // 
            this.K18.BackColor = System.Drawing.Color.Gainsboro;
            this.K18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K18.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K18.ForeColor = System.Drawing.Color.White;
            this.K18.Location = new System.Drawing.Point(305, 94);
            this.K18.Name = "K18";
            this.K18.Size = new System.Drawing.Size(40, 30);
            this.K18.TabIndex = 388;
            this.K18.Tag = "ا";
            this.K18.Text = "H";
            this.K18.UseVisualStyleBackColor = false;
            // 
            // K33
            // 
            this.K33.BackColor = System.Drawing.Color.Gainsboro;
            this.K33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K33.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K33.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K33.ForeColor = System.Drawing.Color.White;
            this.K33.Location = new System.Drawing.Point(508, 134);
            this.K33.Name = "K33";
            this.K33.Size = new System.Drawing.Size(40, 30);
            this.K33.TabIndex = 404;
            this.K33.Tag = "ظ";
            this.K33.Text = "/";
            this.K33.UseVisualStyleBackColor = false;
            // 
            // K19
            // 
            this.K19.BackColor = System.Drawing.Color.Gainsboro;
            this.K19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K19.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K19.ForeColor = System.Drawing.Color.White;
            this.K19.Location = new System.Drawing.Point(351, 94);
            this.K19.Name = "K19";
            this.K19.Size = new System.Drawing.Size(40, 30);
            this.K19.TabIndex = 389;
            this.K19.Tag = "ت";
            this.K19.Text = "J";
            this.K19.UseVisualStyleBackColor = false;
            // 
            // K32
            // 
            this.K32.BackColor = System.Drawing.Color.Gainsboro;
            this.K32.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K32.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K32.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K32.ForeColor = System.Drawing.Color.White;
            this.K32.Location = new System.Drawing.Point(462, 134);
            this.K32.Name = "K32";
            this.K32.Size = new System.Drawing.Size(40, 30);
            this.K32.TabIndex = 403;
            this.K32.Tag = "ز";
            this.K32.Text = ".";
            this.K32.UseVisualStyleBackColor = false;
            // 
            // K20
            // 
            this.K20.BackColor = System.Drawing.Color.Gainsboro;
            this.K20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K20.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K20.ForeColor = System.Drawing.Color.White;
            this.K20.Location = new System.Drawing.Point(397, 94);
            this.K20.Name = "K20";
            this.K20.Size = new System.Drawing.Size(40, 30);
            this.K20.TabIndex = 390;
            this.K20.Tag = "ن";
            this.K20.Text = "K";
            this.K20.UseVisualStyleBackColor = false;
            // 
            // K24
            // 
            this.K24.BackColor = System.Drawing.Color.Gainsboro;
            this.K24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K24.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K24.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K24.ForeColor = System.Drawing.Color.White;
            this.K24.Location = new System.Drawing.Point(94, 134);
            this.K24.Name = "K24";
            this.K24.Size = new System.Drawing.Size(40, 30);
            this.K24.TabIndex = 402;
            this.K24.Tag = "ئ";
            this.K24.Text = "Z";
            this.K24.UseVisualStyleBackColor = false;
            // 
            // K13
            // 
            this.K13.BackColor = System.Drawing.Color.Gainsboro;
            this.K13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K13.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K13.ForeColor = System.Drawing.Color.White;
            this.K13.Location = new System.Drawing.Point(75, 94);
            this.K13.Name = "K13";
            this.K13.Size = new System.Drawing.Size(40, 30);
            this.K13.TabIndex = 391;
            this.K13.Tag = "ش";
            this.K13.Text = "A";
            this.K13.UseVisualStyleBackColor = false;
            // 
            // K31
            // 
            this.K31.BackColor = System.Drawing.Color.Gainsboro;
            this.K31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K31.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K31.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K31.ForeColor = System.Drawing.Color.White;
            this.K31.Location = new System.Drawing.Point(416, 134);
            this.K31.Name = "K31";
            this.K31.Size = new System.Drawing.Size(40, 30);
            this.K31.TabIndex = 401;
            this.K31.Tag = "و";
            this.K31.Text = "<";
            this.K31.UseVisualStyleBackColor = false;
            // 
            // K21
            // 
            this.K21.BackColor = System.Drawing.Color.Gainsboro;
            this.K21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K21.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K21.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K21.ForeColor = System.Drawing.Color.White;
            this.K21.Location = new System.Drawing.Point(443, 94);
            this.K21.Name = "K21";
            this.K21.Size = new System.Drawing.Size(40, 30);
            this.K21.TabIndex = 392;
            this.K21.Tag = "م";
            this.K21.Text = "l";
            this.K21.UseVisualStyleBackColor = false;
            // 
            // K30
            // 
            this.K30.BackColor = System.Drawing.Color.Gainsboro;
            this.K30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K30.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K30.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K30.ForeColor = System.Drawing.Color.White;
            this.K30.Location = new System.Drawing.Point(370, 134);
            this.K30.Name = "K30";
            this.K30.Size = new System.Drawing.Size(40, 30);
            this.K30.TabIndex = 400;
            this.K30.Tag = "ة";
            this.K30.Text = "M";
            this.K30.UseVisualStyleBackColor = false;
            // 
            // K22
            // 
            this.K22.BackColor = System.Drawing.Color.Gainsboro;
            this.K22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K22.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K22.ForeColor = System.Drawing.Color.White;
            this.K22.Location = new System.Drawing.Point(489, 94);
            this.K22.Name = "K22";
            this.K22.Size = new System.Drawing.Size(40, 30);
            this.K22.TabIndex = 393;
            this.K22.Tag = "ك";
            this.K22.Text = ";";
            this.K22.UseVisualStyleBackColor = false;
            // 
            // K29
            // 
            this.K29.BackColor = System.Drawing.Color.Gainsboro;
            this.K29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K29.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K29.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K29.ForeColor = System.Drawing.Color.White;
            this.K29.Location = new System.Drawing.Point(324, 134);
            this.K29.Name = "K29";
            this.K29.Size = new System.Drawing.Size(40, 30);
            this.K29.TabIndex = 399;
            this.K29.Tag = "ى";
            this.K29.Text = "N";
            this.K29.UseVisualStyleBackColor = false;
            // 
            // K23
            // 
            this.K23.BackColor = System.Drawing.Color.Gainsboro;
            this.K23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K23.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K23.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K23.ForeColor = System.Drawing.Color.White;
            this.K23.Location = new System.Drawing.Point(535, 94);
            this.K23.Name = "K23";
            this.K23.Size = new System.Drawing.Size(40, 30);
            this.K23.TabIndex = 394;
            this.K23.Tag = "ط";
            this.K23.Text = "\'";
            this.K23.UseVisualStyleBackColor = false;
            // 
            // K28
            // 
            this.K28.BackColor = System.Drawing.Color.Gainsboro;
            this.K28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K28.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K28.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K28.ForeColor = System.Drawing.Color.White;
            this.K28.Location = new System.Drawing.Point(278, 134);
            this.K28.Name = "K28";
            this.K28.Size = new System.Drawing.Size(40, 30);
            this.K28.TabIndex = 398;
            this.K28.Tag = "لا";
            this.K28.Text = "B";
            this.K28.UseVisualStyleBackColor = false;
            // 
            // K25
            // 
            this.K25.BackColor = System.Drawing.Color.Gainsboro;
            this.K25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K25.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K25.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K25.ForeColor = System.Drawing.Color.White;
            this.K25.Location = new System.Drawing.Point(140, 134);
            this.K25.Name = "K25";
            this.K25.Size = new System.Drawing.Size(40, 30);
            this.K25.TabIndex = 395;
            this.K25.Tag = "ء";
            this.K25.Text = "X";
            this.K25.UseVisualStyleBackColor = false;
            // 
            // K27
            // 
            this.K27.BackColor = System.Drawing.Color.Gainsboro;
            this.K27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K27.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K27.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K27.ForeColor = System.Drawing.Color.White;
            this.K27.Location = new System.Drawing.Point(232, 134);
            this.K27.Name = "K27";
            this.K27.Size = new System.Drawing.Size(40, 30);
            this.K27.TabIndex = 397;
            this.K27.Tag = "ر";
            this.K27.Text = "V";
            this.K27.UseVisualStyleBackColor = false;
            // 
            // K26
            // 
            this.K26.BackColor = System.Drawing.Color.Gainsboro;
            this.K26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.K26.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.K26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K26.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K26.ForeColor = System.Drawing.Color.White;
            this.K26.Location = new System.Drawing.Point(186, 134);
            this.K26.Name = "K26";
            this.K26.Size = new System.Drawing.Size(40, 30);
            this.K26.TabIndex = 396;
            this.K26.Tag = "ؤ";
            this.K26.Text = "C";
            this.K26.UseVisualStyleBackColor = false;
            // 
            // Clss
            // 
            this.Clss.BackColor = System.Drawing.Color.Transparent;
            this.Clss.LinkColor = System.Drawing.Color.White;
            this.Clss.Location = new System.Drawing.Point(772, 3);
            this.Clss.Name = "Clss";
            this.Clss.Size = new System.Drawing.Size(25, 22);
            this.Clss.TabIndex = 282;
            this.Clss.TabStop = true;
            this.Clss.Text = "x";
            this.Clss.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Clss.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Cls_LinkClicked);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(326, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(132, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "بحث بالبيانات";
            this.Head.Text = "Data Search";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Sr
            // 
            this.Sr.BackColor = System.Drawing.Color.DarkGray;
            this.Sr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sr.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Sr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sr.ForeColor = System.Drawing.Color.White;
            this.Sr.Location = new System.Drawing.Point(610, 11);
            this.Sr.Name = "Sr";
            this.Sr.Size = new System.Drawing.Size(108, 61);
            this.Sr.TabIndex = 424;
            this.Sr.Tag = "بحث بالإسم";
            this.Sr.Text = "Search By Name";
            this.Sr.UseVisualStyleBackColor = false;
            this.Sr.Click += new System.EventHandler(this.Sr_Click);
            // 
            // Up
            // 
            this.Up.BackColor = System.Drawing.Color.DarkGray;
            this.Up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Up.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Up.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Up.ForeColor = System.Drawing.Color.White;
            this.Up.Location = new System.Drawing.Point(88, 281);
            this.Up.Name = "Up";
            this.Up.Size = new System.Drawing.Size(51, 46);
            this.Up.TabIndex = 425;
            this.Up.Tag = "";
            this.Up.UseVisualStyleBackColor = false;
            this.Up.Click += new System.EventHandler(this.Up_Click);
            // 
            // Dn
            // 
            this.Dn.BackColor = System.Drawing.Color.DarkGray;
            this.Dn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Dn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Dn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Dn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dn.ForeColor = System.Drawing.Color.White;
            this.Dn.Location = new System.Drawing.Point(32, 281);
            this.Dn.Name = "Dn";
            this.Dn.Size = new System.Drawing.Size(51, 46);
            this.Dn.TabIndex = 426;
            this.Dn.Tag = "";
            this.Dn.UseVisualStyleBackColor = false;
            this.Dn.Click += new System.EventHandler(this.Dn_Click);
            // 
            // Pcode
            // 
            this.Pcode.Location = new System.Drawing.Point(64, 9);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(69, 20);
            this.Pcode.TabIndex = 341;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // Pdescription
            // 
            this.Pdescription.Location = new System.Drawing.Point(64, 35);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(212, 20);
            this.Pdescription.TabIndex = 342;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(3, 11);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 16);
            this.label19.TabIndex = 340;
            this.label19.Tag = "كود";
            this.label19.Text = "Code";
            // 
            // Psearch
            // 
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(284, 5);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(65, 30);
            this.Psearch.TabIndex = 398;
            this.Psearch.Tag = "موافق";
            this.Psearch.Text = "Go";
            this.Psearch.UseVisualStyleBackColor = true;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Psearch);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.Pdescription);
            this.panel1.Controls.Add(this.Pcode);
            this.panel1.Location = new System.Drawing.Point(418, 335);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(354, 62);
            this.panel1.TabIndex = 343;
            this.panel1.Visible = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.DarkGray;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(388, 97);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(49, 46);
            this.button1.TabIndex = 428;
            this.button1.Tag = ">";
            this.button1.Text = ">";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.DarkGray;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(389, 145);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(49, 46);
            this.button3.TabIndex = 427;
            this.button3.Tag = "<";
            this.button3.Text = "<";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Dnx
            // 
            this.Dnx.BackColor = System.Drawing.Color.DarkGray;
            this.Dnx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Dnx.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Dnx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Dnx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dnx.ForeColor = System.Drawing.Color.White;
            this.Dnx.Location = new System.Drawing.Point(662, 281);
            this.Dnx.Name = "Dnx";
            this.Dnx.Size = new System.Drawing.Size(51, 46);
            this.Dnx.TabIndex = 430;
            this.Dnx.Tag = "";
            this.Dnx.UseVisualStyleBackColor = false;
            this.Dnx.Click += new System.EventHandler(this.Dnx_Click);
            // 
            // Upx
            // 
            this.Upx.BackColor = System.Drawing.Color.DarkGray;
            this.Upx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Upx.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Upx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Upx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Upx.ForeColor = System.Drawing.Color.White;
            this.Upx.Location = new System.Drawing.Point(718, 281);
            this.Upx.Name = "Upx";
            this.Upx.Size = new System.Drawing.Size(51, 46);
            this.Upx.TabIndex = 429;
            this.Upx.Tag = "";
            this.Upx.UseVisualStyleBackColor = false;
            this.Upx.Click += new System.EventHandler(this.Upx_Click);
            // 
            // Srx
            // 
            this.Srx.BackColor = System.Drawing.Color.DarkGray;
            this.Srx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Srx.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Srx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Srx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Srx.ForeColor = System.Drawing.Color.White;
            this.Srx.Location = new System.Drawing.Point(610, 78);
            this.Srx.Name = "Srx";
            this.Srx.Size = new System.Drawing.Size(108, 61);
            this.Srx.TabIndex = 425;
            this.Srx.Tag = "بحث بالكود";
            this.Srx.Text = "Search By Code";
            this.Srx.UseVisualStyleBackColor = false;
            this.Srx.Click += new System.EventHandler(this.Srx_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.DarkGray;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(610, 145);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(108, 61);
            this.button4.TabIndex = 426;
            this.button4.Tag = "موافق";
            this.button4.Text = "Go";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // bro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.Capk);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "bro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "bro";
            this.panel2.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.Capk.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
