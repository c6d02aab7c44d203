/*
 * Rebuilds running balances from transaction tables by totalling each table's rows, filtered by a
 * date clause, and adding or subtracting those totals into a shared in-memory list of Bal records.
 * UpdateItemBal handles one stock table per call, keyed by item, store and, in some branches,
 * property and unit; in some branches it books a bundled item against its parts instead of itself.
 * It only fills the list and leaves writing to its callers. UpdateCsBals resets the bal table to
 * its start values and feeds a fixed sequence of tables and signs into one list through
 * UpdateCsBal. It then passes that list to UpdateCsBalAll, which adds each record's start value
 * and writes the result back, inserting rows that are missing.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Collections.Generic;

namespace DorsaLia
{
    public partial class Business
    {
        /// <summary>
        /// Adds one table's totals into Bals in place, finding an existing record by key or
        /// appending a new one. Store is the column used as the store in most branches, Sign "+"
        /// adds and any other value subtracts, and Date is a SQL fragment placed right after the
        /// table name. Date must begin with a where clause, because several branches append " and
        /// ..." to it. The iteme and itemc branches ignore Store and Sign. Progress goes to mon,
        /// which is closed before returning.
        /// </summary>
        public static void UpdateItemBal(List<Bal> Bals, string Table, string Store, string Sign, string Date, Monitor mon)
        {
            string Query = "";
            List<List<string>> Items, Parts;
            string nqty; int found, partFound;
            Bal B;
            // C# matches the named cases wherever they are written, so this default, though first,
            // only runs for table names not listed below.
            switch (Table) 
            {
                default:
                    if (Table == "proddx" || Table == "proddy")
                        Query = " and status=0";
                    // Columns come back as item, store, prop, unit, total, read below as indices 0
                    // to 4; only this branch counts bonus as quantity.
                    Items = DataAccess.ExecQuary("select item," + Store + ",prop,unit,sum(qty+bonus) from " + Table + Date + Query + " group by item," + Store + ",prop,unit", App.TransName);
                    // Index 0 of every result is skipped here and in every loop below, so only
                    // rows from 1 on are booked.
                    for (int row = 1; row < Items.Count; row++)
                    {
                        // The item's serial is pasted into the query; each row after the first
                        // gives one part's serial and its quantity per unit of the item.
                        Parts = DataAccess.ExecQuary("select item,qty from bundel where serial=" + Items[row][0], App.DataName);
                        // The progress text is set once per part, so an item with three parts
                        // refreshes the window three times.
                        for (int part = 1; part < Parts.Count; part++)
                        {
                            mon.label1.Text = "Processing " + Table + " " + row.ToString() + "/" + Items.Count;
                            mon.Refresh();
                            // An empty or "0" total books nothing and creates no record.
                            if (Items[row][4] != "" & Items[row][4] != "0")
                            {
                                // The part quantity is the item total times the part's per-unit
                                // quantity. For example, an item total of "3" and a part quantity
                                // of "2" give nqty "6", so with Sign "-" the part's record drops
                                // by 6.
                                nqty = (double.Parse(Items[row][4]) * double.Parse(Parts[part][1])).ToString();
                                partFound = 0;
                                for (int k = 0; k < Bals.Count; k++)
                                {
                                    // Part records are matched on serial and store only, so every
                                    // prop and unit of a part share one record.
                                    if (Bals[k].Serial == Parts[part][0] & Bals[k].Store == Items[row][1])
                                    {
                                        partFound = 1;
                                        if (Sign == "+")
                                            Bals[k].CBal = Bals[k].CBal + double.Parse(nqty);
                                        else
                                            Bals[k].CBal = Bals[k].CBal - double.Parse(nqty);
                                        break;
                                    }
                                }
                                if (partFound == 0)
                                {
                                    // A record created for a part gets only Serial, Store and
                                    // CBal; Prop and Unit keep whatever a new Bal holds.
                                    B = new Bal();
                                    B.Serial = Parts[part][0];
                                    B.Store = Items[row][1];
                                    if (Sign == "+")
                                        B.CBal = B.CBal + double.Parse(nqty);
                                    else
                                        B.CBal = B.CBal - double.Parse(nqty);
                                    Bals.Add(B);
                                }
                            }
                        }
                        // With fewer than two rows from bundel the item has no parts and is booked
                        // under its own serial instead.
                        if (Parts.Count < 2)
                        {
                            mon.label1.Text = "Processing " + Table + " " + row.ToString() + "/" + Items.Count;
                            mon.Refresh();
                            if (Items[row][4] != "" & Items[row][4] != "0")
                            {
                                found = 0;
                                for (int k = 0; k < Bals.Count; k++)
                                {
                                    // Unbundled items need all four keys to match, so the same
                                    // item in another unit or property gets its own record.
                                    if (Bals[k].Serial == Items[row][0] & Bals[k].Store == Items[row][1] & Bals[k].Prop == Items[row][2] & Bals[k].Unit == Items[row][3])
                                    {
                                        found = 1;
                                        if (Sign == "+")
                                            Bals[k].CBal = Bals[k].CBal + double.Parse(Items[row][4]);
                                        else
                                            Bals[k].CBal = Bals[k].CBal - double.Parse(Items[row][4]);
                                        break;
                                    }
                                }
                                // No record matched, so a new one is appended holding the four
                                // keys and the signed total.
                                if (found == 0)
                                {
                                    B = new Bal();
                                    B.Serial = Items[row][0];
                                    B.Store = Items[row][1];
                                    B.Prop = Items[row][2];
                                    B.Unit = Items[row][3];
                                    if (Sign == "+")
                                        B.CBal = B.CBal + double.Parse(Items[row][4]);
                                    else
                                        B.CBal = B.CBal - double.Parse(Items[row][4]);
                                    Bals.Add(B);
                                }
                            }
                        }
                    }
                    break;
                // Neither exproc table expands bundles. Rows with typed=1 are booked with Sign,
                // and rows with typed=2 with the opposite sign.
                case "exprocd":
                case "exprocq":
                    Items = DataAccess.ExecQuary("select item," + Store + ",prop,unit,sum(qty) from " + Table + Date + " and typed=1 group by item," + Store + ",prop,unit", App.TransName);
                    for (int row = 1; row < Items.Count; row++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + row.ToString() + "/" + Items.Count;
                        mon.Refresh();
                        if (Items[row][4] != "" & Items[row][4] != "0")
                        {
                            found = 0;
                            for (int k = 0; k < Bals.Count; k++)
                            {
                                if (Bals[k].Serial == Items[row][0] & Bals[k].Store == Items[row][1] & Bals[k].Prop == Items[row][2] & Bals[k].Unit == Items[row][3])
                                {
                                    found = 1;
                                    if (Sign == "+")
                                        Bals[k].CBal = Bals[k].CBal + double.Parse(Items[row][4]);
                                    else
                                        Bals[k].CBal = Bals[k].CBal - double.Parse(Items[row][4]);
                                    break;
                                }
                            }
                            if (found == 0)
                            {
                                B = new Bal();
                                B.Serial = Items[row][0];
                                B.Store = Items[row][1];
                                B.Prop = Items[row][2];
                                B.Unit = Items[row][3];
                                if (Sign == "+")
                                    B.CBal = B.CBal + double.Parse(Items[row][4]);
                                else
                                    B.CBal = B.CBal - double.Parse(Items[row][4]);
                                Bals.Add(B);
                            }
                        }
                    }
                    // Sign is a by-value parameter, so flipping it here does not affect the
                    // caller. Called with "+", typed 1 totals are added and typed 2 totals
                    // subtracted.
                    if (Sign == "+")
                        Sign = "-";
                    else
                        Sign = "+";
                    // This second pass reuses the list built by the first pass, so a key present
                    // in both nets out.
                    Items = DataAccess.ExecQuary("select item," + Store + ",prop,unit,sum(qty) from " + Table + Date + " and typed=2 group by item," + Store + ",prop,unit", App.TransName);
                    for (int row = 1; row < Items.Count; row++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + row.ToString() + "/" + Items.Count;
                        mon.Refresh();
                        if (Items[row][4] != "" & Items[row][4] != "0")
                        {
                            found = 0;
                            for (int k = 0; k < Bals.Count; k++)
                            {
                                if (Bals[k].Serial == Items[row][0] & Bals[k].Store == Items[row][1] & Bals[k].Prop == Items[row][2] & Bals[k].Unit == Items[row][3])
                                {
                                    found = 1;
                                    if (Sign == "+")
                                        Bals[k].CBal = Bals[k].CBal + double.Parse(Items[row][4]);
                                    else
                                        Bals[k].CBal = Bals[k].CBal - double.Parse(Items[row][4]);
                                    break;
                                }
                            }
                            if (found == 0)
                            {
                                B = new Bal();
                                B.Serial = Items[row][0];
                                B.Store = Items[row][1];
                                B.Prop = Items[row][2];
                                B.Unit = Items[row][3];
                                if (Sign == "+")
                                    B.CBal = B.CBal + double.Parse(Items[row][4]);
                                else
                                    B.CBal = B.CBal - double.Parse(Items[row][4]);
                                Bals.Add(B);
                            }
                        }
                    }
                    break;
                // Same flow as the default branch, with bundles expanded into parts, except the
                // total is sum(qty) without bonus.
                case "pnoted":
                case "rpnoted":
                case "snoted":
                case "rsnoted":
                    // As in the default branch, the parts of a bundled item are read by its serial.
                    Items = DataAccess.ExecQuary("select item," + Store + ",prop,unit,sum(qty) from " + Table + Date + " group by item," + Store + ",prop,unit", App.TransName);
                    for (int row = 1; row < Items.Count; row++)
                    {
                        Parts = DataAccess.ExecQuary("select item,qty from bundel where serial=" + Items[row][0], App.DataName);
                        for (int part = 1; part < Parts.Count; part++)
                        {
                            mon.label1.Text = "Processing " + Table + " " + row.ToString() + "/" + Items.Count;
                            mon.Refresh();
                            // As in the default branch, the empty or "0" check sits inside the
                            // part loop, so a zero total with parts still refreshes progress but
                            // books nothing.
                            if (Items[row][4] != "" & Items[row][4] != "0")
                            {
                                nqty = (double.Parse(Items[row][4]) * double.Parse(Parts[part][1])).ToString();
                                partFound = 0;
                                for (int k = 0; k < Bals.Count; k++)
                                {
                                    if (Bals[k].Serial == Parts[part][0] & Bals[k].Store == Items[row][1])
                                    {
                                        partFound = 1;
                                        if (Sign == "+")
                                            Bals[k].CBal = Bals[k].CBal + double.Parse(nqty);
                                        else
                                            Bals[k].CBal = Bals[k].CBal - double.Parse(nqty);
                                        break;
                                    }
                                }
                                if (partFound == 0)
                                {
                                    B = new Bal();
                                    B.Serial = Parts[part][0];
                                    B.Store = Items[row][1];
                                    if (Sign == "+")
                                        B.CBal = B.CBal + double.Parse(nqty);
                                    else
                                        B.CBal = B.CBal - double.Parse(nqty);
                                    Bals.Add(B);
                                }
                            }
                        }
                        // An item with no bundel rows is booked against itself under all four
                        // keys.
                        if (Parts.Count < 2)
                        {
                            mon.label1.Text = "Processing " + Table + " " + row.ToString() + "/" + Items.Count;
                            mon.Refresh();
                            if (Items[row][4] != "" & Items[row][4] != "0")
                            {
                                found = 0;
                                for (int k = 0; k < Bals.Count; k++)
                                {
                                    if (Bals[k].Serial == Items[row][0] & Bals[k].Store == Items[row][1] & Bals[k].Prop == Items[row][2] & Bals[k].Unit == Items[row][3])
                                    {
                                        found = 1;
                                        if (Sign == "+")
                                            Bals[k].CBal = Bals[k].CBal + double.Parse(Items[row][4]);
                                        else
                                            Bals[k].CBal = Bals[k].CBal - double.Parse(Items[row][4]);
                                        break;
                                    }
                                }
                                if (found == 0)
                                {
                                    B = new Bal();
                                    B.Serial = Items[row][0];
                                    B.Store = Items[row][1];
                                    B.Prop = Items[row][2];
                                    B.Unit = Items[row][3];
                                    if (Sign == "+")
                                        B.CBal = B.CBal + double.Parse(Items[row][4]);
                                    else
                                        B.CBal = B.CBal - double.Parse(Items[row][4]);
                                    Bals.Add(B);
                                }
                            }
                        }
                    }
                    break;
                // These tables count rows rather than summing a quantity.
                case "mnotesdy":
                case "mnotesdx":
                case "rma":
                    // Only item and store are selected, so the count is at index 2. Five rows for
                    // item 7 in store 2 change that record by 5.
                    Items = DataAccess.ExecQuary("select item," + Store + ",count(*) from " + Table + Date + " group by item," + Store, App.TransName);
                    for (int row = 1; row < Items.Count; row++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + row.ToString() + "/" + Items.Count;
                        mon.Refresh();
                        if (Items[row][2] != "" & Items[row][2] != "0")
                        {
                            found = 0;
                            for (int k = 0; k < Bals.Count; k++)
                            {
                                // Matched on serial and store only; new records made here carry no
                                // prop or unit.
                                if (Bals[k].Serial == Items[row][0] & Bals[k].Store == Items[row][1])
                                {
                                    found = 1;
                                    if (Sign == "+")
                                        Bals[k].CBal = Bals[k].CBal + double.Parse(Items[row][2]);
                                    else
                                        Bals[k].CBal = Bals[k].CBal - double.Parse(Items[row][2]);
                                    break;
                                }
                            }
                            if (found == 0)
                            {
                                B = new Bal();
                                B.Serial = Items[row][0];
                                B.Store = Items[row][1];
                                if (Sign == "+")
                                    B.CBal = B.CBal + double.Parse(Items[row][2]);
                                else
                                    B.CBal = B.CBal - double.Parse(Items[row][2]);
                                Bals.Add(B);
                            }
                        }
                    }
                    break;
                // Same flow as the pnoted group: sum(qty) without bonus, and bundles split into
                // parts.
                case "expired":
                case "trans":
                    Items = DataAccess.ExecQuary("select item," + Store + ",prop,unit,sum(qty) from " + Table + Date + " group by item," + Store + ",prop,unit", App.TransName);
                    for (int row = 1; row < Items.Count; row++)
                    {
                        // Part rows come from App.DataName while the totals come from
                        // App.TransName.
                        Parts = DataAccess.ExecQuary("select item,qty from bundel where serial=" + Items[row][0], App.DataName);
                        for (int part = 1; part < Parts.Count; part++)
                        {
                            mon.label1.Text = "Processing " + Table + " " + row.ToString() + "/" + Items.Count;
                            mon.Refresh();
                            if (Items[row][4] != "" & Items[row][4] != "0")
                            {
                                // For example, "4" of an item whose bundel row lists quantity
                                // "0.5" gives nqty "2" for that part.
                                nqty = (double.Parse(Items[row][4]) * double.Parse(Parts[part][1])).ToString();
                                partFound = 0;
                                for (int k = 0; k < Bals.Count; k++)
                                {
                                    if (Bals[k].Serial == Parts[part][0] & Bals[k].Store == Items[row][1])
                                    {
                                        partFound = 1;
                                        if (Sign == "+")
                                            Bals[k].CBal = Bals[k].CBal + double.Parse(nqty);
                                        else
                                            Bals[k].CBal = Bals[k].CBal - double.Parse(nqty);
                                        break;
                                    }
                                }
                                if (partFound == 0)
                                {
                                    B = new Bal();
                                    B.Serial = Parts[part][0];
                                    B.Store = Items[row][1];
                                    if (Sign == "+")
                                        B.CBal = B.CBal + double.Parse(nqty);
                                    else
                                        B.CBal = B.CBal - double.Parse(nqty);
                                    Bals.Add(B);
                                }
                            }
                        }
                        // Reached for every item, after any part rows; it books the item itself
                        // only when it has no parts.
                        if (Parts.Count < 2)
                        {
                            mon.label1.Text = "Processing " + Table + " " + row.ToString() + "/" + Items.Count;
                            mon.Refresh();
                            if (Items[row][4] != "" & Items[row][4] != "0")
                            {
                                found = 0;
                                for (int k = 0; k < Bals.Count; k++)
                                {
                                    if (Bals[k].Serial == Items[row][0] & Bals[k].Store == Items[row][1] & Bals[k].Prop == Items[row][2] & Bals[k].Unit == Items[row][3])
                                    {
                                        found = 1;
                                        if (Sign == "+")
                                            Bals[k].CBal = Bals[k].CBal + double.Parse(Items[row][4]);
                                        else
                                            Bals[k].CBal = Bals[k].CBal - double.Parse(Items[row][4]);
                                        break;
                                    }
                                }
                                if (found == 0)
                                {
                                    B = new Bal();
                                    B.Serial = Items[row][0];
                                    B.Store = Items[row][1];
                                    B.Prop = Items[row][2];
                                    B.Unit = Items[row][3];
                                    if (Sign == "+")
                                        B.CBal = B.CBal + double.Parse(Items[row][4]);
                                    else
                                        B.CBal = B.CBal - double.Parse(Items[row][4]);
                                    Bals.Add(B);
                                }
                            }
                        }
                    }
                    break;
                // Only rows with status=0 count here, and bundles are not expanded.
                case "proddx":
                case "proddy":
                    Items = DataAccess.ExecQuary("select item," + Store + ",prop,unit,sum(qty) from " + Table + Date + " and status=0 group by item," + Store + ",prop,unit", App.TransName);
                    for (int row = 1; row < Items.Count; row++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + row.ToString() + "/" + Items.Count;
                        mon.Refresh();
                        if (Items[row][4] != "" & Items[row][4] != "0")
                        {
                            found = 0;
                            for (int k = 0; k < Bals.Count; k++)
                            {
                                if (Bals[k].Serial == Items[row][0] & Bals[k].Store == Items[row][1] & Bals[k].Prop == Items[row][2] & Bals[k].Unit == Items[row][3])
                                {
                                    found = 1;
                                    if (Sign == "+")
                                        Bals[k].CBal = Bals[k].CBal + double.Parse(Items[row][4]);
                                    else
                                        Bals[k].CBal = Bals[k].CBal - double.Parse(Items[row][4]);
                                    break;
                                }
                            }
                            if (found == 0)
                            {
                                B = new Bal();
                                B.Serial = Items[row][0];
                                B.Store = Items[row][1];
                                B.Prop = Items[row][2];
                                B.Unit = Items[row][3];
                                if (Sign == "+")
                                    B.CBal = B.CBal + double.Parse(Items[row][4]);
                                else
                                    B.CBal = B.CBal - double.Parse(Items[row][4]);
                                Bals.Add(B);
                            }
                        }
                    }
                    break;
                // Store and Sign are not used here. The store column is named directly, and the
                // row's type decides the direction.
                case "iteme":
                    // The extra type column shifts the indices: prop is 3, unit 4 and total 5.
                    Items = DataAccess.ExecQuary("select item,store,type,prop,unit,sum(qty) from " + Table + Date + " group by item,store,type,prop,unit", App.TransName);
                    for (int row = 1; row < Items.Count; row++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + row.ToString() + "/" + Items.Count;
                        mon.Refresh();
                        if (Items[row][5] != "" & Items[row][5] != "0")
                        {
                            found = 0;
                            for (int k = 0; k < Bals.Count; k++)
                            {
                                if (Bals[k].Serial == Items[row][0] & Bals[k].Store == Items[row][1] & Bals[k].Prop == Items[row][3] & Bals[k].Unit == Items[row][4])
                                {
                                    found = 1;
                                    // A type of "2" adds and any other type subtracts. A total of
                                    // "4" with type "2" gives +4; the same total with type "1"
                                    // gives -4.
                                    if (Items[row][2] == "2")
                                        Bals[k].CBal = Bals[k].CBal + double.Parse(Items[row][5]);
                                    else
                                        Bals[k].CBal = Bals[k].CBal - double.Parse(Items[row][5]);
                                    break;
                                }
                            }
                            if (found == 0)
                            {
                                B = new Bal();
                                B.Serial = Items[row][0];
                                B.Store = Items[row][1];
                                B.Prop = Items[row][3];
                                B.Unit = Items[row][4];
                                if (Items[row][2] == "2")
                                    B.CBal = B.CBal + double.Parse(Items[row][5]);
                                else
                                    B.CBal = B.CBal - double.Parse(Items[row][5]);
                                Bals.Add(B);
                            }
                        }
                    }
                    break;
                // Two passes with Sign ignored. The qtyf total leaves item, and the qtyt total
                // arrives at itemx, both in the row's store.
                case "itemc":
                    // A row with item 5, itemx 9, qtyf 10 and qtyt 8 in store 1 moves record (5,1)
                    // by -10 here and record (9,1) by +8 in the second pass.
                    Items = DataAccess.ExecQuary("select item,store,sum(qtyf) from " + Table + Date + " group by item,store", App.TransName);
                    for (int row = 1; row < Items.Count; row++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + row.ToString() + "/" + Items.Count;
                        mon.Refresh();
                        if (Items[row][2] != "" & Items[row][2] != "0")
                        {
                            found = 0;
                            for (int k = 0; k < Bals.Count; k++)
                            {
                                if (Bals[k].Serial == Items[row][0] & Bals[k].Store == Items[row][1])
                                {
                                    found = 1;
                                    // Matched on serial and store only; prop and unit are not
                                    // selected in this branch.
                                    Bals[k].CBal = Bals[k].CBal - double.Parse(Items[row][2]);
                                    break;
                                }
                            }
                            if (found == 0)
                            {
                                B = new Bal();
                                B.Serial = Items[row][0];
                                B.Store = Items[row][1];
                                B.CBal = B.CBal - double.Parse(Items[row][2]);
                                Bals.Add(B);
                            }
                        }
                    }
                    // This pass groups by the second item column, so totals are booked under
                    // itemx, not item.
                    Items = DataAccess.ExecQuary("select itemx,store,sum(qtyt) from " + Table + Date + " group by itemx,store", App.TransName);
                    for (int row = 1; row < Items.Count; row++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + row.ToString() + "/" + Items.Count;
                        mon.Refresh();
                        if (Items[row][2] != "" & Items[row][2] != "0")
                        {
                            found = 0;
                            for (int k = 0; k < Bals.Count; k++)
                            {
                                if (Bals[k].Serial == Items[row][0] & Bals[k].Store == Items[row][1])
                                {
                                    found = 1;
                                    Bals[k].CBal = Bals[k].CBal + double.Parse(Items[row][2]);
                                    break;
                                }
                            }
                            if (found == 0)
                            {
                                B = new Bal();
                                B.Serial = Items[row][0];
                                B.Store = Items[row][1];
                                // The new record starts from a new Bal's CBal with the qtyt total
                                // added.
                                B.CBal = B.CBal + double.Parse(Items[row][2]);
                                Bals.Add(B);
                            }
                        }
                    }
                    break;
            }
            // The window passed in is closed whichever branch ran, so callers should not count on
            // it staying open after this returns.
            mon.Close();
        }
        /// <summary>
        /// Recomputes bal for every account from start plus movements dated on or before Edate. Its
        /// own progress window is closed before UpdateCsBalAll opens another.
        /// </summary>
        public static void UpdateCsBals(DateTime Edate)
        {
            // TopMost keeps the progress window above other windows while the tables are scanned.
            Monitor mon = new Monitor();
            mon.Show();
            mon.TopMost = true;
            DeleteCsDuplcates();
            // Every bal row whose typed is not 2 falls back to its start value. Rows later found
            // in Bals are overwritten by UpdateCsBalAll, and typed 2 rows keep their old bal
            // unless they are in the list.
            DataAccess.Exec("update bal set bal=start where typed<>2", App.TransName);
            // The date comparison is inclusive, and App.PrepDate turns Edate into the literal the
            // SQL text uses.
            string Date = " where date<=" + App.PrepDate(Edate);
            // One list is shared by every call below, so an account that appears in several tables
            // ends with a single net figure.
            List<Bal> Bals = new List<Bal>();
            // Each table's sign is fixed here; purchase invoices are passed "-" and sales invoices
            // "+", with their returns passed the opposite sign.
            UpdateCsBal(Bals, "pinv", "payee", "-", Date, mon);
            UpdateCsBal(Bals, "rpinv", "payee", "+", Date, mon);
            UpdateCsBal(Bals, "sinv", "payee", "+", Date, mon);
            UpdateCsBal(Bals, "rsinv", "payee", "-", Date, mon);
            UpdateCsBal(Bals, "cashout", "payee", "+", Date, mon);
            UpdateCsBal(Bals, "cashin", "payee", "-", Date, mon);
            UpdateCsBal(Bals, "ppayout", "payee", "-", Date, mon);
            UpdateCsBal(Bals, "ppayin", "payee", "+", Date, mon);
            UpdateCsBal(Bals, "papinret", "payee", "+", Date, mon);
            UpdateCsBal(Bals, "clean", "payee", "+", Date, mon);
            UpdateCsBal(Bals, "pdebit", "payee", "+", Date, mon);
            UpdateCsBal(Bals, "pcredit", "payee", "-", Date, mon);
            UpdateCsBal(Bals, "debits", "payee", "+", Date, mon);
            UpdateCsBal(Bals, "credits", "payee", "-", Date, mon);
            UpdateCsBal(Bals, "monyt", "payee", "-", Date, mon);
            // monyt is read twice, through payee with "-" and through payeex with "+", so one row
            // moves both accounts in opposite directions.
            UpdateCsBal(Bals, "monyt", "payeex", "+", Date, mon);
            UpdateCsBal(Bals, "exproc", "payee", "-", Date, mon);
            mon.Close();
            // Writing happens only after every table has been read, using the list built above.
            UpdateCsBalAll(Bals);
        }
        /// <summary>
        /// For each record, adds the account's start value from bal, formats the result, and
        /// updates the existing bal row or inserts a new one from enterprise data. Two or three
        /// queries run per record, one record at a time.
        /// </summary>
        public static void UpdateCsBalAll(List<Bal> Bals)
        {
            Monitor mon = new Monitor();
            mon.Show();
            mon.TopMost = true;
            for (int i = 0; i < Bals.Count; i++)
            {
                mon.label1.Text = "Updateing " + i.ToString() + "/" + Bals.Count.ToString();
                mon.Refresh();
                // Because the bal table was just reset to start, adding start here makes the final
                // value start plus net movement. For example, start "100" and CBal -30 give 70. An
                // empty result, when the row is absent, adds nothing.
                string mstart = DataAccess.ExecVal("select start from bal where serial=" + Bals[i].Serial, App.TransName);
                if (mstart != "" & mstart != "0")
                    Bals[i].CBal = Bals[i].CBal + double.Parse(mstart);
                // A zero balance is written as a bare "0". Any other value goes through
                // App.Format.
                string mbal = "0";
                if (Bals[i].CBal != 0)
                    mbal = Bals[i].CBal.ToString(App.Format);
                // If formatting yields an empty string, "0" is used so the SQL below still has a
                // value.
                if (mbal == "")
                    mbal = "0";
                // The row counts as existing only when the returned serial string equals
                // Bals[i].Serial exactly; anything else goes to the insert path.
                string id = DataAccess.ExecVal("select serial from bal where serial=" + Bals[i].Serial, App.TransName);
                if (id == Bals[i].Serial)
                    DataAccess.Exec("update bal set bal=" + mbal + " where serial=" + Bals[i].Serial, App.TransName);
                else
                {
                    // The account's code, pid and type are read from App.DataName. A result with
                    // more than one row has data beyond index 0, and only the first data row is
                    // used.
                    List<List<string>> account = DataAccess.ExecQuary("select code,pid,type from enterprise where serial=" + Bals[i].Serial, App.DataName);
                    // Single quotes in code and pid are doubled for the SQL literal. Type is
                    // inserted unquoted as typed, and start is 0, so the balance is exactly the
                    // movements. With no enterprise row nothing is written for this record.
                    if (account.Count > 1)
                        DataAccess.Exec("insert into bal(serial,code,pid,typed,start,bal) values(" + Bals[i].Serial + ",'" + account[1][0].Replace("'", "''") + "','" + account[1][1].Replace("'", "''") + "'," + account[1][2] + ",0," + mbal + ")", App.TransName);
                }
            }
            // Closes this method's own window after every record has been processed.
            mon.Close();
        }
    }
}
