/*
 * Shows a work order screen: one tab holds the request, its dates, payee, project and phase, and
 * four grids on the other tabs hold workers, equipment, expenses and materials. Each grid's edit
 * and pick handlers recompute that grid's subtotal into a summary text box. That box's TextChanged
 * handler calls Calc, which rebuilds Total and Net. The shared ChkFlag field switches all of this
 * recalculation off while Clear and GetRec fill fields in bulk. SaveRec copies the header fields
 * and completed grid rows into a WorkOrder and saves it, and GetRec reverses that path by mapping
 * stored serials back to visible refs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;  
using System.Drawing.Printing;
using System.Globalization;
 
 

namespace DorsaLia
{
    public class workord:Form
    {
        /// <summary>
        /// Id is passed with every save, load, search and delete. The constructor replaces an empty
        /// or "0" value with a serial read from the enterprise table, so later calls see that
        /// serial instead.
        /// </summary>
        public string Id;
        /// <summary>
        /// InvType becomes WorkOrder.Type on both save and load. Only the value "3" makes the
        /// constructor fill the store list.
        /// </summary>
        public string InvType = "3";
        /// <summary>
        /// ChkFlag is 0 in normal use and 1 while Clear or GetRec is filling fields. Calc and the
        /// four grid Calc methods do nothing while it is 1, so it must be set back to 0 when bulk
        /// filling ends.
        /// </summary>
        public int ChkFlag = 0;
        
        private Label label6;
        private TextBox Work;
        private DateTimePicker Endate;
        private Label label8;
        public ComboBox Cphase;
        public ComboBox Cproj;
        private Panel panel1;
        private DateTimePicker Sdate;
        private Label label5;
        private DateTimePicker Edate;
        private Label label111;
        private Panel Basic;
        private Label pan2;
        private Label pan1;
        private Label pan3;
        private Label pan4;
        private Label label11;
        private Label label19;
        public ComboBox cbranch;
        private TextBox Pcode;
        private TextBox Pdescription;
        private Label label12;
        private TextBox Reference;
        private Label pan5;
        private Panel Materialp;
        private DataGridView Mgrid;
        private Panel Cap;
        private Label Head;
        private Button Print;
        private Button Delete;
        private Button New;
        private Button Search;
        private Button Save;
        private Panel Worker;
        private DataGridView Wgrid;
        private Panel Equip;
        private DataGridView Eqgrid;
        private Panel Expensep;
        private DataGridView Exgrid;
        private Label label16;
        private TextBox Net;
        private Label label15;
        private TextBox Dtax;
        private Label label14;
        private TextBox Stax;
        private Label label13;
        private TextBox Total;
        private Label label10;
        private TextBox Material;
        private Label label9;
        private TextBox Expense;
        private Label xx;
        private TextBox Equipment;
        private Label label3;
        private TextBox Labour;
        private Panel panel5;
        private LinkLabel Cls;
        private Label label17;
        private Label label2;
        private Button Psearch;
        private Label label1;
        private Label Gtotal;
        public ComboBox Curr;
        public TextBox Rate;
        private Label label4;
        private Label label7;
        public ComboBox Cstore;
        private Label label18;
        private Label label20;
        private TextBox Follow;
        private Label lll;
        private TextBox Executed;
        private Label label22;
        private TextBox Qty;
       
     
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
 
        /// <summary>
        /// Id and InvType are set before the controls are built and before anything reads them. The
        /// steps then run in this order: language and theme, tab wiring, grid columns, project
        /// list, grid and tax key handlers, store list, Id fallback, and finally the caption
        /// colours.
        /// </summary>
        public workord(string id,string invtype)
        {
             Id = id; InvType = invtype; InitializeComponent();
             // When Lang is 0 the form is switched to right-to-left, and ShapGrid uses the Arabic
             // headers.
             if (App.Lang == 0) App.Rtl(this); App.LoadTheme(this);
             pan1.Click += new EventHandler(pan); pan2.Click += new EventHandler(pan);
             pan3.Click += new EventHandler(pan); pan4.Click += new EventHandler(pan);
             // ShapGrid has to run before any row is added or any handler touches a cell, because
             // every handler addresses cells by column index.
             pan5.Click += new EventHandler(pan); this.BringToFront(); ShapGrid();
             // Each project row becomes an Item, with its ref column passed as both of the first
             // two arguments and its description as the third.
             List<List<string>> Recs = DataAccess.ExecQuary("select ref,descx from projectd", App.DataName);
             for (int c = 1; c < Recs.Count; c++)
             {
                 Item item = new Item(Recs[c][0], Recs[c][0], Recs[c][1]);
                 Cproj.Items.Add(item);
             }
             // The Work Data panel is shown first, which matches pan1 being styled as the selected
             // caption at the end of the constructor.
             Basic.BringToFront();
             // Pressing Enter in S.Tax, D.Tax or Follow Up turns the typed factor into an amount;
             // see staxk, dtaxk and followk.
             Stax.KeyPress += new KeyPressEventHandler(staxk);
             Dtax.KeyPress += new KeyPressEventHandler(dtaxk); Follow.KeyPress += new KeyPressEventHandler(followk);
             // Every grid gets the same pair of handlers. A double-click opens a picker, and
             // CellEndEdit looks up a typed code and recalculates that grid.
             Mgrid.DoubleClick += new EventHandler(mgridclick);
             Mgrid.CellEndEdit += new DataGridViewCellEventHandler(mgride);

             Exgrid.DoubleClick += new EventHandler(exgridclick);
             Exgrid.CellEndEdit += new DataGridViewCellEventHandler(exgride);
             
             Wgrid.DoubleClick += new EventHandler(wgridclick);
             Wgrid.CellEndEdit += new DataGridViewCellEventHandler(wgride);
             
             Eqgrid.DoubleClick += new EventHandler(eqgridclick);
             Eqgrid.CellEndEdit += new DataGridViewCellEventHandler(eqgride);
             // The store list is filled only when the type is "3". For other types Cstore may stay
             // empty, and SaveRec still reads its selection.
             if (InvType == "3") DataBase.FillType(Cstore, "1");
             // The first store is selected so that SaveRec has a selection to read. With no items,
             // the index stays at -1.
             if (Cstore.Items.Count > 0) Cstore.SelectedIndex = 0;

             // An empty or "0" id means no id was passed in, so the serial of the enterprise row
             // with type 92 is used instead.
             if (Id == "" || Id == "0")
             {
                 // The looked-up serial is kept in Id for the life of the form.
                 Id = DataAccess.ExecVal("select serial from enterprise where type=92",App.DataName );
             }

  
             // This gives the captions the look that pan() produces when pan1 is clicked: pan1
             // transparent, the rest in the theme's button colour, all in label6's text colour.
             pan1.ForeColor = label6.ForeColor; pan2.ForeColor = label6.ForeColor; pan3.ForeColor = label6.ForeColor;
             pan4.ForeColor = label6.ForeColor; pan5.ForeColor = label6.ForeColor; pan1.BackColor = Color.Transparent;
             pan2.BackColor = App.CurTheme.Button.BackColor; pan3.BackColor = App.CurTheme.Button.BackColor;
             pan4.BackColor = App.CurTheme.Button.BackColor; pan5.BackColor = App.CurTheme.Button.BackColor;
             
             
        }
        /// <summary>
        /// Only an edit in the code column triggers the ref lookup. Any edit recalculates the
        /// equipment total.
        /// </summary>
        private void eqgride(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (Eqgrid.CurrentCell.Value != null)
                {
                    Item item = Item.GetByRef(Eqgrid.CurrentCell.Value.ToString(), 0);
                    // The serial goes into the row Tag rather than a cell, because SaveRec prefers
                    // the Tag when it builds each Equipment record and uses the cell text only as
                    // a fallback.
                    Eqgrid.CurrentRow.Tag = item.Serial; Eqgrid.CurrentRow.Cells[1].Value = item.Descx;
                }
            }
            CalcEqgrid();
        }
        /// <summary>
        /// This is the equipment picker. Chosen items are appended as rows, with days and price
        /// left empty until the user types them.
        /// </summary>
        private void eqgridclick(object sender, EventArgs e)
        {
            // The picker opens only from the description column, so a double-click on code, days,
            // price or total does nothing.
            if (Eqgrid.CurrentCell.ColumnIndex == 1)
            {
                // Picker type "10" matches the type=10 filter that GetRec uses to turn stored
                // equipment serials back into refs.
                bro em = new bro("10", "enterprise"); em.ShowDialog();
                // One row is added for each chosen entry, with its serial in the Tag. App.Choices
                // is read right after the dialog closes, so an empty list adds nothing.
                for (int c = 0; c < App.Choices.Count; c++)
                {
                    int i = Eqgrid.Rows.Add(); Eqgrid.Rows[i].Tag = App.Choices[c].Serial; Eqgrid.Rows[i].Cells[0].Value = App.Choices[c].Ref;
                    Eqgrid.Rows[i].Cells[1].Value = App.Choices[c].Descx;
                }
                CalcEqgrid();
            }
        }

        /// <summary>
        /// The loop stops at Count-1 so the grid's blank new-row line is not counted. A row adds to
        /// the total only when both days and price are filled, and its total is days × price: 3
        /// days at 200 gives 600.
        /// </summary>
        private void CalcEqgrid()
        {
            // While ChkFlag is 1 nothing is recomputed, so Gtotal, the row totals and Equipment
            // keep whatever Clear or GetRec set.
            if (ChkFlag == 0)
            {
                Double v = 0, total = 0;
                for (int c = 0; c < Eqgrid.Rows.Count - 1; c++)
                {
                    Double d, p;
                    // A row missing either value, or holding text that does not parse as a number,
                    // keeps whatever total cell it had and adds nothing to the sum.
                    if (Eqgrid.Rows[c].Cells[2].Value != null && Eqgrid.Rows[c].Cells[3].Value != null
                        && Double.TryParse(Eqgrid.Rows[c].Cells[2].Value.ToString(), out d) && Double.TryParse(Eqgrid.Rows[c].Cells[3].Value.ToString(), out p))
                    {
                        v = d * p;
                        Eqgrid.Rows[c].Cells[4].Value = v.ToString(App.Format); total += v;
                    }
                }
                Gtotal.Text = total.ToString(App.Format);
                // Setting Equipment raises TextChanged and so Calc, which overwrites Gtotal with
                // Net. That happens only if the text really changed; otherwise Gtotal keeps this
                // grid's subtotal.
                Equipment.Text = total.ToString(App.Format);
            }
        }

        /// <summary>
        /// This does for the worker grid what eqgride does for equipment. A code typed in column 0
        /// is looked up, its serial stored in the row Tag and its name shown, and then the labour
        /// total is recomputed.
        /// </summary>
        private void wgride(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (Wgrid.CurrentCell.Value != null)
                {
                    Item item = Item.GetByRef(Wgrid.CurrentCell.Value.ToString(), 0);
                    Wgrid.CurrentRow.Tag = item.Serial; Wgrid.CurrentRow.Cells[1].Value = item.Descx;
                }
            }
            CalcWgrid();
        }
        /// <summary>
        /// This is the worker picker, which works the same way as the equipment one with its own
        /// picker type.
        /// </summary>
        private void wgridclick(object sender, EventArgs e)
        {
            if (Wgrid.CurrentCell.ColumnIndex == 1)
            {
                // Picker type "13" matches the type=13 filter that GetRec uses for worker serials.
                bro em = new bro("13", "enterprise"); em.ShowDialog();
                for (int c = 0; c < App.Choices.Count; c++)
                {
                    int i = Wgrid.Rows.Add(); Wgrid.Rows[i].Tag = App.Choices[c].Serial; Wgrid.Rows[i].Cells[0].Value = App.Choices[c].Ref;
                    Wgrid.Rows[i].Cells[1].Value = App.Choices[c].Descx;
                }
                CalcWgrid();
            }
        }
        /// <summary>
        /// A worker row's total is days × price, from columns 2 and 3, so 5 days at 120 gives 600.
        /// The sum goes to Labour, whose TextChanged handler runs Calc, which replaces Gtotal with
        /// Net whenever the text really changes.
        /// </summary>
        private void CalcWgrid()
        {
            if (ChkFlag == 0)
            {
                Double v = 0, total = 0;
                for (int c = 0; c < Wgrid.Rows.Count - 1; c++)
                {
                    Double d, p;
                    if (Wgrid.Rows[c].Cells[2].Value != null && Wgrid.Rows[c].Cells[3].Value != null
                        && Double.TryParse(Wgrid.Rows[c].Cells[2].Value.ToString(), out d) && Double.TryParse(Wgrid.Rows[c].Cells[3].Value.ToString(), out p))
                    {
                        v = d * p;
                        Wgrid.Rows[c].Cells[4].Value = v.ToString(App.Format); total += v;
                    }
                }
                Gtotal.Text = total.ToString(App.Format);
                Labour.Text = total.ToString(App.Format);
            }
        }
        /// <summary>
        /// This is the expense version of eqgride. After any edit, the expense total is recomputed
        /// from column 2.
        /// </summary>
        private void exgride(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (Exgrid.CurrentCell.Value != null)
                {
                    Item item = Item.GetByRef(Exgrid.CurrentCell.Value.ToString(), 0);
                    Exgrid.CurrentRow.Tag = item.Serial; Exgrid.CurrentRow.Cells[1].Value = item.Descx;
                }
            }
            CalcExgrid();
        }
        /// <summary>
        /// This is the expense picker. Its rows carry code and description only, and the user
        /// enters the amount.
        /// </summary>
        private void exgridclick(object sender, EventArgs e)
        {
            if (Exgrid.CurrentCell.ColumnIndex == 1)
            {
                // Picker type "7" matches the type=7 filter that GetRec uses for expense codes.
                bro em = new bro("7", "enterprise"); em.ShowDialog();
                for (int c = 0; c < App.Choices.Count; c++)
                {
                    int i = Exgrid.Rows.Add(); Exgrid.Rows[i].Tag = App.Choices[c].Serial; Exgrid.Rows[i].Cells[0].Value = App.Choices[c].Ref;
                    Exgrid.Rows[i].Cells[1].Value = App.Choices[c].Descx;
                }
                CalcExgrid();
            }
        }
        /// <summary>
        /// The expense grid has just one value column, and the total is the plain sum of column 2
        /// with no multiplication.
        /// </summary>
        private void CalcExgrid()
        {
            // Cells that are empty or do not parse are skipped, so values 100, blank and 50 give
            // 150. No per-row total is written, because the value column is already the amount.
            if (ChkFlag == 0)
            {
                Double v = 0, total = 0;
                for (int c = 0; c < Exgrid.Rows.Count - 1; c++)
                {
                    if (Exgrid.Rows[c].Cells[2].Value != null && Double.TryParse(Exgrid.Rows[c].Cells[2].Value.ToString(), out v))
                    {
                        total += v;
                    }
                }
                Gtotal.Text = total.ToString(App.Format);
                Expense.Text = total.ToString(App.Format);
            }
        }

        /// <summary>
        /// When the code column (0) is edited, the code is looked up as a ref. The row Tag gets the
        /// serial, the description is filled in, and qty defaults to 1 at the item's purchase
        /// price. Edits to other columns only recalculate.
        /// </summary>
        private void mgride(object sender, DataGridViewCellEventArgs e)
        {
          if(e.ColumnIndex==0)
          {
              if (Mgrid.CurrentCell.Value != null)
              {
                  Item item = Item.GetByRef(Mgrid.CurrentCell.Value.ToString(), 0);
                  Mgrid.CurrentRow.Tag = item.Serial; Mgrid.CurrentRow.Cells[1].Value = item.Descx;
                  // A typed code starts the row at qty 1 with the purchase price from GetPPrice.
                  // This overwrites any qty and price the row held before.
                  Mgrid.CurrentRow.Cells[2].Value = "1";
                  Mgrid.CurrentRow.Cells[3].Value =Item.GetPPrice(item.Serial,"");
              }
          }
          CalcMgrid();
        }
        /// <summary>
        /// A double-click on the description column opens a picker. Each item chosen in App.Choices
        /// is added as a new row with qty 1 and its purchase price, so picking the same item twice
        /// gives two rows.
        /// </summary>
        private void mgridclick(object sender, EventArgs e)
        {
            if (Mgrid.CurrentCell.ColumnIndex == 1)
            {
                // Picker type "2" matches the type=2 filter that GetRec uses for material serials.
                bro em = new bro("2", "enterprise"); em.ShowDialog();
                for (int c = 0; c < App.Choices.Count; c++)
                {
                    int i = Mgrid.Rows.Add(); Mgrid.Rows[i].Tag = App.Choices[c].Serial; Mgrid.Rows[i].Cells[0].Value = App.Choices[c].Ref;  
                    Mgrid.Rows[i].Cells[1].Value = App.Choices[c].Descx;
                    Mgrid.Rows[i].Cells[2].Value = "1";
                    Mgrid.Rows[i].Cells[3].Value = Item.GetPPrice(App.Choices[c].Serial, "");

                }
                CalcMgrid();
            }
        }
       
        /// <summary>
        /// Material rows are qty × price. Setting Material.Text then feeds Calc through
        /// TextChanged, as with the other grids.
        /// </summary>
        private void CalcMgrid()
        {
            if (ChkFlag == 0)
            {
                Double v = 0, total = 0;
                for (int c = 0; c < Mgrid.Rows.Count - 1; c++)
                {
                    Double d, p;
                    if (Mgrid.Rows[c].Cells[2].Value != null && Mgrid.Rows[c].Cells[3].Value != null
                        && Double.TryParse(Mgrid.Rows[c].Cells[2].Value.ToString(), out d) && Double.TryParse(Mgrid.Rows[c].Cells[3].Value.ToString(), out p))
                    {
                        // Each row total is qty × price, so qty 2 at price 35.5 writes 71 into
                        // column 4, formatted with App.Format.
                        v = d * p;
                        Mgrid.Rows[c].Cells[4].Value = v.ToString(App.Format); total += v;
                    }
                }
                // Gtotal first shows the material subtotal. The change to Material then runs Calc,
                // which replaces it with Net if the text changed.
                Gtotal.Text = total.ToString(App.Format); Material.Text = total.ToString(App.Format);
            }
        }
        /// <summary>
        /// When Enter is pressed, the number typed in Follow is taken as a factor of Total and
        /// replaced by the product. With Total 1000, typing 0.05 and Enter gives 50. Pressing Enter
        /// again multiplies again.
        /// </summary>
        private void followk(Object sender, KeyPressEventArgs e)
        {
            if (Follow.Text != "" && Total.Text != "" && e.KeyChar.Equals('\r'))
            {
                // Writing the product raises Follow_TextChanged, so Net is recomputed with the new
                // follow-up amount at once.
                Follow.Text = (Double.Parse(Follow.Text) * Double.Parse(Total.Text)).ToString(App.Format);
            }

        }
        /// <summary>
        /// When Enter is pressed, the typed value is taken as a rate on Total plus Follow. With
        /// Total 1000, Follow 50 and 0.14, the result is 147.
        /// </summary>
        private void staxk(Object sender, KeyPressEventArgs e)
        {
            if (Stax.Text != "" && Total.Text != "" && e.KeyChar.Equals('\r'))
            {
                // The base includes Follow, so the follow-up amount is taxed as well. Writing Stax
                // raises Stax_TextChanged, and Calc adds the result to Net.
                Double v = Double.Parse(Total.Text);
                if (Follow.Text != "") v += Double.Parse(Follow.Text);
                Stax.Text = (Double.Parse(Stax.Text) * v).ToString(App.Format);
            }
        }
        /// <summary>
        /// This works the same way as staxk, but Calc subtracts the result instead of adding it.
        /// </summary>
        private void dtaxk(Object sender, KeyPressEventArgs e)
        {
            if (Dtax.Text != "" && Total.Text != "" && e.KeyChar.Equals('\r'))
            {
                // This uses the same base as staxk. With Total 1000, Follow 50 and 0.01 typed, the
                // result is 10.5, which Calc then subtracts.
                Double v = Double.Parse(Total.Text); if (Follow.Text != "") v += Double.Parse(Follow.Text);
                Dtax.Text = (Double.Parse(Dtax.Text) * v).ToString(App.Format);
            }
        }
        /// <summary>
        /// Column order sets the indices the handlers depend on: code 0, description 1, qty or days
        /// 2, price 3, total 4. The expense grid has only code, description and value at 2.
        /// </summary>
        private void ShapGrid()
        {
            int h;
            // A Lang of 0 picks the Arabic headers and any other value the English ones. Widths
            // and column order are the same in both branches, so the handlers work the same either
            // way.
            if (App.Lang == 0)
            {
                h = Mgrid.Columns.Add("", "كود"); Mgrid.Columns[h].Width = 70;
                h = Mgrid.Columns.Add("", "وصف"); Mgrid.Columns[h].Width = 250;
                h = Mgrid.Columns.Add("", "كمية"); Mgrid.Columns[h].Width = 70;
                h = Mgrid.Columns.Add("", "سعر"); Mgrid.Columns[h].Width = 70;
                h = Mgrid.Columns.Add("", "إجمالي"); Mgrid.Columns[h].Width = 90;
                h = Exgrid.Columns.Add("", "كود"); Exgrid.Columns[h].Width = 70;
                h = Exgrid.Columns.Add("", "وصف"); Exgrid.Columns[h].Width = 250;
                h = Exgrid.Columns.Add("", "قيمة"); Exgrid.Columns[h].Width = 90;
                h = Wgrid.Columns.Add("", "كود"); Wgrid.Columns[h].Width = 70;
                h = Wgrid.Columns.Add("", "الإسم"); Wgrid.Columns[h].Width = 250;
                h = Wgrid.Columns.Add("", "أيام"); Wgrid.Columns[h].Width = 70;
                h = Wgrid.Columns.Add("", "سعر"); Wgrid.Columns[h].Width = 70;
                h = Wgrid.Columns.Add("", "إجمالي"); Wgrid.Columns[h].Width = 90;
                h = Eqgrid.Columns.Add("", "كود"); Eqgrid.Columns[h].Width = 70;
                h = Eqgrid.Columns.Add("", "الإسم"); Eqgrid.Columns[h].Width = 250;
                h = Eqgrid.Columns.Add("", "أيام"); Eqgrid.Columns[h].Width = 70;
                h = Eqgrid.Columns.Add("", "سعر"); Eqgrid.Columns[h].Width = 70;
                h = Eqgrid.Columns.Add("", "إجمالي"); Eqgrid.Columns[h].Width = 90;

            }
            else
            {
                h = Mgrid.Columns.Add("", "Code"); Mgrid.Columns[h].Width = 70;
                h = Mgrid.Columns.Add("", "Description"); Mgrid.Columns[h].Width = 250;
                h = Mgrid.Columns.Add("", "Qty"); Mgrid.Columns[h].Width = 70;
                h = Mgrid.Columns.Add("", "Price"); Mgrid.Columns[h].Width = 70;
                h = Mgrid.Columns.Add("", "Total"); Mgrid.Columns[h].Width = 90;
                h = Exgrid.Columns.Add("", "Code"); Exgrid.Columns[h].Width = 70;
                h = Exgrid.Columns.Add("", "Description"); Exgrid.Columns[h].Width = 250;
                h = Exgrid.Columns.Add("", "Value"); Exgrid.Columns[h].Width = 90;
                h = Wgrid.Columns.Add("", "Code"); Wgrid.Columns[h].Width = 70;
                h = Wgrid.Columns.Add("", "Name"); Wgrid.Columns[h].Width = 250;
                h = Wgrid.Columns.Add("", "Days"); Wgrid.Columns[h].Width = 70;
                h = Wgrid.Columns.Add("", "Price"); Wgrid.Columns[h].Width = 70;
                h = Wgrid.Columns.Add("", "Total"); Wgrid.Columns[h].Width = 90;
                h = Eqgrid.Columns.Add("", "Code"); Eqgrid.Columns[h].Width = 70;
                h = Eqgrid.Columns.Add("", "Name"); Eqgrid.Columns[h].Width = 250;
                h = Eqgrid.Columns.Add("", "Days"); Eqgrid.Columns[h].Width = 70;
                h = Eqgrid.Columns.Add("", "Price"); Eqgrid.Columns[h].Width = 70;
                h = Eqgrid.Columns.Add("", "Total"); Eqgrid.Columns[h].Width = 90;
             
            }
        }
        /// <summary>
        /// The five caption labels act as tabs. The clicked one turns transparent, the others take
        /// the theme button colour, and the matching panel is brought forward with its totals
        /// recalculated.
        /// </summary>
        private void pan(object sender, EventArgs e)
        {
            pan1.BackColor = App.CurTheme.Button.BackColor; pan2.BackColor = App.CurTheme.Button.BackColor;
            pan3.BackColor = App.CurTheme.Button.BackColor; pan4.BackColor = App.CurTheme.Button.BackColor;
            // The sender is cast to Label, so this handler must be attached only to the caption
            // labels.
            pan5.BackColor = App.CurTheme.Button.BackColor; Label pan = (Label)sender; pan.BackColor = Color.Transparent;
            // The switch matches on the control Name, so renaming a caption label in the designer
            // stops its panel from opening.
            switch (pan.Name)
            {
                // Each tab recomputes its own figures when it opens: pan1 reruns Calc, and the
                // others rerun their grid's subtotal.
                case "pan1": Basic.BringToFront(); Calc(); break;
                case "pan2":Worker.BringToFront();CalcWgrid(); break;
                case "pan3": Equip.BringToFront(); CalcEqgrid(); break;
                case "pan4": Expensep.BringToFront(); CalcExgrid();break;
                case "pan5":Materialp.BringToFront();CalcMgrid();break;
            }
 
        }
        /// <summary>
        /// This reloads the phase list for the chosen project and clears any old phase and its
        /// quantities. A null selection, as set by Clear(), leaves the list empty.
        /// </summary>
        private void Cproj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Everything is cleared first, so switching projects never keeps a phase, quantity or
            // executed amount from the previous project.
            Cphase.Items.Clear(); Cphase.Text = ""; Qty.Text = ""; Executed.Text = "";
            if (Cproj.SelectedItem != null)
            {
                Item item = ((Item)Cproj.SelectedItem);
                // The ref passes through SqlNumber before it is put into the SQL, so a non-numeric
                // ref runs the query with ref=0.
                List<List<string>> Recs = DataAccess.ExecQuary("select serial,descx,ecqty from phased where ref=" + SqlNumber(item.Ref), App.DataName);
                // Query results are read from index 1, so row 0 never becomes a phase. The project
                // list in the constructor is read the same way.
                for (int c = 1; c < Recs.Count; c++)
                {
                    Item item1 = new Item(Recs[c][0], Recs[c][0], Recs[c][1]);
                    // The phase's ecqty is kept on the Item, so Cphase_SelectedIndexChanged can
                    // show it without another query.
                    item1.Qty = Recs[c][2];
                    Cphase.Items.Add(item1);
                }
            }
        }

        private void Psearch_Click(object sender, EventArgs e)
        {
            // This opens the picker with type "5". Only the first choice is used, and setting
            // Pcode.Text runs Pcode_TextChanged to fill the description and branches. With no
            // choice, Pcode keeps its value.
            bro em = new bro("5","enterprise"); em.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }
        }

        /// <summary>
        /// Any change to the payee code looks up the enterprise and reloads its branches, choosing
        /// the first one. Clearing the code empties only the description.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Pdescription.Text = "";
            if (Pcode.Text != "")
            {
                Item item= Item.GetByRef(Pcode.Text, 1);
                // The serial goes into Pcode.Tag, which SaveRec stores as the payee, and the
                // branches are loaded by that same serial.
                Pcode.Tag = item.Serial; Pdescription.Text =  item.Descx;
                // Old branches are removed before the new ones are added, so a new payee never
                // shows the previous payee's branches.
                cbranch.Items.Clear();
                List<Branch> branches = Item.GetBranches(item.Serial);
                for (int c = 0; c < branches.Count; c++)
                {
                    cbranch.Items.Add(branches[c]);
                }
                // A payee without branches leaves cbranch with no selection, and SaveRec then
                // leaves the branch unset.
                if (cbranch.Items.Count > 0) cbranch.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// This returns the form to a blank record: empty text fields, today's dates, the first
        /// store and currency, rate 1, no project and empty grids. New, Delete and GetRec all start
        /// from it.
        /// </summary>
        private void Clear()
        {
            // ChkFlag is 1 while the fields are being reset, so the TextChanged handlers and grid
            // totals do not recalculate on half-cleared values. Every exit path has to set it back
            // to 0, or the totals stop updating.
            ChkFlag = 1;
            Reference.Text = ""; if (Cstore.Items.Count > 0)Cstore.SelectedIndex = 0; Endate.Value = DateTime.Now; Sdate.Value = DateTime.Now; Edate.Value = DateTime.Now;
            // Emptying Pcode clears only the description in Pcode_TextChanged, so the payee serial
            // in Tag has to be reset here by hand. Setting SelectedIndex to -1 runs
            // Cproj_SelectedIndexChanged, which empties the phase list.
            Work.Text = ""; Pcode.Text = ""; Pcode.Tag = null; cbranch.Text = ""; Cproj.SelectedIndex = -1;
            Labour.Text = ""; Equipment.Text = ""; Expense.Text = ""; Material.Text = ""; Total.Text = "";
            Follow.Text = ""; 
            Stax.Text = "";Dtax.Text ="";
            Net.Text = "";
            Qty.Text = "";Executed.Text = "";
            // Rows.Clear leaves only each grid's blank new-row line. Rate goes back to "1", the
            // same default the designer sets.
            Wgrid.Rows.Clear();   Mgrid.Rows.Clear(); Exgrid.Rows.Clear(); Eqgrid.Rows.Clear();Rate.Text="1";
            Gtotal.Text = "";if(Curr.Items.Count>0)Curr.SelectedIndex=0;
            ChkFlag = 0;
          
        }
        /// <summary>
        /// Total is labour + equipment + expenses + material. Net is Total + Follow + S.Tax -
        /// D.Tax. For example, 400+100+50+450 gives 1000, and 1000+50+147-10 gives 1187. If any
        /// field fails to parse, the exception is swallowed and the earlier totals stay on screen.
        /// </summary>
        public void Calc()
        {
            if (ChkFlag == 0)
            {
                try
                {
                    Double Amount = 0;
                    if (Labour.Text != "") Amount += Double.Parse(Labour.Text);
                    if (Equipment.Text != "") Amount += Double.Parse(Equipment.Text);
                    if (Expense.Text != "") Amount += Double.Parse(Expense.Text);
                    if (Material.Text != "") Amount += Double.Parse(Material.Text);
                    // Total is written before the fees and taxes are added, because followk, staxk
                    // and dtaxk use it as their base.
                    Total.Text = Amount.ToString(App.Format); 
                    if (Follow.Text != "") Amount += Double.Parse(Follow.Text);
                    if (Stax.Text != "") Amount += Double.Parse(Stax.Text);
                    if (Dtax.Text != "") Amount -= Double.Parse(Dtax.Text);

                     // Gtotal mirrors Net after every full calculation, so the figure under the
                     // tabs shows Net until a grid recalculation overwrites it with a subtotal.
                     Net.Text = Amount.ToString(App.Format); Gtotal.Text = Amount.ToString(App.Format); 
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Each editable summary box recalculates when it changes. Total and Net have no such
        /// handler, so Calc writing into them does not call itself again.
        /// </summary>
        private void Labour_TextChanged(object sender, EventArgs e) {Calc();}
        private void Equipment_TextChanged(object sender, EventArgs e) {Calc();}
        private void Expenses_TextChanged(object sender, EventArgs e) {Calc();}
        private void Material_TextChanged(object sender, EventArgs e) {Calc();}
        private void Stax_TextChanged(object sender, EventArgs e) {Calc();}
        private void Dtax_TextChanged(object sender, EventArgs e) {Calc();}
        /// <summary>
        /// This builds a WorkOrder from the form and saves it. Grid rows with no total (or, for
        /// expenses, no amount) are skipped, and the blank new-row line is never read.
        /// </summary>
        public void SaveRec()
        {
            // Type and Id come from the form, so the record is saved under the same identity that
            // GetRec, Search and Delete use.
            WorkOrder Inv = new WorkOrder(); Inv.Type = InvType;Inv.Id = Id;   Inv.Ref = Reference.Text;
            // Dates are written as text in App.DateFormat. GetRec reads them back with
            // DateTime.Parse, so the format must be one that Parse accepts.
            Inv.Date = Endate.Value.ToString(App.DateFormat);Inv.Sdate = Sdate.Value.ToString(App.DateFormat);
            Inv.Edate = Edate.Value.ToString(App.DateFormat);Inv.Work = Work.Text;
            // The store selection is read with no index check, unlike the combos below.
            Inv.Store = DataBase.GetComboSelection(Cstore);
            if (Pcode.Tag != null) Inv.Payee = Pcode.Tag.ToString();
            // Branch, project, phase and currency are set only when something is selected.
            // Otherwise the WorkOrder keeps its own value for each.
            if(cbranch.SelectedIndex !=-1)Inv.Branch = DataBase.GetComboSelection(cbranch);
            if(Cproj.SelectedIndex !=-1) Inv.Proj = DataBase.GetComboSelection(Cproj);
            if (Cphase.SelectedIndex != -1) Inv.Phase = DataBase.GetComboSelection(Cphase);
            if (Curr.SelectedIndex!=-1)Inv.Curr = DataBase.GetComboSelection(Curr);
            // Empty text boxes are skipped in the same way, so the WorkOrder keeps its own values
            // for those fields.
            if (Executed.Text != "") Inv.Executed = Executed.Text;
            if (Rate.Text != "") Inv.Rate = Rate.Text;
            if (Labour.Text != "") Inv.Labour = Labour.Text;
            if (Equipment.Text != "") Inv.Equipment = Equipment.Text;
            if (Expense.Text != "") Inv.Expense = Expense.Text;
            if (Material.Text != "") Inv.Material = Material.Text;
            if (Total.Text != "") Inv.Total = Total.Text;

            if (Follow.Text != "") Inv.Follow = Follow.Text;
            if (Stax.Text != "") Inv.Stax = Stax.Text;
            if (Dtax.Text != "") Inv.Dtax = Dtax.Text;
            if (Net.Text != "") Inv.Amount = Net.Text; 
            // Count-1 skips the blank new-row line. A row needs a total in column 4, which
            // CalcMgrid writes only once qty and price both parse, so half-filled rows are
            // dropped.
            for (int c = 0; c < Mgrid.Rows.Count-1; c++)
            {
                if (Mgrid.Rows[c].Cells[4].Value !=null)
                {
                    TransItemDets trans = new TransItemDets(); 
                    // A row with no code gets its 1-based row number as its code, and that number
                    // is also written back into the grid.
                    if (Mgrid.Rows[c].Cells[0].Value == null) Mgrid.Rows[c].Cells[0].Value = (c + 1).ToString();
                    // The Tag, which holds the serial from a lookup, takes priority. Without one,
                    // the typed code text is stored.
                    if (Mgrid.Rows[c].Tag != null) trans.Item = Mgrid.Rows[c].Tag.ToString();
                    else trans.Item = Mgrid.Rows[c].Cells[0].Value.ToString();
                    // Convert.ToString turns an empty description cell into an empty string.
                    // Column 2 goes to Price and column 3 to Qty, and GetRec writes Price back to
                    // column 2 and Qty to column 3, so each value returns to the cell it came
                    // from.
                    trans.Descx = Convert.ToString(Mgrid.Rows[c].Cells[1].Value); trans.Price = Mgrid.Rows[c].Cells[2].Value.ToString();
                    trans.Qty = Mgrid.Rows[c].Cells[3].Value.ToString(); trans.Total = Mgrid.Rows[c].Cells[4].Value.ToString();
                    Inv.Items.Items.Add(trans);
                }
            }
            for (int c = 0; c < Eqgrid.Rows.Count-1; c++)
            {
                if (Eqgrid.Rows[c].Cells[4].Value !=null)
                {
                    // Each equipment row becomes an Equipment record. Its serial comes from the
                    // Tag or the code, and its description, days, price and total come from
                    // columns 1 to 4.
                    Equipment everec=new Equipment();
                    if (Eqgrid.Rows[c].Cells[0].Value == null) Eqgrid.Rows[c].Cells[0].Value = (c + 1).ToString();
                    if (Eqgrid.Rows[c].Tag != null) everec.Serial = Eqgrid.Rows[c].Tag.ToString();
                    else everec.Serial = Eqgrid.Rows[c].Cells[0].Value.ToString();
                    everec.Descx = Convert.ToString(Eqgrid.Rows[c].Cells[1].Value); everec.Days = Eqgrid.Rows[c].Cells[2].Value.ToString();
                    everec.Price = Eqgrid.Rows[c].Cells[3].Value.ToString(); everec.Total = Eqgrid.Rows[c].Cells[4].Value.ToString();
                    Inv.Equips.Equips.Add(everec);
                }
            }
            for (int c = 0; c < Exgrid.Rows.Count - 1; c++)
            {
                // An expense row is kept when column 2 holds any value, since this grid has no
                // total column.
                if (Exgrid.Rows[c].Cells[2].Value != null)
                {
                    Mony money = new Mony();
                    if (Exgrid.Rows[c].Cells[0].Value == null) Exgrid.Rows[c].Cells[0].Value = (c+1).ToString();
                    if (Exgrid.Rows[c].Tag != null) money.Code = Exgrid.Rows[c].Tag.ToString();
                    else money.Code = Exgrid.Rows[c].Cells[0].Value.ToString();
                    // Each expense record takes the work order's end date, not a date of its own.
                    money.Date = Edate.Value.ToString(App.DateFormat); 
                    money.Descx = Convert.ToString(Exgrid.Rows[c].Cells[1].Value); 
                    money.Amount = Exgrid.Rows[c].Cells[2].Value.ToString();
                    Inv.Monyrs.Recs.Add(money);
                }
            }

            for (int c = 0; c < Wgrid.Rows.Count-1; c++)
            {
                // Worker rows follow the same pattern. Day takes column 2 and Days takes column 3,
                // and GetRec writes them back to those same columns.
                if (Wgrid.Rows[c].Cells[4].Value !=null)
                {
                    if (Wgrid.Rows[c].Cells[0].Value == null) Wgrid.Rows[c].Cells[0].Value = (c+1).ToString();
                    Worker Mrec = new Worker(); 
                     if (Wgrid.Rows[c].Tag != null) Mrec.Serial = Wgrid.Rows[c].Tag.ToString();
                    else Mrec.Serial = Wgrid.Rows[c].Cells[0].Value.ToString();
                    Mrec.Descx = Convert.ToString(Wgrid.Rows[c].Cells[1].Value); Mrec.Day = Wgrid.Rows[c].Cells[2].Value.ToString();
                    Mrec.Days = Wgrid.Rows[c].Cells[3].Value.ToString(); Mrec.Total = Wgrid.Rows[c].Cells[4].Value.ToString();
                    Inv.Workers.Workers.Add(Mrec);
                }
            }
            // After saving, Reference shows whatever ref the save assigned, so a later Delete or
            // save refers to that record.
            Inv.Save(); Reference.Text = Inv.Ref;
        }
        public void GetRec(string rf)
        {
            // The wait cursor is shown while the record and its ref lookups load.
            this.Cursor = Cursors.WaitCursor;
            // Clear() sets ChkFlag back to 0 when it finishes, so it is raised again here to hold
            // off recalculation until every loaded field is filled in.
            Clear();  ChkFlag = 1;

            // GetTrans loads the record for this reference and Id, and Reference then shows the
            // ref the loaded record carries.
            WorkOrder Inv = new WorkOrder(); Inv.Id = Id; Inv.Type = InvType; Inv.GetTrans(rf,Id);  Reference.Text = Inv.Ref; 
            // The stored date strings are parsed back into the three date pickers.
            Endate.Value = DateTime.Parse(Inv.Date); Sdate.Value = DateTime.Parse(Inv.Sdate); Edate.Value = DateTime.Parse(Inv.Edate);
            Work.Text = Inv.Work;
            // A stored value of "0" means the field was never set, so the combo or payee is left
            // as Clear() reset it.
            if(Inv.Curr!="0")DataBase.SetComboSelection(Curr, Inv.Curr); Rate.Text = Inv.Rate;
            // Pcode must be set before the branch is selected. Its TextChanged handler refills
            // cbranch, so selecting the branch first would be wiped out.
            if (Inv.Payee != "0") Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + SqlNumber(Inv.Payee), App.DataName); 
            // The branch is matched against the list that Pcode_TextChanged has just built for
            // this payee.
            if (Inv.Branch != "0") DataBase.SetComboSelection(cbranch, Inv.Branch); 
            // The project must be selected before the phase. Cproj_SelectedIndexChanged clears and
            // refills Cphase, so the phase list is not there until this runs.
            if (Inv.Proj != "0") DataBase.SetComboSelection(Cproj, Inv.Proj);
            if (Inv.Phase != "0") DataBase.SetComboSelection(Cphase, Inv.Phase);
            // Executed is set after the phase because Cphase_SelectedIndexChanged overwrites it
            // with the phase quantity. Setting it here brings back the saved figure.
            Executed.Text = Inv.Executed;
            // ChkFlag is still 1, so the Calc calls these assignments raise do nothing. The saved
            // totals are shown exactly as stored rather than recomputed.
            Labour.Text = Inv.Labour; Equipment.Text = Inv.Equipment; Material.Text = Inv.Material; Expense.Text = Inv.Expense;
            Total.Text = Inv.Total; Follow.Text = Inv.Follow; 
            Stax.Text = Inv.Stax; Dtax.Text = Inv.Dtax; Net.Text = Inv.Amount; 
            // DoEvents lets the change events raised above finish before the grids are filled.
            Application.DoEvents(); string Name;
            // Material rows are rebuilt from the stored items, and type=2 limits the ref lookup to
            // the picker type that mgridclick uses.
            for (int c = 0; c < Inv.Items.Items.Count; c++)
            {
                int i = Mgrid.Rows.Add();
                // If the serial maps to an enterprise ref, the row Tag keeps the serial and the
                // cell shows the ref. Otherwise the raw stored value is shown with no Tag, and
                // SaveRec then writes the cell text back as the code.
                Name = DataAccess.ExecVal("select ref from enterprise where type=2 and serial=" + SqlNumber(Inv.Items.Items[c].Item), App.DataName);
                if (Name == "") Mgrid.Rows[i].Cells[0].Value = Inv.Items.Items[c].Item;
                else { Mgrid.Rows[i].Tag = Inv.Items.Items[c].Item;Mgrid.Rows[i].Cells[0].Value = Name; }
                Mgrid.Rows[i].Cells[1].Value = Inv.Items.Items[c].Descx;Mgrid.Rows[i].Cells[2].Value = Inv.Items.Items[c].Price; 
                Mgrid.Rows[i].Cells[3].Value = Inv.Items.Items[c].Qty; Mgrid.Rows[i].Cells[4].Value = Inv.Items.Items[c].Total;
            }
            // Expense rows are rebuilt the same way, using type=7 and putting the amount in column
            // 2.
            for (int c = 0; c < Inv.Monyrs.Recs.Count; c++)
            {
                int i = Exgrid.Rows.Add(); 
                Name = DataAccess.ExecVal("select ref from enterprise where type=7 and serial=" + SqlNumber(Inv.Monyrs.Recs[c].Code), App.DataName);
                if (Name == "") Exgrid.Rows[i].Cells[0].Value = Inv.Monyrs.Recs[c].Code;
                else { Exgrid.Rows[i].Tag = Inv.Monyrs.Recs[c].Code; Exgrid.Rows[i].Cells[0].Value = Name; }
                Exgrid.Rows[i].Cells[1].Value = Inv.Monyrs.Recs[c].Descx; Exgrid.Rows[i].Cells[2].Value = Inv.Monyrs.Recs[c].Amount;
             }
            // Equipment rows are rebuilt using type=10, and days, price and total are filled back
            // into columns 2 to 4.
            for (int c = 0; c < Inv.Equips.Equips.Count; c++)
            {
                int i = Eqgrid.Rows.Add(); 
                Name = DataAccess.ExecVal("select ref from enterprise where type=10 and serial=" + SqlNumber(Inv.Equips.Equips[c].Serial), App.DataName);
                if (Name == "") Eqgrid.Rows[i].Cells[0].Value = Inv.Equips.Equips[c].Serial ;
                else { Eqgrid.Rows[i].Tag = Inv.Equips.Equips[c].Serial; Eqgrid.Rows[i].Cells[0].Value = Name; }
                Eqgrid.Rows[i].Cells[1].Value = Inv.Equips.Equips[c].Descx; Eqgrid.Rows[i].Cells[2].Value = Inv.Equips.Equips[c].Days;
                Eqgrid.Rows[i].Cells[3].Value = Inv.Equips.Equips[c].Price; Eqgrid.Rows[i].Cells[4].Value = Inv.Equips.Equips[c].Total;
            }
             // Worker rows are rebuilt using type=13, the picker type that wgridclick uses.
             for (int c = 0; c < Inv.Workers.Workers.Count; c++)
            {
                int i = Wgrid.Rows.Add(); 
                Name = DataAccess.ExecVal("select ref from enterprise where type=13 and serial=" + SqlNumber(Inv.Workers.Workers[c].Serial), App.DataName);
                if (Name == "") Wgrid.Rows[i].Cells[0].Value = Inv.Workers.Workers[c].Serial;
                else { Wgrid.Rows[i].Tag = Inv.Workers.Workers[c].Serial; Wgrid.Rows[i].Cells[0].Value = Name; }
                Wgrid.Rows[c].Cells[1].Value = Inv.Workers.Workers[c].Descx; Wgrid.Rows[c].Cells[2].Value = Inv.Workers.Workers[c].Day;
                Wgrid.Rows[c].Cells[3].Value = Inv.Workers.Workers[c].Days; Wgrid.Rows[c].Cells[4].Value = Inv.Workers.Workers[c].Total;
            }
             // Recalculation is switched back on, but nothing is recomputed here. The grids and
             // totals keep their stored values until the user edits a cell, presses Enter in a tax
             // box or clicks a tab.
             ChkFlag = 0;
             this.Cursor = Cursors.Default;
        }
      
        private void Save_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless CheckData passes, and CheckData shows its own message when
            // it fails.
            if (CheckData()) SaveRec();
        }
        /// <summary>
        /// A record can be saved only when it has request text and a computed Net.
        /// </summary>
        private Boolean CheckData()
        {
            Boolean b = true;
            if (Work.Text == "" || Net.Text=="") 
            {
                // The message is in Arabic by default and in English only when Lang is 1.
                string msg = "يجب إستكمال البيانات";if (App.Lang == 1) msg = "Complete Data"; MessageBox.Show(msg); 
                b = false;
            }
            return b;
        }
        private void New_Click(object sender, EventArgs e)
        {
            // Only the fields are cleared; Id and InvType stay, so the next save uses the same
            // identity.
            Clear();
        }

        /// <summary>
        /// The search form returns its choice by writing into this hidden TextBox. An empty result
        /// means nothing was picked, and the form is left as it was.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            TextBox Sertxt = new TextBox();
            String inv = "workord";
            // The search form gets the form name, the Id and the hidden box it writes its result
            // into.
            Searchd f1 = new Searchd(inv,Id, Sertxt);
            f1.ShowDialog();
            if (Sertxt.Text != "") GetRec(Sertxt.Text);
        }

        /// <summary>
        /// Nothing is deleted until a record is loaded or saved, because the delete is keyed on
        /// Reference together with Id.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                    this.Cursor = Cursors.WaitCursor;
                    // The record is deleted by Reference and Id, and the form is then cleared so
                    // the deleted record is no longer on screen.
                    Business.DeleteWorkOrder(Reference.Text, Id, 0);
                    Clear(); this.Cursor = Cursors.Default;
              }
        }

        /// <summary>
        /// A change to Follow runs Calc whether it was typed or written by followk or GetRec.
        /// </summary>
        private void Follow_TextChanged(object sender, EventArgs e) {Calc();}

 
        /// <summary>
        /// Both Qty and Executed start from the phase quantity read in Cproj_SelectedIndexChanged.
        /// Only Executed is left editable.
        /// </summary>
        private void Cphase_SelectedIndexChanged(object sender, EventArgs e)
        {
            Qty.Text = ""; Executed.Text = "";
            if (Cphase.SelectedItem != null)
            {
                Item item = ((Item)Cphase.SelectedItem);
                Qty.Text = item.Qty; Executed.Text = item.Qty;
            }
        }

        /// <summary>
        /// Only values that parse as a long are put into the SQL text. Anything else becomes "0":
        /// "12" stays "12", while "12a" and null both give "0".
        /// </summary>
        private static string SqlNumber(string value)
        {
            long n;
            // The original string is returned, not n, so text that long.TryParse accepts, such as
            // "-5" or a number with surrounding spaces, goes into the SQL as typed.
            if (value != null && long.TryParse(value, out n)) return value;
            return "0";
        }
 
        
        /// <summary>
        /// components is released when disposing, and then the base Form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Basic, Worker, Equip, Expensep and Materialp share location (29, 63) and size 628×315,
        /// so only the panel brought to the front is visible. Gtotal and the buttons sit outside
        /// these panels and stay visible on every tab. Cap covers the whole client area and is
        /// added last, so it lies behind the other controls. Total, Net and Qty are read-only, and
        /// every grid style uses the ar-EG culture as its format provider.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            label6 = new Label();
            Work = new TextBox();
            Endate = new DateTimePicker();
            label8 = new Label();
            Cphase = new ComboBox();
            Cproj = new ComboBox();
            panel1 = new Panel();
            Psearch = new Button();
            Pdescription = new TextBox();
            label17 = new Label();
            label2 = new Label();
            label11 = new Label();
            Pcode = new TextBox();
            label19 = new Label();
            cbranch = new ComboBox();
            Sdate = new DateTimePicker();
            label5 = new Label();
            Edate = new DateTimePicker();
            label111 = new Label();
            Basic = new Panel();
            label7 = new Label();
            Rate = new TextBox();
            panel5 = new Panel();
            label20 = new Label();
            Follow = new TextBox();
            label16 = new Label();
            Net = new TextBox();
            label15 = new Label();
            Dtax = new TextBox();
            label14 = new Label();
            Stax = new TextBox();
            label13 = new Label();
            Total = new TextBox();
            label10 = new Label();
            Material = new TextBox();
            label9 = new Label();
            Expense = new TextBox();
            xx = new Label();
            Equipment = new TextBox();
            label3 = new Label();
            Labour = new TextBox();
            Curr = new ComboBox();
            label12 = new Label();
            Reference = new TextBox();
            label4 = new Label();
            pan2 = new Label();
            pan1 = new Label();
            pan3 = new Label();
            pan4 = new Label();
            pan5 = new Label();
            Materialp = new Panel();
            Cstore = new ComboBox();
            label18 = new Label();
            Mgrid = new DataGridView();
            Cap = new Panel();
            Cls = new LinkLabel();
            label1 = new Label();
            Head = new Label();
            Print = new Button();
            Delete = new Button();
            New = new Button();
            Search = new Button();
            Save = new Button();
            Worker = new Panel();
            Wgrid = new DataGridView();
            Equip = new Panel();
            Eqgrid = new DataGridView();
            Expensep = new Panel();
            Exgrid = new DataGridView();
            Gtotal = new Label();
            lll = new Label();
            Executed = new TextBox();
            label22 = new Label();
            Qty = new TextBox();
            panel1.SuspendLayout();
            Basic.SuspendLayout();
            panel5.SuspendLayout();
            Materialp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Mgrid)).BeginInit();
            Cap.SuspendLayout();
            Worker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Wgrid)).BeginInit();
            Equip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Eqgrid)).BeginInit();
            Expensep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Exgrid)).BeginInit();
            SuspendLayout();
            // 
            // label6
            // 
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point,  0);
            label6.ForeColor = Color.White;
            label6.Location = new Point(8, 43);
            label6.Name = "label6";
            label6.Size = new Size(83, 16);
            label6.TabIndex = 508;
            label6.Tag = "المطلوب";
            label6.Text = "Request";
            // 
            // Work
            // 
            Work.Location = new Point(102, 40);
            Work.Multiline = true;
            Work.Name = "Work";
            Work.Size = new Size(332, 46);
            Work.TabIndex = 507;
            // 
            // Endate
            // 
            Endate.Format = DateTimePickerFormat.Short;
            Endate.Location = new Point(338, 16);
            Endate.Name = "Endate";
            Endate.RightToLeftLayout = true;
            Endate.Size = new Size(96, 20);
            Endate.TabIndex = 506;
            // 
            // label8
            // 
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point,  0);
            label8.ForeColor = Color.White;
            label8.Location = new Point(239, 18);
            label8.Name = "label8";
            label8.Size = new Size(96, 16);
            label8.TabIndex = 505;
            label8.Tag = "التاريخ";
            label8.Text = "Date";
            // 
            // Cphase
            // 
            Cphase.BackColor = Color.LightSteelBlue;
            Cphase.FlatStyle = FlatStyle.Flat;
            Cphase.FormattingEnabled = true;
            Cphase.Location = new Point(105, 119);
            Cphase.Name = "Cphase";
            Cphase.Size = new Size(306, 21);
            Cphase.TabIndex = 509;
            Cphase.SelectedIndexChanged += new EventHandler(Cphase_SelectedIndexChanged);
            // 
            // Cproj
            // 
            Cproj.BackColor = Color.LightSteelBlue;
            Cproj.FlatStyle = FlatStyle.Flat;
            Cproj.FormattingEnabled = true;
            Cproj.Location = new Point(105, 93);
            Cproj.Name = "Cproj";
            Cproj.Size = new Size(306, 21);
            Cproj.TabIndex = 511;
            Cproj.SelectedIndexChanged += new EventHandler(Cproj_SelectedIndexChanged);
            // 
            // panel1
            // 
            panel1.BackColor = Color.CadetBlue;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(lll);
            panel1.Controls.Add(Executed);
            panel1.Controls.Add(label22);
            panel1.Controls.Add(Qty);
            panel1.Controls.Add(Psearch);
            panel1.Controls.Add(Cphase);
            panel1.Controls.Add(Pdescription);
            panel1.Controls.Add(label17);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(Cproj);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(Pcode);
            panel1.Controls.Add(label19);
            panel1.Controls.Add(cbranch);
            panel1.Location = new Point(11, 135);
            panel1.Name = "panel1";
            panel1.Size = new Size(425, 175);
            panel1.TabIndex = 513;
            // 
            // Psearch
            // 
            Psearch.BackgroundImageLayout = ImageLayout.Stretch;
            Psearch.FlatAppearance.BorderColor = Color.MediumAquamarine;
            Psearch.FlatStyle = FlatStyle.Flat;
            Psearch.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point,  0);
            Psearch.ForeColor = Color.White;
            Psearch.Location = new Point(187, 7);
            Psearch.Name = "Psearch";
            Psearch.Size = new Size(50, 23);
            Psearch.TabIndex = 531;
            Psearch.Tag = "بحث";
            Psearch.Text = "Search";
            Psearch.UseVisualStyleBackColor = true;
            Psearch.Click += new EventHandler(Psearch_Click);
            // 
            // Pdescription
            // 
            Pdescription.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point,  0);
            Pdescription.Location = new Point(105, 33);
            Pdescription.Name = "Pdescription";
            Pdescription.Size = new Size(306, 22);
            Pdescription.TabIndex = 528;
            // 
            // label17
            // 
            label17.BackColor = Color.Transparent;
            label17.Font = new Font("Courier New", 9.75F,FontStyle.Regular, GraphicsUnit.Point,  0);
            label17.ForeColor = Color.White;
            label17.Location = new Point(11, 121);
            label17.Name = "label17";
            label17.Size = new Size(87, 16);
            label17.TabIndex = 510;
            label17.Tag = "المرحلة";
            label17.Text = "Phase";
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Courier New", 9.75F,FontStyle.Regular, GraphicsUnit.Point,  0);
            label2.ForeColor = Color.White;
            label2.Location = new Point(11, 96);
            label2.Name = "label2";
            label2.Size = new Size(87, 16);
            label2.TabIndex = 512;
            label2.Tag = "المشروع";
            label2.Text = "Project";
            // 
            // label11
            // 
            label11.BackColor = Color.Transparent;
            label11.Font = new Font("Courier New", 9.75F,FontStyle.Regular, GraphicsUnit.Point,  0);
            label11.ForeColor = Color.White;
            label11.Location = new Point(11, 63);
            label11.Name = "label11";
            label11.Size = new Size(87, 16);
            label11.TabIndex = 529;
            label11.Tag = "الفرع";
            label11.Text = "Branch";
            // 
            // Pcode
            // 
            Pcode.Font = new Font("Courier New", 9.75F,FontStyle.Bold, GraphicsUnit.Point,  0);
            Pcode.Location = new Point(105, 8);
            Pcode.Name = "Pcode";
            Pcode.Size = new Size(73, 22);
            Pcode.TabIndex = 527;
            Pcode.TextChanged += new EventHandler(Pcode_TextChanged);
            // 
            // label19
            // 
            label19.BackColor = Color.Transparent;
            label19.Font = new Font("Courier New", 9.75F,FontStyle.Regular, GraphicsUnit.Point,  0);
            label19.ForeColor = Color.White;
            label19.Location = new Point(11, 11);
            label19.Name = "label19";
            label19.Size = new Size(87, 16);
            label19.TabIndex = 526;
            label19.Tag = "كود";
            label19.Text = "Payee";
            // 
            // cbranch
            // 
            cbranch.BackColor = Color.LightSteelBlue;
            cbranch.FlatStyle = FlatStyle.Flat;
            cbranch.Font = new Font("Courier New", 9.75F,FontStyle.Bold, GraphicsUnit.Point,  0);
            cbranch.FormattingEnabled = true;
            cbranch.Location = new Point(105, 58);
            cbranch.Name = "cbranch";
            cbranch.Size = new Size(306, 24);
            cbranch.TabIndex = 530;
            // 
            // Sdate
            // 
            Sdate.Format = DateTimePickerFormat.Short;
            Sdate.Location = new Point(102, 89);
            Sdate.Name = "Sdate";
            Sdate.RightToLeftLayout = true;
            Sdate.Size = new Size(96, 20);
            Sdate.TabIndex = 516;
            // 
            // label5
            // 
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Tahoma", 8.25F,FontStyle.Bold, GraphicsUnit.Point,  0);
            label5.ForeColor = Color.White;
            label5.Location = new Point(8, 91);
            label5.Name = "label5";
            label5.Size = new Size(87, 16);
            label5.TabIndex = 514;
            label5.Tag = "البدء";
            label5.Text = "Start Date";
            // 
            // Edate
            // 
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new Point(338, 89);
            Edate.Name = "Edate";
            Edate.RightToLeftLayout = true;
            Edate.Size = new Size(96, 20);
            Edate.TabIndex = 517;
            // 
            // label111
            // 
            label111.BackColor = Color.Transparent;
            label111.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point,  0);
            label111.ForeColor = Color.White;
            label111.Location = new Point(239, 93);
            label111.Name = "label111";
            label111.Size = new Size(96, 16);
            label111.TabIndex = 515;
            label111.Tag = "الإنتهاء";
            label111.Text = "End Date";
            // 
            // Basic
            // 
            Basic.Controls.Add(label7);
            Basic.Controls.Add(Rate);
            Basic.Controls.Add(panel5);
            Basic.Controls.Add(Curr);
            Basic.Controls.Add(label12);
            Basic.Controls.Add(Reference);
            Basic.Controls.Add(label4);
            Basic.Controls.Add(Sdate);
            Basic.Controls.Add(label5);
            Basic.Controls.Add(Edate);
            Basic.Controls.Add(label111);
            Basic.Controls.Add(panel1);
            Basic.Controls.Add(label6);
            Basic.Controls.Add(Work);
            Basic.Controls.Add(Endate);
            Basic.Controls.Add(label8);
            Basic.Location = new Point(29, 63);
            Basic.Name = "Basic";
            Basic.Size = new Size(628, 315);
            Basic.TabIndex = 518;
            // 
            // label7
            // 
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("Courier New", 9.75F,FontStyle.Regular, GraphicsUnit.Point,  0);
            label7.ForeColor = Color.White;
            label7.Location = new Point(239, 113);
            label7.Name = "label7";
            label7.Size = new Size(96, 16);
            label7.TabIndex = 552;
            label7.Tag = "المكافيء";
            label7.Text = "Rate";
            // 
            // Rate
            // 
            Rate.BorderStyle = BorderStyle.FixedSingle;
            Rate.Location = new Point(338, 112);
            Rate.Name = "Rate";
            Rate.Size = new Size(96, 20);
            Rate.TabIndex = 550;
            Rate.Text = "1";
            // 
            // panel5
            // 
            panel5.Controls.Add(label20);
            panel5.Controls.Add(Follow);
            panel5.Controls.Add(label16);
            panel5.Controls.Add(Net);
            panel5.Controls.Add(label15);
            panel5.Controls.Add(Dtax);
            panel5.Controls.Add(label14);
            panel5.Controls.Add(Stax);
            panel5.Controls.Add(label13);
            panel5.Controls.Add(Total);
            panel5.Controls.Add(label10);
            panel5.Controls.Add(Material);
            panel5.Controls.Add(label9);
            panel5.Controls.Add(Expense);
            panel5.Controls.Add(xx);
            panel5.Controls.Add(Equipment);
            panel5.Controls.Add(label3);
            panel5.Controls.Add(Labour);
            panel5.Location = new Point(441, 14);
            panel5.Name = "panel5";
            panel5.Size = new Size(178, 294);
            panel5.TabIndex = 549;
            // 
            // label20
            // 
            label20.BackColor = Color.Transparent;
            label20.Font = new Font("Courier New", 9.75F,FontStyle.Regular, GraphicsUnit.Point,  0);
            label20.ForeColor = Color.White;
            label20.Location = new Point(11, 152);
            label20.Name = "label20";
            label20.Size = new Size(80, 16);
            label20.TabIndex = 549;
            label20.Tag = "إشراف";
            label20.Text = "Follow Up";
            // 
            // Follow
            // 
            Follow.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point,  0);
            Follow.Location = new Point(92, 150);
            Follow.Name = "Follow";
            Follow.Size = new Size(73, 22);
            Follow.TabIndex = 550;
            Follow.TextChanged += new EventHandler(Follow_TextChanged);
            // 
            // label16
            // 
            label16.BackColor = Color.Transparent;
            label16.Font = new Font("Courier New", 9.75F,FontStyle.Regular, GraphicsUnit.Point,  0);
            label16.ForeColor = Color.White;
            label16.Location = new Point(11, 261);
            label16.Name = "label16";
            label16.Size = new Size(80, 16);
            label16.TabIndex = 547;
            label16.Tag = "إجمالي";
            label16.Text = "Net";
            // 
            // Net
            // 
            Net.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point,  0);
            Net.Location = new Point(92, 259);
            Net.Name = "Net";
            Net.ReadOnly = true;
            Net.Size = new Size(73, 22);
            Net.TabIndex = 548;
            // 
            // label15
            // 
            label15.BackColor = Color.Transparent;
            label15.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point,  0);
            label15.ForeColor = Color.White;
            label15.Location = new Point(11, 220);
            label15.Name = "label15";
            label15.Size = new Size(80, 16);
            label15.TabIndex = 545;
            label15.Tag = "ض خصم";
            label15.Text = "D.Tax";
            // 
            // Dtax
            // 
            Dtax.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point,  0);
            Dtax.Location = new Point(92, 218);
            Dtax.Name = "Dtax";
            Dtax.Size = new Size(73, 22);
            Dtax.TabIndex = 546;
            Dtax.TextChanged += new EventHandler(Dtax_TextChanged);
            // 
            // label14
            // 
            label14.BackColor = Color.Transparent;
            label14.Font = new Font("Courier New", 9.75F,FontStyle.Regular, GraphicsUnit.Point,  0);
            label14.ForeColor = Color.White;
            label14.Location = new Point(11, 195);
            label14.Name = "label14";
            label14.Size = new Size(80, 16);
            label14.TabIndex = 543;
            label14.Tag = "ض بيع";
            label14.Text = "S.Tax";
            // 
            // Stax
            // 
            Stax.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point,  0);
            Stax.Location = new Point(92, 193);
            Stax.Name = "Stax";
            Stax.Size = new Size(73, 22);
            Stax.TabIndex = 544;
            Stax.TextChanged += new EventHandler(Stax_TextChanged);
            // 
            // label13
            // 
            label13.BackColor = Color.Transparent;
            label13.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point,  0);
            label13.ForeColor = Color.White;
            label13.Location = new Point(11, 128);
            label13.Name = "label13";
            label13.Size = new Size(80, 16);
            label13.TabIndex = 541;
            label13.Tag = "مجموع";
            label13.Text = "Total";
            // 
            // Total
            // 
            Total.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point,  0);
            Total.Location = new Point(92, 125);
            Total.Name = "Total";
            Total.ReadOnly = true;
            Total.Size = new Size(73, 22);
            Total.TabIndex = 542;
            // 
            // label10
            // 
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point,  0);
            label10.ForeColor = Color.White;
            label10.Location = new Point(11, 92);
            label10.Name = "label10";
            label10.Size = new Size(80, 16);
            label10.TabIndex = 539;
            label10.Tag = "خامات";
            label10.Text = "Material";
            // 
            // Material
            // 
            Material.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point,  0);
            Material.Location = new Point(92, 90);
            Material.Name = "Material";
            Material.Size = new Size(73, 22);
            Material.TabIndex = 540;
            Material.TextChanged += new EventHandler(Material_TextChanged);
            // 
            // label9
            // 
            label9.BackColor = Color.Transparent;
            label9.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point,  0);
            label9.ForeColor = Color.White;
            label9.Location = new Point(11, 67);
            label9.Name = "label9";
            label9.Size = new Size(80, 16);
            label9.TabIndex = 537;
            label9.Tag = "مصروفات";
            label9.Text = "Expenses";
            // 
            // Expense
            // 
            Expense.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point,  0);
            Expense.Location = new Point(92, 65);
            Expense.Name = "Expense";
            Expense.Size = new Size(73, 22);
            Expense.TabIndex = 538;
            Expense.TextChanged += new EventHandler(Expenses_TextChanged);
            // 
            // xx
            // 
            xx.BackColor = Color.Transparent;
            xx.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point,  0);
            xx.ForeColor = Color.White;
            xx.Location = new Point(11, 42);
            xx.Name = "xx";
            xx.Size = new Size(80, 16);
            xx.TabIndex = 535;
            xx.Tag = "معدات";
            xx.Text = "Equipments";
            // 
            // Equipment
            // 
            Equipment.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point,  0);
            Equipment.Location = new Point(92, 40);
            Equipment.Name = "Equipment";
            Equipment.Size = new Size(73, 22);
            Equipment.TabIndex = 536;
            Equipment.TextChanged += new EventHandler(Equipment_TextChanged);
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point,  0);
            label3.ForeColor = Color.White;
            label3.Location = new Point(11, 17);
            label3.Name = "label3";
            label3.Size = new Size(80, 16);
            label3.TabIndex = 533;
            label3.Tag = "مصنعيات";
            label3.Text = "Labour";
            // 
            // Labour
            // 
            Labour.BackColor = Color.White;
            Labour.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point,  0);
            Labour.Location = new Point(92, 15);
            Labour.Name = "Labour";
            Labour.Size = new Size(73, 22);
            Labour.TabIndex = 534;
            Labour.TextChanged += new EventHandler(Labour_TextChanged);
            // 
            // Curr
            // 
            Curr.BackColor = Color.LightSteelBlue;
            Curr.FlatStyle = FlatStyle.Flat;
            Curr.FormattingEnabled = true;
            Curr.Location = new Point(102, 112);
            Curr.Name = "Curr";
            Curr.Size = new Size(96, 21);
            Curr.TabIndex = 549;
            // 
            // label12
            // 
            label12.BackColor = Color.Transparent;
            label12.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point,  0);
            label12.ForeColor = Color.White;
            label12.Location = new Point(8, 18);
            label12.Name = "label12";
            label12.Size = new Size(87, 16);
            label12.TabIndex = 531;
            label12.Tag = "رقم";
            label12.Text = "Reference";
            // 
            // Reference
            // 
            Reference.Font = new Font("Courier New", 9.75F,FontStyle.Bold, GraphicsUnit.Point,  0);
            Reference.Location = new Point(102, 15);
            Reference.Name = "Reference";
            Reference.Size = new Size(73, 22);
            Reference.TabIndex = 532;
            // 
            // label4
            // 
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point,  0);
            label4.ForeColor = Color.White;
            label4.Location = new Point(8, 114);
            label4.Name = "label4";
            label4.Size = new Size(87, 16);
            label4.TabIndex = 551;
            label4.Tag = "العملة";
            label4.Text = "Curr.";
            // 
            // pan2
            // 
            pan2.BackColor = Color.Transparent;
            pan2.BorderStyle = BorderStyle.FixedSingle;
            pan2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point,  0);
            pan2.ForeColor = Color.White;
            pan2.Location = new Point(113, 37);
            pan2.Name = "pan2";
            pan2.Size = new Size(83, 23);
            pan2.TabIndex = 522;
            pan2.Tag = "العمالة";
            pan2.Text = "Workers";
            pan2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pan1
            // 
            pan1.BackColor = Color.Transparent;
            pan1.BorderStyle = BorderStyle.FixedSingle;
            pan1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point,  0);
            pan1.ForeColor = Color.White;
            pan1.Location = new Point(27, 37);
            pan1.Name = "pan1";
            pan1.Size = new Size(83, 23);
            pan1.TabIndex = 521;
            pan1.Tag = "تنفيذ";
            pan1.Text = "Work Data";
            pan1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pan3
            // 
            pan3.BackColor = Color.Transparent;
            pan3.BorderStyle = BorderStyle.FixedSingle;
            pan3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point,  0);
            pan3.ForeColor = Color.White;
            pan3.Location = new Point(199, 37);
            pan3.Name = "pan3";
            pan3.Size = new Size(83, 23);
            pan3.TabIndex = 523;
            pan3.Tag = "الآلات";
            pan3.Text = "Equipments";
            pan3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pan4
            // 
            pan4.BackColor = Color.Transparent;
            pan4.BorderStyle = BorderStyle.FixedSingle;
            pan4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point,  0);
            pan4.ForeColor = Color.White;
            pan4.Location = new Point(285, 37);
            pan4.Name = "pan4";
            pan4.Size = new Size(83, 23);
            pan4.TabIndex = 524;
            pan4.Tag = "المصروفات";
            pan4.Text = "Expenses";
            pan4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pan5
            // 
            pan5.BackColor = Color.Transparent;
            pan5.BorderStyle = BorderStyle.FixedSingle;
            pan5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point,  0);
            pan5.ForeColor = Color.White;
            pan5.Location = new Point(372, 37);
            pan5.Name = "pan5";
            pan5.Size = new Size(83, 23);
            pan5.TabIndex = 526;
            pan5.Tag = "خامات";
            pan5.Text = "Material";
            pan5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Materialp
            // 
            Materialp.Controls.Add(Cstore);
            Materialp.Controls.Add(label18);
            Materialp.Controls.Add(Mgrid);
            Materialp.Location = new Point(29, 63);
            Materialp.Name = "Materialp";
            Materialp.Size = new Size(628, 315);
            Materialp.TabIndex = 527;
            // 
            // Cstore
            // 
            Cstore.BackColor = Color.LightSteelBlue;
            Cstore.FlatStyle = FlatStyle.Flat;
            Cstore.Font = new Font("Courier New", 9.75F,FontStyle.Bold, GraphicsUnit.Point,  0);
            Cstore.FormattingEnabled = true;
            Cstore.Location = new Point(88, 7);
            Cstore.Name = "Cstore";
            Cstore.Size = new Size(172, 24);
            Cstore.TabIndex = 439;
            // 
            // label18
            // 
            label18.BackColor = Color.Transparent;
            label18.Font = new Font("Courier New", 9.75F,FontStyle.Regular, GraphicsUnit.Point,  0);
            label18.ForeColor = Color.White;
            label18.Location = new Point(9, 10);
            label18.Name = "label18";
            label18.Size = new Size(73, 16);
            label18.TabIndex = 440;
            label18.Tag = "المخزن";
            label18.Text = "Store";
            // 
            // Mgrid
            // 
            Mgrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.Lavender;
            Mgrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            Mgrid.BackgroundColor = Color.Lavender;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.CadetBlue;
            dataGridViewCellStyle2.Font = new Font("Courier New", 9.75F,FontStyle.Bold, GraphicsUnit.Point,  0);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.FormatProvider =  new CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            Mgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            Mgrid.ColumnHeadersHeight = 59;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.Lavender;
            dataGridViewCellStyle3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point,  0);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider =  new CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            Mgrid.DefaultCellStyle = dataGridViewCellStyle3;
            Mgrid.EnableHeadersVisualStyles = false;
            Mgrid.Location = new Point(8, 37);
            Mgrid.MultiSelect = false;
            Mgrid.Name = "Mgrid";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new Font("Courier New", 9.75F,FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point,  0);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider =  new CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            Mgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            Mgrid.RowHeadersWidth = 30;
            Mgrid.RowTemplate.Height = 40;
            Mgrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Mgrid.Size = new Size(614, 271);
            Mgrid.TabIndex = 438;
            Mgrid.Tag = "";
            Mgrid.Text = "dataGridView1";
            // 
            // Cap
            // 
            Cap.BackColor = Color.Transparent;
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(pan5);
            Cap.Controls.Add(pan1);
            Cap.Controls.Add(pan2);
            Cap.Controls.Add(pan3);
            Cap.Controls.Add(pan4);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(687, 463);
            Cap.TabIndex = 528;
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(656, 1);
            Cls.Name = "Cls";
            Cls.Size = new Size(29, 23);
            Cls.TabIndex = 286;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point,  0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(40, 404);
            label1.Name = "label1";
            label1.Size = new Size(80, 16);
            label1.TabIndex = 548;
            label1.Tag = "إجمالي";
            label1.Text = "Total";
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point,  0);
            Head.ForeColor = Color.White;
            Head.Location = new Point(265, 3);
            Head.Name = "Head";
            Head.Size = new Size(144, 16);
            Head.TabIndex = 12;
            Head.Tag = "أمر شغل";
            Head.Text = "Work Order";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Print
            // 
            Print.BackColor = Color.Transparent;
            Print.BackgroundImageLayout = ImageLayout.Stretch;
            Print.FlatAppearance.BorderColor = Color.CadetBlue;
            Print.FlatStyle = FlatStyle.Flat;
            Print.Font = new Font("Simplified Arabic", 12F, FontStyle.Bold,GraphicsUnit.Point,  178);
           
            Print.ForeColor = Color.White;
            Print.Location = new Point(401, 387);
            Print.Name = "Print";
            Print.Size = new Size(83, 46);
            Print.TabIndex = 534;
            Print.Tag = "طباعة";
            Print.Text = "Print";
            Print.UseVisualStyleBackColor = false;
            // 
            // Delete
            // 
            Delete.BackColor = Color.Transparent;
            Delete.BackgroundImageLayout = ImageLayout.Stretch;
            Delete.FlatAppearance.BorderColor = Color.CadetBlue;
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Font = new Font("Simplified Arabic", 12F, FontStyle.Bold, GraphicsUnit.Point,  178);
          
            Delete.ForeColor = Color.White;
            Delete.Location = new Point(573, 387);
            Delete.Name = "Delete";
            Delete.Size = new Size(83, 46);
            Delete.TabIndex = 536;
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.UseVisualStyleBackColor = false;
            Delete.Click += new EventHandler(Delete_Click);
            // 
            // New
            // 
            New.BackColor = Color.Transparent;
            New.BackgroundImageLayout = ImageLayout.None;
            New.FlatAppearance.BorderColor = Color.CadetBlue;
            New.FlatStyle = FlatStyle.Flat;
            New.Font = new Font("Simplified Arabic", 12F, FontStyle.Bold, GraphicsUnit.Point,  178);
            
            New.ForeColor = Color.White;
            New.Location = new Point(229, 387);
            New.Margin = new Padding(0);
            New.Name = "New";
            New.Size = new Size(83, 46);
            New.TabIndex = 532;
            New.Tag = "جديد";
            New.Text = "New";
            New.UseVisualStyleBackColor = false;
            New.Click += new EventHandler(New_Click);
            // 
            // Search
            // 
            Search.BackColor = Color.Transparent;
            Search.BackgroundImageLayout = ImageLayout.Stretch;
            Search.FlatAppearance.BorderColor = Color.CadetBlue;
            Search.FlatStyle = FlatStyle.Flat;
            Search.Font = new Font("Simplified Arabic", 12F, FontStyle.Bold, GraphicsUnit.Point,  178);
            
            Search.ForeColor = Color.White;
            Search.Location = new Point(487, 387);
            Search.Name = "Search";
            Search.Size = new Size(83, 46);
            Search.TabIndex = 535;
            Search.Tag = "بحث";
            Search.Text = "Search";
            Search.UseVisualStyleBackColor = false;
            Search.Click += new EventHandler(Search_Click);
            // 
            // Save
            // 
            Save.BackColor = Color.Transparent;
            Save.BackgroundImageLayout = ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = Color.CadetBlue;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Simplified Arabic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            Save.ForeColor = Color.White;
            Save.Location = new Point(315, 387);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 533;
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new EventHandler(Save_Click);
            // 
            // Worker
            // 
            Worker.Controls.Add(Wgrid);
            Worker.Location = new Point(29, 63);
            Worker.Name = "Worker";
            Worker.Size = new Size(628, 315);
            Worker.TabIndex = 537;
            // 
            // Wgrid
            // 
            Wgrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = Color.Lavender;
            Wgrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            Wgrid.BackgroundColor = Color.Honeydew;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = Color.CadetBlue;
            dataGridViewCellStyle6.Font = new Font("Courier New", 9.75F,FontStyle.Bold, GraphicsUnit.Point,  0);
            dataGridViewCellStyle6.ForeColor = Color.White;
            dataGridViewCellStyle6.FormatProvider =  new CultureInfo("ar-EG");
            dataGridViewCellStyle6.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            Wgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            Wgrid.ColumnHeadersHeight = 59;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = Color.Lavender;
            dataGridViewCellStyle7.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point,  0);
            dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle7.FormatProvider =  new CultureInfo("ar-EG");
            dataGridViewCellStyle7.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            Wgrid.DefaultCellStyle = dataGridViewCellStyle7;
            Wgrid.EnableHeadersVisualStyles = false;
            Wgrid.Location = new Point(12, 10);
            Wgrid.MultiSelect = false;
            Wgrid.Name = "Wgrid";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = Color.LightSlateGray;
            dataGridViewCellStyle8.Font = new Font("Courier New", 9.75F,FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point,  0);
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.FormatProvider =  new CultureInfo("ar-EG");
            dataGridViewCellStyle8.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            Wgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            Wgrid.RowHeadersWidth = 30;
            Wgrid.RowTemplate.Height = 40;
            Wgrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Wgrid.Size = new Size(606, 296);
            Wgrid.TabIndex = 438;
            Wgrid.Tag = "";
            Wgrid.Text = "dataGridView1";
            // 
            // Equip
            // 
            Equip.Controls.Add(Eqgrid);
            Equip.Location = new Point(29, 63);
            Equip.Name = "Equip";
            Equip.Size = new Size(628, 315);
            Equip.TabIndex = 538;
            // 
            // Eqgrid
            // 
            Eqgrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = Color.Lavender;
            Eqgrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            Eqgrid.BackgroundColor = Color.Honeydew;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = Color.CadetBlue;
            dataGridViewCellStyle10.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point,  0);
            dataGridViewCellStyle10.ForeColor = Color.White;
            dataGridViewCellStyle10.FormatProvider =  new CultureInfo("ar-EG");
            dataGridViewCellStyle10.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            Eqgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            Eqgrid.ColumnHeadersHeight = 59;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = Color.Lavender;
            dataGridViewCellStyle11.Font = new Font("Courier New", 9.75F,FontStyle.Regular, GraphicsUnit.Point,  0);
            dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.FormatProvider =  new CultureInfo("ar-EG");
            dataGridViewCellStyle11.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            Eqgrid.DefaultCellStyle = dataGridViewCellStyle11;
            Eqgrid.EnableHeadersVisualStyles = false;
            Eqgrid.Location = new Point(12, 10);
            Eqgrid.MultiSelect = false;
            Eqgrid.Name = "Eqgrid";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = Color.LightSlateGray;
            dataGridViewCellStyle12.Font = new Font("Courier New", 9.75F,FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point,  0);
            dataGridViewCellStyle12.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle12.FormatProvider =  new CultureInfo("ar-EG");
            dataGridViewCellStyle12.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            Eqgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            Eqgrid.RowHeadersWidth = 30;
            Eqgrid.RowTemplate.Height = 40;
            Eqgrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Eqgrid.Size = new Size(606, 296);
            Eqgrid.TabIndex = 438;
            Eqgrid.Tag = "";
            Eqgrid.Text = "dataGridView1";
            // 
            // Expensep
            // 
            Expensep.Controls.Add(Exgrid);
            Expensep.Location = new Point(29, 63);
            Expensep.Name = "Expensep";
            Expensep.Size = new Size(628, 315);
            Expensep.TabIndex = 539;
            // 
            // Exgrid
            // 
            Exgrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.BackColor = Color.Lavender;
            Exgrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            Exgrid.BackgroundColor = Color.Honeydew;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = Color.CadetBlue;
            dataGridViewCellStyle14.Font = new Font("Courier New", 9.75F,FontStyle.Bold, GraphicsUnit.Point,  0);
            dataGridViewCellStyle14.ForeColor = Color.White;
            dataGridViewCellStyle14.FormatProvider =  new CultureInfo("ar-EG");
            dataGridViewCellStyle14.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            Exgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            Exgrid.ColumnHeadersHeight = 59;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = Color.Lavender;
            dataGridViewCellStyle15.Font = new Font("Courier New", 9.75F,FontStyle.Regular, GraphicsUnit.Point,  0);
            dataGridViewCellStyle15.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle15.FormatProvider =  new CultureInfo("ar-EG");
            dataGridViewCellStyle15.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle15.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.False;
            Exgrid.DefaultCellStyle = dataGridViewCellStyle15;
            Exgrid.EnableHeadersVisualStyles = false;
            Exgrid.Location = new Point(12, 10);
            Exgrid.MultiSelect = false;
            Exgrid.Name = "Exgrid";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = Color.LightSlateGray;
            dataGridViewCellStyle16.Font = new Font("Courier New", 9.75F,FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point,  0);
            dataGridViewCellStyle16.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle16.FormatProvider =  new CultureInfo("ar-EG");
            dataGridViewCellStyle16.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle16.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.True;
            Exgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            Exgrid.RowHeadersWidth = 30;
            Exgrid.RowTemplate.Height = 40;
            Exgrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Exgrid.Size = new Size(606, 296);
            Exgrid.TabIndex = 438;
            Exgrid.Tag = "";
            Exgrid.Text = "dataGridView1";
            // 
            // Gtotal
            // 
            Gtotal.BackColor = Color.White;
            Gtotal.BorderStyle = BorderStyle.FixedSingle;
            Gtotal.Font = new Font("Courier New", 9.75F,FontStyle.Regular, GraphicsUnit.Point,  0);
            Gtotal.ForeColor = Color.Black;
            Gtotal.Location = new Point(129, 402);
            Gtotal.Name = "Gtotal";
            Gtotal.Size = new Size(80, 21);
            Gtotal.TabIndex = 549;
            Gtotal.Tag = "";
            // 
            // lll
            // 
            lll.BackColor = Color.Transparent;
            lll.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point,  0);
            lll.ForeColor = Color.White;
            lll.Location = new Point(257, 146);
            lll.Name = "lll";
            lll.Size = new Size(80, 16);
            lll.TabIndex = 553;
            lll.Tag = "المنفذ";
            lll.Text = "Executed";
            // 
            // Executed
            // 
            Executed.Font = new Font("Courier New", 9.75F,FontStyle.Bold, GraphicsUnit.Point,  0);
            Executed.Location = new Point(338, 144);
            Executed.Name = "Executed";
            Executed.Size = new Size(73, 22);
            Executed.TabIndex = 554;
            // 
            // label22
            // 
            label22.BackColor = Color.Transparent;
            label22.Font = new Font("Courier New", 9.75F,FontStyle.Regular, GraphicsUnit.Point,  0);
            label22.ForeColor = Color.White;
            label22.Location = new Point(11, 147);
            label22.Name = "label22";
            label22.Size = new Size(80, 16);
            label22.TabIndex = 551;
            label22.Tag = "الكمية";
            label22.Text = "Qty";
            // 
            // Qty
            // 
            Qty.Font = new Font("Courier New", 9.75F,FontStyle.Bold, GraphicsUnit.Point,  0);
            Qty.Location = new Point(104, 144);
            Qty.Name = "Qty";
            Qty.ReadOnly = true;
            Qty.Size = new Size(73, 22);
            Qty.TabIndex = 552;
            // 
            // workord
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(64, 108, 108);
            ClientSize = new Size(687, 463);
            Controls.Add(Gtotal);
            Controls.Add(Print);
            Controls.Add(Delete);
            Controls.Add(New);
            Controls.Add(Search);
            Controls.Add(Save);
            Controls.Add(Basic);
            Controls.Add(Expensep);
            Controls.Add(Equip);
            Controls.Add(Worker);
            Controls.Add(Materialp);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "workord";
            Text = "workord";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            Basic.ResumeLayout(false);
            Basic.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            Materialp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Mgrid)).EndInit();
            Cap.ResumeLayout(false);
            Worker.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Wgrid)).EndInit();
            Equip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Eqgrid)).EndInit();
            Expensep.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Exgrid)).EndInit();
            ResumeLayout(false);
        }

 
    }

}
