using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using BrineNor;
using DorsaLia;
using Xunit;
using static Tests.TestEnv;

namespace Tests
{
    /// <summary>
    /// Treasury (MC2 in trading: receipt and payment vouchers, transfer, installments, daily cash,
    /// statement, loan settlement, print, search) and the Ledger screen (MC4: chart of accounts,
    /// journal, general ledger, trial balance, financial statements, assets).
    /// </summary>
    public class TreasuryTests
    {
        static string Today => DateTime.Now.ToShortDateString();

        /// <summary>Trading, English, full licence: the treasury screen from MC2.</summary>
        static Form Treasury()
        {
            Start(0, 1, 1);
            return Menu(2);
        }

        /// <summary>Makes a payee of the given type through the voucher's new-payee button (button22); returns its code.</summary>
        static string NewPayee(Form f, int type, string name)
        {
            Dialogs(() => Click(f, "button22"),
                c => { var cc = Get<ComboBox>(c, "Cchoose"); cc.SelectedItem = cc.Items.Cast<Item>().First(i => i.Serial == type.ToString()); },
                n => { Get<TextBox>(n, "Description").Text = name; Click(n, "Save"); Click(n, "Close"); });
            return Get<TextBox>(f, "Pcode").Text;
        }

        /// <summary>Enters a new voucher for payee code and saves it; returns the messages shown.</summary>
        static System.Collections.Generic.List<string> Voucher(Form f, string code, string amount, string date = null, string chk = "", bool loan = false)
        {
            Click(f, "NewCash");
            Get<TextBox>(f, "Pcode").Text = code;
            Get<TextBox>(f, "Amount").Text = amount;
            if (date != null) Get<TextBox>(f, "CashDate").Text = date;
            Get<TextBox>(f, "Chkno").Text = chk;
            if (chk != "") Get<TextBox>(f, "Ddate").Text = Today;
            Get<CheckBox>(f, "Loan").Checked = loan;
            return Dialogs(() => Click(f, "CashSave"));
        }

        /// <summary>The balance (bal table) of the account with this code or serial.</summary>
        static double Bal(string code, bool serial = false)
        {
            string s = serial ? code : DataAccess.ExecVal("select serial from enterprise where ref=?", App.DataName, new object[] { code });
            string b = DataAccess.ExecVal("select bal from bal where serial=?", App.TransName, new object[] { long.Parse(s) });
            return b == "" ? 0 : double.Parse(b);
        }

        static string Text(Form f, string name) => Get<Control>(f, name).Text;

        static string Cell(DataGridView g, int row, int col) => Convert.ToString(g.Rows[row].Cells[col].Value);

        /// <summary>Types v into a cell as a user does: the edit ends and the grid's CellEndEdit runs.</summary>
        static void Type(DataGridView g, int row, int col, string v)
        {
            while (g.Rows.Count <= row + (g.AllowUserToAddRows ? 1 : 0)) g.Rows.Add();
            g.CurrentCell = g.Rows[row].Cells[col];
            g.BeginEdit(true);
            g.EditingControl.Text = v;
            g.NotifyCurrentCellDirty(true);
            g.EndEdit();
        }

        /// <summary>J030: a receipt (cash, then cheque) lowers what the customer owes; both reload by number.</summary>
        [Fact]
        public void J030_ReceiptVouchersSaveMoveThePayeeAndReload()
        {
            var f = Treasury();
            Click(f, "Recieve");
            string cust = NewPayee(f, 5, "Green Grocer");
            Assert.Equal("Green Grocer", Text(f, "Pdescription"));
            Assert.Empty(Voucher(f, cust, "150"));
            Assert.Equal("1", Text(f, "Reference"));
            Assert.Empty(Voucher(f, cust, "50", chk: "C-100"));
            Assert.Equal("2", Text(f, "Reference"));
            Assert.Equal(-200, Bal(cust));
            Assert.Equal("C-100", DataAccess.ExecVal("select chkno from papin where ref=2", App.TransName));
            Click(f, "Rf1");
            Assert.Equal(new[] { "1", "150", "Green Grocer", "" }, new[] { "Reference", "Amount", "Pdescription", "Chkno" }.Select(n => Text(f, n)));
            Click(f, "Rf2");
            Assert.Equal(new[] { "50", "C-100", "Cheque" }, new[] { "Amount", "Chkno", "Ptype" }.Select(n => Text(f, n)));
            // Nothing entered: the program's own message.
            Assert.Equal(new[] { "Invalid Data" }, Voucher(f, "", ""));
            // Other screens open a voucher through App.ShowTreas ("1:ref" a receipt).
            var v = Opened(() => App.ShowTreas("1:2", EventArgs.Empty));
            Assert.Equal("50", Text(v, "Amount"));
            // The school's Treasury group opens the same vouchers (632).
            Start(6, 1, 1);
            Assert.IsType<treasury>(Menu(3, "632"));
            Stop();
        }

        /// <summary>J031: a payment raises the supplier's balance; editing it moves the difference, deleting takes it back.</summary>
        [Fact]
        public void J031_PaymentVoucherIsSavedEditedAndDeleted()
        {
            var f = Treasury();
            Click(f, "Pay");
            string sup = NewPayee(f, 4, "Paper Mill");
            Assert.Empty(Voucher(f, sup, "80"));
            Assert.Equal(80, Bal(sup));
            Get<TextBox>(f, "Amount").Text = "100";
            Dialogs(() => Click(f, "CashSave"));
            Assert.Equal("1", Text(f, "Reference"));
            Assert.Equal(100, Bal(sup));
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from cashout", App.TransName));
            Dialogs(() => Click(f, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal(0, Bal(sup));
            Assert.Equal("0", DataAccess.ExecVal("select count(*) from cashout", App.TransName));
            // A cheque needs its due date.
            Click(f, "NewCash");
            Get<TextBox>(f, "Pcode").Text = sup;
            Get<TextBox>(f, "Amount").Text = "5";
            Get<TextBox>(f, "Chkno").Text = "P-1";
            Assert.Equal(new[] { "Invalid Due Date" }, Dialogs(() => Click(f, "CashSave")));
            Stop();
        }
    }
}
