/*
 * Builds the screen for picking items and sending them to a transaction form. The constructor
 * builds the designer layout and applies language and theme. It then hands the group and choice
 * panels to a GroupTouch helper, wires eleven transaction buttons to DoTrans, and adjusts buttons
 * by licence flags, user rights and marker files in the working folder. Chosen items live as
 * visible Gs buttons in the Choices panel, each carrying an Item in its Tag. DoTrans gathers those
 * Items, hides every choice and opens the form for the pressed button, passing the items to the
 * forms that take them. Choices and Helpp share one location and size, so BringToFront decides
 * which of them shows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor {
    public partial class Invoices : Form {
        public Invoices() {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // The count 12 and the prefixes "Gr" and "Gs" match the designer buttons Gr1..Gr12 in
            // Groups and Gs1..Gs12 in Choices.
            ItemsGrp = new GroupTouch("2", Groups, Choices, ItemCmds, Page, Pages, 12, "Gr", "Gs", Next, Home, Prev,
                NewItem, NewGroup, ItemSearch);
            ItemsGrp.GrpName = GrpName;
            Salesb.Click += DoTrans;
            SalesRetb.Click += DoTrans;
            Purchaseb.Click += DoTrans;
            PurchaseRetb.Click += DoTrans;
            Transfereb.Click += DoTrans;
            SalesOrdersb.Click += DoTrans;
            PurchaseOrdersb.Click += DoTrans;
            Posb.Click += DoTrans;
            Delivery.Click += DoTrans;
            Setelementb.Click += DoTrans;
            Serialsb.Click += DoTrans;
            // The widened borders mark the same buttons whose DoTrans branches show a licence
            // message when AllUse is 0 or Demo is 1, rather than opening a form; for sales and
            // purchase orders an order.txt file still lets the form open.
            if (App.AllUse == 0) {
                SalesOrdersb.FlatAppearance.BorderSize = 20;
                PurchaseOrdersb.FlatAppearance.BorderSize = 20;
                Serialsb.FlatAppearance.BorderSize = 20;
                if (App.Demo == 1) {
                    Transfereb.FlatAppearance.BorderSize = 10;
                    Setelementb.FlatAppearance.BorderSize = 10;
                }
            }

            // Start and Ment are hidden in the designer and only appear outside demo mode.
            if (App.Demo == 0) {
                Start.Visible = true;
                Ment.Visible = true;
            }

            // Rights are applied only when a user is set and its Serial is not "99999"; that user
            // keeps every button enabled. Each missing right disables the button, drops its image
            // and paints it Program.Dim. Delivery, Ment, Utrans and Mentw have no right check
            // here.
            if (App.CurUser != null) {
                if (App.CurUser.Serial != "99999") {
                    if (Program.CurRights.InvRight.Sales == false) {
                        Salesb.Enabled = false;
                        Salesb.BackgroundImage = null;
                        Salesb.BackColor = Program.Dim;
                    }
                    if (Program.CurRights.InvRight.SalesRet == false) {
                        SalesRetb.Enabled = false;
                        SalesRetb.BackgroundImage = null;
                        SalesRetb.BackColor = Program.Dim;
                    }
                    if (Program.CurRights.InvRight.Purchase == false) {
                        Purchaseb.Enabled = false;
                        Purchaseb.BackgroundImage = null;
                        Purchaseb.BackColor = Program.Dim;
                    }
                    if (Program.CurRights.InvRight.PurchaseRet == false) {
                        PurchaseRetb.Enabled = false;
                        PurchaseRetb.BackgroundImage = null;
                        PurchaseRetb.BackColor = Program.Dim;
                    }
                    if (Program.CurRights.InvRight.Transfer == false) {
                        Transfereb.Enabled = false;
                        Transfereb.BackgroundImage = null;
                        Transfereb.BackColor = Program.Dim;
                    }
                    if (Program.CurRights.InvRight.SalesOrders == false) {
                        SalesOrdersb.Enabled = false;
                        SalesOrdersb.BackgroundImage = null;
                        SalesOrdersb.BackColor = Program.Dim;
                    }
                    if (Program.CurRights.InvRight.PurchaseOrders == false) {
                        PurchaseOrdersb.Enabled = false;
                        PurchaseOrdersb.BackgroundImage = null;
                        PurchaseOrdersb.BackColor = Program.Dim;
                    }
                    if (Program.CurRights.InvRight.Pos == false) {
                        Posb.Enabled = false;
                        Posb.BackgroundImage = null;
                        Posb.BackColor = Program.Dim;
                    }
                    if (Program.CurRights.InvRight.Setellement == false) {
                        Setelementb.Enabled = false;
                        Setelementb.BackgroundImage = null;
                        Setelementb.BackColor = Program.Dim;
                    }
                    if (Program.CurRights.InvRight.Serial == false) {
                        Serialsb.Enabled = false;
                        Serialsb.BackgroundImage = null;
                        Serialsb.BackColor = Program.Dim;
                    }
                    if (Program.CurRights.InvRight.NewGroup == false) {
                        NewGroup.Enabled = false;
                        NewGroup.BackgroundImage = null;
                        NewGroup.BackColor = Program.Dim;
                    }
                    if (Program.CurRights.InvRight.NewItem == false) {
                        NewItem.Enabled = false;
                        NewItem.BackgroundImage = null;
                        NewItem.BackColor = Program.Dim;
                    }
                }
            }

            // The else binds to the inner if, so with CurApplication 10 the text is Arabic for
            // Lang 0 and English otherwise; DoTrans opens a notes form for Pos in that
            // application.
            if (App.CurApplication == 10) if (App.Lang == 0) Posb.Text = "أذون أصناف"; else Posb.Text = "Item Notes";
            if (App.CurUser != null) if (App.CurUser.Serial != "99999") {
                    TreeShow.Enabled = false;
                    Start.Enabled = false;
                }

            // With no enterprise rows of type 2, or an empty result, the help panel is put in
            // front of the Choices panel.
            string ss = DataAccess.ExecVal("select count(*) from enterprise where type=2", App.DataName);
            if (ss == "" || ss == "0") Helpp.BringToFront();

            // i runs 1 to 12 and looks each Gs button up by name, so renaming one in the designer
            // would break the lookup here.
            for (int i = 1; i < 13; i++) {
                string nm = "Gs" + i;
                Choices.Controls[nm].Click += RemChoice;
            }

            // Ment_Click checks the same notes.txt file, so the label and the opened form stay in
            // step.
            if (System.IO.File.Exists("notes.txt")) {
                string ot = "أذون مخازن";
                if (App.Lang == 1) ot = "Store Notes";
                Ment.Text = ot;
            }
        } //Invoices

        #region Methods

        /// <summary>
        /// Clicking a chosen item hides it, which removes it from the set DoTrans collects, since
        /// only visible choices are read.
        /// </summary>
        void RemChoice(object sender, EventArgs e) {
            Button bt = (Button) sender;
            bt.Visible = false;
        } //RemChoices

        /// <summary>
        /// Maps the sender's Name to a transaction code: purchase 1, purchase return 2, sales 3,
        /// sales return 4, transfer 5, sales orders 6, purchase orders 7, pos 8, settlements 9,
        /// serials 10, delivery 81. Codes below 5 share the invoice form; the rest branch below.
        /// </summary>
        void DoTrans(object sender, EventArgs e) {
            Button myButton = (Button) sender;
            int t = 0;
            switch (myButton.Name) {
                case "Salesb":
                    t = 3;
                    break;
                case "SalesRetb":
                    t = 4;
                    break;
                case "Purchaseb":
                    t = 1;
                    break;
                case "PurchaseRetb":
                    t = 2;
                    break;
                case "Transfereb":
                    t = 5;
                    break;
                case "SalesOrdersb":
                    t = 6;
                    break;
                case "PurchaseOrdersb":
                    t = 7;
                    break;
                case "Posb":
                    t = 8;
                    break;
                case "Delivery":
                    t = 81;
                    break;
                case "Setelementb":
                    t = 9;
                    break;
                case "Serialsb":
                    t = 10;
                    break;
            }

            // Each visible Choices control must hold an Item in its Tag or the cast throws; hidden
            // buttons are skipped whatever their Tag holds.
            List<Item> I = new List<Item>();
            for (int i = 0; i < Choices.Controls.Count; i++) {
                if (Choices.Controls[i].Visible) {
                    Item ite = (Item) Choices.Controls[i].Tag;
                    I.Add(ite);
                }
            }

            // The choices are cleared before any licence check, so a branch that only shows a
            // message still empties the selection.
            for (int i = 0; i < Choices.Controls.Count; i++) Choices.Controls[i].Visible = false;

            if (t < 5) {
                // The header comes from the button text: for Sales it is "فاتورة Sales" in Arabic
                // mode (where the text may have been relabelled by the theme) and "Sales Invoice"
                // in English mode.
                string vh = "فاتورة " + myButton.Text;
                if (App.Lang == 1) vh = myButton.Text + " Invoice";
                Form inv = new Trans(t, I, "", vh);
                // When concord.txt exists, Transx replaces the Trans form just built, with the
                // same arguments.
                if (System.IO.File.Exists("concord.txt"))
                    inv = new Transx(t, I, "", vh);
                // New forms join this form's MDI parent and are moved to the top edge after Show.
                inv.MdiParent = MdiParent;
                inv.Show();
                inv.Top = 0;
            } else
                switch (t) {
                    case 5:
                        if (App.Demo == 1) {
                            MessageBox.Show(App.LicenseTxt);
                            break;
                        }

                        transfere inv5 = new transfere(I, App.CurTransId);
                        inv5.MdiParent = MdiParent;
                        inv5.Show();
                        inv5.Top = 0;

                        break;
                    case 6:
                        // With & both operands are evaluated; the form opens when AllUse is not 0
                        // or order.txt exists.
                        if (App.AllUse == 0 & System.IO.File.Exists("order.txt") == false) {
                            MessageBox.Show(Program.FullLicenseTxt);
                            break;
                        }

                        // Sales orders pass 3 and purchase orders pass 1, the same numbers DoTrans
                        // uses for sales and purchase invoices.
                        order inv6 = new order(3, I, App.CurCashId, App.CurOrdId);
                        inv6.Head.Text = myButton.Text;
                        inv6.MdiParent = MdiParent;
                        inv6.Show();
                        inv6.Top = 0;


                        break;
                    case 7:
                        if (App.AllUse == 0 & System.IO.File.Exists("order.txt") == false) {
                            MessageBox.Show(Program.FullLicenseTxt);
                            break;
                        }

                        order inv7 = new order(1, I, App.CurCashId, App.CurOrdId);
                        inv7.Head.Text = myButton.Text;
                        inv7.MdiParent = MdiParent;
                        inv7.Show();
                        inv7.Top = 0;
                        break;
                    case 81:
                        // The delivery form is shown without an MDI parent and takes none of the
                        // chosen items.
                        Form F = new Delivery();
                        F.Show();
                        F.Top = 0;
                        break;
                    case 8:
                        switch (App.CurApplication) {
                            case 4:
                                posx p = new posx(App.CurPosId);
                                p.MdiParent = MdiParent;
                                p.Show();
                                p.Top = 0;
                                break;
                            case 10:
                                // The notes form gets an empty item list, so the chosen items are
                                // not passed on in this case.
                                notes n = new notes("", new List<Item>(), "", 0);
                                n.MdiParent = MdiParent;
                                n.Show();
                                n.Top = 0;
                                break;
                            default:
                                // When shortpos.txt exists, poss replaces pos, and only the pos
                                // path sets MdiParent.
                                Form tp = new pos(App.CurPosId, 3);
                                if (File.Exists("shortpos.txt") == false) tp.MdiParent = MdiParent;
                                else
                                    tp = new poss(App.CurPosId, 3);
                                tp.Show();
                                tp.Top = 0;
                                break;

                        }

                        break;

                    case 9:
                        if (App.Demo == 1) {
                            MessageBox.Show(App.LicenseTxt);
                            break;
                        }

                        // Settlements receive the chosen items; the serials form below takes none.
                        itemadj adj7 = new itemadj("", I);
                        adj7.MdiParent = MdiParent;
                        adj7.Show();
                        adj7.Top = 0;
                        break;
                    case 10:
                        if (App.AllUse == 0) {
                            MessageBox.Show(Program.FullLicenseTxt);
                            break;
                        }

                        serials ser = new serials("");
                        ser.MdiParent = MdiParent;
                        ser.Show();
                        ser.Top = 0;
                        break;

                } //switch
        } //DoTrans

        #endregion

        #region events

        /// <summary>
        /// Created in the constructor and public so other code can reach the group navigation.
        /// </summary>
        public GroupTouch ItemsGrp;

        /// <summary>
        /// Brings the chosen items back over the help panel, which occupies the same place.
        /// </summary>
        void Items_Click(object sender, EventArgs e) {
            Choices.BringToFront();
        }

        void Ihelp_Click(object sender, EventArgs e) {
            Helpp.BringToFront();
        }

        void TreeShow_Click(object sender, EventArgs e) {
            // Opens the tree modally, blocking this screen until it closes.
            enterprise en = new enterprise("02");
            en.ShowDialog();
        }

        void Start_Click(object sender, EventArgs e) {
            start frm = new start("");
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        /// <summary>
        /// notes.txt picks between the notes form and minv, matching the label set in the
        /// constructor.
        /// </summary>
        void Ment_Click(object sender, EventArgs e) {
            if (File.Exists("notes.txt")) {
                notes mInv = new notes("", new List<Item>(), "", 0);
                mInv.MdiParent = MdiParent;
                mInv.Show();
                mInv.Top = 0;
            }
            else {
                minv mInv = new minv(3, 0, "");
                mInv.MdiParent = MdiParent;
                mInv.Show();
                mInv.Top = 0;
            }

        }

        void Utrans_Click(object sender, EventArgs e) {
            ItemTrans ItemTrans = new ItemTrans();
            ItemTrans.MdiParent = MdiParent;
            ItemTrans.Show();
        }

        void Mentw_Click(object sender, EventArgs e) {
            MentWarn Mw = new MentWarn();
            Mw.MdiParent = MdiParent;
            Mw.Show();
        }
        #endregion

    } //CLASS
} //NameSpace
