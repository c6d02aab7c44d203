/*
 * Builds the menu tree for each trade's application as an Apps object whose Mods hold Mod entries,
 * each made from a caption and a string id, with children nested through Subs. Every method picks
 * a title from App.Lang, then fills the tree in one of two branches: the Arabic one when Lang is 0
 * and the English one otherwise. Each branch mixes groups built inline with groups returned by
 * Prep. Several methods also read App.AllUse to choose between a bare leaf and a fuller group.
 * When AllUse is 1, some of them replace the shared Program.Systems list inline and others leave
 * that to Prep.PrepSystem. Besides the returned tree, the only outside state the code here changes
 * is Program.Systems and the trees it takes from Prep.Reports and then extends.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
  /// <summary>
  /// Each static method here builds one trade's menu tree as an Apps object and fills Mods in the
  /// order the entries are added. Only App.Lang == 1 gives English text; any other value takes the
  /// Arabic captions, because every method tests Lang == 0 for Arabic and sends everything else to
  /// the English branch.
  /// </summary>
  class AppPrep
  {
    /// <summary>
    /// Builds the transport menu: data, movement notes and a movement report, followed by the
    /// shared purchases, treasury and reports groups.
    /// </summary>
    public static Apps Cars()
    {
      // The caption starts in Arabic and is swapped only when App.Lang is exactly 1, so any other
      // language value keeps the Arabic title.
      string a = "إدارة النقل";
      // The title test and the tree test are not the same. With App.Lang == 2, the title stays
      // Arabic because only 1 swaps it, while the tree below takes the English branch because that
      // branch runs for every value other than 0.
      if (App.Lang == 1) a = "Transport System";
      // Emp is created before the language branch so both branches fill the same object. The
      // constructor receives only the chosen title, and the whole menu is then built by adding to
      // Emp.Mods.
      Apps Emp = new Apps(a);
      // mod and sub are reused for every entry. Each new Mod is assigned and then attached, so an
      // entry has to be added to its parent before the variable is overwritten, or it never
      // reaches the tree.
      Mod mod, sub;
      // The Arabic and English branches build the same tree with the same ids. The ids, not the
      // captions, are what the two languages share, so an entry added to one branch needs the same
      // id in the other.
      if (App.Lang == 0)
      {
        // Each Mod takes a caption and a string id. A child's id starts with its parent's id and
        // adds digits, so "211" owns "2111" to "2113".
        mod = new Mod("البيانات", "211");
        // ShowSub = 1 is set on each group that carries sub-entries. Leaf groups such as "213"
        // below leave it unset.
        mod.ShowSub = 1;
        sub = new Mod("السيارات", "2111");
        mod.Subs.Add(sub);
        sub = new Mod("المناطق", "2112");
        mod.Subs.Add(sub);
        sub = new Mod("المشاوير", "2113");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("أذون الحركة", "212");
        mod.ShowSub = 1;
        sub = new Mod("حركة نقل", "2121");
        mod.Subs.Add(sub);
        sub = new Mod("حركة سياحة", "2122");
        mod.Subs.Add(sub);
        sub = new Mod("نقل سيارات", "2123");
        mod.Subs.Add(sub);
        sub = new Mod("صرف لسيارة", "2124");
        mod.Subs.Add(sub);
        sub = new Mod("فاتورة صيانة", "2125");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // The movement report is a leaf with no Subs and no ShowSub. It sits after the two groups
        // as a single selectable entry with id "213".
        mod = new Mod("تقرير حركة", "213");
        Emp.Mods.Add(mod);

        // These groups come from Prep rather than being built here, so every app that calls them
        // gets the same subtree. A change inside Prep shows up in all of those apps.
        Emp.Mods.Add(Prep.Purchases());
        Emp.Mods.Add(Prep.Treasury());
        // The argument to Prep.Reports selects between report variants. This app passes 1, while
        // apps such as Farm and Export pass 0.
        Emp.Mods.Add(Prep.Reports(1));
      }
      else
      {
        mod = new Mod("Data", "211");
        mod.ShowSub = 1;
        sub = new Mod("Cars", "2111");
        mod.Subs.Add(sub);
        sub = new Mod("Areas", "2112");
        mod.Subs.Add(sub);
        sub = new Mod("Tracks", "2113");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Transactions", "212");
        mod.ShowSub = 1;
        sub = new Mod("Freight Transport", "2121");
        mod.Subs.Add(sub);
        sub = new Mod("Tourism Transport", "2122");
        mod.Subs.Add(sub);
        sub = new Mod("Car Transport", "2123");
        mod.Subs.Add(sub);
        sub = new Mod("Car Delivery Note", "2124");
        mod.Subs.Add(sub);
        sub = new Mod("Mentainance Invoices", "2125");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Transport Report", "213");
        Emp.Mods.Add(mod);

        Emp.Mods.Add(Prep.Purchases());
        Emp.Mods.Add(Prep.Treasury());
        Emp.Mods.Add(Prep.Reports(1));
      }
      // Emp is returned to the caller with six top-level entries in either language: "211", "212",
      // "213", then the purchases, treasury and reports groups from Prep, in that order.
      return Emp;
    }

    /// <summary>
    /// Builds the training-centre menu: courses, rooms and teachers, planned courses,
    /// subscriptions, treasury, and a reports group that nests a third level.
    /// </summary>
    public static Apps Training()
    {
      string a = "مراكز التدريب";
      if (App.Lang == 1) a = "Training Centers";
      // As in Cars, the title is fixed before the branch, so with a Lang value other than 0 or 1
      // the Arabic title heads English captions.
      Apps Emp = new Apps(a);
      // sub1 holds the third level, used for the entries under the treasury-and-cheques report.
      Mod mod, sub, sub1;
      if (App.Lang == 0)
      {
        // Both children of the courses group, "2011" and "2012", extend the "201" id, so their ids
        // match their nesting.
        mod = new Mod("الدورات والدبلومات", "201");
        mod.ShowSub = 1;
        sub = new Mod("الدورات", "2011");
        mod.Subs.Add(sub);
        sub = new Mod("الدبلومات", "2012");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("غرف التدريس والمدرسين", "202");
        mod.ShowSub = 1;
        sub = new Mod("الغرف", "2021");
        mod.Subs.Add(sub);
        sub = new Mod("المدرسين", "2022");
        mod.Subs.Add(sub);
        sub = new Mod("حجز غرف", "2023");
        mod.Subs.Add(sub);
        sub = new Mod("مخطط الغرف", "2024");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // This leaf and the subscriptions group after it share the id "203". Any code that looks
        // entries up by id cannot tell them apart.
        mod = new Mod("الدورات المخططة", "203");
        Emp.Mods.Add(mod);

        mod = new Mod("الإشتراكات والحضور", "203");
        mod.ShowSub = 1;
        sub = new Mod("الإشتراكات", "2031");
        mod.Subs.Add(sub);
        sub = new Mod("الحضور", "2032");
        mod.Subs.Add(sub);
        sub = new Mod("التحصيل", "2033");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // Treasury comes from Prep between the subscriptions group and the hand-built reports.
        // This app adds no purchases or invoices group at all.
        Emp.Mods.Add(Prep.Treasury());

        // The reports group is built by hand here rather than taken from Prep.Reports. It reuses
        // the shared report ids "302" and "304" together with their "304xx" children.
        mod = new Mod("تقارير", "204");
        mod.ShowSub = 1;
        // The course report id "2051" does not begin with its group's "204", so the rule that a
        // child's id extends its parent's does not hold for this entry.
        sub = new Mod("تقرير دورات", "2051");
        mod.Subs.Add(sub);
        // Statements "302" is added as a bare leaf here with no "302xx" children, while Clinic and
        // Labs nest three children under the same id.
        sub = new Mod("كشوف الحساب", "302");
        mod.Subs.Add(sub);
        sub = new Mod("تقرير خزينة وشيكات", "304");
        // A third-level entry is added to its parent sub before that sub is attached to mod.
        // Either order yields the same tree, because the parent is added by reference.
        sub1 = new Mod("أذون قبض", "30401");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أذون صرف", "30402");
        sub.Subs.Add(sub1);
        sub1 = new Mod("كشف حساب", "30405");
        sub.Subs.Add(sub1);
        sub1 = new Mod("تقرير مصروفات", "30406");
        sub.Subs.Add(sub1);
        sub1 = new Mod("شيكات القبض", "30407");
        sub.Subs.Add(sub1);
        sub1 = new Mod("شيكات الدفع", "30409");
        sub.Subs.Add(sub1);
        // The treasury-and-cheques sub is attached only after all six of its children are in
        // place.
        mod.Subs.Add(sub);
        // The finished reports group holds three children, "2051", "302" and "304". Only "304" has
        // a third level, with six entries.
        Emp.Mods.Add(mod);
      }
      else
      {
        // The English branch keeps every id of the Arabic one, including the doubled "203", so the
        // same clash exists in both languages.
        mod = new Mod("Courses and Diploma", "201");
        mod.ShowSub = 1;
        sub = new Mod("Courses", "2011");
        mod.Subs.Add(sub);
        sub = new Mod("Diploma", "2012");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Rooms and Teachers", "202");
        mod.ShowSub = 1;
        sub = new Mod("Room", "2021");
        mod.Subs.Add(sub);
        sub = new Mod("Teachers", "2022");
        mod.Subs.Add(sub);
        sub = new Mod("Rome Reservations", "2023");
        mod.Subs.Add(sub);
        sub = new Mod("Rooms Planner", "2024");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Planned Course ", "203");
        Emp.Mods.Add(mod);

        mod = new Mod("Subscribtion and Attendance", "203");
        mod.ShowSub = 1;
        sub = new Mod("Subscribtions", "2031");
        mod.Subs.Add(sub);
        sub = new Mod("Attendance", "2032");
        mod.Subs.Add(sub);
        sub = new Mod("Payments", "2033");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        Emp.Mods.Add(Prep.Treasury());

        mod = new Mod("Reports", "204");
        mod.ShowSub = 1;
        sub = new Mod("Courses Report", "2051");
        mod.Subs.Add(sub);
        sub = new Mod("Statements", "302");
        mod.Subs.Add(sub);
        sub = new Mod("Treasury and Checks", "304");
        sub1 = new Mod("Recieve Notes", "30401");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أPay Notes", "30402");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Statement", "30405");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Expenses", "30406");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Recievable Cheques", "30407");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Payable Cheques", "30409");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);
      }
      // Both branches return six top-level entries: "201", "202", the two "203" entries, the
      // treasury group from Prep, and "204".
      return Emp;
    }

    /// <summary>
    /// Builds the strategic-management menu as six flat entries with no sub-entries, so ShowSub is
    /// never set.
    /// </summary>
    public static Apps Stratgy()
    {
      string a = "الإدارة الإستراتيجية";
      if (App.Lang == 1) a = "Stratigic Management";
      Apps Emp = new Apps(a);
      // Only mod is declared because no entry in this menu has children.
      Mod mod;
      if (App.Lang == 0)
      {
        // The ids run from "191" to "196" in the order they are added, so the menu order and the
        // id order match in both languages.
        mod = new Mod("إستراتيجية العمل", "191");
        Emp.Mods.Add(mod);

        mod = new Mod("الهيكل الوظيفي", "192");
        Emp.Mods.Add(mod);

        mod = new Mod("الأهداف", "193");
        Emp.Mods.Add(mod);

        mod = new Mod("التوجيه والتنفيذ", "194");
        Emp.Mods.Add(mod);

        mod = new Mod("المخاطر", "195");
        Emp.Mods.Add(mod);

        mod = new Mod("تقارير", "196");
        Emp.Mods.Add(mod);
      }
      else
      {
        mod = new Mod("Strategy", "191");
        Emp.Mods.Add(mod);

        mod = new Mod("Jobs & Employee", "192");
        Emp.Mods.Add(mod);

        mod = new Mod("Objectives", "193");
        Emp.Mods.Add(mod);

        mod = new Mod("Assignment & Execution", "194");
        Emp.Mods.Add(mod);

        mod = new Mod("Risk Management", "195");
        Emp.Mods.Add(mod);

        mod = new Mod("Reports", "196");
        Emp.Mods.Add(mod);
      }
      // Both branches return six leaves and call nothing in Prep, so this app has no shared
      // purchases, treasury or reports entries.
      return Emp;
    }

    /// <summary>
    /// Builds the bidding menu as six flat entries with ids "181" to "186", identical in both
    /// languages.
    /// </summary>
    public static Apps Bid()
    {
      string a = "المناقصات";
      if (App.Lang == 1) a = "Bidding";
      Apps Emp = new Apps(a);
      Mod mod;
      if (App.Lang == 0)
      {
        // The bidding ids "181" to "186" are all three digits and flat. Each entry is a leaf, so
        // no ShowSub or Subs is touched.
        mod = new Mod("الأصناف", "181");
        Emp.Mods.Add(mod);

        mod = new Mod("العملاء", "182");
        Emp.Mods.Add(mod);

        mod = new Mod("المنافسين", "183");
        Emp.Mods.Add(mod);

        mod = new Mod("العروض", "184");
        Emp.Mods.Add(mod);

        mod = new Mod("تقرير مناقصات", "185");
        Emp.Mods.Add(mod);

        mod = new Mod("مقارنات", "186");
        Emp.Mods.Add(mod);
      }
      else
      {
        mod = new Mod("Products", "181");
        Emp.Mods.Add(mod);

        mod = new Mod("Customers", "182");
        Emp.Mods.Add(mod);

        mod = new Mod("Competitors", "183");
        Emp.Mods.Add(mod);

        mod = new Mod("Offers", "184");
        Emp.Mods.Add(mod);

        mod = new Mod("Offers Report", "185");
        Emp.Mods.Add(mod);

        mod = new Mod("Comparizons", "186");
        Emp.Mods.Add(mod);
      }
      // Like Stratgy, Bid returns six leaves with nothing from Prep. Anything that expects a
      // treasury or reports group in every app will find none here.
      return Emp;
    }

    /// <summary>
    /// Builds the farm menu: three flat farm entries ("1001" to "1003") followed by the shared
    /// invoices, treasury and reports groups.
    /// </summary>
    public static Apps Farm()
    {
      string a = "المزارع";
      if (App.Lang == 1) a = "Farms";
      Apps Emp = new Apps(a);
      // Only the three farm leaves are built by hand. Everything after them comes from Prep.
      Mod mod;
      if (App.Lang == 0)
      {
        mod = new Mod("المزرعة", "1001");
        Emp.Mods.Add(mod);

        mod = new Mod("حركة المزرعة", "1002");
        Emp.Mods.Add(mod);

        mod = new Mod("تقارير المزرعة", "1003");
        Emp.Mods.Add(mod);

        // This app takes Prep.Invoices where the transport and clinic apps take Prep.Purchases.
        Emp.Mods.Add(Prep.Invoices());
        Emp.Mods.Add(Prep.Treasury());
        // Reports(0) is also what Export, Cofee, CRM, Trading, Fuel, Manufacture and Contracting
        // pass. Cars, Hotels, Hospital, Cleaning and Beauty pass 1.
        Emp.Mods.Add(Prep.Reports(0));
      }
      else
      {
        mod = new Mod("Farm", "1001");
        Emp.Mods.Add(mod);

        mod = new Mod("Farm Transaction", "1002");
        Emp.Mods.Add(mod);

        mod = new Mod("Farm Reports", "1003");
        Emp.Mods.Add(mod);

        Emp.Mods.Add(Prep.Invoices());
        Emp.Mods.Add(Prep.Treasury());
        Emp.Mods.Add(Prep.Reports(0));
      }
      // Six top-level entries are returned in both languages: "1001" to "1003", then invoices,
      // treasury and reports.
      return Emp;
    }

    /// <summary>
    /// Builds the clinic menu. It has its own hand-built reports group with id "3" that reuses the
    /// shared report ids "301" to "305" and their five-digit children.
    /// </summary>
    public static Apps Clinic()
    {
      string a = "العيادات";
      if (App.Lang == 1) a = "Clinics";
      Apps Emp = new Apps(a);
      // sub1 is needed because the reports group nests a third level under "301", "302", "304" and
      // "305".
      Mod mod, sub, sub1;
      if (App.Lang == 0)
      {
        mod = new Mod("البيانات", "91");
        mod.ShowSub = 1;
        sub = new Mod("العيادات", "911");
        mod.Subs.Add(sub);
        sub = new Mod("الأطباء", "912");
        mod.Subs.Add(sub);
        sub = new Mod("الشركات", "913");
        mod.Subs.Add(sub);
        sub = new Mod("الأدوية", "914");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // Booking "92" and examination "93" are leaves with no Subs and no ShowSub, unlike the
        // data group "91" before them.
        mod = new Mod("الحجز", "92");
        Emp.Mods.Add(mod);

        mod = new Mod("الكشف", "93");
        Emp.Mods.Add(mod);

        Emp.Mods.Add(Prep.Purchases());
        Emp.Mods.Add(Prep.Treasury());

        // The report group's id "3" is a single digit, while its children keep the "30x" and
        // "30xxx" pattern. The "95" entry is the clinic's own report, placed first.
        mod = new Mod("التقارير", "3");
        mod.ShowSub = 1;
        // The clinic's own report "95" keeps the clinic's two-digit prefix rather than the report
        // group's "3". It belongs to the group only by nesting, not by id.
        sub = new Mod("تقرير مرضي", "95");
        mod.Subs.Add(sub);
        // Balances ("301") groups four third-level entries, "30101" to "30104".
        sub = new Mod("الأرصدة", "301");
        sub1 = new Mod("أرصدة أصناف", "30101");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أرصدة موردين", "30102");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أرصدة الشركات", "30103");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أرصدة بنوك", "30104");
        sub.Subs.Add(sub1);
        // None of the second-level report entries that carry children, here "301", "302", "304"
        // and "305", sets ShowSub = 1. Only the top reports group "3" does.
        mod.Subs.Add(sub);
        sub = new Mod("كشوف الحساب", "302");
        sub1 = new Mod("حساب مورد", "30201");
        sub.Subs.Add(sub1);
        sub1 = new Mod("حساب شركة", "30202");
        sub.Subs.Add(sub1);
        sub1 = new Mod("حساب بنك", "30203");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        // Item card "303" is a leaf, so it is attached directly with no sub1 entries.
        sub = new Mod("كارت الصنف", "303");
        mod.Subs.Add(sub);
        // The six cheque and treasury children skip some numbers: they are "30401", "30402",
        // "30405", "30406", "30407" and "30409", with no "30403", "30404" or "30408".
        sub = new Mod("تقرير خزينة وشيكات", "304");
        sub1 = new Mod("أذون قبض", "30401");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أذون صرف", "30402");
        sub.Subs.Add(sub1);
        sub1 = new Mod("كشف حساب", "30405");
        sub.Subs.Add(sub1);
        sub1 = new Mod("تقرير مصروفات", "30406");
        sub.Subs.Add(sub1);
        sub1 = new Mod("شيكات القبض", "30407");
        sub.Subs.Add(sub1);
        sub1 = new Mod("شيكات الدفع", "30409");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        // The Arabic invoices report stops at two children, "30501" and "30502".
        sub = new Mod("تقرير فواتير", "305");
        sub1 = new Mod("فواتير مشتريات", "30501");
        sub.Subs.Add(sub1);
        sub1 = new Mod("مرتجع مشتريات", "30502");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        // The Arabic reports group is attached with six children: "95", "301", "302", "303", "304"
        // and "305".
        Emp.Mods.Add(mod);
      }
      else
      {
        mod = new Mod("Data", "91");
        mod.ShowSub = 1;
        sub = new Mod("Clinics", "911");
        mod.Subs.Add(sub);
        sub = new Mod("Doctors", "912");
        mod.Subs.Add(sub);
        sub = new Mod("Companies", "913");
        mod.Subs.Add(sub);
        sub = new Mod("Drugs", "914");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Reservations", "92");
        Emp.Mods.Add(mod);

        mod = new Mod("Visits", "93");
        Emp.Mods.Add(mod);

        Emp.Mods.Add(Prep.Purchases());
        Emp.Mods.Add(Prep.Treasury());

        // The English reports group is not a word-for-word match of the Arabic one. It adds
        // "30503" under invoices and a "306" entry at the end, so the English tree has more
        // leaves.
        mod = new Mod("Reports", "3");
        mod.ShowSub = 1;
        sub = new Mod("Patient Reports", "95");
        mod.Subs.Add(sub);
        sub = new Mod("Balances", "301");
        sub1 = new Mod("Item Balance", "30101");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Suppliers Balance", "30102");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Customers Balance", "30103");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Banks Balance", "30104");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("Statements", "302");
        sub1 = new Mod("Supplier Statement", "30201");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Customer Statement", "30202");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Bank Statement", "30203");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("Item Card", "303");
        mod.Subs.Add(sub);
        sub = new Mod("Treasury & Cheques Rep.", "304");
        sub1 = new Mod("Recieve Notes", "30401");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Pay Notes", "30402");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Cash Statement", "30405");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Expenses Report", "30406");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Recievable Cheques", "30407");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Payable Cheques UnPaid", "30409");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("Invoices Report", "305");
        sub1 = new Mod("Purchase Invoices", "30501");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Purchase Returns", "30502");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Surgery Invoices", "30503");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("Hospital Reports", "306");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);
      }
      // Clinic returns six top-level entries in each language: data "91", booking "92",
      // examination "93", purchases, treasury and reports "3".
      return Emp;
    }

    /// <summary>
    /// Builds the lab menu. Its structure follows Clinic, with lab data, samples and tests in place
    /// of clinic data and visits, and the same hand-built reports group with id "3".
    /// </summary>
    public static Apps Labs()
    {
      string a = "المختبرات";
      if (App.Lang == 1) a = "Clinic Labs";
      Apps Emp = new Apps(a);
      Mod mod, sub, sub1;
      if (App.Lang == 0)
      {
        // The Arabic data group has six children, "2511" to "2516". The English data group has
        // five, ending at "2515".
        mod = new Mod("البيانات", "251");
        mod.ShowSub = 1;
        sub = new Mod("المختبرات", "2511");
        mod.Subs.Add(sub);
        sub = new Mod("الأطباء", "2512");
        mod.Subs.Add(sub);
        sub = new Mod("الشركات", "2513");
        mod.Subs.Add(sub);
        sub = new Mod("مجموعات الإختبارات", "2514");
        mod.Subs.Add(sub);
        sub = new Mod("الإختبارات", "2515");
        mod.Subs.Add(sub);
        sub = new Mod("االفنييون", "2516");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // Samples "252" and tests "253" are groups of two children each, at the place where Clinic
        // has the two leaves "92" and "93".
        mod = new Mod("العينات", "252");
        mod.ShowSub = 1;
        sub = new Mod("الطلبات", "2521");
        mod.Subs.Add(sub);
        sub = new Mod("العينات", "2522");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("التحاليل", "253");
        mod.ShowSub = 1;
        sub = new Mod("تسجيل نتائج", "2531");
        mod.Subs.Add(sub);
        sub = new Mod("تقرير الإختبارات", "2532");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        Emp.Mods.Add(Prep.Purchases());
        Emp.Mods.Add(Prep.Treasury());

        mod = new Mod("التقارير", "3");
        mod.ShowSub = 1;
        // The patient report here is "254", the id after the tests group "253", instead of
        // Clinic's "95". The remaining report ids and their children repeat Clinic's Arabic set.
        sub = new Mod("تقرير مرضي", "254");
        mod.Subs.Add(sub);
        sub = new Mod("الأرصدة", "301");
        sub1 = new Mod("أرصدة أصناف", "30101");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أرصدة موردين", "30102");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أرصدة الشركات", "30103");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أرصدة بنوك", "30104");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("كشوف الحساب", "302");
        sub1 = new Mod("حساب مورد", "30201");
        sub.Subs.Add(sub1);
        sub1 = new Mod("حساب شركة", "30202");
        sub.Subs.Add(sub1);
        sub1 = new Mod("حساب بنك", "30203");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("كارت الصنف", "303");
        mod.Subs.Add(sub);
        sub = new Mod("تقرير خزينة وشيكات", "304");
        sub1 = new Mod("أذون قبض", "30401");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أذون صرف", "30402");
        sub.Subs.Add(sub1);
        sub1 = new Mod("كشف حساب", "30405");
        sub.Subs.Add(sub1);
        sub1 = new Mod("تقرير مصروفات", "30406");
        sub.Subs.Add(sub1);
        sub1 = new Mod("شيكات القبض", "30407");
        sub.Subs.Add(sub1);
        sub1 = new Mod("شيكات الدفع", "30409");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("تقرير فواتير", "305");
        sub1 = new Mod("فواتير مشتريات", "30501");
        sub.Subs.Add(sub1);
        sub1 = new Mod("مرتجع مشتريات", "30502");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        // The Arabic reports group again has six children: "254", "301", "302", "303", "304" and
        // "305".
        Emp.Mods.Add(mod);
      }
      else
      {
        // In English the data group has five children, so "2516" exists only in the Arabic tree.
        mod = new Mod("Date", "251");
        mod.ShowSub = 1;
        sub = new Mod("Labs", "2511");
        mod.Subs.Add(sub);
        sub = new Mod("Doctors", "2512");
        mod.Subs.Add(sub);
        sub = new Mod("Companies", "2513");
        mod.Subs.Add(sub);
        sub = new Mod("Test Groups", "2514");
        mod.Subs.Add(sub);
        sub = new Mod("Tests", "2515");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Samples", "252");
        mod.ShowSub = 1;
        sub = new Mod("Requests", "2521");
        mod.Subs.Add(sub);
        sub = new Mod("Samples", "2522");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Tests", "253");
        mod.ShowSub = 1;
        sub = new Mod("Test Register", "2531");
        mod.Subs.Add(sub);
        sub = new Mod("Test Report", "2532");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        Emp.Mods.Add(Prep.Purchases());
        Emp.Mods.Add(Prep.Treasury());

        // As in Clinic, the English reports group carries "30503" and "306", which the Arabic
        // group does not.
        mod = new Mod("Reports", "3");
        mod.ShowSub = 1;
        sub = new Mod("Patient Report", "254");
        mod.Subs.Add(sub);
        sub = new Mod("Balances", "301");
        sub1 = new Mod("Item Balance", "30101");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Suppliers Balance", "30102");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Customers Balance", "30103");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Banks Balance", "30104");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("Statements", "302");
        sub1 = new Mod("Supplier Statement", "30201");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Customer Statement", "30202");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Bank Statement", "30203");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("Item Card", "303");
        mod.Subs.Add(sub);
        sub = new Mod("Treasury & Cheques Rep.", "304");
        sub1 = new Mod("Recieve Notes", "30401");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Pay Notes", "30402");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Cash Statement", "30405");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Expenses Report", "30406");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Recievable Cheques", "30407");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Payable Cheques UnPaid", "30409");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("Invoices Report", "305");
        sub1 = new Mod("Purchase Invoices", "30501");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Purchase Returns", "30502");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Surgery Invoices", "30503");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("Hospital Reports", "306");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);
      }
      // Labs returns six top-level entries: "251", "252", "253", purchases, treasury and reports
      // "3".
      return Emp;
    }

    /// <summary>
    /// Builds the packing-and-export menu: data, orders and sales, packing, then purchases,
    /// treasury and reports.
    /// </summary>
    public static Apps Export()
    {
      string a = "التعبئة والتصدير";
      if (App.Lang == 1) a = "Packing & Export";
      Apps Emp = new Apps(a);
      // No third level is built here, so only mod and sub are declared.
      Mod mod, sub;
      if (App.Lang == 0)
      {
        mod = new Mod("البيانات", "81");
        mod.ShowSub = 1;
        sub = new Mod("الأصناف", "811");
        mod.Subs.Add(sub);
        sub = new Mod("العبوات", "812");
        mod.Subs.Add(sub);
        sub = new Mod("الحاويات", "813");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // Orders and sales "82" and packing "83" follow the two-digit prefix. Their children are
        // "821" and "822", and "831" to "834".
        mod = new Mod("الطلبات والمبيعات", "82");
        mod.ShowSub = 1;
        sub = new Mod("أوامر البيع", "821");
        mod.Subs.Add(sub);
        sub = new Mod("فواتير البيع", "822");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("التعبئة", "83");
        mod.ShowSub = 1;
        sub = new Mod("أذون التعبئة", "831");
        mod.Subs.Add(sub);
        sub = new Mod("قوائم التعبئة", "832");
        mod.Subs.Add(sub);
        sub = new Mod("المطلوب تعبئته", "833");
        mod.Subs.Add(sub);
        sub = new Mod("تقرير التعبئة", "834");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // The Arabic branch uses the shared Prep.Purchases group. The English branch builds its
        // own purchases group with id "7" and sub ids "101" to "113".
        Emp.Mods.Add(Prep.Purchases());
        Emp.Mods.Add(Prep.Treasury());
        Emp.Mods.Add(Prep.Reports(0));
      }
      else
      {
        mod = new Mod("Data", "81");
        mod.ShowSub = 1;
        sub = new Mod("Products", "811");
        mod.Subs.Add(sub);
        sub = new Mod("Packs", "812");
        mod.Subs.Add(sub);
        sub = new Mod("Containers", "813");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Orders & Sales", "82");
        mod.ShowSub = 1;
        sub = new Mod("Sales Orders", "821");
        mod.Subs.Add(sub);
        sub = new Mod("Sales Invoices", "822");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Packing", "83");
        mod.ShowSub = 1;
        sub = new Mod("Packing Notes", "831");
        mod.Subs.Add(sub);
        sub = new Mod("Packing Lists", "832");
        mod.Subs.Add(sub);
        sub = new Mod("Pending Packing", "833");
        mod.Subs.Add(sub);
        sub = new Mod("Packing Report", "834");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // This inline purchases group has nine children but sets no ShowSub = 1. Its ids skip
        // "106", "107", "111" and "112".
        mod = new Mod("Purchases", "7");
        sub = new Mod("Groups", "101");
        mod.Subs.Add(sub);
        sub = new Mod("Items", "102");
        mod.Subs.Add(sub);
        sub = new Mod("Purchases", "103");
        mod.Subs.Add(sub);
        sub = new Mod("Purchase Returns", "104");
        mod.Subs.Add(sub);
        sub = new Mod("Delivery Notes", "105");
        mod.Subs.Add(sub);
        sub = new Mod("Stock Transfere", "108");
        mod.Subs.Add(sub);
        sub = new Mod("Stock Setellements", "109");
        mod.Subs.Add(sub);
        sub = new Mod("Start Balances", "110");
        mod.Subs.Add(sub);
        sub = new Mod("Purchase Orders", "113");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        Emp.Mods.Add(Prep.Treasury());
        Emp.Mods.Add(Prep.Reports(0));
      }
      // Both branches return six top-level entries, "81", "82", "83", purchases, treasury and
      // reports. Only where the purchases group comes from differs.
      return Emp;
    }

    /// <summary>
    /// Builds the hotel menu: data, front office, front-office reports, then purchases, treasury
    /// and reports in Arabic.
    /// </summary>
    public static Apps Hotels()
    {
      string a = "الفنادق";
      if (App.Lang == 1) a = "Hotels";
      Apps Emp = new Apps(a);
      // Only two levels are built in this menu, so no sub1 is declared.
      Mod mod, sub;
      if (App.Lang == 0)
      {
        mod = new Mod("البيانات", "71");
        mod.ShowSub = 1;
        sub = new Mod("أنواع الغرف", "711");
        mod.Subs.Add(sub);
        sub = new Mod("الغرف", "712");
        mod.Subs.Add(sub);
        sub = new Mod("خدمات الغرف", "713");
        mod.Subs.Add(sub);
        sub = new Mod("أحوال الغرف", "714");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("المكتب الأمامي", "72");
        mod.ShowSub = 1;
        sub = new Mod("الحجز", "721");
        mod.Subs.Add(sub);
        sub = new Mod("الوصول", "722");
        mod.Subs.Add(sub);
        sub = new Mod("المغادرة", "723");
        mod.Subs.Add(sub);
        sub = new Mod("مصروفات الغرف", "724");
        mod.Subs.Add(sub);
        sub = new Mod("مدفوعات الغرف", "725");
        mod.Subs.Add(sub);
        sub = new Mod("خدمات الغرف", "726");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // Front-office reports "73" is a full group of five. It gives this app reports of its own
        // even in English, where no shared reports group is added.
        mod = new Mod("تقارير المكتب الأمامي", "73");
        mod.ShowSub = 1;
        sub = new Mod("الضيوف", "731");
        mod.Subs.Add(sub);
        sub = new Mod("مخطط الوجبات", "732");
        mod.Subs.Add(sub);
        sub = new Mod("الوصول والمعادرة", "733");
        mod.Subs.Add(sub);
        sub = new Mod("الإشغالية", "734");
        mod.Subs.Add(sub);
        sub = new Mod("مخطط الليلة", "735");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // This purchases group is built inline with ids "101" to "110". It has no "113"
        // purchase-orders entry, unlike the inline groups in Hospital and Cleaning.
        mod = new Mod("المشتريات", "7");
        // Like the other inline purchases groups, this one has eight children but no ShowSub = 1.
        sub = new Mod("المجموعات", "101");
        mod.Subs.Add(sub);
        sub = new Mod("الأصناف", "102");
        mod.Subs.Add(sub);
        sub = new Mod("فواتير مشتريات", "103");
        mod.Subs.Add(sub);
        sub = new Mod("مرتجع مشتريات", "104");
        mod.Subs.Add(sub);
        sub = new Mod("أذون الصرف", "105");
        mod.Subs.Add(sub);
        sub = new Mod("تحويلات مخزنية", "108");
        mod.Subs.Add(sub);
        sub = new Mod("تسويات أصناف", "109");
        mod.Subs.Add(sub);
        sub = new Mod("أرصدة إفتتاخ", "110");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        Emp.Mods.Add(Prep.Treasury());
        // Passing 1 places this app with Cars, Hospital, Cleaning and Beauty. Farm, Export and the
        // trading apps pass 0.
        Emp.Mods.Add(Prep.Reports(1));
      }
      else
      {
        // The English branch ends after the front-office reports. It adds no purchases, treasury
        // or reports groups, so the English hotel menu has three top-level entries against six in
        // Arabic.
        mod = new Mod("Data", "71");
        mod.ShowSub = 1;
        sub = new Mod("Room Types", "711");
        mod.Subs.Add(sub);
        sub = new Mod("Rooms", "712");
        mod.Subs.Add(sub);
        sub = new Mod("Room Services", "713");
        mod.Subs.Add(sub);
        sub = new Mod("Room Status", "714");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Front Office", "72");
        mod.ShowSub = 1;
        sub = new Mod("Reservations", "721");
        mod.Subs.Add(sub);
        sub = new Mod("Arrivals", "722");
        mod.Subs.Add(sub);
        sub = new Mod("Departure", "723");
        mod.Subs.Add(sub);
        sub = new Mod("Room Charge", "724");
        mod.Subs.Add(sub);
        sub = new Mod("Paid In/Out", "725");
        mod.Subs.Add(sub);
        sub = new Mod("Room Services", "726");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Front Office Reports", "73");
        mod.ShowSub = 1;
        sub = new Mod("Guests", "731");
        mod.Subs.Add(sub);
        sub = new Mod("Meals Planner", "732");
        mod.Subs.Add(sub);
        sub = new Mod("Arrival/Departure", "733");
        mod.Subs.Add(sub);
        sub = new Mod("Occupancy", "734");
        mod.Subs.Add(sub);
        sub = new Mod("Night Audit", "735");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);
      }
      return Emp;
    }

    /// <summary>
    /// Builds the hospital menu: hospital data, patients, rooms, an inline purchases group,
    /// treasury, and the shared reports with one extra entry appended.
    /// </summary>
    public static Apps Hospital()
    {
      string a = "المستشفيات";
      if (App.Lang == 1) a = "Hospitals";
      Apps Emp = new Apps(a);
      // The report entries past the second level come from Prep.Reports(1), not from code here, so
      // no sub1 is declared.
      Mod mod, sub;
      if (App.Lang == 0)
      {
        mod = new Mod("المستشفي", "51");
        mod.ShowSub = 1;
        sub = new Mod("بيانات المرضي", "511");
        mod.Subs.Add(sub);
        sub = new Mod("التخصصات", "512");
        mod.Subs.Add(sub);
        sub = new Mod("الأطباء", "513");
        mod.Subs.Add(sub);
        sub = new Mod("الهيئات", "514");
        mod.Subs.Add(sub);
        sub = new Mod("العيادات", "515");
        mod.Subs.Add(sub);
        sub = new Mod("الآلات", "516");
        mod.Subs.Add(sub);
        sub = new Mod("الفحوص", "517");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // Patients "52" lists seven children, "521" to "527". Each child's id extends "52".
        mod = new Mod("المرضي", "52");
        mod.ShowSub = 1;
        sub = new Mod("حجز فحص", "521");
        mod.Subs.Add(sub);
        sub = new Mod("حجز كشف", "522");
        mod.Subs.Add(sub);
        sub = new Mod("عروض جراحات", "523");
        mod.Subs.Add(sub);
        sub = new Mod("الفحص", "524");
        mod.Subs.Add(sub);
        sub = new Mod("الكشف", "525");
        mod.Subs.Add(sub);
        sub = new Mod("فواتير جراحة", "526");
        mod.Subs.Add(sub);
        sub = new Mod("المعمل", "527");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // Rooms "53" has nine children, "531" to "539", the largest group built by hand in this
        // method.
        mod = new Mod("الغرف", "53");
        mod.ShowSub = 1;
        sub = new Mod("الأقسام", "531");
        mod.Subs.Add(sub);
        sub = new Mod("الغرف", "532");
        mod.Subs.Add(sub);
        sub = new Mod("حالة الغرف", "533");
        mod.Subs.Add(sub);
        sub = new Mod("خدمات الغرف", "534");
        mod.Subs.Add(sub);
        sub = new Mod("حجز الغرف", "535");
        mod.Subs.Add(sub);
        sub = new Mod("دخول الغرف", "536");
        mod.Subs.Add(sub);
        sub = new Mod("صرف للغرف", "537");
        mod.Subs.Add(sub);
        sub = new Mod("مقبوضات ومدفوعات", "538");
        mod.Subs.Add(sub);
        sub = new Mod("الخروج", "539");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("المشتريات", "7");
        sub = new Mod("المجموعات", "101");
        mod.Subs.Add(sub);
        sub = new Mod("الأصناف", "102");
        mod.Subs.Add(sub);
        sub = new Mod("فواتير مشتريات", "103");
        mod.Subs.Add(sub);
        sub = new Mod("مرتجع مشتريات", "104");
        mod.Subs.Add(sub);
        sub = new Mod("أذون الصرف", "105");
        mod.Subs.Add(sub);
        sub = new Mod("تحويلات مخزنية", "108");
        mod.Subs.Add(sub);
        sub = new Mod("تسويات أصناف", "109");
        mod.Subs.Add(sub);
        sub = new Mod("أرصدة إفتتاخ", "110");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        Emp.Mods.Add(Prep.Treasury());

        // The tree returned by Prep.Reports(1) is changed here by adding a "306" child to it.
        // Whether this affects other callers depends on whether Prep returns a new object on each
        // call.
        mod = Prep.Reports(1);
        // The "306" child is added after whatever children Prep.Reports(1) already holds, so it is
        // the last report entry.
        sub = new Mod("تقارير المرضي", "306");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);
      }
      else
      {
        // The English data group keeps the seven ids "511" to "517" of the Arabic one.
        mod = new Mod("Hospital", "51");
        mod.ShowSub = 1;
        sub = new Mod("Patients Data", "511");
        mod.Subs.Add(sub);
        sub = new Mod("Specialties", "512");
        mod.Subs.Add(sub);
        sub = new Mod("Doctors", "513");
        mod.Subs.Add(sub);
        sub = new Mod("Companies", "514");
        mod.Subs.Add(sub);
        sub = new Mod("Clinics", "515");
        mod.Subs.Add(sub);
        // This caption is Arabic even inside the English branch, so English users see Arabic text
        // for id "516".
        sub = new Mod("الآلات", "516");
        mod.Subs.Add(sub);
        sub = new Mod("Checks", "517");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Patient", "52");
        mod.ShowSub = 1;
        sub = new Mod("Check Reservations", "521");
        mod.Subs.Add(sub);
        sub = new Mod("Clinic Reservations", "522");
        mod.Subs.Add(sub);
        sub = new Mod("Surgery Packages", "523");
        mod.Subs.Add(sub);
        sub = new Mod("Checks", "524");
        mod.Subs.Add(sub);
        sub = new Mod("Clinic Visits", "525");
        mod.Subs.Add(sub);
        sub = new Mod("Surgery Invoices", "526");
        mod.Subs.Add(sub);
        sub = new Mod("Lab Tests", "527");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Rooms", "53");
        mod.ShowSub = 1;
        sub = new Mod("Sections", "531");
        mod.Subs.Add(sub);
        sub = new Mod("Rooms Data", "532");
        mod.Subs.Add(sub);
        sub = new Mod("Room Status", "533");
        mod.Subs.Add(sub);
        sub = new Mod("Room Services", "534");
        mod.Subs.Add(sub);
        sub = new Mod("Room Reservations", "535");
        mod.Subs.Add(sub);
        sub = new Mod("Check In", "536");
        mod.Subs.Add(sub);
        sub = new Mod("Room Delivery Notes", "537");
        mod.Subs.Add(sub);
        sub = new Mod("Pay In/Out", "538");
        mod.Subs.Add(sub);
        sub = new Mod("Check Out", "539");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // The English purchases group adds "113" purchase orders, which the Arabic group in this
        // method does not have.
        mod = new Mod("Purchases", "7");
        sub = new Mod("Groups", "101");
        mod.Subs.Add(sub);
        sub = new Mod("Items", "102");
        mod.Subs.Add(sub);
        sub = new Mod("Purchases", "103");
        mod.Subs.Add(sub);
        sub = new Mod("Purchase Returns", "104");
        mod.Subs.Add(sub);
        sub = new Mod("Delivery Notes", "105");
        mod.Subs.Add(sub);
        sub = new Mod("Stock Transfere", "108");
        mod.Subs.Add(sub);
        sub = new Mod("Stock Setellements", "109");
        mod.Subs.Add(sub);
        sub = new Mod("Start Balances", "110");
        mod.Subs.Add(sub);
        sub = new Mod("Purchase Orders", "113");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        Emp.Mods.Add(Prep.Treasury());

        mod = Prep.Reports(1);
        sub = new Mod("Hospital Reports", "306");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);
      }
      // Both branches return six top-level entries: "51", "52", "53", purchases "7", treasury, and
      // the reports group with "306" added.
      return Emp;
    }

    /// <summary>
    /// Builds the café menu. App.AllUse decides whether the restaurant group has sub-entries and
    /// whether the shared data group or a single kitchen entry follows the sales group.
    /// </summary>
    public static Apps Cofee()
    {
      string a = "الكافتيريات";
      if (App.Lang == 1) a = "Cofee System";
      Apps Emp = new Apps(a);
      // mod is reassigned for each group and sub for each child. The restaurant object has to be
      // added before mod is given the sales group.
      Mod mod, sub;
      if (App.Lang == 0)
      {
        mod = new Mod("المطعم", "41");
        // With AllUse == 1, the restaurant entry gets four children and ShowSub. With any other
        // value it stays a bare leaf with id "41".
        if (App.AllUse == 1)
        {
          mod.ShowSub = 1;
          sub = new Mod("مخطط المطعم", "411");
          mod.Subs.Add(sub);
          sub = new Mod("قائمة الخامات", "412");
          mod.Subs.Add(sub);
          sub = new Mod("إستعراض", "413");
          mod.Subs.Add(sub);
          sub = new Mod("المطبخ", "414");
          mod.Subs.Add(sub);
        }
        Emp.Mods.Add(mod);

        // The sales group "42" is added whatever AllUse holds, right after the restaurant entry in
        // the Arabic menu.
        mod = new Mod("البيع والتوصيل", "42");
        mod.ShowSub = 1;
        sub = new Mod("نقطة البيع", "421");
        mod.Subs.Add(sub);
        sub = new Mod("التوصيل للمنازل", "422");
        mod.Subs.Add(sub);
        sub = new Mod("تحصيل الفواتير", "423");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // AllUse == 1 adds the shared Prep.Data() group. Any other value adds a stand-alone
        // kitchen leaf "43" instead.
        if (App.AllUse == 1) Emp.Mods.Add(Prep.Data()); else
        {
          // With AllUse other than 1, the Arabic menu holds both a bare "41" restaurant leaf and a
          // "43" kitchen leaf. With AllUse == 1, kitchen appears only as "414" inside the
          // restaurant group.
          mod = new Mod("المطبخ", "43");
          Emp.Mods.Add(mod);
        }
        Emp.Mods.Add(Prep.Purchases());
        Emp.Mods.Add(Prep.Treasury());
        Emp.Mods.Add(Prep.Reports(0));
      }
      else
      {
        // The English branch builds the same ids but adds its groups in a different order from the
        // Arabic one. The order of Emp.Mods.Add calls here sets the menu order.
        mod = new Mod("Restaurant", "41");
        // In English the Add call for the restaurant is inside this if. With AllUse other than 1,
        // the "41" entry is built but never added to the menu.
        if (App.AllUse == 1)
        {
          mod.ShowSub = 1;
          sub = new Mod("Planner", "411");
          mod.Subs.Add(sub);
          sub = new Mod("Recipes", "412");
          mod.Subs.Add(sub);
          sub = new Mod("Sales & Raw Report", "413");
          mod.Subs.Add(sub);
          sub = new Mod("Kitchen", "414");
          mod.Subs.Add(sub);
          Emp.Mods.Add(mod);
        }
        // Reassigning mod here drops the reference to the restaurant object. When AllUse is not 1,
        // that object was never attached and goes nowhere.
        mod = new Mod("Sales and Delivery", "42");
        mod.ShowSub = 1;
        sub = new Mod("Point Of Sales", "421");
        mod.Subs.Add(sub);
        sub = new Mod("Delivery", "422");
        mod.Subs.Add(sub);
        sub = new Mod("Mony Collection", "423");
        mod.Subs.Add(sub);

        // With AllUse == 1, only Prep.Data() is added here, and the sales group is added by the
        // Add call that follows this if/else. With any other value, the sales group is added
        // inside the else, and the "43" kitchen leaf is added after it.
        if (App.AllUse == 1) Emp.Mods.Add(Prep.Data()); else
        {
          Emp.Mods.Add(mod);
          mod = new Mod("Kitchen", "43");
        }
        // Trace for English with AllUse == 1: "41", Data, "42", purchases, treasury, reports. With
        // AllUse == 0: "42", "43", purchases, treasury, reports, which is five entries against six
        // in Arabic.
        Emp.Mods.Add(mod);
        Emp.Mods.Add(Prep.Purchases());
        Emp.Mods.Add(Prep.Treasury());
        Emp.Mods.Add(Prep.Reports(0));
      }
      return Emp;
    }

    /// <summary>
    /// Builds the tourism menu: data, tour files, service execution, invoices, treasury and a
    /// hand-built reports group.
    /// </summary>
    public static Apps Tours()
    {
      string a = "الشركات السياحية";
      if (App.Lang == 1) a = "Tours System";
      Apps Emp = new Apps(a);
      // sub1 carries the third level under the balances, statements and treasury reports.
      Mod mod, sub, sub1;
      if (App.Lang == 0)
      {
        mod = new Mod("البيانات", "31");
        mod.ShowSub = 1;
        sub = new Mod("الخدمات السياحية", "311");
        mod.Subs.Add(sub);
        sub = new Mod("الوكلاء", "312");
        mod.Subs.Add(sub);
        sub = new Mod("العملاء", "313");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // Tour files "32", service execution "33" and invoices "34" are leaves with no Subs.
        mod = new Mod("الملفات السياحية", "32");
        Emp.Mods.Add(mod);

        mod = new Mod("تنفيذ خدمات", "33");
        Emp.Mods.Add(mod);

        mod = new Mod("فواتير السياحية", "34");
        Emp.Mods.Add(mod);

        // Treasury comes from Prep, but the reports group after it is built by hand rather than
        // taken from Prep.Reports.
        Emp.Mods.Add(Prep.Treasury());

        // The Arabic reports group uses id "35" with child "351". The English one uses "32" with
        // "321", and "32" is also the tour-files id in both branches; the dispatchers open 321 as 351.
        mod = new Mod("التقارير", "35");
        mod.ShowSub = 1;
        sub = new Mod("تقرير سياحة", "351");
        mod.Subs.Add(sub);
        // Under the tourism balances, "30101" is customers and "30102" is agents, so these shared
        // report ids take different captions from the clinic app.
        sub = new Mod("الأرصدة", "301");
        sub1 = new Mod("أرصدة العملاء", "30101");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أرصدة الوكلاء", "30102");
        sub.Subs.Add(sub1);
        // Balances skip "30103", so this group has three children against four in Clinic.
        sub1 = new Mod("أرصدة البنوك", "30104");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("كشوف الحساب", "302");
        sub1 = new Mod("حساب وكيل", "30201");
        sub.Subs.Add(sub1);
        sub1 = new Mod("حساب عميل", "30202");
        sub.Subs.Add(sub1);
        sub1 = new Mod("حساب بنك", "30203");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);

        // The treasury report follows statements directly, so this tree has neither item card
        // "303" nor invoices report "305".
        sub = new Mod("تقرير خزينة وشيكات", "304");
        sub1 = new Mod("أذون قبض", "30401");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أذون صرف", "30402");
        sub.Subs.Add(sub1);
        sub1 = new Mod("كشف حساب", "30405");
        sub.Subs.Add(sub1);
        sub1 = new Mod("تقرير مصروفات", "30406");
        sub.Subs.Add(sub1);
        sub1 = new Mod("شيكات القبض", "30407");
        sub.Subs.Add(sub1);
        sub1 = new Mod("شيكات الدفع", "30409");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);

        // The Arabic reports group is attached with four children: "351", "301", "302" and "304".
        Emp.Mods.Add(mod);
      }
      else
      {
        mod = new Mod("Data", "31");
        mod.ShowSub = 1;
        sub = new Mod("Tour Services", "311");
        mod.Subs.Add(sub);
        sub = new Mod("Agents", "312");
        mod.Subs.Add(sub);
        sub = new Mod("Clients", "313");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Tour Files", "32");
        Emp.Mods.Add(mod);

        mod = new Mod("Service Execution", "33");
        Emp.Mods.Add(mod);

        mod = new Mod("Tours Invoices", "34");
        Emp.Mods.Add(mod);

        Emp.Mods.Add(Prep.Treasury());

        mod = new Mod("Reports", "32");
        mod.ShowSub = 1;
        sub = new Mod("Tours Report", "321");
        mod.Subs.Add(sub);
        sub = new Mod("Balances", "301");
        sub1 = new Mod("Clients Balances", "30101");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Agents Balances", "30102");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Banks Balances", "30104");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("Statements", "302");
        sub1 = new Mod("Agent Statement", "30201");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Client Statement", "30202");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Bank Statement", "30203");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);

        sub = new Mod("Treasury Report", "304");
        sub1 = new Mod("Recieve Notes", "30401");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Pay Notes", "30402");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Statement", "30405");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Expenses Report", "30406");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Recievable Checks", "30407");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Payable Checks", "30409");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);

        Emp.Mods.Add(mod);
      }
      // Both branches return six top-level entries: "31", "32", "33", "34", treasury and reports.
      return Emp;
    }

    /// <summary>
    /// Builds the maintenance menu. App.AllUse chooses between a flat leaf and a two- or
    /// three-child group for each of the ids "173", "174" and "175".
    /// </summary>
    public static Apps Mentainance()
    {
      string a = "مراكز الصيانة";
      if (App.Lang == 1) a = "Maintenance System";
      Apps Emp = new Apps(a);
      // sub1 is used only inside the reports group for its third-level entries.
      Mod mod, sub, sub1;
      if (App.Lang == 0)
      {
        // Invoices from Prep are added first, so they lead the menu ahead of the maintenance
        // entries.
        Emp.Mods.Add(Prep.Invoices());

        // A plain leaf is created first and replaced only when AllUse == 1. Both forms keep the
        // same top-level id, so anything keyed on "173" finds either form.
        mod = new Mod("بلاغات ودخول", "173");
        if (App.AllUse == 1)
        {
          mod = new Mod("الصيانات", "173");
          mod.ShowSub = 1;
          sub = new Mod("العقود", "1731");
          mod.Subs.Add(sub);
          sub = new Mod("الضمانات", "1732");
          mod.Subs.Add(sub);
          sub = new Mod("البلاغات والدخول", "1733");
          mod.Subs.Add(sub);
        }
        Emp.Mods.Add(mod);

        // Each AllUse choice first builds a leaf and may then replace it. The replacement happens
        // before Add, so only one of the two objects reaches the tree.
        mod = new Mod("التنفيذ", "174");
        if (App.AllUse == 1)
        {
          mod = new Mod("المتابعة", "174");
          mod.ShowSub = 1;
          sub = new Mod("التوجيه", "1741");
          mod.Subs.Add(sub);
          sub = new Mod("التنفيذ", "1742");
          mod.Subs.Add(sub);
        }
        Emp.Mods.Add(mod);

        // Trace with AllUse == 0: "173", "174" and "175" are leaves. With AllUse == 1 they become
        // groups of three, two and two children.
        mod = new Mod("فواتير الصيانة", "175");
        if (App.AllUse == 1)
        {
          mod = new Mod("المطالبات", "175");
          mod.ShowSub = 1;
          sub = new Mod("فواتير الصيانة", "1751");
          mod.Subs.Add(sub);
          sub = new Mod("المطالبات", "1752");
          mod.Subs.Add(sub);
        }
        Emp.Mods.Add(mod);

        Emp.Mods.Add(Prep.Treasury());

        // The reports group id "64" is also used for the reports group in Academic.
        mod = new Mod("التقارير", "64");
        mod.ShowSub = 1;
        sub = new Mod("تقرير الصيانة", "176");
        mod.Subs.Add(sub);
        // Balances skip "30103" and statements skip "30202", so this report tree has fewer leaves
        // than Clinic's.
        sub = new Mod("الأرصدة", "301");
        sub1 = new Mod("أرصدة أصناف", "30101");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أرصدة موردين", "30102");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أرصدة بنوك", "30104");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("كشوف الحساب", "302");
        sub1 = new Mod("حساب مورد", "30201");
        sub.Subs.Add(sub1);
        sub1 = new Mod("حساب بنك", "30203");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("كارت الصنف", "303");
        mod.Subs.Add(sub);
        sub = new Mod("تقرير خزينة وشيكات", "304");
        sub1 = new Mod("أذون قبض", "30401");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أذون صرف", "30402");
        sub.Subs.Add(sub1);
        sub1 = new Mod("كشف حساب", "30405");
        sub.Subs.Add(sub1);
        sub1 = new Mod("تقرير مصروفات", "30406");
        sub.Subs.Add(sub1);
        sub1 = new Mod("شيكات القبض", "30407");
        sub.Subs.Add(sub1);
        sub1 = new Mod("شيكات الدفع", "30409");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("تقرير فواتير", "305");
        sub1 = new Mod("فواتير مشتريات", "30501");
        sub.Subs.Add(sub1);
        sub1 = new Mod("مرتجع مشتريات", "30502");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        // The order-limit report "307" is a leaf, as is "308" after it.
        sub = new Mod("تقرير حد طلب", "307");
        mod.Subs.Add(sub);
        // The Arabic reports end with an income statement "308". The English branch stops at
        // "307".
        sub = new Mod("قائمة الدخل", "308");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);
      }
      else
      {
        Emp.Mods.Add(Prep.Invoices());

        mod = new Mod("Calls & Entry", "173");
        if (App.AllUse == 1)
        {
          mod = new Mod("Mentainance", "173");
          mod.ShowSub = 1;
          sub = new Mod("Contracts", "1731");
          mod.Subs.Add(sub);
          sub = new Mod("Gurantee", "1732");
          mod.Subs.Add(sub);
          sub = new Mod("Calls & Entry", "1733");
          mod.Subs.Add(sub);
        }
        Emp.Mods.Add(mod);

        mod = new Mod("Execution", "174");
        if (App.AllUse == 1)
        {
          mod = new Mod("Follow Up", "174");
          mod.ShowSub = 1;
          sub = new Mod("Assign", "1741");
          mod.Subs.Add(sub);
          sub = new Mod("Execution", "1742");
          mod.Subs.Add(sub);
        }
        Emp.Mods.Add(mod);

        mod = new Mod("Mentainance Invoices", "175");
        if (App.AllUse == 1)
        {
          mod = new Mod("Debits", "175");
          mod.ShowSub = 1;
          sub = new Mod("Mentainance Invoices", "1751");
          mod.Subs.Add(sub);
          sub = new Mod("Debit Notes", "1752");
          mod.Subs.Add(sub);
        }
        Emp.Mods.Add(mod);
        Emp.Mods.Add(Prep.Treasury());

        // The English reports group reuses "64" and the same children, except for "308".
        mod = new Mod("Reports", "64");
        mod.ShowSub = 1;
        sub = new Mod("Mentainance Report", "176");
        mod.Subs.Add(sub);
        sub = new Mod("Balances", "301");
        sub1 = new Mod("Items Balances ", "30101");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Suppliers Balances", "30102");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Banks Balances", "30104");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("Statements", "302");
        sub1 = new Mod("Supplier Statement", "30201");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Bank Statement", "30203");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("Item Card", "303");
        mod.Subs.Add(sub);

        sub = new Mod("Treasury Report", "304");
        sub1 = new Mod("Recieve Notes", "30401");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Pay Notes", "30402");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Statement", "30405");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Expenses Report", "30406");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Recievable Cheques", "30407");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Payable Check", "30409");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);

        sub = new Mod("Invoices Report", "305");
        sub1 = new Mod("Purchases Report", "30501");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Purchases Return", "30502");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("Order Limit Report", "307");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);
      }
      // Both branches return six top-level entries: invoices, "173", "174", "175", treasury and
      // reports "64".
      return Emp;
    }

    /// <summary>
    /// Builds the school-scheduling menu: data, study, lesson follow-up, lesson management,
    /// accounts and reports.
    /// </summary>
    public static Apps Schedual()
    {
      string a = "المؤسسات التعليمية";
      if (App.Lang == 1) a = "Academic System";

      Apps Emp = new Apps(a);
      // Only two levels are built, so only mod and sub are declared.
      Mod mod, sub;
      if (App.Lang == 0)
      {
        mod = new Mod("بيانات", "61");
        mod.ShowSub = 1;
        sub = new Mod("الشهادات", "611");
        mod.Subs.Add(sub);
        sub = new Mod("الطلبة", "612");
        mod.Subs.Add(sub);
        sub = new Mod("تفاصيل الطلبة", "613");
        mod.Subs.Add(sub);
        // Teacher and distribution ids are four digits ("6114", "6115") under a group whose other
        // children use three ("611" to "613"). The prefix rule is kept, but the depth varies.
        sub = new Mod("المدرسين", "6114");
        mod.Subs.Add(sub);
        sub = new Mod("توزيع الطلبة", "6115");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // The study children "6121" to "6124" begin with "612", the students entry's id, not with
        // their group id "62".
        mod = new Mod("الدراسة", "62");
        mod.ShowSub = 1;
        sub = new Mod("المواد الدراسية", "6121");
        mod.Subs.Add(sub);
        sub = new Mod("الفصول الدراسية", "6122");
        mod.Subs.Add(sub);
        sub = new Mod("جدول الحصص", "6123");
        mod.Subs.Add(sub);
        sub = new Mod("جداول المدرسين", "6124");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // The id "7" given to this follow-up leaf is the same id the purchases groups use
        // elsewhere. It is also distinct from the "613" group that follows it.
        mod = new Mod("متابعة الحصص", "7");
        Emp.Mods.Add(mod);

        // The lesson-management group "613" has the same id as the "613" student-details entry in
        // the data group above.
        mod = new Mod("إدارة الحصص", "613");
        mod.ShowSub = 1;
        sub = new Mod("الحصص", "6131");
        mod.Subs.Add(sub);
        sub = new Mod("التحضير", "6132");
        mod.Subs.Add(sub);
        sub = new Mod("تبديل الجدول", "6133");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // "4" is the accounts entry, and Exams, Academic and Personel use the same id.
        mod = new Mod("الحسابات", "4");
        Emp.Mods.Add(mod);

        // The reports children "6141" and "6142" do extend "614". In Academic the same "614" is
        // the fees entry inside the data group.
        mod = new Mod("التقارير", "614");
        mod.ShowSub = 1;
        sub = new Mod("تقرير حضور  وغياب", "6141");
        mod.Subs.Add(sub);
        sub = new Mod("تقرير ملاحظات", "6142");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);
      }
      else
      {
        mod = new Mod("Data", "61");
        mod.ShowSub = 1;
        sub = new Mod("Certificates", "611");
        mod.Subs.Add(sub);
        sub = new Mod("Students", "612");
        mod.Subs.Add(sub);
        sub = new Mod("Students Details", "613");
        mod.Subs.Add(sub);
        sub = new Mod("Teachers", "6114");
        mod.Subs.Add(sub);
        sub = new Mod("Distribution", "6115");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Study", "62");
        mod.ShowSub = 1;
        sub = new Mod("اSubjects", "6121");
        mod.Subs.Add(sub);
        sub = new Mod("Terms", "6122");
        mod.Subs.Add(sub);
        sub = new Mod("Schedual", "6123");
        mod.Subs.Add(sub);
        sub = new Mod("Teacher Schedual", "6124");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Lecture Follow up", "7");
        Emp.Mods.Add(mod);

        mod = new Mod("Lecture Manager", "613");
        mod.ShowSub = 1;
        sub = new Mod("Lectures", "6131");
        mod.Subs.Add(sub);
        sub = new Mod("Preperation", "6132");
        mod.Subs.Add(sub);
        sub = new Mod("Schedual Change", "6133");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Ledger", "4");
        Emp.Mods.Add(mod);

        mod = new Mod("Reports", "614");
        mod.ShowSub = 1;
        sub = new Mod("Attendance Report", "6141");
        mod.Subs.Add(sub);
        sub = new Mod("Notice Report", "6142");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);
      }
      // Both branches return six top-level entries: "61", "62", "7", "613", "4" and "614".
      return Emp;
    }

    /// <summary>
    /// Builds the exams menu. It shares the data group with Schedual and replaces study with exams,
    /// grades and results.
    /// </summary>
    public static Apps Exams()
    {
      string a = "المؤسسات التعليمية الإمتحانات";
      // The English title is the same text used by Schedual and Academic, so the three apps cannot
      // be told apart by title in English.
      if (App.Lang == 1) a = "Academic System";

      Apps Emp = new Apps(a);
      // The tree here goes two levels deep, as in Schedual.
      Mod mod, sub;
      if (App.Lang == 0)
      {
        mod = new Mod("بيانات", "61");
        mod.ShowSub = 1;
        sub = new Mod("الشهادات", "611");
        mod.Subs.Add(sub);
        sub = new Mod("الطلبة", "612");
        mod.Subs.Add(sub);
        sub = new Mod("تفاصيل الطلبة", "613");
        mod.Subs.Add(sub);
        sub = new Mod("المدرسين", "6114");
        mod.Subs.Add(sub);
        sub = new Mod("توزيع الطلبة", "6115");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // The exams group reuses "6121" and "6122" from Schedual's study group and adds "6223" and
        // "6224".
        mod = new Mod("الإمتحانات", "62");
        mod.ShowSub = 1;
        sub = new Mod("المواد الدراسية", "6121");
        mod.Subs.Add(sub);
        sub = new Mod("الفصول الدراسية", "6122");
        mod.Subs.Add(sub);
        sub = new Mod("بيانات الإمتخانات", "6223");
        mod.Subs.Add(sub);
        sub = new Mod("مخطط الإمتحانات", "6224");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // The grade-entry leaf uses "62", the same id as the exams group just added.
        mod = new Mod("تسجيل الدرجات", "62");
        Emp.Mods.Add(mod);

        // Results "623" is the same id Academic gives its bus distribution entry.
        mod = new Mod("النتائج", "623");
        mod.ShowSub = 1;
        sub = new Mod("نتائج المواد", "6231");
        mod.Subs.Add(sub);
        sub = new Mod("النتيجة الغامة", "6232");
        mod.Subs.Add(sub);
        // The pass-rate entry uses "6133", which Schedual uses for schedule change.
        sub = new Mod("نسب النجاح", "6133");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("الحسابات", "4");
        Emp.Mods.Add(mod);

        // The report children "6241" and "6242" do not extend their group id "614".
        mod = new Mod("التقارير", "614");
        mod.ShowSub = 1;
        sub = new Mod("تقرير إمتحانات", "6241");
        mod.Subs.Add(sub);
        sub = new Mod("تقرير نتائج", "6242");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);
      }
      else
      {
        mod = new Mod("Data", "61");
        mod.ShowSub = 1;
        sub = new Mod("Certificates", "611");
        mod.Subs.Add(sub);
        sub = new Mod("Students", "612");
        mod.Subs.Add(sub);
        sub = new Mod("Students Details", "613");
        mod.Subs.Add(sub);
        sub = new Mod("Teachers", "6114");
        mod.Subs.Add(sub);
        sub = new Mod("Distribution", "6115");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Examinations", "62");
        mod.ShowSub = 1;
        sub = new Mod("Subjects", "6121");
        mod.Subs.Add(sub);
        sub = new Mod("Terms", "6122");
        mod.Subs.Add(sub);
        sub = new Mod("Exam Data", "6223");
        mod.Subs.Add(sub);
        sub = new Mod("Exams Planner", "6224");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Exams Degrees", "62");
        Emp.Mods.Add(mod);

        mod = new Mod("Results", "623");
        mod.ShowSub = 1;
        sub = new Mod("Subjects Results", "6231");
        mod.Subs.Add(sub);
        sub = new Mod("General Results", "6232");
        mod.Subs.Add(sub);
        sub = new Mod("Success Percents", "6133");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Ledger", "4");
        Emp.Mods.Add(mod);

        mod = new Mod("Reports", "614");
        mod.ShowSub = 1;
        sub = new Mod("Exams Report", "6241");
        mod.Subs.Add(sub);
        sub = new Mod("Results Report", "6242");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);
      }
      // Both branches return six top-level entries: "61", the two "62" entries, "623", "4" and
      // "614".
      return Emp;
    }

    /// <summary>
    /// Builds the school-administration menu: data with fees, buses, a treasury group of its own
    /// ("63"), purchases and accounts leaves, and a hand-built reports group.
    /// </summary>
    public static Apps Academic()
    {
      string a = "المؤسسات التعليمية";
      if (App.Lang == 1) a = "Academic System";

      Apps Emp = new Apps(a);
      // sub1 holds the third-level report entries under balances, statements, treasury and
      // invoices.
      Mod mod, sub, sub1;
      if (App.Lang == 0)
      {
        mod = new Mod("بيانات", "61");
        mod.ShowSub = 1;
        sub = new Mod("الشهادات", "611");
        mod.Subs.Add(sub);
        sub = new Mod("الطلبة", "612");
        mod.Subs.Add(sub);
        sub = new Mod("تفاصيل الطلبة", "613");
        mod.Subs.Add(sub);
        // Fees "614" is a child here, while Schedual and Exams use "614" as their top-level
        // reports group.
        sub = new Mod("المصروفات", "614");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // Buses "62" reuses the id that Schedual gives study and Exams gives exams.
        mod = new Mod("الباصات", "62");
        mod.ShowSub = 1;
        sub = new Mod("تعريف الباصات", "621");
        mod.Subs.Add(sub);
        sub = new Mod("إشتراكات", "622");
        mod.Subs.Add(sub);
        sub = new Mod("توزيع", "623");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // This app builds its own treasury group "63" with two children instead of calling
        // Prep.Treasury.
        mod = new Mod("الخزينة", "63");
        mod.ShowSub = 1;
        sub = new Mod("تحصيل مصروفات", "631");
        mod.Subs.Add(sub);
        sub = new Mod("أذون القبض والصرف", "632");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // Purchases appears here as a bare leaf with id "7" and no children. Other apps give the
        // same id a full set of sub-entries.
        mod = new Mod("المشتريات", "7");
        Emp.Mods.Add(mod);

        mod = new Mod("الحسابات", "4");
        Emp.Mods.Add(mod);

        mod = new Mod("التقارير", "64");
        mod.ShowSub = 1;
        // The collection report "641" extends the group id "64". The shared report ids after it do
        // not.
        sub = new Mod("تقرير تحصيل", "641");
        mod.Subs.Add(sub);
        sub = new Mod("الأرصدة", "301");
        sub1 = new Mod("أرصدة أصناف", "30101");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أرصدة موردين", "30102");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أرصدة بنوك", "30104");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("كشوف الحساب", "302");
        sub1 = new Mod("حساب مورد", "30201");
        sub.Subs.Add(sub1);
        sub1 = new Mod("حساب بنك", "30203");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("كارت الصنف", "303");
        mod.Subs.Add(sub);
        sub = new Mod("تقرير خزينة وشيكات", "304");
        sub1 = new Mod("أذون قبض", "30401");
        sub.Subs.Add(sub1);
        sub1 = new Mod("أذون صرف", "30402");
        sub.Subs.Add(sub1);
        sub1 = new Mod("كشف حساب", "30405");
        sub.Subs.Add(sub1);
        sub1 = new Mod("تقرير مصروفات", "30406");
        sub.Subs.Add(sub1);
        sub1 = new Mod("شيكات القبض", "30407");
        sub.Subs.Add(sub1);
        sub1 = new Mod("شيكات الدفع", "30409");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("تقرير فواتير", "305");
        sub1 = new Mod("فواتير مشتريات", "30501");
        sub.Subs.Add(sub1);
        sub1 = new Mod("مرتجع مشتريات", "30502");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("تقرير حد طلب", "307");
        mod.Subs.Add(sub);
        // The Arabic reports group is attached with seven children: "641", "301", "302", "303",
        // "304", "305" and "307".
        Emp.Mods.Add(mod);
      }
      else
      {
        mod = new Mod("Data", "61");
        mod.ShowSub = 1;
        sub = new Mod("Certificates", "611");
        mod.Subs.Add(sub);
        sub = new Mod("Students", "612");
        mod.Subs.Add(sub);
        sub = new Mod("Students Details", "613");
        mod.Subs.Add(sub);
        sub = new Mod("Fees", "614");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Buses", "62");
        mod.ShowSub = 1;
        sub = new Mod("Bus Definition", "621");
        mod.Subs.Add(sub);
        sub = new Mod("Subscribtions", "622");
        mod.Subs.Add(sub);
        sub = new Mod("Distribution", "623");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Treasury", "63");
        mod.ShowSub = 1;
        sub = new Mod("Fees Pay", "631");
        mod.Subs.Add(sub);
        sub = new Mod("Pay and Recieve", "632");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Purchases", "7");
        Emp.Mods.Add(mod);

        mod = new Mod("Ledger", "4");
        Emp.Mods.Add(mod);

        mod = new Mod("Reports", "64");
        mod.ShowSub = 1;
        sub = new Mod("Fees Report", "641");
        mod.Subs.Add(sub);
        sub = new Mod("Balances", "301");
        sub1 = new Mod("Items Balances ", "30101");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Suppliers Balances", "30102");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Banks Balances", "30104");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("Statements", "302");
        sub1 = new Mod("Supplier Statement", "30201");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Bank Statement", "30203");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("Item Card", "303");
        mod.Subs.Add(sub);

        sub = new Mod("Treasury Report", "304");
        sub1 = new Mod("Recieve Notes", "30401");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Pay Notes", "30402");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Statement", "30405");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Expenses Report", "30406");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Recievable Cheques", "30407");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Payable Check", "30409");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);

        sub = new Mod("Invoices Report", "305");
        sub1 = new Mod("Purchases Report", "30501");
        sub.Subs.Add(sub1);
        sub1 = new Mod("Purchases Return", "30502");
        sub.Subs.Add(sub1);
        mod.Subs.Add(sub);
        sub = new Mod("Order Limit Report", "307");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);
      }
      // Both branches return six top-level entries: "61", "62", "63", "7", "4" and "64".
      return Emp;
    }

    /// <summary>
    /// Builds the personnel menu: data, salary movements, staff activity, work flow, payroll and
    /// accounts.
    /// </summary>
    public static Apps Personel()
    {
      string a = "شئون الموظفين";
      // The English title reads "Academic System", the same as the school apps.
      if (App.Lang == 1) a = "Academic System";

      Apps Emp = new Apps(a);
      // Only two levels are built here.
      Mod mod, sub;
      if (App.Lang == 0)
      {
        mod = new Mod("بيانات", "991");
        mod.ShowSub = 1;
        sub = new Mod("الوحدات الوظيفية", "9911");
        mod.Subs.Add(sub);
        sub = new Mod("الوظائف", "9912");
        mod.Subs.Add(sub);
        // The Arabic branch adds "9914" before "9913", so employees are listed before unit
        // activities. English lists them in id order.
        sub = new Mod("الموظفين", "9914");
        mod.Subs.Add(sub);
        sub = new Mod("أعمال الإدارات", "9913");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // Salary movements "992" has five children, "9921" to "9925". The attendance report is one
        // of them rather than a separate reports group.
        mod = new Mod("حركة المرتبات", "992");
        mod.ShowSub = 1;
        sub = new Mod("حضور وأنصرف", "9921");
        mod.Subs.Add(sub);
        sub = new Mod("وقت إضافي", "9922");
        mod.Subs.Add(sub);
        sub = new Mod("جزاء خصم", "9923");
        mod.Subs.Add(sub);
        sub = new Mod("سلفيات", "9924");
        mod.Subs.Add(sub);
        sub = new Mod("تقرير حضور", "9925");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("نشاط موظفين", "993");
        mod.ShowSub = 1;
        sub = new Mod("أجازات", "9931");
        mod.Subs.Add(sub);
        sub = new Mod("مكافئات", "9932");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("الأعمال", "994");
        mod.ShowSub = 1;
        sub = new Mod("توجيه أعمال", "9941");
        mod.Subs.Add(sub);
        sub = new Mod("تنفيذ أعمال", "9942");
        mod.Subs.Add(sub);
        sub = new Mod("تقرير أعمال", "9943");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // Payroll "995" and accounts "4" are leaves with no Subs.
        mod = new Mod("كشف المرتبات", "995");
        Emp.Mods.Add(mod);

        mod = new Mod("الحسابات", "4");
        Emp.Mods.Add(mod);
      }
      else
      {
        mod = new Mod("Data", "991");
        mod.ShowSub = 1;
        sub = new Mod("Organaization Units", "9911");
        mod.Subs.Add(sub);
        sub = new Mod("Jobs", "9912");
        mod.Subs.Add(sub);
        sub = new Mod("Units Activities", "9913");
        mod.Subs.Add(sub);
        sub = new Mod("employees", "9914");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Salary Transactions", "992");
        mod.ShowSub = 1;
        sub = new Mod("Attendance", "9921");
        mod.Subs.Add(sub);
        sub = new Mod("Over Time", "9922");
        mod.Subs.Add(sub);
        sub = new Mod("Penalities", "9923");
        mod.Subs.Add(sub);
        sub = new Mod("Loans", "9924");
        mod.Subs.Add(sub);
        sub = new Mod("Attendance Report", "9925");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Activites", "993");
        mod.ShowSub = 1;
        sub = new Mod("Vacations", "9931");
        mod.Subs.Add(sub);
        sub = new Mod("Bonus", "9932");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Work Flow", "994");
        mod.ShowSub = 1;
        sub = new Mod("Work Assignment", "9941");
        mod.Subs.Add(sub);
        sub = new Mod("Work Execution", "9942");
        mod.Subs.Add(sub);
        sub = new Mod("Work Report", "9943");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Pay List", "995");
        Emp.Mods.Add(mod);

        mod = new Mod("Ledger", "4");
        Emp.Mods.Add(mod);
      }
      // Both branches return six top-level entries: "991" to "995" and "4".
      return Emp;
    }

    /// <summary>
    /// Builds the CRM menu: data, clients, activities, then invoices, treasury and reports with a
    /// client follow-up entry in Arabic.
    /// </summary>
    public static Apps CRM()
    {
      string a = "إدارة علاقات العملاء";
      if (App.Lang == 1) a = "Customer Relations Management";

      Apps Emp = new Apps(a);
      // Only two levels are built by hand. The follow-up entry is attached to a tree taken from
      // Prep.
      Mod mod, sub;
      if (App.Lang == 0)
      {
        // Data "1101" has five-digit children, "11011" to "11014", that extend its id.
        mod = new Mod("بيانات", "1101");
        mod.ShowSub = 1;
        sub = new Mod("المناطق", "11011");
        mod.Subs.Add(sub);
        sub = new Mod("المندوبين", "11012");
        mod.Subs.Add(sub);
        sub = new Mod("مجموعات العمل", "11013");
        mod.Subs.Add(sub);
        sub = new Mod("المنتجات", "11014");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("العملاء", "1102");
        Emp.Mods.Add(mod);

        mod = new Mod("الأنشطة", "1103");
        Emp.Mods.Add(mod);

        // Invoices and treasury come from Prep. No purchases group is added in this app.
        Emp.Mods.Add(Prep.Invoices());
        Emp.Mods.Add(Prep.Treasury());

        // The "1104" follow-up entry is appended to the tree Prep.Reports(0) returns, as Hospital
        // does with "306".
        mod = Prep.Reports(0);
        sub = new Mod("متابعة العملاء", "1104");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);
      }
      else
      {
        // The English branch stops after activities, so it has no invoices, treasury or reports
        // groups.
        mod = new Mod("Data", "1101");
        mod.ShowSub = 1;
        sub = new Mod("Areas", "11011");
        mod.Subs.Add(sub);
        sub = new Mod("Sales Men", "11012");
        mod.Subs.Add(sub);
        sub = new Mod("Work Groups", "11013");
        mod.Subs.Add(sub);
        sub = new Mod("Products", "11014");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Clients", "1102");
        Emp.Mods.Add(mod);

        mod = new Mod("Activities", "1103");
        Emp.Mods.Add(mod);
      }
      // The Arabic menu returns six top-level entries. The English one returns three: "1101",
      // "1102" and "1103".
      return Emp;
    }

    /// <summary>
    /// Builds the dry-cleaning menu: purchases, treasury, reports, cleaning, operations and a data
    /// group whose form depends on App.AllUse. With AllUse == 1 it also rebuilds Program.Systems.
    /// </summary>
    public static Apps Cleaning()
    {
      string a = "دراي كلين";
      if (App.Lang == 1) a = "Dry Clean";
      Apps Emp = new Apps(a);
      // Only two levels are built here. The data group and Program.Systems are shaped by
      // App.AllUse.
      Mod mod, sub;
      if (App.Lang == 0)
      {
        // This Arabic inline purchases group includes purchase orders "113" and, like the other
        // inline ones, sets no ShowSub.
        mod = new Mod("المشتريات", "7");
        sub = new Mod("المجموعات", "101");
        mod.Subs.Add(sub);
        sub = new Mod("الأصناف", "102");
        mod.Subs.Add(sub);
        sub = new Mod("فواتير مشتريات", "103");
        mod.Subs.Add(sub);
        sub = new Mod("مرتجع مشتريات", "104");
        mod.Subs.Add(sub);
        sub = new Mod("أذون الصرف", "105");
        mod.Subs.Add(sub);
        sub = new Mod("تحويلات مخزنية", "108");
        mod.Subs.Add(sub);
        sub = new Mod("تسويات أصناف", "109");
        mod.Subs.Add(sub);
        sub = new Mod("أرصدة إفتتاخ", "110");
        mod.Subs.Add(sub);
        sub = new Mod("أوامر شراء", "113");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        Emp.Mods.Add(Prep.Treasury());
        // The shared treasury and reports come right after purchases, so the trade's own cleaning
        // and operations groups follow them in the menu.
        Emp.Mods.Add(Prep.Reports(1));

        // Cleaning "231" has four children, "2311" to "2314", each extending its id.
        mod = new Mod("التنظيف", "231");
        mod.ShowSub = 1;
        sub = new Mod("العملاء", "2311");
        mod.Subs.Add(sub);
        sub = new Mod("تسجيل ومتابعة", "2312");
        mod.Subs.Add(sub);
        sub = new Mod("تقرير تنظيف", "2313");
        mod.Subs.Add(sub);
        sub = new Mod("الطلبات", "2314");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("التشغيل", "241");
        mod.ShowSub = 1;
        sub = new Mod("الآلات", "2411");
        mod.Subs.Add(sub);
        sub = new Mod("أوامر الشغل", "2412");
        mod.Subs.Add(sub);
        sub = new Mod("تقرير أوامر شغل", "2413");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // With AllUse == 0, the data entry keeps the caption set through Cap and takes id "1111".
        // AllUse == 1 instead gives it eight children, "991" to "997" and "1000". Any other value
        // leaves it as a plain "6" leaf.
        mod = new Mod("البيانات", "6");
        if (App.AllUse == 0)
        {
          // Cap and Id are assignable after construction, so one Mod object serves both forms
          // without being recreated.
          mod.Cap = "قائمة الدخل";
          mod.Id = "1111";
        }
        // The two checks are separate ifs. AllUse == 0 rewrites the caption and id, AllUse == 1
        // adds the eight children, and no value can trigger both.
        if (App.AllUse == 1)
        {
          mod.ShowSub = 1;
          // These children reuse "991" to "995", which are also the Personel top-level ids.
          sub = new Mod("بيانات المخازن", "991");
          mod.Subs.Add(sub);
          sub = new Mod("بيانات الأصناف", "992");
          mod.Subs.Add(sub);
          sub = new Mod("بيانات الموردين", "993");
          mod.Subs.Add(sub);
          sub = new Mod("بيانات العملاء", "994");
          mod.Subs.Add(sub);
          sub = new Mod("بيانات البنوك", "995");
          mod.Subs.Add(sub);
          sub = new Mod("بنود المصروفات", "996");
          mod.Subs.Add(sub);
          sub = new Mod("أرصدة الإفتتاح", "997");
          mod.Subs.Add(sub);
          sub = new Mod("العملات", "1000");
          mod.Subs.Add(sub);
        }
        // In Arabic the data entry is added whatever AllUse holds, in one of three forms: "1111"
        // leaf, "6" group or "6" leaf.
        Emp.Mods.Add(mod);

        // Program.Systems is replaced with a new list on each call made with AllUse == 1. Entries
        // from an earlier build are dropped, not merged.
        if (App.AllUse == 1)
        {
          Program.Systems = new List<Mod>();
          // The eight system entries are added in order as "001" to "008". The leading zeros are
          // part of the id strings.
          sub = new Mod("تغيير اللغة", "001");
          Program.Systems.Add(sub);
          sub = new Mod("الألوان", "002");
          Program.Systems.Add(sub);
          sub = new Mod("المستخدمين", "003");
          Program.Systems.Add(sub);
          sub = new Mod("الولوج", "004");
          Program.Systems.Add(sub);
          sub = new Mod("تعريف الوحدات", "005");
          Program.Systems.Add(sub);
          sub = new Mod("مكان البيانات", "006");
          Program.Systems.Add(sub);
          sub = new Mod("نقل البيانات", "007");
          Program.Systems.Add(sub);
          sub = new Mod("الخصائص", "008");
          Program.Systems.Add(sub);
        }
      }
      else
      {
        // The English purchases group uses id "1", while the Arabic one uses "7".
        mod = new Mod("Purchases", "1");
        sub = new Mod("Groups", "101");
        mod.Subs.Add(sub);
        sub = new Mod("Items", "102");
        mod.Subs.Add(sub);
        sub = new Mod("Purchases", "103");
        mod.Subs.Add(sub);
        sub = new Mod("Purchase Returns", "104");
        mod.Subs.Add(sub);
        sub = new Mod("Delivery Notes", "105");
        mod.Subs.Add(sub);
        sub = new Mod("Stock Transfere", "108");
        mod.Subs.Add(sub);
        sub = new Mod("Stock Setellements", "109");
        mod.Subs.Add(sub);
        sub = new Mod("Start Balances", "110");
        mod.Subs.Add(sub);
        sub = new Mod("Purchase Orders", "113");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        Emp.Mods.Add(Prep.Treasury());
        Emp.Mods.Add(Prep.Reports(1));

        mod = new Mod("Clean", "231");
        mod.ShowSub = 1;
        sub = new Mod("Customers", "2311");
        mod.Subs.Add(sub);
        sub = new Mod("Cleaning", "2312");
        mod.Subs.Add(sub);
        sub = new Mod("Report", "2313");
        mod.Subs.Add(sub);
        sub = new Mod("Requests", "2314");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // The English operations group uses "232" with "232x" children, where Arabic uses "241"
        // with "241x"; the dispatchers open each 232x as its 241x.
        mod = new Mod("Processing", "232");
        mod.ShowSub = 1;
        sub = new Mod("Machines", "2321");
        mod.Subs.Add(sub);
        sub = new Mod("Process Order", "2322");
        mod.Subs.Add(sub);
        sub = new Mod("Report", "2323");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // With AllUse == 1, the shared Prep.Data() is added, and Prep.PrepSystem() is called in
        // place of the inline Program.Systems list.
        mod = new Mod("Data", "6");
        // Trace: AllUse == 0 adds the "1111" leaf. AllUse == 1 adds Prep.Data() and leaves this
        // "6" object unused. Any other value adds nothing here, so the English menu then ends
        // after processing.
        if (App.AllUse == 0)
        {
          mod.Cap = "Income Statement";
          mod.Id = "1111";
          Emp.Mods.Add(mod);
        }
        if (App.AllUse == 1)
        {
          Emp.Mods.Add(Prep.Data());
          // In English the Systems list is left to Prep.PrepSystem, while the Arabic branch of
          // this method fills Program.Systems inline.
          Prep.PrepSystem();
        }
      }
      // The Arabic menu returns six top-level entries. The English one returns six with AllUse 0
      // or 1 and five otherwise.
      return Emp;
    }

    /// <summary>
    /// Builds the beauty-centre menu: shared purchases, treasury and reports first, then
    /// subscriptions, operations, a data group that depends on AllUse, and Program.Systems when
    /// AllUse == 1.
    /// </summary>
    public static Apps Beauty()
    {
      string a = "بيوتي سنتر";
      if (App.Lang == 1) a = "Beauty Center";

      Apps Emp = new Apps(a);
      // Only two levels are built by hand. The shared groups come from Prep.
      Mod mod, sub;
      if (App.Lang == 0)
      {
        // The shared purchases, treasury and reports groups come first here, before the trade's
        // own entries, which is the reverse of Cars and Farm.
        Emp.Mods.Add(Prep.Purchases());
        Emp.Mods.Add(Prep.Treasury());
        Emp.Mods.Add(Prep.Reports(1));
        
        // The subscriptions group "2411" has the same id as the machines entry in the Arabic
        // Cleaning menu.
        mod = new Mod("الأعضاء والإشتراكات", "2411");
        mod.ShowSub = 1;
        sub = new Mod("الأعضاء", "24111");
        mod.Subs.Add(sub);
        sub = new Mod("الإشتراكات", "24112");
        mod.Subs.Add(sub);
        sub = new Mod("الحضور", "24113");
        mod.Subs.Add(sub);
        sub = new Mod("التحصيل", "24114");
        mod.Subs.Add(sub);
        sub = new Mod("تقرير الإشتراكات", "24115");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // Operations "2421" has two children, "24211" and "24212", which extend its id.
        mod = new Mod("التشغيل", "2421");
        mod.ShowSub = 1;
        sub = new Mod("البرامج", "24211");
        mod.Subs.Add(sub);
        sub = new Mod("تقرير الإستخدام", "24212");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("البيانات", "6");
        if (App.AllUse == 0)
        {
          mod.Cap = "قائمة الدخل";
          mod.Id = "1111";
        }
        if (App.AllUse == 1)
        {
          mod.ShowSub = 1;
          sub = new Mod("بيانات المخازن", "991");
          mod.Subs.Add(sub);
          sub = new Mod("بيانات الأصناف", "992");
          mod.Subs.Add(sub);
          sub = new Mod("بيانات الموردين", "993");
          mod.Subs.Add(sub);
          sub = new Mod("بيانات العملاء", "994");
          mod.Subs.Add(sub);
          sub = new Mod("بيانات البنوك", "995");
          mod.Subs.Add(sub);
          sub = new Mod("بنود المصروفات", "996");
          mod.Subs.Add(sub);
          sub = new Mod("أرصدة الإفتتاح", "997");
          mod.Subs.Add(sub);
          sub = new Mod("العملات", "1000");
          mod.Subs.Add(sub);
        }
        Emp.Mods.Add(mod);

        // As in Cleaning, Program.Systems is replaced with a new list before the eight system
        // entries are added.
        if (App.AllUse == 1)
        {
          Program.Systems = new List<Mod>();
          sub = new Mod("تغيير اللغة", "001");
          Program.Systems.Add(sub);
          sub = new Mod("الألوان", "002");
          Program.Systems.Add(sub);
          sub = new Mod("المستخدمين", "003");
          Program.Systems.Add(sub);
          sub = new Mod("الولوج", "004");
          Program.Systems.Add(sub);
          sub = new Mod("تعريف الوحدات", "005");
          Program.Systems.Add(sub);
          sub = new Mod("مكان البيانات", "006");
          Program.Systems.Add(sub);
          sub = new Mod("نقل البيانات", "007");
          Program.Systems.Add(sub);
          sub = new Mod("الخصائص", "008");
          Program.Systems.Add(sub);
        }
      }
      else
      {
        Emp.Mods.Add(Prep.Purchases());
        Emp.Mods.Add(Prep.Treasury());
        Emp.Mods.Add(Prep.Reports(1));

        mod = new Mod("Subscriptions", "2411");
        mod.ShowSub = 1;
        sub = new Mod("Subscribers", "24111");
        mod.Subs.Add(sub);
        sub = new Mod("Subscription", "24112");
        mod.Subs.Add(sub);
        sub = new Mod("Attendance", "24113");
        mod.Subs.Add(sub);
        sub = new Mod("Payments", "24114");
        mod.Subs.Add(sub);
        sub = new Mod("Subscriptions Report", "24115");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Operation", "2421");
        mod.ShowSub = 1;
        sub = new Mod("Programs", "24211");
        mod.Subs.Add(sub);
        sub = new Mod("Operations Report", "24212");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Data", "6");
        if (App.AllUse == 0)
        {
          // For AllUse == 0 the English caption is "Stores" over id "1111", the id the Arabic
          // branch captions as income statement.
          mod.Cap = "Stores";
          mod.Id = "1111";
        }
        // Unlike Cleaning, the English branch here builds the data group inline for AllUse == 1
        // instead of calling Prep.Data.
        if (App.AllUse == 1)
        {
          mod.ShowSub = 1;
          sub = new Mod("Stores Data", "991");
          mod.Subs.Add(sub);
          sub = new Mod("Items Data", "992");
          mod.Subs.Add(sub);
          sub = new Mod("Suppliers Data", "993");
          mod.Subs.Add(sub);
          sub = new Mod("Customers Data", "994");
          mod.Subs.Add(sub);
          sub = new Mod("Bank Accounts", "995");
          mod.Subs.Add(sub);
          sub = new Mod("Expenses Items", "996");
          mod.Subs.Add(sub);
          sub = new Mod("Start Balances", "997");
          mod.Subs.Add(sub);
          sub = new Mod("Currencies", "1000");
          mod.Subs.Add(sub);
        }
        Emp.Mods.Add(mod);

        if (App.AllUse == 1)
        {
          // Both languages rebuild Program.Systems inline in this method. Prep.PrepSystem is not
          // called here.
          Program.Systems = new List<Mod>();
          sub = new Mod("Language", "001");
          Program.Systems.Add(sub);
          sub = new Mod("Colors", "002");
          Program.Systems.Add(sub);
          sub = new Mod("Users", "003");
          Program.Systems.Add(sub);
          sub = new Mod("Logons", "004");
          Program.Systems.Add(sub);
          sub = new Mod("Unit Definition", "005");
          Program.Systems.Add(sub);
          sub = new Mod("Data Place", "006");
          Program.Systems.Add(sub);
          sub = new Mod("Data Transfere", "007");
          Program.Systems.Add(sub);
          sub = new Mod("Properties", "008");
          Program.Systems.Add(sub);
        }
      }
      // Both branches return six top-level entries: purchases, treasury, reports, "2411", "2421"
      // and the data entry in one of its forms.
      return Emp;
    }

    /// <summary>
    /// Builds the trading menu: invoices, treasury, reports, ledger and a review entry. With AllUse
    /// == 0 it adds a stand-alone income statement "1111". With AllUse == 1 it adds the shared data
    /// group and calls Prep.PrepSystem().
    /// </summary>
    public static Apps Trading()
    {
      string a = "النظام التجاري";
      if (App.Lang == 1) a = "Trading System";

      Apps Emp = new Apps(a);
      // Only mod is declared. The groups with children all come from Prep.
      Mod mod;
      if (App.Lang == 0)
      {
        Emp.Mods.Add(Prep.Invoices());
        Emp.Mods.Add(Prep.Treasury());
        Emp.Mods.Add(Prep.Reports(0));
        // The ledger from Prep follows reports. Cars, Farm and the clinic apps do not add a
        // ledger.
        Emp.Mods.Add(Prep.Ledger());

        // Review "5" is a leaf. Manufacture and Contracting use the same "5" for production and
        // contracts.
        mod = new Mod("مراجعة", "5");
        Emp.Mods.Add(mod);

        // The two AllUse checks are separate ifs, so a value other than 0 or 1 adds neither the
        // income statement nor the data group.
        if (App.AllUse == 0)
        {
          // Here "1111" is a new leaf rather than a reused "6" object, so no Cap or Id change is
          // needed.
          mod = new Mod("قائمة الدخل", "1111");
          Emp.Mods.Add(mod);
        }
        if (App.AllUse == 1)
        {
          // Prep.PrepSystem() is called after Data() has been added, so any ordering the system
          // setup expects relative to the data group is kept.
          Emp.Mods.Add(Prep.Data());
          Prep.PrepSystem();
        }
      }
      else
      {
        Emp.Mods.Add(Prep.Invoices());
        Emp.Mods.Add(Prep.Treasury());
        Emp.Mods.Add(Prep.Reports(0));
        Emp.Mods.Add(Prep.Ledger());

        mod = new Mod("Summery", "5");
        Emp.Mods.Add(mod);

        if (App.AllUse == 0)
        {
          mod = new Mod("Income Statement", "1111");
          Emp.Mods.Add(mod);
        }
        if (App.AllUse == 1)
        {
          Emp.Mods.Add(Prep.Data());
          Prep.PrepSystem();
        }
      }
      // Trace: AllUse == 0 or 1 gives six top-level entries. Any other value gives five, ending at
      // "5".
      return Emp;
    }

    /// <summary>
    /// Builds the fuel-station menu. It follows the Beauty pattern with a fuel group "221" and
    /// includes the ledger.
    /// </summary>
    public static Apps Fuel()
    {
      string a = "محطات الوقود";
      if (App.Lang == 1) a = "Fuel Stations";

      Apps Emp = new Apps(a);
      // sub is reused for the fuel children, the data children and the system entries.
      Mod mod, sub;
      if (App.Lang == 0)
      {
        Emp.Mods.Add(Prep.Invoices());
        Emp.Mods.Add(Prep.Treasury());
        Emp.Mods.Add(Prep.Reports(0));

        // Fuel "221" has three children, "2211" to "2213", each extending its id.
        mod = new Mod("الوقود", "221");
        mod.ShowSub = 1;
        sub = new Mod("المضخات", "2211");
        mod.Subs.Add(sub);
        sub = new Mod("حركة الوقود", "2212");
        mod.Subs.Add(sub);
        sub = new Mod("تقرير الوقود", "2213");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        // In Arabic, the ledger is added after the fuel group. In English, it is added before it,
        // so the two menus differ in order.
        Emp.Mods.Add(Prep.Ledger());

        mod = new Mod("البيانات", "6");
        if (App.AllUse == 0)
        {
          mod.Cap = "قائمة الدخل";
          mod.Id = "1111";
        }
        // Fuel builds the data group inline and fills Program.Systems inline, as Beauty does,
        // instead of using Prep.Data and Prep.PrepSystem.
        if (App.AllUse == 1)
        {
          mod.ShowSub = 1;
          sub = new Mod("بيانات المخازن", "991");
          mod.Subs.Add(sub);
          sub = new Mod("بيانات الأصناف", "992");
          mod.Subs.Add(sub);
          sub = new Mod("بيانات الموردين", "993");
          mod.Subs.Add(sub);
          sub = new Mod("بيانات العملاء", "994");
          mod.Subs.Add(sub);
          sub = new Mod("بيانات البنوك", "995");
          mod.Subs.Add(sub);
          sub = new Mod("بنود المصروفات", "996");
          mod.Subs.Add(sub);
          sub = new Mod("أرصدة الإفتتاح", "997");
          mod.Subs.Add(sub);
          sub = new Mod("العملات", "1000");
          mod.Subs.Add(sub);
        }
        Emp.Mods.Add(mod);

        if (App.AllUse == 1)
        {
          Program.Systems = new List<Mod>();
          sub = new Mod("تغيير اللغة", "001");
          Program.Systems.Add(sub);
          sub = new Mod("الألوان", "002");
          Program.Systems.Add(sub);
          sub = new Mod("المستخدمين", "003");
          Program.Systems.Add(sub);
          sub = new Mod("الولوج", "004");
          Program.Systems.Add(sub);
          sub = new Mod("تعريف الوحدات", "005");
          Program.Systems.Add(sub);
          sub = new Mod("مكان البيانات", "006");
          Program.Systems.Add(sub);
          sub = new Mod("نقل البيانات", "007");
          Program.Systems.Add(sub);
          sub = new Mod("الخصائص", "008");
          Program.Systems.Add(sub);
        }
      }
      else
      {
        Emp.Mods.Add(Prep.Invoices());
        Emp.Mods.Add(Prep.Treasury());
        Emp.Mods.Add(Prep.Reports(0));
        Emp.Mods.Add(Prep.Ledger());

        mod = new Mod("Fuel", "221");
        mod.ShowSub = 1;
        sub = new Mod("Pumbs Data", "2211");
        mod.Subs.Add(sub);
        sub = new Mod("Fuel Transactions", "2212");
        mod.Subs.Add(sub);
        sub = new Mod("Fuel Report", "2213");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        mod = new Mod("Data", "6");
        if (App.AllUse == 0)
        {
          // As in Beauty, the English AllUse == 0 entry is captioned "Stores" over id "1111".
          mod.Cap = "Stores";
          mod.Id = "1111";
        }
        if (App.AllUse == 1)
        {
          mod.ShowSub = 1;
          sub = new Mod("Stores Data", "991");
          mod.Subs.Add(sub);
          sub = new Mod("Items Data", "992");
          mod.Subs.Add(sub);
          sub = new Mod("Suppliers Data", "993");
          mod.Subs.Add(sub);
          sub = new Mod("Customers Data", "994");
          mod.Subs.Add(sub);
          sub = new Mod("Bank Accounts", "995");
          mod.Subs.Add(sub);
          sub = new Mod("Expenses Items", "996");
          mod.Subs.Add(sub);
          sub = new Mod("Start Balances", "997");
          mod.Subs.Add(sub);
          sub = new Mod("Currencies", "1000");
          mod.Subs.Add(sub);
        }
        Emp.Mods.Add(mod);

        if (App.AllUse == 1)
        {
          Program.Systems = new List<Mod>();
          sub = new Mod("Language", "001");
          Program.Systems.Add(sub);
          sub = new Mod("Colors", "002");
          Program.Systems.Add(sub);
          sub = new Mod("Users", "003");
          Program.Systems.Add(sub);
          sub = new Mod("Logons", "004");
          Program.Systems.Add(sub);
          sub = new Mod("Unit Definition", "005");
          Program.Systems.Add(sub);
          sub = new Mod("Data Place", "006");
          Program.Systems.Add(sub);
          sub = new Mod("Data Transfere", "007");
          Program.Systems.Add(sub);
          sub = new Mod("Properties", "008");
          Program.Systems.Add(sub);
        }
      }
      // Both branches return seven top-level entries: invoices, treasury, reports, ledger, "221"
      // and the data entry, with the ledger placed differently.
      return Emp;
    }

    /// <summary>
    /// Builds the manufacturing menu: invoices, treasury, reports, ledger and production "5". With
    /// AllUse == 1 it adds the shared data group and calls Prep.PrepSystem().
    /// </summary>
    public static Apps Manufacture()
    {
      string a = "النظام الصناعي";
      if (App.Lang == 1) a = "Manufacture System";

      Apps Emp = new Apps(a);
      // Only mod is declared. The groups with children come from Prep.
      Mod mod;
      if (App.Lang == 0)
      {
        Emp.Mods.Add(Prep.Invoices());
        Emp.Mods.Add(Prep.Treasury());
        Emp.Mods.Add(Prep.Reports(0));
        Emp.Mods.Add(Prep.Ledger());

        mod = new Mod("الإنتاج", "5");
        Emp.Mods.Add(mod);

        mod = new Mod("البيانات", "6");
        // Trace for AllUse == 0: the "6" object becomes "1111" and is added. With AllUse == 1 it
        // is unused and Prep.Data() is added instead. With any other value no data entry is added.
        if (App.AllUse == 0)
        {
          mod.Cap = "قائمة الدخل";
          mod.Id = "1111";
          Emp.Mods.Add(mod);
        }
        if (App.AllUse == 1)
        {
          Emp.Mods.Add(Prep.Data());
          Prep.PrepSystem();
        }
      }
      else
      {
        Emp.Mods.Add(Prep.Invoices());
        Emp.Mods.Add(Prep.Treasury());
        Emp.Mods.Add(Prep.Reports(0));
        Emp.Mods.Add(Prep.Ledger());

        mod = new Mod("Production", "5");
        Emp.Mods.Add(mod);

        mod = new Mod("Data", "6");
        if (App.AllUse == 0)
        {
          mod.Cap = "Income Statement";
          mod.Id = "1111";
          Emp.Mods.Add(mod);
        }
        if (App.AllUse == 1)
        {
          Emp.Mods.Add(Prep.Data());
          Prep.PrepSystem();
        }
      }
      // With AllUse 0 or 1 both branches return six top-level entries. Otherwise they return five,
      // ending at production "5".
      return Emp;
    }

    /// <summary>
    /// Builds the contracting menu. Its pattern follows Cleaning, with an inline purchases group,
    /// treasury, reports, ledger, contracts "5", a data group and Program.Systems when AllUse == 1.
    /// </summary>
    public static Apps Contracting()
    {
      string a = "نظام المقاولات";
      if (App.Lang == 1) a = "Contracting System";

      Apps Emp = new Apps(a);
      // Only two levels are built, so only mod and sub are declared.
      Mod mod, sub;
      if (App.Lang == 0)
      {
        // The Arabic inline purchases group here includes "113", as in Cleaning, and sets no
        // ShowSub.
        mod = new Mod("المشتريات", "7");
        sub = new Mod("المجموعات", "101");
        mod.Subs.Add(sub);
        sub = new Mod("الأصناف", "102");
        mod.Subs.Add(sub);
        sub = new Mod("فواتير مشتريات", "103");
        mod.Subs.Add(sub);
        sub = new Mod("مرتجع مشتريات", "104");
        mod.Subs.Add(sub);
        sub = new Mod("أذون الصرف", "105");
        mod.Subs.Add(sub);
        sub = new Mod("تحويلات مخزنية", "108");
        mod.Subs.Add(sub);
        sub = new Mod("تسويات أصناف", "109");
        mod.Subs.Add(sub);
        sub = new Mod("أرصدة إفتتاخ", "110");
        mod.Subs.Add(sub);
        sub = new Mod("أوامر شراء", "113");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        Emp.Mods.Add(Prep.Treasury());
        // Contracting passes 0 to Prep.Reports, unlike Cleaning, whose inline-purchases layout it
        // otherwise follows.
        Emp.Mods.Add(Prep.Reports(0));
        Emp.Mods.Add(Prep.Ledger());

        mod = new Mod("المقاولات", "5");
        Emp.Mods.Add(mod);

        // In both branches the data entry is added whatever AllUse holds, in one of three forms,
        // unlike Manufacture.
        mod = new Mod("البيانات", "6");
        if (App.AllUse == 0)
        {
          mod.Cap = "قائمة الدخل";
          mod.Id = "1111";
        }
        if (App.AllUse == 1)
        {
          mod.ShowSub = 1;
          sub = new Mod("بيانات المخازن", "991");
          mod.Subs.Add(sub);
          sub = new Mod("بيانات الأصناف", "992");
          mod.Subs.Add(sub);
          sub = new Mod("بيانات الموردين", "993");
          mod.Subs.Add(sub);
          sub = new Mod("بيانات العملاء", "994");
          mod.Subs.Add(sub);
          sub = new Mod("بيانات البنوك", "995");
          mod.Subs.Add(sub);
          sub = new Mod("بنود المصروفات", "996");
          mod.Subs.Add(sub);
          sub = new Mod("أرصدة الإفتتاح", "997");
          mod.Subs.Add(sub);
          sub = new Mod("العملات", "1000");
          mod.Subs.Add(sub);
        }
        Emp.Mods.Add(mod);

        if (App.AllUse == 1)
        {
          // Program.Systems is replaced before its eight entries are added, so after this call it
          // holds only the entries added here.
          Program.Systems = new List<Mod>();

          sub = new Mod("تغيير اللغة", "001");
          Program.Systems.Add(sub);
          sub = new Mod("الألوان", "002");
          Program.Systems.Add(sub);
          sub = new Mod("المستخدمين", "003");
          Program.Systems.Add(sub);
          sub = new Mod("الولوج", "004");
          Program.Systems.Add(sub);
          sub = new Mod("تعريف الوحدات", "005");
          Program.Systems.Add(sub);
          sub = new Mod("مكان البيانات", "006");
          Program.Systems.Add(sub);
          sub = new Mod("نقل البيانات", "007");
          Program.Systems.Add(sub);
          sub = new Mod("الخصائص", "008");
          Program.Systems.Add(sub);
        }
      }
      else
      {
        // The English purchases group here uses id "1", as in Cleaning, while the Arabic one uses
        // "7".
        mod = new Mod("Purchases", "1");
        sub = new Mod("Groups", "101");
        mod.Subs.Add(sub);
        sub = new Mod("Items", "102");
        mod.Subs.Add(sub);
        sub = new Mod("Purchases", "103");
        mod.Subs.Add(sub);
        sub = new Mod("Purchase Returns", "104");
        mod.Subs.Add(sub);
        sub = new Mod("Delivery Notes", "105");
        mod.Subs.Add(sub);
        sub = new Mod("Stock Transfere", "108");
        mod.Subs.Add(sub);
        sub = new Mod("Stock Setellements", "109");
        mod.Subs.Add(sub);
        sub = new Mod("Start Balances", "110");
        mod.Subs.Add(sub);
        sub = new Mod("Purchase Orders", "113");
        mod.Subs.Add(sub);
        Emp.Mods.Add(mod);

        Emp.Mods.Add(Prep.Treasury());
        Emp.Mods.Add(Prep.Reports(0));
        Emp.Mods.Add(Prep.Ledger());

        mod = new Mod("Contracts", "5");
        Emp.Mods.Add(mod);

        mod = new Mod("Data", "6");
        if (App.AllUse == 0)
        {
          // As in Beauty and Fuel, the English AllUse == 0 entry is captioned "Stores" over id
          // "1111".
          mod.Cap = "Stores";
          mod.Id = "1111";
        }
        if (App.AllUse == 1)
        {
          mod.ShowSub = 1;
          sub = new Mod("Stores Data", "991");
          mod.Subs.Add(sub);
          sub = new Mod("Items Data", "992");
          mod.Subs.Add(sub);
          sub = new Mod("Suppliers Data", "993");
          mod.Subs.Add(sub);
          sub = new Mod("Customers Data", "994");
          mod.Subs.Add(sub);
          sub = new Mod("Bank Accounts", "995");
          mod.Subs.Add(sub);
          sub = new Mod("Expenses Items", "996");
          mod.Subs.Add(sub);
          sub = new Mod("Start Balances", "997");
          mod.Subs.Add(sub);
          sub = new Mod("Currencies", "1000");
          mod.Subs.Add(sub);
        }
        Emp.Mods.Add(mod);

        if (App.AllUse == 1)
        {
          Program.Systems = new List<Mod>();
          sub = new Mod("Language", "001");
          Program.Systems.Add(sub);
          sub = new Mod("Colors", "002");
          Program.Systems.Add(sub);
          sub = new Mod("Users", "003");
          Program.Systems.Add(sub);
          sub = new Mod("Logons", "004");
          Program.Systems.Add(sub);
          sub = new Mod("Unit Definition", "005");
          Program.Systems.Add(sub);
          sub = new Mod("Data Place", "006");
          Program.Systems.Add(sub);
          sub = new Mod("Data Transfere", "007");
          Program.Systems.Add(sub);
          sub = new Mod("Properties", "008");
          Program.Systems.Add(sub);
        }
      }
      // Both branches return seven top-level entries: purchases, treasury, reports, ledger,
      // contracts "5" and the data entry in one of its forms.
      return Emp;
    }

  }//class
}//ns
