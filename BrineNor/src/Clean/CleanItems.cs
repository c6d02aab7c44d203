/*
 * Lets a user build a basket of up to ten garment entries and returns it as a List<CleanItem> in
 * the Tag of the control given to the constructor. Garment types from cleanitem fill twelve paged
 * tiles, services from cleanway feed the Wayd chooser, and fourteen fixed swatches set the colour.
 * Tapping a tile combines the chosen service, colour and the Qty count into a CleanItem priced
 * from itemway and shows it in the first hidden basket slot; tapping a slot hides it again. Go
 * gathers the visible slots into the list and closes the form. Handlers share state through
 * control Tags: Ccolor.Tag and Wayd.Tag hold the pending choice, each tile's Tag holds its Item,
 * and each slot's Tag holds its CleanItem.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using DorsaLia;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
namespace BrineNor.Clean
{
    /// <summary>
    /// Item picker form. The chosen garments go back to the caller through the Tag of the control
    /// passed to the constructor.
    /// </summary>
    public class CleanItems : System.Windows.Forms.Form
    {
        /// <summary>
        /// Tile source for DrawGroups: one Item per cleanitem row after the first, with the "99999"
        /// Add New entry always last.
        /// </summary>
        List<Item> CurGroups;
        /// <summary>
        /// Service list handed to Choices by Wayd_Click; each entry's text joins descx and descy
        /// with a space.
        /// </summary>
        List<Item> Ways;
        /// <summary>
        /// Zero-based page into CurGroups, twelve tiles per page.
        /// </summary>
        int CurPage = 0;
        /// <summary>
        /// Receives the basket list in its Tag when Go is tapped; nothing else in the form reads or
        /// writes it.
        /// </summary>
        Control CurCrtl;
        public string Type="2";
        public string Table = "cleanitem";
        public int ItemKey = 1;
        #region Windows Form Designer generated code
        private System.Windows.Forms.Panel Groups; 
        private System.Windows.Forms.Button Gr12;
        private System.Windows.Forms.Button Gr11;
        private System.Windows.Forms.Button Gr10;
        private System.Windows.Forms.Button Gr9;
        private System.Windows.Forms.Button Gr8;
        private System.Windows.Forms.Button Gr7;
        private System.Windows.Forms.Button Gr6;
        private System.Windows.Forms.Button Gr5;
        private System.Windows.Forms.Button Gr4;
        private System.Windows.Forms.Button Gr3;
        private System.Windows.Forms.Button Gr2;
        private System.Windows.Forms.Button Gr1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button Rarr;
        private System.Windows.Forms.Button Larr;
        private System.Windows.Forms.Label Cl6;
        private System.Windows.Forms.Label Cl5;
        private System.Windows.Forms.Label Cl4;
        private System.Windows.Forms.Label Cl3;
        private System.Windows.Forms.Label Cl2;
        private System.Windows.Forms.Label Cl1;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Button Gs10;
        private System.Windows.Forms.Button Gs9;
        private System.Windows.Forms.Button Gs8;
        private System.Windows.Forms.Button Gs7;
        private System.Windows.Forms.Button Gs6;
        private System.Windows.Forms.Button Gs5;
        private System.Windows.Forms.Button Gs4;
        private System.Windows.Forms.Button Gs3;
        private System.Windows.Forms.Button Gs2;
        private System.Windows.Forms.Button Gs1;
        private System.Windows.Forms.Label Cl10;
        private System.Windows.Forms.Label Cl9;
        private System.Windows.Forms.Label Cl8;
        private System.Windows.Forms.Label Cl7;
        private System.Windows.Forms.Button Ccolor;
        private System.Windows.Forms.Button Wayd;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label Cl14;
        private System.Windows.Forms.Label Cl13;
        private System.Windows.Forms.Label Cl12;
        private System.Windows.Forms.Label Cl11;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.Button Qty;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// InitializeComponent must run first, because LoadGroup ends in DrawGroups, which looks up
        /// the Gr buttons inside Groups by name.
        /// </summary>
        public CleanItems(Control crtl)
        {
            InitializeComponent();
            // App.Rtl runs only when App.Lang is 0, and LoadGroup switches the Add New label to
            // English only when it is 1.
            if (App.Lang == 0)
                App.Rtl(this);

            App.LoadTheme(this);
            CurCrtl = crtl;

            // All twelve tiles share one handler, which tells them apart by the Item in each Tag.
            Gr1.Click += GrClick;
            Gr2.Click += GrClick;
            Gr3.Click += GrClick;
            Gr4.Click += GrClick;
            Gr5.Click += GrClick;
            Gr6.Click += GrClick;
            Gr7.Click += GrClick;
            Gr8.Click += GrClick;
            Gr9.Click += GrClick;
            Gr10.Click += GrClick;
            Gr11.Click += GrClick;
            Gr12.Click += GrClick;            

            // Every basket slot, Gs1 to Gs10, gets the remove-on-tap handler.
            Gs1.Click +=GsClick; 
            Gs2.Click +=GsClick; 
            Gs3.Click +=GsClick; 
            Gs4.Click +=GsClick; 
            Gs5.Click +=GsClick; 
            Gs6.Click +=GsClick; 
            Gs7.Click +=GsClick;
            Gs8.Click +=GsClick;
            Gs9.Click +=GsClick;
            Gs10.Click +=GsClick;
           
            LoadWays() ;
            LoadColors() ;
            LoadGroup();
            Ccolor.BackgroundImage = null;
            // Clears any background images LoadTheme may have set on Ccolor and the basket
            // buttons.
            for (int i = 0; i < panel1.Controls.Count; i++)
                panel1.Controls[i].BackgroundImage = null;
            // The designer sets both Tags to an empty string. Nulling them here lets GrClick read
            // null as "nothing chosen yet".
            Ccolor.Tag = null;
            Wayd.Tag = null;
           
        }
        

        /// <summary>
        /// Gives the fourteen swatch labels fixed named colours and one shared click handler. The
        /// colours are named ones because ClClick and GrClick store Color.Name, which for
        /// Color.Blue is "Blue".
        /// </summary>
        private void LoadColors()
        {
            Cl1.BackColor = Color.Black;
            Cl2.BackColor = Color.White;
            Cl3.BackColor = Color.Brown;
            Cl4.BackColor = Color.Beige;
            Cl5.BackColor = Color.Blue;
            Cl6.BackColor = Color.LightBlue;
            Cl7.BackColor = Color.Red;
            Cl8.BackColor = Color.Pink;
            Cl9.BackColor = Color.Purple;
            Cl10.BackColor = Color.Green;
            Cl11.BackColor = Color.LightGreen;
            Cl12.BackColor = Color.DimGray;
            Cl13.BackColor = Color.Gainsboro;
            Cl14.BackColor = Color.Yellow;
            Cl1.Click+=ClClick;
            Cl2.Click+=ClClick;
            Cl3.Click+=ClClick;
            Cl4.Click+=ClClick;
            Cl5.Click+=ClClick;
            Cl6.Click+=ClClick;
            Cl7.Click+=ClClick;
            Cl8.Click+=ClClick;
            Cl9.Click+=ClClick;
            Cl10.Click+=ClClick;
            Cl11.Click+=ClClick;
            Cl12.Click+=ClClick;
            Cl13.Click+=ClClick;
            Cl14.Click+=ClClick;            
        }

        /// <summary>
        /// Records the picked swatch. The Tag holds the colour name, and the new item takes its
        /// colour from Ccolor.BackColor.
        /// </summary>
        private void ClClick(object sender, EventArgs e)
        {
            Label l = (Label)sender;
            Ccolor.BackColor = l.BackColor;
            Ccolor.Tag = l.BackColor.Name;
        }
        /// <summary>
        /// Reloads the service list that the Wayd chooser shows. Row 0 of the query result is
        /// skipped and reading starts at index 1.
        /// </summary>
        private void LoadWays() 
        {
            Ways = new List<Item>();
            List<List<string>> lg = DataAccess.ExecQuary("select ref,descx,descy from cleanway" , App.DataName);
            for (int i = 1; i < lg.Count; i++)
            {
                // The ref fills the first two Item arguments, and the shown text joins the other
                // two columns, so descx "A" and descy "B" give "A B".
                Item It = new Item(lg[i][0], lg[i][0] , lg[i][1] + " " + lg[i][2]);
                Ways.Add(It);

            }
               

        }
        /// <summary>
        /// Rebuilds the tile list from the cleanitem table and resets to the first page. Row 0 is
        /// skipped here as well.
        /// </summary>
        private void LoadGroup() 
        {
            CurPage = 0;
            CurGroups = new List<Item>();
            List<List<string>> lg = DataAccess.ExecQuary("select ref,descx,descy from cleanitem", App.DataName);
                      

            for (int i = 1; i < lg.Count; i++)
            {
                Item It = new Item();
                It.Ref = lg[i][0];
                It.Descx = lg[i][1];

                // descy goes into Disc1, which DrawGroups shows in brackets under Descx on each
                // tile.
                It.Disc1 = lg[i][2];
                CurGroups.Add(It);
            }
            // The default label is the Arabic text; only App.Lang 1 replaces it.
            string Ad="إضافة جديد" ;
            if (App.Lang == 1)
                Ad = "Add New";
            // The "99999" Ref marks the last tile as "Add New", which GrClick handles apart from
            // real garments.
            Item NewGr = new Item();
            NewGr.Ref = "99999"; NewGr.Serial = "99999"; NewGr.Descx = Ad;
            CurGroups.Add(NewGr);
            DrawGroups();
        
        }
        /// <summary>
        /// Shows CurGroups entries CurPage*12 to CurPage*12+11 on Gr1 to Gr12, so page 1 shows
        /// entries 12 to 23. Tiles with no entry stay hidden with a null Tag.
        /// </summary>
        public void DrawGroups()
        {
            // Every control in Groups is hidden and untagged first, including the two arrow
            // buttons, so tiles from a fuller previous page do not linger. The arrows are then
            // shown again on every page.
            for (int i = 0; i < Groups.Controls.Count; i++)
            {
                Groups.Controls[i].Visible = false;
                Groups.Controls[i].Tag = null;
            }
            Larr.Visible = true;
            Rarr.Visible = true;
            int Ltr = 1; 
            // Worked case with 15 entries: page 0 fills Gr1 to Gr12 with entries 0 to 11, and page
            // 1 fills Gr1 to Gr3 with entries 12 to 14 and leaves Gr4 to Gr12 hidden.
            for (int i = CurPage * (12); i < CurPage * (12) + 12; i++)
            {
                if (i < CurGroups.Count)
                {
                    // The lookup by "Gr" plus Ltr depends on each designer Name matching its field
                    // name.
                    string Nm = "Gr" + Ltr.ToString();
                    Groups.Controls[Nm].Text = CurGroups[i].Descx +"\r\n" +" ("+ CurGroups[i].Disc1+")" ;
                    Groups.Controls[Nm].Tag = CurGroups[i];
                    Groups.Controls[Nm].Visible = true;
                    // Ltr advances only for filled tiles, so buttons fill in order from Gr1.
                    Ltr++;
                }                
            }
        }
        /// <summary>
        /// Adds the tapped garment to the first hidden basket slot, or opens the add form for the
        /// "99999" tile.
        /// </summary>
        void GrClick(object sender, EventArgs e) 
        {
            // Only visible tiles can be tapped, and DrawGroups gives every visible tile an Item,
            // so the cast yields an Item here.
            Button b = (Button)sender;
            Item i = (Item)b.Tag;
            if (i.Ref == "99999")
            {
                Clean.Cleani clean = new Cleani();
                // After the add form closes, both lists are reloaded so new garment types and
                // services show at once.
                clean.ShowDialog() ;
                // LoadGroup also sets CurPage back to 0, so the user returns to the first page
                // after adding a garment.
                LoadWays();
                LoadGroup();
            }
            else 
            {
                // Colour is optional: a null colour gets a default Tag, so only a missing service
                // stops the add.
                if (Ccolor.Tag == null)
                    Ccolor.Tag = Color.FromName("Lavender");
                if (Wayd.Tag == null)
                {
                    // When no service is picked, the message shows and the quantity and service
                    // stay as they were, so the user can pick a service and tap the tile again.
                    string Mes = "يحب تحديد الخدمة واللون" ;
                    MessageBox.Show(Mes) ;
                }
                else 
                {
                    // Slots Gs1 to Gs10 are tried. When all ten are visible, nothing is
                    // added, but the inputs below are still reset.
                    for (int j = 1; j < 11; j++)
                    {
                        // Slots are found by name inside panel1, which holds only the ten Gs
                        // buttons.
                        string Nm = "Gs" + j.ToString();
                        Button G = (Button)panel1.Controls[Nm];
                        CleanItem CI = new CleanItem();
                        CI.Item = i.Ref;
                        CI.Color = Ccolor.BackColor.Name;
                        CI.Descx = i.Descx;
                        CI.Qty = Qty.Text;
                        // Wayd.Tag holds the chosen service ref. It is used both as CI.Work and in
                        // the itemway price query below.
                        CI.Work = Wayd.Tag.ToString();
                        CI.Workd = Wayd.Text;
                        // Price comes from itemway for this garment and service pair.
                        CI.Price = DataAccess.ExecVal("select price from itemway where item=" + i.Ref + " and wayd=" + Wayd.Tag.ToString(), App.DataName);
                        try
                        {
                            // Total = price × quantity, for example 12.5 × 3 = 37.5. If either
                            // value does not parse, Total is left unset and the item is still
                            // added.
                            CI.Total = (double.Parse(CI.Price) * double.Parse(CI.Qty)).ToString();
                        }
                        catch (Exception) { 
                        }
                        // A visible slot already holds an entry and is skipped. The first hidden
                        // slot, counting from Gs1, takes this item, and break ends the search. A
                        // slot hidden by GsClick is reused and its old Tag replaced.
                        if (!G.Visible)
                        {

                            G.Tag = CI;
                            // The slot repeats the tile text with the quantity in brackets; a
                            // quantity of 3 appends "[3]". The slot takes Ccolor's current back
                            // colour.
                            G.Text = b.Text + "\n\r" + "[" + CI.Qty.ToString() + "]";
                            G.BackColor = Ccolor.BackColor;
                            G.Visible = true;
                            break;
                        }
                    }
                    // Resets quantity, colour and service after each tap, so every garment needs
                    // its service chosen again.
                    Qty.Text = "1";
                    Ccolor.Tag = null;
                    Wayd.Tag = null;
                    Wayd.Text = "";
                }
            }
        }
        /// <summary>
        /// Hiding the slot is the whole removal. Go_Click reads only visible slots and GrClick
        /// overwrites a hidden slot's Tag before showing it, so the CleanItem left behind is not
        /// read again.
        /// </summary>
        void GsClick(object sender, EventArgs e)
        {
            System.Windows.Forms.Button m = (System.Windows.Forms.Button)sender;
            m.Visible = false;
        }
        /// <summary>
        /// CurPage has no upper bound here. A page past the last entry shows only the arrows, and
        /// Larr steps back.
        /// </summary>
        private void Rarr_Click(object sender, EventArgs e)
        {
            CurPage++;
            DrawGroups();
        }

        private void Larr_Click(object sender, EventArgs e)
        {
            // The guard keeps CurPage at 0 or above, so DrawGroups never starts from a negative
            // index.
            if (CurPage > 0)
            {
                CurPage--;
                DrawGroups();
            }
        }

        /// <summary>
        /// Choices sets Wayd.Tag and Wayd.Text when a service is picked. If cleand holds a colour
        /// for that service, it is preselected.
        /// </summary>
        private void Wayd_Click(object sender, EventArgs e)
        {
            // Choices receives both the Ways list and the Wayd button itself, and the code below
            // reads the button's Tag once the dialog closes.
            DorsaLia.Choices ch = new DorsaLia.Choices(Ways, Wayd);
            ch.ShowDialog();
            if (Wayd.Tag != null) {
                // This lookup reads App.TransName, while the other queries in this form read
                // App.DataName.
                string Clr = DataAccess.ExecVal("select color from cleand where work=" +Wayd.Tag.ToString(), App.TransName);
                // An empty result leaves the current colour unchanged.
                if (Clr != "") {
                    Ccolor.BackColor = Color.FromName(Clr);
                    Ccolor.Tag = Clr;
                }
            }
            
            
        }

        /// <summary>
        /// Collects the Tag of every visible basket button. The list follows panel1.Controls order,
        /// which starts at Gs10 and ends at Gs1, so it runs from the highest slot down.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            List<CleanItem> L = new List<CleanItem>(); 
            for (int j = 0; j < panel1.Controls.Count; j++)
                {
                    if (panel1.Controls[j].Visible)
                    {
                        // Each visible slot's Tag is a CleanItem, because slots become visible
                        // only in GrClick, which sets the Tag just before showing them.
                        CleanItem CI = (CleanItem)panel1.Controls[j].Tag;
                        L.Add(CI);
                    }
                }
            
            // The caller reads this Tag after the form closes. When no slot is visible, the list
            // is empty, never null.
            CurCrtl.Tag = L;
            Close();
        }

        /// <summary>
        /// The number pad writes the quantity into Qty.Text, which GrClick parses when computing
        /// Total.
        /// </summary>
        private void Qty_Click(object sender, EventArgs e)
        {
            // The number pad receives the Qty button itself; GrClick resets its text to "1" after
            // each add.
            DorsaLia.numbers n= new DorsaLia.numbers(Qty);
            n.ShowDialog();

        }
       
        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form
        /// releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. panel1 adds Gs10 first, which sets the high-to-low order
        /// Go_Click sees. Groups adds Rarr and Larr alongside the tiles, so the hide loop in
        /// DrawGroups covers the arrows too. Every tile and slot starts hidden, and their designer
        /// Tags and Texts are placeholders that are replaced before the control is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.Groups = new System.Windows.Forms.Panel();
            this.Rarr = new System.Windows.Forms.Button();
            this.Larr = new System.Windows.Forms.Button();
            this.Gr12 = new System.Windows.Forms.Button();
            this.Gr11 = new System.Windows.Forms.Button();
            this.Gr10 = new System.Windows.Forms.Button();
            this.Gr9 = new System.Windows.Forms.Button();
            this.Gr8 = new System.Windows.Forms.Button();
            this.Gr7 = new System.Windows.Forms.Button();
            this.Gr6 = new System.Windows.Forms.Button();
            this.Gr5 = new System.Windows.Forms.Button();
            this.Gr4 = new System.Windows.Forms.Button();
            this.Gr3 = new System.Windows.Forms.Button();
            this.Gr2 = new System.Windows.Forms.Button();
            this.Gr1 = new System.Windows.Forms.Button();
            this.Cl14 = new System.Windows.Forms.Label();
            this.Cl13 = new System.Windows.Forms.Label();
            this.Cl12 = new System.Windows.Forms.Label();
            this.Cl11 = new System.Windows.Forms.Label();
            this.Go = new System.Windows.Forms.Button();
            this.Wayd = new System.Windows.Forms.Button();
            this.Ccolor = new System.Windows.Forms.Button();
            this.Cl10 = new System.Windows.Forms.Label();
            this.Cl9 = new System.Windows.Forms.Label();
            this.Cl8 = new System.Windows.Forms.Label();
            this.Cl7 = new System.Windows.Forms.Label();
            this.Cl6 = new System.Windows.Forms.Label();
            this.Cl5 = new System.Windows.Forms.Label();
            this.Cl4 = new System.Windows.Forms.Label();
            this.Cl3 = new System.Windows.Forms.Label();
            this.Cl2 = new System.Windows.Forms.Label();
            this.Cl1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Gs10 = new System.Windows.Forms.Button();
            this.Gs9 = new System.Windows.Forms.Button();
            this.Gs8 = new System.Windows.Forms.Button();
            this.Gs7 = new System.Windows.Forms.Button();
            this.Gs6 = new System.Windows.Forms.Button();
            this.Gs5 = new System.Windows.Forms.Button();
            this.Gs4 = new System.Windows.Forms.Button();
            this.Gs3 = new System.Windows.Forms.Button();
            this.Gs2 = new System.Windows.Forms.Button();
            this.Gs1 = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Qty = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Groups.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Groups
            // 
            this.Groups.BackColor = System.Drawing.Color.Black;
            this.Groups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Groups.Controls.Add(this.Rarr);
            this.Groups.Controls.Add(this.Larr);
            this.Groups.Controls.Add(this.Gr12);
            this.Groups.Controls.Add(this.Gr11);
            this.Groups.Controls.Add(this.Gr10);
            this.Groups.Controls.Add(this.Gr9);
            this.Groups.Controls.Add(this.Gr8);
            this.Groups.Controls.Add(this.Gr7);
            this.Groups.Controls.Add(this.Gr6);
            this.Groups.Controls.Add(this.Gr5);
            this.Groups.Controls.Add(this.Gr4);
            this.Groups.Controls.Add(this.Gr3);
            this.Groups.Controls.Add(this.Gr2);
            this.Groups.Controls.Add(this.Gr1);
            this.Groups.Location = new System.Drawing.Point(28, 24);
            this.Groups.Name = "Groups";
            this.Groups.Size = new System.Drawing.Size(719, 286);
            this.Groups.TabIndex = 367;
            // 
            // Rarr
            // 
            this.Rarr.BackColor = System.Drawing.Color.LightSlateGray;
            this.Rarr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Rarr.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Rarr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rarr.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rarr.ForeColor = System.Drawing.Color.White;
            this.Rarr.Location = new System.Drawing.Point(650, 5);
            this.Rarr.Name = "Rarr";
            this.Rarr.Size = new System.Drawing.Size(58, 273);
            this.Rarr.TabIndex = 430;
            this.Rarr.Tag = ">";
            this.Rarr.Text = ">";
            this.Rarr.UseVisualStyleBackColor = false;
            this.Rarr.Visible = false;
            this.Rarr.Click += new System.EventHandler(this.Rarr_Click);
            // 
            // Larr
            // 
            this.Larr.BackColor = System.Drawing.Color.LightSlateGray;
            this.Larr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Larr.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Larr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Larr.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Larr.ForeColor = System.Drawing.Color.White;
            this.Larr.Location = new System.Drawing.Point(6, 5);
            this.Larr.Name = "Larr";
            this.Larr.Size = new System.Drawing.Size(58, 274);
            this.Larr.TabIndex = 429;
            this.Larr.Tag = "<";
            this.Larr.Text = "<";
            this.Larr.UseVisualStyleBackColor = false;
            this.Larr.Visible = false;
            this.Larr.Click += new System.EventHandler(this.Larr_Click);
            // 
            // Gr12
            // 
            this.Gr12.BackColor = System.Drawing.Color.Lavender;
            this.Gr12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr12.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr12.ForeColor = System.Drawing.Color.White;
            this.Gr12.Location = new System.Drawing.Point(505, 191);
            this.Gr12.Name = "Gr12";
            this.Gr12.Size = new System.Drawing.Size(140, 87);
            this.Gr12.TabIndex = 422;
            this.Gr12.Tag = "موافق";
            this.Gr12.Text = "B11";
            this.Gr12.UseVisualStyleBackColor = false;
            this.Gr12.Visible = false;
            // 
            // Gr11
            // 
            this.Gr11.BackColor = System.Drawing.Color.Lavender;
            this.Gr11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr11.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr11.ForeColor = System.Drawing.Color.White;
            this.Gr11.Location = new System.Drawing.Point(359, 191);
            this.Gr11.Name = "Gr11";
            this.Gr11.Size = new System.Drawing.Size(140, 87);
            this.Gr11.TabIndex = 421;
            this.Gr11.Tag = "موافق";
            this.Gr11.Text = "button10";
            this.Gr11.UseVisualStyleBackColor = false;
            this.Gr11.Visible = false;
            // 
            // Gr10
            // 
            this.Gr10.BackColor = System.Drawing.Color.Lavender;
            this.Gr10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr10.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr10.ForeColor = System.Drawing.Color.White;
            this.Gr10.Location = new System.Drawing.Point(213, 191);
            this.Gr10.Name = "Gr10";
            this.Gr10.Size = new System.Drawing.Size(140, 87);
            this.Gr10.TabIndex = 420;
            this.Gr10.Tag = "موافق";
            this.Gr10.Text = "button11";
            this.Gr10.UseVisualStyleBackColor = false;
            this.Gr10.Visible = false;
            // 
            // Gr9
            // 
            this.Gr9.BackColor = System.Drawing.Color.Lavender;
            this.Gr9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr9.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr9.ForeColor = System.Drawing.Color.White;
            this.Gr9.Location = new System.Drawing.Point(68, 191);
            this.Gr9.Name = "Gr9";
            this.Gr9.Size = new System.Drawing.Size(140, 87);
            this.Gr9.TabIndex = 419;
            this.Gr9.Tag = "موافق";
            this.Gr9.Text = "button6";
            this.Gr9.UseVisualStyleBackColor = false;
            this.Gr9.Visible = false;
            // 
            // Gr8
            // 
            this.Gr8.BackColor = System.Drawing.Color.Lavender;
            this.Gr8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr8.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr8.ForeColor = System.Drawing.Color.White;
            this.Gr8.Location = new System.Drawing.Point(505, 98);
            this.Gr8.Name = "Gr8";
            this.Gr8.Size = new System.Drawing.Size(140, 87);
            this.Gr8.TabIndex = 418;
            this.Gr8.Tag = "موافق";
            this.Gr8.Text = "button7";
            this.Gr8.UseVisualStyleBackColor = false;
            this.Gr8.Visible = false;
            // 
            // Gr7
            // 
            this.Gr7.BackColor = System.Drawing.Color.Lavender;
            this.Gr7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr7.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr7.ForeColor = System.Drawing.Color.White;
            this.Gr7.Location = new System.Drawing.Point(359, 98);
            this.Gr7.Name = "Gr7";
            this.Gr7.Size = new System.Drawing.Size(140, 87);
            this.Gr7.TabIndex = 417;
            this.Gr7.Tag = "موافق";
            this.Gr7.Text = "button8";
            this.Gr7.UseVisualStyleBackColor = false;
            this.Gr7.Visible = false;
            // 
            // Gr6
            // 
            this.Gr6.BackColor = System.Drawing.Color.Lavender;
            this.Gr6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr6.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr6.ForeColor = System.Drawing.Color.White;
            this.Gr6.Location = new System.Drawing.Point(213, 98);
            this.Gr6.Name = "Gr6";
            this.Gr6.Size = new System.Drawing.Size(140, 87);
            this.Gr6.TabIndex = 416;
            this.Gr6.Tag = "موافق";
            this.Gr6.Text = "button3";
            this.Gr6.UseVisualStyleBackColor = false;
            this.Gr6.Visible = false;
            // 
            // Gr5
            // 
            this.Gr5.BackColor = System.Drawing.Color.Lavender;
            this.Gr5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr5.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr5.ForeColor = System.Drawing.Color.White;
            this.Gr5.Location = new System.Drawing.Point(68, 98);
            this.Gr5.Name = "Gr5";
            this.Gr5.Size = new System.Drawing.Size(140, 87);
            this.Gr5.TabIndex = 415;
            this.Gr5.Tag = "موافق";
            this.Gr5.Text = "button4";
            this.Gr5.UseVisualStyleBackColor = false;
            this.Gr5.Visible = false;
            // 
            // Gr4
            // 
            this.Gr4.BackColor = System.Drawing.Color.Lavender;
            this.Gr4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr4.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr4.ForeColor = System.Drawing.Color.White;
            this.Gr4.Location = new System.Drawing.Point(504, 5);
            this.Gr4.Name = "Gr4";
            this.Gr4.Size = new System.Drawing.Size(140, 87);
            this.Gr4.TabIndex = 414;
            this.Gr4.Tag = "موافق";
            this.Gr4.Text = "button5";
            this.Gr4.UseVisualStyleBackColor = false;
            this.Gr4.Visible = false;
            // 
            // Gr3
            // 
            this.Gr3.BackColor = System.Drawing.Color.Lavender;
            this.Gr3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr3.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr3.ForeColor = System.Drawing.Color.White;
            this.Gr3.Location = new System.Drawing.Point(359, 5);
            this.Gr3.Name = "Gr3";
            this.Gr3.Size = new System.Drawing.Size(140, 87);
            this.Gr3.TabIndex = 413;
            this.Gr3.Tag = "موافق";
            this.Gr3.Text = "button2";
            this.Gr3.UseVisualStyleBackColor = false;
            this.Gr3.Visible = false;
            // 
            // Gr2
            // 
            this.Gr2.BackColor = System.Drawing.Color.Lavender;
            this.Gr2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr2.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr2.ForeColor = System.Drawing.Color.White;
            this.Gr2.Location = new System.Drawing.Point(213, 5);
            this.Gr2.Name = "Gr2";
            this.Gr2.Size = new System.Drawing.Size(140, 87);
            this.Gr2.TabIndex = 412;
            this.Gr2.Tag = "موافق";
            this.Gr2.Text = "button1";
            this.Gr2.UseVisualStyleBackColor = false;
            this.Gr2.Visible = false;
            // 
            // Gr1
            // 
            this.Gr1.BackColor = System.Drawing.Color.Lavender;
            this.Gr1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr1.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr1.ForeColor = System.Drawing.Color.White;
            this.Gr1.Location = new System.Drawing.Point(68, 5);
            this.Gr1.Name = "Gr1";
            this.Gr1.Size = new System.Drawing.Size(140, 87);
            this.Gr1.TabIndex = 411;
            this.Gr1.Tag = "موافق";
            this.Gr1.Text = "Go";
            this.Gr1.UseVisualStyleBackColor = false;
            this.Gr1.Visible = false;
            // 
            // Cl14
            // 
            this.Cl14.BackColor = System.Drawing.Color.White;
            this.Cl14.Location = new System.Drawing.Point(343, 350);
            this.Cl14.Name = "Cl14";
            this.Cl14.Size = new System.Drawing.Size(45, 33);
            this.Cl14.TabIndex = 443;
            // 
            // Cl13
            // 
            this.Cl13.BackColor = System.Drawing.Color.White;
            this.Cl13.Location = new System.Drawing.Point(292, 350);
            this.Cl13.Name = "Cl13";
            this.Cl13.Size = new System.Drawing.Size(45, 33);
            this.Cl13.TabIndex = 442;
            // 
            // Cl12
            // 
            this.Cl12.BackColor = System.Drawing.Color.White;
            this.Cl12.Location = new System.Drawing.Point(240, 350);
            this.Cl12.Name = "Cl12";
            this.Cl12.Size = new System.Drawing.Size(45, 33);
            this.Cl12.TabIndex = 441;
            // 
            // Cl11
            // 
            this.Cl11.BackColor = System.Drawing.Color.White;
            this.Cl11.Location = new System.Drawing.Point(189, 350);
            this.Cl11.Name = "Cl11";
            this.Cl11.Size = new System.Drawing.Size(45, 33);
            this.Cl11.TabIndex = 440;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.Lavender;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(639, 313);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(97, 71);
            this.Go.TabIndex = 439;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Wayd
            // 
            this.Wayd.BackColor = System.Drawing.Color.Lavender;
            this.Wayd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Wayd.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Wayd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Wayd.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Wayd.ForeColor = System.Drawing.Color.White;
            this.Wayd.Location = new System.Drawing.Point(497, 350);
            this.Wayd.Name = "Wayd";
            this.Wayd.Size = new System.Drawing.Size(132, 34);
            this.Wayd.TabIndex = 438;
            this.Wayd.Tag = "";
            this.Wayd.UseVisualStyleBackColor = false;
            this.Wayd.Click += new System.EventHandler(this.Wayd_Click);
            // 
            // Ccolor
            // 
            this.Ccolor.BackColor = System.Drawing.Color.Lavender;
            this.Ccolor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ccolor.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Ccolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccolor.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ccolor.ForeColor = System.Drawing.Color.White;
            this.Ccolor.Location = new System.Drawing.Point(394, 313);
            this.Ccolor.Name = "Ccolor";
            this.Ccolor.Size = new System.Drawing.Size(97, 71);
            this.Ccolor.TabIndex = 437;
            this.Ccolor.Tag = "";
            this.Ccolor.UseVisualStyleBackColor = false;
            // 
            // Cl10
            // 
            this.Cl10.BackColor = System.Drawing.Color.White;
            this.Cl10.Location = new System.Drawing.Point(138, 350);
            this.Cl10.Name = "Cl10";
            this.Cl10.Size = new System.Drawing.Size(45, 33);
            this.Cl10.TabIndex = 434;
            // 
            // Cl9
            // 
            this.Cl9.BackColor = System.Drawing.Color.White;
            this.Cl9.Location = new System.Drawing.Point(87, 350);
            this.Cl9.Name = "Cl9";
            this.Cl9.Size = new System.Drawing.Size(45, 33);
            this.Cl9.TabIndex = 433;
            // 
            // Cl8
            // 
            this.Cl8.BackColor = System.Drawing.Color.White;
            this.Cl8.Location = new System.Drawing.Point(36, 350);
            this.Cl8.Name = "Cl8";
            this.Cl8.Size = new System.Drawing.Size(45, 33);
            this.Cl8.TabIndex = 432;
            // 
            // Cl7
            // 
            this.Cl7.BackColor = System.Drawing.Color.White;
            this.Cl7.Location = new System.Drawing.Point(343, 313);
            this.Cl7.Name = "Cl7";
            this.Cl7.Size = new System.Drawing.Size(45, 33);
            this.Cl7.TabIndex = 431;
            // 
            // Cl6
            // 
            this.Cl6.BackColor = System.Drawing.Color.White;
            this.Cl6.Location = new System.Drawing.Point(292, 313);
            this.Cl6.Name = "Cl6";
            this.Cl6.Size = new System.Drawing.Size(45, 33);
            this.Cl6.TabIndex = 428;
            // 
            // Cl5
            // 
            this.Cl5.BackColor = System.Drawing.Color.White;
            this.Cl5.Location = new System.Drawing.Point(240, 313);
            this.Cl5.Name = "Cl5";
            this.Cl5.Size = new System.Drawing.Size(45, 33);
            this.Cl5.TabIndex = 427;
            // 
            // Cl4
            // 
            this.Cl4.BackColor = System.Drawing.Color.White;
            this.Cl4.Location = new System.Drawing.Point(189, 313);
            this.Cl4.Name = "Cl4";
            this.Cl4.Size = new System.Drawing.Size(45, 33);
            this.Cl4.TabIndex = 426;
            // 
            // Cl3
            // 
            this.Cl3.BackColor = System.Drawing.Color.White;
            this.Cl3.Location = new System.Drawing.Point(138, 313);
            this.Cl3.Name = "Cl3";
            this.Cl3.Size = new System.Drawing.Size(45, 33);
            this.Cl3.TabIndex = 425;
            // 
            // Cl2
            // 
            this.Cl2.BackColor = System.Drawing.Color.White;
            this.Cl2.Location = new System.Drawing.Point(87, 313);
            this.Cl2.Name = "Cl2";
            this.Cl2.Size = new System.Drawing.Size(45, 33);
            this.Cl2.TabIndex = 424;
            // 
            // Cl1
            // 
            this.Cl1.BackColor = System.Drawing.Color.White;
            this.Cl1.Location = new System.Drawing.Point(36, 313);
            this.Cl1.Name = "Cl1";
            this.Cl1.Size = new System.Drawing.Size(45, 33);
            this.Cl1.TabIndex = 423;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Gs10);
            this.panel1.Controls.Add(this.Gs9);
            this.panel1.Controls.Add(this.Gs8);
            this.panel1.Controls.Add(this.Gs7);
            this.panel1.Controls.Add(this.Gs6);
            this.panel1.Controls.Add(this.Gs5);
            this.panel1.Controls.Add(this.Gs4);
            this.panel1.Controls.Add(this.Gs3);
            this.panel1.Controls.Add(this.Gs2);
            this.panel1.Controls.Add(this.Gs1);
            this.panel1.Location = new System.Drawing.Point(25, 390);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(722, 184);
            this.panel1.TabIndex = 368;
            // 
            // Gs10
            // 
            this.Gs10.BackColor = System.Drawing.Color.Lavender;
            this.Gs10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs10.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs10.ForeColor = System.Drawing.Color.White;
            this.Gs10.Location = new System.Drawing.Point(576, 93);
            this.Gs10.Name = "Gs10";
            this.Gs10.Size = new System.Drawing.Size(140, 87);
            this.Gs10.TabIndex = 432;
            this.Gs10.Tag = "موافق";
            this.Gs10.Text = "Gs10";
            this.Gs10.UseVisualStyleBackColor = false;
            this.Gs10.Visible = false;
            // 
            // Gs9
            // 
            this.Gs9.BackColor = System.Drawing.Color.Lavender;
            this.Gs9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs9.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs9.ForeColor = System.Drawing.Color.White;
            this.Gs9.Location = new System.Drawing.Point(433, 93);
            this.Gs9.Name = "Gs9";
            this.Gs9.Size = new System.Drawing.Size(140, 87);
            this.Gs9.TabIndex = 431;
            this.Gs9.Tag = "موافق";
            this.Gs9.Text = "Gs9";
            this.Gs9.UseVisualStyleBackColor = false;
            this.Gs9.Visible = false;
            // 
            // Gs8
            // 
            this.Gs8.BackColor = System.Drawing.Color.Lavender;
            this.Gs8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs8.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs8.ForeColor = System.Drawing.Color.White;
            this.Gs8.Location = new System.Drawing.Point(290, 93);
            this.Gs8.Name = "Gs8";
            this.Gs8.Size = new System.Drawing.Size(140, 87);
            this.Gs8.TabIndex = 430;
            this.Gs8.Tag = "موافق";
            this.Gs8.Text = "Gs8";
            this.Gs8.UseVisualStyleBackColor = false;
            this.Gs8.Visible = false;
            // 
            // Gs7
            // 
            this.Gs7.BackColor = System.Drawing.Color.Lavender;
            this.Gs7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs7.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs7.ForeColor = System.Drawing.Color.White;
            this.Gs7.Location = new System.Drawing.Point(147, 93);
            this.Gs7.Name = "Gs7";
            this.Gs7.Size = new System.Drawing.Size(140, 87);
            this.Gs7.TabIndex = 429;
            this.Gs7.Tag = "موافق";
            this.Gs7.Text = "Gs7";
            this.Gs7.UseVisualStyleBackColor = false;
            this.Gs7.Visible = false;
            // 
            // Gs6
            // 
            this.Gs6.BackColor = System.Drawing.Color.Lavender;
            this.Gs6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs6.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs6.ForeColor = System.Drawing.Color.White;
            this.Gs6.Location = new System.Drawing.Point(4, 93);
            this.Gs6.Name = "Gs6";
            this.Gs6.Size = new System.Drawing.Size(140, 87);
            this.Gs6.TabIndex = 428;
            this.Gs6.Tag = "موافق";
            this.Gs6.Text = "Gs6";
            this.Gs6.UseVisualStyleBackColor = false;
            this.Gs6.Visible = false;
            // 
            // Gs5
            // 
            this.Gs5.BackColor = System.Drawing.Color.Lavender;
            this.Gs5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs5.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs5.ForeColor = System.Drawing.Color.White;
            this.Gs5.Location = new System.Drawing.Point(576, 3);
            this.Gs5.Name = "Gs5";
            this.Gs5.Size = new System.Drawing.Size(140, 87);
            this.Gs5.TabIndex = 427;
            this.Gs5.Tag = "موافق";
            this.Gs5.Text = "Gs5";
            this.Gs5.UseVisualStyleBackColor = false;
            this.Gs5.Visible = false;
            // 
            // Gs4
            // 
            this.Gs4.BackColor = System.Drawing.Color.Lavender;
            this.Gs4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs4.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs4.ForeColor = System.Drawing.Color.White;
            this.Gs4.Location = new System.Drawing.Point(433, 3);
            this.Gs4.Name = "Gs4";
            this.Gs4.Size = new System.Drawing.Size(140, 87);
            this.Gs4.TabIndex = 426;
            this.Gs4.Tag = "موافق";
            this.Gs4.Text = "Gs4";
            this.Gs4.UseVisualStyleBackColor = false;
            this.Gs4.Visible = false;
            // 
            // Gs3
            // 
            this.Gs3.BackColor = System.Drawing.Color.Lavender;
            this.Gs3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs3.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs3.ForeColor = System.Drawing.Color.White;
            this.Gs3.Location = new System.Drawing.Point(290, 3);
            this.Gs3.Name = "Gs3";
            this.Gs3.Size = new System.Drawing.Size(140, 87);
            this.Gs3.TabIndex = 425;
            this.Gs3.Tag = "موافق";
            this.Gs3.Text = "Gs3";
            this.Gs3.UseVisualStyleBackColor = false;
            this.Gs3.Visible = false;
            // 
            // Gs2
            // 
            this.Gs2.BackColor = System.Drawing.Color.Lavender;
            this.Gs2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs2.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs2.ForeColor = System.Drawing.Color.White;
            this.Gs2.Location = new System.Drawing.Point(147, 3);
            this.Gs2.Name = "Gs2";
            this.Gs2.Size = new System.Drawing.Size(140, 87);
            this.Gs2.TabIndex = 424;
            this.Gs2.Tag = "موافق";
            this.Gs2.Text = "Gs2";
            this.Gs2.UseVisualStyleBackColor = false;
            this.Gs2.Visible = false;
            // 
            // Gs1
            // 
            this.Gs1.BackColor = System.Drawing.Color.Lavender;
            this.Gs1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs1.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs1.ForeColor = System.Drawing.Color.White;
            this.Gs1.Location = new System.Drawing.Point(4, 3);
            this.Gs1.Name = "Gs1";
            this.Gs1.Size = new System.Drawing.Size(140, 87);
            this.Gs1.TabIndex = 423;
            this.Gs1.Tag = "موافق";
            this.Gs1.Text = "Gs1";
            this.Gs1.UseVisualStyleBackColor = false;
            this.Gs1.Visible = false;
            // 
            // Cap
            // 
            this.Cap.Controls.Add(this.Qty);
            this.Cap.Controls.Add(this.Cl14);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Cl13);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cl12);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Cl11);
            this.Cap.Controls.Add(this.Groups);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Ccolor);
            this.Cap.Controls.Add(this.Wayd);
            this.Cap.Controls.Add(this.Cl1);
            this.Cap.Controls.Add(this.Cl2);
            this.Cap.Controls.Add(this.Cl10);
            this.Cap.Controls.Add(this.Cl3);
            this.Cap.Controls.Add(this.Cl9);
            this.Cap.Controls.Add(this.Cl4);
            this.Cap.Controls.Add(this.Cl8);
            this.Cap.Controls.Add(this.Cl5);
            this.Cap.Controls.Add(this.Cl7);
            this.Cap.Controls.Add(this.Cl6);
            this.Cap.Location = new System.Drawing.Point(0, -2);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(775, 600);
            this.Cap.TabIndex = 369;
            // 
            // Qty
            // 
            this.Qty.BackColor = System.Drawing.Color.Lavender;
            this.Qty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Qty.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Qty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Qty.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Qty.ForeColor = System.Drawing.Color.White;
            this.Qty.Location = new System.Drawing.Point(497, 313);
            this.Qty.Name = "Qty";
            this.Qty.Size = new System.Drawing.Size(132, 34);
            this.Qty.TabIndex = 444;
            this.Qty.Tag = "1";
            this.Qty.Text = "1";
            this.Qty.UseVisualStyleBackColor = false;
            this.Qty.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(749, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(25, 22);
            this.Cls.TabIndex = 370;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(293, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(145, 20);
            this.Head.TabIndex = 369;
            this.Head.Tag = "إستعراض بنود التنظيف";
            this.Head.Text = "Clean Items Browser";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CleanItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(775, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CleanItems";
            this.Text = "CleanItems";
            this.Groups.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
