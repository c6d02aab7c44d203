/*
 * Lists unpaid sales invoices for one date and unit, and records a payment for the invoice a user
 * double-clicks. The constructor builds the grid columns, loads the unit and treasury choice lists
 * and picks defaults. Go_Click fills the grid through GetAll, which reads the date from Edate.Text
 * and the unit from Unit.Tag. On a confirmed double-click, gridclick marks the invoice in sinv as
 * type 1, saves a Pay record from the invoice's amount, parties and currency, then writes the
 * payment ref and treasury back into sinv and reloads the grid. The Unit, Treasury and Edate
 * buttons open pickers that are handed those buttons, and the other methods read the buttons' Tag
 * and Text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DorsaLia
{
    public partial class InvPay : Form
    {
        /// <summary>
        /// Unit choices. The constructor reads Ids[0] for its default, so an empty list throws
        /// there.
        /// </summary>
        List<Item> Ids;
        /// <summary>
        /// Treasury choices. Like Ids, the constructor reads Treas[0], so it must not be empty.
        /// </summary>
        List<Item> Treas;

        public InvPay()
        {
            InitializeComponent();
            // Lang 0 is the language whose texts are the Arabic ones used throughout this class,
            // and the form is made right-to-left for it.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            ShapGrid();
            Ids = App.GetIds("53:55");
            Treas = App.GetIds("54");
            Unit.Tag = null;
            Grid1.DoubleClick += new EventHandler(gridclick);
            Treasury.Tag = null;
            // GetAll parses this text with DateTime.Parse, so it must stay a date string readable
            // in the current culture.
            Edate.Text = DateTime.Now.ToShortDateString();
            Unit.Tag = Ids[0].Serial;
            Unit.Text = Ids[0].Descx;
            Treasury.Tag = Treas[0].Serial;
            Treasury.Text = Treas[0].Descx;
            // Users whose Serial is not "99999" get the unit and treasury from App.CurInvId and
            // App.CurCashId instead of the list defaults, and their names are looked up in
            // enterprise.
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial != "99999")
                {
                    Unit.Tag = App.CurInvId;
                    Unit.Text = DataAccess.ExecVal(
                        "select descx from enterprise where serial=" + App.CurInvId, App.DataName);
                    Treasury.Tag = App.CurCashId;
                    Treasury.Text = DataAccess.ExecVal(
                        "select descx from enterprise where serial=" + App.CurCashId, App.DataName);
                }
            }
        }

        /// <summary>
        /// The invoice is flagged type 1 before the payment is saved, so GetAll stops listing it.
        /// If any later step throws, the catch block sets the type back to 0.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            string inv = null, invId = null;
            try
            {
                string str = "Are You Sure To Pay This Invoice Value : ";
                if (App.Lang == 0) str = "هل أنت متأكد من سداد هذه الفاتورة بقيمة : ";
                // GetAll puts the amount in cell 1, the ref in cell 0 and the id in the row Tag.
                // Ref and id together pick the sinv row.
                str += Grid1.CurrentRow.Cells[1].Value.ToString();
                DialogResult result = MessageBox.Show(str, "", MessageBoxButtons.YesNo);
                if (result.ToString() == "Yes")
                {
                    inv = Grid1.CurrentRow.Cells[0].Value.ToString();
                    invId = Grid1.CurrentRow.Tag.ToString();
                    DataAccess.Exec("update sinv set [type]=1 where ref=" + inv + " and id=" + invId,
                        App.TransName);
                    Pay P = new Pay(2, App.TransName);
                    // The treasury defaults to the enterprise serial of type 54, but the chosen
                    // Treasury.Tag replaces it when one is set.
                    string trans = DataAccess.ExecVal(
                        "select serial from enterprise where type=54", App.DataName);
                    if (Treasury.Tag != null) trans = Treasury.Tag.ToString();
                    string amount = "0";
                    string payee = "0";
                    string sales = "0";
                    string Area = "0";
                    string Curr = "0";
                    string Rate = "1";
                    List<List<string>> L = DataAccess.ExecQuary(
                        "select amount,payee,sales,area,curr,rate from sinv where ref=" + inv +
                        " and id=" + invId, App.TransName);
                    // As in GetAll, data rows start at index 1. With no match the defaults stay,
                    // so the payment is for amount 0 at rate 1.
                    if (L.Count > 1)
                    {
                        amount = L[1][0];
                        payee = L[1][1];
                        sales = L[1][2];
                        Area = L[1][3];
                        Curr = L[1][4];
                        Rate = L[1][5];
                    }
                    P.Payee = payee;
                    P.Date = DateTime.Now.ToString(App.DateFormat);
                    P.Sales = sales;
                    P.Area = Area;
                    string comment = "With Invoice " + inv;
                    if (App.Lang == 0) comment = "مع فاتورة " + inv;
                    P.Comment = comment;
                    P.Inv = inv;
                    P.InvId = invId;
                    P.Amount = amount;
                    P.Curr = Curr;
                    P.Rate = Rate;
                    // P.Ref is read after Save and stored as sinv.pay, with the treasury as payid,
                    // which links the invoice to its payment.
                    P.Save();
                    DataAccess.Exec(
                        "update sinv set pay=" + P.Ref + ",payid=" +
                        trans + " where ref=" + inv + " and id=" + invId, App.TransName);
                    GetAll();
                }
                else
                {
                    string msg = "لا يمكن تعديل الفاتورة";
                    if (App.Lang == 1) msg = "Invoice Can Not Be Changed";
                    MessageBox.Show(msg);
                }
                GetAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // The invoice is shown as unpaid again only when no payment was recorded for it.
                if (inv != null && DataAccess.ExecVal("select ref from cashin where inv=? and invid=?",
                        App.TransName, new object[] { inv, invId }) == "")
                {
                    try
                    {
                        DataAccess.Exec("update sinv set [type]=0 where ref=" + inv + " and id=" + invId,
                            App.TransName);
                        GetAll();
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Adds four columns in the order GetAll fills them: ref, value, name, salesman. Only the
        /// header texts change with the language.
        /// </summary>
        private void ShapGrid()
        {
            int col;
            if (App.Lang == 0)
            {
                col = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "قيمة");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "إسم");
                Grid1.Columns[col].Width = 200;
                col = Grid1.Columns.Add("", "مندوب");
                Grid1.Columns[col].Width = 170;
            }
            else
            {
                col = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "Value");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "Name");
                Grid1.Columns[col].Width = 200;
                col = Grid1.Columns.Add("", "SalesMan");
                Grid1.Columns[col].Width = 170;
            }
        }

        private void Go_Click(object sender, EventArgs e)
        {
            GetAll();
        }

        /// <summary>
        /// Lists sinv rows of type 0 dated Edate, limited to Unit.Tag's id when it is set. The row
        /// Tag keeps the id, and cells 2 and 3 keep the payee and sales serials in their Tag while
        /// showing the enterprise descx. Example: a row (7, 120, 350.00, 42, 9, date) becomes a
        /// grid row tagged 7 that shows 120, 350.00 and the names of serials 42 and 9.
        /// </summary>
        public void GetAll()
        {
            this.Cursor = Cursors.WaitCursor;
            Grid1.Rows.Clear();
            string cnd = "";
            if (Unit.Tag != null) cnd = " and id=" + Unit.Tag.ToString();
            List<List<string>> lst =
                DataAccess.ExecQuary("select id,ref,amount,payee,sales,"
                 + "date from sinv where type=0 and date=" +
                App.PrepDate(DateTime.Parse(Edate.Text)) + cnd, App.TransName);

            for (int i = 1; i < lst.Count; i++)
            {
                // Rows whose payee is "0" are left out.
                if (lst[i][3] != "0")
                {
                    int row = Grid1.Rows.Add();
                    Grid1.Rows[row].Tag = lst[i][0];
                    Grid1.Rows[row].Cells[0].Value = lst[i][1];
                    Grid1.Rows[row].Cells[1].Value = lst[i][2];
                    Grid1.Rows[row].Cells[2].Tag = lst[i][3];
                    Grid1.Rows[row].Cells[2].Value = DataAccess.ExecVal(
                        "select descx from enterprise where serial=" + lst[i][3], App.DataName);
                    Grid1.Rows[row].Cells[3].Tag = lst[i][4];
                    Grid1.Rows[row].Cells[3].Value = DataAccess.ExecVal(
                        "select descx from enterprise where serial=" + lst[i][4], App.DataName);
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Choices gets the Ids list and the Unit button. GetAll treats Unit.Tag as the selected
        /// unit id.
        /// </summary>
        private void Unit_Click(object sender, EventArgs e)
        {
            Choices Ch = new Choices(Ids, Unit);
            Ch.ShowDialog();
        }

        /// <summary>
        /// Choices gets the Treas list and the Treasury button. gridclick uses Treasury.Tag as the
        /// payid.
        /// </summary>
        private void Treasury_Click(object sender, EventArgs e)
        {
            Choices Ch = new Choices(Treas, Treasury);
            Ch.ShowDialog();
        }

        /// <summary>
        /// Calender gets the Edate button. GetAll parses its Text as the filter date.
        /// </summary>
        private void Edate_Click(object sender, EventArgs e)
        {
            Calender C = new Calender(Edate);
            C.ShowDialog();
        }
    }
}
