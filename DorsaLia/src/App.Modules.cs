/*
 * Builds the menu for one application module from a numeric Id. GetModule switches on the Id,
 * creates a Module with a name in the current language, and fills its Options list with Mitem
 * entries; each entry pairs a screen code with an enabled flag and a caption. Where one screen
 * code serves more than one purpose, an entry also sets Stype, Descx or Sysx. Most building cases
 * end with a loop that writes a module code into every option's Sys, so entries whose screen codes
 * repeat across modules can still be told apart. The static Lang value chooses between Arabic and
 * English, and every call builds new objects rather than reusing earlier ones.
 */
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using printing;

namespace DorsaLia
{
    public partial class App
    {
        /// <summary>
        /// Returns the menu for module Id. The module name follows Lang == 1 (English), but the
        /// option captions follow Lang == 0 (Arabic), so any Lang other than 0 or 1 gives an Arabic
        /// module name with English options. Ids that have no case, or an empty case, return the
        /// placeholder built below: an empty name and no options.
        /// </summary>
        public static Module GetModule(int Id)
        {
            // Mname is read only by the new Module call inside a building case, so it stays empty
            // for Ids that only break.
            string Mname = "";
            // This placeholder is what comes back for every Id whose case only breaks. Callers get
            // an empty Options list and an empty name rather than null.
            Module M = new Module("");
            // Each Mitem takes a screen code, an enabled flag ("1" or "0") and a caption. The same
            // screen code appears in several modules, so the code alone does not say which module
            // an entry belongs to.
            Mitem MI;
            // One counter serves every case's stamping loop. Each loop starts it again at 0, so
            // the value left by another case never matters.
            int i;
            // Each building case replaces M with a fresh Module, so nothing from the placeholder
            // carries into a real menu.
            switch (Id)
            {
                // Case 100 is a shorter System menu. It keeps only the 1001, 1002, 1004, 1006,
                // 1007, 1008 and 1013 entries from the full list in case 0.
                case 100:
                    ////////system
                    if (Lang == 1)
                        Mname = "System";
                    else
                        Mname = "النظام";
                    // The Module is created once Mname is settled, because the name goes in
                    // through the constructor. Assigning Mname again afterwards would not change
                    // what the module was given.
                    M = new Module(Mname);
                    // Sys on the module and Sys on each option are kept equal by the loop at the
                    // end of this case.
                    M.Sys = "0";
                    // Each branch of this case adds 7 entries, so both languages give the same
                    // count and order, and only the captions change.
                    if (Lang == 0)
                    {
                        // Code 1001 is first in this case and in case 0, so index 0 holds the same
                        // screen in both System menus.
                        MI = new Mitem("1001", "1", "صلاحيات المستخدمين");
                        M.Options.Add(MI);
                        MI = new Mitem("1002", "1", "تقرير المستخدمين");
                        M.Options.Add(MI);
                        // Code 1003 is left out here, so positions differ between the two System
                        // menus: 1004 sits at index 2 here and at index 3 in case 0.
                        MI = new Mitem("1004", "1", "الترحيل السنوي");
                        M.Options.Add(MI);
                        MI = new Mitem("1006", "1", "بيانات الشركة");
                        M.Options.Add(MI);
                        MI = new Mitem("1007", "1", "ترخيص النظام");
                        M.Options.Add(MI);
                        MI = new Mitem("1008", "1", "العملة");
                        M.Options.Add(MI);
                        MI = new Mitem("1013", "1", "تغيير ألوان");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        // The English branch adds the same seven codes in the same order as the
                        // Arabic one.
                        MI = new Mitem("1001", "1", "Users Rights");
                        M.Options.Add(MI);
                        MI = new Mitem("1002", "1", "Users Report");
                        M.Options.Add(MI);
                        MI = new Mitem("1004", "1", "Yearly Transfere");
                        M.Options.Add(MI);
                        MI = new Mitem("1006", "1", "Company Data");
                        M.Options.Add(MI);
                        MI = new Mitem("1007", "1", "Program License");
                        M.Options.Add(MI);
                        MI = new Mitem("1008", "1", "Currencies");
                        M.Options.Add(MI);
                        MI = new Mitem("1013", "1", "Change Colors");
                        M.Options.Add(MI);
                    }
                    // Stamps every option with its module's Sys after the list is built. Any Sys
                    // set earlier on an option is overwritten here.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "0";
                    }
                    // C# does not let a case fall through into the next, so each building case
                    // ends with a break that leads to the return at the end.
                    break;
                // Case 0 is the full System menu, with codes 1001 to 1015 in order.
                case 0:
                    ////////system
                    if (Lang == 1)
                        Mname = "System";
                    else
                        Mname = "النظام";
                    M = new Module(Mname);
                    M.Sys = "0";
                    // Case 0 lists 15 options in each language, one for each code from 1001 to
                    // 1015, so index n holds code 1001 + n. For example, index 4 is 1005.
                    if (Lang == 0)
                    {
                        MI = new Mitem("1001", "1", "صلاحيات المستخدمين");
                        M.Options.Add(MI);
                        MI = new Mitem("1002", "1", "تقرير المستخدمين");
                        M.Options.Add(MI);
                        MI = new Mitem("1003", "1", "مسار الحركات");
                        M.Options.Add(MI);
                        MI = new Mitem("1004", "1", "الترحيل السنوي");
                        M.Options.Add(MI);
                        MI = new Mitem("1005", "1", "نقل بيانات");
                        M.Options.Add(MI);
                        MI = new Mitem("1006", "1", "بيانات الشركة");
                        M.Options.Add(MI);
                        MI = new Mitem("1007", "1", "ترخيص النظام");
                        M.Options.Add(MI);
                        MI = new Mitem("1008", "1", "العملة");
                        M.Options.Add(MI);
                        MI = new Mitem("1009", "1", "توصيفات");
                        M.Options.Add(MI);
                        MI = new Mitem("1010", "1", "ضبط بيانات");
                        M.Options.Add(MI);
                        MI = new Mitem("1011", "1", "إدارة النظم");
                        M.Options.Add(MI);
                        MI = new Mitem("1012", "1", "تحديث البيانات");
                        M.Options.Add(MI);
                        MI = new Mitem("1013", "1", "تغيير ألوان");
                        M.Options.Add(MI);
                        // 1014 and 1015 are separate entries. The English captions show the first
                        // as the password list and the second as the change-password screen.
                        MI = new Mitem("1014", "1", "كلمات السر");
                        M.Options.Add(MI);
                        MI = new Mitem("1015", "1", "كلمة السر");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("1001", "1", "Users Rights");
                        M.Options.Add(MI);
                        MI = new Mitem("1002", "1", "Users Report");
                        M.Options.Add(MI);
                        MI = new Mitem("1003", "1", "Transaction Track");
                        M.Options.Add(MI);
                        MI = new Mitem("1004", "1", "Yearly Transfere");
                        M.Options.Add(MI);
                        MI = new Mitem("1005", "1", "Data Transfere");
                        M.Options.Add(MI);
                        MI = new Mitem("1006", "1", "Company Data");
                        M.Options.Add(MI);
                        MI = new Mitem("1007", "1", "Program License");
                        M.Options.Add(MI);
                        MI = new Mitem("1008", "1", "Currencies");
                        M.Options.Add(MI);
                        MI = new Mitem("1009", "1", "Configuration");
                        M.Options.Add(MI);
                        MI = new Mitem("1010", "1", "Data Adjust");
                        M.Options.Add(MI);
                        MI = new Mitem("1011", "1", "Systems Management");
                        M.Options.Add(MI);
                        MI = new Mitem("1012", "1", "Data Update");
                        M.Options.Add(MI);
                        MI = new Mitem("1013", "1", "Change Colors");
                        M.Options.Add(MI);
                        MI = new Mitem("1014", "1", "Passwords");
                        M.Options.Add(MI);
                        MI = new Mitem("1015", "1", "Change Password");
                        M.Options.Add(MI);
                    }
                    // Both System menus write Sys "0", so Sys alone does not say whether an option
                    // came from Id 0 or from Id 100.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "0";
                    }
                    break;
                // Inventory. In this module, screen code 52 appears twice. Stype and Descx are the
                // only things that separate the receive entry from the delivery entry.
                case 1:
                    ///////////inventory
                    if (Lang == 1)
                        Mname = "Inventory";
                    else
                        Mname = "المخزون";
                    // Here the module code equals the Id. The loop at the end of the case writes
                    // the same "1" into every option.
                    M = new Module(Mname);
                    M.Sys = "1";
                    if (Lang == 0)
                    {
                        // Codes 1 and 2 are the store and item data screens. Case 86 adds both
                        // again with Sysx "1" to mark them as inventory entries.
                        MI = new Mitem("1", "1", "بيانات المخازن");
                        M.Options.Add(MI);
                        MI = new Mitem("2", "1", "بيانات الأصناف");
                        M.Options.Add(MI);
                        // Code 61 (opening balances) is shared by several modules. Here its Stype
                        // is "2"; payables use "4", receivables "5", treasury "6" and the ledger
                        // "15".
                        MI = new Mitem("61", "1", "أرصدة لإفتتاح");
                        // Stype is set before the Add, so the stored entry already carries it.
                        // Pointing MI at a new Mitem on a later line leaves entries already in the
                        // list unchanged.
                        MI.Stype = "2";
                        M.Options.Add(MI);
                        // Stype "1" with Descx "إضافة " marks the receive form of screen 52. The
                        // delivery entry below reuses code 52 with Stype "3".
                        MI = new Mitem("52", "1", "أذون إضافة أصناف");
                        MI.Stype = "1";
                        // The Descx value keeps its trailing space, and the English branch does
                        // the same with "Recieve ".
                        MI.Descx = "إضافة ";
                        M.Options.Add(MI);
                        // A lookup by code alone that stops at the first match finds the receive
                        // entry, which is added just before this one. Only Stype "3" and this
                        // Descx mark the delivery entry.
                        MI = new Mitem("52", "1", "أذون صرف أصناف");
                        MI.Stype = "3";
                        MI.Descx = "صرف ";
                        M.Options.Add(MI);
                        // From code 75 on, entries set neither Stype nor Descx, so both keep
                        // whatever the Mitem constructor gives them.
                        MI = new Mitem("75", "1", "تحويلات مخازن");
                        M.Options.Add(MI);
                        MI = new Mitem("62", "1", "أذون تسوية");
                        M.Options.Add(MI);
                        MI = new Mitem("86", "1", "إهلاك منتهي الصلاحية");
                        M.Options.Add(MI);
                        // 101 is shared with other modules under other captions. Here it is item
                        // balances; payables uses it for supplier balances, and treasury for bank
                        // balances.
                        MI = new Mitem("101", "1", "أرصدة أصناف");
                        M.Options.Add(MI);
                        MI = new Mitem("103", "1", "كارت صنف");
                        M.Options.Add(MI);
                        MI = new Mitem("110", "1", "بحث مسلسلات");
                        M.Options.Add(MI);
                        MI = new Mitem("111", "1", "حد الطلب / رواكد");
                        M.Options.Add(MI);
                        MI = new Mitem("113", "1", "تقرير إجماليات");
                        M.Options.Add(MI);
                        MI = new Mitem("123", "1", "تقرير حركة");
                        M.Options.Add(MI);
                        // 112 comes after 123 in both branches, so list order is not numeric
                        // order.
                        MI = new Mitem("112", "1", "أعمار بضاغة");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        // Only Lang == 0 takes the Arabic branch. Any other value lands here,
                        // giving 17 options against 15 in Arabic.
                        MI = new Mitem("1", "1", "Stores Data");
                        M.Options.Add(MI);
                        MI = new Mitem("2", "1", "Items Data");
                        M.Options.Add(MI);
                        // Codes 11 and 12 are listed only in the English branch, and both are
                        // added disabled ("0"). The Arabic menu therefore has two fewer entries.
                        MI = new Mitem("11", "0", "Item Sources");
                        M.Options.Add(MI);
                        MI = new Mitem("12", "0", "Item Consumers");
                        M.Options.Add(MI);
                        // Stype "2" matches the Arabic 61 entry, so both languages pass the same
                        // subtype for opening balances.
                        MI = new Mitem("61", "1", "Start Balance");
                        MI.Stype = "2";
                        M.Options.Add(MI);
                        MI = new Mitem("52", "1", "Item Recieve Notes");
                        MI.Stype = "1";
                        // Both receive entries carry Stype "1" and a Descx with a trailing space,
                        // in either language.
                        MI.Descx = "Recieve ";
                        M.Options.Add(MI);
                        MI = new Mitem("52", "1", "Item Delivery Notes");
                        MI.Stype = "3";
                        MI.Descx = "Delivery ";
                        M.Options.Add(MI);
                        MI = new Mitem("75", "1", "Item Transfere");
                        M.Options.Add(MI);
                        MI = new Mitem("62", "1", "Item Adjusts");
                        M.Options.Add(MI);
                        MI = new Mitem("86", "1", "Expiry Depreciation");
                        M.Options.Add(MI);
                        MI = new Mitem("101", "1", "Stock On Hand");
                        M.Options.Add(MI);
                        MI = new Mitem("103", "1", "Item Card");
                        M.Options.Add(MI);
                        MI = new Mitem("110", "1", "Serial Search");
                        M.Options.Add(MI);
                        MI = new Mitem("111", "1", "Order Limit / Dead Stock");
                        M.Options.Add(MI);
                        MI = new Mitem("113", "1", "Totals Report");
                        M.Options.Add(MI);
                        MI = new Mitem("123", "1", "Transaction Report");
                        M.Options.Add(MI);
                        MI = new Mitem("112", "1", "Items Age");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "1" on every inventory option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        // With Sys "1", the inventory 101 option differs from the payables 101
                        // option, which ends with Sys "2".
                        M.Options[i].Sys = "1";
                    }
                    break;
                // Payables. Codes 57, 53, 99, 108 and 147 to 150 carry Stype "1" here. Receivables
                // uses the same codes with Stype "3", which is the value that tells the two sides
                // apart.
                case 2:
                    ///////////Account payable
                    if (Lang == 1)
                        Mname = "Account Payable";
                    else
                        Mname = "المشتريات والموردين";
                    M = new Module(Mname);
                    // The module's Sys "2" matches what the loop at the end writes to every
                    // option, so the module and each of its entries report the same code.
                    M.Sys = "2";
                    // The Arabic branch has 18 options and the English one 17.
                    if (Lang == 0)
                    {
                        MI = new Mitem("4", "1", "بيانات الموردين");
                        M.Options.Add(MI);
                        // Code 20 (prices) appears only in the Arabic list, so the two languages
                        // give different option counts and positions.
                        MI = new Mitem("20", "1", "الأسعار");
                        M.Options.Add(MI);
                        MI = new Mitem("61", "1", "أرصدة لإفتتاح");
                        MI.Stype = "4";
                        M.Options.Add(MI);
                        MI = new Mitem("57", "1", "أوامر شراء");
                        MI.Stype = "1";
                         M.Options.Add(MI);
                        // Descx supplies the word used with this screen. The English branch sets
                        // "Purchases" with no trailing space, unlike the Arabic one.
                        MI = new Mitem("53", "1", "فواتير مشتريات");
                        MI.Stype = "1";
                        MI.Descx = "مشتريات ";
                        M.Options.Add(MI);
                        MI = new Mitem("99", "1", "عروض أسعار");
                        MI.Stype = "1";
                        M.Options.Add(MI);
                        // 114 has no Stype here or in case 3, so the two modules' 114 entries
                        // differ only by Sys and caption. In case 5 the same code is a ledger
                        // screen.
                        MI = new Mitem("114", "1", "إتفاقيات");
                        M.Options.Add(MI);
                        // This 101 carries no Stype, so only Sys "2" separates supplier balances
                        // from the inventory 101 with Sys "1".
                        MI = new Mitem("101", "1", "أرصدة موردين");
                        M.Options.Add(MI);
                        MI = new Mitem("102", "1", "كشف حساب مورد");
                        M.Options.Add(MI);
                        MI = new Mitem("104", "1", "تقرير فواتير");
                        M.Options.Add(MI);
                        MI = new Mitem("108", "1", "تقرير أوامر شراء");
                        MI.Stype = "1";
                        M.Options.Add(MI);
                        // 112 here is purchase analysis. Receivables uses 112 for sales analysis
                        // and treasury uses it for cheque payments.
                        MI = new Mitem("112", "1", "تحليل مشتريات");
                        M.Options.Add(MI);
                        MI = new Mitem("113", "1", "تقرير إجماليات");
                        M.Options.Add(MI);
                        MI = new Mitem("123", "1", "تقرير حركة");
                        M.Options.Add(MI);
                        MI = new Mitem("147", "1", "تقرير عروض أسعار");
                        MI.Stype = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("148", "1", "تقرير مبيعات موردين");
                        MI.Stype = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("149", "1", "بونص موردين");
                        MI.Stype = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("150", "1", "تقرير بونص موردين");
                        MI.Stype = "1";
                        M.Options.Add(MI);
                    }
                    else
                    {
                        // The English branch has no prices entry, so from index 1 on each English
                        // option sits one place earlier than its Arabic twin. For example, 61 is
                        // at index 1 here and at index 2 in Arabic.
                        MI = new Mitem("4", "1", "Supplier Data");
                        M.Options.Add(MI);
                        MI = new Mitem("61", "1", "Start Balance");
                        MI.Stype = "4";
                        M.Options.Add(MI);
                        MI = new Mitem("57", "1", "Purchase Orders");
                        MI.Stype = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("53", "1", "Purchase Invoices");
                        MI.Stype = "1";
                        MI.Descx = "Purchases";
                        M.Options.Add(MI);
                        MI = new Mitem("99", "1", "Purchase Offers");
                        MI.Stype = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("114", "1", "Deals");
                        M.Options.Add(MI);
                        MI = new Mitem("101", "1", "Supplier Balances");
                        M.Options.Add(MI);
                        MI = new Mitem("102", "1", "Supplier Statement");
                        M.Options.Add(MI);
                        MI = new Mitem("104", "1", "Invoices Report");
                        M.Options.Add(MI);
                        MI = new Mitem("108", "1", "Orders Report");
                        MI.Stype = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("112", "1", "Purchase Analysis");
                        M.Options.Add(MI);
                        MI = new Mitem("113", "1", "Totals Report");
                        M.Options.Add(MI);
                        MI = new Mitem("123", "1", "Transactions Report");
                        M.Options.Add(MI);
                        MI = new Mitem("147", "1", "Offers Report");
                        MI.Stype = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("148", "1", "Suppliers Sales Report");
                        MI.Stype = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("149", "1", "Supplier Bonus");
                        MI.Stype = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("150", "1", "Supplier Bonus Report");
                        MI.Stype = "1";
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "2" on every payables option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        // Every payables option ends with Sys "2" whatever its Stype. The 53
                        // entry, for example, has Stype "1" and Sys "2".
                        M.Options[i].Sys = "2";
                    }
                    break;
                // Foreign purchases. The Id and the stamped Sys are both 16.
                case 16:
                    ////////foreign purchases
                    if (Lang == 1)
                        Mname = "Foreign Purchases";
                    else
                        Mname = "المشتريات الخارجية";
                    // This case sits between 2 and 3 in the source, but C# picks a case by its
                    // value, so its place has no effect on which Id reaches it.
                    M = new Module(Mname);
                    M.Sys = "16";
                    if (Lang == 0)
                    {
                        MI = new Mitem("84", "1", "مشتريات خارجية");
                        M.Options.Add(MI);
                        MI = new Mitem("85", "1", "أر أم أيه");
                        M.Options.Add(MI);
                        // 104 is an invoices report here as well as in payables and receivables,
                        // and Sys "16" is what separates this one.
                        MI = new Mitem("104", "1", "تقرير فواتير");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("84", "1", "Foreign Purchases");
                        M.Options.Add(MI);
                        MI = new Mitem("85", "1", "R.M.A");
                        M.Options.Add(MI);
                        MI = new Mitem("104", "1", "Invoices Report");
                        M.Options.Add(MI);
                    }
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        // Cases with Ids of 10 or more stamp two-character codes. Case 86 instead
                        // builds longer ones by adding a prefix.
                        M.Options[i].Sys = "16";
                    }
                    break;
                // Receivables. Screen codes here overlap with payables and are told apart by Stype
                // "3" and Sys "3".
                case 3:
                    ///////////Account receivable
                    if (Lang == 1)
                        Mname = "Account Recievable";
                    else
                        Mname = "المبيعات والعملاء";
                    // The English module name comes from Lang == 1, while the English options
                    // below come from any Lang other than 0.
                    M = new Module(Mname);
                    M.Sys = "3";
                    if (Lang == 0)
                    {
                        // Both branches of this case hold 21 options.
                        MI = new Mitem("5", "1", "بيانات العملاء");
                        M.Options.Add(MI);
                        MI = new Mitem("61", "1", "أرصدة لإفتتاح");
                        MI.Stype = "5";
                        M.Options.Add(MI);
                        MI = new Mitem("57", "1", "أوامر بيع");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        MI = new Mitem("53", "1", "فواتير مبيعات");
                        MI.Stype = "3";
                        MI.Descx = "مبيعات ";
                        M.Options.Add(MI);
                        // Code 55 (point of sale) has no Stype. It also appears in case 86 under
                        // another Sys.
                        MI = new Mitem("55", "1", "نقطة بيع");
                        M.Options.Add(MI);
                        MI = new Mitem("99", "1", "عروض أسعار");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        MI = new Mitem("114", "1", "إتفاقيات");
                        M.Options.Add(MI);
                        // 101 here shows customer balances. Inventory, payables and treasury use
                        // the same code for their own balances, so only Sys tells them apart.
                        MI = new Mitem("101", "1", "أرصدة عملاء");
                        M.Options.Add(MI);
                        // 102 is an account statement in receivables, payables and treasury alike,
                        // separated only by Sys.
                        MI = new Mitem("102", "1", "كشف حساب عميل");
                        M.Options.Add(MI);
                        MI = new Mitem("104", "1", "تقرير فواتير");
                        M.Options.Add(MI);
                        // The Arabic list puts 105 before 108. The English list puts it after 112,
                        // so an option's index differs by language.
                        MI = new Mitem("105", "1", "تقرير تقط بيع");
                        M.Options.Add(MI);
                        MI = new Mitem("108", "1", "تقرير أوامر بيع");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        MI = new Mitem("112", "1", "تحليل مبيعات");
                        M.Options.Add(MI);
                        MI = new Mitem("113", "1", "تقرير إجماليات");
                        M.Options.Add(MI);
                        MI = new Mitem("123", "1", "تقرير حركة");
                        M.Options.Add(MI);
                        MI = new Mitem("147", "1", "تقرير عروض أسعار");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        // 148 has Stype "3" here and "1" in payables, where its caption is a
                        // supplier sales report rather than this debt ages report.
                        MI = new Mitem("148", "1", "تقرير أعمار ديون");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        MI = new Mitem("149", "1", "تقرير منوبي البيع");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        MI = new Mitem("150", "1", "تقرير عملاء");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        MI = new Mitem("151", "1", "عروض عملاء");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        MI = new Mitem("152", "1", "ديون بالأجل");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("5", "1", "Customers Data");
                        M.Options.Add(MI);
                        MI = new Mitem("61", "1", "Start Balance");
                        MI.Stype = "5";
                        M.Options.Add(MI);
                        MI = new Mitem("57", "1", "Sales Orders");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        MI = new Mitem("53", "1", "Sales Invoices");
                        MI.Stype = "3";
                        MI.Descx = "Sales ";
                        M.Options.Add(MI);
                        MI = new Mitem("55", "1", "POS");
                        M.Options.Add(MI);
                        MI = new Mitem("99", "1", "Sales Offers");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        MI = new Mitem("114", "1", "Deals");
                        M.Options.Add(MI);
                        MI = new Mitem("101", "1", "Customers Balances");
                        M.Options.Add(MI);
                        MI = new Mitem("102", "1", "Customer Statement");
                        M.Options.Add(MI);
                        MI = new Mitem("104", "1", "Invoices Report");
                        M.Options.Add(MI);
                        MI = new Mitem("108", "1", "Orders Report");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        // Sales analysis sits at index 11 in English and at index 12 in Arabic,
                        // because 105 comes before it only in the Arabic branch. In the same way,
                        // 108 is at index 10 here and at index 11 in Arabic.
                        MI = new Mitem("112", "1", "Sales Analysis");
                        M.Options.Add(MI);
                        // 105 is at index 12 here and at index 10 in the Arabic list.
                        MI = new Mitem("105", "1", "P.O.S. Report");
                        M.Options.Add(MI);
                        MI = new Mitem("113", "1", "Totals Report");
                        M.Options.Add(MI);
                        MI = new Mitem("123", "1", "Transactions Report");
                        M.Options.Add(MI);
                        MI = new Mitem("147", "1", "Offers Report");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        MI = new Mitem("148", "1", "Dues Ages");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        MI = new Mitem("149", "1", "Sales Men Report");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        MI = new Mitem("150", "1", "Customer Report");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        MI = new Mitem("151", "1", "Customers Offers");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        MI = new Mitem("152", "1", "Due Ageing");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "3" on every receivables option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        // Every receivables option ends with Sys "3". Where a Stype is set it is
                        // also "3", as on the 53 sales invoice entry.
                        M.Options[i].Sys = "3";
                    }
                    break;
                // Treasury. Code 54 is used twice. Stype "2" with Descx "قبض " (receive) comes
                // first, and Stype "1" with Descx "صرف " (pay) comes second.
                case 4:
                    ////////cash
                    if (Lang == 1)
                        Mname = "Treasury";
                    else
                        Mname = "الخزينة والبنوك";
                    M = new Module(Mname);
                    // Treasury's module code is "4", the same value the loop below writes into
                    // each option.
                    M.Sys = "4";
                    if (Lang == 0)
                    {
                        // Treasury has 13 options in each language, counting code 54 twice.
                        MI = new Mitem("6", "1", "حسابات البنوك");
                        M.Options.Add(MI);
                        // Code 61 opening balances, with Stype "6" for treasury.
                        MI = new Mitem("61", "1", "أرصدة الإفتتاح");
                        MI.Stype = "6";
                        M.Options.Add(MI);
                        MI = new Mitem("7", "1", "بنود المصروفات");
                        M.Options.Add(MI);
                        MI = new Mitem("8", "1", "بنود الإيرادات");
                        M.Options.Add(MI);
                        // The receive voucher is added first, so it sits at index 4 and the pay
                        // voucher at index 5 in both languages.
                        MI = new Mitem("54", "1", "أذون القبض");
                        MI.Stype = "2";
                        MI.Descx = "قبض ";
                        M.Options.Add(MI);
                        // Stype "1" marks the pay voucher here, but in payables "1" marks purchase
                        // entries. A Stype value only has meaning together with the screen code
                        // and Sys.
                        MI = new Mitem("54", "1", "أذون الصرف");
                        MI.Stype = "1";
                        MI.Descx = "صرف ";
                        M.Options.Add(MI);
                        // 94, the money transfer screen, appears only in treasury, so it needs no
                        // Stype to tell it apart.
                        MI = new Mitem("94", "1", "تحويل مالي");
                        M.Options.Add(MI);
                        MI = new Mitem("106", "1", "تقرير أذون خزينة");
                        M.Options.Add(MI);
                        MI = new Mitem("107", "1", "تقرير شيكات");
                        M.Options.Add(MI);
                        MI = new Mitem("102", "1", "كشف حساب بنك");
                        M.Options.Add(MI);
                        MI = new Mitem("101", "1", "أرصدة البنوك");
                        M.Options.Add(MI);
                        // 111 is a settlement here but an order limit report in inventory, another
                        // code whose meaning depends on Sys.
                        MI = new Mitem("111", "1", "تسوية حساب");
                        M.Options.Add(MI);
                        MI = new Mitem("112", "1", "تسديد شيكات");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("6", "1", "Banks Account");
                        M.Options.Add(MI);
                        MI = new Mitem("61", "1", "Start Balance");
                        MI.Stype = "6";
                        M.Options.Add(MI);
                        MI = new Mitem("7", "1", "Expense Items");
                        M.Options.Add(MI);
                        MI = new Mitem("8", "1", "Income Items");
                        M.Options.Add(MI);
                        MI = new Mitem("54", "1", "Recievables");
                        MI.Stype = "2";
                        MI.Descx = "Recieve ";
                        M.Options.Add(MI);
                        MI = new Mitem("54", "1", "Payables");
                        MI.Stype = "1";
                        MI.Descx = "Pay ";
                        M.Options.Add(MI);
                        MI = new Mitem("94", "1", "Mony Transfere");
                        M.Options.Add(MI);
                        MI = new Mitem("106", "1", "Treasury Report");
                        M.Options.Add(MI);
                        MI = new Mitem("107", "1", "Cheques Report");
                        M.Options.Add(MI);
                        MI = new Mitem("102", "1", "Bank Statement");
                        M.Options.Add(MI);
                        MI = new Mitem("101", "1", "Bank Balance");
                        M.Options.Add(MI);
                        MI = new Mitem("111", "1", "Settlement");
                        M.Options.Add(MI);
                        MI = new Mitem("112", "1", "Cheque Pay");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "4" on every treasury option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        // Sys "4" separates treasury's 101, 102, 111 and 112 from the same codes
                        // in other modules.
                        M.Options[i].Sys = "4";
                    }
                    break;
                // General ledger. Code 61 carries Stype "15" here.
                case 5:
                    ////////ledger
                    if (Lang == 1)
                        Mname = "Ledger";
                    else
                        Mname = "الحسابات العامة";
                    M = new Module(Mname);
                    M.Sys = "5";
                    if (Lang == 0)
                    {
                        // The ledger has 11 options in each language, in the same order.
                        MI = new Mitem("24", "1", "بيانات الأصول");
                        M.Options.Add(MI);
                        // 15 is the chart of accounts screen. The same number is the Stype of the
                        // ledger opening balances entry below and the Sys of the fuel module.
                        MI = new Mitem("15", "1", "دلبل الحسابات");
                        M.Options.Add(MI);
                        MI = new Mitem("25", "1", "مراكز التكلفة");
                        M.Options.Add(MI);
                        MI = new Mitem("61", "1", "أرصدة الإفتتاح");
                        MI.Stype = "15";
                        M.Options.Add(MI);
                        MI = new Mitem("37", "1", "الموازنة التقديرية");
                        M.Options.Add(MI);
                        MI = new Mitem("56", "1", "قيود اليومية");
                        M.Options.Add(MI);
                        MI = new Mitem("115", "1", "دفتر الأستاذ");
                        M.Options.Add(MI);
                        MI = new Mitem("109", "1", "موازين المراجعة");
                        M.Options.Add(MI);
                        // 114 here is the financial statements screen, while payables and
                        // receivables use 114 for deals.
                        MI = new Mitem("114", "1", "القوائم المالية");
                        M.Options.Add(MI);
                        MI = new Mitem("118", "1", "تقرير الأصول");
                        M.Options.Add(MI);
                        MI = new Mitem("133", "1", "تقرير الموازنة");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("24", "1", "Fixed Assets");
                        M.Options.Add(MI);
                        MI = new Mitem("15", "1", "Chart Of Accounts");
                        M.Options.Add(MI);
                        MI = new Mitem("25", "1", "Cost Centers");
                        M.Options.Add(MI);
                        MI = new Mitem("61", "1", "Start Balance");
                        MI.Stype = "15";
                        M.Options.Add(MI);
                        MI = new Mitem("37", "1", "Budjet");
                        M.Options.Add(MI);
                        MI = new Mitem("56", "1", "Daily Records");
                        M.Options.Add(MI);
                        MI = new Mitem("115", "1", "Ledger");
                        M.Options.Add(MI);
                        MI = new Mitem("109", "1", "Trial Balance");
                        M.Options.Add(MI);
                        MI = new Mitem("114", "1", "Financial Sheets");
                        M.Options.Add(MI);
                        MI = new Mitem("118", "1", "Fixed Assets Report");
                        M.Options.Add(MI);
                        MI = new Mitem("133", "1", "Budjet Report");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "5" on every ledger option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        // Sys "5" lets the 61 and 114 entries here be told apart from the same
                        // codes in other modules.
                        M.Options[i].Sys = "5";
                    }
                    break;
                // Payroll and personnel. The Arabic and English lists have the same codes in the
                // same order.
                case 6:
                    ////////payroll
                    if (Lang == 1)
                        Mname = "Payroll & Personal";
                    else
                        Mname = "المرتبات وشئون الموظفين";
                    M = new Module(Mname);
                    M.Sys = "6";
                    if (Lang == 0)
                    {
                        // Both branches list 16 options.
                        MI = new Mitem("27", "1", "الوحدات الوظيفية");
                        M.Options.Add(MI);
                        MI = new Mitem("21", "1", "الوظائف");
                        M.Options.Add(MI);
                        MI = new Mitem("13", "1", "الموظفين");
                        M.Options.Add(MI);
                        MI = new Mitem("125", "1", "أعمال الإدارات");
                        M.Options.Add(MI);
                        MI = new Mitem("126", "1", "تنفيذ أعمال");
                        M.Options.Add(MI);
                        MI = new Mitem("68", "1", "الحضور والإنصراف");
                        M.Options.Add(MI);
                        MI = new Mitem("76", "1", "الأجازات");
                        M.Options.Add(MI);
                        MI = new Mitem("69", "1", "الجزاءات");
                        M.Options.Add(MI);
                        MI = new Mitem("80", "1", "وقت إضافي");
                        M.Options.Add(MI);
                        MI = new Mitem("70", "1", "السلف والتلفيات");
                        M.Options.Add(MI);
                        MI = new Mitem("77", "1", "المكافئات");
                        M.Options.Add(MI);
                        MI = new Mitem("117", "1", "كشف المرتبات");
                        M.Options.Add(MI);
                        MI = new Mitem("124", "1", "توجيه عمل");
                        M.Options.Add(MI);
                        MI = new Mitem("121", "1", "نشاط الموظفين");
                        M.Options.Add(MI);
                        MI = new Mitem("127", "1", "تقرير موظفين");
                        M.Options.Add(MI);
                        MI = new Mitem("128", "1", "تقرير جضور وأنصراف");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("27", "1", "Organizational Units");
                        M.Options.Add(MI);
                        MI = new Mitem("21", "1", "Jobs");
                        M.Options.Add(MI);
                        MI = new Mitem("13", "1", "Employees");
                        M.Options.Add(MI);
                        MI = new Mitem("125", "1", "Departement Activites");
                        M.Options.Add(MI);
                        MI = new Mitem("126", "1", "Job Execution");
                        M.Options.Add(MI);
                        MI = new Mitem("68", "1", "Attendance");
                        M.Options.Add(MI);
                        MI = new Mitem("76", "1", "Vacations");
                        M.Options.Add(MI);
                        MI = new Mitem("69", "1", "Penalities");
                        M.Options.Add(MI);
                        MI = new Mitem("80", "1", "Over Time");
                        M.Options.Add(MI);
                        MI = new Mitem("70", "1", "Loans");
                        M.Options.Add(MI);
                        MI = new Mitem("77", "1", "Bonus");
                        M.Options.Add(MI);
                        MI = new Mitem("117", "1", "Payroll");
                        M.Options.Add(MI);
                        MI = new Mitem("124", "1", "Job Assign");
                        M.Options.Add(MI);
                        MI = new Mitem("121", "1", "Employee Activites");
                        M.Options.Add(MI);
                        MI = new Mitem("127", "1", "Employee Report");
                        M.Options.Add(MI);
                        MI = new Mitem("128", "1", "ِAttendance Report");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "6" on every payroll option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        // Every payroll option, from 27 to 128, ends with Sys "6".
                        M.Options[i].Sys = "6";
                    }
                    break;
                // Production. Codes 801 to 808 are reused by case 81 for unrelated screens, so
                // only Sys tells them apart.
                case 8:
                    ////////production
                    if (Lang == 1)
                        Mname = "Production";
                    else
                        Mname = "الإنتاج";
                    M = new Module(Mname);
                    M.Sys = "8";
                    if (Lang == 0)
                    {
                        // Production has 11 options per language: the data screens 801 to 804
                        // first, then 51, 67 and 95, then the follow-up and report screens 805 to
                        // 808.
                        MI = new Mitem("801", "1", "قوائم الخامات");
                        M.Options.Add(MI);
                        MI = new Mitem("802", "1", "آلات الإنتاج");
                        M.Options.Add(MI);
                        MI = new Mitem("803", "1", "خطوط الإنتاج");
                        M.Options.Add(MI);
                        MI = new Mitem("804", "1", "قوائم التشغيل");
                        M.Options.Add(MI);
                        // 51 sets no Stype or Descx.
                        MI = new Mitem("51", "1", "أذون إنتاج");
                        M.Options.Add(MI);
                        // Code 67 and code 95 set Descx to empty and use Stype "1" and "2" to
                        // separate the two processing directions.
                        MI = new Mitem("67", "1", "تشغيل لدي الغير");
                        // Descx is set to "" explicitly, so these two entries carry an empty
                        // description whatever the constructor would have given.
                        MI.Descx = "";
                        MI.Stype = "1";
                        M.Options.Add(MI);
                        // Stype "2" is set the same way in both languages, so the two processing
                        // entries stay distinct whatever Lang is.
                        MI = new Mitem("95", "1", "تشغيل للغير");
                        MI.Descx = "";
                        MI.Stype = "2";
                        M.Options.Add(MI);
                        MI = new Mitem("805", "1", "متابعة الإنتاج");
                        M.Options.Add(MI);
                        MI = new Mitem("806", "1", "متابعة مصادر الإنتاج");
                        M.Options.Add(MI);
                        MI = new Mitem("807", "1", "تقرير تكاليف الإنتاج");
                        M.Options.Add(MI);
                        MI = new Mitem("808", "1", "تقرير التشغيل");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("801", "1", "Bill Of Materials");
                        M.Options.Add(MI);
                        MI = new Mitem("802", "1", "Production Machines");
                        M.Options.Add(MI);
                        MI = new Mitem("803", "1", "Production Lines");
                        M.Options.Add(MI);
                        MI = new Mitem("804", "1", "Bill Of Resources");
                        M.Options.Add(MI);
                        MI = new Mitem("51", "1", "Production Notes");
                        M.Options.Add(MI);
                        MI = new Mitem("67", "1", "External Processing");
                        MI.Descx = "";
                        MI.Stype = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("95", "1", "Enternal  Processing");
                        MI.Descx = "";
                        MI.Stype = "2";
                        M.Options.Add(MI);
                        MI = new Mitem("805", "1", "Production Follow Up");
                        M.Options.Add(MI);
                        MI = new Mitem("806", "1", "Production Resources");
                        M.Options.Add(MI);
                        MI = new Mitem("807", "1", "Production Costing");
                        M.Options.Add(MI);
                        MI = new Mitem("808", "1", "Processing Report");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "8" on every production option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        // Sys "8" on these 801 to 808 entries is the only thing that separates
                        // them from the class management entries with the same codes.
                        M.Options[i].Sys = "8";
                    }
                    break;
                // Id 33 builds a receivables menu, but it stamps Sys "3", the same value as case
                // 3. Its options therefore carry the receivables module code.
                case 33:
                    ///////////Account receivable
                    if (Lang == 1)
                        Mname = "Account Recievable";
                    else
                        Mname = "المبيعات والعملاء";
                    M = new Module(Mname);
                    M.Sys = "3";
                    // The Arabic list has 8 options and the English list has 9.
                    if (Lang == 0)
                    {
                        MI = new Mitem("5", "1", "بيانات العملاء");
                        M.Options.Add(MI);
                        // Code 61 here has no Stype, unlike the Stype "5" used in case 3.
                        MI = new Mitem("61", "1", "أرصدة لإفتتاح");
                        M.Options.Add(MI);
                        // 92 gets Stype "3" and the sales Descx here. Case 9 adds the same code
                        // with neither.
                        MI = new Mitem("92", "1", "مستخلصات");
                        MI.Stype = "3";
                        MI.Descx = "مبيعات ";
                        M.Options.Add(MI);
                        MI = new Mitem("101", "1", "أرصدة عملاء");
                        M.Options.Add(MI);
                        MI = new Mitem("102", "1", "كشف حساب عميل");
                        M.Options.Add(MI);
                        // 104 is captioned here as a report on code 92's documents, while
                        // receivables captions it an invoices report.
                        MI = new Mitem("104", "1", "تقرير مستخلصات");
                        M.Options.Add(MI);
                        MI = new Mitem("113", "1", "تقرير إجماليات");
                        M.Options.Add(MI);
                        MI = new Mitem("123", "1", "تقرير حركة");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("5", "1", "Customers Data");
                        M.Options.Add(MI);
                        MI = new Mitem("61", "1", "Start Balance");
                        M.Options.Add(MI);
                        // Code 57 is present only in the English list, and without a Stype.
                        MI = new Mitem("57", "1", "Sales Orders");
                        M.Options.Add(MI);
                        MI = new Mitem("92", "1", "Debit Notes");
                        MI.Stype = "3";
                        MI.Descx = "Sales ";
                        M.Options.Add(MI);
                        MI = new Mitem("101", "1", "Customers Balances");
                        M.Options.Add(MI);
                        MI = new Mitem("102", "1", "Customer Statement");
                        M.Options.Add(MI);
                        MI = new Mitem("104", "1", "Debits Report");
                        M.Options.Add(MI);
                        MI = new Mitem("113", "1", "Totals Report");
                        M.Options.Add(MI);
                        MI = new Mitem("123", "1", "Transactions Report");
                        M.Options.Add(MI);
                    }
                    // Sys "3", not "33", is stamped on every option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "3";
                    }
                    break;
                // Contracting. Codes 9101 to 9104 are its reports.
                case 9:
                    ////////contracting
                    if (Lang == 1)
                        Mname = "Contracting";
                    else
                        Mname = "المقاولات";
                    M = new Module(Mname);
                    M.Sys = "9";
                    if (Lang == 0)
                    {
                        // Contracting has 11 options in each language.
                        MI = new Mitem("10", "1", "بيانات المعدات");
                        M.Options.Add(MI);
                        MI = new Mitem("58", "1", "بيانات المشروعات");
                        M.Options.Add(MI);
                        // 951 to 953 are contracting screens numbered between the data codes and
                        // the report codes 9101 to 9104, and each starts with the Id 9.
                        MI = new Mitem("951", "1", "بيانات المراحل");
                        M.Options.Add(MI);
                        MI = new Mitem("952", "1", "أوامر الشغل");
                        M.Options.Add(MI);
                        MI = new Mitem("953", "1", "حركة المعدات");
                        M.Options.Add(MI);
                        // 92 has no Stype or Descx here, unlike in case 33.
                        MI = new Mitem("92", "1", "المستخلصات");
                        M.Options.Add(MI);
                        MI = new Mitem("82", "1", "عمال يومية");
                        M.Options.Add(MI);
                        MI = new Mitem("9101", "1", "تقرير حركة");
                        M.Options.Add(MI);
                        MI = new Mitem("9102", "1", "تقرير مشروعات");
                        M.Options.Add(MI);
                        MI = new Mitem("9103", "1", "متابعة تنفيذ");
                        M.Options.Add(MI);
                        MI = new Mitem("9104", "1", "مخطط الحركة");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("10", "1", "Equipment Data");
                        M.Options.Add(MI);
                        MI = new Mitem("58", "1", "Projects Data");
                        M.Options.Add(MI);
                        MI = new Mitem("951", "1", "Phases Data");
                        M.Options.Add(MI);
                        MI = new Mitem("952", "1", "Job Order");
                        M.Options.Add(MI);
                        MI = new Mitem("953", "1", "Equipment Move");
                        M.Options.Add(MI);
                        MI = new Mitem("92", "1", "Debits / Credits");
                        M.Options.Add(MI);
                        MI = new Mitem("82", "1", "Daily Workers");
                        M.Options.Add(MI);
                        MI = new Mitem("9101", "1", "Movements Report");
                        M.Options.Add(MI);
                        MI = new Mitem("9102", "1", "Projects Report");
                        M.Options.Add(MI);
                        MI = new Mitem("9103", "1", "Execution Report");
                        M.Options.Add(MI);
                        MI = new Mitem("9104", "1", "Movements Planner");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "9" on every contracting option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "9";
                    }
                    break;
                // Logistics, stamped Sys "10".
                case 10:
                    ////////logistics
                    if (Lang == 1)
                        Mname = "Logistics";
                    else
                        Mname = "التعبئة";
                    M = new Module(Mname);
                    M.Sys = "10";
                    if (Lang == 0)
                    {
                        // Six options per language: 1051 to 1053 for data and 10101 to 10103 for
                        // reports. Each code starts with the Id 10.
                        MI = new Mitem("1051", "1", "العيوات");
                        M.Options.Add(MI);
                        MI = new Mitem("1052", "1", "الحاويات");
                        M.Options.Add(MI);
                        MI = new Mitem("1053", "1", "التعبئة");
                        M.Options.Add(MI);
                        MI = new Mitem("10101", "1", "قوائم التعبئة");
                        M.Options.Add(MI);
                        MI = new Mitem("10102", "1", "المطوب تعبئته");
                        M.Options.Add(MI);
                        MI = new Mitem("10103", "1", "تقرير تعبئه");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("1051", "1", "Packs Data");
                        M.Options.Add(MI);
                        MI = new Mitem("1052", "1", "Containers");
                        M.Options.Add(MI);
                        MI = new Mitem("1053", "1", "Packing");
                        M.Options.Add(MI);
                        MI = new Mitem("10101", "1", "Packing List");
                        M.Options.Add(MI);
                        MI = new Mitem("10102", "1", "Requested Packing");
                        M.Options.Add(MI);
                        MI = new Mitem("10103", "1", "Packing Report");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "10" on every logistics option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        // Sys "10" is two characters, so it cannot clash with the one-character
                        // codes of Ids 0 to 9.
                        M.Options[i].Sys = "10";
                    }
                    break;
                // Cars. Code 1156 is listed before 1154 and 1155, so menu order is not code order.
                case 11:
                    ////////cars
                    if (Lang == 1)
                        Mname = "Cars";
                    else
                        Mname = "السيارات";
                    M = new Module(Mname);
                    M.Sys = "11";
                    if (Lang == 0)
                    {
                        // Nine options per language. The codes from 1151 on start with the Id 11,
                        // as does 11101 for the report.
                        MI = new Mitem("3", "1", "بيانات السيارات");
                        M.Options.Add(MI);
                        MI = new Mitem("14", "1", "المناطق");
                        M.Options.Add(MI);
                        MI = new Mitem("1151", "1", "المشاوير");
                        M.Options.Add(MI);
                        MI = new Mitem("1152", "1", "أذون النقل");
                        M.Options.Add(MI);
                        MI = new Mitem("1153", "1", "أذون الحركة");
                        M.Options.Add(MI);
                        MI = new Mitem("1156", "1", "أذون صرف");
                        M.Options.Add(MI);
                        MI = new Mitem("1154", "1", "مصروفات");
                        M.Options.Add(MI);
                        // 1155 is a separate code from 147 in tourism and 177 in maintenance,
                        // which share its Arabic caption.
                        MI = new Mitem("1155", "1", "فواتير صيانة");
                        M.Options.Add(MI);
                        MI = new Mitem("11101", "1", "تقرير سيارات");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("3", "1", "Cars Data");
                        M.Options.Add(MI);
                        MI = new Mitem("14", "1", "Areas Data");
                        M.Options.Add(MI);
                        MI = new Mitem("1151", "1", "Trips");
                        M.Options.Add(MI);
                        MI = new Mitem("1152", "1", "Freight Note");
                        M.Options.Add(MI);
                        MI = new Mitem("1153", "1", "Movement Note");
                        M.Options.Add(MI);
                        MI = new Mitem("1156", "1", "Delivery Note");
                        M.Options.Add(MI);
                        MI = new Mitem("1154", "1", "Car Expenses");
                        M.Options.Add(MI);
                        MI = new Mitem("1155", "1", "Mentainance Invoices");
                        M.Options.Add(MI);
                        MI = new Mitem("11101", "1", "Cars Report");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "11" on every cars option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "11";
                    }
                    break;
                // Restaurant. Sales entries use their own codes (1203, 1205, 1208, 1257) but keep
                // the Stype "3" and Descx pattern used by receivables.
                case 12:
                    ////////resturant
                    if (Lang == 1)
                        Mname = "Restaurant";
                    else
                        Mname = "المطعم";
                    M = new Module(Mname);
                    M.Sys = "12";
                    if (Lang == 0)
                    {
                        // Eleven options per language.
                        MI = new Mitem("1251", "1", "الخامات");
                        M.Options.Add(MI);
                        MI = new Mitem("1252", "1", "الترابيزات");
                        M.Options.Add(MI);
                        MI = new Mitem("1253", "1", "تقطة البيع");
                        M.Options.Add(MI);
                        MI = new Mitem("1254", "1", "المطبخ");
                        M.Options.Add(MI);
                        MI = new Mitem("12101", "1", "متابعة نقطة البيع");
                        M.Options.Add(MI);
                        MI = new Mitem("12102", "1", "حصر نقطة البيع");
                        M.Options.Add(MI);
                        // 1205 is customer data in this module, while receivables uses code 5 for
                        // the same caption.
                        MI = new Mitem("1205", "1", "بيانات العملاء");
                        M.Options.Add(MI);
                        // Orders, invoices and the order report follow the receivables layout but
                        // take their own numbers 1257, 1203 and 1208, which are not in numeric
                        // order.
                        MI = new Mitem("1257", "1", "أوامر بيع");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        MI = new Mitem("1203", "1", "فواتير مبيعات");
                        MI.Stype = "3";
                        MI.Descx = "مبيعات ";
                        M.Options.Add(MI);
                        MI = new Mitem("1208", "1", "تقرير أوامر بيع");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        // 112 keeps the shared code rather than a 12xx number, and Sys "12"
                        // separates it from the receivables 112.
                        MI = new Mitem("112", "1", "تحليل مبيعات");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("1251", "1", "Recipe");
                        M.Options.Add(MI);
                        MI = new Mitem("1252", "1", "Layout");
                        M.Options.Add(MI);
                        MI = new Mitem("1253", "1", "POS");
                        M.Options.Add(MI);
                        MI = new Mitem("1254", "1", "Kitchen");
                        M.Options.Add(MI);
                        MI = new Mitem("12101", "1", "POS Follow Up");
                        M.Options.Add(MI);
                        MI = new Mitem("12102", "1", "POS Report");
                        M.Options.Add(MI);
                        MI = new Mitem("1205", "1", "Customers Data");
                        M.Options.Add(MI);
                        MI = new Mitem("1257", "1", "Sales Orders");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        MI = new Mitem("1203", "1", "Sales Invoices");
                        MI.Stype = "3";
                        MI.Descx = "Sales ";
                        M.Options.Add(MI);
                        MI = new Mitem("1208", "1", "Order Report");
                        MI.Stype = "3";
                        M.Options.Add(MI);
                        MI = new Mitem("112", "1", "Sales Analysis");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "12" on every restaurant option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "12";
                    }
                    break;
                // Freight has a name and Sys "13" but no options, so callers get an empty Options
                // list.
                case 13:
                    if (Lang == 1)
                        Mname = "Freight";
                    else
                        Mname = "النقل";
                    M = new Module(Mname);
                    M.Sys = "13";
                    // No option is added and no stamping loop runs, so only the name and M.Sys
                    // differ from the placeholder.
                    break;
                // Tourism. Codes 147 to 149 here are the same numbers as the payables report
                // codes, and only Sys "14" separates them.
                case 14:
                    ////////tourism
                    if (Lang == 1)
                        Mname = "Tourism";
                    else
                        Mname = "السياحة";
                    M = new Module(Mname);
                    M.Sys = "14";
                    // Nine options per language.
                    if (Lang == 0)
                    {
                        MI = new Mitem("141", "1", "الخدمات السياحية");
                        M.Options.Add(MI);
                        // 142 is a cars screen inside tourism, separate from the cars module's
                        // code 3.
                        MI = new Mitem("142", "1", "السيارات");
                        M.Options.Add(MI);
                        MI = new Mitem("143", "1", "ملفات سياحة");
                        M.Options.Add(MI);
                        MI = new Mitem("144", "1", "حركة سياحة");
                        M.Options.Add(MI);
                        MI = new Mitem("145", "1", "حركة سيارة");
                        M.Options.Add(MI);
                        MI = new Mitem("146", "1", "فواتير سياحة");
                        M.Options.Add(MI);
                        // 147 is maintenance invoices here with no Stype. In payables, 147 is a
                        // quotations report with Stype "1".
                        MI = new Mitem("147", "1", "فواتير صيانة");
                        M.Options.Add(MI);
                        MI = new Mitem("148", "1", "تقرير حركة");
                        M.Options.Add(MI);
                        MI = new Mitem("149", "1", "تقرير سيارات");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("141", "1", "Services");
                        M.Options.Add(MI);
                        MI = new Mitem("142", "1", "Cars");
                        M.Options.Add(MI);
                        MI = new Mitem("143", "1", "Tours Files");
                        M.Options.Add(MI);
                        MI = new Mitem("144", "1", "Tours Transaction");
                        M.Options.Add(MI);
                        MI = new Mitem("145", "1", "Car Move Notes");
                        M.Options.Add(MI);
                        MI = new Mitem("146", "1", "Tours Invoices");
                        M.Options.Add(MI);
                        MI = new Mitem("147", "1", "Mentainance Invoices");
                        M.Options.Add(MI);
                        MI = new Mitem("148", "1", "Transactions Report");
                        M.Options.Add(MI);
                        MI = new Mitem("149", "1", "Cars Report");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "14" on every tourism option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "14";
                    }
                    break;
                // Fuel, with codes 151 to 153 and Sys "15".
                case 15:
                    ////////fuel
                    if (Lang == 1)
                        Mname = "Fuel";
                    else
                        Mname = "الوقود";
                    M = new Module(Mname);
                    M.Sys = "15";
                    if (Lang == 0)
                    {
                        // 151 and 152 are also receivables codes. Only Sys "15" separates fuel
                        // data and fuel transactions from customer offers and due ageing, whose
                        // Stype "3" is absent here.
                        MI = new Mitem("151", "1", "بيانات الوقود");
                        M.Options.Add(MI);
                        MI = new Mitem("152", "1", "حركة الوقود");
                        M.Options.Add(MI);
                        MI = new Mitem("153", "1", "تقرير الوقود");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("151", "1", "Fuel Data");
                        M.Options.Add(MI);
                        MI = new Mitem("152", "1", "Fuel Transactions");
                        M.Options.Add(MI);
                        MI = new Mitem("153", "1", "Fuel Report");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "15" on every fuel option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "15";
                    }
                    break;
                // Maintenance, with codes 171 to 179 and Sys "17".
                case 17:
                    ////////maintenance
                    if (Lang == 1)
                        Mname = "Maintenance";
                    else
                        Mname = "الصيانة";
                    M = new Module(Mname);
                    M.Sys = "17";
                    if (Lang == 0)
                    {
                        // Nine options per language, codes 171 to 179 in order.
                        MI = new Mitem("171", "1", "عقود الصيانة");
                        M.Options.Add(MI);
                        MI = new Mitem("172", "1", "الضمانات");
                        M.Options.Add(MI);
                        MI = new Mitem("173", "1", "البلاغات والدخول");
                        M.Options.Add(MI);
                        MI = new Mitem("174", "1", "توجيه");
                        M.Options.Add(MI);
                        MI = new Mitem("175", "1", "مقايسات / تنفيذ");
                        M.Options.Add(MI);
                        // 176 shares its Arabic caption with code 1156 in the cars module but is a
                        // different code.
                        MI = new Mitem("176", "1", "أذون صرف");
                        M.Options.Add(MI);
                        MI = new Mitem("177", "1", "فواتير صيانة");
                        M.Options.Add(MI);
                        MI = new Mitem("178", "1", "مطالبات");
                        M.Options.Add(MI);
                        MI = new Mitem("179", "1", "تقرير متابعة");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("171", "1", "Contract");
                        M.Options.Add(MI);
                        MI = new Mitem("172", "1", "Guarantee");
                        M.Options.Add(MI);
                        MI = new Mitem("173", "1", "Calls / Entry");
                        M.Options.Add(MI);
                        MI = new Mitem("174", "1", "Assign");
                        M.Options.Add(MI);
                        MI = new Mitem("175", "1", "Preview / Execution");
                        M.Options.Add(MI);
                        MI = new Mitem("176", "1", "Delivery Note");
                        M.Options.Add(MI);
                        MI = new Mitem("177", "1", "Invoices");
                        M.Options.Add(MI);
                        MI = new Mitem("178", "1", "Debits");
                        M.Options.Add(MI);
                        MI = new Mitem("179", "1", "Follow Up Report");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "17" on every maintenance option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "17";
                    }
                    break;
                // Hospital, with codes 601 to 608 and Sys "61".
                case 61:
                    ////////hospital
                    if (Lang == 1)
                        Mname = "Hospitals";
                    else
                        Mname = "المستشفي";
                    M = new Module(Mname);
                    M.Sys = "61";
                    if (Lang == 0)
                    {
                        // Eight options per language, with codes 601 to 608 in numeric order.
                        MI = new Mitem("601", "1", "التخصصات");
                        M.Options.Add(MI);
                        MI = new Mitem("602", "1", "المرضي");
                        M.Options.Add(MI);
                        MI = new Mitem("603", "1", "الأطباء");
                        M.Options.Add(MI);
                        MI = new Mitem("604", "1", "الشركات");
                        M.Options.Add(MI);
                        MI = new Mitem("605", "1", "العيادات");
                        M.Options.Add(MI);
                        MI = new Mitem("606", "1", "الآلات");
                        M.Options.Add(MI);
                        MI = new Mitem("607", "1", "إختبارات الآلات");
                        M.Options.Add(MI);
                        MI = new Mitem("608", "1", "صيانة الآلات");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("601", "1", "Specialities");
                        M.Options.Add(MI);
                        MI = new Mitem("602", "1", "Patients");
                        M.Options.Add(MI);
                        MI = new Mitem("603", "1", "Doctors");
                        M.Options.Add(MI);
                        MI = new Mitem("604", "1", "Companies");
                        M.Options.Add(MI);
                        MI = new Mitem("605", "1", "Clinics");
                        M.Options.Add(MI);
                        MI = new Mitem("606", "1", "Instruments");
                        M.Options.Add(MI);
                        MI = new Mitem("607", "1", "Instrument Checks");
                        M.Options.Add(MI);
                        MI = new Mitem("608", "1", "Instrument Mentainance");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "61" on every hospital option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "61";
                    }
                    break;
                // Rooms, with codes 631 to 641 and Sys "62". Case 91 reuses 631 to 635 under
                // another Sys.
                case 62:
                    ////////rooms
                    if (Lang == 1)
                        Mname = "Rooms";
                    else
                        Mname = "الغرف";
                    M = new Module(Mname);
                    M.Sys = "62";
                    // Eleven options in each language; case 91's Arabic branch repeats the first
                    // five of them.
                    if (Lang == 0)
                    {
                        MI = new Mitem("631", "1", "الأقسام");
                        M.Options.Add(MI);
                        MI = new Mitem("632", "1", "الغرف");
                        M.Options.Add(MI);
                        MI = new Mitem("633", "1", "خدمات الغرف");
                        M.Options.Add(MI);
                        MI = new Mitem("634", "1", "حالة الغرف");
                        M.Options.Add(MI);
                        MI = new Mitem("635", "1", "صيانة الغرف");
                        M.Options.Add(MI);
                        MI = new Mitem("636", "1", "حجز غرف");
                        M.Options.Add(MI);
                        MI = new Mitem("637", "1", "دخول غرف");
                        M.Options.Add(MI);
                        MI = new Mitem("638", "1", "مصروفات غرف");
                        M.Options.Add(MI);
                        MI = new Mitem("639", "1", "مقبوضات مدفوعات");
                        M.Options.Add(MI);
                        MI = new Mitem("640", "1", "صرف للغرف");
                        M.Options.Add(MI);
                        MI = new Mitem("641", "1", "الخروج");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("631", "1", "Sections");
                        M.Options.Add(MI);
                        MI = new Mitem("632", "1", "Rooms");
                        M.Options.Add(MI);
                        MI = new Mitem("633", "1", "Rooms Services");
                        M.Options.Add(MI);
                        MI = new Mitem("634", "1", "Room Status");
                        M.Options.Add(MI);
                        MI = new Mitem("635", "1", "Room Mentainance");
                        M.Options.Add(MI);
                        MI = new Mitem("636", "1", "Room Reservations");
                        M.Options.Add(MI);
                        MI = new Mitem("637", "1", "Check In");
                        M.Options.Add(MI);
                        MI = new Mitem("638", "1", "Room Charge");
                        M.Options.Add(MI);
                        MI = new Mitem("639", "1", "Paid In Out");
                        M.Options.Add(MI);
                        MI = new Mitem("640", "1", "Room Delivery");
                        M.Options.Add(MI);
                        MI = new Mitem("641", "1", "Check Out");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "62" on every rooms option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "62";
                    }
                    break;
                // Clinic patients, with codes 661 to 670 and Sys "63".
                case 63:
                    ////////clinic
                    if (Lang == 1)
                        Mname = "Patients";
                    else
                        Mname = "المرضي";
                    M = new Module(Mname);
                    M.Sys = "63";
                    // Ten options per language, 661 to 670.
                    if (Lang == 0)
                    {
                        // 661 and 663 share their Arabic captions with 921 and 923 in case 96 but
                        // are different codes under a different Sys.
                        MI = new Mitem("661", "1", "حجز عيادات");
                        M.Options.Add(MI);
                        MI = new Mitem("662", "1", "حجز فحص");
                        M.Options.Add(MI);
                        MI = new Mitem("663", "1", "الكشف");
                        M.Options.Add(MI);
                        MI = new Mitem("664", "1", "الفحصوض");
                        M.Options.Add(MI);
                        MI = new Mitem("665", "1", "المعمل");
                        M.Options.Add(MI);
                        MI = new Mitem("666", "1", "فاتورة عمليات");
                        M.Options.Add(MI);
                        MI = new Mitem("667", "1", "الصيدلية");
                        M.Options.Add(MI);
                        MI = new Mitem("668", "1", "العروض");
                        M.Options.Add(MI);
                        MI = new Mitem("669", "1", "تقارير المرضي");
                        M.Options.Add(MI);
                        MI = new Mitem("670", "1", "تقرير نقط بيع");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("661", "1", "Clinic Reservations");
                        M.Options.Add(MI);
                        MI = new Mitem("662", "1", "Checks Reservations");
                        M.Options.Add(MI);
                        MI = new Mitem("663", "1", "Clinic Visits");
                        M.Options.Add(MI);
                        MI = new Mitem("664", "1", "Checks");
                        M.Options.Add(MI);
                        MI = new Mitem("665", "1", "Lab Tests");
                        M.Options.Add(MI);
                        MI = new Mitem("666", "1", "Surgery Invoices");
                        M.Options.Add(MI);
                        MI = new Mitem("667", "1", "Pharmacy");
                        M.Options.Add(MI);
                        MI = new Mitem("668", "1", "Packages");
                        M.Options.Add(MI);
                        MI = new Mitem("669", "1", "Patient Report");
                        M.Options.Add(MI);
                        MI = new Mitem("670", "1", "Pos Report");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "63" on every clinic option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "63";
                    }
                    break;
                // Class management. Codes 801 to 813 overlap with production, and only Sys "81"
                // separates them.
                case 81:
                    ////////academic
                    if (Lang == 1)
                        Mname = "Class Management";
                    else
                        Mname = "إدارة التعليم";
                    M = new Module(Mname);
                    M.Sys = "81";
                    // Thirteen options per language.
                    if (Lang == 0)
                    {
                        MI = new Mitem("801", "1", "الشهادات");
                        M.Options.Add(MI);
                        MI = new Mitem("802", "1", "المناسبات والمواعيد");
                        M.Options.Add(MI);
                        MI = new Mitem("803", "1", "مجموعات المواد");
                        M.Options.Add(MI);
                        MI = new Mitem("804", "1", "المواد");
                        M.Options.Add(MI);
                        MI = new Mitem("805", "1", "المدرسين");
                        M.Options.Add(MI);
                        MI = new Mitem("806", "1", "الفصول الدراسية");
                        M.Options.Add(MI);
                        MI = new Mitem("807", "1", "فصول الساعات المعتمدة");
                        M.Options.Add(MI);
                        // 808 is the class schedule here and the processing report in production.
                        // With Sys "81" and "8", the two entries differ only in that value.
                        MI = new Mitem("808", "1", "جدول الحصص");
                        M.Options.Add(MI);
                        MI = new Mitem("809", "1", "جداول المدرسين");
                        M.Options.Add(MI);
                        MI = new Mitem("810", "1", "تبديل الجداول");
                        M.Options.Add(MI);
                        MI = new Mitem("811", "1", "التحضير");
                        M.Options.Add(MI);
                        MI = new Mitem("812", "1", "إدارة الحصص");
                        M.Options.Add(MI);
                        MI = new Mitem("813", "1", "تقييم الطلبة");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("801", "1", "Certificates");
                        M.Options.Add(MI);
                        MI = new Mitem("802", "1", "Calender");
                        M.Options.Add(MI);
                        MI = new Mitem("803", "1", "Subjects Groups");
                        M.Options.Add(MI);
                        MI = new Mitem("804", "1", "Subjects");
                        M.Options.Add(MI);
                        MI = new Mitem("805", "1", "Teachers");
                        M.Options.Add(MI);
                        MI = new Mitem("806", "1", "Terms");
                        M.Options.Add(MI);
                        MI = new Mitem("807", "1", "Credit Terms");
                        M.Options.Add(MI);
                        MI = new Mitem("808", "1", "Schedual");
                        M.Options.Add(MI);
                        MI = new Mitem("809", "1", "Teachers Schedual");
                        M.Options.Add(MI);
                        MI = new Mitem("810", "1", "Schedual Replacement");
                        M.Options.Add(MI);
                        MI = new Mitem("811", "1", "Preperation");
                        M.Options.Add(MI);
                        MI = new Mitem("812", "1", "Class Manager");
                        M.Options.Add(MI);
                        MI = new Mitem("813", "1", "Students Evaluation");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "81" on every class management option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "81";
                    }
                    break;
                // Students, with codes 820 to 829 and Sys "82".
                case 82:
                    ////////students
                    if (Lang == 1)
                        Mname = "Students";
                    else
                        Mname = "الطلبة";
                    M = new Module(Mname);
                    M.Sys = "82";
                    // Ten options per language, 820 to 829 in order.
                    if (Lang == 0)
                    {
                        MI = new Mitem("820", "1", "المتقدمين");
                        M.Options.Add(MI);
                        MI = new Mitem("821", "1", "تقرير المتقدمين");
                        M.Options.Add(MI);
                        MI = new Mitem("822", "1", "بيانات الطلبة");
                        M.Options.Add(MI);
                        MI = new Mitem("823", "1", "تفاصيل الطلبة");
                        M.Options.Add(MI);
                        // 824 shares its Arabic caption with 851 in activities and 864 in fees and
                        // buses. Each is a separate code under its own Sys.
                        MI = new Mitem("824", "1", "توزيع الطلبة");
                        M.Options.Add(MI);
                        MI = new Mitem("825", "1", "إختيار المواد");
                        M.Options.Add(MI);
                        MI = new Mitem("826", "1", "ملف الطالب");
                        M.Options.Add(MI);
                        MI = new Mitem("827", "1", "تقرير حضور وغياب");
                        M.Options.Add(MI);
                        MI = new Mitem("828", "1", "تقرير ملاحظات");
                        M.Options.Add(MI);
                        MI = new Mitem("829", "1", "ملاحظات عامة");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("820", "1", "Applicants");
                        M.Options.Add(MI);
                        MI = new Mitem("821", "1", "Applicants Report");
                        M.Options.Add(MI);
                        MI = new Mitem("822", "1", "Students Data");
                        M.Options.Add(MI);
                        MI = new Mitem("823", "1", "Students Details");
                        M.Options.Add(MI);
                        MI = new Mitem("824", "1", "Distribution");
                        M.Options.Add(MI);
                        MI = new Mitem("825", "1", "Subjects Choose");
                        M.Options.Add(MI);
                        MI = new Mitem("826", "1", "Student File");
                        M.Options.Add(MI);
                        MI = new Mitem("827", "1", "Attendance Report");
                        M.Options.Add(MI);
                        MI = new Mitem("828", "1", "Notice Report");
                        M.Options.Add(MI);
                        MI = new Mitem("829", "1", "General Notice");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "82" on every students option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "82";
                    }
                    break;
                // Examinations, with codes 840 to 845 and Sys "83".
                case 83:
                    ////////exams
                    if (Lang == 1)
                        Mname = "Examinations";
                    else
                        Mname = "الإمتحانات";
                    // Six options per language, codes 840 to 845.
                    M = new Module(Mname);
                    M.Sys = "83";
                    if (Lang == 0)
                    {
                        MI = new Mitem("840", "1", "بيانات الإمتحانات");
                        M.Options.Add(MI);
                        MI = new Mitem("841", "1", "مخطط الإمتحانات");
                        M.Options.Add(MI);
                        MI = new Mitem("842", "1", "نتائج الإمتحانات");
                        M.Options.Add(MI);
                        MI = new Mitem("843", "1", "نتائج المواد");
                        M.Options.Add(MI);
                        MI = new Mitem("844", "1", "النتيجة العامة");
                        M.Options.Add(MI);
                        MI = new Mitem("845", "1", "المواعيد");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("840", "1", "General Exams");
                        M.Options.Add(MI);
                        MI = new Mitem("841", "1", "Exams Planner");
                        M.Options.Add(MI);
                        MI = new Mitem("842", "1", "Exams Results");
                        M.Options.Add(MI);
                        MI = new Mitem("843", "1", "Exams Results All");
                        M.Options.Add(MI);
                        MI = new Mitem("844", "1", "General Results");
                        M.Options.Add(MI);
                        MI = new Mitem("845", "1", "Calender Browse");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "83" on every examinations option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "83";
                    }
                    break;
                // Activities, with codes 850 to 853 and Sys "84".
                case 84:
                    ////////activities
                    if (Lang == 1)
                        Mname = "Activities";
                    else
                        Mname = "الأنشطة";
                    // Four options per language.
                    M = new Module(Mname);
                    M.Sys = "84";
                    if (Lang == 0)
                    {
                        MI = new Mitem("850", "1", "بيانات الأنشطة");
                        M.Options.Add(MI);
                        MI = new Mitem("851", "1", "توزيع الطلبة");
                        M.Options.Add(MI);
                        MI = new Mitem("852", "1", "ملاحظات الأنشطة");
                        M.Options.Add(MI);
                        MI = new Mitem("853", "1", "تقرير الأنشطة");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("850", "1", "Activities Data");
                        M.Options.Add(MI);
                        MI = new Mitem("851", "1", "Activities Assign");
                        M.Options.Add(MI);
                        MI = new Mitem("852", "1", "Activities Notes");
                        M.Options.Add(MI);
                        MI = new Mitem("853", "1", "Activities Report");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "84" on every activities option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "84";
                    }
                    break;
                // Fees and buses, with codes 860 to 866 and Sys "85".
                case 85:
                    ////////fees and buses
                    if (Lang == 1)
                        Mname = "Fees & Buses";
                    else
                        Mname = "المصروفات والأتوبيسات";
                    // Seven options per language.
                    M = new Module(Mname);
                    M.Sys = "85";
                    if (Lang == 0)
                    {
                        MI = new Mitem("860", "1", "تعريف الأتوبيسات");
                        M.Options.Add(MI);
                        MI = new Mitem("861", "1", "تعريف المصروفات");
                        M.Options.Add(MI);
                        MI = new Mitem("862", "1", "إشتراكات الأتوبيسات");
                        M.Options.Add(MI);
                        MI = new Mitem("863", "1", "سداد الإشتراكات");
                        M.Options.Add(MI);
                        MI = new Mitem("864", "1", "توزيع الطلبة");
                        M.Options.Add(MI);
                        MI = new Mitem("865", "1", "تقرير المصروفات");
                        M.Options.Add(MI);
                        // 866 shares its English caption with 11101 in the cars module and 149 in
                        // tourism.
                        MI = new Mitem("866", "1", "تقرير السيارات");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("860", "1", "Buses Definition");
                        M.Options.Add(MI);
                        MI = new Mitem("861", "1", "Fees Definition");
                        M.Options.Add(MI);
                        MI = new Mitem("862", "1", "Bus Subscriptions");
                        M.Options.Add(MI);
                        MI = new Mitem("863", "1", "Fees & Bus Pay");
                        M.Options.Add(MI);
                        MI = new Mitem("864", "1", "Bus Allocation");
                        M.Options.Add(MI);
                        MI = new Mitem("865", "1", "Fees Report");
                        M.Options.Add(MI);
                        MI = new Mitem("866", "1", "Cars Report");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "85" on every fees and buses option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "85";
                    }
                    break;
                // Combined stores and purchases. Each option records its source module in Sysx:
                // "1" for inventory and "2" for payables. Code 101 appears twice and is told apart
                // only by Sysx.
                case 86:
                    ////////stores
                    if (Lang == 1)
                        Mname = "Stores & Purvhases";
                    else
                        Mname = "المخازن والمشتريات";
                    M = new Module(Mname);
                    // M.Sys is "86", while the options end with "86" followed by whatever Sys they
                    // held before the loop.
                    M.Sys = "86";
                    /////////Purvhases
                    if (Lang == 0)
                    {
                        // Sysx is set before the Add. The prefixing loop at the end reads Sys, not
                        // Sysx, so the "1" and "2" values here stay in Sysx alone.
                        MI = new Mitem("1", "1", "بيانات المخازن");
                        MI.Sysx = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("2", "1", "بيانات الأصناف");
                        MI.Sysx = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("4", "1", "بيانات الموردين");
                        MI.Sysx = "2";
                        M.Options.Add(MI);
                        // 12 is enabled here, while inventory's English list adds it disabled.
                        MI = new Mitem("12", "1", "جهات الصرف");
                        MI.Sysx = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("75", "1", "تحويلات مخازن");
                        MI.Sysx = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("62", "1", "أذون تسوية");
                        MI.Sysx = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("86", "1", "إهلاك منتهي الصلاحية");
                        MI.Sysx = "1";
                        M.Options.Add(MI);
                        // 57 and 53 keep the payables Stype "1", and Sysx "2" marks them as
                        // payables entries inside this combined menu.
                        MI = new Mitem("57", "1", "أوامر شراء");
                        MI.Stype = "1";
                        MI.Sysx = "2";
                        M.Options.Add(MI);
                        MI = new Mitem("53", "1", "فواتير مشتريات");
                        MI.Stype = "1";
                        MI.Sysx = "2";
                        MI.Descx = "مشتريات ";
                        M.Options.Add(MI);
                        // Only the delivery form of 52, with Stype "3", is listed here; the
                        // receive form with Stype "1" is not.
                        MI = new Mitem("52", "1", "أذون صرف أصناف");
                        MI.Stype = "3";
                        MI.Sysx = "1";
                        MI.Descx = "صرف ";
                        M.Options.Add(MI);
                        MI = new Mitem("101", "1", "أرصدة أصناف");
                        MI.Sysx = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("103", "1", "كارت صنف");
                        MI.Sysx = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("104", "1", "تقرير المشتريات");
                        MI.Sysx = "2";
                        M.Options.Add(MI);
                        // The supplier 101 sits at index 13, three places after the inventory 101
                        // at index 10.
                        MI = new Mitem("101", "1", "أرصدة الموردين");
                        MI.Sysx = "2";
                        M.Options.Add(MI);
                        // Point of sale (55) gets no Sysx, unlike every other entry in this
                        // module.
                        MI = new Mitem("55", "1", "نقطة بيع");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("1", "1", "Stores Data");
                        MI.Sysx = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("2", "1", "Items Data");
                        MI.Sysx = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("4", "1", "Suppliers Data");
                        MI.Sysx = "2";
                        M.Options.Add(MI);
                        MI = new Mitem("12", "1", "Consumers");
                        MI.Sysx = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("75", "1", "Item Transfere");
                        MI.Sysx = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("62", "1", "Settlements");
                        MI.Sysx = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("86", "1", "Expiry Dispose");
                        MI.Sysx = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("57", "1", "Purchase Orders");
                        MI.Stype = "1";
                        MI.Sysx = "2";
                        M.Options.Add(MI);
                        MI = new Mitem("53", "1", "Purchase Invoices");
                        MI.Stype = "1";
                        MI.Sysx = "2";
                        // English Descx values here have a space on both sides, unlike the single
                        // trailing space in case 1 and the "Purchases" with none in case 2.
                        MI.Descx = " Purchase ";
                        M.Options.Add(MI);
                        MI = new Mitem("52", "1", "Delivery Notes");
                        MI.Stype = "3";
                        MI.Sysx = "1";
                        MI.Descx = " Delivery ";
                        M.Options.Add(MI);
                        MI = new Mitem("101", "1", "Stock Balances");
                        MI.Sysx = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("103", "1", "Item Card");
                        MI.Sysx = "1";
                        M.Options.Add(MI);
                        MI = new Mitem("104", "1", "Invoices Report");
                        MI.Sysx = "2";
                        M.Options.Add(MI);
                        MI = new Mitem("101", "1", "Suppliers Balances");
                        MI.Sysx = "2";
                        M.Options.Add(MI);
                        MI = new Mitem("55", "1", "P.O.S");
                        M.Options.Add(MI);
                    }
                    // Unlike the other cases, this loop prepends "86" to the Sys each item already
                    // holds instead of replacing it. For example, an item holding "1" would become
                    // "861".
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        // Because this reads Sys rather than Sysx, the Sysx values set above do
                        // not affect what is written.
                        M.Options[i].Sys = "86" + M.Options[i].Sys;
                    }
                    break;
                // Rooms variant. It does not assign M.Sys, and the Arabic and English lists differ
                // in length and codes. The English list has 301 to 324; the Arabic list uses 631
                // to 635 plus some 31x and 32x codes, and repeats 322, 323 and 324.
                case 91:
                    ////////rooms
                    if (Lang == 1)
                        Mname = "Rooms";
                    else
                        Mname = "الغرف";
                    // Lang == 0 gets the 17-entry Arabic list and any other value gets the
                    // 24-entry English list, so the option count depends on Lang.
                    M = new Module(Mname);
                    if (Lang == 0)
                    {
                        MI = new Mitem("631", "1", "الأقسام");
                        M.Options.Add(MI);
                        MI = new Mitem("632", "1", "الغرف");
                        M.Options.Add(MI);
                        MI = new Mitem("633", "1", "خدمات الغرف");
                        M.Options.Add(MI);
                        MI = new Mitem("634", "1", "حالة الغرف");
                        M.Options.Add(MI);
                        MI = new Mitem("635", "1", "صيانة الغرف");
                        M.Options.Add(MI);
                        // After the five room codes, the Arabic list jumps to 319 and 317, the
                        // same codes case 92 uses for occupancy and the meals plan.
                        MI = new Mitem("319", "1", "الإشغالية");
                        M.Options.Add(MI);
                        MI = new Mitem("317", "1", "مخطط الوجبات");
                        M.Options.Add(MI);
                        MI = new Mitem("322", "1", "تقرير النزلاء");
                        M.Options.Add(MI);
                        MI = new Mitem("323", "1", "تقرير خزينة");
                        M.Options.Add(MI);
                        MI = new Mitem("324", "1", "الفواتير");
                        M.Options.Add(MI);
                        MI = new Mitem("314", "1", "الضيوف");
                        M.Options.Add(MI);
                        MI = new Mitem("315", "1", "إغلاق اليوم");
                        M.Options.Add(MI);
                        MI = new Mitem("318", "1", "تحليل الدخل");
                        M.Options.Add(MI);
                        MI = new Mitem("320", "1", "تقرير الوصول والمغادرة");
                        M.Options.Add(MI);
                        MI = new Mitem("322", "1", "تقرير النزلاء");
                        M.Options.Add(MI);
                        MI = new Mitem("323", "1", "تقرير خزينة");
                        M.Options.Add(MI);
                        MI = new Mitem("324", "1", "الفواتير");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        // The English branch lists 301 to 324 in numeric order, 24 entries, with
                        // the same codes and captions as case 92's English list.
                        MI = new Mitem("301", "1", "Market Segments");
                        M.Options.Add(MI);
                        MI = new Mitem("302", "1", "Room Rates");
                        M.Options.Add(MI);
                        MI = new Mitem("303", "1", "Deposits");
                        M.Options.Add(MI);
                        MI = new Mitem("304", "1", "Reservatiobs");
                        M.Options.Add(MI);
                        MI = new Mitem("305", "1", "Arrivals");
                        M.Options.Add(MI);
                        MI = new Mitem("306", "1", "Vouchers");
                        M.Options.Add(MI);
                        MI = new Mitem("307", "1", "Room Allow");
                        M.Options.Add(MI);
                        MI = new Mitem("308", "1", "Room Charge");
                        M.Options.Add(MI);
                        MI = new Mitem("309", "1", "Paid In/Out");
                        M.Options.Add(MI);
                        MI = new Mitem("310", "1", "Change Departure");
                        M.Options.Add(MI);
                        MI = new Mitem("311", "1", "Payments Transfere");
                        M.Options.Add(MI);
                        MI = new Mitem("312", "1", "Room Change");
                        M.Options.Add(MI);
                        MI = new Mitem("313", "1", "Check Out");
                        M.Options.Add(MI);
                        MI = new Mitem("314", "1", "Guest In House");
                        M.Options.Add(MI);
                        MI = new Mitem("315", "1", "Night Audit");
                        M.Options.Add(MI);
                        MI = new Mitem("316", "1", "Rooms Status");
                        M.Options.Add(MI);
                        MI = new Mitem("317", "1", "Meels Plan");
                        M.Options.Add(MI);
                        MI = new Mitem("318", "1", "Folio Analysis");
                        M.Options.Add(MI);
                        MI = new Mitem("319", "1", "Folio Occupancy");
                        M.Options.Add(MI);
                        MI = new Mitem("320", "1", "Arr./Dep. Report");
                        M.Options.Add(MI);
                        MI = new Mitem("321", "1", "Room Chart");
                        M.Options.Add(MI);
                        MI = new Mitem("322", "1", "Guest Details");
                        M.Options.Add(MI);
                        MI = new Mitem("323", "1", "Treasury Report");
                        M.Options.Add(MI);
                        MI = new Mitem("324", "1", "Debit Notes");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "91" on every option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        // Sys "91" is written to the options even though M.Sys was never set, so
                        // the options carry a code the module itself does not hold.
                        M.Options[i].Sys = "91";
                    }
                    break;
                // Front desk. M.Sys is not assigned, and the options are stamped "91", the same
                // value as case 91.
                case 92:
                    ////////front desk
                    if (Lang == 1)
                        Mname = "Front Desk";
                    else
                        Mname = "الإستقبال";
                    // The Arabic list has 22 entries and skips 314 and 315, while the English list
                    // has all 24 from 301 to 324.
                    M = new Module(Mname);
                    if (Lang == 0)
                    {
                        MI = new Mitem("301", "1", "شرائح السوق");
                        M.Options.Add(MI);
                        MI = new Mitem("302", "1", "الأسعار");
                        M.Options.Add(MI);
                        MI = new Mitem("303", "1", "المقدمات");
                        M.Options.Add(MI);
                        MI = new Mitem("304", "1", "الحجز");
                        M.Options.Add(MI);
                        MI = new Mitem("305", "1", "الوصول");
                        M.Options.Add(MI);
                        MI = new Mitem("306", "1", "الإيصالات");
                        M.Options.Add(MI);
                        MI = new Mitem("307", "1", "مسموحات الغرف");
                        M.Options.Add(MI);
                        MI = new Mitem("308", "1", "مصروفات الغرف");
                        M.Options.Add(MI);
                        MI = new Mitem("309", "1", "مقبوضات ومدفوعات العرف");
                        M.Options.Add(MI);
                        MI = new Mitem("310", "1", "تغيير المغادرة");
                        M.Options.Add(MI);
                        MI = new Mitem("311", "1", "تحويل سدادات");
                        M.Options.Add(MI);
                        MI = new Mitem("312", "1", "تغيير الغرف");
                        M.Options.Add(MI);
                        MI = new Mitem("313", "1", "المغادرة");
                        M.Options.Add(MI);
                        // The Arabic list goes from 313 straight to 316, so guests in house (314)
                        // and night audit (315) appear only in the English branch of this case.
                        MI = new Mitem("316", "1", "حالة الغرف");
                        M.Options.Add(MI);
                        MI = new Mitem("317", "1", "مخطط الوجبات");
                        M.Options.Add(MI);
                        MI = new Mitem("318", "1", "تحليل الدخل");
                        M.Options.Add(MI);
                        MI = new Mitem("319", "1", "الإشغالية");
                        M.Options.Add(MI);
                        MI = new Mitem("320", "1", "تقرير الوصول والمغادرة");
                        M.Options.Add(MI);
                        MI = new Mitem("321", "1", "مخطط الغرف");
                        M.Options.Add(MI);
                        MI = new Mitem("322", "1", "تقرير النزلاء");
                        M.Options.Add(MI);
                        MI = new Mitem("323", "1", "تقرير خزينة");
                        M.Options.Add(MI);
                        MI = new Mitem("324", "1", "الفواتير");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("301", "1", "Market Segments");
                        M.Options.Add(MI);
                        MI = new Mitem("302", "1", "Room Rates");
                        M.Options.Add(MI);
                        MI = new Mitem("303", "1", "Deposits");
                        M.Options.Add(MI);
                        MI = new Mitem("304", "1", "Reservatiobs");
                        M.Options.Add(MI);
                        MI = new Mitem("305", "1", "Arrivals");
                        M.Options.Add(MI);
                        MI = new Mitem("306", "1", "Vouchers");
                        M.Options.Add(MI);
                        MI = new Mitem("307", "1", "Room Allow");
                        M.Options.Add(MI);
                        MI = new Mitem("308", "1", "Room Charge");
                        M.Options.Add(MI);
                        MI = new Mitem("309", "1", "Paid In/Out");
                        M.Options.Add(MI);
                        MI = new Mitem("310", "1", "Change Departure");
                        M.Options.Add(MI);
                        MI = new Mitem("311", "1", "Payments Transfere");
                        M.Options.Add(MI);
                        MI = new Mitem("312", "1", "Room Change");
                        M.Options.Add(MI);
                        MI = new Mitem("313", "1", "Check Out");
                        M.Options.Add(MI);
                        MI = new Mitem("314", "1", "Guest In House");
                        M.Options.Add(MI);
                        MI = new Mitem("315", "1", "Night Audit");
                        M.Options.Add(MI);
                        MI = new Mitem("316", "1", "Rooms Status");
                        M.Options.Add(MI);
                        MI = new Mitem("317", "1", "Meels Plan");
                        M.Options.Add(MI);
                        MI = new Mitem("318", "1", "Folio Analysis");
                        M.Options.Add(MI);
                        MI = new Mitem("319", "1", "Folio Occupancy");
                        M.Options.Add(MI);
                        MI = new Mitem("320", "1", "Arr./Dep. Report");
                        M.Options.Add(MI);
                        MI = new Mitem("321", "1", "Room Chart");
                        M.Options.Add(MI);
                        MI = new Mitem("322", "1", "Guest Details");
                        M.Options.Add(MI);
                        MI = new Mitem("323", "1", "Treasury Report");
                        M.Options.Add(MI);
                        MI = new Mitem("324", "1", "Debit Notes");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "91", not "92", on every front desk option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "91";
                    }
                    break;
                // Clinic, with codes 901 to 904. M.Sys is not assigned; the options are stamped
                // "95".
                case 95:
                    ////////clinic
                    if (Lang == 1)
                        Mname = "Clinic";
                    else
                        Mname = "العيادات";
                    // Four options per language. With no M.Sys, only the options carry "95".
                    M = new Module(Mname);
                    if (Lang == 0)
                    {
                        // 901 to 904 are new codes for the captions case 61 gives to 603, 601, 602
                        // and 604.
                        MI = new Mitem("901", "1", "الأطباء");
                        M.Options.Add(MI);
                        MI = new Mitem("902", "1", "التخصصات");
                        M.Options.Add(MI);
                        MI = new Mitem("903", "1", "المرضي");
                        M.Options.Add(MI);
                        MI = new Mitem("904", "1", "الشركات");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("901", "1", "Doctors");
                        M.Options.Add(MI);
                        MI = new Mitem("902", "1", "Speciality");
                        M.Options.Add(MI);
                        MI = new Mitem("903", "1", "Patient");
                        M.Options.Add(MI);
                        MI = new Mitem("904", "1", "Companies");
                        M.Options.Add(MI);
                    }
                    // Stamps Sys "95" on every clinic option.
                    for (i = 0; i < M.Options.Count; i++)
                    {
                        M.Options[i].Sys = "95";
                    }
                    break;
                // Visits. There is no Sys stamping loop and M.Sys is not set, so options keep
                // whatever Sys the Mitem constructor gives them.
                case 96:
                    ////////visits
                    if (Lang == 1)
                        Mname = "Visits";
                    else
                        Mname = "الحجز والكشف";
                    // Three options per language: 921, 923 and 929.
                    M = new Module(Mname);
                    if (Lang == 0)
                    {
                        MI = new Mitem("921", "1", "حجز عيادات");
                        M.Options.Add(MI);
                        MI = new Mitem("923", "1", "الكشف");
                        M.Options.Add(MI);
                        MI = new Mitem("929", "1", "تقارير المرضي");
                        M.Options.Add(MI);
                    }
                    else
                    {
                        MI = new Mitem("921", "1", "Reservation");
                        M.Options.Add(MI);
                        MI = new Mitem("923", "1", "Visits");
                        M.Options.Add(MI);
                        MI = new Mitem("929", "1", "Patient Report");
                        M.Options.Add(MI);
                    }
                    break;
                // Ids 7, 18 to 32, 87 to 90, 93, 94 and 97 to 99 break without building anything.
                // They return the empty placeholder module.
                case 7:
                    break;
                case 18:
                    break;
                case 19:
                    break;
                case 20:
                    break;
                case 21:
                    break;
                case 22:
                    break;
                case 23:
                    break;
                case 24:
                    break;
                case 25:
                    break;
                case 26:
                    break;
                case 27:
                    break;
                case 28:
                    break;
                case 29:
                    break;
                case 30:
                    break;
                case 31:
                    break;
                case 32:
                    break;
                case 87:
                    break;
                case 88:
                    break;
                case 89:
                    break;
                case 90:
                    break;
                case 93:
                    break;
                case 94:
                    break;
                case 97:
                    break;
                case 98:
                    break;
                case 99:
                    break;
            }
            // For unmatched Ids this is the placeholder from the top of the method, not null.
            return (M);
        }
    }
}
