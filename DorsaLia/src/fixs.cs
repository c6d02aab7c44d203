/*
 * A borderless maintenance form whose buttons run bulk repairs over the transaction database and
 * the master data. Most handlers read a whole table through DataAccess.ExecQuary, skip row 0 of
 * the result, and send one UPDATE per row back to App.TransName. Those handlers look up related
 * values in App.DataName or in the database named one less than App.TransName. Cost repairs pick a
 * unit price through the Item price chain and store qty times that price on sale and sale-return
 * lines. A second pass copies each payee's enterprise type onto invoice, cash and transfer
 * headers, while a topmost Monitor window shows progress and is closed when the work ends.
 */
namespace DorsaLia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Hosts seven action buttons: Gr4 and Gr5 recompute costs and payee types, and button1 to
    /// button5 call option, code, schema, balance and opening-price routines.
    /// </summary>
    public class fixs : Form
    {
        /// <summary>
        /// Header panel sized to nearly the whole client area; it holds the close link, the Head
        /// title and panel6, and lies behind the buttons because it is added to the form last.
        /// </summary>
        private Panel Cap;
        private Panel panel6;
        private Label Head;
        /// <summary>
        /// Inner panel that carries button4 and button5; the other five buttons sit on the form
        /// directly.
        /// </summary>
        private Panel Capx;
        private Button Gr4;
        private Button button1;
        private LinkLabel Cls;
        private Button button2;
        private Button button3;
        private Button Gr5;
        /// <summary>
        /// Stays null because InitializeComponent creates no component container, so Dispose skips
        /// it.
        /// </summary>
        private IContainer components = null;
        private Button button4;
        private Button button5;

        /// <summary>
        /// Controls must exist before the language and theme passes, so InitializeComponent runs
        /// first; the right-to-left layout is applied only when App.Lang is 0, while the theme is
        /// applied in every case.
        /// </summary>
        public fixs()
        {
            this.InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fast repair: unlike UpdateCost it only touches rows whose target column is empty or "0",
        /// so costs, pay and type values already filled are kept; at the end it closes this form as
        /// well as the progress window.
        /// </summary>
        private void Gr4_Click(object sender, EventArgs e)
        {
            // The progress window is shown and forced on top before the long synchronous passes;
            // its label is repainted per row with Refresh because the loops block the UI thread.
            Monitor m = new Monitor();
            m.Show();
            m.TopMost = true;
            // Rows come ordered by date; column 4 is the stored cost and decides whether a line is
            // recomputed.
            List<List<string>> Q = DataAccess.ExecQuary("select item,date,ref,id,cost from sinvd order by date", App.TransName);
            // Loops start at 1, so row 0 of every ExecQuary result is never processed; Q.Count
            // still includes it, so with 101 rows the label ends at 100/101.
            for (int i = 1; i < Q.Count; i++)
            {
                // A sale line is priced only when its cost is empty or "0" and it has both an item
                // and a date.
                if (Q[i][4] == "" || Q[i][4] == "0")
                    if (Q[i][0] != "" & Q[i][1] != "")
                    {
                        m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Q.Count.ToString();
                        m.Refresh();
                        // Price chain: first the price at the line's date, then the average price
                        // if that was "0", then GetPPrice if still empty or "0". A "" from
                        // GetCurPrice skips the average step. Example: "0", then "", then "12.5"
                        // gives 12.5, and a line with qty 4 gets cost 50.
                        string p = Item.GetCurPrice(Q[i][0], Q[i][1]);
                        if (p == "0") p = Item.GetAvPrice(Q[i][0]);
                        if (p == "" || p == "0") p = Item.GetPPrice(Q[i][0],"");
                        // An empty final price leaves the row unchanged; the update matches on
                        // item, ref and id, so every line sharing those three values gets the same
                        // cost.
                        if (p != "")
                            DataAccess.Exec("update sinvd set cost=qty*" + p + " where item=" + Q[i][0] + " and ref=" + Q[i][2] + " and id=" + Q[i][3], App.TransName);
                    }
            }

            // Return lines use the same chain and cost filter, but without the item and date check
            // that sale lines have.
            Q = DataAccess.ExecQuary("select item,date,ref,id,cost from rsinvd order by date", App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {
                if (Q[i][4] == "" || Q[i][4] == "0")
                {
                    m.label1.Text = "Processing Invoices Ret. " + i.ToString() + "/" + Q.Count.ToString();
                    m.Refresh();
                    string p = Item.GetCurPrice(Q[i][0], Q[i][1]);
                    if (p == "0") p = Item.GetAvPrice(Q[i][0]);
                    if (p == "" || p == "0") p = Item.GetPPrice(Q[i][0], "");
                    if (p != "")
                        DataAccess.Exec("update rsinvd set cost=qty*" + p + " where item=" + Q[i][0] + " and ref=" + Q[i][2] + " and id=" + Q[i][3], App.TransName);
                }
            }

            // Header pass: pay is filled from the enterprise type of the payee serial, looked up
            // in App.DataName while the invoice table lives in App.TransName; the same block
            // repeats for rpinv, sinv and rsinv by changing tbl.
            string tbl = "pinv";
            Q = DataAccess.ExecQuary("select ref,id,payee,pay from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {
                if (Q[i][3] == "" || Q[i][3] == "0")
                {
                    m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Q.Count.ToString();
                    m.Refresh();
                    // An empty result, such as a payee serial with no enterprise row, leaves pay
                    // as it was.
                    string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                    if (p != "")
                        DataAccess.Exec("update " + tbl + " set pay=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
                }
            }

            tbl = "rpinv";
            Q = DataAccess.ExecQuary("select ref,id,payee,pay from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {
                if (Q[i][3] == "" || Q[i][3] == "0")
                {
                    m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Q.Count.ToString();
                    m.Refresh();
                    string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                    if (p != "")
                        DataAccess.Exec("update " + tbl + " set pay=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
                }
            }

            tbl = "sinv";
            Q = DataAccess.ExecQuary("select ref,id,payee,pay from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {
                if (Q[i][3] == "" || Q[i][3] == "0")
                {
                    m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Q.Count.ToString();
                    m.Refresh();
                    string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                    if (p != "")
                        DataAccess.Exec("update " + tbl + " set pay=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
                }
            }

            tbl = "rsinv";
            Q = DataAccess.ExecQuary("select ref,id,payee,pay from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {
                if (Q[i][3] == "" || Q[i][3] == "0")
                {
                    m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Q.Count.ToString();
                    m.Refresh();
                    string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                    if (p != "")
                        DataAccess.Exec("update " + tbl + " set pay=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
                }
            }

            // Cash tables keep the payee's type in a column named type, which the update writes as
            // [type].
            tbl = "cashin";
            Q = DataAccess.ExecQuary("select ref,id,payee,type from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {
                if (Q[i][3] == "" || Q[i][3] == "0")
                {
                    m.label1.Text = "Processing Cashin " + i.ToString() + "/" + Q.Count.ToString();
                    m.Refresh();
                    string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                    if (p != "")
                        DataAccess.Exec("update " + tbl + " set [type]=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
                }
            }

            tbl = "cashout";
            Q = DataAccess.ExecQuary("select ref,id,payee,type from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {
                if (Q[i][3] == "" || Q[i][3] == "0")
                {
                    m.label1.Text = "Processing Cashout " + i.ToString() + "/" + Q.Count.ToString();
                    m.Refresh();
                    string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                    if (p != "")
                        DataAccess.Exec("update " + tbl + " set [type]=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
                }
            }

            // Transfers have two parties: payee feeds refout and payeex feeds refin.
            tbl = "monyt";
            Q = DataAccess.ExecQuary("select ref,id,payee,payeex,refout,refin from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {
                // If either column is empty, both are rewritten, so a refout or refin already set
                // is overwritten whenever its partner is blank.
                if (Q[i][4] == "" || Q[i][5] == "")
                {
                    m.label1.Text = "Processing Mony Transfere " + i.ToString() + "/" + Q.Count.ToString();
                    m.Refresh();
                    string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                    // Here ref is quoted with single quotes doubled, unlike the unquoted ref used
                    // for the other tables.
                    if (p != "")
                        DataAccess.Exec("update " + tbl + " set refout=" + p + " where ref='" + Q[i][0].Replace("'", "''") + "' and id=" + Q[i][1], App.TransName);

                    // p is reused for the second lookup, so refin depends only on payeex's type.
                    p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][3], App.DataName);
                    if (p != "")
                        DataAccess.Exec("update " + tbl + " set refin=" + p + " where ref='" + Q[i][0].Replace("'", "''") + "' and id=" + Q[i][1], App.TransName);

                }
            }

            // Closing the monitor and then this form ends the fast repair; UpdateCost and
            // UpdateCostp leave the form open.
            m.Close();
            this.Close();

        }

        /// <summary>
        /// The option refresh runs only when Application.ProductName equals one specific product
        /// name; otherwise the button only switches the cursor to wait and back.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            this.Cursor = Cursors.WaitCursor;
            if (Application.ProductName == "Cairo")
            {
                App.SetOptions();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Delegates entirely to DataRepair.UpdateCodes, with the wait cursor shown for its
        /// duration.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            this.Cursor  =Cursors.WaitCursor ;
            DataRepair.UpdateCodes();
            this.Cursor  =Cursors.Default;
        }

        /// <summary>
        /// App.AlterDbase runs before the copy; then each purchase invoice's lc value is pushed
        /// down to all pinvd lines with the same ref and id.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor ;
            App.AlterDbase();
            List<List<string>> Q = DataAccess.ExecQuary("select ref,id,lc from pinv", App.TransName);
            List<string> SqlCMDList = new List<string>();
            // Statements are collected and sent in one Exec list call rather than one call per
            // invoice; an empty pinv yields an empty list.
            for (int j = 1; j < Q.Count; j++)
                SqlCMDList.Add("update pinvd set lc=" + Q[j][2] + " where ref=" + Q[j][0] + " and id=" + Q[j][1]);
            // Runs against App.TransName, the same database pinv was read from.
            DataAccess.Exec(SqlCMDList, App.TransName);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// App.UseProp chooses the pass: 0 prices by item only, and any other value also keys
        /// prices and updates by the prop column.
        /// </summary>
        private void Gr5_Click(object sender, EventArgs e)
        {
            if (App.UseProp == 0) UpdateCost();
            else UpdateCostp();
        }

        /// <summary>
        /// Full recompute with properties: no row is skipped for already having a cost or pay
        /// value, and prop (column 4) is passed to the current and average price lookups and added
        /// to the update's WHERE clause.
        /// </summary>
        private void UpdateCostp()
        {
            Monitor m = new Monitor();
            m.Show();
            m.TopMost = true;
            List<List<string>> Q = DataAccess.ExecQuary("select item,date,ref,id,prop from sinvd order by date", App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {
                if (Q[i][0] != "" & Q[i][1] != "")
                {
                    m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Q.Count.ToString();
                    m.Refresh();
                    string p = Item.GetCurPrice(Q[i][0], Q[i][1], Q[i][4]);
                    if (p == "0") p = Item.GetAvPrice(Q[i][0], Q[i][4]);
                    // The last fallback ignores prop, so a line whose property has no current or
                    // average price receives the item's GetPPrice value.
                    if (p == "" || p == "0") p = Item.GetPPrice(Q[i][0], "");
                    if (p != "")
                        DataAccess.Exec("update sinvd set cost=qty*" + p + " where item=" + Q[i][0] + " and ref=" + Q[i][2] + " and id=" + Q[i][3] + " and prop=" + Q[i][4], App.TransName);
                }
            }
            // Return lines are priced without the item and date check used for sales.
            Q = DataAccess.ExecQuary("select item,date,ref,id,prop from rsinvd order by date", App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {

                m.label1.Text = "Processing Invoices Ret. " + i.ToString() + "/" + Q.Count.ToString();
                m.Refresh();
                string p = Item.GetCurPrice(Q[i][0], Q[i][1], Q[i][4]);
                if (p == "0") p = Item.GetAvPrice(Q[i][0], Q[i][4]);
                if (p == "" || p == "0") p = Item.GetPPrice(Q[i][0], "");
                if (p != "")
                    DataAccess.Exec("update rsinvd set cost=qty*" + p + " where item=" + Q[i][0] + " and ref=" + Q[i][2] + " and id=" + Q[i][3] + " and prop=" + Q[i][4], App.TransName);
            }
            // The header and transfer passes below match those in Gr4_Click minus the
            // empty-or-zero filter, so every pay, type, refout and refin is rewritten wherever a
            // type is found.
            string tbl = "pinv";
            Q = DataAccess.ExecQuary("select ref,id,payee,pay from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {

                m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Q.Count.ToString();
                m.Refresh();
                string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                if (p != "")
                    DataAccess.Exec("update " + tbl + " set pay=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
            }

            tbl = "rpinv";
            Q = DataAccess.ExecQuary("select ref,id,payee,pay from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {

                m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Q.Count.ToString();
                m.Refresh();
                string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                if (p != "")
                    DataAccess.Exec("update " + tbl + " set pay=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
            }

            tbl = "sinv";
            Q = DataAccess.ExecQuary("select ref,id,payee,pay from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {

                m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Q.Count.ToString();
                m.Refresh();
                string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                if (p != "")
                    DataAccess.Exec("update " + tbl + " set pay=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
            }

            tbl = "rsinv";
            Q = DataAccess.ExecQuary("select ref,id,payee,pay from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {

                m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Q.Count.ToString();
                m.Refresh();
                string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                if (p != "")
                    DataAccess.Exec("update " + tbl + " set pay=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
            }

            tbl = "cashin";
            Q = DataAccess.ExecQuary("select ref,id,payee,type from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {

                m.label1.Text = "Processing Cashin " + i.ToString() + "/" + Q.Count.ToString();
                m.Refresh();
                string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                if (p != "")
                    DataAccess.Exec("update " + tbl + " set [type]=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
            }

            tbl = "cashout";
            Q = DataAccess.ExecQuary("select ref,id,payee,type from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {

                m.label1.Text = "Processing Cashout " + i.ToString() + "/" + Q.Count.ToString();
                m.Refresh();
                string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                if (p != "")
                    DataAccess.Exec("update " + tbl + " set [type]=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
            }

            tbl = "monyt";
            Q = DataAccess.ExecQuary("select ref,id,payee,payeex,refout,refin from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {

                m.label1.Text = "Processing Mony Transfere " + i.ToString() + "/" + Q.Count.ToString();
                m.Refresh();
                string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                if (p != "")
                    DataAccess.Exec("update " + tbl + " set refout=" + p + " where ref='" + Q[i][0].Replace("'", "''") + "' and id=" + Q[i][1], App.TransName);
                p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][3], App.DataName);
                if (p != "")
                    DataAccess.Exec("update " + tbl + " set refin=" + p + " where ref='" + Q[i][0].Replace("'", "''") + "' and id=" + Q[i][1], App.TransName);

            }
            // Only the progress window is closed; this form stays open.
            m.Close();
        }

        /// <summary>
        /// Same passes as Gr4_Click, but every row is recomputed whatever its current cost, pay or
        /// type; sale lines still need an item and a date.
        /// </summary>
        private void UpdateCost()
        {
            Monitor m = new Monitor();
            m.Show();
            m.TopMost = true;
            // No cost column is selected because no filter on it is applied.
            List<List<string>> Q = DataAccess.ExecQuary("select item,date,ref,id from sinvd order by date", App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {
                if (Q[i][0] != "" & Q[i][1] != "")
                {
                    m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Q.Count.ToString();
                    m.Refresh();
                    string p = Item.GetCurPrice(Q[i][0], Q[i][1]);
                    if (p == "0") p = Item.GetAvPrice(Q[i][0]);
                    if (p == "" || p == "0") p = Item.GetPPrice(Q[i][0], "");
                    if (p != "")
                        DataAccess.Exec("update sinvd set cost=qty*" + p + " where item=" + Q[i][0] + " and ref=" + Q[i][2] + " and id=" + Q[i][3], App.TransName);
                }
            }
            Q = DataAccess.ExecQuary("select item,date,ref,id from rsinvd order by date", App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {

                m.label1.Text = "Processing Invoices Ret. " + i.ToString() + "/" + Q.Count.ToString();
                m.Refresh();
                string p = Item.GetCurPrice(Q[i][0], Q[i][1]);
                if (p == "0") p = Item.GetAvPrice(Q[i][0]);
                if (p == "" || p == "0") p = Item.GetPPrice(Q[i][0], "");
                if (p != "")
                    DataAccess.Exec("update rsinvd set cost=qty*" + p + " where item=" + Q[i][0] + " and ref=" + Q[i][2] + " and id=" + Q[i][3], App.TransName);
            }
            string tbl = "pinv";
            Q = DataAccess.ExecQuary("select ref,id,payee,pay from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {

                m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Q.Count.ToString();
                m.Refresh();
                string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                if (p != "")
                    DataAccess.Exec("update " + tbl + " set pay=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
            }

            tbl = "rpinv";
            Q = DataAccess.ExecQuary("select ref,id,payee,pay from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {

                m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Q.Count.ToString();
                m.Refresh();
                string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                if (p != "")
                    DataAccess.Exec("update " + tbl + " set pay=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
            }

            tbl = "sinv";
            Q = DataAccess.ExecQuary("select ref,id,payee,pay from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {

                m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Q.Count.ToString();
                m.Refresh();
                string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                if (p != "")
                    DataAccess.Exec("update " + tbl + " set pay=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
            }

            tbl = "rsinv";
            Q = DataAccess.ExecQuary("select ref,id,payee,pay from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {

                m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Q.Count.ToString();
                m.Refresh();
                string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                if (p != "")
                    DataAccess.Exec("update " + tbl + " set pay=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
            }

            tbl = "cashin";
            Q = DataAccess.ExecQuary("select ref,id,payee,type from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {

                m.label1.Text = "Processing Cashin " + i.ToString() + "/" + Q.Count.ToString();
                m.Refresh();
                string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                if (p != "")
                    DataAccess.Exec("update " + tbl + " set [type]=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
            }

            tbl = "cashout";
            Q = DataAccess.ExecQuary("select ref,id,payee,type from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {

                m.label1.Text = "Processing Cashout " + i.ToString() + "/" + Q.Count.ToString();
                m.Refresh();
                string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                if (p != "")
                    DataAccess.Exec("update " + tbl + " set [type]=" + p + " where ref=" + Q[i][0] + " and id=" + Q[i][1], App.TransName);
            }

            tbl = "monyt";
            Q = DataAccess.ExecQuary("select ref,id,payee,payeex,refout,refin from " + tbl, App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {

                m.label1.Text = "Processing Mony Transfere " + i.ToString() + "/" + Q.Count.ToString();
                m.Refresh();
                string p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][2], App.DataName);
                if (p != "")
                    DataAccess.Exec("update " + tbl + " set refout=" + p + " where ref='" + Q[i][0].Replace("'", "''") + "' and id=" + Q[i][1], App.TransName);
                p = DataAccess.ExecVal("select type from enterprise where serial=" + Q[i][3], App.DataName);
                if (p != "")
                    DataAccess.Exec("update " + tbl + " set refin=" + p + " where ref='" + Q[i][0].Replace("'", "''") + "' and id=" + Q[i][1], App.TransName);

            }
            m.Close();

        }

        /// <summary>
        /// Builds the borderless layout: each button shares one colour scheme and font, keeps an
        /// English Text and a second caption in Tag, and gets its Click handler here. Controls are
        /// added front to back, so Cap, added last, lies beneath the buttons; layout is suspended
        /// while they are set up.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.panel6 = new Panel();
            this.Head = new Label();
            this.Capx = new Panel();
            this.button4 = new Button();
            this.Gr4 = new Button();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.Gr5 = new Button();
            this.button5 = new Button();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            base.SuspendLayout();
            this.Cap.BackColor = Color.Transparent;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(0x14d, 0x195);
            this.Cap.TabIndex = 350;
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(0x12e, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(0x1d, 0x19);
            this.Cls.TabIndex = 0x11d;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Location = new Point(0x3b2, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(0x20, 0x18);
            this.panel6.TabIndex = 13;
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(0x77, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(0x5f, 0x10);
            this.Head.TabIndex = 12;
            this.Head.Tag = "ضبط البيلنات";
            this.Head.Text = "Data Ajust";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            this.Capx.Controls.Add(this.button5);
            this.Capx.Controls.Add(this.button4);
            this.Capx.Location = new Point(30, 0x1f);
            this.Capx.Name = "Capx";
            this.Capx.Size = new Size(0x110, 0x159);
            this.Capx.TabIndex = 0x160;
            this.button4.BackColor = Color.LightSlateGray;
            this.button4.BackgroundImageLayout = ImageLayout.Stretch;
            this.button4.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.button4.FlatStyle = FlatStyle.Flat;
            this.button4.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button4.ForeColor = Color.White;
            this.button4.Location = new Point(0x10, 0x128);
            this.button4.Name = "button4";
            this.button4.Size = new Size(0xf1, 0x29);
            this.button4.TabIndex = 0x1b7;
            this.button4.Tag = "تحديث أسعار إفتتاح";
            this.button4.Text = "Update Start Prices";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.Gr4.BackColor = Color.LightSlateGray;
            this.Gr4.BackgroundImageLayout = ImageLayout.Stretch;
            this.Gr4.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Gr4.FlatStyle = FlatStyle.Flat;
            this.Gr4.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Gr4.ForeColor = Color.White;
            this.Gr4.Location = new Point(0x2e, 280);
            this.Gr4.Name = "Gr4";
            this.Gr4.Size = new Size(0xf1, 0x29);
            this.Gr4.TabIndex = 0x1b6;
            this.Gr4.Tag = "تحديث سريع";
            this.Gr4.Text = "Update Fast";
            this.Gr4.UseVisualStyleBackColor = false;
            this.Gr4.Click += new EventHandler(this.Gr4_Click);
            this.button1.BackColor = Color.LightSlateGray;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button1.ForeColor =Color.White;
            this.button1.Location = new Point(0x2e, 0xba);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0xf1, 0x29);
            this.button1.TabIndex = 0x1b7;
            this.button1.Tag = "تحديث القوائم";
            this.button1.Text = "Update Menu";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.BackColor = Color.LightSlateGray;
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(0x2e, 0x8b);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0xf1, 0x29);
            this.button2.TabIndex = 0x1b8;
            this.button2.Tag = "تحديث الأكواد";
            this.button2.Text = "Update Codes";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button3.BackColor = Color.LightSlateGray;
            this.button3.BackgroundImageLayout = ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button3.ForeColor = Color.White;
            this.button3.Location = new Point(0x2e, 0x2f);
            this.button3.Name = "button3";
            this.button3.Size = new Size(0xf1, 0x29);
            this.button3.TabIndex = 0x1b9;
            this.button3.Tag = "مراجعة قاعدة البيانات";
            this.button3.Text = "Review Database";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.Gr5.BackColor = Color.LightSlateGray;
            this.Gr5.BackgroundImageLayout = ImageLayout.Stretch;
            this.Gr5.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Gr5.FlatStyle = FlatStyle.Flat;
            this.Gr5.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Gr5.ForeColor =Color.White;
            this.Gr5.Location = new Point(0x2e, 0xe9);
            this.Gr5.Name = "Gr5";
            this.Gr5.Size = new Size(0xf1, 0x29);
            this.Gr5.TabIndex = 0x1ba;
            this.Gr5.Tag = "تحديث التكلفة";
            this.Gr5.Text = "Update Cost Prices";
            this.Gr5.UseVisualStyleBackColor = false;
            this.Gr5.Click += new EventHandler(this.Gr5_Click);
            this.button5.BackColor = Color.LightSlateGray;
            this.button5.BackgroundImageLayout = ImageLayout.Stretch;
            this.button5.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.button5.FlatStyle = FlatStyle.Flat;
            this.button5.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button5.ForeColor = Color.White;
            this.button5.Location = new Point(0x10, 0x3e);
            this.button5.Name = "button5";
            this.button5.Size = new Size(0xf1, 0x29);
            this.button5.TabIndex = 0x1bc;
            this.button5.Tag = "ضبط الأرصدة";
            this.button5.Text = "Adjust Balances";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new EventHandler(this.button5_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor =Color.FromArgb(52, 55, 60);
            base.ClientSize = new Size(0x14f, 0x197);
            base.Controls.Add(this.Gr5);
            base.Controls.Add(this.button3);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.Gr4);
            base.Controls.Add(this.Capx);
            base.Controls.Add(this.Cap);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "fixs";
            this.Text = "fixs";
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Recomputes item balances and then the balances handled by UpdateCsBals, both as of the
        /// current time, in that order.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Business.UpdateItemsBals(System.DateTime.Now);
            Business.UpdateCsBals(System.DateTime.Now);
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Carries opening prices from the database one step before App.TransName into this
        /// database's bal rows with typed 2.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Monitor m = new Monitor();
            m.Show();
            m.TopMost = true;

            // App.TransName must parse as an integer or int.Parse throws; for a name of "7", prior
            // data is read from "6".
            string t = (int.Parse(App.TransName) - 1).ToString();
            // distinct gives each serial one price lookup and one update, however many typed 2
            // rows share it.
            List<List<string>> Q = DataAccess.ExecQuary("select distinct serial from bal where typed=2", App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {
                // Prefers the purchase price from the prior database's pinvd; if that is empty or
                // "0", falls back to that database's bal sprice; an empty result leaves the
                // current sprice unchanged.
                string p = DataAccess.ExecVal("select price from pinvd where item=" + Q[i][0], t);
                if (p == "" || p == "0") p = DataAccess.ExecVal("select sprice from bal where serial=" + Q[i][0], t);
                if (p != "")
                    DataAccess.Exec("update bal set sprice=" + p + " where serial=" + Q[i][0], App.TransName);
                m.label1.Text = i.ToString() + "/" + Q.Count.ToString();
                // DoEvents lets the window process pending messages, so the progress label
                // repaints while the loop runs.
                Application.DoEvents();
            }
            m.Close();
        }


    }
}
