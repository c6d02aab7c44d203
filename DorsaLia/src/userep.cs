/*
 * Shows a filtered log of user actions from the translog table in a grid and can pass that grid to
 * Excel. The constructor fills the user, type and operation filters and builds seven grid columns.
 * Go_Click builds SQL filters from the user, type and reference fields, filters the operation in
 * code, and writes one grid row per matching entry. The row's cells are indexed 0 to 6, so they
 * must match the column order set by ShapGrid.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
namespace DorsaLia
{
    public partial class userep : Form
    {
        /// <summary>
        /// Run counter. Each Go click increments it, and a running loop stops when the counter no
        /// longer matches its own value. This is needed because Application.DoEvents lets a new
        /// click start while an older one is still filling the grid.
        /// </summary>
        private int goRun;
        public userep()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            ShapGrid();
            // After the users loaded with "13", a fixed entry with serial "99999" is added. This
            // lets the user filter and the user-name lookup in Go_Click match that serial.
            DataBase.FillType(Cperson,"13");
            String Parent="Administrator";
            if (App.Lang == 0)Parent="مدير النظام";
            var  Itm=new Item("99999", "99999",Parent);
            Cperson.Items.Add(Itm);
            // The entries are added in Save, Update, Delete order because Go_Click compares
            // SelectedIndex + 1 with the oper column. For example, index 1 (Update) matches oper
            // "2".
            FillType();
            if (App.Lang == 0)
            {
                Coper.Items.Add("حفظ");
                Coper.Items.Add("تعديل");
                Coper.Items.Add("حذف");
            }
            else
            {
                Coper.Items.Add("Save");
                Coper.Items.Add("Update");
                Coper.Items.Add("Delete");
            }
        }
        void FillType()
        {
            string type="";
            string Stype="";
            // The query returns distinct type/subtype pairs with type between 51 and 99, sorted,
            // so identical pairs sit next to each other.
            var dt = DataAccess.ExecQuary("select distinct type,subtype from translog where type>50 and type<100 order by type,subtype", App.UserName);
            // Entries are read from index 1 onward, as Go_Click also does with its query result.
            for (int i = 1; i < dt.Count; i++)
            {
                if (type != dt[i][0] || Stype != dt[i][1])
                {
                    type = dt[i][0];
                    Stype = dt[i][1];
                    var pr=App.GetOption(dt[i][0], dt[i][1]);
                    // Only options that exist and have a non-empty Description become choices.
                    // Go_Click later casts the selected choice to Mitem.
                    if (pr != null)
                    if(pr.Description!="")Ctype.Items.Add(pr);
                }
            }
        }
        /// <summary>
        /// Adds seven columns in the same order in both languages. Go_Click writes Cells[0] to
        /// Cells[6] by position, so reordering here changes what each column shows.
        /// </summary>
        void ShapGrid()
        {
            int k;
            if (App.Lang == 0)
            {
                k = Grid1.Columns.Add("", "البيان");
                Grid1.Columns[k].Width = 250;
                k = Grid1.Columns.Add("", "العملية");
                Grid1.Columns[k].Width = 90;
                k = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[k].Width =70;
                k = Grid1.Columns.Add("", "تاريخ");
                Grid1.Columns[k].Width = 90;
                k = Grid1.Columns.Add("", "الساعة");
                Grid1.Columns[k].Width = 70;
                k = Grid1.Columns.Add("", "المستخدم");
                Grid1.Columns[k].Width = 100;
                k = Grid1.Columns.Add("", "الوصف");
                Grid1.Columns[k].Width = 250;
            }
            else
            {
                k = Grid1.Columns.Add("", "Description");
                Grid1.Columns[k].Width = 250;
                k = Grid1.Columns.Add("", "Process");
                Grid1.Columns[k].Width = 80;
                k = Grid1.Columns.Add("", "Reference");
                Grid1.Columns[k].Width = 70;
                k = Grid1.Columns.Add("", "Date"); 
                Grid1.Columns[k].Width = 90;
                k = Grid1.Columns.Add("", "Time");
                Grid1.Columns[k].Width = 70;
                k = Grid1.Columns.Add("", "User");
                Grid1.Columns[k].Width = 100;
                k = Grid1.Columns.Add("", "Description");
                Grid1.Columns[k].Width = 250;
            }
        }
        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Stores this click's run number so the loop below can notice when a newer click has
            // replaced it.
            var run = ++goRun;
            Grid1.Rows.Clear();
            var filt = "";
            if (Cperson.SelectedIndex != -1)
            {
                var itm = (Item)Cperson.SelectedItem;
                // The user filter compares against the selected item's Serial, which can be the
                // added "99999" entry.
                filt = filt + " and [user]=" + itm.Serial;
            }
            if (Ctype.SelectedIndex != -1)
            {
                var itm = (Mitem)Ctype.SelectedItem;
                filt = filt + " and type=" + itm.Type + " and subtype=" + itm.Stype;
            }
            
            // Doubling each single quote keeps a reference such as O'Neil inside the SQL string
            // literal.
            if ( Referene.Text != "") filt = filt + " and ref='" + Referene.Text.Replace("'", "''") + "'";
            // Both dates are inclusive bounds. Result columns by index are: 0 type, 1 subtype, 2
            // oper, 3 ref, 4 date, 5 time, 6 user, 7 id, 8 descx.
            var DA = DataAccess.ExecQuary("select type,subtype,oper,ref,date,time,[user],id,descx from translog where date>="
                    + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + filt, App.UserName);
            for (var i = 1; i < DA.Count; i++)
            {
                if (run != goRun) return;
                // The operation filter is applied here, not in SQL. Rows that do not match are
                // skipped but still call DoEvents, so the form stays responsive.
                if (Coper.SelectedIndex != -1 && (Coper.SelectedIndex + 1).ToString() != DA[i][2])
                {
                    Application.DoEvents();
                    continue;
                }
                var j = Grid1.Rows.Add();
                var trans = "";
                // Only the BrineNor product uses the fixed captions below. Other products take
                // the description from App.GetOption.
                if (Application.ProductName != "BrineNor")
                    Grid1.Rows[j].Cells[0].Value = App.GetOption(DA[i][0], DA[i][1]) + "-" +
                                                   DataAccess.ExecVal("select descx from enterprise where serial=" + DA[i][7],
                                                       App.DataName);
                else
                {
                    // Only types 53 (subtypes 1 to 4) and 54 (subtypes 1 and 2) get a caption. Any
                    // other pair leaves trans empty, so the cell starts with a space followed by
                    // the enterprise text.
                    switch (DA[i][0])
                    {
                        case "53":
                            switch (DA[i][1])
                            {
                                case "1":
                                    trans = "Purchase Invoice";
                                    if (App.Lang == 0) trans = "فواتير مشتريات";
                                    break;
                                case "2":
                                    trans = "Purchase Return Invoice";
                                    if (App.Lang == 0) trans = "مرتجع مشتريات";
                                    break;
                                case "3":
                                    trans = "Sales Invoice";
                                    if (App.Lang == 0) trans = "فواتير مبيعات";
                                    break;
                                case "4":
                                    trans = "Sales Return Invoice";
                                    if (App.Lang == 0) trans = "مرتجع مبيعات";
                                    break;
                            }
                            break;
                        case "54":
                            switch (DA[i][1])
                            {
                                case "1":
                                    trans = "Pay Note";
                                    if (App.Lang == 0) trans = "إذن صرف";
                                    break;
                                case "2":
                                    trans = "Recieve Note";
                                    if (App.Lang == 0) trans = "أذن قبض";
                                    break;
                            }
                            break;
                    }

                    // The id column is used as the enterprise serial for the second part of the
                    // cell text.
                    Grid1.Rows[j].Cells[0].Value = trans + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + DA[i][7],
                                                  App.DataName);
                }
                trans = "";
                // Oper values 1, 2 and 3 map to Save, Update and Delete in the active language.
                // Any other value leaves the cell empty.
                switch (DA[i][2])
                {
                    case "1":
                        if (App.Lang == 0)
                        {
                            trans = "حفظ";
                            break;
                        }
                        trans = "Save";
                        break;
                    case "2":
                        if (App.Lang == 0)
                        {
                            trans = "تعديل";
                            break;
                        }
                        trans = "Update";
                        break;
                    case "3":
                        if (App.Lang == 0)
                        {
                            trans = "حذف";
                            break;
                        }
                        trans = "Delete";
                        break;
                }
                
                Grid1.Rows[j].Cells[1].Value = trans;
                Grid1.Rows[j].Cells[2].Value = DA[i][3];
                Grid1.Rows[j].Cells[3].Value = App.AdjustDate(DA[i][4]);
                Grid1.Rows[j].Cells[4].Value =  DA[i][5];
                trans = "";
                // The user serial from the log is resolved to a display name by a linear search of
                // the user combo's items. If no item matches, the cell stays empty.
                for (var k = 0; k < Cperson.Items.Count; k++)
                {
                    var ser = (Item)Cperson.Items[k];
                    if (ser.Serial == DA[i][6])
                    {
                        trans = ser.Descx;
                        break;
                    }
                }
                Grid1.Rows[j].Cells[5].Value =  trans;
                Grid1.Rows[j].Cells[6].Value =  DA[i][8];
                // DoEvents after each row lets the grid repaint and lets a new Go click raise
                // goRun, which ends this loop at the next check.
                Application.DoEvents();
            }
            Cursor = Cursors.Default;
        }

        private void RepExcel_Click(object sender, EventArgs e)
        {
            // Hands the grid to App.ShowExcel, so the export contains whatever the last Go run put
            // in the grid.
            App.ShowExcel(Grid1);
        }

    }
}
