/*
 * Moves payment (Pay) and invoice (Invoice) data between Windows Forms controls and their records.
 * Each method finds its controls by name through the Find helpers. Those helpers search the whole
 * control tree and return a new, unattached control when a name is missing, so a form without a
 * given field quietly loses that value. The Clear methods reset the fields. The Get methods clear
 * first and then fill the form from a record loaded by reference. The Save methods copy the fields
 * back into a record and save it; SaveTrans runs CalcTrans first so the grid totals and net amount
 * are current.
 */
using System;
using System.Windows.Forms;
using DorsaLia;
namespace BrineNor
{
    class FormDb
    {
        /// <summary>
        /// Controls.Find with true searches Frm and every nested child, and the first match is
        /// cast. If that match is another control type, the cast throws InvalidCastException. If
        /// nothing matches, a new TextBox that belongs to no form is returned, so callers never get
        /// null but writes to it show nowhere.
        /// </summary>
        public static TextBox FindText(Control Frm,string Name)
        {
            Control[] found = Frm.Controls.Find(Name, true);
            TextBox t = found.Length > 0 ? (TextBox)found[0] : null;
            if (t == null)
                t = new TextBox();
            return t;
        }
        /// <summary>
        /// Same lookup and fallback as FindText, for a ComboBox.
        /// </summary>
        public static ComboBox FindCombo(Control Frm, string Name)
        {
            Control[] found = Frm.Controls.Find(Name, true);
            ComboBox t = found.Length > 0 ? (ComboBox)found[0] : null;
            if (t == null)
                t = new ComboBox();
            return t;
        }
        /// <summary>
        /// Same lookup and fallback as FindText, for a DataGridView.
        /// </summary>
        public static DataGridView FindGrid(Control Frm, string Name)
        {
            Control[] found = Frm.Controls.Find(Name, true);
            DataGridView t = found.Length > 0 ? (DataGridView)found[0] : null;
            if (t == null)
                t = new DataGridView();
            return t;
        }
        /// <summary>
        /// Same lookup and fallback as FindText, for a CheckBox.
        /// </summary>
        public static CheckBox FindCheck(Control Frm, string Name)
        {
            Control[] found = Frm.Controls.Find(Name, true);
            CheckBox t = found.Length > 0 ? (CheckBox)found[0] : null;
            if (t == null)
                t = new CheckBox();
            return t;
        }
        /// <summary>
        /// Same lookup and fallback as FindText, for a Button.
        /// </summary>
        public static Button FindButton(Control Frm, string Name)
        {
            Control[] found = Frm.Controls.Find(Name, true);
            Button t = found.Length > 0 ? (Button)found[0] : null;
            if (t == null)
                t = new Button();
            return t;
        }
        /// <summary>
        /// Same lookup and fallback as FindText, for a Label.
        /// </summary>
        public static Label FindLabel(Control Frm, string Name)
        {
            Control[] found = Frm.Controls.Find(Name, true);
            Label t = found.Length > 0 ? (Label)found[0] : null;
            if (t == null)
                t = new Label();
            return t;
        }
        /// <summary>
        /// When the argument is typed as Form, the compiler picks this overload over the Control
        /// one; the lookup is identical.
        /// </summary>
        public static DataGridView FindGrid(Form Frm, string Name)
        {
            Control[] found = Frm.Controls.Find(Name, true);
            DataGridView t = found.Length > 0 ? (DataGridView)found[0] : null;
            if (t == null)
                t = new DataGridView();
            return t;
        }
        /// <summary>
        /// Normalises a serial before it is joined into SQL text: anything long.TryParse accepts is
        /// re-printed, so "007" becomes "7", and anything else becomes "0". For example, "abc", ""
        /// and null all give "0".
        /// </summary>
        static string Serial(string Value)
        {
            long v;
            if (long.TryParse(Value, out v))
                return v.ToString();
            return "0";
        }
        /// <summary>
        /// Resets the payment fields to their blank state. The payee and bank text boxes keep their
        /// Tag values, and the cheque grid is not touched here.
        /// </summary>
        public static void ClearCashTrans(Control Frm)
        {
            Label lbl = FormDb.FindLabel(Frm, "Reference");
            TextBox tcdate = FormDb.FindText(Frm, "CashDate");
            TextBox tpcode = FormDb.FindText(Frm, "Pcode");
            TextBox tpdesc = FormDb.FindText(Frm, "Pdescription");
            TextBox tamt = FormDb.FindText(Frm, "Amount");
            TextBox tcomment = FormDb.FindText(Frm, "Comment");
            TextBox tRate = FormDb.FindText(Frm, "Rate");
            TextBox tchk = FormDb.FindText(Frm, "Chkno");
            TextBox tdate = FormDb.FindText(Frm, "Ddate");
            TextBox tbcode = FormDb.FindText(Frm, "Bcode");
            TextBox tcode = FormDb.FindText(Frm, "Code");
            TextBox tbdesc = FormDb.FindText(Frm, "Bdescription");
            ComboBox cCurr = FormDb.FindCombo(Frm, "Curr");
            CheckBox cLoan = FormDb.FindCheck(Frm, "Loan");
            ComboBox cProj = FormDb.FindCombo(Frm, "Cproj");
            ComboBox cPhase = FormDb.FindCombo(Frm, "Cphase");
            cLoan.Checked = false;
            tpcode.Text = "";
            tpdesc.Text = "";
            tcode.Text = "";
            tbcode.Text = "";
            tbdesc.Text = "";
            tamt.Text = "";
            tchk.Text = "";
            tcomment.Text = "";
            lbl.Text = "";
            tdate.Text = "";
            // The date box gets today's date in the current culture's short format, and
            // SaveCashTrans parses it back with DateTime.Parse.
            tcdate.Text = DateTime.Now.ToShortDateString();
            // The first currency becomes the default only when the combo has items; on an empty
            // combo, setting SelectedIndex to 0 would throw.
            if (cCurr.Items.Count > 0)
                cCurr.SelectedIndex = 0;
            tRate.Text = "1";
            // Setting SelectedIndex to -1 and then clearing Text removes both the selection and
            // any text typed into an editable combo.
            cProj.SelectedIndex = -1;
            cProj.Text = "";
            cPhase.SelectedIndex = -1;
            cPhase.Text = "";
        }
        /// <summary>
        /// Loads the payment with reference rf and Id through Pay.GetTrans and shows it. The form
        /// and the cheque grid are cleared first, so a failed load leaves them empty rather than
        /// showing the previous record.
        /// </summary>
        public static void GetCashTrans(Control Frm,string rf, int Ctype,string Id)
        {
            Label lbl = FormDb.FindLabel(Frm, "Reference");
            TextBox tcdate = FormDb.FindText(Frm, "CashDate");
            TextBox tpcode = FormDb.FindText(Frm, "Pcode");
            TextBox tpdesc = FormDb.FindText(Frm, "Pdescription");
            TextBox tamt = FormDb.FindText(Frm, "Amount");
            TextBox tcomment = FormDb.FindText(Frm, "Comment");
            TextBox tRate = FormDb.FindText(Frm, "Rate");
            TextBox tchk = FormDb.FindText(Frm, "Chkno");
            TextBox tdate = FormDb.FindText(Frm, "Ddate");
            TextBox tbcode = FormDb.FindText(Frm, "Bcode");
            TextBox tcode = FormDb.FindText(Frm, "Code");
            ComboBox cCurr = FormDb.FindCombo(Frm, "Curr");
            ComboBox cProj = FormDb.FindCombo(Frm, "Cproj");
            ComboBox cPhase = FormDb.FindCombo(Frm, "Cphase");
            ComboBox cCar = FormDb.FindCombo(Frm, "Ccar");
            Button bPtype = FormDb.FindButton(Frm, "Ptype");
            CheckBox cLoan = FormDb.FindCheck(Frm, "Loan");
            DataGridView grid = FormDb.FindGrid(Frm, "Grid2");
            FormDb.ClearCashTrans(Frm);
            grid.Rows.Clear();
            Pay pt = new Pay(Ctype, App.TransName);
            pt.GetTrans(rf, Id);
            // A blank or null Ref means nothing was found, and the cleared form is left as it is.
            if (pt.Ref != "" & pt.Ref != null)
            {
                // DateTime.Parse uses the current culture, so the stored date must be in a form
                // that culture can read, or this throws.
                tcdate.Text = (DateTime.Parse(pt.Date)).ToShortDateString();
                lbl.Text = pt.Ref;
                Item it = Item.GetBySerial(pt.Payee);
                tpcode.Text = it.Ref;
                tamt.Text = pt.Amount;
                tcomment.Text = pt.Comment;
                DataBase.SetComboSelection(cCurr, pt.Curr);
                DataBase.SetComboSelection(cCar, pt.Payeex);
                tRate.Text = pt.Rate;
                if (pt.Loan == "1")
                    cLoan.Checked = true;
                if (pt.Cheques.Count > 0)
                {
                    // When concord.txt exists in the working directory, all cheques go into the
                    // grid; otherwise only the first cheque fills the single cheque fields.
                    if (System.IO.File.Exists("concord.txt"))
                    {
                        for (int i = 0; i < pt.Cheques.Count; i++)
                        {
                            int idx = grid.Rows.Add();
                            grid.Rows[idx].Cells[0].Value = pt.Cheques[i].Chkno;
                            grid.Rows[idx].Cells[1].Value = App.AdjustDate(pt.Cheques[i].Ddate);
                            grid.Rows[idx].Cells[2].Value = pt.Cheques[i].Amount;
                            // A bank or place of "0" leaves the cell empty. Otherwise the Tag
                            // keeps the serial for SaveCashTrans, and the shown name comes from
                            // one enterprise lookup per cell.
                            if (pt.Cheques[i].Bank != "0")
                            {
                                grid.Rows[idx].Cells[3].Tag = pt.Cheques[i].Bank;
                                grid.Rows[idx].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Serial(pt.Cheques[i].Bank), App.DataName);
                            }
                            if (pt.Cheques[i].Place != "0")
                            {
                                grid.Rows[idx].Cells[4].Tag = pt.Cheques[i].Place;
                                grid.Rows[idx].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Serial(pt.Cheques[i].Place), App.DataName);
                            }
                        }
                    }
                    else
                    {
                        // Only Cheques[0] is shown in this mode, so any further cheques on the
                        // record have no field on the form.
                        Item itx = Item.GetBySerial(pt.Cheques[0].Bank);
                        tbcode.Text = itx.Ref;
                        tchk.Text = pt.Cheques[0].Chkno;
                        tdate.Text = DateTime.Parse(pt.Cheques[0].Ddate).ToShortDateString();
                    }
                }
                // The currency is applied again only when the record has a non-zero currency; the
                // earlier call already set it unconditionally.
                if (pt.Curr != "0")
                    DataBase.SetComboSelection(cCurr, pt.Curr);
                tRate.Text = pt.Rate;
                DataBase.SetComboSelection(cProj, pt.Proj);
                DataBase.SetComboSelection(cPhase, pt.Phase);
                // The button's Tag holds the payment-type code that SaveCashTrans reads back; Text
                // only shows a label for codes "0", "1" and "2".
                bPtype.Tag = pt.Ptype;
                tcode.Text = pt.Lc;
                switch (pt.Ptype)
                {
                    case "0":
                        // App.Lang 0 picks the first-language label, and any other value picks
                        // English.
                        if (App.Lang == 0)
                            bPtype.Text = "نقدي";
                        else
                            bPtype.Text = "Cash";
                        break;
                    case "1":
                        if (App.Lang == 0)
                            bPtype.Text = "شيك";
                        else
                            bPtype.Text = "Cheque";
                        break;
                    case "2":
                        if (App.Lang == 0)
                            bPtype.Text = "إشعار";
                        else
                            bPtype.Text = "Settlement";
                        break;
                }
            }
        }
        /// <summary>
        /// Builds a Pay from the form and saves it, then shows the reference the Pay holds
        /// afterwards. Both Pcode's Tag and the Ptype button's Tag must be set beforehand, because
        /// ToString on a null Tag throws.
        /// </summary>
        public static void SaveCashTrans(Control Frm, int Ctype,string Id)
        {
            Label lbl = FormDb.FindLabel(Frm, "Reference");
            TextBox tcdate = FormDb.FindText(Frm, "CashDate");
            TextBox tpcode = FormDb.FindText(Frm, "Pcode");
            TextBox tpdesc = FormDb.FindText(Frm, "Pdescription");
            TextBox tamt = FormDb.FindText(Frm, "Amount");
            TextBox tcomment = FormDb.FindText(Frm, "Comment");
            TextBox tRate = FormDb.FindText(Frm, "Rate");
            TextBox tchk = FormDb.FindText(Frm, "Chkno");
            TextBox tdate = FormDb.FindText(Frm, "Ddate");
            TextBox tbcode = FormDb.FindText(Frm, "Bcode");
            TextBox tcode = FormDb.FindText(Frm, "Code");
            ComboBox cCurr = FormDb.FindCombo(Frm, "Curr");
            ComboBox cProj = FormDb.FindCombo(Frm, "Cproj");
            ComboBox cPhase = FormDb.FindCombo(Frm, "Cphase");
            Button bPtype = FormDb.FindButton(Frm, "Ptype");
            ComboBox cCar = FormDb.FindCombo(Frm, "Ccar");
            CheckBox cLoan = FormDb.FindCheck(Frm, "Loan");
            DataGridView grid = FormDb.FindGrid(Frm, "Grid2");
            Pay pt = new Pay(Ctype, App.TransName);
            pt.Ref = lbl.Text;
            pt.Amount = tamt.Text;
            // The date box must parse in the current culture; it is stored re-formatted with
            // App.DateFormat.
            pt.Date = DateTime.Parse(tcdate.Text).ToString(App.DateFormat);
            // An empty comment is written back to the box as a single space, so both the form and
            // the record hold " " instead of "".
            if (tcomment.Text == "")
                tcomment.Text = " ";
            pt.Comment = tcomment.Text;
            if (cCurr.SelectedIndex != -1)
                pt.Curr = DataBase.GetComboSelection(cCurr);
            if (tRate.Text != "")
                pt.Rate = tRate.Text;
            pt.Pdescx = tpdesc.Text;
            pt.Payee = tpcode.Tag.ToString();
            pt.Id = Id;
            pt.Ref = lbl.Text;
            pt.Proj = DataBase.GetComboSelection(cProj);
            pt.Phase = DataBase.GetComboSelection(cPhase);
            pt.Ptype = bPtype.Tag.ToString();
            // Any text in the cheque-number box forces type "1", whatever the button says.
            if (tchk.Text != "")
                pt.Ptype = "1";
            pt.Payeex = DataBase.GetComboSelection(cCar);
            pt.Lc = tcode.Text;
            if (cLoan.Checked)
                pt.Loan = "1";
            // A single cheque is built from the form fields, with the invoice amount and the cash
            // date as its entry date. The Ddate box must then hold a parseable date. When no bank
            // is chosen, the bank becomes "0".
            if (tchk.Text != "")
            {
                ChkDets ch = new ChkDets();

                ch.Chkno = tchk.Text;
                ch.Amount = tamt.Text;
                ch.Edate = DateTime.Parse(tcdate.Text).ToString(App.DateFormat);
                ch.Ddate = DateTime.Parse(tdate.Text).ToString(App.DateFormat);
                if (tbcode.Tag != null)
                    ch.Bank = tbcode.Tag.ToString();
                else
                    ch.Bank = "0";
                ch.Id = App.CurCashId;
                pt.Cheques.Add(ch);
            }
            // In grid mode, the grid cheques are added after any single cheque, so both can end up
            // on the same payment.
            if (System.IO.File.Exists("concord.txt"))
            {
                // The loop stops before the last row; when the grid allows adding rows, that row
                // is its empty placeholder.
                for (int i = 0; i < grid.Rows.Count - 1; i++)
                {
                    // A row counts only when number, date and amount are all non-null; bank and
                    // place are taken only from cells whose Tag was set.
                    if ((grid.Rows[i].Cells[0].Value != null) & (grid.Rows[i].Cells[1].Value != null) & (grid.Rows[i].Cells[2].Value != null))
                    {
                        ChkDets ch = new ChkDets();
                        ch.Chkno = grid.Rows[i].Cells[0].Value.ToString();
                        ch.Ddate = DateTime.Parse(grid.Rows[i].Cells[1].Value.ToString()).ToString(App.DateFormat);
                        ch.Amount = grid.Rows[i].Cells[2].Value.ToString();
                        if (grid.Rows[i].Cells[3].Tag != null)
                            ch.Bank = grid.Rows[i].Cells[3].Tag.ToString();
                        if (grid.Rows[i].Cells[4].Tag != null)
                            ch.Place = grid.Rows[i].Cells[4].Tag.ToString();
                        pt.Cheques.Add(ch);
                    }
                }
            }
            pt.Save();
            lbl.Text = pt.Ref;
        }
        public static void CalcTrans(Form Frm)
        {
            Label ltotal = FormDb.FindLabel(Frm, "Stotal");
            TextBox tstax = FormDb.FindText(Frm, "Stax");
            TextBox tdisc = FormDb.FindText(Frm, "Disc");
            Label lnet = FormDb.FindLabel(Frm, "Net");
            DataGridView grid = FormDb.FindGrid(Frm, "Grid1");
            try
            {
                double Total = 0;
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    // Only rows with a value in the first cell are counted, so rows without an
                    // item reference add nothing.
                    if (grid.Rows[i] != null)
                        if (grid.Rows[i].Cells[0].Value != null)
                        {
                            // A blank price is written back into the grid as "0", and a blank qty
                            // as "1", so a line with only an item defaults to one unit at zero.
                            if (grid.Rows[i].Cells["price"].Value == null)
                                grid.Rows[i].Cells["price"].Value = "0";
                            if (grid.Rows[i].Cells["price"].Value.ToString() == "")
                                grid.Rows[i].Cells["price"].Value = "0";
                            if (grid.Rows[i].Cells["qty"].Value == null)
                                grid.Rows[i].Cells["qty"].Value = "1";
                            if (grid.Rows[i].Cells["qty"].Value.ToString() == "")
                                grid.Rows[i].Cells["qty"].Value = "1";
                            double T = double.Parse(grid.Rows[i].Cells["qty"].Value.ToString()) * double.Parse((grid.Rows[i].Cells["price"].Value.ToString()));
                            // The unrounded product is added to Total; App.Format only affects the
                            // text shown in the cells and labels.
                            grid.Rows[i].Cells["total"].Value = T.ToString(App.Format);
                            Total += T;
                        }
                }
                ltotal.Text = Total.ToString(App.Format);
                if (tdisc.Text != "")
                    Total -= double.Parse(tdisc.Text);
                if (tstax.Text != "")
                    Total += double.Parse(tstax.Text);
                lnet.Text = Total.ToString(App.Format);
            }
            catch (Exception)
            {
                // Any parse failure, in a grid cell or in the discount or tax box, blanks both
                // labels. Line totals already written before the failure stay in the grid.
                ltotal.Text = "";
                lnet.Text = "";
            }
        }
        /// <summary>
        /// Reads the invoice form into an Invoice and saves it, after recalculating totals. The
        /// save is skipped when the net is blank, which CalcTrans leaves on bad input, or when any
        /// line has a quantity of "0" or blank.
        /// </summary>
        public static void SaveTrans(Form Frm,int Type)
        {
            ComboBox cOrder = FormDb.FindCombo(Frm, "Corder");
            ComboBox cCurr = FormDb.FindCombo(Frm, "Curr");
            ComboBox cStore = FormDb.FindCombo(Frm, "Cstore");
            Label lbl = FormDb.FindLabel(Frm, "Reference");
            TextBox tdate = FormDb.FindText(Frm, "Edate");
            TextBox tpcode = FormDb.FindText(Frm, "Pcode");
            TextBox tpdesc = FormDb.FindText(Frm, "Pdescription");
            Label ltotal = FormDb.FindLabel(Frm, "Stotal");
            TextBox tstax = FormDb.FindText(Frm, "Stax");
            TextBox tdisc = FormDb.FindText(Frm, "Disc");
            Label lnet = FormDb.FindLabel(Frm, "Net");
            TextBox tRate = FormDb.FindText(Frm, "Rate");
            DataGridView grid = FormDb.FindGrid(Frm, "Grid1");
            // "0" means no order is linked. A selected order contributes its Descx as the order
            // reference for every line.
            string Ord = "0";
            if (cOrder.SelectedItem != null)
            {
                Item itx = (Item)cOrder.SelectedItem;
                Ord = itx.Descx;
            }
            // Running CalcTrans first fills blank price and qty cells and refreshes Stotal and
            // Net, which are read below.
            CalcTrans(Frm);
            Invoice iv = new Invoice(Type,App.TransName,App.CurCashId);
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                if (grid.Rows[i] != null)
                    if (grid.Rows[i].Cells[0].Value != null)
                        if (grid.Rows[i].Cells[0].Value.ToString() != "")
                        {
                            ItemDets it = new ItemDets();
                            // Each counted row needs its Tag, holding the item serial, and
                            // non-null cells 1 to 4, or ToString throws.
                            it.Item = grid.Rows[i].Tag.ToString();
                            it.Iref = grid.Rows[i].Cells[0].Value.ToString();
                            it.Descx = grid.Rows[i].Cells[1].Value.ToString();
                            // Columns are read by position here, while CalcTrans writes them by
                            // name; columns 2, 3 and 4 must be the price, qty and total columns.
                            it.Price = grid.Rows[i].Cells[2].Value.ToString();
                            it.Qty = grid.Rows[i].Cells[3].Value.ToString();
                            it.Total = grid.Rows[i].Cells[4].Value.ToString();
                            if (grid.Rows[i].Cells[5].Tag != null)
                                it.Store = grid.Rows[i].Cells[5].Tag.ToString();
                            if (Ord != "0")
                            {
                                it.Ordref = Ord;
                                // With an order, cell 3's Tag must hold the ordered quantity. For
                                // example, ordered 10 and invoiced 4 gives Bord "6"; invoiced 10
                                // or more leaves Bord unset.
                                it.Ord = grid.Rows[i].Cells[3].Tag.ToString();
                                double Bal = double.Parse(it.Ord) - double.Parse(it.Qty);
                                if (Bal > 0)
                                    it.Bord = Bal.ToString();
                            }
                            iv.Items.Add(it);
                        }
            }
            iv.Date = DateTime.Parse(tdate.Text).ToString(App.DateFormat);
            iv.Ref = lbl.Text;
            iv.Id = App.CurInvId;
            iv.Payee = tpcode.Tag.ToString();
            iv.Pdesc = tpdesc.Text;
            iv.Store = DataBase.GetComboSelection(cStore);
            iv.Total = ltotal.Text;
            if(tdisc.Text!="")
            iv.Discv = tdisc.Text;
            if (tstax.Text!="")
            iv.Staxv = tstax.Text;
            iv.Amount = lnet.Text;
            if (cCurr.SelectedIndex != -1)
                iv.Curr = DataBase.GetComboSelection(cCurr);
            if (tRate.Text != "")
                iv.Rate = tRate.Text;
            // Res 0 means save and 1 means skip; a blank net skips without any message.
            int Res = 0;
            if (lnet.Text == "")
                Res = 1;
            for (int i = 0; i < iv.Items.Count; i++)
            {
                // Only the literal strings "0" and "" are rejected, and the first bad line stops
                // the check with one message.
                if ((iv.Items[i].Qty == "0") || (iv.Items[i].Qty == ""))
                {
                    string Msg = "خطأ بالكمبة";
                    if (App.Lang == 1)
                        Msg = "Invalid Quamtity";
                    MessageBox.Show(Msg);
                    Res = 1;
                    break;
                }
            }
            if (Res == 0)
            {
                iv.Save("", App.CurInvId);
                lbl.Text = iv.Ref;
            }
        }
        /// <summary>
        /// Resets the invoice form. It empties the order combo, so SelectedItem is null and
        /// SaveTrans links no order until the combo is filled again.
        /// </summary>
        public static void ClearTrans(Form Frm)
        {
            ComboBox cOrder = FormDb.FindCombo(Frm, "Corder");
            ComboBox cCurr = FormDb.FindCombo(Frm, "Curr");
            ComboBox cStore = FormDb.FindCombo(Frm, "Cstore");
            Label lbl = FormDb.FindLabel(Frm, "Reference");
            TextBox tdate = FormDb.FindText(Frm, "Edate");
            TextBox tpcode = FormDb.FindText(Frm, "Pcode");
            TextBox tpdesc = FormDb.FindText(Frm, "Pdescription");
            Label ltotal = FormDb.FindLabel(Frm, "Stotal");
            TextBox tstax = FormDb.FindText(Frm, "Stax");
            TextBox tdisc = FormDb.FindText(Frm, "Disc");
            Label lnet = FormDb.FindLabel(Frm, "Net");
            TextBox tRate = FormDb.FindText(Frm, "Rate");
            DataGridView grid = FormDb.FindGrid(Frm, "Grid1");
            lbl.Text = "";
            tdisc.Text = "";
            tstax.Text = "";
            lnet.Text = "";
            ltotal.Text = "";
            tpcode.Text = "";
            tpdesc.Text = "";
            // Clearing the Tag drops the chosen payee; SaveTrans reads this Tag and throws while
            // it is null.
            tpcode.Tag = null;
            tdate.Text = DateTime.Now.ToShortDateString();
            grid.Rows.Clear();
            cOrder.Items.Clear();
            if (cCurr.Items.Count > 0)
                cCurr.SelectedIndex = 0;
            tRate.Text = "1";
        }
        /// <summary>
        /// Clears the invoice form and then loads the invoice with reference rf and App.CurInvId
        /// into it. Because ClearTrans emptied the order combo, saving this form again passes Ord
        /// "0".
        /// </summary>
        public static void GetTrans(Form Frm, string rf, int Type)
        {
            FormDb.ClearTrans(Frm);
            ComboBox cOrder = FormDb.FindCombo(Frm, "Corder");
            ComboBox cCurr = FormDb.FindCombo(Frm, "Curr");
            ComboBox cStore = FormDb.FindCombo(Frm, "Cstore");
            Label lbl = FormDb.FindLabel(Frm, "Reference");
            TextBox tdate = FormDb.FindText(Frm, "Edate");
            TextBox tpcode = FormDb.FindText(Frm, "Pcode");
            TextBox tpdesc = FormDb.FindText(Frm, "Pdescription");
            Label ltotal = FormDb.FindLabel(Frm, "Stotal");
            TextBox tstax = FormDb.FindText(Frm, "Stax");
            TextBox tdisc = FormDb.FindText(Frm, "Disc");
            Label lnet = FormDb.FindLabel(Frm, "Net");
            TextBox tRate = FormDb.FindText(Frm, "Rate");
            DataGridView grid = FormDb.FindGrid(Frm, "Grid1");
            Invoice iv = new Invoice(Type, App.TransName, App.CurCashId);
            iv.GetTrans(rf, App.CurInvId);
            // Nothing is filled when the load gives a blank or null Ref.
            if (iv.Ref != "" & iv.Ref != null)
            {
                lbl.Text = iv.Ref;
                // Unlike the payment form, the date is shown in App.DateFormat; SaveTrans parses
                // it back with DateTime.Parse, so that format must be readable in the current
                // culture.
                tdate.Text = (DateTime.Parse(iv.Date)).ToString(App.DateFormat);
                Item it = Item.GetBySerial(iv.Payee);
                tpcode.Text = it.Ref;
                // The invoice store is published through App.CurStoreId and shown in the store
                // combo, from which SaveTrans reads it back.
                App.CurStoreId = iv.Store;
                DataBase.SetComboSelection(cStore, iv.Store);
                DataBase.SetComboSelection(cCurr, iv.Curr);
                tRate.Text = iv.Rate;
                for (int i = 0; i < iv.Items.Count; i++)
                {
                    int idx = grid.Rows.Add();
                    grid.Rows[idx].Tag = iv.Items[i].Item;
                    grid.Rows[idx].Cells[0].Value = iv.Items[i].Iref;
                    grid.Rows[idx].Cells[1].Value = iv.Items[i].Descx;
                    grid.Rows[idx].Cells[2].Value = iv.Items[i].Price;
                    grid.Rows[idx].Cells[3].Value = iv.Items[i].Qty;
                    grid.Rows[idx].Cells[4].Value = iv.Items[i].Total;
                    // The store name comes from one query per line, while the Tag keeps the serial
                    // that SaveTrans copies into each line.
                    grid.Rows[idx].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Serial(iv.Items[i].Store), App.DataName);
                    grid.Rows[idx].Cells[5].Tag = iv.Items[i].Store;
                }
                ltotal.Text = iv.Total;
                tdisc.Text = iv.Discv;
                tstax.Text = iv.Staxv;
                lnet.Text = iv.Amount;
            }
        }
    }
}
