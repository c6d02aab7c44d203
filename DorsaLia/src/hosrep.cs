/*
 * Lists patient records of one kind within a date range, optionally narrowed by company, doctor
 * and clinic, and shows the sum of their amounts in label2. The constructor fills the filter
 * combos, then ShapGrid fills the type combo. Picking a type rebuilds the grid columns through one
 * of the Shap methods, and Go_Click clears the rows and calls the matching Do method. Each Do
 * method runs one range query and then, for every returned row, separate lookups for the patient
 * name, the company name and a third description. The Do methods write cells 0 to 5 by index, so
 * the column layout built for the selected type must be in place before Go is pressed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using Excel = Microsoft.Office.Interop.Excel;

namespace DorsaLia
{
    public partial class hosrep : System.Windows.Forms.Form
    {
        public hosrep()
        {
            InitializeComponent();
            // Lang 0 is also the value that selects the Arabic headings in ShapGrid and the Shap
            // methods, so the right-to-left layout goes with Arabic text.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            App.FillMonth(Cmonth);
            DataBase.FillCurr(Curr);
            DataBase.FillType(Cplace, "5");
            DataBase.FillType(Cdoctor, "9");
            // The loop starts at index 1, so row 0 of the returned list is never read as data;
            // every query loop in this form follows the same rule.
            List<List<string>> L = DataAccess.ExecQuary("select ref,descx from doctor", App.AlDataName);
            for (int i = 1; i < L.Count; i++)
            {
                // The ref column is passed as both of the first two Item arguments and descx as
                // the third.
                Item I = new Item(L[i][0], L[i][0], L[i][1]);
                // These doctor rows are appended after whatever FillType already put into Cdoctor,
                // so the combo holds both sets of entries.
                Cdoctor.Items.Add(I);
            }
            // Setting Ctype.SelectedIndex inside ShapGrid raises Ctype_SelectedIndexChanged,
            // because InitializeComponent has already wired that handler, so the Visits columns
            // exist as soon as the form is built.
            ShapGrid();
            if (App.CurApplication == App.ApplicationType.MedicalClinic)
            {
                // Clinic installs are locked to the first type (Visits); the index is already 0
                // here, so no second column rebuild happens.
                Ctype.SelectedIndex = 0;
                Ctype.Enabled = false;
            }
            // Clinics are loaded the same way as doctors; only DoVisits reads the Cclinic filter.
            L = DataAccess.ExecQuary("select ref,descx from clinics", App.AlDataName);
            for (int i = 1; i < L.Count; i++)
            {
                Item I = new Item(L[i][0], L[i][0], L[i][1]);
                Cclinic.Items.Add(I);
            }
        }

        /// <summary>
        /// The order of these five items defines the indices that Ctype_SelectedIndexChanged and
        /// Go_Click switch on, so an insertion here shifts every case.
        /// </summary>
        void ShapGrid()
        {
            if (App.Lang == 0)
            {
                Ctype.Items.Add("الزيارات");
                Ctype.Items.Add("الفحوص");
                Ctype.Items.Add("المعمل");
                Ctype.Items.Add("فواتير جراحة");
                Ctype.Items.Add("فواتير خروج");
            }
            else
            {
                Ctype.Items.Add("Visits");
                Ctype.Items.Add("Checks");
                Ctype.Items.Add("Labs");
                Ctype.Items.Add("Surgery Invoices");
                Ctype.Items.Add("Check Out Invoices");
            }
            Ctype.SelectedIndex = 0;
        }


    private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
    {
        // SelectedIndex is -1 when the selection is cleared; returning avoids building a month 0
        // date.
        if (this.Cmonth.SelectedIndex == -1) return;
        // Index 0 is taken as January, so this relies on the months being listed in calendar
        // order.
        int intMonth = this.Cmonth.SelectedIndex + 1;
        int iy = this.Sdate.Value.Year;
        // The quick pick keeps the year of the start date and only replaces the month. The dates
        // are built from year, month and day directly. For example, index 1 in
        // 2024 gives 1 February 2024 and 29 February 2024.
        this.Sdate.Value = new DateTime(iy, intMonth, 1);
        this.Edate.Value = new DateTime(iy, intMonth, System.DateTime.DaysInMonth(iy, intMonth));
    }//Cmonth_SelectedIndexChanged

    /// <summary>
    /// Only the columns are rebuilt here; the rows are filled later by Go_Click.
    /// </summary>
    private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
    {
        grid1.Columns.Clear();
        // Checks and Labs share one layout, and both invoice kinds share another, because their Do
        // methods fill the same six cell positions.
        switch (Ctype.SelectedIndex)
        {
            case 0://Visits
                ShapVisits();
                break;
            case 1://Checks
                ShapChecks();
                break;
            case 2://labs
                ShapChecks();//Notice
                break;
            case 3:// Invoices
                ShapInvs();
                break;
            case 4:// Check Out Invoices
                ShapInvs();//Notice
                break;
            case 5:// Statement
                ShapStat();//Notice
                break;
        }
    }//Ctype_SelectedIndexChanged

    /// <summary>
    /// Six columns in the order DoVisits writes them: reference, patient name, company, date,
    /// status text and fees. Columns.Add returns the new column index, which is then used to set
    /// the width.
    /// </summary>
    void ShapVisits()
    {
        int I;
        if (App.Lang == 0)
        {
            I = grid1.Columns.Add("", "رقم"); grid1.Columns[I].Width = 80;
            I = grid1.Columns.Add("", "اللإسم"); grid1.Columns[I].Width = 160;
            I = grid1.Columns.Add("", "الجهة"); grid1.Columns[I].Width = 120;
            I = grid1.Columns.Add("", "التاريخ"); grid1.Columns[I].Width = 90;
            I = grid1.Columns.Add("", "العمل"); grid1.Columns[I].Width = 160;
            I = grid1.Columns.Add("", "القيمة"); grid1.Columns[I].Width = 80;
        }
        else
        {
            I = grid1.Columns.Add("", "Reference"); grid1.Columns[I].Width = 80;
            I = grid1.Columns.Add("", "Name"); grid1.Columns[I].Width = 160;
            I = grid1.Columns.Add("", "Referal"); grid1.Columns[I].Width = 120;
            I = grid1.Columns.Add("", "Date"); grid1.Columns[I].Width = 90;
            I = grid1.Columns.Add("", "Procedure"); grid1.Columns[I].Width = 160;
            I = grid1.Columns.Add("", "Fees"); grid1.Columns[I].Width = 60;
        }
    }//ShapVisits

    /// <summary>
    /// Layout used by DoInvs and DoChkout: reference, patient, company, date, amount and currency
    /// description.
    /// </summary>
    void ShapInvs()
    {
        int I;
        if (App.Lang == 0)
        {
            I = grid1.Columns.Add("", "رقم"); grid1.Columns[I].Width = 80;
            I = grid1.Columns.Add("", "اللإسم"); grid1.Columns[I].Width = 160;
            I = grid1.Columns.Add("", "الجهة"); grid1.Columns[I].Width = 120;
            I = grid1.Columns.Add("", "التاريخ"); grid1.Columns[I].Width = 90;
            I = grid1.Columns.Add("", "القيمة"); grid1.Columns[I].Width = 70;
            I = grid1.Columns.Add("", "العملة"); grid1.Columns[I].Width = 80;
        }
        else
        {
            I = grid1.Columns.Add("", "Reference"); grid1.Columns[I].Width = 80;
            I = grid1.Columns.Add("", "Name"); grid1.Columns[I].Width = 160;
            I = grid1.Columns.Add("", "Referal"); grid1.Columns[I].Width = 120;
            I = grid1.Columns.Add("", "Date"); grid1.Columns[I].Width = 60;
            I = grid1.Columns.Add("", "Value"); grid1.Columns[I].Width = 70;
            I = grid1.Columns.Add("", "Currency"); grid1.Columns[I].Width = 80;
        }
    }//ShapInvs

    /// <summary>
    /// Layout used by DoChecks and DoLabs; the last column holds the check or lab description
    /// looked up from the record's chk field.
    /// </summary>
    void ShapChecks()
    {
        int I;
        if (App.Lang == 0)
        {
            I = grid1.Columns.Add("", "رقم"); grid1.Columns[I].Width = 80;
            I = grid1.Columns.Add("", "اللإسم"); grid1.Columns[I].Width = 160;
            I = grid1.Columns.Add("", "الجهة"); grid1.Columns[I].Width = 120;
            I = grid1.Columns.Add("", "التاريخ"); grid1.Columns[I].Width = 90;
            I = grid1.Columns.Add("", "القيمة"); grid1.Columns[I].Width = 70;
            I = grid1.Columns.Add("", "الفحص"); grid1.Columns[I].Width = 180;
        }
        else
        {
            I = grid1.Columns.Add("", "Reference"); grid1.Columns[I].Width = 80;
            I = grid1.Columns.Add("", "Name"); grid1.Columns[I].Width = 160;
            I = grid1.Columns.Add("", "Referal"); grid1.Columns[I].Width = 120;
            I = grid1.Columns.Add("", "Date"); grid1.Columns[I].Width = 60;
            I = grid1.Columns.Add("", "Value"); grid1.Columns[I].Width = 70;
            I = grid1.Columns.Add("", "Check"); grid1.Columns[I].Width = 80;
        }
    }//ShapChecks

    /// <summary>
    /// Seven columns whose positions are noted in the trailing comments, so any code filling this
    /// layout must use cells 0 to 6 in that order.
    /// </summary>
    void ShapStat()
    {
        int I;
        if (App.Lang == 0)
        {
            I = grid1.Columns.Add("", "مدين"); grid1.Columns[I].Width = 70;//0
            I = grid1.Columns.Add("", "دائن"); grid1.Columns[I].Width = 70;//1
            I = grid1.Columns.Add("", "ح مدينة"); grid1.Columns[I].Width = 80;//2
            I = grid1.Columns.Add("", "ح دائنة"); grid1.Columns[I].Width = 80;//3
            I = grid1.Columns.Add("", "رقم"); grid1.Columns[I].Width = 60;//4
            I = grid1.Columns.Add("", "تاريخ"); grid1.Columns[I].Width = 90;//5
            I = grid1.Columns.Add("", "وصف"); grid1.Columns[I].Width = 180;//6
        }
        else
        {
            I = grid1.Columns.Add("", "Debit Bal"); grid1.Columns[I].Width = 70;//0
            I = grid1.Columns.Add("", "Credit Bal"); grid1.Columns[I].Width = 70;//1
            I = grid1.Columns.Add("", "Debit"); grid1.Columns[I].Width = 80;//2
            I = grid1.Columns.Add("", "Credit"); grid1.Columns[I].Width = 80;//3
            I = grid1.Columns.Add("", "Ref"); grid1.Columns[I].Width = 60;//4
            I = grid1.Columns.Add("", "Date"); grid1.Columns[I].Width = 90;//5
            I = grid1.Columns.Add("", "Description"); grid1.Columns[I].Width = 180;//6
        }
    }//ShapStat
    /// <summary>
    /// Rows are cleared but the columns from the last type change stay, so the switch below must
    /// use the same index mapping as Ctype_SelectedIndexChanged. An index with no case leaves the
    /// grid empty and label2 unchanged.
    /// </summary>
    private void Go_Click(object sender, EventArgs e)
    {
        grid1.Rows.Clear();
        this.Cursor = Cursors.WaitCursor;
        switch (Ctype.SelectedIndex)
        {
            case 0://Visits
                DoVisits();
                break;
            case 1://Checks
                DoChecks();
                break;
            case 2://labs
                DoLabs();
                break;
            case 3:// Invoices
                DoInvs();
                break;
            case 4:// Check Out Invoices
                DoChkout();
                break;
        }
        this.Cursor = Cursors.Default;
    }//Go_Click

    /// <summary>
    /// Doctor and clinic filters are put into the SQL, but the company filter cannot be, because
    /// visits has no company column in the query. It is instead checked per row against the
    /// patient's place.
    /// </summary>
    public void DoVisits()
    {
        string palce = "";
        // palce holds the chosen company value and stays empty when nothing is selected.
        if (Cplace.SelectedIndex != -1 )
            palce = DataBase.GetComboSelection(Cplace);
        string doctor = "";
        if ((Cdoctor.SelectedIndex != -1 ))
            doctor =" and doctor="+ DataBase.GetComboSelection(Cdoctor);
        string clinic = "";
        if ((Cclinic.SelectedIndex != -1 ))
            clinic = " and clinic=" + DataBase.GetComboSelection(Cclinic);
        double tot = 0;
        // Both range ends are inclusive (>= and <=), and the dates are formatted by App.PrepDate
        // before being joined into the query text.
        List<List<string>> L = DataAccess.ExecQuary("select patient,edate,status,fees,doctor from visits where edate>=" +
            App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value)+ doctor + clinic, App.AlDataName);
        for (int i = 1; i < L.Count; i++)
        {
            string V = "";
            // One extra query per visit; only the place column of the result is used.
            List<List<string>> L2 = DataAccess.ExecQuary("select place,doctor,bdate from patient where ref=" + L[i][0], App.AlDataName);
            if (L2.Count > 1)
            {
                // If the patient has no row, V stays empty and the visit is listed whatever
                // company is selected.
                V = L2[1][0];
                // A visit is skipped only when a company is chosen and the patient's place
                // differs, e.g. chosen value 3 and patient place 5 skips the visit, while place 3
                // keeps it.
                if ((palce != "") & (palce != L2[1][0])) continue;
            }
            int I = grid1.Rows.Add();
            grid1.Rows[I].Cells[0].Value = L[i][0];
            grid1.Rows[I].Cells[1].Value = DataAccess.ExecVal("select descx from patient where ref=" + L[i][0], App.AlDataName);
            grid1.Rows[I].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + V, App.DataName);
            // The visit date goes through App.AdjustDate, unlike the other Do methods, which show
            // the stored date text as it is.
            grid1.Rows[I].Cells[3].Value = App.AdjustDate(L[i][1]);
            grid1.Rows[I].Cells[4].Value = L[i][2];
            grid1.Rows[I].Cells[5].Value = L[i][3];
            // A fee that fails to parse is left out of the total, but its row stays in the grid;
            // fees "150", "abc" and "200" list three rows and total 350.
            try
            {
                tot += double.Parse(L[i][3]);
            }
            catch (Exception) { }
        }
        // A zero total, including an empty result, shows "0"; any other total is formatted with
        // the current culture by ToString.
        if (tot != 0) label2.Text = tot.ToString();
        else label2.Text = "0";
    }//DoVisits

    /// <summary>
    /// Company and doctor filters both go into the SQL here, matched against the place and doctor
    /// columns of cinv, which is read from the TransName database.
    /// </summary>
    public void DoInvs()
    {
        string palce = "";
        if (Cplace.SelectedIndex != -1)
            palce =   DataBase.GetComboSelection(Cplace) ;
        string doctor = "";
        if (Cdoctor.SelectedIndex != -1)
            doctor= DataBase.GetComboSelection(Cdoctor);
        string Where = "";
        if (palce != "")
            Where = " and place=" + palce;
        if (doctor != "")
            Where += " and doctor=" + doctor;

        double tot = 0;
        // In cinv the guest column is the patient reference and payee is the company serial, used
        // in the lookups below.
        List<List<string>> L = DataAccess.ExecQuary("select ref,guest,payee,date,amount,curr from cinv where date>=" +
            App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + Where, App.TransName);
        for (int i = 1; i < L.Count; i++)
        {
            int I = grid1.Rows.Add();
            grid1.Rows[I].Cells[0].Value = L[i][0];
            grid1.Rows[I].Cells[1].Value = DataAccess.ExecVal("select descx from patient where ref=" + L[i][1], App.AlDataName);
            grid1.Rows[I].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + L[i][2], App.DataName);
            grid1.Rows[I].Cells[3].Value = L[i][3];
            grid1.Rows[I].Cells[4].Value = L[i][4];
            // The curr code is turned into its description from the curr table in App.DataName.
            grid1.Rows[I].Cells[5].Value =  DataAccess.ExecVal("select descx from curr where code=" + L[i][5], App.DataName);
            try
            {
                // Same totalling rule as DoVisits: amounts that fail to parse are listed but not
                // summed.
                tot += double.Parse(L[i][4]);
            }
            catch (Exception) { }
        }
        if (tot != 0) label2.Text = tot.ToString();
        else label2.Text = "0";
    }//Doinvs

    /// <summary>
    /// Same flow as DoInvs, but it reads the chkout table, whose patient and date columns are named
    /// patient and edate.
    /// </summary>
    public void DoChkout()
    {
        string palce = "";
        if (Cplace.SelectedIndex != -1)
            palce = DataBase.GetComboSelection(Cplace);
        string doctor = "";
        if (Cdoctor.SelectedIndex != -1)
            doctor = DataBase.GetComboSelection(Cdoctor);
        string Where = "";
        if (palce != "")
            Where = " and place=" + palce;
        if (doctor != "")
            Where += " and doctor=" + doctor;

        double tot = 0;
        // Place here is both the company filter column and the value looked up for the company
        // name.
        List<List<string>> L = DataAccess.ExecQuary("select ref,patient,place,edate,amount,curr from chkout where edate>=" +
            App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value) + Where, App.TransName);
        for (int i = 1; i < L.Count; i++)
        {
            int I = grid1.Rows.Add();
            grid1.Rows[I].Cells[0].Value = L[i][0];
            grid1.Rows[I].Cells[1].Value = DataAccess.ExecVal("select descx from patient where ref=" + L[i][1], App.AlDataName);
            grid1.Rows[I].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + L[i][2], App.DataName);
            grid1.Rows[I].Cells[3].Value = L[i][3];
            grid1.Rows[I].Cells[4].Value = L[i][4];
            grid1.Rows[I].Cells[5].Value = DataAccess.ExecVal("select descx from curr where code=" + L[i][5], App.DataName);
            try
            {
                tot += double.Parse(L[i][4]);
            }
            catch (Exception) { }
        }
        if (tot != 0) label2.Text = tot.ToString();
        else label2.Text = "0";
    }//DoChkout

    /// <summary>
    /// Unlike the invoice methods, the company filter is compared against the payee column of
    /// chkrec.
    /// </summary>
    public void DoChecks()
    {
        string palce = "";
        if (Cplace.SelectedIndex != -1)
            palce =  DataBase.GetComboSelection(Cplace);
        string doctor = "";
        if (Cdoctor.SelectedIndex != -1 )
            doctor = DataBase.GetComboSelection(Cdoctor);
        string Where = "";
        if (palce != "")
            Where = " and payee=" + palce;
        if (doctor != "")
            Where += " and doctor=" + doctor;

        double tot = 0;
        // The chk column is a reference into macchk, resolved to a description for the last grid
        // cell.
        List<List<string>> L = DataAccess.ExecQuary("select ref,patient,payee,edate,amount,chk from chkrec where edate>=" +
            App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value) + Where, App.TransName);
        for (int i = 1; i < L.Count; i++)
        {
            int I = grid1.Rows.Add();
            grid1.Rows[I].Cells[0].Value = L[i][0];
            grid1.Rows[I].Cells[1].Value = DataAccess.ExecVal("select descx from patient where ref=" + L[i][1], App.AlDataName);
            grid1.Rows[I].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + L[i][2], App.DataName);
            grid1.Rows[I].Cells[3].Value = L[i][3];
            grid1.Rows[I].Cells[4].Value = L[i][4];
            // Check descriptions are read from the AlDataName database, while the record itself
            // comes from TransName.
            grid1.Rows[I].Cells[5].Value = DataAccess.ExecVal("select descx from macchk where ref=" + L[i][5], App.AlDataName);
            try
            {
                // The amount column feeds the total with the same skip-on-parse-failure rule as
                // the other Do methods.
                tot += double.Parse(L[i][4]);
            }
            catch (Exception) { }
        }
        if (tot != 0) label2.Text = tot.ToString();
        else label2.Text = "0";
    }//DoChecks

    /// <summary>
    /// Same flow as DoChecks, but it reads labrec and resolves chk through the labs table by
    /// serial.
    /// </summary>
    public void DoLabs()
    {
        string palce = "";
        if (Cplace.SelectedIndex != -1)
            palce =  DataBase.GetComboSelection(Cplace);
        string doctor = "";
        if (Cdoctor.SelectedIndex != -1 )
            doctor = DataBase.GetComboSelection(Cdoctor);
        string Where = "";
        if (palce != "")
            Where = " and payee=" + palce;
        if (doctor != "")
            Where += " and doctor=" + doctor;
        double tot = 0;
        // The range and filter text are built exactly as in DoChecks, so both methods filter the
        // company through payee.
        List<List<string>> L = DataAccess.ExecQuary("select ref,patient,payee,edate,amount,chk from labrec where edate>=" + 
            App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value) + Where, App.TransName);
        for (int i = 1; i < L.Count; i++)
        {
            int I = grid1.Rows.Add();
            grid1.Rows[I].Cells[0].Value = L[i][0];
            grid1.Rows[I].Cells[1].Value = DataAccess.ExecVal("select descx from patient where ref=" + L[i][1], App.AlDataName);
            grid1.Rows[I].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + L[i][2], App.DataName);
            grid1.Rows[I].Cells[3].Value = L[i][3];
            grid1.Rows[I].Cells[4].Value = L[i][4];
            // The lab description fills the column that ShapChecks headed as the check name.
            grid1.Rows[I].Cells[5].Value = DataAccess.ExecVal("select descx from labs where serial=" + L[i][5], App.AlDataName);
            try
            {
                tot += double.Parse(L[i][4]);
            }
            catch (Exception) { }
        }
        if (tot != 0) label2.Text = tot.ToString();
        else label2.Text = "0";
    }//DoLabs
}//Class
}//NameSpace
