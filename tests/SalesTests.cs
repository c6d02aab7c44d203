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

        /// <summary>A new account (supplier 4, customer 5, store 1), item (2) or group (0) in its group or pid, as newobj saves it; returns its ref.</summary>
        static string New(int type, string name, string pprice = "0", string sprice = "0", string pid = null)
        {
            pid = pid ?? (type == 1 ? "00010001" : type == 2 ? "00010002" : type == 4 ? "00010003" : "00010004");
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
        /// Types text into a cell of grid as a user does; the edit ends with CellEndEdit. Under Mono the
        /// cells of the grid's new row read empty in CellEndEdit (the row is kept after it), so a code
        /// typed into the new row takes when it is typed again into the row it became; so does this.
        /// </summary>
        static void Type(DataGridView grid, int row, object col, string text)
        {
            for (int i = row == grid.NewRowIndex ? 0 : 1; i < 2; i++)
            {
                grid.CurrentCell = col is int c ? grid.Rows[row].Cells[c] : grid.Rows[row].Cells[(string)col];
                grid.BeginEdit(false);
                grid.EditingControl.Text = text;
                grid.EndEdit();
            }
            Application.DoEvents();
        }

        /// <summary>Types the lines (item ref or null to keep the line's item, qty, ...) into document f's grid.</summary>
        static void Fill(Form f, params string[] lines)
        {
            var g = Get<DataGridView>(f, "Grid1");
            for (int i = 0; i < lines.Length; i += 2)
            {
                if (lines[i] != null) Type(g, i / 2, "ref", lines[i]);
                Type(g, i / 2, "qty", lines[i + 1]);
            }
        }

        /// <summary>Enters the payee (when given) and the lines (as Fill) of document f, then clicks Save; returns what it said.</summary>
        static List<string> Enter(Form f, string payee, params string[] lines)
        {
            if (payee != null) Get<TextBox>(f, "Pcode").Text = payee;
            return Dialogs(() => { Fill(f, lines); Click(f, "Save"); });
        }

        /// <summary>The (item name, qty) of each line of document f.</summary>
        static string[] Lines(Form f) => Get<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
            .Select(r => r.Cells["descx"].Value + " " + r.Cells["qty"].Value).ToArray();


        /// <summary>Double-clicks the first row of grid, as a user does.</summary>
        static void DoubleClickRow(DataGridView grid)
        {
            grid.CurrentCell = grid.Rows[0].Cells[0];
            DoubleClick(grid);
        }

        /// <summary>Clicks the group or item named name on the item page of a hub, a POS or the item browser.</summary>
        static void Pick(Form f, string name) => Click(Enumerable.Range(1, 16)
            .Select(i => f.Controls.Find("Gr" + i, true).FirstOrDefault()).First(b => b != null && b.Visible && b.Text == name));

        /// <summary>Opens screen code from the side menu: an MC button with that code, or the entry of an MC group.</summary>
        static Form Open(string code)
        {
            var mods = Program.MyApp.Mods;
            for (int i = 0; i < Math.Min(6, mods.Count); i++)
            {
                if (mods[i].ShowSub == 0 && mods[i].Id == code) return Menu(i + 1);
                if (mods[i].ShowSub != 0 && mods[i].Subs.Any(m => m.Id == code)) return Menu(i + 1, code);
            }
            throw new Exception("no menu entry " + code);
        }

        /// <summary>The Purchases hub hands the picked items, less one taken out of its slot, to a purchase invoice, which saves, reloads by its number and moves stock and the supplier's balance.</summary>
        [Fact]
        public void PurchaseInvoiceSavesReloadsAndMovesStock()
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
            // A right click on a line opens the item card, with the stock of each store.
            var g = Get<DataGridView>(f, "Grid1");
            g.CurrentCell = g.Rows[1].Cells[0];
            var at = g.GetCellDisplayRectangle(0, 1, false);
            var card = Opened(() => typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(g, new object[] { new MouseEventArgs(MouseButtons.Right, 1, at.X + 5, at.Y + 5, 0) }));
            Assert.Equal(new[] { "Pen", "10", "Show Room 10" }, new[] { Field<Label>(card, "Descx").Text, Field<Label>(card, "Bal").Text, string.Join(" ", Get<DataGridView>(card, "Grid1").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value)) });
            Assert.Equal(new[] { "4", "0" }, new[] { Bal(Ink), Bal(pad) });
            Stop();
        }

        /// <summary>A purchase return from the Invoices hub takes stock out and the supplier's debt down; returning more than the stock is cut to the stock.</summary>
        [Fact]
        public void PurchaseReturnCannotExceedStock()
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

        /// <summary>A sales invoice needs a customer; then it saves, moves stock out and the customer's balance up, and reloads by number.</summary>
        [Fact]
        public void SalesInvoiceNeedsACustomerAndMovesStock()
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

        /// <summary>A sale's lines cost the item's purchase price at its date: a later sale, after a dearer purchase, leaves the earlier sale's cost as it was.</summary>
        [Fact]
        public void SalesCostStaysWithItsInvoice()
        {
            Start(0, 1, 1);
            Stock();
            var hub = Menu(1);
            void Dated(string button, string day, string payee, string qty, string price = null)
            {
                var f = Opened(() => Click(hub, button));
                Get<TextBox>(f, "Edate").Text = day + "/" + App.TransName;
                Get<TextBox>(f, "Pcode").Text = payee;
                Dialogs(() => { Fill(f, Pen, qty); if (price != null) Type(Get<DataGridView>(f, "Grid1"), 0, "price", price); Click(f, "Save"); });
            }
            Dated("Purchaseb", "01/01", Sup, "10");
            Dated("Salesb", "02/01", Cus, "3");
            Dated("Purchaseb", "03/01", Sup, "10", "4");
            Dated("Salesb", "03/01", Cus, "1");
            Assert.Equal(new[] { "1 6", "2 4" }, DataAccess.ExecQuary("select ref,cost from sinvd order by ref", App.TransName).Skip(1).Select(r => string.Join(" ", r)));
            Stop();
        }

        /// <summary>A sales return brings the goods back into stock and takes the customer's balance down.</summary>
        [Fact]
        public void SalesReturnBringsStockBack()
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

        /// <summary>A purchase order of the items picked on the hub needs a supplier; it saves and reloads, and an invoice drawn from it marks what was delivered.</summary>
        [Fact]
        public void PurchaseOrderFeedsTheInvoice()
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

        /// <summary>A sales order of an item picked on the hub saves for a customer and refuses a code that is none; once an invoice is drawn from it, it cannot be deleted.</summary>
        [Fact]
        public void SalesOrderWithInvoicesCannotBeDeleted()
        {
            Start(0, 1, 1);
            Stock();
            var hub = Menu(1);
            Pick(hub, "Pen");
            var f = Opened(() => Click(hub, "SalesOrdersb"));
            // The hub's item shows its code, price and qty 1; a code that is no account's is refused as no customer.
            Assert.Equal(new[] { Pen, "Pen", "3", "1" }, new[] { "ref", "descx", "price", "qty" }.Select(c => Get<DataGridView>(f, "Grid1").Rows[0].Cells[c].Value.ToString()));
            Assert.Equal(new[] { "Choose Customer Or Supplier" }, Enter(f, "999", null, "5"));
            Assert.Equal("0", DataAccess.ExecVal("select count(*) from sorder", App.TransName));
            Assert.Empty(Enter(f, Cus, null, "5"));
            Assert.Equal("15", Text(f, "Amount"));
            var inv = Opened(() => Click(hub, "Salesb"));
            Get<TextBox>(inv, "Pcode").Text = Cus;
            Get<ComboBox>(inv, "Corder").SelectedIndex = 0;
            Enter(inv, null);
            Assert.Equal(new[] { "Order Have Invoices" }, Dialogs(() => Click(f, "Delete")));
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from sorder", App.TransName));
            // The number pad starts afresh after CE: 8 * CE 5 = gives the discount 5.
            Dialogs(() => Click(f, "button3"), p => { foreach (var b in new[] { "Gr2", "Op3", "button20", "Gr5", "Op5", "Gr13" }) Click(p, b); });
            Assert.Equal("5", Text(f, "Disc"));
            Stop();
        }

        /// <summary>Purchases 10 Pen and 4 Ink from the Invoices hub into the first store.</summary>
        static Form Bought()
        {
            var hub = Menu(1);
            Enter(Opened(() => Click(hub, "Purchaseb")), Sup, Pen, "10", Ink, "4");
            return hub;
        }

        /// <summary>A POS sale of items entered through Data > Items Data, bought from the Invoices hub and clicked on the POS's pages is priced at their sale prices and paid in cash: paying less is refused, then it saves and moves stock.</summary>
        [Fact]
        public void PosSaleIsPaidAndMovesStock()
        {
            Start(0, 1, 1);
            string[] items = MasterDataTests.Items("Stapler:9:6", "Folder:2.5:1.5");
            var sup = Menu(6, "993");
            Get<TextBox>(sup, "Descx").Text = "Nile Supplies";
            Click(sup, "Save");
            var hub = Menu(1);
            Enter(Opened(() => Click(hub, "Purchaseb")), Text(sup, "Ref"), items[0], "10", items[1], "4");
            var f = Opened(() => Click(hub, "Posb"));
            Pick(f, "Stapler"); Pick(f, "Stapler"); Pick(f, "Folder");
            Assert.Equal(new[] { "9", "9", "2.5" }, Get<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["total"].Value));
            Assert.Equal("20.5", Text(f, "Amount"));
            var said = new List<string>();
            Dialogs(() => Click(f, "Cash"), d =>
            {
                Get<TextBox>(d, "Paidx").Text = "10";
                said = Dialogs(() => Click(d, "Ok"));
                Get<TextBox>(d, "Paidx").Text = "25";
                Click(d, "Ok");
            });
            Assert.Equal(new[] { "Paid is less than the amount due" }, said);
            Assert.Equal("20.5", DataAccess.ExecVal("select amount from sinv where id=" + App.CurPosId + " and ref=1", App.TransName));
            Assert.Equal(new[] { "8", "3" }, items.Select(Bal));
            Stop();
        }

        /// <summary>On the POS, Delete with an item's code typed takes its line out for good (it stays out when the window is activated again); on the short POS, '*' in the code box selects the quantity (1) to type over.</summary>
        [Fact]
        public void PosDeleteByCodeAndStarForQty()
        {
            Start(0, 1, 1);
            string[] items = MasterDataTests.Items("Stapler:9:6", "Folder:2.5:1.5");
            var hub = Menu(1);
            var f = Opened(() => Click(hub, "Posb"));
            Pick(f, "Stapler"); Pick(f, "Folder");
            var code = Get<TextBox>(f, "Itemd");
            code.Text = items[0];
            Raise(code, "KeyDown", new KeyEventArgs(Keys.Delete));
            Raise(f, "Activated", EventArgs.Empty);
            Assert.Equal(new[] { "2.5" }, Get<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["total"].Value));
            Assert.Equal("2.5", Text(f, "Amount"));
            File.WriteAllText("shortpos.txt", "");
            f = Opened(() => Click(hub, "Posb"));
            Raise(Get<TextBox>(f, "Itemd"), "KeyPress", new KeyPressEventArgs('*'));
            var qty = Get<TextBox>(f, "Qty");
            Assert.Equal(new[] { "1", "1" }, new[] { qty.Text, qty.SelectedText });
            Stop();
        }

        /// <summary>A store transfer needs two different stores; it moves the stock from one to the other and reloads by number.</summary>
        [Fact]
        public void TransferMovesStockBetweenStores()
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

        /// <summary>A settlement of the items picked on the hub needs its store; a decrease takes stock out and an increase puts it in.</summary>
        [Fact]
        public void SettlementAdjustsStock()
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

        /// <summary>A delivery note (Purchases hub) needs a customer; it saves, reloads and takes the goods out of stock.</summary>
        [Fact]
        public void DeliveryNoteTakesStockOut()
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

        /// <summary>Data > Items Data's New Group Meals (the first group, the restaurant's menu) with Tea (sold at 5), Pizza (30) and Cheese (bought at 4); returns Pizza's ref.</summary>
        static string Meals() => MasterDataTests.Items("Meals", "Tea:5", "Pizza:30", "Cheese:0:4")[2];

        /// <summary>The Meals, with the recipe screen (412) making Pizza of 2 Cheese; Tea has no recipe. Returns Pizza's ref.</summary>
        static string Dishes()
        {
            string pizza = Meals();
            var f = Open("412");
            Get<TextBox>(f, "Itemd").Text = pizza;
            var g = Get<DataGridView>(f, "Grid1");
            Dialogs(() => { Type(g, 0, "Code", DataAccess.ExecVal("select ref from enterprise where descx='Cheese'", App.DataName)); Type(g, 0, "Qty", "2"); Click(f, "Save"); });
            return pizza;
        }

        /// <summary>The restaurant plan (411) places two numbered tables, the recipe screen (412) keeps a dish's ingredients, the status view (413) shows the tables, and the POS (421) takes an order for a table picked on the plan (a dish ordered twice makes one line), saves the bill with 12% service and prints it.</summary>
        [Fact]
        public void RestaurantTablesRecipesAndPosByTable()
        {
            Start(4, 0, 1);
            string pizza = Dishes();
            var f = Open("412");
            Get<TextBox>(f, "Itemd").Text = pizza;
            Assert.Equal(new[] { "Cheese" }, Get<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Descx"].Value));
            Assert.Equal("8", Text(f, "Total"));
            f = Open("411");
            foreach (string no in new[] { "1", "2" })
            {
                Click(f, "Table");
                var table = Get<Control>(f, "All").Controls.Cast<Control>().Last();
                Dialogs(() => DoubleClick(table), d => { Get<TextBox>(d, "Reference").Text = no; Click(d, "Ok"); });
            }
            Click(f, "Save");
            f = Open("413");
            Assert.Equal(new[] { "1", "2" }, Get<Control>(f, "All").Controls.Cast<Control>().Select(c => c.Controls[0].Text));
            var pos = Open("421");
            Assert.Equal(new[] { "أختار ترابيزة أولا" }, Dialogs(() => Pick(pos, "Pizza")));
            Dialogs(() => Click(pos, "Plan"), d => Click(Get<Control>(d, "All").Controls.Cast<Control>().First(c => c.Controls[0].Text == "1")));
            Assert.Equal("1", Text(pos, "Table"));
            Assert.Equal("2", DataAccess.ExecVal("select flag from layout where ref='1'", App.DataName));
            // A bill with a line of quantity 0 is refused, and the table keeps its order.
            Pick(pos, "Pizza");
            var g = Get<DataGridView>(pos, "Grid1");
            Type(g, 0, "qty", "0");
            Assert.Equal(new[] { "خطأ بالكمبة" }, Dialogs(() => Click(pos, "Save")));
            Assert.Equal(new[] { "1", "2" }, new[] { DataAccess.ExecVal("select count(*) from invd where userd='1'", App.PrnName), DataAccess.ExecVal("select flag from layout where ref='1'", App.DataName) });
            Type(g, 0, "qty", "1");
            // A dish ordered twice is one line of the bill.
            Pick(pos, "Tea"); Pick(pos, "Tea");
            string printer = new System.Drawing.Printing.PrinterSettings().PrinterName;
            string[] before = PrintTests.Pdfs(printer);
            Assert.Empty(Dialogs(() => Click(pos, "Save")));
            Assert.Equal(new[] { "40", "4.8", "44.8", "1" }, DataAccess.ExecQuary("select total,ataxv,amount,comment from sinv", App.TransName)[1]);
            Assert.Equal(new[] { "Pizza 1 30", "Tea 2 10" }, DataAccess.ExecQuary("select descx,qty,total from sinvd order by descx", App.TransName).Skip(1).Select(r => string.Join(" ", r)));
            Assert.Equal("0", DataAccess.ExecVal("select flag from layout where ref='1'", App.DataName));
            // pdftotext spaces out the Arabic receipt's figures.
            Assert.Contains("44.8", PrintTests.Printed(printer, before, "Table /").Replace(" ", ""));
            // A marked line refused for quantity 0 prints no receipt.
            Dialogs(() => Click(pos, "Plan"), d => Click(Get<Control>(d, "All").Controls.Cast<Control>().First(c => c.Controls[0].Text == "1")));
            Pick(pos, "Tea");
            Type(g, 0, "qty", "0");
            Click(pos, "Row");
            before = PrintTests.Pdfs(printer);
            Assert.Equal(new[] { "خطأ بالكمبة" }, Dialogs(() => Click(pos, "Ppay")));
            Assert.Throws<System.TimeoutException>(() => PrintTests.Printed(printer, before, ""));
            // The refused line stays held for the table, and a dish's code typed into a new row joins it.
            Func<string> teas = () => DataAccess.ExecVal("select count(*) from invd where userd='1' and descx='Tea'", App.PrnName);
            Assert.Equal("1", teas());
            Type(g, g.NewRowIndex, "ref", DataAccess.ExecVal("select ref from enterprise where descx='Tea'", App.DataName));
            Assert.Equal("2", teas());
            Stop();
        }

        /// <summary>The kitchen (414) lists the dishes with a recipe that the tables ordered; Down moves to the next dish, and Done takes the one picked off the list.</summary>
        [Fact]
        public void KitchenListsTheTablesDishes()
        {
            Start(4, 0, 1);
            Dishes();
            var pos = Open("421");
            Get<TextBox>(pos, "Table").Text = "7";
            Pick(pos, "Pizza"); Pick(pos, "Tea");
            Get<TextBox>(pos, "Table").Text = "8";
            Pick(pos, "Pizza");
            var f = Open("414");
            var g = Get<DataGridView>(f, "Grid1");
            Func<string[]> dishes = () => Get<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[2].Value).ToArray();
            Assert.Equal(new[] { "Pizza 1 7", "Pizza 1 8" }, dishes());
            // Down moves to table 8's dish, which Done takes off.
            g.CurrentCell = g.Rows[0].Cells[0];
            Click(f, "Down");
            Click(f, "Done");
            f = Open("414");
            Assert.Equal(new[] { "Pizza 1 7" }, dishes());
            g = Get<DataGridView>(f, "Grid1");
            g.CurrentCell = g.Rows[0].Cells[0];
            Click(f, "Done");
            f = Open("414");
            Assert.Empty(dishes());
            Stop();
        }

        /// <summary>Takes a delivery order (422) for a new customer, Omar (phone 0100), of the Pizza picked in the item browser, then makes its invoice; returns the Delivery window.</summary>
        static Form Delivered(List<string> said = null)
        {
            var f = Open("422");
            said?.AddRange(Dialogs(() => Click(f, "Save")));
            Dialogs(() => Click(f, "Search"), d =>
            {
                Get<TextBox>(d, "Phone").Text = "0100"; Get<TextBox>(d, "Descx").Text = "Omar"; Get<TextBox>(d, "Address").Text = "5 Nile St";
                Click(d, "Save");
                var g = Get<DataGridView>(d, "Grid1");
                g.CurrentCell = g.Rows[0].Cells[0];
                Click(d, "Choose");
            });
            Dialogs(() => Click(f, "ItemBro"), d =>
            {
                Pick(d, "Meals");
                Click(Get<Control>(d, "Items").Controls.Cast<Control>().First(b => b.Visible && b.Text.StartsWith("Pizza")));
                Click(d, "finish");
            });
            said?.AddRange(Dialogs(() => Click(f, "Save")));
            Dialogs(() => Click(f, "Inv"));
            return f;
        }

        /// <summary>A delivery order needs a customer and items; it saves for a customer added on the phone, and its invoice bills him.</summary>
        [Fact]
        public void DeliveryOrderAndInvoice()
        {
            Start(4, 1, 1);
            Meals();
            var said = new List<string>();
            Delivered(said);
            Assert.Equal(new[] { "Customer Not Defined", "No Items Added" }, said);
            Assert.Equal(new[] { "1", "30", "5 Nile St" }, DataAccess.ExecQuary("select ref,amount,comment from sorder", App.TransName)[1]);
            Assert.Equal(new[] { "Omar", "30", "5 Nile St" }, DataAccess.ExecQuary("select pdesc,amount,comment from sinv", App.TransName)[1]);
            Assert.Equal("30", Bal("0100"));
            // At the POS, his order chosen from his orders joins a table's held Tea, and Pay bills both, the Pizza for his order.
            var pos = Open("421");
            Get<TextBox>(pos, "Table").Text = "7";
            Pick(pos, "Tea");
            Get<TextBox>(pos, "Pcode").Text = "0100";
            Get<ComboBox>(pos, "Corder").SelectedIndex = 0;
            Assert.Empty(Dialogs(() => Click(pos, "Save")));
            Assert.Equal(new[] { "Pizza 0", "Pizza 1", "Tea 0" }, DataAccess.ExecQuary("select descx,ordref from sinvd order by id,descx", App.TransName).Skip(1).Select(r => string.Join(" ", r)));
            Assert.Equal("1", DataAccess.ExecVal("select done from sorderd", App.TransName));
            Stop();
        }

        /// <summary>The collection screen (423) lists the day's unpaid invoices; declining leaves it, confirming records the payment and settles the customer.</summary>
        [Fact]
        public void CollectionPaysTheInvoice()
        {
            Start(4, 1, 1);
            Meals();
            Delivered();
            var f = Open("423");
            Click(f, "Go");
            var g = Get<DataGridView>(f, "Grid1");
            Assert.Equal(new[] { "1", "30", "Omar" }, g.Rows[0].Cells.Cast<DataGridViewCell>().Take(3).Select(c => c.Value.ToString()));
            Assert.Equal(new[] { "Are You Sure To Pay This Invoice Value : 30", "Invoice Can Not Be Changed" }, Dialogs(() => DoubleClickRow(g), Answer(DialogResult.No)));
            Dialogs(() => DoubleClickRow(g), Answer(DialogResult.Yes));
            Assert.Empty(g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow));
            Assert.Equal("1", DataAccess.ExecVal("select type from sinv", App.TransName));
            Assert.Equal("0", Bal("0100"));
            Stop();
        }

        /// <summary>The serials of a purchase invoice are kept; a sale must name a serial that came in, which it marks as gone out.</summary>
        [Fact]
        public void SerialsComeInWithPurchasesAndGoOutWithSales()
        {
            Start(0, 1, 1);
            Stock();
            var hub = Menu(1);
            Enter(Opened(() => Click(hub, "Purchaseb")), Sup, Pen, "2");
            Enter(Opened(() => Click(hub, "Salesb")), Cus, Pen, "1");
            var f = Opened(() => Click(hub, "Serialsb"));
            var g = Get<DataGridView>(f, "Grid1");
            Assert.Equal(2, g.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Type(g, 0, 1, "P-1"); Type(g, 1, 1, "P-2");
            Assert.Empty(Dialogs(() => Click(f, "Save")));
            Get<ComboBox>(f, "Ctype").SelectedIndex = 2;
            Type(g, 0, 1, "P-9");
            Assert.Equal(new[] { "هذا المسلسل غير موجودP-9" }, Dialogs(() => Click(f, "Save")));
            Type(g, 0, 1, "P-2");
            Assert.Empty(Dialogs(() => Click(f, "Save")));
            Assert.Equal(new[] { "P-1 1 0", "P-2 1 1", "P-2 3 0" }, DataAccess.ExecQuary("select serial,type,flag from sery order by type,serial", App.TransName).Skip(1).Select(r => string.Join(" ", r)));
            Stop();
        }

        /// <summary>A unit conversion needs both items and quantities; it takes the one item out of the store and puts the other in.</summary>
        [Fact]
        public void UnitConversionMovesBothItems()
        {
            Start(0, 1, 1);
            Stock();
            var f = Opened(() => Click(Bought(), "Utrans"));
            Assert.Equal(new[] { "Data Incomplete" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "fcode").Text = Ink; Get<TextBox>(f, "fqty").Text = "1";
            Get<TextBox>(f, "tcode").Text = Pen; Get<TextBox>(f, "tqty").Text = "12";
            Assert.Empty(Dialogs(() => Click(f, "Save")));
            Assert.Equal("1", Text(f, "Reference"));
            Assert.Equal(new[] { "22", "3" }, new[] { Bal(Pen), Bal(Ink) });
            Stop();
        }

        /// <summary>A maintenance plan needs serial, product, client and period; one due this month shows the warning button on the next start (C17), which lists it.</summary>
        [Fact]
        public void MaintenancePlanWarnsWhenDue()
        {
            Start(17, 1, 1);
            Stock();
            var f = Opened(() => Click(Open("1"), "Mentw"));
            Assert.Equal(new[] { "Serial Not Defined", "Product Not Defined", "Client Not Defined", "Period Not Defined" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Serial").Text = "M-1"; Get<TextBox>(f, "Icode").Text = Pen; Get<TextBox>(f, "Pcode").Text = Cus;
            Get<DateTimePicker>(f, "Edate").Value = DateTime.Today.AddDays(-180);
            Get<TextBox>(f, "Period").Text = "6"; Get<ComboBox>(f, "Ctype").SelectedIndex = 1;
            Assert.Empty(Dialogs(() => Click(f, "Save")));
            Restart(1, 1);
            Assert.Equal("Maintenence Due", Text(Win, "MentLabel"));
            f = Opened(() => Click(Win, "MentLabel"));
            Assert.Equal(new[] { "Delta Shop", "Pen", "M-1" }, new[] { 0, 1, 3 }.Select(c => Get<DataGridView>(f, "Grid1").Rows[0].Cells[c].Value));
            Stop();
        }

        /// <summary>The tree (Show Tree) lists the items and a group's items as it opens, other kinds of account on choice, and a double-click picks an entry.</summary>
        [Fact]
        public void TreeBrowsesTheAccounts()
        {
            Start(0, 1, 1);
            Stock();
            string group = DataAccess.ExecVal("select code from enterprise where ref='" + New(0, "Stationery", pid: "00010002") + "'", App.DataName);
            New(2, "Ruler", "1", "2", group);
            var seen = new List<string>();
            Dialogs(() => Click(Menu(1), "TreeShow"), d =>
            {
                var tree = Get<TreeView>(d, "Tree1");
                var items = tree.Nodes[0].Nodes;
                seen.Add(string.Join(",", items.Cast<TreeNode>().Select(n => n.Text)));
                tree.SelectedNode = items[2];
                items[2].Expand();
                seen.Add(string.Join(",", items[2].Nodes.Cast<TreeNode>().Select(n => n.Text)));
                var kind = Get<ComboBox>(d, "Ctype");
                kind.SelectedItem = kind.Items.Cast<DataItem>().First(k => k.Type == "05");
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                seen.Add(tree.SelectedNode.Text);
                DoubleClick(tree);
            });
            Assert.Equal(new[] { "Pen,Ink,Stationery", "Ruler", "Delta Shop" }, seen);
            Assert.Equal(Serial(Cus), App.Choices.Single().Serial);
            Stop();
        }

        /// <summary>The entries that the tests above do not take open their screens: side-menu codes of the applications that have them, and hub buttons.</summary>
        [Fact]
        public void EntriesOpenTheirScreens()
        {
            var seen = new List<string>();
            Func<Form, string> name = f => f.GetType().Name + (f is Trans || f is order ? " " + Field<string>(f, "Table") : "");
            Start(4, 0, 0);
            seen.AddRange(new[] { "41", "43" }.Select(c => name(Open(c))));
            Start(4, 1, 1);
            seen.Add(name(Open("414")));
            Start(8, 0, 1);
            seen.AddRange(new[] { "821", "822" }.Select(c => name(Open(c))));
            Start(5, 1, 1);
            var hub = Open("7");
            seen.AddRange(new[] { "PurchaseRetb", "Transfereb", "PurchaseOrdersb" }.Select(b => name(Opened(() => Click(hub, b)))));
            Start(10, 1, 1);
            seen.Add(name(Opened(() => Click(Open("1"), "Posb"))));
            Start(0, 1, 1);
            hub = Open("1");
            seen.AddRange(new[] { "Delivery", "Ment" }.Select(b => name(Opened(() => Click(hub, b)))));
            File.WriteAllText("notes.txt", "");
            File.WriteAllText("shortpos.txt", "");
            hub = Open("1");
            seen.AddRange(new[] { "Ment", "Posb" }.Select(b => name(Opened(() => Click(hub, b)))));
            Assert.Equal(new[] { "layout", "kitchen", "kitchen", "order sorder", "Trans sinv", "Trans rpinv", "transfere", "order porder", "notes", "Delivery", "minv", "notes", "poss" }, seen);
            Stop();
        }

        /// <summary>Without a licence the hubs refuse transfers and settlements, and orders and serials need a full licence; order.txt opens the Invoices hub's orders, not the Purchases hub's.</summary>
        [Fact]
        public void LicenceGatesTheHubsDocuments()
        {
            Start(0, 1, 0);
            var hub = Menu(1);
            var said = new[] { "Transfereb", "Setelementb", "SalesOrdersb", "Serialsb" }.SelectMany(b => Dialogs(() => Click(hub, b))).ToList();
            File.WriteAllText("order.txt", "");
            Assert.IsType<order>(Opened(() => Click(hub, "SalesOrdersb")));
            Start(4, 1, 0);
            File.WriteAllText("order.txt", "");
            hub = Open("7");
            said.AddRange(new[] { "Transfereb", "PurchaseOrdersb" }.SelectMany(b => Dialogs(() => Click(hub, b))));
            string full = "You Need A Full License";
            Assert.Equal(new[] { App.LicenseTxt, App.LicenseTxt, full, full, App.LicenseTxt, full }, said);
            Stop();
        }

        /// <summary>An invoice's amount is its lines less the discount plus the tax (a rate turns into an amount of the discounted total on Enter) and the freight; a cash invoice writes its receipt, so the customer owes nothing; its print shows the amount.</summary>
        [Fact]
        public void InvoiceTotalsTaxRateAndCashReceipt()
        {
            Start(0, 1, 1);
            Stock();
            var f = Opened(() => Click(Bought(), "Salesb"));
            Get<TextBox>(f, "Pcode").Text = Cus;
            Dialogs(() => Fill(f, Pen, "3", Ink, "2"));
            // A discount typed wrong stays as typed on Enter.
            var disc = Get<TextBox>(f, "Disc");
            disc.Text = "5%";
            Raise(disc, "KeyPress", new KeyPressEventArgs('\r'));
            Assert.Equal("5%", disc.Text);
            disc.Text = "5";
            var stax = Get<TextBox>(f, "Stax");
            stax.Text = "0.14";
            typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(stax, new object[] { new KeyPressEventArgs('\r') });
            Get<TextBox>(f, "Freight").Text = "3";
            Get<ComboBox>(f, "Ctype").SelectedIndex = 1;
            Assert.Equal(new[] { "25", "2.8", "25.8", "25.8" }, new[] { "Stotal", "Stax", "Amount", "Deposit" }.Select(n => Text(f, n)));
            Assert.Empty(Dialogs(() => Click(f, "Save")));
            Assert.Equal("25.8", DataAccess.ExecVal("select amount from cashin", App.TransName));
            Assert.Equal("0", Bal(Cus));
            string printer = new System.Drawing.Printing.PrinterSettings().PrinterName;
            string[] before = PrintTests.Pdfs(printer);
            Click(Opened(() => Click(f, "Print")), "button1");
            Assert.Contains("25.8", PrintTests.Printed(printer, before, "Delta Shop"));
            Stop();
        }

        /// <summary>Saving an invoice again moves stock and balance by the change only; deleting it (after Yes) gives both back.</summary>
        [Fact]
        public void InvoiceEditAndDeleteMoveOnlyTheDifference()
        {
            Start(0, 1, 1);
            Stock();
            var f = Opened(() => Click(Bought(), "Salesb"));
            Enter(f, Cus, Pen, "3", Ink, "2");
            Assert.Empty(Enter(f, null, null, "5"));
            Assert.Equal("1", Text(f, "Reference"));
            Assert.Equal(new[] { "5", "2", "31" }, new[] { Bal(Pen), Bal(Ink), Bal(Cus) });
            Dialogs(() => Click(f, "Delete"), Answer(DialogResult.No));
            Assert.Equal("5", Bal(Pen));
            Dialogs(() => Click(f, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal(new[] { "10", "4", "0" }, new[] { Bal(Pen), Bal(Ink), Bal(Cus) });
            Assert.Equal("0", DataAccess.ExecVal("select count(*) from sinvd", App.TransName));
            Stop();
        }
    }
}
