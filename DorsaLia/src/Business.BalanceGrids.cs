/*
 * Fills WinForms DataGridViews with balance reports: stock balances under optional filters, an
 * item-by-store balance matrix, balances by type with a returned total, an item card and a payee
 * statement with running balances and monthly summaries. Each method clears or shapes the grid's
 * columns, picks header text by App.Lang, runs text queries through DataAccess against
 * App.TransName, App.DataName or App.PrnName, and walks the results from index 1. Rows are tagged
 * with the source serial. GetBal's typed overload calls ShapBal first and then writes into fixed
 * cell indexes. ShowCard and ShowStat run their Shap and Process helpers before reading the card
 * or stat rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia
{
    public partial class Business
    {
        /// <summary>
        /// Builds the stock balance grid, with code, description and balance columns plus optional
        /// "prop" and "unit" columns, from typed=2 rows of bal. Filters are added only when their
        /// argument is non-empty. gg is appended verbatim after them, and zero chooses the balance
        /// condition: 0 means nonzero, 1 positive, 2 zero, 3 negative, and any other value adds no
        /// balance condition.
        /// </summary>
        public static void GetBal(DataGridView grid1, string prop, string unit, string st, string DbName, string gg, int zero,
              string supp)
        {
            grid1.Columns.Clear();
            int k;
            if (App.Lang == 0)
            {
                k = grid1.Columns.Add("", "كود");
                grid1.Columns[k].Width = 90;
                k = grid1.Columns.Add("", "وصف");
                grid1.Columns[k].Width = 250;
                k = grid1.Columns.Add("", "رصيد");
                grid1.Columns[k].Width = 90;
                // The prop and unit columns get names here so the fill loop can reach them by
                // Cells["prop"] and Cells["unit"]. The same App.UseProp and App.UseUnit checks
                // guard both places, so a named cell is written only when its column exists.
                if (App.UseProp == 1)
                {
                    k = grid1.Columns.Add("prop", "خاصية");
                    grid1.Columns[k].Width = 90;
                }
                if (App.UseUnit == 1)
                {
                    k = grid1.Columns.Add("unit", "وخدة");
                    grid1.Columns[k].Width = 90;
                }
            }
            else
            {
                k = grid1.Columns.Add("", "Reference");
                grid1.Columns[k].Width = 90;
                k = grid1.Columns.Add("", "Name");
                grid1.Columns[k].Width = 250;
                k = grid1.Columns.Add("", "Balance");
                grid1.Columns[k].Width = 90;
                if (App.UseProp == 1)
                {
                    k = grid1.Columns.Add("prop", "Property");
                    grid1.Columns[k].Width = 90;
                }
                if (App.UseUnit == 1)
                {
                    k = grid1.Columns.Add("unit", "Unit");
                    grid1.Columns[k].Width = 90;
                }
            }

            List<List<string>> Data;
            string Strq = "";
            if (st != "") Strq = Strq + " and store=" + st;
            if (prop != "") Strq = Strq + " and prop=" + prop;
            if (unit != "") Strq = Strq + " and unit=" + unit;
            string ss = "";
            if (zero == 0) ss = " and bal<>0";
            if (zero == 1) ss = " and bal>0";
            if (zero == 2) ss = " and bal=0";
            if (zero == 3) ss = " and bal<0";

            Data = DataAccess.ExecQuary(
                "select serial,bal,prop,unit from bal where typed=2" + Strq + gg + ss +
                " order by serial,prop", App.TransName);
            // The loop starts at 1, so row 0 of the ExecQuary result is never shown.
            for (int i = 1; i < Data.Count; i++)
            {
                // When supp is set, one extra query per row reads the suppitem serial for this
                // item. Rows whose value differs from supp are skipped before any grid row is
                // added.
                if (supp != "")
                {
                    string supq = DataAccess.ExecVal("select serial from suppitem where item=" + Data[i][0], App.DataName);
                    if (supq != supp) continue;
                }
                k = grid1.Rows.Add();
                grid1.Rows[k].Tag = Data[i][0];
                // Ref and Descx come from Item.GetBySerial. The balance is shown as the raw query
                // text, without App.Format.
                Item It = Item.GetBySerial(Data[i][0]);
                grid1.Rows[k].Cells[0].Value = It.Ref;
                grid1.Rows[k].Cells[1].Value = It.Descx;
                grid1.Rows[k].Cells[2].Value = Data[i][1];
                if (App.UseProp == 1)
                {
                    grid1.Rows[k].Cells["prop"].Value = DataAccess.ExecVal("select descx from pdatad where ref=" + Data[i][2], App.DataName);
                }
                if (App.UseUnit == 1)
                {
                    grid1.Rows[k].Cells["unit"].Value = DataAccess.ExecVal("select descx from udatad where ref=" + Data[i][3], App.DataName);
                }
            }
        }

        /// <summary>
        /// Builds a matrix with one row per enterprise of type=2 (narrowed by gg) and one column
        /// per enterprise of type=1. Each cell holds the bal for that row's serial and that
        /// column's store.
        /// </summary>
        public static void GetBalByStore(DataGridView grid1, string gg)
        {
            grid1.Columns.Clear();
            int k;
            if (App.Lang == 0)
            {
                k = grid1.Columns.Add("", "كود");
                grid1.Columns[k].Width = 90;
                k = grid1.Columns.Add("", "وصف");
                grid1.Columns[k].Width = 350;
            }
            else
            {
                k = grid1.Columns.Add("", "Ref");
                grid1.Columns[k].Width = 90;
                k = grid1.Columns.Add("", "Description");
                grid1.Columns[k].Width = 350;
            }
            List<List<string>> Data;
            Data = DataAccess.ExecQuary("select serial,descx from enterprise where type=1", App.DataName);
            for (int i = 1; i < Data.Count; i++)
            {
                // Each store column keeps its store serial in Tag, which the cell query below
                // reads back.
                k = grid1.Columns.Add("", Data[i][1]);
                grid1.Columns[k].Tag = Data[i][0];
                grid1.Columns[k].Width = 70;
            }
            string gstr = "select serial,ref,descx from enterprise where type=2" + gg;
            Data = DataAccess.ExecQuary(gstr, App.DataName);
            for (int i = 1; i < Data.Count; i++)
            {
                // DoEvents lets the form keep handling messages during the loop. That loop runs
                // one query per row per store, so 50 items and 4 stores means 200 queries.
                Application.DoEvents();
                k = grid1.Rows.Add();
                grid1.Rows[k].Tag = Data[i][0];
                grid1.Rows[k].Cells[0].Value = Data[i][1];
                grid1.Rows[k].Cells[1].Value = Data[i][2];
                // j starts at 2 to skip the reference and description columns, so only store
                // columns are queried.
                for (int j = 2; j < grid1.Columns.Count; j++)
                {
                    grid1.Rows[k].Cells[j].Value = DataAccess.ExecVal("select bal from bal where serial=" + Data[i][0] + " and store=" + grid1.Columns[j].Tag, App.TransName);
                }
            }
        }

        /// <summary>
        /// Shows balances for one ledger type in the layout set by ShapBal and returns their summed
        /// value formatted with App.Format. Type 1 is stock with value and price columns, types 2
        /// to 4 read typed 4 to 6, and any other type is used directly as typed. The st store
        /// filter applies only to type 1, while gg and the zero condition apply to every type.
        /// </summary>
        public static string GetBal(DataGridView grid1, int type, string st, int sum, string gg, int zero,
            string price, string sales)
        {
            double Val = 0;
            ShapBal(grid1, type, price);
            List<List<string>> Data;
            string Strq = "";
            if (st != "") Strq = " and store=" + st;
            string ss = "";
            if (zero == 0) ss = " and bal<>0";
            if (zero == 1) ss = " and bal>0";
            if (zero == 2) ss = " and bal=0";
            if (zero == 3) ss = " and bal<0";

            // strOutLet becomes a ';'-delimited list such as ";12;40;" of enterprise serials with
            // spriec=1. Starting and ending with ';' lets Contains(";"+serial+";") match whole
            // serials only, so serial 1 does not match ";12;".
            string strOutLet = ";";
            List<List<string>> OutLet = DataAccess.ExecQuary("select serial from enterprise where spriec=1", App.DataName);
            for (int i = 1; i < OutLet.Count; i++)
                strOutLet += OutLet[i][0] + ";";


            int k;
            Item It;
            string SPrice;
            string PP;
            double rowValue;
            string rowValueText;
            switch (type)
            {
                case 1:
                    // With sum 1 the rows are grouped per serial with summed bal and balv, and
                    // there are no prop or unit columns. Later steps read Data[i][3] and
                    // Data[i][4] only when sum is 0.
                    if (sum == 1)
                    {
                        Data = DataAccess.ExecQuary(
                       "select serial,sum(bal),sum(balv) from bal where typed=2" + Strq + gg + ss +
                       " group by serial", App.TransName);
                    }
                    else
                    {
                        Data = DataAccess.ExecQuary(
                        "select serial,bal,balv,prop,unit from bal where typed=2" + Strq + gg + ss +
                        " order by serial,prop", App.TransName);
                    }

                    for (int i = 1; i < Data.Count; i++)
                    {
                        // Serials in strOutLet are hidden unless the current user's serial is
                        // "99999" or App.Adminf is nonzero. The same check is repeated in every
                        // case below.
                        if
                            (App.CurUser.Serial != "99999" & App.Adminf == 0 && strOutLet.Contains(";" + Data[i][0] + ";"))
                        {
                            Application.DoEvents();
                            continue;
                        }
                        k = grid1.Rows.Add();
                        It = Item.GetBySerial(Data[i][0]);
                        grid1.Rows[k].Tag = Data[i][0];
                        // In detail mode, nonzero prop and unit codes append their pdatad and
                        // udatad descriptions to the item description. Only this row's It object
                        // is changed.
                        if (sum == 0)
                        {
                            if (Data[i][3] != "0")
                                It.Descx = It.Descx + " " + DataAccess.ExecVal("select descx from pdatad where ref=" +
                                                                       Data[i][3], App.DataName);
                            if (Data[i][4] != "0")
                                It.Descx = It.Descx + " " + DataAccess.ExecVal("select descx from udatad where ref=" +
                                                                       Data[i][4], App.DataName);
                        }
                        grid1.Rows[k].Cells[0].Value = It.Ref;
                        grid1.Rows[k].Cells[1].Value = It.Descx;

                        // A balance other than the text "0" is reparsed and formatted with
                        // App.Format. "0" is shown as it came from the query.
                        if (Data[i][1] != "0" & Data[i][1] != "0")
                        {
                            Data[i][1] = double.Parse(Data[i][1]).ToString(App.Format);
                        }
                        grid1.Rows[k].Cells[2].Value = Data[i][1];

                        SPrice = DataAccess.ExecVal("select sprice from item where serial=" + Data[i][0], App.DataName);

                        PP = "0";

                        // The average price is looked up per prop when the row has a non-empty,
                        // nonzero prop, and per item otherwise. Price "1" then replaces it with
                        // the item's pprice and "2" with its sprice.
                        if (sum == 0)
                        {
                            if (Data[i][3] != "0" & Data[i][3] != "")
                                PP = Item.GetAvPrice(Data[i][0], Data[i][3]);
                            else PP = Item.GetAvPrice(Data[i][0]);
                        }
                        else
                            PP = Item.GetAvPrice(Data[i][0]);


                        if (price == "1") PP = DataAccess.ExecVal("select pprice from item where serial=" + Data[i][0], App.DataName);
                        if (price == "2") PP = SPrice;

                        // The row value is price times balance, for example 2.5 × 4 = 10. If
                        // either text fails to parse, the cell shows "0" and Val is left
                        // unchanged.
                        rowValueText = "0";
                        try
                        {
                            rowValue = double.Parse(PP) * double.Parse(Data[i][1]);
                            Val = Val + rowValue;
                            rowValueText = rowValue.ToString(App.Format);
                        }
                        catch (Exception)
                        {

                        }
                        grid1.Rows[k].Cells[3].Value = rowValueText;

                        // Price mode "3" overwrites the value cell with the price PP and puts the
                        // sale price in column 4, matching ShapBal's price-mode layout. Val still
                        // includes the product computed above.
                        if (price == "3")
                        {
                            grid1.Rows[k].Cells[3].Value = PP;
                            grid1.Rows[k].Cells[4].Value = SPrice;
                        }
                        else
                        {
                            // Column 4 is value divided by balance, so 10 / 4 gives 2.5. If either
                            // cell text does not parse, the cell is left empty.
                            try
                            {
                                grid1.Rows[k].Cells[4].Value =
                                    (double.Parse(grid1.Rows[k].Cells[3].Value.ToString()) /
                                     double.Parse(grid1.Rows[k].Cells[2].Value.ToString())).ToString(App.Format);
                            }
                            catch (Exception)
                            {

                            }

                        }
                        Application.DoEvents();
                    }
                    break;
                // Types 2 and 3 also filter by the sales argument. A row is dropped (dr = 1) when
                // its cust.sales value differs from a non-empty sales.
                case 2:
                    Data =
                        DataAccess.ExecQuary("select serial,bal from bal where typed=4" + gg + ss,
                                     App.TransName);

                    for (int i = 1; i < Data.Count; i++)
                    {
                        if
                            (App.CurUser.Serial != "99999" & App.Adminf == 0 && strOutLet.Contains(";" + Data[i][0] + ";"))
                        {
                            Application.DoEvents();
                            continue;
                        }
                        int dr = 0;


                        if (sales != "")
                        {
                            string SalesQ = DataAccess.ExecVal("select sales from cust where  serial=" + Data[i][0], App.DataName);
                            if (SalesQ != sales) dr = 1;
                        }
                        if (dr == 0)
                        {
                            k = grid1.Rows.Add();

                            grid1.Rows[k].Tag = Data[i][0];
                            It = Item.GetBySerial(Data[i][0]);

                            grid1.Rows[k].Cells[0].Value = It.Ref;
                            grid1.Rows[k].Cells[1].Value = It.Descx;


                            rowValue = 0;
                            if (Data[i][1] != "") rowValue = double.Parse(Data[i][1]);

                            // A zero or positive balance goes into column 2 and a negative one's
                            // magnitude into column 3, so -75 shows 75 in column 3. Val adds the
                            // signed amount, so the returned total is net.
                            if (rowValue >= 0)
                                grid1.Rows[k].Cells[2].Value = rowValue.ToString(App.Format);
                            else
                                grid1.Rows[k].Cells[3].Value = (-rowValue).ToString(App.Format);
                            Val = Val + rowValue;
                        }
                        Application.DoEvents();
                    }
                    break;
                case 3:
                    Data =
                        DataAccess.ExecQuary("select serial,bal from bal where typed=5" + gg + ss,
                                     App.TransName);

                    for (int i = 1; i < Data.Count; i++)
                    {
                        if
                            (App.CurUser.Serial != "99999" & App.Adminf == 0 && strOutLet.Contains(";" + Data[i][0] + ";"))
                        {
                            Application.DoEvents();
                            continue;
                        }
                        int dr = 0;


                        if (sales != "")
                        {
                            string SalesQ = DataAccess.ExecVal("select sales from cust where  serial=" + Data[i][0], App.DataName);
                            if (SalesQ != sales) dr = 1;
                        }
                        if (dr == 0)
                        {
                            k = grid1.Rows.Add();

                            grid1.Rows[k].Tag = Data[i][0];
                            It = Item.GetBySerial(Data[i][0]);

                            grid1.Rows[k].Cells[0].Value = It.Ref;
                            grid1.Rows[k].Cells[1].Value = It.Descx;


                            rowValue = 0;
                            if (Data[i][1] != "") rowValue = double.Parse(Data[i][1]);

                            if (rowValue >= 0)
                                grid1.Rows[k].Cells[2].Value = rowValue.ToString(App.Format);
                            else
                                grid1.Rows[k].Cells[3].Value = (-rowValue).ToString(App.Format);
                            Val = Val + rowValue;
                        }
                        Application.DoEvents();
                    }
                    break;
                // Type 4 uses the same debit/credit split as types 2 and 3 but has no sales
                // filter.
                case 4:
                    Data =
                        DataAccess.ExecQuary("select serial,bal from bal where typed=6" + gg + ss,
                                     App.TransName);

                    for (int i = 1; i < Data.Count; i++)
                    {
                        if
                            (App.CurUser.Serial != "99999" & App.Adminf == 0 && strOutLet.Contains(";" + Data[i][0] + ";"))
                        {
                            Application.DoEvents();
                            continue;
                        }
                        k = grid1.Rows.Add();

                        grid1.Rows[k].Tag = Data[i][0];
                        It = Item.GetBySerial(Data[i][0]);

                        grid1.Rows[k].Cells[0].Value = It.Ref;
                        grid1.Rows[k].Cells[1].Value = It.Descx;


                        rowValue = 0;
                        if (Data[i][1] != "") rowValue = double.Parse(Data[i][1]);

                        if (rowValue >= 0)
                            grid1.Rows[k].Cells[2].Value = rowValue.ToString(App.Format);
                        else
                            grid1.Rows[k].Cells[3].Value = (-rowValue).ToString(App.Format);
                        Val = Val + rowValue;
                        Application.DoEvents();
                    }
                    break;
                default:
                    // The type number is put straight into the typed condition, so type 7 reads
                    // rows where typed=7.
                    Data =
                        DataAccess.ExecQuary("select serial,bal from bal where typed=" + type +  gg + ss,
                                     App.TransName);
             
                    for (int i = 1; i < Data.Count; i++)
                    {
                        if
                            (App.CurUser.Serial != "99999" & App.Adminf == 0 && strOutLet.Contains(";" + Data[i][0] + ";"))
                        {
                            Application.DoEvents();
                            continue;
                        }
                        k = grid1.Rows.Add();
                       
                        grid1.Rows[k].Tag = Data[i][0];
                        It = Item.GetBySerial(Data[i][0]);

                        grid1.Rows[k].Cells[0].Value = It.Ref;
                        grid1.Rows[k].Cells[1].Value = It.Descx;


                        rowValue = 0;
                        if (Data[i][1] != "") rowValue = double.Parse(Data[i][1]);

                        if (rowValue >= 0)
                            grid1.Rows[k].Cells[2].Value = rowValue.ToString(App.Format);
                        else
                            grid1.Rows[k].Cells[3].Value = (-rowValue).ToString(App.Format);
                        Val = Val + rowValue;
                        Application.DoEvents();
                    }
                    break;
            }
            return Val.ToString(App.Format);
        }

        /// <summary>
        /// Clears grid1 and builds the columns that the typed GetBal fills by index. Type 1 gives
        /// five columns: balance, value and price normally, or balance, purchase and sale prices
        /// when price is "3". Any other type gives four columns, with debit and credit.
        /// </summary>
        public static void ShapBal(DataGridView grid1, int type, string price)
        {
            grid1.Columns.Clear();
            int k;
                if (App.Lang == 0)
                {
                    k = grid1.Columns.Add("", "كود");
                    grid1.Columns[k].Width = 90;
                    k = grid1.Columns.Add("", "وصف");
                    grid1.Columns[k].Width = 350;
                    if (type == 1)
                    {
                        if (price == "3")
                        {
                            k = grid1.Columns.Add("", "رصيد");
                            grid1.Columns[k].Width = 90;
                            k = grid1.Columns.Add("", "شراء");
                            grid1.Columns[k].Width = 90;
                            k = grid1.Columns.Add("", "بيع");
                            grid1.Columns[k].Width = 90;
                        }
                        else
                        {
                            k = grid1.Columns.Add("", "رصيد");
                            grid1.Columns[k].Width = 90;
                            k = grid1.Columns.Add("", "قيمة");
                            grid1.Columns[k].Width = 90;
                            k = grid1.Columns.Add("", "سعر");
                            grid1.Columns[k].Width = 90;
                        }
                    }
                    else
                    {
                        k = grid1.Columns.Add("", "مدين");
                        grid1.Columns[k].Width = 90;
                        k = grid1.Columns.Add("", "دائن");
                        grid1.Columns[k].Width = 90;
                    }
                }
                else
                {
                    k = grid1.Columns.Add("", "Reference");
                    grid1.Columns[k].Width = 90;
                    k = grid1.Columns.Add("", "Name");
                    grid1.Columns[k].Width = 350;
                    if (type == 1)
                    {
                        if (price == "3")
                        {
                            k = grid1.Columns.Add("", "Balance");
                            grid1.Columns[k].Width = 90;
                            k = grid1.Columns.Add("", "P.Price");
                            grid1.Columns[k].Width = 90;
                            k = grid1.Columns.Add("", "S.Price");
                            grid1.Columns[k].Width = 90;
                        }
                        else
                        {
                            k = grid1.Columns.Add("", "Balance");
                            grid1.Columns[k].Width = 90;
                            k = grid1.Columns.Add("", "Value");
                            grid1.Columns[k].Width = 90;
                            k = grid1.Columns.Add("", "Cost");
                            grid1.Columns[k].Width = 90;
                        }
                    }
                    else
                    {
                        k = grid1.Columns.Add("", "Debit");
                        grid1.Columns[k].Width = 90;
                        k = grid1.Columns.Add("", "Credit");
                        grid1.Columns[k].Width = 90;
                    }
                }
        }

        /// <summary>
        /// Shows an item card in grid1 and a monthly summary in grid2. ProcessItemCard runs before
        /// the card rows are read from App.PrnName and supplies the opening balance.
        /// </summary>
        public static void ShowCard(DataGridView grid1, DataGridView grid2, string Store,
            string Payee, DateTime Sdate, DateTime Edate, string DbName)
        {
            ShapCardGrid(grid1, grid2);
            double Val = ProcessItemCard(Payee, Store, Sdate, Edate, DbName);
            string tt = "Start Balance";
            if (App.Lang == 0) tt = "رصيد إفتتاح";
            int k = grid1.Rows.Add();

            // The opening row holds the balance in column 0 and its label in column 5, with no
            // App.Format applied.
            grid1.Rows[k].Cells[0].Value = Val.ToString();
            grid1.Rows[k].Cells[5].Value = tt;
            List<List<string>> Data;
            double tAdd = 0;
            double tSub = 0;
            Data = DataAccess.ExecQuary("select add,sub,ref,date,comment from card order by date",
                                App.PrnName);
            // Val runs forward through the date-ordered rows. For example, opening 10, add 5 and
            // sub 3 gives 12 in column 0. Empty add or sub text counts as no change.
            for (int i = 1; i < Data.Count; i++)
            {
                if (Data[i][0] != "") tAdd += double.Parse(Data[i][0]);
                if (Data[i][1] != "") tSub += double.Parse(Data[i][1]);
                if (Data[i][0] != "") Val += double.Parse(Data[i][0]);
                if (Data[i][1] != "") Val -= double.Parse(Data[i][1]);
                k = grid1.Rows.Add();
                grid1.Rows[k].Cells[0].Value = Val.ToString();

                if (Data[i][0] != "") grid1.Rows[k].Cells[1].Value = Data[i][0];
                if (Data[i][1] != "") grid1.Rows[k].Cells[2].Value = Data[i][1];
                grid1.Rows[k].Cells[3].Value = Data[i][2];
                grid1.Rows[k].Cells[4].Value = DateTime.Parse(Data[i][3]).ToString(App.DateFormat);
                grid1.Rows[k].Cells[5].Value = Data[i][4];
                
                
            }

            // The closing balance is stored with SetBal only when a store was given.
            if (Store != "") SetBal(Payee, Store, Val.ToString(App.Format));
          
            List<List<double>> months;
            months = GetMonthCard(Payee);
            double sAdd = 0;
            double sSub = 0;
            // The cumulative columns add each month's [0] minus [2] and [1] minus [3]. Month cells
            // use "#######.##", so 1234.5 shows "1234.5". Every row reads months[0].Count values.
            // When there are no months, the loop never runs and months[0] is not touched.
            for (int i = 0; i < months.Count; i++)
            {
                k = grid2.Rows.Add();
                grid2.Rows[k].Cells[0].Value = App.GetlMonthDesc(i);
                for (int j = 0; j < months[0].Count; j++)
                {
                        grid2.Rows[k].Cells[j + 1].Value = months[i][j].ToString("#######.##");
                }
                sAdd = sAdd + months[i][0] - months[i][2];
                sSub = sSub + months[i][1] - months[i][3];
                grid2.Rows[k].Cells[5].Value = sAdd.ToString();
                grid2.Rows[k].Cells[6].Value = sSub.ToString("#######.##");
            }
        }

        /// <summary>
        /// Shows a payee statement in grid1 and, when grid2 is not null, a monthly summary.
        /// ProcessPayeeState runs first and returns the opening balance for Sdate to Edate in Cur.
        /// </summary>
        public static void ShowStat(DataGridView grid1, DataGridView grid2, string Payee,
            DateTime Sdate, DateTime Edate, string Cur, string DbName)
        {
            ShapStatGrid(grid1, grid2, 0);
            double Val = ProcessPayeeState(Payee, Sdate, Edate, Cur, DbName);
            string tt = "Start Balance";
            if (App.Lang == 0) tt = "رصيد إفتتاح";
            int k = grid1.Rows.Add();
            // Only a strictly positive balance goes in the debit column 0. Zero or negative
            // balances show their magnitude in column 1, so -40 shows 40 there.
            if (Val > 0)
            {
                grid1.Rows[k].Cells[0].Value = Val.ToString(App.Format);
            }
            else grid1.Rows[k].Cells[1].Value = (-Val).ToString(App.Format);
            grid1.Rows[k].Cells[6].Value = tt;
            List<List<string>> Data;
            double tAdd = 0;
            double tSub = 0;
            Data = DataAccess.ExecQuary("select debit,credit,ref,date,comment from stat order by date",
                                App.PrnName);
            // Each row adds debit and subtracts credit, so opening 100 with debit 30 and credit 50
            // leaves 80 in column 0. The date is parsed only when non-empty.
            for (int i = 1; i < Data.Count; i++)
            {
                if (Data[i][0] != "") tAdd += double.Parse(Data[i][0]);
                if (Data[i][1] != "") tSub += double.Parse(Data[i][1]);
                if (Data[i][0] != "") Val += double.Parse(Data[i][0]);
                if (Data[i][1] != "") Val -= double.Parse(Data[i][1]);
                k = grid1.Rows.Add();
                if (Val > 0) grid1.Rows[k].Cells[0].Value = Val.ToString(App.Format);
                else grid1.Rows[k].Cells[1].Value = (-Val).ToString(App.Format);
                if (Data[i][0] != "") grid1.Rows[k].Cells[2].Value = Data[i][0];
                if (Data[i][1] != "") grid1.Rows[k].Cells[3].Value = Data[i][1];
                grid1.Rows[k].Cells[4].Value = Data[i][2];
                if (Data[i][3] != "") grid1.Rows[k].Cells[5].Value =
                    DateTime.Parse(Data[i][3]).ToString(App.DateFormat);
                grid1.Rows[k].Cells[6].Value = Data[i][4];
                
            }
            // The final running balance is saved through the two-argument SetBal, without a store.
            SetBal(Payee, Val.ToString(App.Format));
            List<List<double>> months;
            if (grid2 != null)
            {
                months = GetMonthState(Payee);
                double sSub = 0;
                for (int i = 0; i < months.Count; i++)
                {
                    k = grid2.Rows.Add();
                    grid2.Rows[k].Cells[0].Value = App.GetlMonthDesc(i);
                    for (int j = 0; j < months[0].Count; j++)
                    {
                        grid2.Rows[k].Cells[j + 1].Value = months[i][j].ToString(App.Format);
                    }
                    // sSub carries the net of months[i][0] minus months[i][1] across months. For
                    // example, 500 − 200 gives 300 in column 3, and a next month of 0 − 400 gives
                    // -100, shown as 100 in column 4.
                    sSub = sSub + months[i][0] - months[i][1];
                    if (sSub > 0) grid2.Rows[k].Cells[3].Value = sSub.ToString(App.Format);
                    else grid2.Rows[k].Cells[4].Value = (-sSub).ToString(App.Format);
                }
            }
        }
    }

}
