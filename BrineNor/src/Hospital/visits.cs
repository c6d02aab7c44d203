/*
 * Records a doctor's visit for one patient: the diagnosis, follow-up days, fee, prescribed drugs
 * and requested labs, with the patient's earlier visits and the day's reservations beside them.
 * The constructor fills the doctor and clinic combos. Picking a doctor reloads the reservations,
 * Spec, the clinic and the lab list. Putting a ref into Patient, whether typed, searched, created
 * or taken from a reservation, makes Patient_TextChanged load the patient and GetAll load the
 * history. Save runs CheckData and then SaveRec, which writes the visit, drug and lab rows, flags
 * the reservation and may post a fee charge. Two print buttons build prescription and lab request
 * sheets from XML layouts.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;
using System.Globalization;
using printing;
namespace BrineNor.Hospital
{
   public class visits : Form
   {
       /// <summary>
       /// Set from doctors.speciality whenever the doctor changes. FillLab puts it unquoted into
       /// its query, and button2 passes it to psheet.
       /// </summary>
       public string Spec;
       private Button button5;
       private Button Save;
       private Button button3;
       private Panel panel2;
       private Button Lapp;
       private Button Deugp;
       private TextBox Fees;
       private Label label13;
       private CheckedListBox Clab;
       private Label label9;
       private TextBox Days;
       private Label label8;
       private DataGridView grid3;
       private Label label17;
       private ComboBox Cdoctors;
       private Label label11;
       private TextBox Reference;
       private Label label2;
       private DateTimePicker Edate;
       private TextBox Status;
       private Label label14;
       private Label label1;
       private Button button2;
       private Button button1;
       private Button Payee;
       private Label Age;
       private Label label19;
       private DataGridView grid1;
       private TextBox Description;
       /// <summary>
       /// Public so other forms can set a patient ref. Any change to its text runs
       /// Patient_TextChanged, which reloads the whole form.
       /// </summary>
       public TextBox Patient;
       private Label label3;
       private Panel Cap;
       private LinkLabel Cls;
       private Label Head;
       private TextBox Place;
       private ListBox listBox1;
       private Label label5;
       private Button New;
       private Label label4;
       private Label label7;
       private Label label6;
       private Label label10;
       /// <summary>
       /// Disabled in the designer, so its selection changes only in code, when
       /// Cdoctors_SelectedIndexChanged matches the doctor's clinic.
       /// </summary>
       public ComboBox Cclinic;
       private Label label15;
       private IContainer components = null;
      
        /// <summary>
        /// The doctor argument is a ref that SetComboSelection matches against the Cdoctors items.
        /// </summary>
        public visits(string doctor)
        {
            InitializeComponent();
            // Only "" and "0" are replaced here, so any other value Spec holds at this point is
            // kept.
            if (Spec == "" || Spec=="0") Spec = "1";
           
            App.LoadTheme(this);
            Save.Enabled = true;
            if (App.Lang == 0) App.Rtl(this);
          
            // Cdoctors_SelectedIndexChanged and GetRes cast each entry to Item, so the entries
            // FillType adds must be Item objects.
            DataBase.FillType(Cdoctors, "9");
            List<List<string>> fres=DataAccess.ExecQuary("select ref,descx from clinics", App.AlDataName);
            // Row 0 of an ExecQuary result is skipped, as it is in every loop in this form. Data
            // rows start at index 1, so a Count of 1 means no rows.
            for (int j = 1; j < fres.Count; j++)
            {
                // The clinic ref goes into both of the first two arguments, with descx third. This
                // is the same argument order GetRes uses for patient, serial and description.
                Item it = new Item(fres[j][0], fres[j][0], fres[j][1]);
                Cclinic.Items.Add(it);
            }
            

            DataBase.SetComboSelection(Cdoctors, doctor);

            int i;
            // Neither grid gets columns from the designer, so they are added here. grid1 gets a
            // single diagnosis column. grid3 gets drug at index 0 and dose at index 1, which are
            // the indices SaveRec and dprint read.
            if (App.Lang == 0)
            {
                i = grid1.Columns.Add("", "الوصف");
                grid1.Columns[i].Width = 350;
                // Only grid1 can be edited in place, and gride writes each edit back. grid3 is
                // read-only in the designer, so its rows come only from drugbro.
                grid1.Columns[i].ReadOnly = false;
                i = grid3.Columns.Add("", "الدواء");
                grid3.Columns[i].Width = 150;

                i = grid3.Columns.Add("", "الجرعة");
                grid3.Columns[i].Width = 150;
            }
            else
            {
                i = grid1.Columns.Add("", "Diagnose");
                grid1.Columns[i].Width = 360;
                grid1.Columns[i].ReadOnly = false;
                i = grid3.Columns.Add("", "Drug");
                grid3.Columns[i].Width = 150;

                i = grid3.Columns.Add("", "Dose");
                grid3.Columns[i].Width = 150;
            }
            // A single click on a history row opens that visit's details. Finishing an edit saves
            // the new diagnosis text.
            grid1.Click += new EventHandler(gridclick);
            grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            // Setting SelectedIndex raises Cdoctors_SelectedIndexChanged. That loads the
            // reservations, Spec, the clinic and the lab list. It runs only when the doctor
            // argument above selected nothing.
            if (Cdoctors.Items.Count > 0 && Cdoctors.SelectedIndex == -1)
                Cdoctors.SelectedIndex = 0;
            // grid3 double-click opens the drug browser. listBox1 double-click loads the patient
            // of the chosen reservation.
            grid3.DoubleClick += new EventHandler(grid3click);
            listBox1.DoubleClick += new EventHandler(ProcessRes);
        }
        /// <summary>
        /// Doubles single quotes so the text stays inside a '...' SQL literal. A null input becomes
        /// "".
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        /// <summary>
        /// Uses the invariant culture and allows only a leading sign. Patient refs pass this check
        /// before they are concatenated unquoted into SQL.
        /// </summary>
        private static bool IsInteger(string s)
        {
            long n;
            return s != null && long.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out n);
        }
        /// <summary>
        /// Allows a sign and a decimal point but no thousands separator, so "1,5" fails and "1.5"
        /// passes.
        /// </summary>
        private static bool IsNumber(string s)
        {
            decimal n;
            return s != null && decimal.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out n);
        }
        /// <summary>
        /// Double-clicking a reservation loads its patient. When Serial is "0", the patient is
        /// looked up by name. If no patient has that name, the patient form opens prefilled, and
        /// the new ref is written back onto the reservation row.
        /// </summary>
        private void ProcessRes(object sender, EventArgs e)
        {
            
            if (listBox1.SelectedItem != null)
            {
                Item it = (Item)listBox1.SelectedItem;
                if (it.Serial != "0")
                {
                    // Setting Patient.Text here triggers the full patient reload.
                    Patient.Text = it.Serial;
                }
                else
                {
                    string pat = DataAccess.ExecVal("select ref from patient where descx='" + SqlText(it.Descx) + "'", App.AlDataName);
                    // ExecVal yields "" when no patient has this name, which sends the code on to
                    // create one.
                    if (pat != "") Patient.Text = pat;
                    else
                    {
                        patient patfrm = new patient();
                        patfrm.Description.Text = it.Descx;
                        // The new patient form opens with the doctor currently chosen on this
                        // form.
                        DataBase.SetComboSelection(patfrm.Cdoctor, DataBase.GetComboSelection(Cdoctors));
                        patfrm.ShowDialog();
                        // The ref is read again by name after the dialog closes. If the dialog
                        // saved nothing, this is "" and the update below runs with an empty
                        // patient value.
                        Patient.Text = DataAccess.ExecVal("select ref from patient where descx='" + SqlText(it.Descx) + "'", App.AlDataName);
                        // Patient_TextChanged has already run for the new ref by now. This update
                        // links the reservation whose serial is it.Ref to that patient in the
                        // TransName database.
                        DataAccess.Exec("update reserve set patient=" + Patient.Text + " where serial=" + it.Ref, App.TransName);
                    }
                   
                }
            }
        }
        /// <summary>
        /// Any change to Patient.Text, typed or set in code, clears the visit fields and reloads
        /// them. An empty or non-integer value leaves the form cleared.
        /// </summary>
        private void Patient_TextChanged(object sender, EventArgs e)
        {
            // Another patient's visit is a new visit: the next save takes a new ref.
            Reference.Text = "";
            Description.Text = "";
            Age.Text = "";
            Place.Tag = null;
            Place.Text = "";
            grid1.Rows.Clear();
            grid3.Rows.Clear();
            // The ref must pass IsInteger because it goes unquoted into the query below.
            if (Patient.Text != "" && IsInteger(Patient.Text))
            {
                // A Count above 1 means a patient row was found. Otherwise the form stays cleared
                // and Description stays empty, and CheckData then refuses to save.
                List<List<string>> res = DataAccess.ExecQuary("select descx,bdate,place from patient where ref=" + Patient.Text, App.AlDataName);

                if (res.Count > 1)
                {
                    Description.Text = res[1][0];
                    string bdate = res[1][1];
                    // Age is a plain difference of years. A patient born in December 2000 shows 24
                    // in January 2024.
                    if (bdate != "") Age.Text = (DateTime.Now.Year - DateTime.Parse(bdate).Year).ToString();
                    if (res[1][2] != "" & res[1][2] != "0")
                    {
                        // Place.Tag keeps the enterprise serial. SaveRec uses it as the payee of
                        // the fee charge.
                        Place.Tag = res[1][2];
                        // The enterprise name is read from App.DataName, which is a different
                        // database from the one holding the patient.
                        Place.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + res[1][2], App.DataName);
                    }
                    // Besides loading the history, GetAll also blanks Status, Days and Fees, so
                    // each patient starts with an empty visit entry.
                    GetAll();
                }
            }
           
        }
        private void Payee_Click(object sender, EventArgs e)
        {
            // keybro is shown modally over the patient table. When it closes, the first entry in
            // App.Choices supplies the ref.
            keybro frmpye = new keybro(1,"patient",App.AlDataName);
            frmpye.ShowDialog();
            if(App.Choices.Count>0)
                Patient.Text = App.Choices[0].Ref;
        }
       
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // SaveRec runs only when every check passes. The cursor is reset either way.
            if (CheckData())
                SaveRec();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Every check runs, so the user sees all failing messages at once, not only the first.
        /// </summary>
        private bool CheckData()
        {
            bool ck = true;
            
            // Description is filled only when Patient_TextChanged found a matching patient row. An
            // empty Description therefore means the ref matched nothing.
            if (Description.Text == "" || !IsInteger(Patient.Text))
            {
                MessageBox.Show("Patient Not Defined");
                ck = false;
            }
            if (Days.Text != "" && !IsNumber(Days.Text))
            {
                MessageBox.Show("Days Not Valid");
                ck = false;
            }
            if (Fees.Text != "" && !IsNumber(Fees.Text))
            {
                MessageBox.Show("Fees Not Valid");
                ck = false;
            }
            // The doctor's ref goes unquoted into the visits insert, so a selection is required.
            if (Cdoctors.SelectedIndex == -1)
            {
                MessageBox.Show("Doctor Not Defined");
                ck = false;
            }
            // Status is the diagnosis stored in visits.status. It is also the text that shows up
            // later in the history grid.
            if (Status.Text=="")
            {
                MessageBox.Show("Diagnose Not Defined");
                ck = false;
            }
            return ck;

        }
        /// <summary>
        /// Saves the visit under Reference. A new visit takes max(ref)+1, or 1 when the table is
        /// empty. An existing reference is deleted and then inserted again, together with its drug
        /// and lab rows. Reference is cleared after the save, so the next visit takes a new ref.
        /// </summary>
        private void SaveRec()
        {
            string recSql;
            string refer;
            if (Reference.Text == "")
            {
                // With refs 1 to 7 already stored, this returns 8. On an empty table ExecVal
                // yields "", which is handled next.
                recSql = "select max(ref)+1 from visits";
                refer = DataAccess.ExecVal(recSql, App.AlDataName);
                if (refer == "") refer = "1";
                Reference.Text = refer;
            }
            // Days and Fees are inserted unquoted, so an empty box must become 0 first.
            if (Days.Text == "") Days.Text="0";
            if (Fees.Text == "") Fees.Text = "0";
            // Flag 1 removes the patient's reservation for this date from the list, because GetRes
            // shows only flag=0.
            DataAccess.Exec("update reserve set flag=1 where patient="+Patient.Text+" and edate=" + App.PrepDate(Edate.Value), App.TransName);
            // The deletes come before the inserts. Saving an existing ref therefore replaces its
            // header, drug and lab rows instead of duplicating them.
            DataAccess.Exec("delete from visits where ref=" + Reference.Text, App.AlDataName);
            DataAccess.Exec("delete from visitd where ref=" + Reference.Text, App.AlDataName);
            DataAccess.Exec("delete from visitr where ref=" + Reference.Text, App.AlDataName);
            // Dates for the visits tables are quoted text in App.DateFormat. The reserve updates
            // use App.PrepDate unquoted instead.
            DataAccess.Exec("insert into visits(ref,edate,patient,doctor,status,days,fees,clinic) values(" + Reference.Text+ ",'" + Edate.Value.ToString(App.DateFormat) + "'," + Patient.Text+
                    "," + DataBase.GetComboSelection(Cdoctors) + ",'" + SqlText(Status.Text) + "'," + Days.Text + "," + Fees.Text +","+DataBase.GetComboSelection(Cclinic)+")", App.AlDataName);
            // Each drug row carries its drug id in Tag. Cells[0] holds the drug name and Cells[1]
            // the dose.
            for (int i = 0; i < grid3.Rows.Count; i++)
            {
                DataAccess.Exec("insert into visitd(ref,edate,patient,drug,dose,drugt) values(" + Reference.Text + ",'" + Edate.Value.ToString(App.DateFormat) + "'," + Patient.Text + 
                    "," + grid3.Rows[i].Tag.ToString() + ",'" + SqlText(grid3.Rows[i].Cells[1].Value.ToString()) + "','" + SqlText(grid3.Rows[i].Cells[0].Value.ToString()) + "')", App.AlDataName);

            }
            // Only checked labs are stored. Each one is saved with its lab serial as ray and its
            // name as descx.
            for (int i = 0; i <Clab.CheckedItems.Count; i++)
            {
                Item it = (Item)Clab.CheckedItems[i];
                DataAccess.Exec("insert into visitr(ref,edate,patient,ray,descx) values(" + Reference.Text + ",'" + Edate.Value.ToString(App.DateFormat) + "'," + Patient.Text +
                    "," + it.Ref + ",'" + SqlText(it.Descx) + "')", App.AlDataName);

            }
            

            // A charge is posted only when a fee exists and the patient has an enterprise in
            // Place.Tag. Its ref is max(ref)+1 in the TransName database, and 1 when that table is
            // empty.
            if (Fees.Text != "" & Fees.Text != "0" & Place.Tag != null)
            {
                // This max(ref) comes from the visits table in the TransName database, not the
                // visit table used above. With a max of 41 the charge takes ref 42.
                string serial = DataAccess.ExecVal("Select max(ref) from visits", App.TransName);
                if (serial == "" || serial == "0") serial = "1";
                else serial = (int.Parse(serial) + 1).ToString();

                // The payee is the enterprise serial taken from Place.Tag, and the amount is the
                // fee text. id is 0, curr is 0 and rate is 1 on every charge.
                DataAccess.Exec("insert into visits(ref,id,[date],payee,amount,curr,rate) values(" + serial + ",0,'" + Edate.Value.ToString(App.DateFormat) + "', " + Place.Tag.ToString() +
                    ","+Fees.Text+",0,1)", App.TransName);
                
            }
            // GetAll clears the entry fields and reloads the history. GetRes drops the now-flagged
            // reservation.
            Reference.Text = "";
            GetAll();
            GetRes();

        }
        public void GetAll()
        {
            // These resets run before the patient check. A call with no valid patient still leaves
            // the entry fields and both grids empty.
            Status.Text = "";
            Days.Text = "";
            Fees.Text = "";
            grid3.Rows.Clear();
            grid1.Rows.Clear();
            if (!IsInteger(Patient.Text)) return;
            // Each history row stores its visit ref in the cell Tag. gridclick and gride read it
            // back from there.
            List<List<string>> dres = DataAccess.ExecQuary("select ref,status,edate from visits where patient=" + Patient.Text + " order by serial desc", App.AlDataName);
            
            for (int i = 1; i < dres.Count; i++)
            {
                // Rows.Add returns the index of the new row, and that index is used to fill it.
                int n = grid1.Rows.Add();
                // The tall rows leave room for multi-line diagnoses, since the cell style wraps
                // text.
                grid1.Rows[n].Height = 60;
                grid1.Rows[n].Cells[0].Tag = dres[i][0];
                grid1.Rows[n].Cells[0].Value=dres[i][1];
              
            }
   
        }

       /// <summary>
       /// Writes an edited diagnosis straight back to the database when editing ends. Rows without
       /// a Tag are not written.
       /// </summary>
       private void gride(object sender, DataGridViewCellEventArgs e)
        {
            // grid1 has only the diagnosis column, so the current cell is always the one that was
            // just edited.
            if (grid1.CurrentCell!=null)
            {
                if (grid1.CurrentCell.Tag != null)
                {
                    DataAccess.Exec("update visits set status='" + SqlText(grid1.CurrentCell.Value.ToString()) + "' where ref=" + grid1.CurrentCell.Tag.ToString(), App.AlDataName);
                }
            }
            }
        private void gridclick(object sender, EventArgs e)
        {
            // The cell Tag set by GetAll carries the visit ref. The visitd form is opened modally
            // for that ref.
            if (grid1.CurrentRow == null) return;
            visitd frm = new visitd(grid1.CurrentRow.Cells[0].Tag.ToString());
            frm.ShowDialog();
        }
        private void grid3click(object sender, EventArgs e)
        {
            // drugbro receives grid3 itself and fills its rows directly.
            drugbro frm = new drugbro(grid3);
            frm.ShowDialog();
        }
        /// <summary>
        /// Loads the labs for the current Spec, so it must run after Spec is set.
        /// </summary>
        private void FillLab()
        {
           
            Clab.Items.Clear();
            // Labs are matched by labs.ref against Spec, which goes into the query unquoted.
            // Serial and Ref both hold the lab serial.
            List<List<string>> res = DataAccess.ExecQuary("select serial,descx from labs where ref=" + Spec, App.AlDataName);
            for (int i = 1; i < res.Count; i++)
            {
                Item it = new Item();
                it.Serial = res[i][0];
                it.Ref = res[i][0];
                it.Descx = res[i][1];
                Clab.Items.Add(it);
            }
           
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the archive form for the current patient without blocking this form. Nothing
            // happens when no ref has been entered.
            if (Patient.Text != "")
            {
                arcfrm frm=new arcfrm();
                frm.Patient.Text = Patient.Text;
                frm.Show();
            }

        }
        private void button2_Click(object sender, EventArgs e)
        {

            if (Patient.Text != "")
            {
                // The sheet form receives both the current Spec and the patient ref.
                psheet frm = new psheet(Spec,Patient.Text);
                frm.Show();
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Unlike the other buttons, this one opens the reports form even when Patient is
            // empty. It passes the displayed name as well.
            preports frm = new preports(Patient.Text);
            frm.NameTxt = Description.Text;
            frm.Show();

        }

        private void button5_Click(object sender, EventArgs e)
        {
            if (Patient.Text != "")
            {
                // Opens the surgery form for the patient without blocking, and only when a ref is
                // present.
                hopers frm = new hopers(Patient.Text);
                frm.Show();
            }

        }

        /// <summary>
        /// GetRes does not depend on Spec, but FillLab does, so Spec has to be read before FillLab
        /// is called.
        /// </summary>
        private void Cdoctors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // GetRes runs first and only needs the selected doctor. Spec, the clinic and the labs
            // follow.
            GetRes();
            Item it=(Item)Cdoctors.SelectedItem;
            Spec = DataAccess.ExecVal("select speciality from doctors where ref=" + it.Ref, App.AlDataName);
            // The clinic comes from the clinicdoctor row whose serial equals the doctor's ref.
            // SetComboSelection then picks it in the disabled Cclinic.
            string clinic = DataAccess.ExecVal("select ref from clinicdoctor where serial=" + it.Ref, App.AlDataName);
            DataBase.SetComboSelection(Cclinic, clinic);
            FillLab();
        }
        /// <summary>
        /// Lists only unflagged reservations of the selected doctor on the Edate day. The list is
        /// cleared even when no doctor is selected.
        /// </summary>
        public void GetRes()
        {
            listBox1.Items.Clear();
            if (Cdoctors.SelectedItem != null)
            {
                Item it = (Item)Cdoctors.SelectedItem;
                string doctor = it.Ref;
                // Reservations live in the TransName database. The date goes in through
                // App.PrepDate, the same form SaveRec uses when it flags one.
                List<List<string>> dres = DataAccess.ExecQuary("select patient,serial,descx from reserve where flag=0 and doctor=" +doctor+" and edate="+App.PrepDate(Edate.Value), App.TransName);

                for (int i = 1; i < dres.Count; i++)
                {
                     // The fields are kept as patient, serial and description. ProcessRes reads
                     // them back to load the patient and update the reservation.
                     it = new Item(dres[i][0], dres[i][1], dres[i][2]);
                    listBox1.Items.Add(it);
                }
            }
        }

        /// <summary>
        /// Nothing reloads on a date change. The reservation list keeps the date of the last GetRes
        /// call until the doctor changes or a save runs.
        /// </summary>
        private void Edate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void Deugp_Click(object sender, EventArgs e)
        {
            // When App.Demo is 1, the license text is shown instead of printing. Otherwise the
            // prescription goes straight to the printer, not to a preview.
            if (App.Demo == 1)
            {
                MessageBox.Show(App.LicenseTxt);
            }
            else
                dprint(1);

        }
        /// <summary>
        /// The print layout is read from visit.xml. If the file is missing, a default layout is
        /// written first and then loaded. A flg of 0 previews the prescription, and any other value
        /// prints it.
        /// </summary>
        private void dprint(int flg)
        {
            // A bare file name, so it is resolved against the process's current directory.
            string doc= "visit.xml";
            PrintReport myRep;
            PrintCell cell;
            if (!File.Exists(doc))
            {
                // The default layout has one header cell named pat and two detail cells, at left
                // 50 and at left 170. These give the drug and dose columns.
                myRep = new PrintReport(0, 0);
                myRep.HeadHeight = 250F;
                myRep.DetsHeight = 200F;
                                cell = new PrintCell();
                cell.Top = 200;
                cell.Left = 50;
                cell.Width = 300;
                cell.Name = "pat";
                cell.Align = "2";
                myRep.Header.Add(cell);

                cell = new PrintCell();
                cell.Top = 10;
                cell.Left = 50;
                cell.Width = 300;
                myRep.Details.Add(cell);

                cell = new PrintCell();
                cell.Top = 50;
                cell.Left = 170;
                cell.Width = 300;
                myRep.Details.Add(cell);
                myRep.Save(doc);

            }
            PrintReport myRpt = new PrintReport(doc, 0);
                // Header values are set by index: patient name at 0, visit date at 1, patient ref
                // at 2.
                myRpt.SetVal("Header", 0, Description.Text );
                myRpt.SetVal("Header", 1,Edate.Value.ToShortDateString());
                myRpt.SetVal("Header", 2, Patient.Text);
                // Each detail line takes the drug name and then the dose, in the same column order
                // as grid3.
                for (int i = 0; i < grid3.Rows.Count; i++)
                {
                    List<string> l = new List<string>();
                    l.Add(grid3.Rows[i].Cells[0].Value.ToString());
                    l.Add(grid3.Rows[i].Cells[1].Value.ToString());
                    myRpt.Dvalues.Add(l);
                }
                if (flg == 0)
                    myRpt.ShowPrev(this.MdiParent);
                else
                    myRpt.ShowPrint();
           



        }
        /// <summary>
        /// Same flow as dprint, but it uses request.xml and prints one line per checked lab.
        /// </summary>
        private void rprint(int flg)
        {
            string doc = "request.xml";
            PrintReport myRep;
            PrintCell cell;
            if (!File.Exists(doc))
            {
                // A shorter header than the prescription and a single detail cell, since each lab
                // line carries only one value.
                myRep = new PrintReport(0, 0);
                myRep.HeadHeight = 150F;
                myRep.DetsHeight = 200F;
                cell = new PrintCell();
                cell.Top = 130;
                cell.Left = 50;
                cell.Width = 300;
                cell.Name = "pat";
                cell.Align = "2";
                myRep.Header.Add(cell);

                cell = new PrintCell();
                cell.Top = 10;
                cell.Left = 50;
                cell.Width = 300;
                myRep.Details.Add(cell);

                myRep.Save(doc);

            }
            PrintReport myRpt = new PrintReport(doc, 0);
            myRpt.SetVal("Header", 0, Description.Text);
           
            // Only checked labs are printed, each as a one-value line taken from the Item's Descx.
            for (int i = 0; i < Clab.CheckedItems.Count; i++)
            {
                Item it=(Item)Clab.CheckedItems[i];
                List<string> l = new List<string>();
                l.Add(it.Descx);
                myRpt.Dvalues.Add(l);
            }
            if (flg == 0)
                myRpt.ShowPrev(this.MdiParent);
            else
                myRpt.ShowPrint();
        }

        private void Lapp_Click(object sender, EventArgs e)
        {
            // In demo mode only the license text is shown. Otherwise the lab request is printed at
            // once.
            if (App.Demo == 1)
            {
                MessageBox.Show(App.LicenseTxt);
            }
            else
                rprint(1);
        }

        private void New_Click(object sender, EventArgs e)
        {
            // The patient form opens empty, without the name or doctor prefill that ProcessRes
            // supplies.
            patient patfrm = new patient();
            patfrm.ShowDialog();
            // The new patient is taken to be the one with the highest ref. If the dialog is
            // cancelled, the latest existing patient is loaded.
            Patient.Text = DataAccess.ExecVal("select max(ref) from patient", App.AlDataName);
        }

        /// <summary>
        /// No action is taken here, since Cclinic is disabled and changes only when the doctor
        /// changes.
        /// </summary>
        private void Cclinic_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer component container only during an explicit dispose, then runs the
        /// base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each captioned control keeps its Arabic caption in Tag next to the
        /// English Text. Column definitions for both grids are added by the constructor, not here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.panel2 = new Panel();
            this.label7 = new Label();
            this.label6 = new Label();
            this.Lapp = new Button();
            this.Deugp = new Button();
            this.Age = new Label();
            this.Fees = new TextBox();
            this.label13 = new Label();
            this.Clab = new CheckedListBox();
            this.label19 = new Label();
            this.label9 = new Label();
            this.Days = new TextBox();
            this.label8 = new Label();
            this.grid3 = new DataGridView();
            this.label17 = new Label();
            this.Cdoctors = new ComboBox();
            this.label11 = new Label();
            this.Reference = new TextBox();
            this.label2 = new Label();
            this.Edate = new DateTimePicker();
            this.Status = new TextBox();
            this.label14 = new Label();
            this.label1 = new Label();
            this.grid1 = new DataGridView();
            this.Description = new TextBox();
            this.Patient = new TextBox();
            this.label3 = new Label();
            this.Cap = new Panel();
            this.Cclinic = new ComboBox();
            this.label15 = new Label();
            this.label10 = new Label();
            this.label4 = new Label();
            this.New = new Button();
            this.label5 = new Label();
            this.listBox1 = new ListBox();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.Payee = new Button();
            this.button5 = new Button();
            this.Save = new Button();
            this.button3 = new Button();
            this.button2 = new Button();
            this.button1 = new Button();
            this.Place = new TextBox();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.grid3)).BeginInit();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Gray;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.Lapp);
            this.panel2.Controls.Add(this.Deugp);
            this.panel2.Controls.Add(this.Age);
            this.panel2.Controls.Add(this.Fees);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.Clab);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.Days);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.grid3);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.Cdoctors);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.Reference);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.Edate);
            this.panel2.Controls.Add(this.Status);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new Point(28, 99);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(380, 462);
            this.panel2.TabIndex = 443;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(12, 166);
            this.label7.Name = "label7";
            this.label7.Size = new Size(185, 15);
            this.label7.TabIndex = 456;
            this.label7.Tag = "الأدوية والجرعات";
            this.label7.Text = "Drugs & Dose";
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(11, 293);
            this.label6.Name = "label6";
            this.label6.Size = new Size(190, 15);
            this.label6.TabIndex = 455;
            this.label6.Tag = "التحاليل والفحوص";
            this.label6.Text = "Lab & Checks";
            // 
            // Lapp
            // 
            this.Lapp.BackColor = Color.Lavender;
            this.Lapp.BackgroundImageLayout = ImageLayout.Stretch;
            this.Lapp.FlatAppearance.BorderColor = Color.Navy;
            this.Lapp.FlatStyle = FlatStyle.Flat;
            this.Lapp.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Lapp.ForeColor = Color.White;
            this.Lapp.Location = new Point(301, 393);
            this.Lapp.Name = "Lapp";
            this.Lapp.Size = new Size(66, 25);
            this.Lapp.TabIndex = 449;
            this.Lapp.Tag = "طباعة";
            this.Lapp.Text = "Prnt";
            this.Lapp.UseVisualStyleBackColor = false;
            this.Lapp.Click += new EventHandler(this.Lapp_Click);
            // 
            // Deugp
            // 
            this.Deugp.BackColor = Color.Lavender;
            this.Deugp.BackgroundImageLayout = ImageLayout.Stretch;
            this.Deugp.FlatAppearance.BorderColor = Color.Navy;
            this.Deugp.FlatStyle = FlatStyle.Flat;
            this.Deugp.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Deugp.ForeColor = Color.White;
            this.Deugp.Location = new Point(302, 263);
            this.Deugp.Name = "Deugp";
            this.Deugp.Size = new Size(66, 25);
            this.Deugp.TabIndex = 448;
            this.Deugp.Tag = "طباعة";
            this.Deugp.Text = "Prnt";
            this.Deugp.UseVisualStyleBackColor = false;
            this.Deugp.Click += new EventHandler(this.Deugp_Click);
            // 
            // Age
            // 
            this.Age.BackColor = Color.White;
            this.Age.BorderStyle = BorderStyle.FixedSingle;
            this.Age.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Age.ForeColor = Color.Blue;
            this.Age.Location = new Point(321, 6);
            this.Age.Name = "Age";
            this.Age.Size = new Size(41, 21);
            this.Age.TabIndex = 454;
            // 
            // Fees
            // 
            this.Fees.Location = new Point(91, 136);
            this.Fees.Name = "Fees";
            this.Fees.Size = new Size(56, 20);
            this.Fees.TabIndex = 447;
            // 
            // label13
            // 
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.White;
            this.label13.Location = new Point(8, 139);
            this.label13.Name = "label13";
            this.label13.Size = new Size(80, 21);
            this.label13.TabIndex = 446;
            this.label13.Tag = "قيمة";
            this.label13.Text = "Fees";
            // 
            // Clab
            // 
            this.Clab.FormattingEnabled = true;
            this.Clab.Location = new Point(11, 312);
            this.Clab.Name = "Clab";
            this.Clab.Size = new Size(359, 109);
            this.Clab.TabIndex = 444;
            // 
            // label19
            // 
            this.label19.BackColor = Color.Transparent;
            this.label19.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = Color.White;
            this.label19.Location = new Point(276, 7);
            this.label19.Name = "label19";
            this.label19.Size = new Size(39, 21);
            this.label19.TabIndex = 453;
            this.label19.Tag = "السن";
            this.label19.Text = "Age";
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(321, 137);
            this.label9.Name = "label9";
            this.label9.Size = new Size(37, 21);
            this.label9.TabIndex = 438;
            this.label9.Tag = "يوم";
            this.label9.Text = "Days";
            // 
            // Days
            // 
            this.Days.Location = new Point(258, 136);
            this.Days.Name = "Days";
            this.Days.Size = new Size(56, 20);
            this.Days.TabIndex = 183;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(161, 139);
            this.label8.Name = "label8";
            this.label8.Size = new Size(91, 21);
            this.label8.TabIndex = 182;
            this.label8.Tag = "إستشارة بعد";
            this.label8.Text = "Followup After";
            // 
            // grid3
            // 
            this.grid3.AllowUserToAddRows = false;
            this.grid3.BackgroundColor = Color.Honeydew;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(43, 72, 72);
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grid3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid3.ColumnHeadersHeight = 24;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.Lavender;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grid3.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid3.EnableHeadersVisualStyles = false;
            this.grid3.Location = new Point(9, 183);
            this.grid3.Name = "grid3";
            this.grid3.ReadOnly = true;
            this.grid3.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle3.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.grid3.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid3.RowHeadersWidth = 30;
            this.grid3.Size = new Size(361, 107);
            this.grid3.TabIndex = 180;
            this.grid3.Tag = "";
            this.grid3.Text = "dataGridView2";
            // 
            // label17
            // 
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = Color.MistyRose;
            this.label17.Location = new Point(145, 4);
            this.label17.Name = "label17";
            this.label17.Size = new Size(94, 19);
            this.label17.TabIndex = 176;
            this.label17.Tag = "الزيارة الحالية";
            this.label17.Text = "Curent Visit";
            this.label17.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cdoctors
            // 
            this.Cdoctors.FormattingEnabled = true;
            this.Cdoctors.Location = new Point(91, 61);
            this.Cdoctors.Name = "Cdoctors";
            this.Cdoctors.Size = new Size(271, 21);
            this.Cdoctors.TabIndex = 44;
            this.Cdoctors.SelectedIndexChanged += new EventHandler(this.Cdoctors_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(8, 64);
            this.label11.Name = "label11";
            this.label11.Size = new Size(80, 21);
            this.label11.TabIndex = 43;
            this.label11.Tag = "الطبيب";
            this.label11.Text = "Doctor";
            // 
            // Reference
            // 
            this.Reference.Location = new Point(91, 34);
            this.Reference.Name = "Reference";
            this.Reference.ReadOnly = true;
            this.Reference.Size = new Size(100, 20);
            this.Reference.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(196, 35);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 21);
            this.label2.TabIndex = 32;
            this.label2.Tag = "تاريخ";
            this.label2.Text = "Entry";
            // 
            // Edate
            // 
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(258, 34);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(104, 20);
            this.Edate.TabIndex = 31;
            this.Edate.ValueChanged += new EventHandler(this.Edate_ValueChanged);
            // 
            // Status
            // 
            this.Status.Location = new Point(91, 88);
            this.Status.Multiline = true;
            this.Status.Name = "Status";
            this.Status.Size = new Size(271, 42);
            this.Status.TabIndex = 38;
            // 
            // label14
            // 
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = Color.White;
            this.label14.Location = new Point(6, 88);
            this.label14.Name = "label14";
            this.label14.Size = new Size(80, 42);
            this.label14.TabIndex = 37;
            this.label14.Tag = "التشخيص او العمل";
            this.label14.Text = "Diagnose Or Procedure";
            this.label14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(8, 33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 21);
            this.label1.TabIndex = 29;
            this.label1.Tag = "رقم";
            this.label1.Text = "Reference";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.BackgroundColor = Color.Honeydew;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(43, 72, 72);
            dataGridViewCellStyle4.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = Color.Lavender;
            dataGridViewCellStyle5.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle5;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new Point(414, 349);
            this.grid1.MultiSelect = false;
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = false;
            this.grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle6.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 30;
            this.grid1.Size = new Size(380, 266);
            this.grid1.TabIndex = 452;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // Description
            // 
            this.Description.Location = new Point(28, 70);
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Size = new Size(198, 20);
            this.Description.TabIndex = 451;
            // 
            // Patient
            // 
            this.Patient.Location = new Point(97, 44);
            this.Patient.Name = "Patient";
            this.Patient.Size = new Size(93, 20);
            this.Patient.TabIndex = 450;
            this.Patient.TextChanged += new EventHandler(this.Patient_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(28, 45);
            this.label3.Name = "label3";
            this.label3.Size = new Size(68, 21);
            this.label3.TabIndex = 449;
            this.label3.Tag = "المريض";
            this.label3.Text = "Patient Ref";
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.Transparent;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cclinic);
            this.Cap.Controls.Add(this.label15);
            this.Cap.Controls.Add(this.label10);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.label5);
            this.Cap.Controls.Add(this.listBox1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(827, 650);
            this.Cap.TabIndex = 484;
            // 
            // Cclinic
            // 
            this.Cclinic.BackColor = Color.Lavender;
            this.Cclinic.Enabled = false;
            this.Cclinic.FlatStyle = FlatStyle.Flat;
            this.Cclinic.FormattingEnabled = true;
            this.Cclinic.Location = new Point(625, 70);
            this.Cclinic.Name = "Cclinic";
            this.Cclinic.Size = new Size(169, 21);
            this.Cclinic.TabIndex = 497;
            this.Cclinic.SelectedIndexChanged += new EventHandler(this.Cclinic_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = Color.White;
            this.label15.Location = new Point(548, 72);
            this.label15.Name = "label15";
            this.label15.Size = new Size(75, 15);
            this.label15.TabIndex = 496;
            this.label15.Tag = "العيادة";
            this.label15.Text = "Clinic";
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(415, 330);
            this.label10.Name = "label10";
            this.label10.Size = new Size(378, 20);
            this.label10.TabIndex = 458;
            this.label10.Tag = "أنقر مزدوجا أي سطر لإظهار تفاصيل الزيارة";
            this.label10.Text = "Double Click Any Raw To Display Visit Details";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(531, 306);
            this.label4.Name = "label4";
            this.label4.Size = new Size(144, 21);
            this.label4.TabIndex = 457;
            this.label4.Tag = "الزيارات السابقة";
            this.label4.Text = "Previous Visits";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // New
            // 
            this.New.BackColor = Color.LightSteelBlue;
            this.New.FlatAppearance.BorderColor = Color.SteelBlue;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(305, 42);
            this.New.Name = "New";
            this.New.Size = new Size(71, 24);
            this.New.TabIndex = 456;
            this.New.Tag = "جديد";
            this.New.Text = "Add";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(415, 79);
            this.label5.Name = "label5";
            this.label5.Size = new Size(103, 21);
            this.label5.TabIndex = 455;
            this.label5.Tag = "الحجز";
            this.label5.Text = "Reservations";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(415, 104);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(379, 199);
            this.listBox1.TabIndex = 454;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(789, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(30, 24);
            this.Cls.TabIndex = 284;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(334, 5);
            this.Head.Name = "Head";
            this.Head.Size = new Size(144, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "الزيارات";
            this.Head.Text = "Visits";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Payee
            // 
            this.Payee.BackColor = Color.LightSteelBlue;
            this.Payee.FlatAppearance.BorderColor = Color.SteelBlue;
            this.Payee.FlatStyle = FlatStyle.Flat;
            this.Payee.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Payee.ForeColor = Color.White;
            this.Payee.Location = new Point(228, 42);
            this.Payee.Name = "Payee";
            this.Payee.Size = new Size(71, 24);
            this.Payee.TabIndex = 455;
            this.Payee.Tag = "بحث";
            this.Payee.Text = "Search";
            this.Payee.UseVisualStyleBackColor = false;
            this.Payee.Click += new EventHandler(this.Payee_Click);
            // 
            // button5
            // 
            this.button5.BackColor = Color.Lavender;
            this.button5.BackgroundImageLayout = ImageLayout.Stretch;
            this.button5.FlatAppearance.BorderColor = Color.White;
            this.button5.FlatStyle = FlatStyle.Flat;
            this.button5.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button5.ForeColor = Color.Black;
            this.button5.Location = new Point(322, 568);
            this.button5.Name = "button5";
            this.button5.Size = new Size(83, 46);
            this.button5.TabIndex = 448;
            this.button5.Tag = "الجراحات";
            this.button5.Text = "Surgery";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.Lavender;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.Navy;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(315, 525);
            this.Save.Name = "Save";
            this.Save.Size = new Size(80, 32);
            this.Save.TabIndex = 444;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // button3
            // 
            this.button3.BackColor = Color.Lavender;
            this.button3.BackgroundImageLayout = ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = Color.White;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = Color.Black;
            this.button3.Location = new Point(236, 568);
            this.button3.Name = "button3";
            this.button3.Size = new Size(83, 46);
            this.button3.TabIndex = 447;
            this.button3.Tag = "تقارير";
            this.button3.Text = "Reports";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.BackColor = Color.Lavender;
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = Color.White;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = Color.Black;
            this.button2.Location = new Point(150, 568);
            this.button2.Name = "button2";
            this.button2.Size = new Size(83, 46);
            this.button2.TabIndex = 446;
            this.button2.Tag = "معلومات";
            this.button2.Text = "Sheet";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = Color.Lavender;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = Color.White;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.Black;
            this.button1.Location = new Point(64, 568);
            this.button1.Name = "button1";
            this.button1.Size = new Size(83, 46);
            this.button1.TabIndex = 445;
            this.button1.Tag = "أرشيف";
            this.button1.Text = "Archive";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // Place
            // 
            this.Place.Location = new Point(228, 70);
            this.Place.Name = "Place";
            this.Place.ReadOnly = true;
            this.Place.Size = new Size(177, 20);
            this.Place.TabIndex = 488;
            // 
            // visits
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(43, 72, 72);
            this.ClientSize = new Size(827, 650);
            this.Controls.Add(this.Place);
            this.Controls.Add(this.Payee);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.Patient);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "visits";
            this.Text = "visits";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.grid3)).EndInit();
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
    
}
