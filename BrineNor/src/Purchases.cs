/*
 * Runs a purchases screen that lets the user pick items through a group/item touch grid and then
 * open a purchase, return, transfer, order or delivery-note form with those items. The constructor
 * builds a GroupTouch over the Groups, Choices and ItemCmds panels with 12 slots per page, using
 * the designer's "Gr" and "Gs" buttons as slots. The constructor also applies language, theme and
 * user rights, and routes all five bottom buttons to DoTrans. DoTrans reads the visible Choices
 * slots as the selection and clears them before it opens the target form.
 */
using System;
using System.IO;
using System.Timers;
using System.Windows;
using System.Drawing.Printing;
using System.Windows.Forms;
using DorsaLia;
using System.Collections.Generic;

namespace BrineNor {
    public partial class Purchases : Form {
        /// <summary>
        /// Owns paging and slot filling for the Groups and Choices panels; this form keeps it only
        /// to hold it alive.
        /// </summary>
        public GroupTouch ItemsGrp;

        public Purchases() {
            InitializeComponent();
            // Lang 0 takes the right-to-left layout, and Lang 1 is treated as English in DoTrans.
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);
            // The 12 and the "Gr"/"Gs" prefixes must match the designer's Gr1..Gr12 and Gs1..Gs12
            // buttons, or slot lookups by name will miss.
            ItemsGrp = new GroupTouch("2", Groups, Choices, ItemCmds, Page, Pages, 12, "Gr", "Gs", Next, Home, Prev, NewItem, NewGroup, ItemSearch);
            Purchaseb.Click += new System.EventHandler(this.DoTrans);
            PurchaseRetb.Click += new System.EventHandler(this.DoTrans);
            Transfereb.Click += new System.EventHandler(this.DoTrans);
            PurchaseOrdersb.Click += new System.EventHandler(this.DoTrans);
            Deliveryb.Click += new System.EventHandler(this.DoTrans);
            // The opening-balances button stays hidden in demo mode because the designer sets it
            // invisible.
            if (App.Demo == 0) {
                Start.Visible = true;
            }
            if (App.CurUser != null) {
                // A serial of "99999" bypasses every rights check below, so that user keeps all
                // buttons enabled.
                if (App.CurUser.Serial != "99999") {
                    if (!Program.CurRights.PurchaseRight.Purchase) {
                        Purchaseb.Enabled = false;
                        Purchaseb.BackgroundImage = null;
                        Purchaseb.BackColor = Program.Dim;
                    }
                    if (!Program.CurRights.PurchaseRight.PurchaseRet) {
                        PurchaseRetb.Enabled = false;
                        PurchaseRetb.BackgroundImage = null;
                        PurchaseRetb.BackColor = Program.Dim;
                    }
                    if (!Program.CurRights.PurchaseRight.Transfer) {
                        Transfereb.Enabled = false;
                        Transfereb.BackgroundImage = null;
                    }
                    // For every other user, purchase orders are disabled whatever their rights
                    // say.
                    PurchaseOrdersb.Enabled = false;
                    PurchaseOrdersb.BackgroundImage = null;
                    PurchaseOrdersb.BackColor = Program.Dim;
                    if (!Program.CurRights.PurchaseRight.Notes) {
                        Deliveryb.Enabled = false;
                        Deliveryb.BackgroundImage = null;
                        Deliveryb.BackColor = Program.Dim;
                    }
                    if (!Program.CurRights.PurchaseRight.NewGroup) {
                        NewGroup.Enabled = false;
                        NewGroup.BackgroundImage = null;
                        NewGroup.BackColor = Program.Dim;
                    }
                    if (!Program.CurRights.PurchaseRight.NewItem) {
                        NewItem.Enabled = false;
                        NewItem.BackgroundImage = null;
                        NewItem.BackColor = Program.Dim;
                    }
                }
            }
            // ExecVal returns text, so both an empty result and "0" mean there are no type-2
            // enterprise rows yet.
            string cnt = DataAccess.ExecVal("select count(*) from enterprise where type=2", App.DataName);
            // Helpp and Choices share the same location and size, so bringing help to the front
            // hides the selection panel until Items_Click raises it again.
            if (cnt == "" || cnt == "0")
                Helpp.BringToFront();
            // Clicking a chosen slot removes it from the selection, because DoTrans only gathers
            // slots that are visible.
            for (int i = 1; i < 13; i++) Choices.Controls["Gs" + i].Click += RemChoice;
        }

        /// <summary>Hides a chosen slot so DoTrans skips it, as in Invoices.</summary>
        private void RemChoice(object sender, EventArgs e) {
            ((Button)sender).Visible = false;
        }

        /// <summary>
        /// Raises the chosen-items panel over the help panel that shares its area.
        /// </summary>
        private void Items_Click(object sender, EventArgs e) {
            Choices.BringToFront();
        }

        private void Ihelp_Click(object sender, EventArgs e) {
            Helpp.BringToFront();
        }

        private void TreeShow_Click(object sender, EventArgs e) {
            // Opens the tree as a modal dialog, so this form waits until the dialog closes.
            enterprise Frm = new enterprise("02");
            Frm.ShowDialog();
        }

        private void Start_Click(object sender, EventArgs e) {
            // Opens as a non-modal child of the same MDI parent, so it sits beside this form
            // rather than inside it.
            start Frm = new start("");
            Frm.MdiParent = this.MdiParent;
            Frm.Show();
        }

        /// <summary>
        /// Picks the target form from the clicked button's Name, so renaming a designer button
        /// silently changes which branch runs.
        /// </summary>
        private void DoTrans(object sender, EventArgs e) {
            string ttl;
            Button Bt = (Button)sender;
            int Nt = 0;
            // Only Purchaseb (1), PurchaseRetb (2), Transfereb (5), PurchaseOrdersb (7) and
            // Deliveryb (11) are wired here, and the other cases are never hit from this form. An
            // unmatched name leaves Nt at 0, which falls into the invoice branch.
            switch (Bt.Name) {
                case "Salesb":
                    Nt = 3;
                    break;
                case "SalesRetb":
                    Nt = 4;
                    break;
                case "Purchaseb":
                    Nt = 1;
                    break;
                case "PurchaseRetb":
                    Nt = 2;
                    break;
                case "Transfereb":
                    Nt = 5;
                    break;
                case "SalesOrdersb":
                    Nt = 6;
                    break;
                case "PurchaseOrdersb":
                    Nt = 7;
                    break;
                case "Posb":
                    Nt = 8;
                    break;
                case "Setelementb":
                    Nt = 9;
                    break;
                case "Serialsb":
                    Nt = 10;
                    break;
                case "Deliveryb":
                    Nt = 11;
                    break;
            }
            List<Item> ChoisedItems = new List<Item>();
            int I = 0;
            // Each visible slot's Tag is cast to Item, so GroupTouch must have set Tag on every
            // slot it shows. The list order follows Choices.Controls, which starts with Gs12 as
            // added by the designer, not with slot numbering.
            while (I < Choices.Controls.Count) {
                if (Choices.Controls[I].Visible) {
                    Item Itm = (Item)Choices.Controls[I].Tag;
                    ChoisedItems.Add(Itm);
                }
                I++;
            }
            I = 0;
            // Every slot is cleared before the form opens, so each transaction starts the next
            // selection empty even if the target form ignores the items.
            while (I < Choices.Controls.Count) {
                Choices.Controls[I].Visible = false;
                I++;
            }
            // Codes 1 and 2 are invoice types. For example, Purchaseb with Lang 1 gives the title
            // "Purchase Invoice", and with any other Lang the Arabic word is put before the button
            // text.
            if (Nt < 5) {
                ttl = "فاتورة " + Bt.Text;
                if (App.Lang == 1)
                    ttl = Bt.Text + " Invoice";
                // The presence of concord.txt in the working directory selects Transx instead of
                // Trans, and both take the same arguments.
                if (File.Exists("concord.txt")) {
                    Transx Frm = new Transx(Nt, ChoisedItems, "", "");
                    Frm.Head.Text = ttl;
                    Frm.MdiParent = this.MdiParent;
                    Frm.Show();
                    // Top is set after Show so the child is placed at the top of the MDI client
                    // rather than at its default cascade position.
                    Frm.Top = 0;
                }
                else {
                    Trans Frm = new Trans(Nt, ChoisedItems, "", "");
                    Frm.Head.Text = ttl;
                    Frm.MdiParent = this.MdiParent;
                    Frm.Show();
                    Frm.Top = 0;
                }
            }
            else switch (Nt) {
                    case 5:
                        // In demo mode, break leaves the switch right after the message, so no
                        // transfer form opens.
                        if (App.Demo == 1) {
                            MessageBox.Show(App.LicenseTxt);
                            break;
                        }
                        transfere TfFrm = new transfere(ChoisedItems, App.CurTransId);
                        TfFrm.MdiParent = this.MdiParent;
                        TfFrm.Show();
                        TfFrm.Top = 0;
                        break;
                    case 6:
                        if (App.AllUse == 0) {
                            MessageBox.Show(Program.FullLicenseTxt);
                            break;
                        }
                        order SoFrm = new order(3, ChoisedItems, App.CurCashId, App.CurOrdId);
                        SoFrm.Head.Text = Bt.Text;
                        SoFrm.MdiParent = this.MdiParent;
                        SoFrm.Show();
                        SoFrm.Top = 0;
                        break;
                    case 7:
                        // Purchase orders also need a full licence (AllUse non-zero). Type 1 is
                        // passed here, while sales orders pass 3.
                        if (App.AllUse == 0) {
                            MessageBox.Show(Program.FullLicenseTxt);
                            break;
                        }
                        order PoFrm = new order(1, ChoisedItems, App.CurCashId, App.CurOrdId);
                        PoFrm.Head.Text = Bt.Text;
                        PoFrm.MdiParent = this.MdiParent;
                        PoFrm.Show();
                        PoFrm.Top = 0;
                        break;
                    case 8:
                        switch (App.CurApplication) {
                            case 4:
                                posx Po1 = new posx(App.CurPosId);
                                Po1.MdiParent = this.MdiParent;
                                Po1.Show();
                                Po1.Top = 0;
                                break;
                            case 10:
                                notes PoNotes = new notes("", new List<Item>(), "", 0);
                                PoNotes.MdiParent = this.MdiParent;
                                PoNotes.Show();
                                PoNotes.Top = 0;
                                break;
                            default:
                                pos Po = new pos(App.CurPosId, 3);
                                Po.MdiParent = this.MdiParent;
                                Po.Show();
                                Po.Top = 0;
                                break;
                        }
                        break;
                    case 9:
                        if (App.Demo == 1) {
                            MessageBox.Show(App.LicenseTxt);
                            break;
                        }
                        itemadj Frm = new itemadj("", ChoisedItems);
                        Frm.MdiParent = this.MdiParent;
                        Frm.Show();
                        Frm.Top = 0;
                        break;
                    case 10:
                        if (App.AllUse == 0) {
                            MessageBox.Show(Program.FullLicenseTxt);
                            break;
                        }
                        serials SrFrm = new serials("");
                        SrFrm.MdiParent = this.MdiParent;
                        SrFrm.Show();
                        SrFrm.Top = 0;
                        break;
                    case 11:
                        // Delivery notes open with "3" and an empty item list, so the selection
                        // gathered above is dropped for this path.
                        notes NtFrm = new notes("3", new List<Item>(), "", 0);
                        NtFrm.MdiParent = this.MdiParent;
                        NtFrm.Show();
                        NtFrm.Top = 0;
                        break;
                }
        }
    }
}
