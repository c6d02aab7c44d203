/*
 * Lets an operator pick a user, view and change that user's flags, default store, per-feature
 * rights and allowed unit entries, then write them back. LoadAll rebuilds the checkbox tree from
 * Program.MyApp.Mods and the unit list from several App.GetIds groups. SetUser then reads a
 * UserRights for the chosen user and ticks the matching controls, and SaveUser and SaveUnits carry
 * the choices back the other way. Tree nodes are tied to rights only by their index path inside
 * each App.CurApplication branch, so SetUser and SaveUser must agree on those paths. Unit choices
 * are stored separately as rows in the usetypes table, keyed by the user serial.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    public partial class Susers : Form
    {
        /// <summary>
        /// Setup order matters: the controls must exist before Rtl and LoadTheme touch them, and
        /// both combos are filled before LoadAll, so the form opens with user and store lists ready
        /// but no user's rights shown.
        /// </summary>
        public Susers()
        {
            InitializeComponent();
            // App.Lang 0 selects the right-to-left layout; the same value picks the Arabic message
            // in Save_Click.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Users come from item type "13", the same type button1_Click saves new users under,
            // and stores come from type "1".
            DataBase.FillType(Cusers, "13");
            DataBase.FillType(Cstore, "1");
            // Builds the tree and unit list once at start; they are rebuilt again on every user
            // change.
            LoadAll();
        }

        /// <summary>
        /// Rebuilds both pick lists from scratch, which also clears every check mark, because newly
        /// created nodes and newly added list items start unchecked. Cusers_SelectedIndexChanged
        /// relies on this to wipe the previous user's choices before SetUser ticks the new ones.
        /// </summary>
        private void LoadAll()
        {

            Tree1.Nodes.Clear();
            // Each node's text comes from ToString of the object it stands for, and its Tag keeps
            // that object; the loops walk Mods and up to three nested levels of Subs. The
            // resulting order of nodes is what the fixed index paths in SetUser and SaveUser point
            // into.
            for (int i = 0; i < Program.MyApp.Mods.Count; i++)
            {
                TreeNode d = new TreeNode(Program.MyApp.Mods[i].ToString());
                // SetUser and SaveUser never read Tag; they address nodes by position only.
                d.Tag = Program.MyApp.Mods[i];
                for (int j = 0; j < Program.MyApp.Mods[i].Subs.Count; j++)
                {
                    TreeNode d1 = new TreeNode(Program.MyApp.Mods[i].Subs[j].ToString());
                    d1.Tag = Program.MyApp.Mods[i].Subs[j];
                    for (int k = 0; k < Program.MyApp.Mods[i].Subs[j].Subs.Count; k++)
                    {
                        TreeNode d2 = new TreeNode(Program.MyApp.Mods[i].Subs[j].Subs[k].ToString());
                        d2.Tag = Program.MyApp.Mods[i].Subs[j].Subs[k];
                        for (int m = 0; m < Program.MyApp.Mods[i].Subs[j].Subs[k].Subs.Count; m++)
                        {

                            TreeNode d3 = new TreeNode(Program.MyApp.Mods[i].Subs[j].Subs[k].Subs[m].ToString());
                            d3.Tag = Program.MyApp.Mods[i].Subs[j].Subs[k].Subs[m];
                            d1.Nodes.Add(d3);
                        }
                        d1.Nodes.Add(d2);
                    }
                    d.Nodes.Add(d1);
                }
                Tree1.Nodes.Add(d);
            }
            // The unit list is six id groups appended in this fixed order. Later code works from
            // each Item's Serial rather than its position in the list.
            Units.Items.Clear();
            // Each GetIds result is appended as Item objects, so the casts to Item in SetUser and
            // SaveUnits hold for every entry.
            List<Item> pass = App.GetIds("53");
            for (int i = 0; i < pass.Count; i++)
            {
                Units.Items.Add(pass[i]);
            }
            
            pass = App.GetIds("54");
            for (int i = 0; i < pass.Count; i++)
            {
                Units.Items.Add(pass[i]);
            }
            
            pass = App.GetIds("55");
            for (int i = 0; i < pass.Count; i++)
            {
                Units.Items.Add(pass[i]);
            }

            pass = App.GetIds("52");
            for (int i = 0; i < pass.Count; i++)
            {
                Units.Items.Add(pass[i]);
            }

            pass = App.GetIds("60");
            for (int i = 0; i < pass.Count; i++)
            {
                Units.Items.Add(pass[i]);
            }

            pass = App.GetIds("56");
            for (int i = 0; i < pass.Count; i++)
            {
                Units.Items.Add(pass[i]);
            }
        }

        /// <summary>
        /// Runs on every user change, including the selection that button1_Click makes in code. The
        /// three flag boxes are cleared here because LoadAll does not touch them and SetUser only
        /// ever sets them to true.
        /// </summary>
        private void Cusers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // LoadAll comes first so the new user's checks are applied to fresh, unchecked lists.
            LoadAll();
            Admin.Checked = false;
            Delete.Checked = false;
            Update.Checked = false;
            // With no selection (index -1) the form is left blank: tree and units rebuilt
            // unchecked, flags off.
            if (Cusers.SelectedIndex == -1) return;

            SetUser();
        }

        /// <summary>
        /// Copies a stored UserRights into the controls. Must be called after LoadAll so the tree
        /// and unit list exist and start unchecked; the flag checkboxes are only switched on here,
        /// never off.
        /// </summary>
        private void SetUser()
        {
            // Assumes a selected entry; Cusers_SelectedIndexChanged returns before this call when
            // the index is -1.
            Item mSel = (Item)Cusers.SelectedItem;
            UserRights mu = new UserRights(mSel.Serial);
            // FlagRight feeds the three boxes Admin, Delete and Update, with Update driven by
            // Modify.
            if (mu.FlagRight.Admin) Admin.Checked = true;
            if (mu.FlagRight.Delete) Delete.Checked = true;
            if (mu.FlagRight.Modify) Update.Checked = true;
            // The store combo is matched against the value held in FlagRight.Store; SaveUser reads
            // it back with GetComboSelection.
            DataBase.SetComboSelection(Cstore, mu.FlagRight.Store);
            // Any exception in this block, for example an index path deeper or wider than the tree
            // LoadAll built, ends the remaining assignments and is swallowed, so the unit loop
            // below still runs.
            try
            {
                // The tree layout differs per application kind, so each case uses its own index
                // paths, and these must be the same paths SaveUser reads for the same right. Cases
                // 2 and 3 set nothing, leaving the tree unchecked.
                switch (App.CurApplication)
                {
                    // Cases 0 and 1 share one layout: top node 0 holds inventory rights, 1 cash, 2
                    // reports, 3 accounts, 4 review and 5 master data.
                    case 0:
                    case 1: 
                        Tree1.Nodes[0].Nodes[0].Checked = mu.InvRight.NewGroup;
                        Tree1.Nodes[0].Nodes[1].Checked = mu.InvRight.NewItem;
                        Tree1.Nodes[0].Nodes[2].Checked = mu.InvRight.Purchase;
                        Tree1.Nodes[0].Nodes[3].Checked = mu.InvRight.PurchaseRet;
                        Tree1.Nodes[0].Nodes[4].Checked = mu.InvRight.Sales;
                        Tree1.Nodes[0].Nodes[5].Checked = mu.InvRight.SalesRet;
                        Tree1.Nodes[0].Nodes[6].Checked = mu.InvRight.Pos;
                        Tree1.Nodes[0].Nodes[7].Checked = mu.InvRight.Transfer;
                        Tree1.Nodes[0].Nodes[8].Checked = mu.InvRight.Setellement;
                        Tree1.Nodes[0].Nodes[9].Checked = mu.InvRight.StartBalance;
                        Tree1.Nodes[0].Nodes[10].Checked = mu.InvRight.Mentainance;
                        Tree1.Nodes[0].Nodes[11].Checked = mu.InvRight.Serial;
                        Tree1.Nodes[0].Nodes[12].Checked = mu.InvRight.PurchaseOrders;
                        Tree1.Nodes[0].Nodes[13].Checked = mu.InvRight.SalesOrders;

                        Tree1.Nodes[1].Nodes[0].Checked = mu.CashRight.Recievables;
                        Tree1.Nodes[1].Nodes[1].Checked = mu.CashRight.Payables;
                        Tree1.Nodes[1].Nodes[2].Checked = mu.CashRight.MonyTrans;
                        Tree1.Nodes[1].Nodes[3].Checked = mu.CashRight.Install;

                        // Report rights sit one level deeper: Tree1.Nodes[2].Nodes[0].Nodes[1] is
                        // the second child of the first child of the third top-level node, here
                        // SupplierBalance.
                        Tree1.Nodes[2].Nodes[0].Nodes[0].Checked = mu.RepRight.StockOnHand;
                        Tree1.Nodes[2].Nodes[0].Nodes[1].Checked = mu.RepRight.SupplierBalance;
                        Tree1.Nodes[2].Nodes[0].Nodes[2].Checked = mu.RepRight.CustomerBalance;
                        Tree1.Nodes[2].Nodes[0].Nodes[3].Checked = mu.RepRight.BankBalance;

                        Tree1.Nodes[2].Nodes[1].Nodes[0].Checked = mu.RepRight.SupplierStatement;
                        Tree1.Nodes[2].Nodes[1].Nodes[1].Checked = mu.RepRight.CustomerStatement;
                        Tree1.Nodes[2].Nodes[1].Nodes[2].Checked = mu.RepRight.BankStatement;
                        Tree1.Nodes[2].Nodes[2].Checked = mu.RepRight.ProductCard;
                        Tree1.Nodes[2].Nodes[3].Nodes[0].Checked = mu.RepRight.Recievables;
                        Tree1.Nodes[2].Nodes[3].Nodes[1].Checked = mu.RepRight.PayableChecks;
                        Tree1.Nodes[2].Nodes[3].Nodes[2].Checked = mu.RepRight.Statement;
                        Tree1.Nodes[2].Nodes[3].Nodes[3].Checked = mu.RepRight.Expenses;
                        Tree1.Nodes[2].Nodes[3].Nodes[4].Checked = mu.RepRight.RecievablesChecks;
                        Tree1.Nodes[2].Nodes[3].Nodes[5].Checked = mu.RepRight.PayableChecks;
                        Tree1.Nodes[2].Nodes[4].Nodes[0].Checked = mu.RepRight.Purchase;
                        Tree1.Nodes[2].Nodes[4].Nodes[1].Checked = mu.RepRight.PurchaseRet;
                        Tree1.Nodes[2].Nodes[4].Nodes[2].Checked = mu.RepRight.Sales;
                        Tree1.Nodes[2].Nodes[4].Nodes[3].Checked = mu.RepRight.SalesRet;
                        Tree1.Nodes[2].Nodes[5].Checked = mu.RepRight.PosRep;
                        Tree1.Nodes[2].Nodes[6].Checked = mu.RepRight.LimitRep;
                        Tree1.Nodes[2].Nodes[7].Checked = mu.RepRight.Profit;
                        Tree1.Nodes[2].Nodes[8].Checked = mu.RepRight.NotesRep;
                        Tree1.Nodes[2].Nodes[9].Checked = mu.RepRight.Review;

                        Tree1.Nodes[3].Nodes[0].Checked = mu.AccRight.NewAcc;
                        Tree1.Nodes[3].Nodes[1].Checked = mu.AccRight.Daily;
                        Tree1.Nodes[3].Nodes[2].Checked = mu.AccRight.Ledger;
                        Tree1.Nodes[3].Nodes[0].Checked = mu.AccRight.Balance;
                        Tree1.Nodes[3].Nodes[0].Checked = mu.AccRight.Sheet;
                        Tree1.Nodes[3].Nodes[0].Checked = mu.AccRight.Asset;
                        Tree1.Nodes[3].Nodes[0].Checked = mu.AccRight.AssetRep;

                        // Review uses the top-level node itself rather than one of its children.
                        Tree1.Nodes[4].Checked = mu.ReviewRight.Review;
                        Tree1.Nodes[5].Nodes[0].Checked = mu.DataRight.Stores;
                        Tree1.Nodes[5].Nodes[1].Checked = mu.DataRight.Items;
                        Tree1.Nodes[5].Nodes[2].Checked = mu.DataRight.Suppliers;
                        Tree1.Nodes[5].Nodes[3].Checked = mu.DataRight.Customers;
                        Tree1.Nodes[5].Nodes[4].Checked = mu.DataRight.Banks;
                        Tree1.Nodes[5].Nodes[5].Checked = mu.DataRight.ExpenseItems;
                        Tree1.Nodes[5].Nodes[7].Checked = mu.DataRight.StartBalance;
                        Tree1.Nodes[5].Nodes[10].Checked = mu.DataRight.Currencies;
                        break;
                    // In case 4 the top nodes are, in order, restaurant, delivery, master data,
                    // purchase, cash and report rights, so the same right sits at a different path
                    // than in cases 0 and 1: DataRight.Stores is Nodes[2].Nodes[0] here, not
                    // Nodes[5].Nodes[0].
                    case 4:
                        Tree1.Nodes[0].Nodes[0].Checked = mu.RestRight.Planner;
                        Tree1.Nodes[0].Nodes[1].Checked = mu.RestRight.Bom;
                        Tree1.Nodes[0].Nodes[2].Checked = mu.RestRight.Browse;
                        Tree1.Nodes[0].Nodes[3].Checked = mu.RestRight.Kitchen;

                        Tree1.Nodes[1].Nodes[0].Checked = mu.DelivRight.Pos;
                        Tree1.Nodes[1].Nodes[1].Checked = mu.DelivRight.Delivery;
                        Tree1.Nodes[1].Nodes[2].Checked = mu.DelivRight.Collect;

                        Tree1.Nodes[2].Nodes[0].Checked = mu.DataRight.Stores;
                        Tree1.Nodes[2].Nodes[1].Checked = mu.DataRight.Items;
                        Tree1.Nodes[2].Nodes[2].Checked = mu.DataRight.Suppliers;
                        Tree1.Nodes[2].Nodes[3].Checked = mu.DataRight.Currencies;
                        Tree1.Nodes[2].Nodes[4].Checked = mu.DataRight.Banks;
                        Tree1.Nodes[2].Nodes[5].Checked = mu.DataRight.ExpenseItems;
                        Tree1.Nodes[2].Nodes[6].Checked = mu.DataRight.StartBalance;
                        Tree1.Nodes[2].Nodes[7].Checked = mu.DataRight.Currencies;

                        Tree1.Nodes[3].Nodes[0].Checked = mu.PurchaseRight.NewGroup;
                        Tree1.Nodes[3].Nodes[1].Checked = mu.PurchaseRight.NewItem;
                        Tree1.Nodes[3].Nodes[2].Checked = mu.PurchaseRight.Purchase;
                        Tree1.Nodes[3].Nodes[3].Checked = mu.PurchaseRight.PurchaseRet;
                        Tree1.Nodes[3].Nodes[4].Checked = mu.PurchaseRight.Notes;
                        Tree1.Nodes[3].Nodes[5].Checked = mu.PurchaseRight.Transfer;
                        Tree1.Nodes[3].Nodes[6].Checked = mu.PurchaseRight.Setellement;
                        Tree1.Nodes[3].Nodes[7].Checked = mu.PurchaseRight.Transfer;
                        Tree1.Nodes[3].Nodes[8].Checked = mu.PurchaseRight.StartBalance;

                        Tree1.Nodes[4].Nodes[0].Checked = mu.CashRight.Recievables;
                        Tree1.Nodes[4].Nodes[1].Checked = mu.CashRight.Payables;
                        Tree1.Nodes[4].Nodes[2].Checked = mu.CashRight.MonyTrans;
                        Tree1.Nodes[4].Nodes[3].Checked = mu.CashRight.Install;

                        Tree1.Nodes[5].Nodes[0].Nodes[0].Checked = mu.RepRight.StockOnHand;
                        Tree1.Nodes[5].Nodes[0].Nodes[1].Checked = mu.RepRight.SupplierBalance;
                        Tree1.Nodes[5].Nodes[0].Nodes[2].Checked = mu.RepRight.CustomerBalance;
                        Tree1.Nodes[5].Nodes[0].Nodes[3].Checked = mu.RepRight.BankBalance;

                        Tree1.Nodes[5].Nodes[1].Nodes[0].Checked = mu.RepRight.SupplierStatement;
                        Tree1.Nodes[5].Nodes[1].Nodes[1].Checked = mu.RepRight.CustomerStatement;
                        Tree1.Nodes[5].Nodes[1].Nodes[2].Checked = mu.RepRight.BankStatement;
                        Tree1.Nodes[5].Nodes[2].Checked = mu.RepRight.ProductCard;
                        Tree1.Nodes[5].Nodes[3].Nodes[0].Checked = mu.RepRight.Recievables;
                        Tree1.Nodes[5].Nodes[3].Nodes[1].Checked = mu.RepRight.PayableChecks;
                        Tree1.Nodes[5].Nodes[3].Nodes[2].Checked = mu.RepRight.Statement;
                        Tree1.Nodes[5].Nodes[3].Nodes[3].Checked = mu.RepRight.Expenses;
                        Tree1.Nodes[5].Nodes[3].Nodes[4].Checked = mu.RepRight.RecievablesChecks;
                        Tree1.Nodes[5].Nodes[3].Nodes[5].Checked = mu.RepRight.PayableChecks;
                        Tree1.Nodes[5].Nodes[4].Nodes[0].Checked = mu.RepRight.Purchase;
                        Tree1.Nodes[5].Nodes[4].Nodes[1].Checked = mu.RepRight.PurchaseRet;
                        Tree1.Nodes[5].Nodes[4].Nodes[2].Checked = mu.RepRight.Sales;
                        Tree1.Nodes[5].Nodes[4].Nodes[3].Checked = mu.RepRight.SalesRet;
                        Tree1.Nodes[5].Nodes[5].Checked = mu.RepRight.PosRep;
                        Tree1.Nodes[5].Nodes[6].Checked = mu.RepRight.LimitRep;
                        Tree1.Nodes[5].Nodes[7].Checked = mu.RepRight.Profit;
                        break;
                    // Case 23 starts with purchase rights at node 0 and places the CleanRight and
                    // CleanPRight groups at nodes 3 and 4.
                    case 23:
                        Tree1.Nodes[0].Nodes[0].Checked = mu.PurchaseRight.NewGroup;
                        Tree1.Nodes[0].Nodes[1].Checked = mu.PurchaseRight.NewItem;
                        Tree1.Nodes[0].Nodes[2].Checked = mu.PurchaseRight.Purchase;
                        Tree1.Nodes[0].Nodes[3].Checked = mu.PurchaseRight.PurchaseRet;
                        Tree1.Nodes[0].Nodes[4].Checked = mu.PurchaseRight.Notes;
                        Tree1.Nodes[0].Nodes[5].Checked = mu.PurchaseRight.Transfer;
                        Tree1.Nodes[0].Nodes[6].Checked = mu.PurchaseRight.Setellement;
                        Tree1.Nodes[0].Nodes[7].Checked = mu.PurchaseRight.Transfer;
                        Tree1.Nodes[0].Nodes[8].Checked = mu.PurchaseRight.StartBalance;

                        Tree1.Nodes[1].Nodes[0].Checked = mu.CashRight.Recievables;
                        Tree1.Nodes[1].Nodes[1].Checked = mu.CashRight.Payables;
                        Tree1.Nodes[1].Nodes[2].Checked = mu.CashRight.MonyTrans;
                        Tree1.Nodes[1].Nodes[3].Checked = mu.CashRight.Install;

                        Tree1.Nodes[2].Nodes[0].Nodes[0].Checked = mu.RepRight.StockOnHand;
                        Tree1.Nodes[2].Nodes[0].Nodes[1].Checked = mu.RepRight.SupplierBalance;
                        Tree1.Nodes[2].Nodes[0].Nodes[2].Checked = mu.RepRight.BankStatement;
                        Tree1.Nodes[2].Nodes[1].Nodes[0].Checked = mu.RepRight.SupplierStatement;
                        Tree1.Nodes[2].Nodes[1].Nodes[1].Checked = mu.RepRight.CustomerStatement;
                        Tree1.Nodes[2].Nodes[2].Checked = mu.RepRight.ProductCard;
                        Tree1.Nodes[2].Nodes[3].Nodes[0].Checked = mu.RepRight.Recievables;
                        Tree1.Nodes[2].Nodes[3].Nodes[1].Checked = mu.RepRight.PayableChecks;
                        Tree1.Nodes[2].Nodes[3].Nodes[2].Checked = mu.RepRight.Statement;
                        Tree1.Nodes[2].Nodes[3].Nodes[3].Checked = mu.RepRight.Expenses;
                        Tree1.Nodes[2].Nodes[3].Nodes[4].Checked = mu.RepRight.RecievablesChecks;
                        Tree1.Nodes[2].Nodes[3].Nodes[5].Checked = mu.RepRight.PayableChecks;
                        Tree1.Nodes[2].Nodes[4].Nodes[0].Checked = mu.RepRight.Purchase;
                        Tree1.Nodes[2].Nodes[4].Nodes[1].Checked = mu.RepRight.PurchaseRet;
                        Tree1.Nodes[3].Nodes[0].Checked = mu.CleanRight.Customers;
                        Tree1.Nodes[3].Nodes[1].Checked = mu.CleanRight.Clean;
                        Tree1.Nodes[3].Nodes[2].Checked = mu.CleanRight.CleanRep;
                        Tree1.Nodes[4].Nodes[0].Checked = mu.CleanPRight.Mac;
                        Tree1.Nodes[4].Nodes[1].Checked = mu.CleanPRight.Process;
                        Tree1.Nodes[4].Nodes[2].Checked = mu.CleanPRight.ProcessRep;
                        Tree1.Nodes[5].Nodes[0].Checked = mu.DataRight.Stores;
                        Tree1.Nodes[5].Nodes[1].Checked = mu.DataRight.Items;
                        Tree1.Nodes[5].Nodes[2].Checked = mu.DataRight.Suppliers;
                        Tree1.Nodes[5].Nodes[3].Checked = mu.DataRight.Customers;
                        Tree1.Nodes[5].Nodes[4].Checked = mu.DataRight.Banks;
                        Tree1.Nodes[5].Nodes[5].Checked = mu.DataRight.ExpenseItems;
                        Tree1.Nodes[5].Nodes[6].Checked = mu.DataRight.StartBalance;
                        Tree1.Nodes[5].Nodes[7].Checked = mu.DataRight.Currencies;
                        break;
                    case 2:
                        break;

                    case 3:
                        break;

                }
            }
            catch (Exception) { }
            //units
            for (int i = 0; i < Units.Items.Count; i++)
            {
                // Every list entry was added by LoadAll as an Item, so the cast matches.
                Item item = (Item)Units.Items[i];
                // One lookup per unit: a non-empty result means a usetypes row exists for this
                // user serial and this unit serial. With 40 units this issues 40 separate queries.
                string mq = DataAccess.ExecVal("select serial from usetypes where serial=" + mSel.Serial + " and id=" + item.Serial, App.UserName);
                if (mq != "") Units.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Builds a fresh UserRights from the controls and hands it to SaveRights. Because it
        /// starts from a new object, any right not assigned in the chosen case keeps the default
        /// that UserRights gives it, not the value stored before.
        /// </summary>
        private void SaveUser()
        {
            Item mSel = (Item)Cusers.SelectedItem;
            // Serial is set by hand because the parameterless constructor is used here, unlike
            // SetUser, which passes the serial in.
            UserRights mu = new UserRights();
            mu.Serial = mSel.Serial;
            // Flags are only ever set to true here; an unchecked box leaves the new object's
            // default.
            if (Admin.Checked) mu.FlagRight.Admin = true;
            if (Delete.Checked) mu.FlagRight.Delete = true;
            if (Update.Checked) mu.FlagRight.Modify = true;
            // The store value is read with the same helper SaveUnits uses to get the user serial.
            mu.FlagRight.Store = DataBase.GetComboSelection(Cstore);
            // Each case reads the same index paths that SetUser writes for the same application
            // kind; reordering Mods or their Subs shifts which node feeds which right.
            switch (App.CurApplication)
            {
                case 0:
                case 1: 
                    mu.InvRight.NewGroup = Tree1.Nodes[0].Nodes[0].Checked;
                    mu.InvRight.NewItem = Tree1.Nodes[0].Nodes[1].Checked;
                    mu.InvRight.Purchase = Tree1.Nodes[0].Nodes[2].Checked;
                    mu.InvRight.PurchaseRet = Tree1.Nodes[0].Nodes[3].Checked;
                    mu.InvRight.Sales = Tree1.Nodes[0].Nodes[4].Checked;
                    mu.InvRight.SalesRet = Tree1.Nodes[0].Nodes[5].Checked;
                    mu.InvRight.Pos = Tree1.Nodes[0].Nodes[6].Checked;
                    mu.InvRight.Transfer = Tree1.Nodes[0].Nodes[7].Checked;
                    mu.InvRight.Setellement = Tree1.Nodes[0].Nodes[8].Checked;
                    mu.InvRight.StartBalance = Tree1.Nodes[0].Nodes[9].Checked;
                    mu.InvRight.Mentainance = Tree1.Nodes[0].Nodes[10].Checked;
                    mu.InvRight.Serial = Tree1.Nodes[0].Nodes[11].Checked;
                    mu.InvRight.PurchaseOrders = Tree1.Nodes[0].Nodes[12].Checked;
                    mu.InvRight.SalesOrders = Tree1.Nodes[0].Nodes[13].Checked;

                    mu.CashRight.Recievables = Tree1.Nodes[1].Nodes[0].Checked;
                    mu.CashRight.Payables = Tree1.Nodes[1].Nodes[1].Checked;
                    mu.CashRight.MonyTrans = Tree1.Nodes[1].Nodes[2].Checked;

                    mu.RepRight.StockOnHand = Tree1.Nodes[2].Nodes[0].Nodes[0].Checked;
                    mu.RepRight.SupplierBalance = Tree1.Nodes[2].Nodes[0].Nodes[1].Checked;
                    mu.RepRight.CustomerBalance = Tree1.Nodes[2].Nodes[0].Nodes[2].Checked;
                    mu.RepRight.BankBalance = Tree1.Nodes[2].Nodes[0].Nodes[3].Checked;

                    mu.RepRight.SupplierStatement = Tree1.Nodes[2].Nodes[1].Nodes[0].Checked;
                    mu.RepRight.CustomerStatement = Tree1.Nodes[2].Nodes[1].Nodes[1].Checked;
                    mu.RepRight.BankStatement = Tree1.Nodes[2].Nodes[1].Nodes[2].Checked;
                    mu.RepRight.ProductCard = Tree1.Nodes[2].Nodes[2].Checked;
                    mu.RepRight.Recievables = Tree1.Nodes[2].Nodes[3].Nodes[0].Checked;
                    mu.RepRight.PayableChecks = Tree1.Nodes[2].Nodes[3].Nodes[1].Checked;
                    mu.RepRight.Statement = Tree1.Nodes[2].Nodes[3].Nodes[2].Checked;
                    mu.RepRight.Expenses = Tree1.Nodes[2].Nodes[3].Nodes[3].Checked;
                    mu.RepRight.RecievablesChecks = Tree1.Nodes[2].Nodes[3].Nodes[4].Checked;
                    mu.RepRight.PayableChecks = Tree1.Nodes[2].Nodes[3].Nodes[5].Checked;
                    mu.RepRight.Purchase = Tree1.Nodes[2].Nodes[4].Nodes[0].Checked;
                    mu.RepRight.PurchaseRet = Tree1.Nodes[2].Nodes[4].Nodes[1].Checked;
                    mu.RepRight.Sales = Tree1.Nodes[2].Nodes[4].Nodes[2].Checked;
                    mu.RepRight.SalesRet = Tree1.Nodes[2].Nodes[4].Nodes[3].Checked;
                    mu.RepRight.PosRep = Tree1.Nodes[2].Nodes[5].Checked;
                    mu.RepRight.LimitRep = Tree1.Nodes[2].Nodes[6].Checked;
                    mu.RepRight.Profit = Tree1.Nodes[2].Nodes[7].Checked;
                    mu.RepRight.NotesRep = Tree1.Nodes[2].Nodes[8].Checked;
                    // Review is read from Nodes[2].Nodes[9] only when CurApplication is 0; for 1
                    // it stays at the new object's default.
                    if (App.CurApplication==0) mu.RepRight.Review = Tree1.Nodes[2].Nodes[9].Checked;
                    mu.AccRight.NewAcc = Tree1.Nodes[3].Nodes[0].Checked;
                    mu.AccRight.Daily = Tree1.Nodes[3].Nodes[1].Checked;
                    mu.AccRight.Ledger = Tree1.Nodes[3].Nodes[2].Checked;
                    mu.AccRight.Balance = Tree1.Nodes[3].Nodes[0].Checked;
                    mu.AccRight.Sheet = Tree1.Nodes[3].Nodes[0].Checked;
                    mu.AccRight.Asset = Tree1.Nodes[3].Nodes[0].Checked;
                    mu.AccRight.AssetRep = Tree1.Nodes[3].Nodes[0].Checked;
                    mu.ReviewRight.Review = Tree1.Nodes[4].Checked;
                    mu.DataRight.Stores = Tree1.Nodes[5].Nodes[0].Checked;
                    mu.DataRight.Items = Tree1.Nodes[5].Nodes[1].Checked;
                    mu.DataRight.Suppliers = Tree1.Nodes[5].Nodes[2].Checked;
                    mu.DataRight.Customers = Tree1.Nodes[5].Nodes[3].Checked;
                    mu.DataRight.Banks = Tree1.Nodes[5].Nodes[4].Checked;
                    mu.DataRight.ExpenseItems = Tree1.Nodes[5].Nodes[5].Checked;
                    mu.DataRight.StartBalance = Tree1.Nodes[5].Nodes[7].Checked;
                    mu.DataRight.Currencies = Tree1.Nodes[5].Nodes[10].Checked;
                    break;
                // Case 4 reads the restaurant, delivery, data, purchase, cash and report groups
                // from top nodes 0 to 5.
                case 4:
                    mu.RestRight.Planner = Tree1.Nodes[0].Nodes[0].Checked;
                    mu.RestRight.Bom = Tree1.Nodes[0].Nodes[1].Checked;
                    mu.RestRight.Bom = Tree1.Nodes[0].Nodes[2].Checked;
                    mu.RestRight.Browse = Tree1.Nodes[0].Nodes[3].Checked;

                    mu.DelivRight.Pos = Tree1.Nodes[1].Nodes[0].Checked;
                    mu.DelivRight.Delivery = Tree1.Nodes[1].Nodes[1].Checked;
                    mu.DelivRight.Collect = Tree1.Nodes[1].Nodes[2].Checked;

                    mu.DataRight.Stores = Tree1.Nodes[2].Nodes[0].Checked;
                    mu.DataRight.Items = Tree1.Nodes[2].Nodes[1].Checked;
                    mu.DataRight.Suppliers = Tree1.Nodes[2].Nodes[2].Checked;
                    mu.DataRight.Currencies = Tree1.Nodes[2].Nodes[3].Checked;
                    mu.DataRight.Banks = Tree1.Nodes[2].Nodes[4].Checked;
                    mu.DataRight.ExpenseItems = Tree1.Nodes[2].Nodes[5].Checked;
                    mu.DataRight.StartBalance = Tree1.Nodes[2].Nodes[6].Checked;
                    mu.DataRight.Currencies = Tree1.Nodes[2].Nodes[7].Checked;

                    mu.PurchaseRight.NewGroup = Tree1.Nodes[3].Nodes[0].Checked;
                    mu.PurchaseRight.NewItem = Tree1.Nodes[3].Nodes[1].Checked;
                    mu.PurchaseRight.Purchase = Tree1.Nodes[3].Nodes[2].Checked;
                    mu.PurchaseRight.PurchaseRet = Tree1.Nodes[3].Nodes[3].Checked;
                    mu.PurchaseRight.Notes = Tree1.Nodes[3].Nodes[4].Checked;
                    mu.PurchaseRight.Transfer = Tree1.Nodes[3].Nodes[5].Checked;
                    mu.PurchaseRight.Setellement = Tree1.Nodes[3].Nodes[6].Checked;
                    mu.PurchaseRight.Transfer = Tree1.Nodes[3].Nodes[7].Checked;
                    mu.PurchaseRight.StartBalance = Tree1.Nodes[3].Nodes[8].Checked;

                    mu.CashRight.Recievables = Tree1.Nodes[4].Nodes[0].Checked;
                    mu.CashRight.Payables = Tree1.Nodes[4].Nodes[1].Checked;
                    mu.CashRight.MonyTrans = Tree1.Nodes[4].Nodes[2].Checked;

                    mu.RepRight.StockOnHand = Tree1.Nodes[5].Nodes[0].Nodes[0].Checked;
                    mu.RepRight.SupplierBalance = Tree1.Nodes[5].Nodes[0].Nodes[1].Checked;
                    mu.RepRight.CustomerBalance = Tree1.Nodes[5].Nodes[0].Nodes[2].Checked;
                    mu.RepRight.BankBalance = Tree1.Nodes[5].Nodes[0].Nodes[3].Checked;

                    mu.RepRight.SupplierStatement = Tree1.Nodes[5].Nodes[1].Nodes[0].Checked;
                    mu.RepRight.CustomerStatement = Tree1.Nodes[5].Nodes[1].Nodes[1].Checked;
                    mu.RepRight.BankStatement = Tree1.Nodes[5].Nodes[1].Nodes[2].Checked;
                    mu.RepRight.ProductCard = Tree1.Nodes[5].Nodes[2].Checked;
                    mu.RepRight.Recievables = Tree1.Nodes[5].Nodes[3].Nodes[0].Checked;
                    mu.RepRight.PayableChecks = Tree1.Nodes[5].Nodes[3].Nodes[1].Checked;
                    mu.RepRight.Statement = Tree1.Nodes[5].Nodes[3].Nodes[2].Checked;
                    mu.RepRight.Expenses = Tree1.Nodes[5].Nodes[3].Nodes[3].Checked;
                    mu.RepRight.RecievablesChecks = Tree1.Nodes[5].Nodes[3].Nodes[4].Checked;
                    mu.RepRight.PayableChecks = Tree1.Nodes[5].Nodes[3].Nodes[5].Checked;
                    mu.RepRight.Purchase = Tree1.Nodes[5].Nodes[4].Nodes[0].Checked;
                    mu.RepRight.PurchaseRet = Tree1.Nodes[5].Nodes[4].Nodes[1].Checked;
                    mu.RepRight.Sales = Tree1.Nodes[5].Nodes[4].Nodes[2].Checked;
                    mu.RepRight.SalesRet = Tree1.Nodes[5].Nodes[4].Nodes[3].Checked;
                    mu.RepRight.PosRep = Tree1.Nodes[5].Nodes[5].Checked;
                    mu.RepRight.LimitRep = Tree1.Nodes[5].Nodes[6].Checked;
                    mu.RepRight.Profit = Tree1.Nodes[5].Nodes[7].Checked;
                    mu.RepRight.NotesRep = Tree1.Nodes[5].Nodes[7].Checked;
                    mu.RepRight.Review = Tree1.Nodes[5].Nodes[7].Checked;
                    break;
                // Case 23 reads purchase, cash, reports, the two Clean groups and master data from
                // top nodes 0 to 5.
                case 23:
                    mu.PurchaseRight.NewGroup = Tree1.Nodes[0].Nodes[0].Checked;
                    mu.PurchaseRight.NewItem = Tree1.Nodes[0].Nodes[1].Checked;
                    mu.PurchaseRight.Purchase = Tree1.Nodes[0].Nodes[2].Checked;
                    mu.PurchaseRight.PurchaseRet = Tree1.Nodes[0].Nodes[3].Checked;
                    mu.PurchaseRight.Notes = Tree1.Nodes[0].Nodes[4].Checked;
                    mu.PurchaseRight.Transfer = Tree1.Nodes[0].Nodes[5].Checked;
                    mu.PurchaseRight.Setellement = Tree1.Nodes[0].Nodes[6].Checked;
                    mu.PurchaseRight.Transfer = Tree1.Nodes[0].Nodes[7].Checked;
                    mu.PurchaseRight.StartBalance = Tree1.Nodes[0].Nodes[8].Checked;

                    mu.CashRight.Recievables = Tree1.Nodes[1].Nodes[0].Checked;
                    mu.CashRight.Payables = Tree1.Nodes[1].Nodes[1].Checked;
                    mu.CashRight.MonyTrans = Tree1.Nodes[1].Nodes[2].Checked;
                    
                    mu.RepRight.StockOnHand = Tree1.Nodes[2].Nodes[0].Nodes[0].Checked;
                    mu.RepRight.SupplierBalance = Tree1.Nodes[2].Nodes[0].Nodes[1].Checked;
                    mu.RepRight.CustomerBalance = Tree1.Nodes[2].Nodes[0].Nodes[2].Checked;
                    mu.RepRight.SupplierStatement = Tree1.Nodes[2].Nodes[1].Nodes[0].Checked;
                    mu.RepRight.CustomerStatement = Tree1.Nodes[2].Nodes[1].Nodes[1].Checked;
                    mu.RepRight.ProductCard = Tree1.Nodes[2].Nodes[2].Checked;
                    mu.RepRight.Recievables = Tree1.Nodes[2].Nodes[3].Nodes[0].Checked;
                    mu.RepRight.PayableChecks = Tree1.Nodes[2].Nodes[3].Nodes[1].Checked;
                    mu.RepRight.Statement = Tree1.Nodes[2].Nodes[3].Nodes[2].Checked;
                    mu.RepRight.Expenses = Tree1.Nodes[2].Nodes[3].Nodes[3].Checked;
                    mu.RepRight.RecievablesChecks = Tree1.Nodes[2].Nodes[3].Nodes[4].Checked;
                    mu.RepRight.PayableChecks = Tree1.Nodes[2].Nodes[3].Nodes[5].Checked;
                    mu.RepRight.Purchase = Tree1.Nodes[2].Nodes[4].Nodes[0].Checked;
                    mu.RepRight.PurchaseRet = Tree1.Nodes[2].Nodes[4].Nodes[1].Checked;
                    mu.RepRight.PosRep = Tree1.Nodes[2].Nodes[5].Checked;
                    mu.RepRight.LimitRep = Tree1.Nodes[2].Nodes[6].Checked;
                    mu.CleanRight.Customers = Tree1.Nodes[3].Nodes[0].Checked;
                    mu.CleanRight.Clean = Tree1.Nodes[3].Nodes[1].Checked;
                    mu.CleanRight.CleanRep = Tree1.Nodes[3].Nodes[2].Checked;                    
                    mu.CleanPRight.Mac = Tree1.Nodes[4].Nodes[0].Checked;
                    mu.CleanPRight.Process = Tree1.Nodes[4].Nodes[1].Checked;
                    mu.CleanPRight.ProcessRep = Tree1.Nodes[4].Nodes[2].Checked;
                    mu.DataRight.Stores = Tree1.Nodes[5].Nodes[0].Checked;
                    mu.DataRight.Items = Tree1.Nodes[5].Nodes[1].Checked;
                    mu.DataRight.Suppliers = Tree1.Nodes[5].Nodes[2].Checked;
                    mu.DataRight.Customers = Tree1.Nodes[5].Nodes[3].Checked;
                    mu.DataRight.Banks = Tree1.Nodes[5].Nodes[4].Checked;
                    mu.DataRight.ExpenseItems = Tree1.Nodes[5].Nodes[5].Checked;
                    mu.DataRight.StartBalance = Tree1.Nodes[5].Nodes[6].Checked;
                    mu.DataRight.Currencies = Tree1.Nodes[5].Nodes[7].Checked;
                    break;
                case 2:
                    break;

                case 3:
                    break;

            }

            // Persists the assembled rights; the unit list is stored separately by SaveUnits.
            mu.SaveRights();
        }

        /// <summary>
        /// Adds a user by name through the input dialog, then reloads the user list.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The dialog is handed this TextBox, and the name is read from it after ShowDialog
            // returns.
            TextBox tx = new TextBox();
            input s = new input(tx);
            s.ShowDialog();
            // An empty name saves nothing, but the list is still reloaded.
            if (tx.Text != "")
            {
                // Saved with type "13", the same type the constructor and the reload below use to
                // fill Cusers.
                Item.SaveNew("00010007", tx.Text, "13", "", "enterprise", App.DataName);
            }
            Cusers.Items.Clear();
            DataBase.FillType(Cusers, "13");
            // Selecting the last entry fires Cusers_SelectedIndexChanged, so the form reloads and
            // shows that user's rights; if the list is empty, nothing is selected.
            if (Cusers.Items.Count > 0) Cusers.SelectedIndex = Cusers.Items.Count - 1;
        }

        /// <summary>
        /// Saving needs a selected user; rights go first through SaveUser, then unit rows through
        /// SaveUnits.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (Cusers.SelectedItem != null)
            {
                // The wait cursor covers both saves and is restored once they return.
                this.Cursor = Cursors.WaitCursor;
                SaveUser();
                SaveUnits();
                
                this.Cursor = Cursors.Default;
            }
            else {
                // The message text follows App.Lang, with the Arabic version for 0 as in the
                // constructor.
                string mg = "No User Selected";
                if (App.Lang == 0) mg = "إختار مستخدم";
                MessageBox.Show(mg);
            }
        }

        /// <summary>
        /// Replaces the user's usetypes rows: all rows for the serial are deleted first, then one
        /// insert per checked unit is collected and run in a single Exec call.
        /// </summary>
        private void SaveUnits()
        {
            // The user serial is taken through GetComboSelection, while SaveUser takes it from the
            // selected Item's Serial.
            string serial = DataBase.GetComboSelection(Cusers);
            // Deleting first means unchecked units drop out; with none checked, the user is left
            // with no usetypes rows and an empty list is passed below.
            DataAccess.Exec("delete from usetypes where serial=" + serial, App.UserName);
            List<string> pass = new List<string>();
            for (int i = 0; i < Units.CheckedItems.Count; i++)
            {
                Item item = (Item)Units.CheckedItems[i];
                // A null Descx becomes an empty string, and each single quote is doubled so the
                // text stays one quoted SQL literal; for example a'b becomes a''b.
                string descx = (item.Descx ?? "").Replace("'", "''");
                // serial, id and type are written without quotes; id holds the unit's Serial,
                // which is the value SetUser looks up.
                string s = "insert into usetypes(serial,id,descx,[type]) values(" + serial + "," + item.Serial + ",'" + descx + "'," + item.Type + ")";
                pass.Add(s);
            }
            // The collected insert statements are passed together to DataAccess.Exec in one call.
            DataAccess.Exec(pass, App.UserName);
        }
    }
}
