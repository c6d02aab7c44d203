using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrineNor;
using DorsaLia;
using Xunit;
using static Tests.TestEnv;

namespace Tests
{
    /// <summary>Purchasing, sales and stock: invoices, returns, orders, POS, restaurant, delivery, transfers, settlements, notes.</summary>
    public class SalesTests
    {
        static string Sup, Cus, Pen, Ink;

        /// <summary>A new account (supplier 4, customer 5, store 1) or item (2) in its group, as newobj saves it; returns its ref.</summary>
        static string New(int type, string name, string pprice = "0", string sprice = "0")
        {
            string pid = type == 1 ? "00010001" : type == 2 ? "00010002" : type == 4 ? "00010003" : "00010004";
            string s = Item.SaveNew(pid, name, type.ToString(), "", "enterprise", App.DataName);
            if (type == 2) new ItemData { Serial = s, Descx = name, Pprice = pprice, Sprice = sprice }.Save();
            return DataAccess.ExecVal("select ref from enterprise where serial=" + s, App.DataName);
        }

        /// <summary>A supplier, a customer and two items: Pen (bought at 2, sold at 3) and Ink (5 and 8).</summary>
        static void Stock()
        {
            Sup = New(4, "Nile Supplies"); Cus = New(5, "Delta Shop");
            Pen = New(2, "Pen", "2", "3"); Ink = New(2, "Ink", "5", "8");
        }

        static string Serial(string rf) => DataAccess.ExecVal("select serial from enterprise where ref='" + rf + "'", App.DataName);

        /// <summary>The balance of an item or account, as the screens show it.</summary>
        static string Bal(string rf) => Item.GetBal(Serial(rf));

        static string Text(Form f, string name) => Get<Control>(f, name).Text;

        /// <summary>
        /// Types text into a cell of grid as a user does; the edit ends with CellEndEdit. Mono hands
        /// CellEndEdit the grid's new row before it keeps the typed value (its cells read empty), so
        /// a code typed there takes when it is typed again into the row it became; so does this.
        /// </summary>
        static void Type(DataGridView grid, int row, string col, string text)
        {
            for (int i = row == grid.NewRowIndex ? 0 : 1; i < 2; i++)
            {
                grid.CurrentCell = grid.Rows[row].Cells[col];
                grid.BeginEdit(false);
                grid.EditingControl.Text = text;
                grid.EndEdit();
            }
            Application.DoEvents();
        }

        /// <summary>Enters the payee (when given) and the lines (item ref or null to keep the line's item, qty, ...) of document f, then clicks Save; returns what it said.</summary>
        static List<string> Enter(Form f, string payee, params string[] lines)
        {
            if (payee != null) Get<TextBox>(f, "Pcode").Text = payee;
            var g = Get<DataGridView>(f, "Grid1");
            return Dialogs(() =>
            {
                for (int i = 0; i < lines.Length; i += 2)
                {
                    if (lines[i] != null) Type(g, i / 2, "ref", lines[i]);
                    Type(g, i / 2, "qty", lines[i + 1]);
                }
                Click(f, "Save");
            });
        }

        /// <summary>The (item name, qty) of each line of document f.</summary>
        static string[] Lines(Form f) => Get<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
            .Select(r => r.Cells["descx"].Value + " " + r.Cells["qty"].Value).ToArray();

        /// <summary>Runs job (in a dialog's handler too), closing each message box it shows; returns their texts.</summary>
        static List<string> Boxes(System.Action job)
        {
            var texts = new List<string>();
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add(Field<string>(f, "msgbox_text"));
                        f.Close();
                    }
                };
                t.Start();
                job();
            }
            return texts;
        }

        /// <summary>Clicks the item named name on a hub's or POS's item page.</summary>
        static void Pick(Form f, string name) => Click(Enumerable.Range(1, 16)
            .Select(i => f.Controls.Find("Gr" + i, true).FirstOrDefault()).First(b => b != null && b.Visible && b.Text == name));

        /// <summary>Opens screen code from the side menu: an MC button with that code, or the entry of an MC group.</summary>
        static Form Open(string code, params Action<Form>[] dialogs)
        {
            var mods = Program.MyApp.Mods;
            for (int i = 0; i < Math.Min(6, mods.Count); i++)
            {
                if (mods[i].ShowSub == 0 && mods[i].Id == code) return Menu(i + 1, null, dialogs);
                if (mods[i].ShowSub != 0 && mods[i].Subs.Any(m => m.Id == code)) return Menu(i + 1, code, dialogs);
            }
            throw new Exception("no menu entry " + code);
        }

        /// <summary>J012: the Purchases hub hands the picked items, less one taken out of its slot, to a purchase invoice, which saves, reloads by its number and moves stock and the supplier's balance.</summary>
        [Fact]
        public void J012_PurchaseInvoiceSavesReloadsAndMovesStock()
        {
            Start(4, 1, 1);
            Stock();
            string pad = New(2, "Pad", "1", "2");
            var hub = Open("7");
            Pick(hub, "Pen"); Pick(hub, "Ink"); Pick(hub, "Pad");
            Click(hub, "Gs3");
            var f = Opened(() => Click(hub, "Purchaseb"));
            Assert.Equal(new[] { "Ink 1", "Pen 1" }, Lines(f));
            Assert.Empty(Enter(f, Sup, null, "4", null, "10"));
            Assert.Equal("1", Text(f, "Reference"));
            Assert.Equal("40", Text(f, "Amount"));
            f = Opened(() => Click(hub, "Purchaseb"));
            Click(f, "Rf1");
            Assert.Equal(new[] { "Ink 4", "Pen 10" }, Lines(f));
            Assert.Equal("Nile Supplies", Text(f, "Pdescription"));
            Assert.Equal("-40", Text(f, "Cbal"));
            Assert.Equal(new[] { "10", "4", "0" }, new[] { Bal(Pen), Bal(Ink), Bal(pad) });
            Stop();
        }

        /// <summary>J013: a purchase return from the Invoices hub takes stock out and the supplier's debt down; returning more than the stock is cut to the stock.</summary>
        [Fact]
        public void J013_PurchaseReturnCannotExceedStock()
        {
            Start(0, 1, 1);
            Stock();
            var hub = Menu(1);
            Enter(Opened(() => Click(hub, "Purchaseb")), Sup, Pen, "10", Ink, "4");
            var f = Opened(() => Click(hub, "PurchaseRetb"));
            Assert.Equal(new[] { "Over Stock" }, Enter(f, Sup, Pen, "3", Ink, "9"));
            Assert.Equal(new[] { "Pen 3", "Ink 4" }, Lines(f));
            Assert.Equal("26", Text(f, "Amount"));
            Assert.Equal(new[] { "7", "0", "-14" }, new[] { Bal(Pen), Bal(Ink), Bal(Sup) });
            Stop();
        }

        /// <summary>J015: a sales invoice needs a customer; then it saves, moves stock out and the customer's balance up, and reloads by number.</summary>
        [Fact]
        public void J015_SalesInvoiceNeedsACustomerAndMovesStock()
        {
            Start(0, 1, 1);
            Stock();
            var hub = Menu(1);
            Enter(Opened(() => Click(hub, "Purchaseb")), Sup, Pen, "10", Ink, "4");
            var f = Opened(() => Click(hub, "Salesb"));
            Assert.Equal(new[] { "Choose Customer Or Supplier" }, Enter(f, null, Pen, "3", Ink, "2"));
            Assert.Equal("", Text(f, "Reference"));
            Assert.Empty(Enter(f, Cus));
            Assert.Equal("25", Text(f, "Amount"));
            f = Opened(() => Click(hub, "Salesb"));
            Click(f, "Rf1");
            Assert.Equal(new[] { "Pen 3", "Ink 2" }, Lines(f));
            Assert.Equal("25", Text(f, "Cbal"));
            Assert.Equal(new[] { "7", "2" }, new[] { Bal(Pen), Bal(Ink) });
            Stop();
        }

        /// <summary>J016: a sales return brings the goods back into stock and takes the customer's balance down.</summary>
        [Fact]
        public void J016_SalesReturnBringsStockBack()
        {
            Start(0, 1, 1);
            Stock();
            var hub = Menu(1);
            Enter(Opened(() => Click(hub, "Purchaseb")), Sup, Pen, "10", Ink, "4");
            Enter(Opened(() => Click(hub, "Salesb")), Cus, Pen, "3", Ink, "2");
            var f = Opened(() => Click(hub, "SalesRetb"));
            Assert.Empty(Enter(f, Cus, Pen, "1", Ink, "2"));
            Assert.Equal("19", Text(f, "Amount"));
            Assert.Equal(new[] { "8", "4", "6" }, new[] { Bal(Pen), Bal(Ink), Bal(Cus) });
            Stop();
        }

        /// <summary>J014: a purchase order of the items picked on the hub needs a supplier; it saves and reloads, and an invoice drawn from it marks what was delivered.</summary>
        [Fact]
        public void J014_PurchaseOrderFeedsTheInvoice()
        {
            Start(0, 1, 1);
            Stock();
            var hub = Menu(1);
            Pick(hub, "Pen"); Pick(hub, "Ink");
            var f = Opened(() => Click(hub, "PurchaseOrdersb"));
            Assert.Equal(new[] { "Choose Customer Or Supplier" }, Enter(f, null, null, "10", null, "4"));
            Assert.Empty(Enter(f, Sup));
            Assert.Equal("1", Text(f, "Reference"));
            f = Opened(() => Click(hub, "PurchaseOrdersb"));
            Click(f, "Rf1");
            Assert.Equal(new[] { "Ink 10", "Pen 4" }, Lines(f));
            Assert.Equal("58", Text(f, "Amount"));
            var inv = Opened(() => Click(hub, "Purchaseb"));
            Get<TextBox>(inv, "Pcode").Text = Sup;
            Get<ComboBox>(inv, "Corder").SelectedIndex = 0;
            Assert.Empty(Enter(inv, null, null, "6"));
            Click(f, "Rf1");
            Assert.Equal(new[] { "6", "4" }, Get<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Deliverd"].Value.ToString()));
            Assert.Equal(new[] { "4", "6" }, new[] { Bal(Pen), Bal(Ink) });
            Stop();
        }

        /// <summary>J017: a sales order saves for a customer; once an invoice is drawn from it, it cannot be deleted.</summary>
        [Fact]
        public void J017_SalesOrderWithInvoicesCannotBeDeleted()
        {
            Start(0, 1, 1);
            Stock();
            var hub = Menu(1);
            Pick(hub, "Pen");
            var f = Opened(() => Click(hub, "SalesOrdersb"));
            Assert.Empty(Enter(f, Cus, null, "5"));
            Assert.Equal("15", Text(f, "Amount"));
            var inv = Opened(() => Click(hub, "Salesb"));
            Get<TextBox>(inv, "Pcode").Text = Cus;
            Get<ComboBox>(inv, "Corder").SelectedIndex = 0;
            Enter(inv, null);
            Assert.Equal(new[] { "Order Have Invoices" }, Dialogs(() => Click(f, "Delete")));
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from sorder", App.TransName));
            Stop();
        }

        /// <summary>Purchases 10 Pen and 4 Ink from the Invoices hub into the first store.</summary>
        static Form Bought()
        {
            var hub = Menu(1);
            Enter(Opened(() => Click(hub, "Purchaseb")), Sup, Pen, "10", Ink, "4");
            return hub;
        }

        /// <summary>J018: a POS sale of items clicked on its pages is paid in cash: paying less is refused, then it saves and moves stock.</summary>
        [Fact]
        public void J018_PosSaleIsPaidAndMovesStock()
        {
            Start(0, 1, 1);
            Stock();
            var f = Opened(() => Click(Bought(), "Posb"));
            Pick(f, "Pen"); Pick(f, "Ink");
            Assert.Equal("11", Text(f, "Amount"));
            var said = new List<string>();
            Dialogs(() => Click(f, "Cash"), d =>
            {
                Get<TextBox>(d, "Paidx").Text = "5";
                said = Boxes(() => Click(d, "Ok"));
                Get<TextBox>(d, "Paidx").Text = "20";
                Click(d, "Ok");
            });
            Assert.Equal(new[] { "Paid is less than the amount due" }, said);
            Assert.Equal("11", DataAccess.ExecVal("select amount from sinv where id=" + App.CurPosId + " and ref=1", App.TransName));
            Assert.Equal(new[] { "9", "3" }, new[] { Bal(Pen), Bal(Ink) });
            Stop();
        }

        /// <summary>J023: a store transfer needs two different stores; it moves the stock from one to the other and reloads by number.</summary>
        [Fact]
        public void J023_TransferMovesStockBetweenStores()
        {
            Start(0, 1, 1);
            Stock();
            string north = Serial(New(1, "North store"));
            var f = Opened(() => Click(Bought(), "Transfereb"));
            var to = Get<ComboBox>(f, "Cto");
            to.SelectedIndex = 0;
            Assert.Equal(new[] { "Choose two different stores" }, Enter(f, null, Pen, "3", Ink, "1"));
            to.SelectedIndex = 1;
            Assert.Empty(Enter(f, null));
            Assert.Equal("1", Text(f, "Ref"));
            Assert.Equal(new[] { "7", "3", "3", "1" }, new[] { Pen, Ink }.SelectMany(i => new[] { App.CurStoreId, north }.Select(st => Item.GetBal(Serial(i), st))));
            Click(f, "New");
            Get<TextBox>(f, "Ref").Text = "1";
            Assert.Empty(Dialogs(() => Click(f, "Find")));
            Assert.Equal(new[] { "Pen 3", "Ink 1" }, Lines(f));
            Stop();
        }

        /// <summary>J024: a settlement of the items picked on the hub needs its store; a decrease takes stock out and an increase puts it in.</summary>
        [Fact]
        public void J024_SettlementAdjustsStock()
        {
            Start(0, 1, 1);
            Stock();
            var hub = Bought();
            Pick(hub, "Pen");
            var f = Opened(() => Click(hub, "Setelementb"));
            Assert.Equal(new[] { "Incomplete Data" }, Enter(f, null, null, "2"));
            Get<ComboBox>(f, "Store").SelectedIndex = 0;
            Assert.Empty(Enter(f, null));
            Assert.Equal("1", Text(f, "Reference"));
            Pick(hub, "Ink");
            f = Opened(() => Click(hub, "Setelementb"));
            Get<ComboBox>(f, "Store").SelectedIndex = 0;
            Get<ComboBox>(f, "Ctype").SelectedIndex = 1;
            Assert.Empty(Enter(f, null, null, "5"));
            Assert.Equal(new[] { "8", "9" }, new[] { Bal(Pen), Bal(Ink) });
            Stop();
        }

        /// <summary>J025: a delivery note (Purchases hub) needs a customer; it saves, reloads and takes the goods out of stock.</summary>
        [Fact]
        public void J025_DeliveryNoteTakesStockOut()
        {
            Start(4, 1, 1);
            Stock();
            var hub = Open("7");
            Enter(Opened(() => Click(hub, "Purchaseb")), Sup, Pen, "10", Ink, "4");
            var f = Opened(() => Click(hub, "Deliveryb"));
            Get<ComboBox>(f, "Cpayee").SelectedIndex = -1;
            Assert.Equal(new[] { "Choose the store and the name" }, Enter(f, null, Pen, "3", Ink, "1"));
            Get<ComboBox>(f, "Cpayee").SelectedIndex = 0;
            Assert.Empty(Enter(f, null));
            Assert.Equal("Delivery Note", Text(f, "Head"));
            Assert.Equal("17", Text(f, "Total"));
            Click(f, "New");
            Get<TextBox>(f, "Ref").Text = "1";
            Assert.Empty(Dialogs(() => Click(f, "Find")));
            Assert.Equal(new[] { "Pen 3", "Ink 1" }, Lines(f));
            Assert.Equal(new[] { "7", "3" }, new[] { Bal(Pen), Bal(Ink) });
            Stop();
        }
    }
}
