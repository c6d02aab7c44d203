/*
 * Loads, edits and saves the start values of the bal table (in App.TransName) for the enterprise
 * records of one type, which it reads from App.DataName. Choosing a type fills the group list.
 * Choosing a group, store or property calls GetRec, which lays out the grid with ShapGrid and adds
 * one row per record. Type "02" rows hold a quantity and a price per store, and per property when
 * App.UseProp is 1; rows of other types split a signed start amount into debit and credit columns.
 * Save_Click turns the grid into SQL statements and runs them in one call, and the grid can also
 * be filled from the previous period (GetPrev) or from App.Choices after a search. In every loader
 * the row Tag holds the enterprise serial, Cells[2].Tag marks a row that already had a bal record,
 * and Cells[4].Tag holds the property serial.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DorsaLia
{
    public partial class start : Form
    {
        /// <summary>
        /// Type is compared with each DataItem.Type from DataItem.GetTypes, and a match becomes the
        /// initial Ctype selection.
        /// </summary>
        public start(string Type)
        {
            InitializeComponent();
            // Lang 0 is the language this class labels in Arabic, and the form is mirrored for it.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            List<DataItem> X = DataItem.GetTypes();
            for (int i = 0; i < X.Count; i++)
            { 
                Ctype.Items.Add(X[i]);
                if (X[i].Type == Type)
                {
                    // Setting the index raises Ctype_SelectedIndexChanged right here. This happens
                    // before Cstore is passed to DataBase.FillType below and before Cprop has any
                    // items, which is why that handler checks Cstore.Items.Count.
                    Ctype.SelectedIndex = i;
                }
            }
            if (App.UseProp == 0)
            {
                Search.Visible = false;
            }
            DataBase.FillType(Cstore,"1");
            if (App.UseProp == 1)
            {
                // Row 0 of an ExecQuary result is never read as data anywhere in this class, so
                // data rows start at index 1. Each property becomes an Item, and its Serial is
                // later matched against bal.prop.
                List<List<string>> Z = DataAccess.ExecQuary("select ref,descx from pdatad order by descx", App.DataName);
                for (int i = 1; i < Z.Count; i++)
                {
                    Item Y = new Item(Z[i][0], Z[i][0], Z[i][1]);
                    Cprop.Items.Add(Y);
                }
                Cprop.Visible = true;
                label2.Visible = true;
            }
            // The grid handlers are attached last, so nothing they do can run while the combos are
            // being set up.
            grid1.DoubleClick += new EventHandler(gridclick);
           grid1.KeyPress+=new KeyPressEventHandler(gridk);
        }

        /// <summary>
        /// Returns the text unchanged when it parses as an invariant-culture float, and "0"
        /// otherwise. For example, "12.5" stays "12.5", while "" or "abc" become "0". The returned
        /// text is pasted into SQL as a bare number.
        /// </summary>
        static string SqlNumber(string Value)
        {
            double v;
            if (double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v)) return Value;
            return "0";
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. Null becomes an empty string.
        /// </summary>
        static string SqlText(string Value)
        {
            if (Value == null) return "";
            return Value.Replace("'", "''");
        }

        /// <summary>
        /// Two key characters typed in the grid replace it with read-only totals of all type-2 bal
        /// rows in the current period. Both disable Save, and these summary rows carry no row Tag.
        /// </summary>
        void gridk(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 19)
            {
                Cursor = Cursors.WaitCursor;
                Save.Enabled = false;
                double y = 0;
                grid1.Columns.Clear();
                // "2" is not equal to "02", so ShapGrid builds the four-column debit/credit
                // layout. Here columns 2 and 3 hold the summed quantity and the summed value.
                ShapGrid("2");
                // Grouping is by store only. Column 0 of each result is a store serial, and its
                // ref and name come from Item.GetBySerial.
                List<List<string>> Z = DataAccess.ExecQuary("select store,sum(start),sum(start*sprice) from bal where typed=2 group by store", App.TransName);
                for (int i = 1; i < Z.Count; i++)
                {
                    Item Y = Item.GetBySerial(Z[i][0]);
                    int l = grid1.Rows.Add();
                    grid1.Rows[l].Cells[0].Value = Y.Ref;
                    grid1.Rows[l].Cells[1].Value = Y.Descx;
                    grid1.Rows[l].Cells[2].Value = Z[i][1];
                    grid1.Rows[l].Cells[3].Value = Z[i][2];
                    // y totals the value column, skipping empty sums, and only the Credit label is
                    // set. Debit keeps whatever it showed before.
                    if (Z[i][2] != "") y += double.Parse(Z[i][2]);
                    // DoEvents lets the window repaint between rows while the loop runs on the UI
                    // thread.
                    Application.DoEvents();
                }
                Credit.Text = y.ToString(App.Format);
                Cursor = Cursors.Default;

            }


            if (e.KeyChar == 1)
            {
                Cursor = Cursors.WaitCursor;
                Save.Enabled = false;
                double y = 0;
                grid1.Columns.Clear();
                ShapGrid("2");
                // Groups by item and store, so one item kept in two stores gives two rows. The
                // result columns are serial, store, value and quantity, in that order.
                List<List<string>> Z = DataAccess.ExecQuary("select serial,store,sum(start*sprice),sum(start) from bal where typed=2 group by serial,store", App.TransName);
                for (int i = 1; i < Z.Count; i++)
                {
                    Item Y = Item.GetBySerial(Z[i][0]);
                    int l = grid1.Rows.Add();
                    grid1.Rows[l].Cells[0].Value = Y.Ref;
                    grid1.Rows[l].Cells[1].Value = Y.Descx;
                    // The store name comes from a separate query for each row, made against the
                    // enterprise table.
                    grid1.Rows[l].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Z[i][1], App.DataName);
                    // Value and quantity share one text cell, for example value 250 and quantity
                    // 10 show as 250[10].
                    grid1.Rows[l].Cells[3].Value = Z[i][2] + "[" + Z[i][3] + "]";
                    if (Z[i][2] != "") y += double.Parse(Z[i][2]);
                    Application.DoEvents();
                }
                Credit.Text = y.ToString(App.Format);
                Cursor = Cursors.Default;
            
            
            
            }


        }
        /// <summary>
        /// A double click on a row that has a serial in its Tag runs only when Wind.Assert()
        /// returns true. For type "02" it zeroes that row's start record, and in every case it then
        /// reloads the grid.
        /// </summary>
        void gridclick(object sender, EventArgs e)
        {
            if (grid1.CurrentRow.Tag != null)
            {
                if (Wind.Assert())
                {
                    try
                    {
                        DataItem X = (DataItem)Ctype.SelectedItem;
                        // St stays "0" when no store is selected, so the update then matches store
                        // 0.
                        string St = "0";
                        if (Cstore.SelectedIndex != -1) St = DataBase.GetComboSelection(Cstore);
                        // Only type "02" writes anything. For other types the handler just falls
                        // through to GetRec.
                        if (X.Type == "02")
                        {
                            string Qty = "0";

                            string Cost = "0";

                            string Bal = "0";
                            if (App.UseProp == 0)
                            {
                                List<List<string>> Y = DataAccess.ExecQuary("select code,pid,type from enterprise where serial=" + grid1.CurrentRow.Tag.ToString(), App.DataName);
                                // With Qty "0", bal=bal-start+0 takes the old start out of the
                                // running balance: bal 15 with start 10 becomes 5. Start, sprice
                                // and balv become 0, and code and pid are copied again from the
                                // first enterprise data row.
                                DataAccess.Exec(
                                "update bal set bal=bal-start+" + Qty +
                                ",start=" + Qty +
                                ",sprice=" + Cost +
                                ",balv=" + Bal +
                                ",code='" + SqlText(Y[1][0]) + "',pid='" + SqlText(Y[1][1]) + "' where serial=" +
                                grid1.CurrentRow.Tag.ToString() + " and store=" + St, App.TransName);
                            }
                            else
                            {
                                List<List<string>> Y = DataAccess.ExecQuary("select code,pid,type from enterprise where serial=" + grid1.CurrentRow.Tag.ToString(), App.DataName);
                                // With properties on, the property serial kept in Cells[4].Tag
                                // narrows the update to one bal row for that serial, store and
                                // property. unit is written as 0.
                                string prp = grid1.CurrentRow.Cells[4].Tag.ToString();
                                string unit = "0";
                                DataAccess.Exec(
                                "update bal set bal=bal-start+" + Qty +
                                ",start=" + Qty +
                                ",sprice=" + Cost +
                                ",balv=" + Bal +
                                ",unit=" + unit +
                                ",code='" + SqlText(Y[1][0]) + "',pid='" + SqlText(Y[1][1]) + "' where serial=" +
                                grid1.CurrentRow.Tag.ToString() + " and store=" + St + " and prop=" +
                                prp, App.TransName);


                            }
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                    // Any exception from the update is swallowed above, and the grid is reloaded
                    // either way.
                    GetRec();
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid columns for a type. Column 0 holds the ref, 1 the name, 2 the quantity
        /// or debit, 3 the price or credit, and an optional fifth column at index 4 holds the
        /// property. The store and property combos are shown only for "02".
        /// </summary>
        void ShapGrid(string Type)
        {
            Cstore.Visible = false;
            label1.Visible = false;
            // A grid with no columns cannot hold rows, so clearing the columns also empties every
            // row that was loaded before.
            grid1.Columns.Clear();
            int y;
            if (App.Lang == 0)
            {
                y = grid1.Columns.Add("", "كود");
                grid1.Columns[y].Width = 70;
                y = grid1.Columns.Add("", "إسم");
                grid1.Columns[y].Width = 260;
                if (Type == "02")
                {
                    label1.Visible = true;
                    Cstore.Visible = true;
                    if (App.UseProp == 1)
                    {
                        label2.Visible = true;
                        Cprop.Visible = true;
                    }
                    y = grid1.Columns.Add("", "كمية");
                    grid1.Columns[y].Width = 70;
                    y = grid1.Columns.Add("", "سعر");
                    grid1.Columns[y].Width = 70;
                    // With properties on, both language branches add a fifth column for the
                    // property. Keep both branches in step when changing column layout.
                    if (App.UseProp == 1)
                    {
                        y = grid1.Columns.Add("", "خاصية");
                        grid1.Columns[y].Width = 120;
                    }
                }
                else
                {
                    y = grid1.Columns.Add("", "مدين");
                    grid1.Columns[y].Width = 70;
                    y = grid1.Columns.Add("", "دائن");
                    grid1.Columns[y].Width = 70;
                    // For types other than "02", only this Lang 0 branch adds a fifth column. The
                    // English branch below stops at four columns.
                    if (App.UseProp == 1)
                    {
                        y = grid1.Columns.Add("", "Property");
                        grid1.Columns[y].Width = 120;
                    }
                }
            }
            else
            {
                y = grid1.Columns.Add("", "Ref");
                grid1.Columns[y].Width = 70;
                y = grid1.Columns.Add("", "Name");
                grid1.Columns[y].Width = 260;
                if (Type == "02")
                {
                    label1.Visible = true;
                    Cstore.Visible = true;
                    if (App.UseProp == 1)
                    {
                        label2.Visible = true;
                        Cprop.Visible = true;
                    }
                    y = grid1.Columns.Add("", "Qty");
                    grid1.Columns[y].Width = 70;
                    y = grid1.Columns.Add("", "Price");
                    grid1.Columns[y].Width = 70;
                    if (App.UseProp == 1)
                    {
                        y = grid1.Columns.Add("", "Property");
                        grid1.Columns[y].Width = 120;
                    }
                }
                else
                {
                    y = grid1.Columns.Add("", "Debit");
                    grid1.Columns[y].Width = 70;
                    y = grid1.Columns.Add("", "Credit");
                    grid1.Columns[y].Width = 70;
                }
            }

        }
        /// <summary>
        /// Resets the total captions to debit and credit, then refills Cgroup for the new type. For
        /// "02" it also selects the first store, shows the store combo and switches the captions to
        /// quantity and value.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cstore.Visible = false;
            label1.Visible = false;
            if (App.Lang == 0)
            {
                label8.Text = "مدين";
                label14.Text = "دائن";
            }
            else
            {
                label8.Text = "Debit";
                label14.Text = "Credit";
            }

            Cgroup.Items.Clear();
            DataItem X = (DataItem)Ctype.SelectedItem;
            // The old group list is cleared first, so a group of the previous type cannot stay
            // selected. Rows are loaded only when a group, store or property change calls GetRec.
            DataBase.FillItemGroups(X.Type, Cgroup);
            if (X.Type == "02")
            {
                // Index 0 is set only when Cstore has at least one entry. Setting it raises
                // Cstore_SelectedIndexChanged.
                if (Cstore.Items.Count > 0) Cstore.SelectedIndex = 0;
                Cstore.Visible = true;
                label1.Visible = true;
                if (App.Lang == 0)
                {
                    label8.Text = "كمية";
                    label14.Text = "قيمة";
                }
                else
                {
                    label8.Text = "Qty";
                    label14.Text = "Value";
                }

            }
        }

        /// <summary>
        /// Fills the grid for the selected type, group, store and property, then totals the grid
        /// cells into the Debit and Credit labels. Each record of the type needs one or more bal
        /// queries, so large types take one round trip per row.
        /// </summary>
        void GetRec()
        {
            Cursor = Cursors.WaitCursor;
            if (Ctype.SelectedIndex != -1)
            {
                string Habl = "";
                // Habl narrows the records to codes that start with the group's Ref: a group ref
                // 01 matches code 0105 but not 1001.
                if (Cgroup.SelectedIndex != -1)
                {
                    Item Y = (Item)Cgroup.SelectedItem;
                    Habl = " and code like '" + SqlText(Y.Ref) + "%'";
                }

                DataItem DI = (DataItem)Ctype.SelectedItem;

                ShapGrid(DI.Type);


                string St = "";
                if (DI.Type == "02")
                {
                    // If no store is selected, index 0 is chosen, and the assignment raises
                    // Cstore_SelectedIndexChanged.
                    if (Cstore.SelectedIndex == -1) Cstore.SelectedIndex = 0;
                    St = " and store=" + DataBase.GetComboSelection(Cstore);
                }
                // & on two bools evaluates both sides and gives the same result as && here.
                if (App.UseProp == 1 & DI.Type == "02")
                {
                    List<List<string>> X = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + DI.Type + Habl, App.DataName);
                    for (int i = 1; i < X.Count; i++)
                    {
                        // With a property selected there is one row per record. Otherwise there is
                        // one row per record and property: 3 items and 4 properties give 12 rows
                        // and 12 bal queries.
                        if (Cprop.SelectedItem != null)
                        {
                            Item Y = (Item)Cprop.SelectedItem;
                            int l = grid1.Rows.Add();
                            grid1.Rows[l].Tag = X[i][0];
                            grid1.Rows[l].Cells[0].Value = X[i][1];
                            grid1.Rows[l].Cells[1].Value = X[i][2];
                            // Only the first matching bal row (L[1]) is shown. A record with no
                            // bal row keeps empty quantity and price cells.
                            List<List<string>> L = DataAccess.ExecQuary("select start,sprice from bal where serial=" + X[i][0] + St + " and prop=" + Y.Serial, App.TransName);
                            if (L.Count > 1)
                            {
                                // Tag "1" means a bal row already exists. Save_Click's property
                                // branch reads it to choose update over insert.
                                grid1.Rows[l].Cells[2].Tag = "1";
                                grid1.Rows[l].Cells[2].Value = L[1][0];
                                grid1.Rows[l].Cells[3].Value = L[1][1];
                            }
                            grid1.Rows[l].Cells[4].Value = Y.Descx;
                            // The property serial is kept in the tag, because the cell itself
                            // shows only the description.
                            grid1.Rows[l].Cells[4].Tag = Y.Serial;
                        }

                        else
                        {
                            for (int j = 0; j < Cprop.Items.Count; j++)
                            {
                                Item Y = (Item)Cprop.Items[j];
                                int l = grid1.Rows.Add();
                                grid1.Rows[l].Tag = X[i][0];
                                grid1.Rows[l].Cells[0].Value = X[i][1];
                                grid1.Rows[l].Cells[1].Value = X[i][2];
                                List<List<string>> L = DataAccess.ExecQuary("select start,sprice from bal where serial=" + X[i][0] + St + " and prop=" + Y.Serial, App.TransName);
                                if (L.Count > 1)
                                {
                                    grid1.Rows[l].Cells[2].Tag = "1";
                                    grid1.Rows[l].Cells[2].Value = L[1][0];
                                    grid1.Rows[l].Cells[3].Value = L[1][1];
                                }
                                grid1.Rows[l].Cells[4].Value = Y.Descx;
                                grid1.Rows[l].Cells[4].Tag = Y.Serial;
                            }
                        }
                    }
                }
                else
                {

                    List<List<string>> X = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + DI.Type + Habl, App.DataName); ;
                    for (int i = 1; i < X.Count; i++)
                    {
                        int j = grid1.Rows.Add();
                        grid1.Rows[j].Tag = X[i][0];
                        grid1.Rows[j].Cells[0].Value = X[i][1];
                        grid1.Rows[j].Cells[1].Value = X[i][2];
                        if (DI.Type == "02")
                        {
                            // Without properties, the first bal row for this serial and store
                            // supplies quantity and price.
                            List<List<string>> L = DataAccess.ExecQuary("select start,sprice from bal where serial=" + X[i][0] + St, App.TransName);
                            if (L.Count > 1)
                            {
                                grid1.Rows[j].Cells[2].Tag = "1";
                                grid1.Rows[j].Cells[2].Value = L[1][0];
                                grid1.Rows[j].Cells[3].Value = L[1][1];
                            }
                        }

                        else
                        {
                            // For types other than "02" the start is read by serial alone, without
                            // a store. A positive value goes to debit and a negative one to credit
                            // as its absolute value, so -250 shows 250 under credit. "0" sets the
                            // tag but leaves both cells empty.
                            string t = DataAccess.ExecVal("select start from bal where serial=" + X[i][0], App.TransName);
                            if (t != "")
                            {
                                grid1.Rows[j].Cells[2].Tag = "1";
                                if (t != "0")
                                {
                                    double x = double.Parse(t);
                                    if (x >= 0) grid1.Rows[j].Cells[2].Value = x.ToString(App.Format);
                                    else grid1.Rows[j].Cells[3].Value = (-x).ToString(App.Format);
                                }
                            }

                        }

                    }




                }
            }
            // The totals come from the cells now in the grid, not from the database, so they match
            // what the user sees.
            Debit.Text = "";
            Credit.Text = "";
            double Debits = 0;
            double Credits = 0;

            DataItem DX = (DataItem)Ctype.SelectedItem;
            // int.Parse turns "02" into 2, so Typ == 2 picks the inventory totals.
            int Typ = int.Parse(DX.Type);




            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Typ == 2)
                {
                    try
                    {
                        // If either cell is empty or not numeric, the exception skips the whole
                        // row for both totals. Rows (10, 2.5) and (4, 5) give Debit 14 and Credit
                        // 10×2.5+4×5 = 45.
                        double QG = double.Parse(grid1.Rows[i].Cells[2].Value.ToString());
                        double PR = double.Parse(grid1.Rows[i].Cells[3].Value.ToString());

                        // Debits = Debits += QG just adds QG once; the outer assignment stores the
                        // same sum again.
                        Debits = Debits += QG;
                        Credits = Credits += (QG * PR);
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else
                {
                    try
                    {
                        // Debit and credit are parsed in separate try blocks, so a row that fills
                        // only one side still counts toward that side.
                        Debits = Debits += double.Parse(grid1.Rows[i].Cells[2].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        Credits = Credits += double.Parse(grid1.Rows[i].Cells[3].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            Debit.Text = Debits.ToString(App.Format);
            Credit.Text = Credits.ToString(App.Format);
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Fills the grid from the previous period for all records of the selected type, ignoring
        /// the group, ready to be saved into the current period with Save.
        /// </summary>
        void GetPrev()
        {
            // App.TransName must be an integer string, or int.Parse throws. The previous period is
            // its value minus one, for example "12" gives "11".
            string PrevTrans = (int.Parse(App.TransName) - 1).ToString();
            Cursor = Cursors.WaitCursor;

            DataItem DI = (DataItem)Ctype.SelectedItem;

            ShapGrid(DI.Type);

            string St = "0";
            if (DI.Type == "02")
            {
                if (Cstore.SelectedIndex == -1) Cstore.SelectedIndex = 0;
                St = DataBase.GetComboSelection(Cstore);
            }
            if (App.UseProp == 1 & DI.Type == "02")
            {
                // Unlike GetRec, no group filter is added, so every record of the type gets a row.
                List<List<string>> X = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + DI.Type, App.DataName);
                for (int i = 1; i < X.Count; i++)
                {
                    if (Cprop.SelectedItem != null)
                    {
                        Item Y = (Item)Cprop.SelectedItem;
                        int l = grid1.Rows.Add();
                        grid1.Rows[l].Tag = X[i][0];
                        grid1.Rows[l].Cells[0].Value = X[i][1];
                        grid1.Rows[l].Cells[1].Value = X[i][2];
                        // With properties on, the previous period's start and sprice are copied as
                        // they are.
                        List<List<string>> L = DataAccess.ExecQuary("select start,sprice from bal where serial=" + X[i][0] + " and store=" + St + " and prop=" + Y.Serial, PrevTrans);
                        if (L.Count > 1)
                        {
                            // These rows are tagged from the previous period's records. For them
                            // Save_Click's property branch issues an update in the current period
                            // rather than an insert.
                            grid1.Rows[l].Cells[2].Tag = "1";
                            grid1.Rows[l].Cells[2].Value = L[1][0];
                            grid1.Rows[l].Cells[3].Value = L[1][1];
                        }
                        grid1.Rows[l].Cells[4].Value = Y.Descx;
                        grid1.Rows[l].Cells[4].Tag = Y.Serial;
                    }

                    else
                    {
                        for (int j = 0; j < Cprop.Items.Count; j++)
                        {
                            Item Y = (Item)Cprop.Items[j];
                            int l = grid1.Rows.Add();
                            grid1.Rows[l].Tag = X[i][0];
                            grid1.Rows[l].Cells[0].Value = X[i][1];
                            grid1.Rows[l].Cells[1].Value = X[i][2];
                            List<List<string>> L = DataAccess.ExecQuary("select start,sprice from bal where serial=" + X[i][0] + " and store=" + St + " and prop=" + Y.Serial, PrevTrans);
                            if (L.Count > 1)
                            {
                                grid1.Rows[l].Cells[2].Tag = "1";
                                grid1.Rows[l].Cells[2].Value = L[1][0];
                                grid1.Rows[l].Cells[3].Value = L[1][1];
                            }
                            grid1.Rows[l].Cells[4].Value = Y.Descx;
                            grid1.Rows[l].Cells[4].Tag = Y.Serial;
                        }
                    }
                }
            }
            else
            {
                List<List<string>> X = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + DI.Type, App.DataName);
                for (int i = 1; i < X.Count; i++)
                {
                    int j = grid1.Rows.Add();
                    grid1.Rows[j].Tag = X[i][0];
                    grid1.Rows[j].Cells[0].Value = X[i][1];
                    grid1.Rows[j].Cells[1].Value = X[i][2];
                    if (DI.Type == "02")
                    {
                        // Without properties, last year's closing bal is loaded into the quantity
                        // cell and balv divided by bal into the price cell. The property branch
                        // above loads start and sprice instead.
                        List<List<string>> L = DataAccess.ExecQuary("select bal,balv from bal where serial=" + X[i][0] + " and store=" + St, PrevTrans);
                        if (L.Count > 1)
                        {
                            grid1.Rows[j].Cells[2].Tag = "1";
                            grid1.Rows[j].Cells[2].Value = L[1][0];
                            double q, v;
                            // The price is the value per unit, for example bal 10 and balv 250
                            // give 25. When either part does not parse, or the quantity is 0, the
                            // price cell stays empty.
                            if (double.TryParse(L[1][0], out q) && double.TryParse(L[1][1], out v) && q != 0)
                                grid1.Rows[j].Cells[3].Value = (v / q).ToString(CultureInfo.InvariantCulture);
                        }
                    }

                    else
                    {
                        // For other types the previous closing bal, not its start, is split into
                        // debit and credit by sign.
                        string t = DataAccess.ExecVal("select bal from bal where serial=" + X[i][0], PrevTrans);
                        if (t != "")
                        {
                            grid1.Rows[j].Cells[2].Tag = "1";
                            if (t != "0")
                            {
                                double x = double.Parse(t);
                                if (x >= 0) grid1.Rows[j].Cells[2].Value = x.ToString(App.Format);
                                else grid1.Rows[j].Cells[3].Value = (-x).ToString(App.Format);
                            }
                        }

                    }

                }




            }
            Debit.Text = "";
            Credit.Text = "";
            double Debits = 0;
            double Credits = 0;
            // Here columns 2 and 3 are summed directly for every type. For "02" rows Credit is
            // therefore the sum of the price cells, not quantity times price as in GetRec.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                try
                {
                    Debits = Debits += double.Parse(grid1.Rows[i].Cells[2].Value.ToString());
                }
                catch (Exception ex)
                {
                }
                try
                {
                    Credits = Credits += double.Parse(grid1.Rows[i].Cells[3].Value.ToString());
                }
                catch (Exception ex)
                {
                }
            }
            Debit.Text = Debits.ToString(App.Format);
            Credit.Text = Credits.ToString(App.Format);
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Builds each record's closing amount for the previous period as its start plus the sum of
        /// debit minus credit from daily. The result is shown split into debit and credit.
        /// </summary>
        void GetPrevAcc()
        {
            string PrevTrans = (int.Parse(App.TransName) - 1).ToString();
            Cursor = Cursors.WaitCursor;

            DataItem DI = (DataItem)Ctype.SelectedItem;

            ShapGrid(DI.Type);

            

            List<List<string>> X = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + DI.Type, App.DataName);
            for (int i = 1; i < X.Count; i++)
            {
                int j = grid1.Rows.Add();
                grid1.Rows[j].Tag = X[i][0];
                grid1.Rows[j].Cells[0].Value = X[i][1];
                grid1.Rows[j].Cells[1].Value = X[i][2];
               
                double BL = 0;
                string t = DataAccess.ExecVal("select start from bal where serial=" + X[i][0], PrevTrans);
                // Both sides of the condition test the same thing, so an empty result simply
                // leaves BL at 0.
                if (t != "" & t != "") BL = double.Parse(t);

                t = DataAccess.ExecVal("select sum(debit)-sum(credit) from daily where serial=" + X[i][0], PrevTrans);
                // Start 100 with debits minus credits of -30 gives 70 under debit. A movement of
                // -120 gives -20, shown as 20 under credit.
                if (t != "" & t != "") BL += double.Parse(t);
                grid1.Rows[j].Cells[2].Tag = "1";
                // Only values above zero go to debit, so zero lands in the credit column. These
                // values use plain ToString, not App.Format.
                if (BL > 0) grid1.Rows[j].Cells[2].Value = BL.ToString();
                else grid1.Rows[j].Cells[3].Value = (-BL).ToString();
            }

            Debit.Text = "";
            Credit.Text = "";
            double Debits = 0;
            double Credits = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                try
                {
                    Debits = Debits += double.Parse(grid1.Rows[i].Cells[2].Value.ToString());
                }
                catch (Exception ex)
                {
                }
                try
                {
                    Credits = Credits += double.Parse(grid1.Rows[i].Cells[3].Value.ToString());
                }
                catch (Exception ex)
                {
                }
            }
            Debit.Text = Debits.ToString(App.Format);
            Credit.Text = Credits.ToString(App.Format);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds one list of SQL statements from every tagged grid row, sends them in a single
        /// DataAccess.Exec call to the current period, then reloads with GetRec.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            List<string> X = new List<string>();
            Cursor = Cursors.WaitCursor;
            DataItem DI = (DataItem)Ctype.SelectedItem;
            string St = "0";
            // St stays "0" when no store is selected, and that 0 is written into store for "02"
            // rows.
            if (Cstore.SelectedIndex != -1) St = DataBase.GetComboSelection(Cstore);
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Tag != null)
                {
                    if (DI.Type == "02")
                    {
                        string Qty = "0";
                        if (grid1.Rows[i].Cells[2].Value != null)
                        {
                            if (grid1.Rows[i].Cells[2].Value.ToString() != "") Qty = grid1.Rows[i].Cells[2].Value.ToString();
                        }
                        string Cost = "0";
                        if (grid1.Rows[i].Cells[3].Value != null)
                        {
                            if (grid1.Rows[i].Cells[3].Value.ToString() != "") Cost = grid1.Rows[i].Cells[3].Value.ToString();
                        }
                        // SqlNumber turns empty or unparsable cells into "0" before they reach the
                        // SQL text.
                        Qty = SqlNumber(Qty);
                        Cost = SqlNumber(Cost);
                        string Bal = "0";
                        try
                        {
                            // Bal is quantity times cost in App.Format, so Qty 10 and Cost 2.5
                            // give 25. A parse failure leaves "0".
                            Bal = (double.Parse(Qty) * double.Parse(Cost)).ToString(App.Format);
                            if (Bal == "") Bal = "0";
                        }
                        catch (Exception ex)
                        {
                        }
                        if (App.UseProp == 0)
                        {
                            List<List<string>> Y = DataAccess.ExecQuary("select code,pid,type from enterprise where serial=" + grid1.Rows[i].Tag.ToString(), App.DataName);
                            // Without properties, each row replaces its record for this serial and
                            // store. The delete runs first, then an insert with start and bal both
                            // set to Qty. typed comes from the enterprise type.
                            X.Add("delete from bal where serial=" + grid1.Rows[i].Tag.ToString() + " and store=" + St);
                            X.Add("insert into bal(serial,code,pid,typed,store,start,sprice,bal,balv) values(" + grid1.Rows[i].Tag.ToString() + ",'" + SqlText(Y[1][0]) + "','" + SqlText(Y[1][1]) + "'," + SqlNumber(Y[1][2]) + "," + St
                                + "," + Qty + "," + Cost + "," + Qty + "," + Bal + ")");
                        }
                        else
                        {
                            List<List<string>> Y = DataAccess.ExecQuary("select code,pid,type from enterprise where serial=" + grid1.Rows[i].Tag.ToString(), App.DataName);
                            string prp = grid1.Rows[i].Cells[4].Tag.ToString();
                            string unit = "0";
                            // Rows that were loaded with an existing record are updated in place.
                            // bal=bal-start+Qty keeps the movement since the start: bal 15, start
                            // 10 and a new Qty 12 give bal 17.
                            if (grid1.Rows[i].Cells[2].Tag != null)
                            {
                                X.Add("update bal set bal=bal-start+" + Qty +
                                ",start=" + Qty +
                                ",sprice=" + Cost +
                                ",balv=" + Bal +
                                ",unit=" + unit +
                                ",code='" + SqlText(Y[1][0]) + "',pid='" + SqlText(Y[1][1]) + "' where serial=" +
                                grid1.Rows[i].Tag.ToString() + " and store=" + St + " and prop=" +
                                prp);
                            }
                            else
                            {
                                // A row with no existing record is inserted only when its quantity
                                // text is exactly "0"-free; "0" or an empty or invalid quantity
                                // writes nothing, while "0.0" is still inserted.
                                if (Qty != "0") X.Add("insert into bal(serial,code,pid,typed,store,start,sprice,bal,balv,prop,unit) values(" + grid1.Rows[i].Tag.ToString() + ",'" + SqlText(Y[1][0]) + "','" + SqlText(Y[1][1]) + "'," + SqlNumber(Y[1][2]) + "," + St
                                + "," + Qty + "," + Cost + "," + Qty + "," + Bal + "," + prp + "," + unit + ")");
                            }
                        }
                    }
                    else
                    {
                        // For types other than "02", start is signed: a debit of 100 is saved as
                        // 100. A filled credit cell overrides the debit, so credit 40 is saved as
                        // -40 even if debit also holds a value.
                        string Qty = "0";
                        List<List<string>> Y = DataAccess.ExecQuary("select code,pid,type from enterprise where serial=" + grid1.Rows[i].Tag.ToString(), App.DataName);
                        if (grid1.Rows[i].Cells[2].Value != null)
                        {
                            if (grid1.Rows[i].Cells[2].Value.ToString() != "") Qty = grid1.Rows[i].Cells[2].Value.ToString();
                        }
                        if (grid1.Rows[i].Cells[3].Value != null)
                        {
                            if (grid1.Rows[i].Cells[3].Value.ToString() != "") Qty = "-" + grid1.Rows[i].Cells[3].Value.ToString();
                        }
                        Qty = SqlNumber(Qty);
                        // The delete matches the serial across every store, and the new row always
                        // gets store 0.
                        X.Add("delete from bal where serial=" + grid1.Rows[i].Tag.ToString());
                        X.Add("insert into bal(serial,code,pid,typed,store,start,bal) values(" + grid1.Rows[i].Tag.ToString() + ",'" + SqlText(Y[1][0]) + "','" + SqlText(Y[1][1]) + "'," + SqlNumber(Y[1][2]) + ",0," + Qty + "," + Qty + ")");
                    }
                }
            }
            // All statements go out together after the loop. The reload that follows uses the
            // current combo filters, so rows added by Search or GetPrev are replaced.
            DataAccess.Exec(X, App.TransName);
            GetRec();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// When App.AllUse is 1, a yeartr window opens as a child of this form's MDI parent.
        /// Otherwise, if a type is chosen, the previous period is loaded into the grid with
        /// GetPrev.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (App.AllUse == 1)
            {
                yeartr Z = new yeartr();
                Z.MdiParent = MdiParent;
                Z.Show();
            }
            else
            {
                if (Ctype.SelectedIndex != -1) GetPrev();
            }
        }

        /// <summary>
        /// Changing the property reloads the grid, filtered by the new property, or one row per
        /// property when none is selected.
        /// </summary>
        private void Cprop_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        /// <summary>
        /// Reloads only when a group is selected, so setting the store during setup or type change
        /// does not trigger a load. Otherwise the grid rows are cleared so rows of the previous
        /// store are not kept under the new one.
        /// </summary>
        private void Cstore_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cgroup.SelectedItem != null) GetRec();
            else grid1.Rows.Clear();
        }

        /// <summary>
        /// Every group change reloads, filtered by the new group's code prefix.
        /// </summary>
        private void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        /// <summary>
        /// Opens bro modally for the selected type and the enterprise table. After it closes,
        /// GetRecs builds the grid from App.Choices.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            if (Ctype.SelectedItem != null)
            {
                DataItem DI = (DataItem)Ctype.SelectedItem;
                bro F = new bro(DI.Type, "enterprise");
                F.ShowDialog();
                GetRecs();
            }
            else
            {
                string Text = "Choose Type";
                if (App.Lang == 0) Text = "إختار النوع";
                MessageBox.Show(Text);
            }
        }

        /// <summary>
        /// Has the same layout and cell rules as GetRec, but takes its rows from App.Choices
        /// instead of a query. It does not recompute the Debit and Credit labels.
        /// </summary>
        void GetRecs()
        {
            Cursor = Cursors.WaitCursor;

            DataItem DI = (DataItem)Ctype.SelectedItem;

            ShapGrid(DI.Type);

            string St = "0";
            if (DI.Type == "02")
            {
                if (Cstore.SelectedIndex == -1) Cstore.SelectedIndex = 0;
                St = DataBase.GetComboSelection(Cstore);
            }
            if (App.UseProp == 1 & DI.Type == "02")
            {
                // With properties on, each choice gets one row, or one row per property when no
                // property is selected.
                for (int i = 0; i < App.Choices.Count; i++)
                {
                    if (Cprop.SelectedItem != null)
                    {
                        Item Y = (Item)Cprop.SelectedItem;
                        int l = grid1.Rows.Add();
                        grid1.Rows[l].Tag = App.Choices[i].Serial;
                        grid1.Rows[l].Cells[0].Value = App.Choices[i].Ref;
                        grid1.Rows[l].Cells[1].Value = App.Choices[i].Descx;
                        List<List<string>> L = DataAccess.ExecQuary("select start,sprice from bal where serial=" + App.Choices[i].Serial + " and store=" + St + " and prop=" + Y.Serial, App.TransName);
                        if (L.Count > 1)
                        {
                            grid1.Rows[l].Cells[2].Tag = "1";
                            grid1.Rows[l].Cells[2].Value = L[1][0];
                            grid1.Rows[l].Cells[3].Value = L[1][1];
                        }
                        

                        grid1.Rows[l].Cells[4].Value = Y.Descx;
                        grid1.Rows[l].Cells[4].Tag = Y.Serial;
                    }

                    else
                    {
                        for (int j = 0; j < Cprop.Items.Count; j++)
                        {
                            Item Y = (Item)Cprop.Items[j];
                            int l = grid1.Rows.Add();
                            grid1.Rows[l].Tag = App.Choices[i].Serial;
                            grid1.Rows[l].Cells[0].Value = App.Choices[i].Ref;
                            grid1.Rows[l].Cells[1].Value = App.Choices[i].Descx;
                            List<List<string>> L = DataAccess.ExecQuary("select start,sprice from bal where serial=" + App.Choices[i].Serial + " and store=" + St + " and prop=" + Y.Serial, App.TransName);
                            if (L.Count > 1)
                            {
                                grid1.Rows[l].Cells[2].Tag = "1";
                                grid1.Rows[l].Cells[2].Value = L[1][0];
                                grid1.Rows[l].Cells[3].Value = L[1][1];
                            }
                            grid1.Rows[l].Cells[4].Value = Y.Descx;
                            grid1.Rows[l].Cells[4].Tag = Y.Serial;
                        }
                    }
                }
            }
            else
            {
                 for (int i = 0; i < App.Choices.Count; i++)
                {
                    int j = grid1.Rows.Add();
                    grid1.Rows[j].Tag = App.Choices[i].Serial;
                    grid1.Rows[j].Cells[0].Value = App.Choices[i].Ref;
                    grid1.Rows[j].Cells[1].Value = App.Choices[i].Descx;
                    if (DI.Type == "02")
                    {
                        List<List<string>> L = DataAccess.ExecQuary("select start,sprice from bal where serial=" + App.Choices[i].Serial + " and store=" + St, App.TransName);
                        if (L.Count > 1)
                        {
                            grid1.Rows[j].Cells[2].Tag = "1";
                            grid1.Rows[j].Cells[2].Value = L[1][0];
                            grid1.Rows[j].Cells[3].Value = L[1][1];
                        }
                    }

                    else
                    {
                        // As in GetRec, the start for other types is read by serial alone and
                        // split by sign into debit and credit.
                        string t = DataAccess.ExecVal("select start from bal where serial=" + App.Choices[i].Serial, App.TransName);
                        if (t != "")
                        {
                            grid1.Rows[j].Cells[2].Tag = "1";
                            if (t != "0")
                            {
                                double x = double.Parse(t);
                                if (x >= 0) grid1.Rows[j].Cells[2].Value = x.ToString(App.Format);
                                else grid1.Rows[j].Cells[3].Value = (-x).ToString(App.Format);
                            }
                        }

                    }

                }




            }
            Cursor = Cursors.Default;
        }

        private void Capx_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// For every item and property that has type-2 records in the current period, copies a
        /// price from the previous period into sprice, while a Monitor window shows progress.
        /// </summary>
        private void Prices_Click(object sender, EventArgs e)
        {
            Monitor F = new Monitor();
            F.Show();
            F.TopMost = true;
            string PrevTrans = (int.Parse(App.TransName) - 1).ToString();
            // distinct keeps one pair per serial and property, even when the pair appears in
            // several stores.
            List<List<string>> lst = DataAccess.ExecQuary("select distinct serial,prop from bal where typed=2", App.TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                // The previous period's pinvd price for the item and property is tried first. If
                // it is empty or "0", that item's sprice from the previous bal is used instead.
                string prc = DataAccess.ExecVal("select price from pinvd where item="+lst[i][0] + " and prop=" + lst[i][1],PrevTrans);
                if (prc == "" || prc == "0") prc = DataAccess.ExecVal("select sprice from bal where serial=" + lst[i][0], PrevTrans);
                // Only a non-empty, non-zero price is written. The update covers every store that
                // holds this serial and property.
                if (prc != "" & prc != "0")
                { DataAccess.Exec("update bal set sprice=" + SqlNumber(prc) + " where serial=" + lst[i][0] + " and prop=" + lst[i][1], App.TransName); ;
                }
                // The count includes row 0 of the result, so with 5 pairs the label ends at 5/6.
                F.label1.Text = i.ToString() + "/" + lst.Count.ToString();
                Application.DoEvents();
            }
            F.Close();
        
        }
    }
}
