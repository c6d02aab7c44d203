/*
 * Builds the application's menu trees as Mod objects. Each static builder returns one top-level
 * Mod whose Subs list holds its entries, while PrepSystem stores its list in Program.Systems
 * instead of returning it. Purchases, Ledger, Invoices, Data and Treasury first look for
 * dictionary.mdb in the working directory. When it exists, they query the menu table for ids with
 * a fixed prefix and read the label column picked by App.Lang; otherwise they build hard-coded
 * Arabic labels for App.Lang 0 and English labels for any other value. Reports and PrepSystem
 * never read the database, and Reports adds or drops entries based on its argument, App settings
 * and marker files.
 */
using System.Collections.Generic;
using System.Linq;
using DorsaLia;
using System.IO;

namespace BrineNor
{
    /// <summary>
    /// Stateless static builders; the results depend only on App settings and on which files exist
    /// at the moment each method is called.
    /// </summary>
    public class Prep
    {
        /// <summary>
        /// Returns the purchases menu, either loaded from the dictionary rows whose id starts with
        /// 0003 or taken from the fixed nine-entry list.
        /// </summary>
        public static Mod Purchases()
        {
            // Placeholder only: both branches below replace it before it is returned.
            Mod f = new Mod("", "");
            Mod act;
            // File.Exists with a bare name resolves against the current working directory, so the
            // chosen source depends on where the process was started.
            if (File.Exists("dictionary.mdb"))
            {
                // The label column name is built from App.Lang, so Lang 0 reads column f0 and Lang
                // 1 reads f1. Column 0 of each returned row is the id and column 1 is the label.
                List<List<string>> lst1 = DataAccess.ExecQuary("select id,f" + App.Lang + " from menu where id like '0003%'", "dictionary");
                // Row 0 of the result is skipped, row 1 becomes the top item and later rows become
                // its entries. With fewer than two rows the List indexer throws
                // ArgumentOutOfRangeException.
                f = new Mod(lst1[1][1], lst1[1][0]);
                // ShowSub is set explicitly only on the dictionary path; the hard-coded path
                // leaves whatever value Mod starts with.
                f.ShowSub = 0;
                // Every row from index 2 onward becomes one flat child, with no nesting. For
                // example, four returned rows give a top item plus two children.
                for (int i = 2; i < lst1.Count; i++)
                {
                    act = new Mod(lst1[i][1], lst1[i][0]);
                    f.Subs.Add(act);
                }
            }
            else
            {
                // Lang 0 selects the Arabic labels; every other value falls through to the English
                // ones.
                if (App.Lang == 0)
                {
                    // The top id "7" and the child ids match the English branch one for one, so
                    // only the labels change with the language. Several child ids (101–110, 113)
                    // are the same ones Invoices uses.
                    f = new Mod("المشتريات", "7");
                    act = new Mod("المجموعات", "101");
                    f.Subs.Add(act);
                    act = new Mod("الأصناف", "102");
                    f.Subs.Add(act);
                    act = new Mod("فواتير مشتريات", "103");
                    f.Subs.Add(act);
                    act = new Mod("مرتجع مشتريات", "104");
                    f.Subs.Add(act);
                    act = new Mod("أذون الصرف", "105");
                    f.Subs.Add(act);
                    act = new Mod("تحويلات مخزنية", "108");
                    f.Subs.Add(act);
                    act = new Mod("تسويات أصناف", "109");
                    f.Subs.Add(act);
                    act = new Mod("أرصدة إفتتاح", "110");
                    f.Subs.Add(act);
                    act = new Mod("أوامر شراء", "113");
                    f.Subs.Add(act);
                }
                else
                {
                    // Same ids and order as the Arabic list, with English labels.
                    f = new Mod("Purchases", "7");
                    act = new Mod("Groups", "101");
                    f.Subs.Add(act);
                    act = new Mod("Items", "102");
                    f.Subs.Add(act);
                    act = new Mod("Purchases", "103");
                    f.Subs.Add(act);
                    act = new Mod("Purchase Returns", "104");
                    f.Subs.Add(act);
                    act = new Mod("Delivery Notes", "105");
                    f.Subs.Add(act);
                    act = new Mod("Stock Transfere", "108");
                    f.Subs.Add(act);
                    act = new Mod("Stock Setellements", "109");
                    f.Subs.Add(act);
                    act = new Mod("Start Balances", "110");
                    f.Subs.Add(act);
                    act = new Mod("Purchase Orders", "113");
                    f.Subs.Add(act);
                }
            }
            // The returned Mod is newly built on every call, so callers can change it without
            // affecting later calls.
            return f;
        }
        /// <summary>
        /// Returns the accounting menu, following the same dictionary-or-fallback pattern as
        /// Purchases but using the 0005 prefix and the 4xx ids.
        /// </summary>
        public static Mod Ledger()
        {
            Mod f = new Mod("", "");
            Mod act;
            // If the dictionary file is present, its rows fully replace the hard-coded list,
            // including the top label and id.
            if (File.Exists("dictionary.mdb"))
            {
                // The prefix pattern '0005%' matches any id that begins with 0005. The rows of
                // that group are used in the order the query returns them.
                List<List<string>> lst1 = DataAccess.ExecQuary("select id,f" + App.Lang + " from menu where id like '0005%'", "dictionary");
                f = new Mod(lst1[1][1], lst1[1][0]);
                // ShowSub 0 on this path, matching Purchases, Invoices and Treasury; only Data
                // sets 1 here.
                f.ShowSub = 0;
                for (int i = 2; i < lst1.Count; i++)
                {
                    act = new Mod(lst1[i][1], lst1[i][0]);
                    f.Subs.Add(act);
                }
            }
            else
            {
                if (App.Lang == 0)
                {
                    // Fallback ids run 401–408 with 404 absent; the English branch uses the same
                    // ids.
                    f = new Mod("الحسابات", "4");
                    act = new Mod("الدليل المحاسبي", "401");
                    f.Subs.Add(act);
                    act = new Mod("قيود اليومية", "402");
                    f.Subs.Add(act);
                    act = new Mod("دغتر الأستاذ", "403");
                    f.Subs.Add(act);
                    act = new Mod("ميزان المرجعة", "405");
                    f.Subs.Add(act);
                    act = new Mod("القوائم المالية", "406");
                    f.Subs.Add(act);
                    act = new Mod("بيانات الأصول", "407");
                    f.Subs.Add(act);
                    act = new Mod("قائمة الأصول", "408");
                    f.Subs.Add(act);
                }
                else
                {
                    // English fallback: seven entries, in the same order and with the same ids as
                    // the Arabic list.
                    f = new Mod("Ledger", "4");
                    act = new Mod("Chart Of Account", "401");
                    f.Subs.Add(act);
                    act = new Mod("Daily Record", "402");
                    f.Subs.Add(act);
                    act = new Mod("Ledger", "403");
                    f.Subs.Add(act);
                    act = new Mod("Trial Balance", "405");
                    f.Subs.Add(act);
                    act = new Mod("Finincial Menus", "406");
                    f.Subs.Add(act);
                    act = new Mod("Assets Data", "407");
                    f.Subs.Add(act);
                    act = new Mod("Assets List", "408");
                    f.Subs.Add(act);
                }
            }
            return f;
        }
        /// <summary>
        /// Builds the reports menu with two levels: some entries carry their own Subs. A type of 0
        /// includes the customer and sales entries, and any other value leaves them out. The
        /// dictionary file is not consulted.
        /// </summary>
        public static Mod Reports(int type)
        {
            // Overwritten in both language branches before use.
            Mod f = new Mod("", "");
            Mod act, subact;
            // Lang 0 builds Arabic labels; any other value builds the English branch, which is
            // close but not identical in its conditions.
            if (App.Lang == 0)
            {
                f = new Mod("التقارير", "3");
                // ShowSub is 1 for the reports root, unlike the flat fallback menus, which leave
                // it unset.
                f.ShowSub = 1;
                // Children get five-digit ids formed by extending the parent id, for example 301 →
                // 30101 through 30104.
                act = new Mod("الأرصدة", "301");
                subact = new Mod("أرصدة أصناف", "30101");
                act.Subs.Add(subact);
                subact = new Mod("أرصدة موردين", "30102");
                act.Subs.Add(subact);
                // Only type 0 gets customer balances, so with another type the balances group has
                // three children: 30101, 30102 and 30104.
                if (type == 0)
                {
                    subact = new Mod("أرصدة عملاء", "30103");
                    act.Subs.Add(subact);
                }
                subact = new Mod("أرصدة بنوك", "30104");
                act.Subs.Add(subact);
                f.Subs.Add(act);
                // The statements group follows the same rule: 30201 and 30203 always appear, and
                // 30202 only for type 0.
                act = new Mod("كشوف الحساب", "302");
                subact = new Mod("حساب مورد", "30201");
                act.Subs.Add(subact);
                if (type == 0)
                {
                    subact = new Mod("حساب عميل", "30202");
                    act.Subs.Add(subact);
                }
                subact = new Mod("حساب بنك", "30203");
                act.Subs.Add(subact);
                f.Subs.Add(act);
                // Item card (303) is a leaf with no children.
                act = new Mod("كارت الصنف", "303");
                f.Subs.Add(act);
                // Treasury report children use ids 30401, 30402 and 30405–30407, plus 30409;
                // 30403, 30404 and 30408 are not created.
                act = new Mod("تقرير خزينة وشيكات", "304");
                subact = new Mod("أذون قبض", "30401");
                act.Subs.Add(subact);
                subact = new Mod("أذون صرف", "30402");
                act.Subs.Add(subact);
                subact = new Mod("كشف حساب", "30405");
                act.Subs.Add(subact);
                subact = new Mod("تقرير مصروفات", "30406");
                act.Subs.Add(subact);
                subact = new Mod("شيكات القبض", "30407");
                act.Subs.Add(subact);
                subact = new Mod("شيكات الدفع", "30409");
                act.Subs.Add(subact);
                f.Subs.Add(act);
                // Invoice reports always list the purchase entries, and the sales pair appears
                // only for type 0.
                act = new Mod("تقرير فواتير", "305");
                subact = new Mod("فواتير مشتريات", "30501");
                act.Subs.Add(subact);
                subact = new Mod("مرتجع مشتريات", "30502");
                act.Subs.Add(subact);
                if (type == 0)
                {
                    subact = new Mod("فواتير مبيعات", "30503");
                    act.Subs.Add(subact);
                    subact = new Mod("مرتجع مبيعات", "30504");
                    act.Subs.Add(subact);
                }
                f.Subs.Add(act);

                // Entries 306, 307 and the tax report are added only when App.CurApplication is 0,
                // 1 or 4; other values skip them entirely.
                if (App.CurApplication == 0 || App.CurApplication == 1 || App.CurApplication == 4)
                {
                    string text = "تقرير نقط بيع";
                    // The presence of concord.txt only swaps the label of entry 306; its id stays
                    // 306.
                    if (File.Exists("concord.txt"))
                        text = "تقرير تحليلات";
                    act = new Mod(text, "306");
                    f.Subs.Add(act);
                    act = new Mod("تقرير حد طلب", "307");
                    f.Subs.Add(act);
                    // In the Arabic branch the tax report (3011) appears when App.SalesTax is 1,
                    // or otherwise when concord.txt exists. With neither condition it is omitted.
                    if (App.SalesTax == 1)
                    {
                        act = new Mod("تقرير ضرائب", "3011");
                        f.Subs.Add(act);
                    }
                    else
                    {
                        if (File.Exists("concord.txt"))
                        {
                            act = new Mod("تقرير ضرائب", "3011");
                            f.Subs.Add(act);
                        }
                    }
                }

                // Entries 308–310 and 3101 are added for every type and application value, after
                // the conditional block.
                act = new Mod("قائمة الدخل", "308");
                f.Subs.Add(act);
                act = new Mod("تقرير أذون", "309");
                f.Subs.Add(act);
                act = new Mod("مراجعة أرصدة", "310");
                f.Subs.Add(act);

                // 3101 is added last and is a leaf, in both language branches.
                act = new Mod("مراجعة", "3101");
                f.Subs.Add(act);
            }
            else
            {
                // English branch: same ids and type-0 conditions as the Arabic one.
                f = new Mod("Reports", "3");
                f.ShowSub = 1;
                act = new Mod("Balances", "301");
                subact = new Mod("Item Balance", "30101");
                act.Subs.Add(subact);
                subact = new Mod("Suppliers Balance", "30102");
                act.Subs.Add(subact);
                if (type == 0)
                {
                    subact = new Mod("Customers Balance", "30103");
                    act.Subs.Add(subact);
                }
                subact = new Mod("Banks Balance", "30104");
                act.Subs.Add(subact);
                f.Subs.Add(act);
                act = new Mod("Statements", "302");
                subact = new Mod("Supplier Statement", "30201");
                act.Subs.Add(subact);
                if (type == 0)
                {
                    subact = new Mod("Customer Statement", "30202");
                    act.Subs.Add(subact);
                }
                subact = new Mod("Bank Statement", "30203");
                act.Subs.Add(subact);
                f.Subs.Add(act);
                act = new Mod("Item Card", "303");
                f.Subs.Add(act);
                act = new Mod("Treasury & Cheques Rep.", "304");
                subact = new Mod("Recieve Notes", "30401");
                act.Subs.Add(subact);
                subact = new Mod("Pay Notes", "30402");
                act.Subs.Add(subact);
                subact = new Mod("Cash Statement", "30405");
                act.Subs.Add(subact);
                subact = new Mod("Expenses Report", "30406");
                act.Subs.Add(subact);
                subact = new Mod("Recievable Cheques", "30407");
                act.Subs.Add(subact);
                subact = new Mod("Payable Cheques UnPaid", "30409");
                act.Subs.Add(subact);
                f.Subs.Add(act);
                act = new Mod("Invoices Report", "305");
                subact = new Mod("Purchase Invoices", "30501");
                act.Subs.Add(subact);
                subact = new Mod("Purchase Returns", "30502");
                act.Subs.Add(subact);
                if (type == 0)
                {
                    subact = new Mod("Sales Invoices", "30503");
                    act.Subs.Add(subact);
                    subact = new Mod("Sales Returns", "30504");
                    act.Subs.Add(subact);
                }
                f.Subs.Add(act);
                // In the English branch the tax report (3011) is added whenever CurApplication is
                // 0, 1 or 4. Neither App.SalesTax nor concord.txt is checked here, and the 306
                // label does not vary.
                if (App.CurApplication == 0 || App.CurApplication == 1 || App.CurApplication == 4)
                {
                    act = new Mod("POS Report", "306");
                    f.Subs.Add(act);
                    act = new Mod("Limit Report", "307");
                    f.Subs.Add(act);
                    act = new Mod("Tax Report", "3011");
                    f.Subs.Add(act);
                }
                
                // These four entries (308, 309, 310, 3101) close the menu regardless of type or
                // application.
                act = new Mod("Income Statement", "308");
                f.Subs.Add(act);
                act = new Mod("Notes Report", "309");
                f.Subs.Add(act);
                act = new Mod("Balance Revision", "310");
                f.Subs.Add(act);

                act = new Mod("مراجعة", "3101");
                f.Subs.Add(act);
            }
            return f;
        }
        /// <summary>
        /// Returns the invoices menu: dictionary rows with the 0002 prefix, or a fixed
        /// fourteen-entry list under top id "1".
        /// </summary>
        public static Mod Invoices()
        {
            Mod f = new Mod("", "");
            Mod act;
            // Same dictionary handling as Purchases: row 1 is the root, rows 2 and later are flat
            // children, and ShowSub is 0.
            if (File.Exists("dictionary.mdb"))
            {
                // Only the LIKE prefix differs from the other dictionary queries; the column
                // selection by App.Lang is identical.
                List<List<string>> lst1 = DataAccess.ExecQuary("select id,f" + App.Lang + " from menu where id like '0002%'", "dictionary");
                f = new Mod(lst1[1][1], lst1[1][0]);
                f.ShowSub = 0;
                for (int i = 2; i < lst1.Count; i++)
                {
                    act = new Mod(lst1[i][1], lst1[i][0]);
                    f.Subs.Add(act);
                }
            }
            else
            {
                if (App.Lang == 0)
                {
                    // The Arabic fallback ids run 101–114 in order, and the English branch mirrors
                    // them exactly.
                    f = new Mod("الفواتير", "1");
                    act = new Mod("المجموعات", "101");
                    f.Subs.Add(act);
                    act = new Mod("الأصناف", "102");
                    f.Subs.Add(act);
                    act = new Mod("فواتير مشتريات", "103");
                    f.Subs.Add(act);
                    act = new Mod("مرتجع مشتريات", "104");
                    f.Subs.Add(act);
                    act = new Mod("فواتير مبيعات", "105");
                    f.Subs.Add(act);
                    act = new Mod("مرتجع مبيعات", "106");
                    f.Subs.Add(act);
                    act = new Mod("نقط البيع", "107");
                    f.Subs.Add(act);
                    act = new Mod("تحويلات مخزنية", "108");
                    f.Subs.Add(act);
                    act = new Mod("تسويات أصناف", "109");
                    f.Subs.Add(act);
                    act = new Mod("أرصدة إفتتاخ", "110");
                    f.Subs.Add(act);
                    // Entry 111 is built first with one label and then replaced when a file named
                    // notes exists in the working directory. The id is 111 either way, so only the
                    // text changes.
                    act = new Mod("فواتير صيانة", "111");
                    if (File.Exists("notes"))
                        act = new Mod("أذون أصناف", "111");
                    f.Subs.Add(act);
                    act = new Mod("مسلسلات", "112");
                    f.Subs.Add(act);
                    act = new Mod("أوامر شراء", "113");
                    f.Subs.Add(act);
                    act = new Mod("أوامر بيع", "114");
                    f.Subs.Add(act);
                }
                else
                {
                    // English fallback with the same ids, including the notes-file swap for 111.
                    f = new Mod("Invoices", "1");
                    act = new Mod("Groups", "101");
                    f.Subs.Add(act);
                    act = new Mod("Items", "102");
                    f.Subs.Add(act);
                    act = new Mod("Purchases", "103");
                    f.Subs.Add(act);
                    act = new Mod("Purchase Returns", "104");
                    f.Subs.Add(act);
                    act = new Mod("Sales Invoices", "105");
                    f.Subs.Add(act);
                    act = new Mod("Sales Returns", "106");
                    f.Subs.Add(act);
                    act = new Mod("Point Of Sales", "107");
                    f.Subs.Add(act);
                    act = new Mod("Stock Transfere", "108");
                    f.Subs.Add(act);
                    act = new Mod("Stock Setellements", "109");
                    f.Subs.Add(act);
                    act = new Mod("Start Balances", "110");
                    f.Subs.Add(act);
                    // Same notes-file check as the Arabic branch: if the file exists, the label
                    // changes and the id stays 111.
                    act = new Mod("Mentainance Invoices", "111");
                    if (File.Exists("notes"))
                        act = new Mod("Notes", "111");
                    f.Subs.Add(act);
                    act = new Mod("Serials", "112");
                    f.Subs.Add(act);
                    act = new Mod("Purchase Orders", "113");
                    f.Subs.Add(act);
                    act = new Mod("Sales Orders", "114");
                    f.Subs.Add(act);
                }
            }
            return f;
        }
        /// <summary>
        /// Returns the master-data menu, either from dictionary rows with prefix 0001 or from the
        /// fixed twelve-entry list under top id "0".
        /// </summary>
        public static Mod Data()
        {
            // Left unassigned here because every branch below assigns it before the return.
            Mod f;
            Mod act;
            if (File.Exists("dictionary.mdb"))
            {
                List<List<string>> lst1 = DataAccess.ExecQuary("select id,f" + App.Lang + " from menu where id like '0001%'", "dictionary");
                f = new Mod(lst1[1][1], lst1[1][0]);
                // Unlike the other dictionary-backed menus, Data sets ShowSub to 1 on this path as
                // well.
                f.ShowSub = 1;
                for (int i = 2; i < lst1.Count; i++)
                {
                    act = new Mod(lst1[i][1], lst1[i][0]);
                    f.Subs.Add(act);
                }
            }
            else
            {
                // The Arabic and English branches both set ShowSub 1 and share the same twelve
                // ids.
                if (App.Lang == 0)
                {
                    f = new Mod("البيانات", "0");
                    f.ShowSub = 1;
                    act = new Mod("بيانات المخازن", "991");
                    f.Subs.Add(act);
                    act = new Mod("بيانات الأصناف", "992");
                    f.Subs.Add(act);
                    act = new Mod("بيانات الموردين", "993");
                    f.Subs.Add(act);
                    act = new Mod("بيانات العملاء", "994");
                    f.Subs.Add(act);
                    act = new Mod("بيانات البنوك", "995");
                    f.Subs.Add(act);
                    act = new Mod("بنود المصروفات", "996");
                    f.Subs.Add(act);
                    // The id 9961 sits between 996 and 997 in the list order, so entries are
                    // ordered by insertion rather than by id.
                    act = new Mod("بنود الإيرادات", "9961");
                    f.Subs.Add(act);
                    act = new Mod("أرصدة الإفتتاح", "997");
                    f.Subs.Add(act);
                    act = new Mod("العروض", "998");
                    f.Subs.Add(act);
                    act = new Mod("البندل", "999");
                    f.Subs.Add(act);
                    act = new Mod("العملات", "1000");
                    f.Subs.Add(act);
                    // The id here is the text "centers", not a number, so code that reads these
                    // ids cannot assume they are all numeric.
                    act = new Mod("مراكز التكلفة", "centers");
                    f.Subs.Add(act);
                }
                else
                {
                    // English fallback, mirroring the Arabic ids one for one, including "centers".
                    f = new Mod("Data", "0");
                    f.ShowSub = 1;
                    act = new Mod("Stores Data", "991");
                    f.Subs.Add(act);
                    act = new Mod("Items Data", "992");
                    f.Subs.Add(act);
                    act = new Mod("Suppliers Data", "993");
                    f.Subs.Add(act);
                    act = new Mod("Customers Data", "994");
                    f.Subs.Add(act);
                    act = new Mod("Bank Accounts", "995");
                    f.Subs.Add(act);
                    act = new Mod("Expenses Items", "996");
                    f.Subs.Add(act);
                    act = new Mod("Income Items", "9961");
                    f.Subs.Add(act);
                    act = new Mod("Start Balances", "997");
                    f.Subs.Add(act);
                    act = new Mod("Offers", "998");
                    f.Subs.Add(act);
                    act = new Mod("Bundel", "999");
                    f.Subs.Add(act);
                    act = new Mod("اCurremcies", "1000");
                    f.Subs.Add(act);
                    act = new Mod("Cost Centers", "centers");
                    f.Subs.Add(act);
                }
            }
            return f;
        }
        /// <summary>
        /// Returns the treasury menu, either from dictionary rows with prefix 0004 or from four
        /// fixed entries (201–204) under top id "2".
        /// </summary>
        public static Mod Treasury()
        {
            Mod f = new Mod("", "");
            Mod act;
            if (File.Exists("dictionary.mdb"))
            {
                // As in the other builders, fewer than two returned rows makes the lst1[1] access
                // below throw.
                List<List<string>> lst1 = DataAccess.ExecQuary("select id,f" + App.Lang + " from menu where id like '0004%'", "dictionary");
                f = new Mod(lst1[1][1], lst1[1][0]);
                f.ShowSub = 0;
                for (int i = 2; i < lst1.Count; i++)
                {
                    act = new Mod(lst1[i][1], lst1[i][0]);
                    f.Subs.Add(act);
                }
            }
            else
            {
                if (App.Lang == 0)
                {
                    // Arabic fallback; the English branch uses the same four ids in the same
                    // order.
                    f = new Mod("الخزينة", "2");
                    act = new Mod("أذون قبض", "201");
                    f.Subs.Add(act);
                    act = new Mod("أذون صرف", "202");
                    f.Subs.Add(act);
                    act = new Mod("تحويلات مالية", "203");
                    f.Subs.Add(act);
                    act = new Mod("أقساط", "204");
                    f.Subs.Add(act);
                }
                else
                {
                    // English fallback with identical ids.
                    f = new Mod("Treasury", "2");
                    act = new Mod("Recieve Notes", "201");
                    f.Subs.Add(act);
                    act = new Mod("Pay Notes", "202");
                    f.Subs.Add(act);
                    act = new Mod("Mony Transfere", "203");
                    f.Subs.Add(act);
                    act = new Mod("Installments", "204");
                    f.Subs.Add(act);
                }
            }
            return f;
        }
        /// <summary>
        /// Fills Program.Systems with eight settings entries (ids 001–008) in the current language.
        /// Nothing is returned, and the dictionary file is not read.
        /// </summary>
        public static void PrepSystem()
        {
            Mod act;
            if (App.Lang == 0)
            {
                // Each call replaces Program.Systems with a new list, so calling it again after a
                // language change rebuilds the entries rather than appending to the old ones.
                Program.Systems = new List<Mod>();
                act = new Mod("تغيير اللغة", "001");
                Program.Systems.Add(act);
                act = new Mod("الألوان", "002");
                Program.Systems.Add(act);
                act = new Mod("المستخدمين", "003");
                Program.Systems.Add(act);
                act = new Mod("الولوج", "004");
                Program.Systems.Add(act);
                act = new Mod("تعريف الوحدات", "005");
                Program.Systems.Add(act);
                act = new Mod("مكان البيانات", "006");
                Program.Systems.Add(act);
                act = new Mod("نقل البيانات", "007");
                Program.Systems.Add(act);
                act = new Mod("الخصائص", "008");
                Program.Systems.Add(act);
            }
            else
            {
                // English branch: the same eight ids, again assigned to a newly created list.
                Program.Systems = new List<Mod>();
                act = new Mod("Language", "001");
                Program.Systems.Add(act);
                act = new Mod("Colors", "002");
                Program.Systems.Add(act);
                act = new Mod("Users", "003");
                Program.Systems.Add(act);
                act = new Mod("Logons", "004");
                Program.Systems.Add(act);
                act = new Mod("Unit Definition", "005");
                Program.Systems.Add(act);
                act = new Mod("Data Place", "006");
                Program.Systems.Add(act);
                act = new Mod("Data Transfere", "007");
                Program.Systems.Add(act);
                act = new Mod("Properties", "008");
                Program.Systems.Add(act);
            }
        }
    }
}
