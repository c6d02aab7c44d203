/*
 * Repairs derived columns in the transaction database. It copies pid, code and type from
 * enterprise into bal by serial, fills zero start prices from an item's average price, and fills
 * zero invoice costs as qty times a price. UpdateBalInvPrice and UpdateStartPrice both end by
 * calling UpdateInvoiceCost. Every query result is read from index 1, so row 0 is never treated as
 * data. The longer loops show a Monitor window with progress text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DorsaLia{
    public class DataRepair
    {
        /// <summary>
        /// Wraps a value as a SQL string literal by doubling single quotes, with null treated as
        /// empty, so O'Neil becomes 'O''Neil' and null becomes ''.
        /// </summary>
        private static string Quote(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Accepts only text that parses as a decimal under the invariant culture, so '12.5' and
        /// '1e3' pass but '12,5' fails. Prices are spliced into SQL unquoted, so this check is what
        /// keeps non-numeric text out of those statements.
        /// </summary>
        private static bool IsNumber(string value)
        {
            decimal d;
            return decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
        }

        public static void UpdateCodes()
        {
            Monitor mon = new Monitor();
            mon.Show();
            mon.TopMost = true;
            // Serials come from the App.TransName database while the lookup below uses
            // App.DataName, so both connections are used in each pass.
            List<List<string>> source = DataAccess.ExecQuary("select distinct serial from bal", App.TransName);
            for (int i = 1; i < source.Count; i++)
            {
                List<List<string>> q = DataAccess.ExecQuary("select pid,code,type from enterprise where serial=" + Quote(source[i][0]), App.DataName);
                // Count > 1 means at least one row past index 0. Only the first of those rows is
                // used, and a serial with no match leaves bal unchanged.
                if (q.Count > 1)
                {
                    DataAccess.Exec("update bal set pid=" + Quote(q[1][0]) + ",code=" + Quote(q[1][1]) + ",typed=" + Quote(q[1][2]) + " where serial=" + Quote(source[i][0]), App.TransName);
                }
                // The count shown includes row 0, so a result of 3 rows shows 1-3 and then 2-3.
                mon.label1.Text = "Processing " + i.ToString() + "-" + source.Count.ToString();
                // DoEvents lets the Monitor repaint between database round trips.
                System.Windows.Forms.Application.DoEvents();
            }
            mon.Close();
        }

        public static void UpdateBalInvPrice()
        {
            Monitor mon = new Monitor();
            mon.Show();
            mon.TopMost = true;
            System.Windows.Forms.Application.DoEvents();
            // Only type 2 serials with no start price and a positive start+bal are priced here.
            List<List<string>> source = DataAccess.ExecQuary("select distinct serial from bal where typed=2 and sprice=0 and start+bal>0", App.TransName);
            for (int i = 1; i < source.Count; i++)
            {
                mon.label1.Text = "Processing " + i.ToString() + "/" + source.Count.ToString();
                mon.Refresh(); 
                string q = Item.GetAvPrice(source[i][0]);
                // The & operator evaluates all three tests. A blank, zero or non-numeric average
                // price skips the serial.
                if (q != "" & q != "0" & IsNumber(q))
                {
                    DataAccess.Exec("update bal set sprice=" + q + " where serial=" + Quote(source[i][0]), App.TransName);
                    // Sales and return lines for the item get cost = qty × price, so qty 4 at 12.5
                    // gives 50.
                    DataAccess.Exec("update sinvd set cost=qty*" + q + " where item=" + Quote(source[i][0]), App.TransName);
                    DataAccess.Exec("update rsinvd set cost=qty*" + q + " where item=" + Quote(source[i][0]), App.TransName);
                }
            }

            // Runs once after the loop for every bal row whose balv is still 0, not only the
            // serials priced above.
            DataAccess.Exec("update bal set balv=bal*sprice where balv=0", App.TransName);

            mon.Close();
            // Called after this Monitor closes because UpdateInvoiceCost opens its own. It prices
            // invoice lines still at zero cost.
            UpdateInvoiceCost();
        }

        public static void UpdateStartPrice()
        {
            // Uses the same pricing as UpdateBalInvPrice, but filtered on start>0 and with no
            // progress window. Invoice lines are left to UpdateInvoiceCost.
            List<List<string>> source = DataAccess.ExecQuary("select distinct serial from bal where typed=2 and sprice=0 and start>0", App.TransName);
            for (int i = 1; i < source.Count; i++)
            {
                string q = Item.GetAvPrice(source[i][0]);
                if (q != "" & q != "0" & IsNumber(q))
                {
                    DataAccess.Exec("update bal set sprice=" + q + " where serial=" + Quote(source[i][0]), App.TransName);                }
                System.Windows.Forms.Application.DoEvents();
                        }
            DataAccess.Exec("update bal set balv=bal*sprice where balv=0", App.TransName);
            UpdateInvoiceCost();
        } 

        public static void UpdateInvoiceCost()
        {
            Monitor mon = new Monitor();
            mon.Show();
            mon.TopMost = true;
            List<List<string>> source = DataAccess.ExecQuary("select distinct item from sinvd where cost=0", App.TransName);
            for (int i = 1; i < source.Count; i++)
            {
                mon.label1.Text = "Processing Invoices " + i.ToString() + "/" + source.Count.ToString();
                mon.Refresh();
                string q = Item.GetAvPrice(source[i][0]);
                // Falls back to GetPPrice with an empty second argument when there is no average
                // price.
                if (q == "" || q == "0")
                    q = Item.GetPPrice(source[i][0], "");
                if (q != "" && q != "0" && IsNumber(q))
                {
                    // Return lines for the same item are updated too, so those items usually drop
                    // out of the second query.
                    DataAccess.Exec("update sinvd set cost=qty*" + q + " where item=" + Quote(source[i][0]), App.TransName);
                    DataAccess.Exec("update rsinvd set cost=qty*" + q + " where item=" + Quote(source[i][0]), App.TransName);
                }
            }

            // This query runs after the first pass, so it lists only return items still at cost 0,
            // such as items absent from sinvd or lines with qty 0.
            source = DataAccess.ExecQuary("select distinct item from rsinvd where cost=0", App.TransName);
            for (int i = 1; i < source.Count; i++)
            {
                mon.label1.Text = "Processing Invoices Ret. " + i.ToString() + "/" + source.Count.ToString();
                mon.Refresh();
                string q = Item.GetAvPrice(source[i][0]);
                if (q == "" || q == "0")
                    q = Item.GetPPrice(source[i][0], "");
                if (q != "" && q != "0" && IsNumber(q))
                {  
                    DataAccess.Exec("update rsinvd set cost=qty*" + q + " where item=" + Quote(source[i][0]), App.TransName);
                }
            }
            mon.Close();
        }
    }
}
