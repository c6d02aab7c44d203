/*
 * Starts and configures the desktop application, then runs its main window. Main first builds the
 * static option lists and the application-to-module catalogue (SetAll, SetOption), then applies
 * locale settings and reads small marker files in the install or working folder (language, current
 * application, theme, discount, tax, bonus). It stops and launches the updater if the data file is
 * missing or the data issue is newer than Issue. Otherwise it logs a start-up record to remote
 * "logs" and "vedio" databases (CheckAlive) and wires the treasury handler. It then opens MainWin,
 * after an optional advert and, for remote databases, a connection check. CheckAlive and SetUpdate
 * both switch the shared DataAccess.DbType to "AccessRemote" and set it back after their inserts.
 */
using DorsaLia;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BrineNor
{
    /// <summary>
    /// Static holder for process-wide state read by the rest of the program, plus the start-up
    /// sequence and the remote logging helpers that Main calls.
    /// </summary>
    static class Program
    {
        #region Current Subscriper Rights
        /// <summary>
        /// Assigned in Main from Apps.InitApp, after the security checks and just before the main
        /// window is created.
        /// </summary>
        public static Apps MyApp;
        public static List<Mod> Systems;
        public static List<Mod> Payroll;
        /// <summary>
        /// Starts as a default-constructed UserRights, so it is not null before LoadRights replaces
        /// it for a signed-in user.
        /// </summary>
        public static UserRights CurRights = new UserRights();
        #endregion
      
        /// <summary>
        /// Ceiling for the data issue: Main parses App.TransName as an integer and compares it with
        /// this value. For example, a TransName of "2018" is greater, so the updater is launched;
        /// "2017" or lower lets start-up continue.
        /// </summary>
        public static int Issue = 2017;
        #region Update class
        /// <summary>
        /// Only its zero value is tested in this class: the advert dialog is shown only while it is
        /// 0.
        /// </summary>
        public static int spflag = 0;
        #endregion

        #region color
        public static Color Dim =System.Drawing.Color.DimGray;
        #endregion
        #region Texts
        /// <summary>
        /// Starts in English and is replaced with the Arabic text in Main when rtl.txt is absent
        /// from the working folder.
        /// </summary>
        public static string FullLicenseTxt = "You Need A Full License";
        #endregion

        #region Application Entry Point
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both rendering calls must run before any form or control is created; WinForms throws
            // if SetCompatibleTextRenderingDefault comes after the first window.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs before the rtl.txt check below, so SetOption picks its language from whatever
            // App.Lang holds at this point, not from the value set after it.
            SetAll();
            App.LoadHelp();
            #region DateTime
            Win32Api.SetDateFormat();
            // Writes the current user's short-date pattern as day/month/year; the log inserts
            // below build their date values with ToShortDateString.
            Registry.SetValue("HKEY_CURRENT_USER\\Control Panel\\International", "sShortDate", "dd/MM/yyyy");
            #endregion
            // With rtl.txt present App.Lang becomes 1. Otherwise App.Lang is left as it is and the
            // license text switches to Arabic. In the update messages below, Lang 0 gets the
            // Arabic text.
            if (File.Exists("rtl.txt")) App.Lang = 1; else FullLicenseTxt = "تحتاج إلي ترخيص كامل";
            App.GetPath();
            // The single & evaluates both sides, so the file check runs even for other database
            // types. The update path is taken only for the "Access" type when the .mdb named after
            // App.TransName is missing under App.Path.
            if (DataAccess.DbType == "Access" & !File.Exists(App.Path + "\\" + App.TransName + ".mdb"))
            {
                string txt = "Program Needs Update";
                if (App.Lang == 0) txt = "البرنامج يحتاج إلي تحديث";
                MessageBox.Show(txt);
                // Starts the updater as a separate process and then exits. No message loop is
                // running yet, so Main simply returns after this branch.
                Process.Start("simpleupdate.exe");
                Application.Exit();
            }
            else
            {
                // CurApp.txt holds an integer. Unreadable or non-numeric content is ignored, and
                // App.CurApplication keeps its previous value.
                if (File.Exists(App.Path + "\\CurApp.txt"))
                {
                    try
                    {
                        App.CurApplication = int.Parse(File.ReadAllText(App.Path + "\\CurApp.txt"));
                    }
                    catch (Exception ed)
                    { }
                }
              
             
                // Read from the working folder rather than App.Path. GetTheme is called whether or
                // not the file exists, using the current CurThemeName.
                if (File.Exists("curtheme.txt"))
                {

                    App.CurThemeName = File.ReadAllText("curtheme.txt");
                  

                }
                App.CurTheme = Theme.GetTheme( App.CurThemeName);
                #region Discount & Sales Tax
                // Only the exact contents "1" or "2" set DiscFlag. Any other text, including a
                // trailing newline, leaves the flag unchanged.
                if (File.Exists("discount.txt"))
                {
                    string t1 = File.ReadAllText("discount.txt");
                    if (t1 == "1") App.DiscFlag = 1;
                    if (t1 == "2") App.DiscFlag = 2;
                }
                // For salestax.txt and bonus.txt only the presence of the file matters; their
                // contents are never read.
                if (File.Exists("salestax.txt"))
                {
                    App.SalesTax = 1;
                }
                if (File.Exists("bonus.txt"))
                {
                    App.BonusFlag = 1;
                }

                #endregion
                // int.Parse throws if TransName is not numeric. The comparison is strict, so a
                // TransName equal to Issue still continues to start-up.
                if ( int.Parse(App.TransName )> Issue )
                {
                    string txt = "Program Needs Update";
                    if (App.Lang == 0) txt = "البرنامج يحتاج إلي تحديث";
                    MessageBox.Show(txt);
                    Process.Start("simpleupdate.exe");
                    Application.Exit();
                }
                else
                {
                    App.ComputerName = Win32Api.GetCompName();
                    // Existence is tested under App.Path, but the text is read by a relative name,
                    // which resolves against the working folder.
                    if (File.Exists(App.Path + "\\dataapprev.txt"))
                    {
                        DataAccess.DataApprev = File.ReadAllText("dataapprev.txt");
                    }
                    // Runs before the treasury handler and the security checks. It sends the
                    // start-up log records and leaves DataAccess.DbType as it found it.
                    CheckAlive();
                    // Registers Treasury as the shared handler that other code can call through
                    // App.ShowTreas to open a treasury form.
                    App.ShowTreas = Treasury;
                    App.ChkSec();
                    App.ChkGadSec();
                    MyApp = Apps.InitApp();
                    // For a remote database a failed connection test ends start-up before any
                    // window is created.
                    if (DataAccess.DbType == "AccessRemote")
                    {
                        if (!DataAccess.isConnectionAvailable())
                            Application.Exit();
                        else
                        {

                            // The advert needs all three conditions: ban.gif under App.Path, demo
                            // mode, and spflag at 0. In this branch errors from the advert dialog
                            // are swallowed so the main window still opens.
                            if (File.Exists(App.Path + "\\ban.gif") & App.Demo == 1 & spflag == 0)
                            {
                                try
                                {
                                    Advert TheAdvert = new Advert();
                                    TheAdvert.ShowDialog();
                                }
                                catch (Exception ed)
                                { }
                            }
                            // Application.Run blocks and runs the message loop until MainWin
                            // closes.
                            Application.Run(new MainWin());
                        }
                    }
                    else
                    {
                        // Same advert rule as the remote branch, but here an exception from the
                        // advert dialog is not caught.
                        if (File.Exists(App.Path + "\\ban.gif") & App.Demo == 1 & spflag == 0)
                        {
                            Advert TheAdvert = new Advert();
                            TheAdvert.ShowDialog();
                        }
                        Application.Run(new MainWin());
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
        /// it's becomes it''s. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Logs an update record to the remote "logs" database. It uses the highest type-2 serial
        /// in the local enterprise table and that row's descx, and does nothing if no such row
        /// exists.
        /// </summary>
        public static void SetUpdate()
        {
            DataAccess.CheckAlive = 1;
            // ExecVal returns an empty string when no row is found; both checks below rely on that
            // to skip the lookup and the remote write.
            string serial = DataAccess.ExecVal("select max(serial) from enterprise where type=2", App.DataName);
            string desc = "";
            if (serial != "")
                desc = DataAccess.ExecVal("select descx from enterprise where serial=" + serial, App.DataName);
            if (serial != "")
            {
                if (DataAccess.isConnectionAvailable())
                {
                    // Shows a loading form for the duration of the remote insert and closes it
                    // afterwards.
                    SpLoad TheLoad = new SpLoad();
                    TheLoad.Show();
                    // Keeps the caller's database type so it can be restored after the insert runs
                    // against the remote store.
                    string na = DataAccess.DbType;
                    DataAccess.DbType = "AccessRemote";
                    DataAccess.DbType = "AccessRemote";
                    DataAccess.Exec("insert into clientlogx(serial,descx,edate,computername) values(" + serial
                       + ",'" + SqlText(desc) + "','"
                       + DateTime.Now.ToShortDateString() + "','" + SqlText(App.ComputerName) + "')", "logs");
                    DataAccess.DbType = na;
                    TheLoad.Close();
                }

            }
        }
        /// <summary>
        /// Opens a treasury form from a sender whose text is "mode:serial". For example, "1:45"
        /// selects Recieve and loads cash record 45. Any mode other than "1" selects Pay. Text
        /// without a colon makes strarr[1] throw.
        /// </summary>
        public static void Treasury(object sender, EventArgs e)
        {
            string st = sender.ToString();
            string[] strarr = st.Split(char.Parse(":"));
            string bo = strarr[0];
            string serialIn = strarr[1];
            treasury TheTreas = new treasury();
            if (bo == "1")
                TheTreas.Pchoose(TheTreas.Recieve, new EventArgs());
            else
                TheTreas.Pchoose(TheTreas.Pay, new EventArgs());

            TheTreas.GetCashRec(serialIn);

            TheTreas.Show();

        }
        /// <summary>
        /// Sends start-up records to remote databases and raises DataAccess.CheckAlive to 1 while
        /// it runs, lowering it to 0 at the end. The local lookup takes the highest enterprise
        /// serial above 68 with a positive type, plus its descx.
        /// </summary>
        public static void CheckAlive()
        {
            DataAccess.CheckAlive = 1;
            string serial = DataAccess.ExecVal("select max(serial) from enterprise where serial>68 and type>0", App.DataName);
            string desc = "";
            if (serial != "")
                desc = DataAccess.ExecVal("select descx from enterprise where serial=" + serial, App.DataName);
            // Holds the caller's database type so it can be restored after the remote writes.
            string da = DataAccess.DbType;
            // The counter block runs only while alive.txt is absent from the working folder and a
            // serial was found. Once alive.txt has been written, later runs skip it.
            if (!File.Exists("alive.txt") & serial != "")
            {
                if (DataAccess.isConnectionAvailable())
                {
                    DataAccess.DbType = "AccessRemote";
                    // Reads the shared remote counter, adds one and writes the new value back,
                    // then stores it locally in alive.txt. For example, a stored 41 becomes 42 in
                    // both places. If the counter is empty, na stays 0 and alive.txt is not
                    // written.
                    string lser = DataAccess.ExecVal("select alivenumber from alive", "logs");
                    int na = 0;
                    if (lser != "")
                    {
                        na = int.Parse(lser);
                        na++;
                        DataAccess.Exec("update alive set alivenumber=" + na.ToString(), "logs");
                        File.WriteAllText("alive.txt", na.ToString());
                    }
                    DataAccess.DbType = da;
                    // The clientlog insert runs against "AccessRemote". It records na, the serial,
                    // descx, the date and a country->application>computer string.
                    DataAccess.DbType = "AccessRemote";
                    DataAccess.Exec("insert into clientlog(alivenumber,serial,descx,edate,computername) values("
                       + na.ToString() + "," + serial
                       + ",'" + SqlText(desc) + "','"
                       + DateTime.Now.ToShortDateString() + "','" + SqlText(App.CountryName + "->" + App.CurApplication.ToString() + ">" + App.ComputerName) + "')", "logs");
                }
            }
            // This medo insert into the "vedio" database happens on every call, whether or not the
            // counter block ran. It joins the application, serial, descx and language with ">>".
            DataAccess.DbType = "AccessRemote";
            DataAccess.Exec("insert into medo(compname,contname,memod,edate) values('**" + SqlText(App.ComputerName) + "','" +
                    SqlText(App.CountryName) + "','" + SqlText(App.CurApplication.ToString() + ">>" + serial + ">>" + desc + ">>" + App.Lang.ToString()) + "','"
                       + DateTime.Now.ToShortDateString() + "')", "vedio");
            // Restores the caller's database type and clears the check flag before returning to
            // Main.
            DataAccess.DbType = da;
            DataAccess.CheckAlive = 0;
        }
        public static void  LoadRights()
        {
            // With no current user, CurRights is left as it was rather than reset.
            if (App.CurUser != null) CurRights = new UserRights(App.CurUser.Serial);
        }
        /// <summary>
        /// Builds the static option lists and then the module catalogue. App.Modules gets
        /// GetModule(1) through GetModule(19), which is 19 entries.
        /// </summary>
        public static void SetAll()
        {
            SetOption();
            App.Modules = new List<Module>();
            for (int i = 1; i < 20; i++)
                App.Modules.Add(App.GetModule(i));
            // Adds eight RefApp bundles in a fixed order (Trading, Manufacture, Projects, Tourism,
            // Restaurant, Hospitals, Academy, Hotels). Each has an Arabic and an English
            // description and its own list of module ids. Some ids, such as 33, 53 and 61, are
            // above the 1–19 range loaded into App.Modules; they are fetched directly with
            // GetModule. The code relies on each new RefApp already providing a Modules list.
            App.Applications = new List<RefApp>();
            RefApp Tr = new RefApp();
            Tr.Adesc = "تجاري";
            Tr.Edesc = "Trading";
            Tr.Modules.Add(App.GetModule(1));
            Tr.Modules.Add(App.GetModule(2));
            Tr.Modules.Add(App.GetModule(3));
            Tr.Modules.Add(App.GetModule(4));
            Tr.Modules.Add(App.GetModule(5));
            Tr.Modules.Add(App.GetModule(6));
            Tr.Modules.Add(App.GetModule(16));
            App.Applications.Add(Tr);

            Tr = new RefApp();
            Tr.Adesc = "صناعي";
            Tr.Edesc = "Manufacture";
            Tr.Modules.Add(App.GetModule(8));
            Tr.Modules.Add(App.GetModule(1));
            Tr.Modules.Add(App.GetModule(2));
            Tr.Modules.Add(App.GetModule(3));
            Tr.Modules.Add(App.GetModule(4));
            Tr.Modules.Add(App.GetModule(5));
            Tr.Modules.Add(App.GetModule(6));

            App.Applications.Add(Tr);

            Tr = new RefApp();
            Tr.Adesc = "مشروعات";
            Tr.Edesc = "Projects";
            Tr.Modules.Add(App.GetModule(1));
            Tr.Modules.Add(App.GetModule(2));
            Tr.Modules.Add(App.GetModule(7));
            Tr.Modules.Add(App.GetModule(33));
            Tr.Modules.Add(App.GetModule(4));
            Tr.Modules.Add(App.GetModule(5));
            Tr.Modules.Add(App.GetModule(9));
            Tr.Modules.Add(App.GetModule(6));
            App.Applications.Add(Tr);
            Tr = new RefApp();
            Tr.Adesc = "سياحة";
            Tr.Edesc = "Tourism";
            Tr.Modules.Add(App.GetModule(1));
            Tr.Modules.Add(App.GetModule(2));
            Tr.Modules.Add(App.GetModule(3));
            Tr.Modules.Add(App.GetModule(4));
            Tr.Modules.Add(App.GetModule(5));
            Tr.Modules.Add(App.GetModule(6));
            Tr.Modules.Add(App.GetModule(14));
            App.Applications.Add(Tr);
            Tr = new RefApp();
            Tr.Adesc = "المطاعم";
            Tr.Edesc = "Restaurant";
            Tr.Modules.Add(App.GetModule(1));
            Tr.Modules.Add(App.GetModule(2));
            Tr.Modules.Add(App.GetModule(53));
            Tr.Modules.Add(App.GetModule(4));
            Tr.Modules.Add(App.GetModule(5));
            Tr.Modules.Add(App.GetModule(6));
            Tr.Modules.Add(App.GetModule(12));
            App.Applications.Add(Tr);
            Tr = new RefApp();
            Tr.Adesc = "المستشفيات";
            Tr.Edesc = "Hospitals";
            Tr.Modules.Add(App.GetModule(61));
            Tr.Modules.Add(App.GetModule(62));
            Tr.Modules.Add(App.GetModule(63));
            Tr.Modules.Add(App.GetModule(86));
            Tr.Modules.Add(App.GetModule(4));
            Tr.Modules.Add(App.GetModule(5));
            Tr.Modules.Add(App.GetModule(6));
            App.Applications.Add(Tr);
            Tr = new RefApp();
            Tr.Adesc = "التعليم";
            Tr.Edesc = "Academy";
            Tr.Modules.Add(App.GetModule(81));
            Tr.Modules.Add(App.GetModule(82));
            Tr.Modules.Add(App.GetModule(83));
            Tr.Modules.Add(App.GetModule(84));
            Tr.Modules.Add(App.GetModule(85));
            Tr.Modules.Add(App.GetModule(86));
            Tr.Modules.Add(App.GetModule(4));
            Tr.Modules.Add(App.GetModule(5));
            Tr.Modules.Add(App.GetModule(6));
            App.Applications.Add(Tr);

            Tr = new RefApp();
            Tr.Adesc = "الفنادق";
            Tr.Edesc = "Hotels";
            Tr.Modules.Add(App.GetModule(62));
            Tr.Modules.Add(App.GetModule(86));
            Tr.Modules.Add(App.GetModule(4));
            Tr.Modules.Add(App.GetModule(5));
            Tr.Modules.Add(App.GetModule(6));
            App.Applications.Add(Tr);
        }
        /// <summary>
        /// Rebuilds the three option lists from scratch on every call, replacing any earlier
        /// instances. It picks Arabic text when App.Lang is 0 and English otherwise.
        /// </summary>
        public static void SetOption()
        {
            App.DataOptions = new List<string>();
            App.TransOptions = new List<string>();
            App.ReportOptions = new List<string>();
            // Both branches add 28 data entries, 49 transaction entries and 50 report entries, so
            // each list has the same length in either language.
            if (App.Lang == 0)
            {
                App.DataOptions.Add("بيانات المجموعات");
                App.DataOptions.Add("بيانات المخازن");
                App.DataOptions.Add("بيانات الأصناف");
                App.DataOptions.Add("بيانات السيارات");
                App.DataOptions.Add("بيانات الموردين");
                App.DataOptions.Add("بيانات العملاء");
                App.DataOptions.Add("بيانات البنوك");
                App.DataOptions.Add("بنود المصروفات");
                App.DataOptions.Add("بنود الإيرادات");
                App.DataOptions.Add("خطوط اللإنتاج");
                App.DataOptions.Add("آلات وماكينات");
                App.DataOptions.Add("منتج أصناف");
                App.DataOptions.Add("مستهلك أصناف");
                App.DataOptions.Add("بيانات الموظفين");
                App.DataOptions.Add("بيانات المناطق");
                App.DataOptions.Add("دليل الحسابات");
                App.DataOptions.Add("بيانات الخصائص");
                App.DataOptions.Add("بيانات الوحدات");
                App.DataOptions.Add("بيانات المواصفات");
                App.DataOptions.Add("بيانات الضرائب");
                App.DataOptions.Add("قوائم الأسعار");
                App.DataOptions.Add("بيانات الوظائف");
                App.DataOptions.Add("أقسام البيع");
                App.DataOptions.Add("بيانات القوائم المالية");
                App.DataOptions.Add("بيانات الأصول");
                App.DataOptions.Add("بيانات مراكز التكلفة");
                App.DataOptions.Add("بيانات المشروعات");
                App.DataOptions.Add("بيانات الوحدات الوظيفية");
                App.TransOptions.Add("أذون إنتاج");
                App.TransOptions.Add("أذون إصناف");
                App.TransOptions.Add("فواتير");
                App.TransOptions.Add("أذون خزينة");
                App.TransOptions.Add("نقطة بيع ماركت");
                App.TransOptions.Add("قيود يومية");
                App.TransOptions.Add("أوامر توريد");
                App.TransOptions.Add("مشروعات");
                App.TransOptions.Add("فواتير صيانة");
                App.TransOptions.Add("نقطة بيع كافيتيريا");
                App.TransOptions.Add("أرصدة لإفتتاح"); 
                App.TransOptions.Add("أذون تسوية");
                App.TransOptions.Add("تحويل وحدات");
                App.TransOptions.Add("أوراق قبض");
                App.TransOptions.Add("أذون صيانة");
                App.TransOptions.Add("أمر شغل");
                App.TransOptions.Add("أذون صرف سيارة");
                App.TransOptions.Add("حضور وإنصراف");
                App.TransOptions.Add("جزاءات/خصم");
                App.TransOptions.Add("سلف / تلفيات");
                App.TransOptions.Add("تصنيع");
                App.TransOptions.Add("عقود");
                App.TransOptions.Add("فواتير نقل");
                App.TransOptions.Add("إعتمادات");
                App.TransOptions.Add("تحويلات مخازن");
                App.TransOptions.Add("أجازات");
                App.TransOptions.Add("مكافئات");
                App.TransOptions.Add("عقود إيجار سيارات"); 
                App.TransOptions.Add("أذون حركة سيارات");
                App.TransOptions.Add("وقت إضافي");
                App.TransOptions.Add("عقود إيجار وحدات");
                App.TransOptions.Add("عمال يومية");
                App.TransOptions.Add("خطابات ضمان");
                App.TransOptions.Add("مشتريات خارجية");
                App.TransOptions.Add("مرتجع مشتريات خارجية");
                App.TransOptions.Add("إهلاك منتهي الصلاحية");
                App.TransOptions.Add("توقعات");
                App.TransOptions.Add("ملفات سياحة");
                App.TransOptions.Add("خدمات سياحة");
                App.TransOptions.Add("حركة سيارة - سياحة");
                App.TransOptions.Add("ودائع");
                App.TransOptions.Add("مستخلصات");
                App.TransOptions.Add("فواتير سياحة");
                App.TransOptions.Add("تحويل مالي");
                App.TransOptions.Add("زيادة مرتبات");
                App.TransOptions.Add("توزيع مهام");
                App.TransOptions.Add("تسجيل تنفيذ");
                App.TransOptions.Add("عروض أسعار");
                App.TransOptions.Add("حركة معدة");  
                App.ReportOptions.Add("الأرصدة");
                App.ReportOptions.Add("كشوف الحساب");
                App.ReportOptions.Add("كروت الصنف");
                App.ReportOptions.Add("تقرير قواتير");
                App.ReportOptions.Add("تقرير نقط بيع");
                App.ReportOptions.Add("تقرير أذون خزينة");
                App.ReportOptions.Add("تقرير شيكات");
                App.ReportOptions.Add("تقرير أوامر توريد");
                App.ReportOptions.Add("موازين المراجعة");
                App.ReportOptions.Add("بحث مسلسلات");
                App.ReportOptions.Add("حد الطلب/رواكد");
                App.ReportOptions.Add("تحليلات");
                App.ReportOptions.Add("إجماليات");
                App.ReportOptions.Add("تقرير القوائم المالية");
                App.ReportOptions.Add("دفتر الأستاذ");
                App.ReportOptions.Add("حصر نقط بيع");
                App.ReportOptions.Add("كشوف المرتبات");
                App.ReportOptions.Add("تقرير الأصول");
                App.ReportOptions.Add("تقرير أجازات");  
                App.ReportOptions.Add("تقرير مشروعات"); 
                App.ReportOptions.Add("نشاط موظفين");
                App.ReportOptions.Add("متابعة تكلفة إنتاج");
                App.ReportOptions.Add("تقرير حركة");
                App.ReportOptions.Add("تقرير مراسلات");
                App.ReportOptions.Add("المكافئات");
                App.ReportOptions.Add("تقرير ضرائب");
                App.ReportOptions.Add("تقرير موظفين");
                App.ReportOptions.Add("متابعة خامات إنتاج");
                App.ReportOptions.Add("متابعة نقط بيع");
                App.ReportOptions.Add("متابعة أذون إنتاج");
                App.ReportOptions.Add("متابعة مراحل إنتاج");
                App.ReportOptions.Add("متابعة خطوط إنتاج");
                App.ReportOptions.Add("تقرير ودائع/خطابات");
                App.ReportOptions.Add("تقرير الموازنة التقديرية");
                App.ReportOptions.Add("تقرير سيارات"); 
                App.ReportOptions.Add("يومية سياحة"); 
                App.ReportOptions.Add("سركي عامل");
                App.ReportOptions.Add("شحنات مشتريات");
                App.ReportOptions.Add("تحليل مبيعات");
                App.ReportOptions.Add("تقرير نقل");
                App.ReportOptions.Add("الموقف المالي");  
                App.ReportOptions.Add("معلومات");
                App.ReportOptions.Add("سداد نقط بيع");
                App.ReportOptions.Add("أوامر توريد أنترنت");
                App.ReportOptions.Add("يومية حسابات");  
                App.ReportOptions.Add("تقرير حركة معدات");
                App.ReportOptions.Add("تقرير عروض أسعار");
                App.ReportOptions.Add("تدفقات نقدية");
                App.ReportOptions.Add("أعمار ديون");
                App.ReportOptions.Add("أعمار بضاعة");


            }
            else
            {
                // English branch, taken for any App.Lang other than 0.
                App.DataOptions.Add("Groups Data");
                App.DataOptions.Add("Stores Data");
                App.DataOptions.Add("Items Data");
                App.DataOptions.Add("Cars Data");
                App.DataOptions.Add("Suppliers Data");
                App.DataOptions.Add("Customers Data");
                App.DataOptions.Add("Bank Accounts");
                App.DataOptions.Add("Expense Items");
                App.DataOptions.Add("Income Items");
                App.DataOptions.Add("Production Lines");
                App.DataOptions.Add("Machines & Equipments");
                App.DataOptions.Add("Items Sources");
                App.DataOptions.Add("Items Consumers");
                App.DataOptions.Add("Employees Data");
                App.DataOptions.Add("Areas Data");
                App.DataOptions.Add("Chart Of Account");
                App.DataOptions.Add("Properties Data");
                App.DataOptions.Add("Units Data");
                App.DataOptions.Add("Spcifications Data");
                App.DataOptions.Add("Taxs Data");
                App.DataOptions.Add("Prices Sheet");
                App.DataOptions.Add("Jobs Data");
                App.DataOptions.Add("Sales Sections");
                App.DataOptions.Add("Financial Menus Data");
                App.DataOptions.Add("Fixed Assets Data");
                App.DataOptions.Add("Cost Centers Data");
                App.DataOptions.Add("Projects Data");
                App.DataOptions.Add("Employment Units Data");

                App.TransOptions.Add("Production Notes");
                App.TransOptions.Add("Items Notes");
                App.TransOptions.Add("Invoices");
                App.TransOptions.Add("Treasury Notes");
                App.TransOptions.Add("Market Pos");
                App.TransOptions.Add("Daily Record");
                App.TransOptions.Add("Orders");
                App.TransOptions.Add("Projects");
                App.TransOptions.Add("Mentainance Invoice");
                App.TransOptions.Add("Cafe Pos");
                App.TransOptions.Add("Start Balance");
                App.TransOptions.Add("Item Settlements");
                App.TransOptions.Add("Units Convertion");
                App.TransOptions.Add("Checks Entry");
                App.TransOptions.Add("Mentainance Notes");
                App.TransOptions.Add("Work Order");
                App.TransOptions.Add("Care Recieve Notes");
                App.TransOptions.Add("Attendance");
                App.TransOptions.Add("Penality");
                App.TransOptions.Add("Salary Loans");
                App.TransOptions.Add("Manufaturing");
                App.TransOptions.Add("Contracts");
                App.TransOptions.Add("Freight Invoices");
                App.TransOptions.Add("LC");
                App.TransOptions.Add("Items Transfere");
                App.TransOptions.Add("Vacations");
                App.TransOptions.Add("Bonus");
                App.TransOptions.Add("Car Rent");
                App.TransOptions.Add("Car Movement");
                App.TransOptions.Add("Overtime");
                App.TransOptions.Add("Units Rent");
                App.TransOptions.Add("Daily Workers");
                App.TransOptions.Add("LG");
                App.TransOptions.Add("Ex.Purchase");
                App.TransOptions.Add("Ex.Purchase Ret.");
                App.TransOptions.Add("Equipments Move");
                App.TransOptions.Add("Forecust");
                App.TransOptions.Add("Tours Files");
                App.TransOptions.Add("Tours Services");
                App.TransOptions.Add("Tours Car Move");
                App.TransOptions.Add("Bank Deposits");
                App.TransOptions.Add("Debits");
                App.TransOptions.Add("Tours Invocies");
                App.TransOptions.Add("Mony Transfere");
                App.TransOptions.Add("Salary Increase");
                App.TransOptions.Add("Job Assignment");
                App.TransOptions.Add("Job Execution");
                App.TransOptions.Add("Price Offers");
                App.TransOptions.Add("Equipment Move");
                
                App.ReportOptions.Add("Balances");
                App.ReportOptions.Add("Statements");
                App.ReportOptions.Add("Item Statement");
                App.ReportOptions.Add("Invoices Report");
                App.ReportOptions.Add("Pos Report");
                App.ReportOptions.Add("Treasury Report");
                App.ReportOptions.Add("Cheques Report");
                App.ReportOptions.Add("Orders Report");
                App.ReportOptions.Add("Trial Balances");
                App.ReportOptions.Add("Searial Search");
                App.ReportOptions.Add("Order Limit/Dead Items");
                App.ReportOptions.Add("Analysis");
                App.ReportOptions.Add("Totals");
                App.ReportOptions.Add("Financial Report");
                App.ReportOptions.Add("Ledger");
                App.ReportOptions.Add("Pos Cost Report");
                App.ReportOptions.Add("Salaries Report");
                App.ReportOptions.Add("Fixed Assets Report");
                App.ReportOptions.Add("Vacations Report");
                App.ReportOptions.Add("Projects Report");
                App.ReportOptions.Add("Employee Activites");
                App.ReportOptions.Add("Production Cost");
                App.ReportOptions.Add("Transactions Report");
                App.ReportOptions.Add("Corospondances Report");
                App.ReportOptions.Add("Bonus Report");
                App.ReportOptions.Add("Taxes Report");
                App.ReportOptions.Add("Employee Report");
                App.ReportOptions.Add("Material Follow Up");
                App.ReportOptions.Add("Pos Follow Up");
                App.ReportOptions.Add("Production Note Follow Up");
                App.ReportOptions.Add("Production Phases Follow Up");
                App.ReportOptions.Add("Production Lines Follow Up");
                App.ReportOptions.Add("Loan/LC Report");
                App.ReportOptions.Add("Budget Report");
                App.ReportOptions.Add("Cars Report");
                App.ReportOptions.Add("Tours Daily Report");
                App.ReportOptions.Add("Worker Card");
                App.ReportOptions.Add("Purchase");
                App.ReportOptions.Add("Sales Analysis");
                App.ReportOptions.Add("Freight Report");
                App.ReportOptions.Add("Financial Situation");
                App.ReportOptions.Add("Info");
                App.ReportOptions.Add("Pos Payments");
                App.ReportOptions.Add("Internet Orders");
                App.ReportOptions.Add("Daily Ledger");
                App.ReportOptions.Add("Equipment Report");
                App.ReportOptions.Add("Offers Report");
                App.ReportOptions.Add("Cash Flow");
                App.ReportOptions.Add("Mony Aging");
                App.ReportOptions.Add("Inventory Aging");
            }
        }
    }
}
