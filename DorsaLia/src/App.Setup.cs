/*
 * Sets up shared application state and the database catalog, and plays short on-screen hint
 * animations. ShowBold writes a growing prompt into a grid cell or a control. ShowWord opens a
 * file in a new Word instance through COM interop. SetOptions builds the usetypes table and saves
 * every module option of the current application under serial 99999. SetUser fills the static
 * Cur*Id fields from usetypes or from enterprise rows, and AddDataTree and AddTree seed enterprise
 * with labelled nodes. Everything reads the same shared statics: Lang, CurApplication, CurUser,
 * DataName, UserName and DataAccess.DbType.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Excel=Microsoft.Office.Interop.Excel;
using System.Data;
using Microsoft.Office.Interop.Word;

namespace DorsaLia
{
    public partial class App
    {
        //===========================
        public static void ShowBold(DataGridView Grid, int type)
        {
             // Type 1 highlights the current cell in maroon and types a "click" prompt into it.
             // Any other type types a "type" prompt and leaves the cell's color alone. Both
             // branches read Grid.CurrentCell, so the grid must have a current cell.
             if (type == 1)
             {
                 // Keeps the cell's own back color so it can be put back once the prompt ends,
                 // because the maroon set next is only temporary.
                 Color BColor = Grid.CurrentCell.Style.BackColor;
                 Grid.CurrentCell.Style.BackColor = Color.Maroon;
                 string str = "أنقر هنا.....";
                 // Arabic text is the default and only Lang 1 switches to English, so any other
                 // Lang value shows Arabic.
                 if (Lang == 1) str = "Click Here....";

                 // Types the prompt one character at a time. Substring(0, i) runs with i below
                 // str.Length, so for "Click Here...." (14 characters) the cell shows prefixes of
                 // 0 through 13 characters, with a Wait after each.
                 for (int i = 0; i < str.Length; i++)
                 {
                     Grid.CurrentCell.Value = str.Substring(0, i);
                     Wait(150000);
                 }
                 // The cell ends empty, and whatever value it held before the hint is not
                 // restored.
                 Grid.CurrentCell.Value = "";
                 Grid.CurrentCell.Style.BackColor = BColor;
             }

             // This is a separate if rather than an else, but the first block never changes type,
             // so exactly one of the two blocks runs.
             if (type != 1)
             {
                 // Same language rule as above: Arabic unless Lang is 1.
                 string str = "أكتب هنا.....";
                 if (Lang == 1) str = "Type Here....";

                 for (int i = 0; i < str.Length; i++)
                 {
                     Grid.CurrentCell.Value = str.Substring(0, i);
                     Wait(150000);
                 }
                 // The cell's back color is never changed on this path, so there is nothing to
                 // restore.
                 Grid.CurrentCell.Value = "";
             }

        }
        //========================
        public static void ShowWord(string FileName)
        {
            // Each call starts a new Word Application through COM interop. The application and the
            // opened document are held only in locals of this method.
            Microsoft.Office.Interop.Word.Application m_aplWord = new Microsoft.Office.Interop.Word.Application();
            // Missing.Value fills every optional parameter that is not set, so Word uses its own
            // default for each of them.
            object missingValue = System.Reflection.Missing.Value;
            Microsoft.Office.Interop.Word.Document docum;
            // Documents.Open takes all its parameters as ref object, so the file name and flags
            // are first boxed into object locals.
            object objFile = FileName;
            // readOnly false opens the document for editing, and addToRecentFiles true adds it to
            // Word's recent-file list.
            object readOnly = false;
            object addToRecentFiles = true;
            // Only the file name, read-only flag and recent-files flag are passed with real
            // values; every other position gets Missing.
            docum = m_aplWord.Documents.Open(ref objFile, ref missingValue, ref readOnly,
            ref addToRecentFiles, ref missingValue,
            ref missingValue, ref missingValue, ref missingValue,
            ref missingValue, ref missingValue, ref missingValue,
            ref missingValue, ref missingValue, ref missingValue,
            ref missingValue, ref missingValue);

        }
        //==========================
        public static void ShowBold(Control crtl)
        {
            // The control is moved into a temporary panel, so its original location and parent are
            // saved here to put it back exactly at the end.
            Point TempPoint = crtl.Location;
            Control crtlp = crtl.Parent;

            // The maroon panel takes the control's place and size. When the panel grows, its edge
            // shows as a frame around the control.
            Panel p = new Panel();
            p.Location = crtl.Location;
            p.Size = crtl.Size;
            p.BackColor = Color.Maroon;

            // Inside the panel, coordinates are relative, so (0,0) makes the control cover the
            // panel fully. Adding the control to p.Controls takes it out of its old parent,
            // because a WinForms control has only one parent.
            crtl.Location = new Point(0, 0);
            p.Controls.Add(crtl);
            crtlp.Controls.Add(p);
            // Brings the panel to the top of the parent's z-order so no sibling covers the frame.
            p.BringToFront();

            // Runs nine steps, i from 1 to 9. Each step grows the panel by one pixel on every side
            // and moves the control one pixel right and down, so the control stays put on screen.
            // At the end the panel is 18 px wider and taller, and the control sits at (9,9) inside
            // a 9-pixel maroon border.
            for (int i = 1; i < 10; i++)
            {
                p.Top = p.Top - 1;
                p.Left = p.Left - 1;
                p.Width = p.Width + 2;
                p.Height = p.Height + 2;
                crtl.Left = crtl.Left + 1;
                crtl.Top = crtl.Top + 1;
                Wait(10000);
            }
            // GetType() compares exact types, so a subclass of ComboBox, TextBox or Button matches
            // none of the three branches and gets only the frame animation.
            if (crtl.GetType() == typeof(ComboBox))
            {
                ComboBox cb = (ComboBox)crtl;
                // Opens the drop-down list while the prompt is typed into the combo's text, then
                // closes it afterwards.
                cb.DroppedDown = true;
                Wait(10000);
                string str = "Choose Here....";
                // In this method English is the default and only Lang 0 switches to Arabic. This
                // is the opposite test to the grid variant, so other Lang values show English
                // here.
                if (Lang == 0) str = "إختار هنا>>>";
                for (int i = 0; i < str.Length; i++)
                {
                    crtl.Text = str.Substring(0, i);
                    Wait(150000);
                }

                cb.DroppedDown = false;
                // The combo's text is cleared rather than restored, so any text it showed before
                // the hint is gone.
                crtl.Text = "";
            }

            // The prompt is typed into the TextBox's Text and then cleared, so earlier content in
            // the box is not kept.
            if (crtl.GetType() == typeof(TextBox))
            {
                string str = "Type Here....";
                if (Lang == 0) str = "إكتب هنا>>>";
                for (int i = 0; i < str.Length; i++)
                {
                    crtl.Text = str.Substring(0, i);
                    Wait(150000);
                }
                crtl.Text = "";
            }

            // A Button's own text is left alone. Instead a same-sized maroon label is placed at
            // the button's current spot inside the panel, (9,9) after the growth loop, and the
            // button is hidden while the label shows the prompt.
            if (crtl.GetType() == typeof(Button))
            {
                Label l = new Label();
                l.Size = crtl.Size;
                l.Location = crtl.Location;
                l.BackColor = Color.Maroon;
                l.ForeColor = Color.White;
                // The label is added to the panel, not to the button's parent. It therefore leaves
                // the form together with the panel and is never removed on its own.
                p.Controls.Add(l);
                string str = "Click Here....";
                if (Lang == 0) str = "أنقر هنا>>>";
                crtl.Visible = false;
                for (int i = 0; i < str.Length; i++)
                {
                    l.Text = str.Substring(0, i);
                    Wait(150000);
                }
                // Shows the button again before the shrink loop, so it is visible when it returns
                // to its parent.
                crtl.Visible = true;
            }

            // Reverses the growth loop. Nine one-pixel steps bring the panel back to the control's
            // original bounds and the control back to (0,0) inside it.
            for (int i = 1; i < 10; i++)
            {
                p.Top = p.Top + 1;
                p.Left = p.Left + 1;
                p.Width = p.Width - 2;
                p.Height = p.Height - 2;
                crtl.Left = crtl.Left - 1;
                crtl.Top = crtl.Top - 1;
                Wait(10000);

            }

            // Restores the saved location first so the control reappears where it was. Adding it
            // to the old parent then moves it out of the panel.
            crtl.Location = TempPoint;
            crtlp.Controls.Add(crtl);
            // The panel is removed only after the control has been moved back. Removing it earlier
            // would take the control off the form along with it.
            crtlp.Controls.Remove(p);

           
        }
        //==========================
        public static void SetOptions()
        {
            // Access column types are the default. For SqlServer, int and nvarchar are used
            // instead and the column list has no sysx column. Any other DbType value gets the
            // Access statement.
            string str = "create table usetypes(serial long,id long,descx text(100),type long,stype long,sys long,sysx long)";
            if (DataAccess.DbType == "SqlServer")
            {
                str = "create table usetypes(serial int,id int,descx nvarchar(100),type int,stype int,sys int)";
            }
            // usetypes statements pass UserName as the second argument to DataAccess, while
            // enterprise queries below pass App.DataName.
            DataAccess.Exec(str, UserName);
            // Clears existing serial-99999 rows before the loop saves every option with
            // SaveOption("99999").
            DataAccess.Exec("delete from usetypes where serial=99999", UserName);

            // Visits every option of every module of the current application.
            for (int i = 0; i < App.Applications[App.CurApplication].Modules.Count; i++)
            {
                for (int j = 0; j < App.Applications[App.CurApplication].Modules[i].Options.Count; j++)
                {
                    // Type is a string, so int.Parse throws on an empty or non-numeric value, and
                    // that stops the rest of the walk.
                    int ty = int.Parse(App.Applications[App.CurApplication].Modules[i].Options[j].Type);
                    // Codes 51 through 100 are expanded once per enterprise row of that type,
                    // except 61 and 99. Those two are the codes AddTree gives its Start Balances
                    // and Offers nodes, and they are saved once like any other option. The
                    // non-short-circuit & evaluates every comparison, which has no side effect
                    // here.
                    if (ty != 61 & ty != 99 & ty > 50 & ty < 101)
                    {

                        // Each returned row is a list of strings, with column 0 holding serial and
                        // column 1 holding descx.
                        List<List<string>> Branches = DataAccess.ExecQuary("select serial,descx from enterprise where type=" + ty.ToString(), App.DataName);
                        // k starts at 1, so Branches[0] is never used. A result with one row or
                        // fewer saves nothing for this option; for example, three rows give two
                        // saves. The same option object is changed on every pass, so it ends with
                        // the last row's Id and Description.
                        for (int k = 1; k < Branches.Count; k++)
                        {

                            App.Applications[App.CurApplication].Modules[i].Options[j].Id = Branches[k][0];
                            // Builds the description from the row's descx, a space and the
                            // option's Descx. Descx itself is not changed, so every pass starts
                            // from the same base text.
                            App.Applications[App.CurApplication].Modules[i].Options[j].Description = Branches[k][1] + " " + App.Applications[App.CurApplication].Modules[i].Options[j].Descx;
                            App.Applications[App.CurApplication].Modules[i].Options[j].SaveOption("99999");                           
                        }
                    }
                    else 
                    App.Applications[App.CurApplication].Modules[i].Options[j].SaveOption("99999");   
                   
                }
            }
        }
        //==================================
        public static void SetUser()
        {
            // Fills the current-id statics in up to three passes: per-user lookups with fallbacks,
            // plain enterprise lookups when there is no user, and an override for serial 99999.
            string str;
            // With a user, each id is looked up in usetypes by type code and the user's serial. An
            // empty result leaves the field's previous value in place.
            if (App.CurUser != null)
            {
                str = DataAccess.ExecVal("select id from usetypes where type=52 and serial=" + App.CurUser.Serial, UserName);
                if (str != "") CurNoteId = str;

                str = DataAccess.ExecVal("select id from usetypes where type=53 and serial=" + App.CurUser.Serial, UserName);
                if (str != "") CurInvId = str;


                str = DataAccess.ExecVal("select id from usetypes where type=54 and serial=" + App.CurUser.Serial, UserName);
                if (str != "") CurCashId = str;

                str = DataAccess.ExecVal("select id from usetypes where type=55 and serial=" + App.CurUser.Serial, UserName);
                if (str != "") CurPosId = str;

                str = DataAccess.ExecVal("select id from usetypes where type=60 and serial=" + App.CurUser.Serial, UserName);
                if (str != "") CurCPosId = str;

                str = DataAccess.ExecVal("select id from usetypes where type=57 and serial=" + App.CurUser.Serial, UserName);
                if (str != "") CurOrdId = str;

                // Type code 1 feeds CurStoreId, the only code outside the 50s–90s used here.
                str = DataAccess.ExecVal("select id from usetypes where type=1 and serial=" + App.CurUser.Serial, UserName);
                if (str != "") CurStoreId = str;

                str = DataAccess.ExecVal("select id from usetypes where type=56 and serial=" + App.CurUser.Serial, UserName);
                if (str != "") CurDailyId = str;

                str = DataAccess.ExecVal("select id from usetypes where type=75 and serial=" + App.CurUser.Serial, UserName);
                if (str != "") CurTransId = str;

                str = DataAccess.ExecVal("select id from usetypes where type=94 and serial=" + App.CurUser.Serial, UserName);
                if (str != "") CurMTransId = str;

                // Any id still "0" or empty falls back to the serial that enterprise returns for
                // the same type. Only eight of the ten fields get this fallback; CurOrdId and
                // CurMTransId keep whatever the usetypes lookup or earlier state left.
                if (CurNoteId == "0" || CurNoteId == "") CurNoteId = DataAccess.ExecVal("select serial from enterprise where type=52", App.DataName);
                if (CurInvId == "0" || CurInvId == "") CurInvId = DataAccess.ExecVal("select serial from enterprise where type=53", App.DataName);
                if (CurCashId == "0" || CurCashId == "") CurCashId = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
                if (CurPosId == "0" || CurPosId == "") CurPosId = DataAccess.ExecVal("select serial from enterprise where type=55", App.DataName);
                if (CurCPosId == "0" || CurCPosId == "") CurCPosId = DataAccess.ExecVal("select serial from enterprise where type=60", App.DataName);

                if (CurTransId == "0" || CurTransId == "") CurTransId = DataAccess.ExecVal("select serial from enterprise where type=75", App.DataName);

                if (CurDailyId == "0" || CurDailyId == "") CurDailyId = DataAccess.ExecVal("select serial from enterprise where type=56", App.DataName);
                if (CurStoreId == "0" || CurStoreId == "") CurStoreId = DataAccess.ExecVal("select serial from enterprise where type=1", App.DataName);

            }

            // With no user, all ten ids come straight from enterprise, and an empty result keeps
            // the previous value. Nothing in the first block changes CurUser, so only one of these
            // two blocks runs.
            if (App.CurUser == null)
            {
                str = DataAccess.ExecVal("select serial from enterprise where type=53", App.DataName);
                if (str != "") CurInvId = str;

                str = DataAccess.ExecVal("select serial from enterprise where type=52", App.DataName);
                if (str != "") CurNoteId = str;

                str = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
                if (str != "") CurCashId = str;

                str = DataAccess.ExecVal("select serial from enterprise where type=55", App.DataName);
                if (str != "") CurPosId = str;

                str = DataAccess.ExecVal("select serial from enterprise where type=60", App.DataName);
                if (str != "") CurCPosId = str;

                str = DataAccess.ExecVal("select serial from enterprise where type=1", App.DataName);
                if (str != "") CurStoreId = str;

                str = DataAccess.ExecVal("select serial from enterprise where type=56", App.DataName);
                if (str != "") CurDailyId = str;

                str = DataAccess.ExecVal("select serial from enterprise where type=57", App.DataName);
                if (str != "") CurOrdId = str;

                str = DataAccess.ExecVal("select serial from enterprise where type=75", App.DataName);
                if (str != "") CurTransId = str;

                str = DataAccess.ExecVal("select serial from enterprise where type=94", App.DataName);
                if (str != "") CurMTransId = str;
            }

            // Runs after the per-user lookups, so for serial 99999 the enterprise values replace
            // what usetypes gave. CurNoteId is not in this list and keeps its usetypes-or-fallback
            // value.
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial == "99999")
                {
                    str = DataAccess.ExecVal("select serial from enterprise where type=53", App.DataName);
                    if (str != "") CurInvId = str;

                    str = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
                    if (str != "") CurCashId = str;

                    str = DataAccess.ExecVal("select serial from enterprise where type=55", App.DataName);
                    if (str != "") CurPosId = str;

                    str = DataAccess.ExecVal("select serial from enterprise where type=60", App.DataName);
                    if (str != "") CurCPosId = str;

                    str = DataAccess.ExecVal("select serial from enterprise where type=1", App.DataName);
                    if (str != "") CurStoreId = str;

                    str = DataAccess.ExecVal("select serial from enterprise where type=56", App.DataName);
                    if (str != "") CurDailyId = str;

                    str = DataAccess.ExecVal("select serial from enterprise where type=57", App.DataName);
                    if (str != "") CurOrdId = str;

                    str = DataAccess.ExecVal("select serial from enterprise where type=75", App.DataName);
                    if (str != "") CurTransId = str;

                    str = DataAccess.ExecVal("select serial from enterprise where type=94", App.DataName);
                    if (str != "") CurMTransId = str;

                    

                }
            }

        }
        //=========================
        public static void SetCap(Control Cap)
        {
            // Gives the control a hand cursor and subscribes App's MouseDown, MouseUP and
            // MouseMove handlers. Each call adds another subscription, so calling this twice on
            // one control runs every handler twice per event.
            Cap.Cursor = Cursors.Hand;
            Cap.MouseDown += new MouseEventHandler(MouseDown);
            Cap.MouseUp += new MouseEventHandler(MouseUP);
            Cap.MouseMove += new MouseEventHandler(MouseMove);            
        }
        //=====================
        // lib functions
        //=====================
        public static void AddDataTree()
        {
            // Writes a small node set into enterprise in App.DataName, with each label in Arabic
            // unless Lang is 1. The three "0" entries come first, then the "0001" entries, then a
            // single "0002" entry. The method does not check for existing rows before saving.
            string str = "البيانات";
            if (App.Lang == 1) str = "Data";
            Item.SaveNew("0", str, "0", "", "enterprise", App.DataName);

            str = "الحركات";
            if (App.Lang == 1) str = "Transactions";
            Item.SaveNew("0", str, "0", "", "enterprise", App.DataName);


            str = "التقارير";
            if (App.Lang == 1) str = "Reports";
            Item.SaveNew("0", str, "0", "", "enterprise", App.DataName);


            // From here on, the list entries are saved with "0001" as the first argument instead
            // of "0".
            str = "المخازن";
            if (App.Lang == 1) str = "Stores";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);


            str = "الأصناف";
            if (App.Lang == 1) str = "Items";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);


            str = "الموردين";
            if (App.Lang == 1) str = "Suppliers";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            str = "العملاء";
            if (App.Lang == 1) str = "Customers";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);


            str = "البنوك";
            if (App.Lang == 1) str = "Bank Accounts";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            str = "بنود المصروفات";
            if (App.Lang == 1) str = "Expense Items";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            str = "الموظفين";
            if (App.Lang == 1) str = "Employees";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            str = "دليل الأصول";
            if (App.Lang == 1) str = "Assets List";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);


            str = "دليل الحسابات";
            if (App.Lang == 1) str = "Chart Of Accounts";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            str = "خطوط الإنتاج";
            if (App.Lang == 1) str = "Production Lines";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            str = "الماكينات";
            if (App.Lang == 1) str = "Machines";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            str = "مصادر أصناف";
            if (App.Lang == 1) str = "Items Sources";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);


            str = "مستهلكين أصناف";
            if (App.Lang == 1) str = "Item Consumers";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);


            str = "المناطق";
            if (App.Lang == 1) str = "Areas";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);


            str = "بنود الإيرادات";
            if (App.Lang == 1) str = "Income Items";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);


            // The only "0002" entry here carries code 52, the same type code SetUser reads for
            // CurNoteId.
            str = "أذون أصناف";
            if (App.Lang == 1) str = "Item Notes";
            Item.SaveNew("0002", str, "52", "", "enterprise", App.DataName);

          
        }
        //=================================
        public static void AddTree()
        {
            // A fuller version of AddDataTree. It adds a fourth "0" node, more "0001" entries,
            // entries that depend on the application, and the full set of coded "0002" entries.
            string str = "البيانات";
            if (App.Lang == 1) str = "Data";
            Item.SaveNew("0", str, "0", "", "enterprise", App.DataName);

            str = "الحركات";
            if (App.Lang == 1) str = "Transactions";
            Item.SaveNew("0", str, "0", "", "enterprise", App.DataName);

            str = "التقارير";
            if (App.Lang == 1) str = "Reports";
            Item.SaveNew("0", str, "0", "", "enterprise", App.DataName);

            str = "الهيكل الإداري";
            if (App.Lang == 1) str = "Organaizational Structure";
            Item.SaveNew("0", str, "0", "", "enterprise", App.DataName);        

            str = "المخازن";
            if (App.Lang == 1) str = "Stores";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);


            str = "الأصناف";
            if (App.Lang == 1) str = "Items";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);


            str = "الموردين";
            if (App.Lang == 1) str = "Suppliers";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            str = "العملاء";
            if (App.Lang == 1) str = "Customers";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);


            str = "البنوك";
            if (App.Lang == 1) str = "Bank Accounts";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            str = "بنود المصروفات";
            if (App.Lang == 1) str = "Expense Items";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            str = "الموظفين";
            if (App.Lang == 1) str = "Employees";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            str = "دليل الأصول";
            if (App.Lang == 1) str = "Assets List";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);


            str = "دليل الحسابات";
            if (App.Lang == 1) str = "Chart Of Accounts";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            str = "خطوط الإنتاج";
            if (App.Lang == 1) str = "Production Lines";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            str = "الماكينات";
            if (App.Lang == 1) str = "Machines";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            // Application 17 gets Competitors and application 20 gets Instructors in place of
            // Items Sources; every other application gets Items Sources.
            switch (App.CurApplication)
            {
                case 17:
                    str = "المنافسين";
                    if (App.Lang == 1) str = "Competitors";
                    Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);
                    break;

                case 20:
                    str = "المحاضرين";
                    if (App.Lang == 1) str = "Instructors";
                    Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);
                    break;

                default:
                    str = "مصادر أصناف";
                    if (App.Lang == 1) str = "Items Sources";
                    Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);
                    break;
            }

          
            // Application 20 also gets Students in place of Item Consumers. Application 17 still
            // gets Item Consumers, so only 20 gets both substitutions.
            switch (App.CurApplication)
            {

                case 20:
                    str = "الطلية";
                    if (App.Lang == 1) str = "Students";
                    Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);
                    break;

                default:
                    str = "مستهلكين أصناف";
                    if (App.Lang == 1) str = "Item Consumers";
                    Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);
                    break;
            }

            str = "المناطق";
            if (App.Lang == 1) str = "Areas";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);


            str = "بنود الإيرادات";
            if (App.Lang == 1) str = "Income Items";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);


            // These five "0001" entries appear only in AddTree and are not written by AddDataTree.
            str = "أقسام البيع";
            if (App.Lang == 1) str = "Sales Sections";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            str = "الخدمات السياحية";
            if (App.Lang == 1) str = "Tours Services";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            str = "السيارات";
            if (App.Lang == 1) str = "Cars";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            str = "مراكز التكلفة";
            if (App.Lang == 1) str = "Cost Centers";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            str = "الوكلاء";
            if (App.Lang == 1) str = "Agents";
            Item.SaveNew("0001", str, "0", "", "enterprise", App.DataName);

            #region Transactions Tree

           

            // Each transaction node under "0002" carries a numeric code from 51 to 95, with 63, 66
            // and 78 unused, plus 99. These are the numbers SetUser queries as enterprise types
            // (1, 52–57, 60, 75, 94) and that SetOptions expands.
            str = "أذون إنتاج";
            if (App.Lang == 1) str = "Production Notes";
            Item.SaveNew("0002", str, "51", "", "enterprise", App.DataName);

            str = "أذون أصناف";
            if (App.Lang == 1) str = "Item Notes";
            Item.SaveNew("0002", str, "52", "", "enterprise", App.DataName);

  
            str = "فواتير";
            if (App.Lang == 1) str = "Invoices";
            Item.SaveNew("0002", str, "53", "", "enterprise", App.DataName);

            str = "خزينة";
            if (App.Lang == 1) str = "Treasury";
            Item.SaveNew("0002", str, "54", "", "enterprise", App.DataName);

            str = "نقطة بيع";
            if (App.Lang == 1) str = "Pos";
            Item.SaveNew("0002", str, "55", "", "enterprise", App.DataName);

            str = "قيود يومية";
            if (App.Lang == 1) str = "Daily Records";
            Item.SaveNew("0002", str, "56", "", "enterprise", App.DataName);

            str = "أوامر توريد";
            if (App.Lang == 1) str = "Orders";
            Item.SaveNew("0002", str, "57", "", "enterprise", App.DataName);

            // Offers uses code 99 even though it sits between 57 and 58 in this list. SetOptions
            // leaves 99 out of its per-row expansion.
            str = "عروض أسعار";
            if (App.Lang == 1) str = "Offers";
            Item.SaveNew("0002", str, "99", "", "enterprise", App.DataName);

            str = "مشروعات";
            if (App.Lang == 1) str = "Projects";
            Item.SaveNew("0002", str, "58", "", "enterprise", App.DataName);

            // The English label "Mentainance" is used for both 59 here and 65 below. In the same
            // way, "Processing" is used for both 67 and 95, so only the code tells these nodes
            // apart.
            str = "فواتير صيانة";
            if (App.Lang == 1) str = "Mentainance";
            Item.SaveNew("0002", str, "59", "", "enterprise", App.DataName);

            str = "كافيه";
            if (App.Lang == 1) str = "Cafe";
            Item.SaveNew("0002", str, "60", "", "enterprise", App.DataName);

            // Code 61 is the other value SetOptions leaves out of its per-row expansion.
            str = "أرصدة إفتتاح";
            if (App.Lang == 1) str = "Start Balances";
            Item.SaveNew("0002", str, "61", "", "enterprise", App.DataName);

            str = "تسويات مخزنية";
            if (App.Lang == 1) str = "Item Adjuest";
            Item.SaveNew("0002", str, "62", "", "enterprise", App.DataName);


            str = "حاقظة";
            if (App.Lang == 1) str = "Cheques";
            Item.SaveNew("0002", str, "64", "", "enterprise", App.DataName);

            str = "أذون صيانة";
            if (App.Lang == 1) str = "Mentainance";
            Item.SaveNew("0002", str, "65", "", "enterprise", App.DataName);

            str = "تشغيل لدي الغير";
            if (App.Lang == 1) str = "Processing";
            Item.SaveNew("0002", str, "67", "", "enterprise", App.DataName);


            str = "حضور وأنصراف";
            if (App.Lang == 1) str = "Attendance";
            Item.SaveNew("0002", str, "68", "", "enterprise", App.DataName);

            str = "جزاء خصم";
            if (App.Lang == 1) str = "Penalities";
            Item.SaveNew("0002", str, "69", "", "enterprise", App.DataName);

            str = "سلفيات";
            if (App.Lang == 1) str = "Loans";
            Item.SaveNew("0002", str, "70", "", "enterprise", App.DataName);

            str = "تصنيع";
            if (App.Lang == 1) str = "Fabrication";
            Item.SaveNew("0002", str, "71", "", "enterprise", App.DataName);

            str = "عقود";
            if (App.Lang == 1) str = "Contracts";
            Item.SaveNew("0002", str, "72", "", "enterprise", App.DataName);

            str = "فواتير نقل";
            if (App.Lang == 1) str = "Transport Invoices";
            Item.SaveNew("0002", str, "73", "", "enterprise", App.DataName);


            str = "إعتمادات";
            if (App.Lang == 1) str = "Performa";
            Item.SaveNew("0002", str, "74", "", "enterprise", App.DataName);



            str = "تحويلات مخزنية";
            if (App.Lang == 1) str = "Item Transdere";
            Item.SaveNew("0002", str, "75", "", "enterprise", App.DataName);

            str = "أجازات";
            if (App.Lang == 1) str = "Vacations";
            Item.SaveNew("0002", str, "76", "", "enterprise", App.DataName);

            str = "مكافئات";
            if (App.Lang == 1) str = "Bonus";
            Item.SaveNew("0002", str, "77", "", "enterprise", App.DataName);


            str = "حركة سيارة";
            if (App.Lang == 1) str = "Car Movements";
            Item.SaveNew("0002", str, "79", "", "enterprise", App.DataName);

            str = "وقت إضافي";
            if (App.Lang == 1) str = "Overtime";
            Item.SaveNew("0002", str, "80", "", "enterprise", App.DataName);

            str = "عقد إيجار";
            if (App.Lang == 1) str = "Rent Contract";
            Item.SaveNew("0002", str, "81", "", "enterprise", App.DataName);

            str = "عمال يومية";
            if (App.Lang == 1) str = "Daily Workers";
            Item.SaveNew("0002", str, "82", "", "enterprise", App.DataName);
           
            str = "خطابات ضمان";
            if (App.Lang == 1) str = "Letter Of Credit";
            Item.SaveNew("0002", str, "83", "", "enterprise", App.DataName);

            str = "مشتريات خارجية";
            if (App.Lang == 1) str = "Forign Purchases";
            Item.SaveNew("0002", str, "84", "", "enterprise", App.DataName);


            str = "مرتجع مشتريات خارجية";
            if (App.Lang == 1) str = "R.M.A";
            Item.SaveNew("0002", str, "85", "", "enterprise", App.DataName);


            str = "إهلاك منتهي الصلاحية";
            if (App.Lang == 1) str = "Expire Expose";
            Item.SaveNew("0002", str, "86", "", "enterprise", App.DataName);            

            str = "توقعات";
            if (App.Lang == 1) str = "Forecust";
            Item.SaveNew("0002", str, "87", "", "enterprise", App.DataName);


            str = "ملفات سياحية";
            if (App.Lang == 1) str = "Tours Files";
            Item.SaveNew("0002", str, "88", "", "enterprise", App.DataName);

            str = "خدمات سياحية";
            if (App.Lang == 1) str = "Tours Services";
            Item.SaveNew("0002", str, "89", "", "enterprise", App.DataName);

            str = "حركة سيارة سياحية";
            if (App.Lang == 1) str = "Tours Car Move";
            Item.SaveNew("0002", str, "90", "", "enterprise", App.DataName);

            str = "ودائع";
            if (App.Lang == 1) str = "Bank Deposits";
            Item.SaveNew("0002", str, "91", "", "enterprise", App.DataName);

            str = "مستخلصات";
            if (App.Lang == 1) str = "Debits/Credits";
            Item.SaveNew("0002", str, "92", "", "enterprise", App.DataName);

            str = "فواتير سياحة";
            if (App.Lang == 1) str = "Tours Invoice";
            Item.SaveNew("0002", str, "93", "", "enterprise", App.DataName);

            str = "تحويل مالي";
            if (App.Lang == 1) str = "Mony Transdere";
            Item.SaveNew("0002", str, "94", "", "enterprise", App.DataName);

            str = "تشغيل للغير";
            if (App.Lang == 1) str = "Processing";
            Item.SaveNew("0002", str, "95", "", "enterprise", App.DataName);

            #endregion
        }

        //============
        public static void AlterDbase()
        {
            // Passes the work on by exact, case-sensitive match on DbType. Any value other than
            // "Access" or "SqlServer" does nothing.
            if (DataAccess.DbType == "Access") AlterAccess();
            if (DataAccess.DbType == "SqlServer") AlterSql();

        }
        
    }
}
