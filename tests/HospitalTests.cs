/*
 * Drives the hospital (app 5), clinic (app 9) and medical lab (app 25) screens the way a user
 * would. Each test calls Start, then opens screens with Menu, fills controls, clicks buttons, and
 * checks grids, labels, message texts and database values. It ends with Stop. Seed and SeedLab
 * insert master data with plain SQL, so a test can skip the data-entry screens. They are only
 * called after Start, because they write to the databases named by App.AlDataName and
 * App.DataName. Pick, Al and Rows are small helpers shared by every test: choosing an entry by its
 * text, reading one value, and listing a grid column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrineNor;
using DorsaLia;
using Xunit;
using static Tests.TestEnv;

namespace Tests
{
    /// <summary>Hospital (app 5), clinics (app 9) and medical labs (app 25): master data, bookings, visits, rooms and lab results.</summary>
    public class HospitalTests
    {
        /// <summary>Selects the entry of a combo box (or list) whose text is text.</summary>
        static void Pick(ListControl c, string text)
        {
            // Only a ComboBox or a ListBox is handled; any other ListControl fails the cast with
            // InvalidCastException, which fails the test.
            System.Collections.IList items = c is ComboBox b ? (System.Collections.IList)b.Items : ((ListBox)c).Items;
            // First throws InvalidOperationException when no entry shows the text, so a missing
            // entry fails the test here rather than selecting nothing. Matching uses ToString,
            // which is the text the control shows for Item entries.
            c.SelectedIndex = items.IndexOf(items.Cast<object>().First(o => o.ToString() == text));
            // Setting SelectedIndex raises the change events; DoEvents then processes pending
            // window messages so the screen's reaction is finished before the next step.
            Application.DoEvents();
        }

        /// <summary>
        /// Returns the value as text, which is why assertions compare with "0", "150" and so on
        /// rather than numbers.
        /// </summary>
        static string Al(string sql, params object[] args) => DataAccess.ExecVal(sql, App.AlDataName, args);


        /// <summary>
        /// The grid's new-row placeholder is skipped. A null cell becomes "" through
        /// Convert.ToString, which is what the empty occupant of a free room looks like in the room
        /// status check.
        /// </summary>
        static List<string> Rows(DataGridView g, int col = 0) => g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[col].Value)).ToList();

        /// <summary>
        /// The hospital's master data as HospitalMasterDataIsSaved saves it: speciality Cardiology with labs ECG and Echo, doctor
        /// Dr Hany, company Allianz (10 % discount), Heart clinic (Dr Hany, fee 150), patients Omar Said and
        /// Mona Ali of Allianz, machine X-Ray unit with checks Chest (80) and Hand (50), drug Aspirin.
        /// </summary>
        static void Seed()
        {
            // All hospital tables below live in the App.AlDataName database; the doctor, company,
            // machine and items are enterprise entries in App.DataName.
            string al = App.AlDataName;
            DataAccess.Exec("insert into speciality(ref,descx) values(1,'Cardiology')", al);
            // Two labs for speciality 1, serials 1 and 2, the same pair that
            // HospitalMasterDataIsSaved enters through the grid.
            DataAccess.Exec("insert into labs(ref,serial,descx) values(1,1,'ECG'),(1,2,'Echo')", al);
            // SaveNew gives back the new enterprise serial as text; the type code of "9" is the
            // one used for the doctor here.
            string doc = Item.SaveNew(DataItem.GetTypeCode("9"), "Dr Hany", "9", "", "enterprise", App.DataName);
            // The doctors table is keyed by the enterprise row's ref, which is looked up through
            // the serial just returned.
            long dref = long.Parse(DataAccess.ExecVal("select ref from enterprise where serial=" + doc, App.DataName));
            DataAccess.Exec("insert into doctors(ref,descx,speciality,phone,sec) values(?,'Dr Hany',1,'',0)", al, new object[] { dref });
            string comp = Item.SaveNew(DataItem.GetTypeCode("5"), "Allianz", "5", "", "enterprise", App.DataName);
            // The company's serial is its authority ref; disc 10 is the 10 % of the summary.
            DataAccess.Exec("insert into authority(ref,descx,disc,phone) values(?,'Allianz',10,'')", al, new object[] { long.Parse(comp) });
            DataAccess.Exec("insert into clinics(ref,descx,speciality) values(1,'Heart clinic',1)", al);
            // The clinic's doctor line carries the doctor's ref as its serial and the fee 150,
            // which the booking screen later copies into Price.
            DataAccess.Exec("insert into clinicdoctor(ref,serial,descx,comment,price) values(1,?,'Dr Hany','',150)", al, new object[] { dref });
            // Six values fill the six '?' markers in order, three per row: place, authority and
            // doctor. bdate is written as ISO text, the date form that the queries compare with.
            DataAccess.Exec("insert into patient(ref,descx,place,authority,doctor,bdate) values(1,'Omar Said',?,?,?,'1980-05-01 00:00:00'),(2,'Mona Ali',?,?,?,'1990-01-01 00:00:00')", al,
                new object[] { long.Parse(comp), long.Parse(comp), long.Parse(doc), long.Parse(comp), long.Parse(comp), long.Parse(doc) });
            string mac = Item.SaveNew(DataItem.GetTypeCode("10"), "X-Ray unit", "10", "", "enterprise", App.DataName);
            // serial is the machine's enterprise serial and ref the check's number: Chest 80 over
            // 15 and Hand 50 over 10, as HospitalMasterDataIsSaved's grid gives them.
            DataAccess.Exec("insert into macchk(serial,ref,descx,price,period) values(?,1,'Chest',80,15),(?,2,'Hand',50,10)", al, new object[] { long.Parse(mac), long.Parse(mac) });
            DataAccess.Exec("insert into drugs(ref,descx,company,speciality) values(1,'Aspirin',0,1)", al);
            // The dose '1 x 3' is what the visit test later finds stored as "Aspirin|1 x 3".
            DataAccess.Exec("insert into drugsd(ref,dose) values(1,'1 x 3')", al);
        }

        /// <summary>Patients, specialties, doctors, companies, clinics, machines and their checks are saved and come back.</summary>
        [Fact]
        public void HospitalMasterDataIsSaved()
        {
            // No Seed here: every row this test checks is entered through the screens, so the
            // patient count can drop to 0 after the delete.
            Start(5, 1, 1);
            var f = Menu(1, "512");
            Get<TextBox>(f, "Descx").Text = "Cardiology";
            var g = Get<DataGridView>(f, "grid1");
            // Rows added straight to the grid stand for the speciality's labs typed by the user.
            g.Rows.Add("ECG"); g.Rows.Add("Echo");
            Click(f, "Save");
            f = Menu(1, "513");
            Get<TextBox>(f, "Description").Text = "Dr Hany";
            Pick(Get<ComboBox>(f, "Cspec"), "Cardiology");
            Click(f, "Save");
            f = Menu(1, "514");
            Get<TextBox>(f, "Descx").Text = "Allianz";
            Get<TextBox>(f, "Discount").Text = "10";
            Click(f, "Save");
            f = Menu(1, "515");
            Get<TextBox>(f, "Descx").Text = "Heart clinic";
            Pick(Get<ComboBox>(f, "Cspec"), "Cardiology");
            Pick(Get<ComboBox>(f, "Cdoctor"), "Dr Hany");
            Get<TextBox>(f, "Price").Text = "150";
            // Add puts the chosen doctor and price on the clinic's grid; only then does Save store
            // them, giving the one row "150" checked later.
            Click(f, "Add");
            Click(f, "Save");
            f = Menu(1, "511");
            Get<TextBox>(f, "Description").Text = "Omar Said";
            Pick(Get<ComboBox>(f, "Cplace"), "Allianz");
            Pick(Get<ComboBox>(f, "Cdoctor"), "Dr Hany");
            Click(f, "Save");
            f = Menu(1, "516");
            Get<TextBox>(f, "Description").Text = "X-Ray unit";
            Click(f, "Save");
            f = Menu(1, "517");
            Pick(Get<ComboBox>(f, "Cmac"), "X-Ray unit");
            g = Get<DataGridView>(f, "Grid1");
            // Columns are name, price and period, the same order the Seed insert uses for macchk.
            g.Rows.Add("Chest", "80", "15"); g.Rows.Add("Hand", "50", "10");
            Click(f, "Save");

            // Each screen opened again shows what was saved.
            f = Menu(1, "512");
            Pick(Get<ComboBox>(f, "listBox1"), "Cardiology");
            Assert.Equal(new[] { "ECG", "Echo" }, Rows(Get<DataGridView>(f, "grid1")));
            f = Menu(1, "513");
            Pick(Get<ComboBox>(f, "listBox1"), "Dr Hany");
            Assert.Equal("Cardiology", Get<ComboBox>(f, "Cspec").Text);
            f = Menu(1, "514");
            Pick(Get<ComboBox>(f, "listBox1"), "Allianz");
            Assert.Equal("10", Get<TextBox>(f, "Discount").Text);
            f = Menu(1, "515");
            Pick(Get<ComboBox>(f, "listBox1"), "Heart clinic");
            // Column 1 of the clinic's grid is the doctor's price.
            Assert.Equal(new[] { "150" }, Rows(Get<DataGridView>(f, "grid1"), 1));
            f = Menu(1, "517");
            Pick(Get<ComboBox>(f, "Cmac"), "X-Ray unit");
            Assert.Equal(new[] { "Chest", "Hand" }, Rows(Get<DataGridView>(f, "Grid1")));
            // A patient is found by name, edited and deleted.
            f = Menu(1, "511");
            // Typing part of the name fills listBox1 with the matches; the first is Omar Said, the
            // only patient.
            Get<TextBox>(f, "Description").Text = "Omar";
            var list = Get<ListBox>(f, "listBox1");
            list.SelectedIndex = 0;
            // The double-click loads the patient into the form, shown by Cplace holding the
            // company again.
            DoubleClick(list);
            Assert.Equal("Allianz", Get<ComboBox>(f, "Cplace").Text);
            Get<TextBox>(f, "Phone").Text = "0100";
            Click(f, "Save");
            // The edit is checked in the database, not only on the screen.
            Assert.Equal("0100", Al("select phone from patient where descx='Omar Said'"));
            // Exactly one message is expected, the confirmation, answered Yes so the delete goes
            // ahead.
            Assert.Equal(new[] { "Are You Sure" }, Dialogs(() => Click(f, "Delete"), Answer(DialogResult.Yes)));
            // Omar Said was the only patient, so the delete leaves the table empty.
            Assert.Equal("0", Al("select count(*) from patient"));
            // A nameless patient is refused.
            Assert.Equal(new[] { "Name Should Be Defined" }, Dialogs(() => Click(f, "Save")));
            Stop();
        }

        /// <summary>A check is booked on a machine and a patient with a clinic's doctor; both show in the day's lists.</summary>
        [Fact]
        public void ChecksAndClinicVisitsAreBooked()
        {
            Start(5, 1, 1);
            Seed();
            var f = Menu(2, "521");
            Pick(Get<ComboBox>(f, "Cmac"), "X-Ray unit");
            Pick(Get<ComboBox>(f, "Ccheck"), "Chest");
            // A check without a patient is refused before anything is stored.
            Assert.Equal(new[] { "Name Should Be Defined" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Description").Text = "Omar";
            var list = Get<ListBox>(f, "listBox1");
            list.SelectedIndex = 0;
            // Picking the patient from the name search fills Description with the full name.
            DoubleClick(list);
            Assert.Equal("Omar Said", Get<TextBox>(f, "Description").Text);
            Pick(Get<ComboBox>(f, "Cdoctors"), "Dr Hany");
            Click(f, "Save");
            Get<TextBox>(f, "Description").Text = "Sara walk-in";
            // A walk-in is booked by name alone, with no patient picked from the list.
            Click(f, "Save");
            // Both bookings appear in comboBox1 in the order they were saved.
            Assert.Equal(new[] { "Omar Said", "Sara walk-in" }, Get<ComboBox>(f, "comboBox1").Items.Cast<Item>().Select(i => i.Descx));

            f = Menu(2, "522");
            // Neither a name nor a doctor is set yet, so the first Save only shows the refusal.
            Assert.Equal(new[] { "Name And Doctor Should Be Defined" }, Dialogs(() => Click(f, "Save")));
            Pick(Get<ComboBox>(f, "Cclinic"), "Heart clinic");
            // Choosing the clinic fills its doctor and fee from the clinicdoctor row seeded with
            // price 150.
            Assert.Equal("Dr Hany", Get<ComboBox>(f, "Cdoctors").Text);
            Assert.Equal("150", Get<TextBox>(f, "Price").Text);
            // Typing the patient number 2 selects Mona Ali without a name search.
            Get<TextBox>(f, "Pat").Text = "2";
            Click(f, "Save");
            Get<TextBox>(f, "Description").Text = "Sara walk-in";
            Click(f, "Save");
            var g = Get<DataGridView>(f, "grid1");
            Assert.Equal(new[] { "Mona Ali", "Sara walk-in" }, Rows(g));
            // Both bookings take the clinic's fee of 150.
            Assert.Equal(new[] { "150", "150" }, Rows(g, 1));
            // A reservation is deleted from the day's list.
            g.CurrentCell = g.Rows[1].Cells[0];
            Dialogs(() => Click(f, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal(new[] { "Mona Ali" }, Rows(g));
            Stop();
        }

        /// <summary>
        /// A reservation is seen by the doctor's visit screen, which saves the diagnosis, the drugs
        /// and the lab requests and charges the fee to the patient's company; a check and a lab test are
        /// recorded at their price and come back by number.
        /// </summary>
        [Fact]
        public void VisitsChecksAndLabTestsAreRecorded()
        {
            Start(5, 1, 1);
            Seed();
            var f = Menu(2, "522");
            Pick(Get<ComboBox>(f, "Cclinic"), "Heart clinic");
            Get<TextBox>(f, "Pat").Text = "1";
            // A booking for patient 1 at the Heart clinic is what the visit screen lists for Dr
            // Hany.
            Click(f, "Save");
            f = Menu(2, "525");
            Click(f, "grid1");
            Pick(Get<ComboBox>(f, "Cdoctors"), "Dr Hany");
            var list = Get<ListBox>(f, "listBox1");
            // Only the booked patient of the chosen doctor is waiting.
            Assert.Equal(new[] { "Omar Said" }, list.Items.Cast<Item>().Select(i => i.Descx));
            // With no patient and no diagnosis both refusals are shown, one after the other, by
            // one Save.
            Assert.Equal(new[] { "Patient Not Defined", "Diagnose Not Defined" }, Dialogs(() => Click(f, "Save")));
            list.SelectedIndex = 0;
            DoubleClick(list);
            // Loading the patient shows the company's name in Place, the company the fee is
            // charged to.
            Assert.Equal("Allianz", Get<TextBox>(f, "Place").Text);
            Get<TextBox>(f, "Status").Text = "Angina";
            Get<TextBox>(f, "Days").Text = "3";
            Get<TextBox>(f, "Fees").Text = "150";
            var labs = Get<CheckedListBox>(f, "Clab");
            // The lab request is made by ticking Echo, found by its position among the Item
            // entries.
            labs.SetItemChecked(labs.Items.Cast<Item>().ToList().FindIndex(i => i.Descx == "Echo"), true);
            // The drug dialog adds Aspirin, and its seeded dose comes along with it.
            Dialogs(() => DoubleClick(Get<DataGridView>(f, "grid3")), d => { Pick(Get<ComboBox>(d, "Cdrugs"), "Aspirin"); Click(d, "Go"); });
            Click(f, "Save");
            // Once seen, the patient leaves the waiting list.
            Assert.Empty(list.Items);
            Assert.Equal(new[] { "Angina" }, Rows(Get<DataGridView>(f, "grid1")));
            // Editing the diagnosis in the visits grid is written back to the database, as the
            // next assertion shows.
            Type(Get<DataGridView>(f, "grid1"), 0, 0, "Unstable angina");
            Assert.Equal("Unstable angina", Al("select status from visits where patient=1"));
            Assert.Equal("3", Al("select days from visits where patient=1"));
            // Drug name and dose are stored on the visit's drug line and joined here with '|' for
            // one comparison.
            Assert.Equal("Aspirin|1 x 3", Al("select drugt||'|'||dose from visitd where patient=1"));
            Assert.Equal("Echo", Al("select descx from visitr where patient=1"));
            // The fee is charged in App.TransName with the company's enterprise serial as payee,
            // the serial looked up by name in App.DataName.
            Assert.Equal("150", DataAccess.ExecVal("select amount from visits where payee=" + DataAccess.ExecVal("select serial from enterprise where descx='Allianz'", App.DataName), App.TransName));

            f = Menu(2, "524");
            Pick(Get<ComboBox>(f, "Cmac"), "X-Ray unit");
            Pick(Get<ComboBox>(f, "Ccheck"), "Hand");
            // Choosing the check fills the amount from its price, 50 for Hand.
            Assert.Equal("50", Get<TextBox>(f, "Amount").Text);
            // Without a patient the check is refused with "Invalid Data".
            Assert.Equal(new[] { "Invalid Data" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Pat").Text = "2";
            Click(f, "Save");
            // The first check saved gets number 1.
            Assert.Equal("1", Get<TextBox>(f, "Ref").Text);
            // Searching by number 1 in the dialog reloads the saved check into the form.
            Dialogs(() => Click(f, "Search"), d => { Get<TextBox>(d, "textBox1").Text = "1"; Click(d, "button1"); });
            Assert.Equal("Mona Ali", Get<TextBox>(f, "Description").Text);
            Assert.Equal("Hand", Get<ComboBox>(f, "Ccheck").Text);

            f = Menu(2, "527");
            Get<TextBox>(f, "Pat").Text = "1";
            Pick(Get<ComboBox>(f, "Ccheck"), "ECG");
            Get<TextBox>(f, "Amount").Text = "60";
            Click(f, "Save");
            // The amount typed, 60, is stored rather than a price from the lab list.
            Assert.Equal("60", DataAccess.ExecVal("select amount from labrec where ref=1 and patient=1", App.TransName));

            // The hospital report lists the day's visits, checks and lab tests with their total.
            f = Menu(6, "306");
            var report = new List<string>();
            // Report types 0, 1 and 2 give visits, checks and lab tests; each row of the expected
            // list pairs column 1 of the grid with the total in label2.
            foreach (int type in new[] { 0, 1, 2 })
            {
                Get<ComboBox>(f, "Ctype").SelectedIndex = type;
                Click(f, "Go");
                var g = Get<DataGridView>(f, "grid1");
                report.Add(string.Join(",", Rows(g, 1)) + " " + Get<Label>(f, "label2").Text);
            }
            // Each report lists one record: the visit of 150, the check of 50 and the lab test of
            // 60, each its own total.
            Assert.Equal(new[] { "Omar Said 150", "Mona Ali 50", "Omar Said 60" }, report);
            Stop();
        }

        /// <summary>The doctor's visit screen keeps a second visit of the same patient as a new one, and charges no company for a patient of none seen after one of Allianz.</summary>
        [Fact]
        public void NextVisitsAreNewAndChargedToTheirOwnCompany()
        {
            Start(5, 1, 1);
            Seed();
            // Patient 3 has place 0, so no company to charge.
            DataAccess.Exec("insert into patient(ref,descx,place) values(3,'Sara Nour',0)", App.AlDataName);
            var f = Menu(2, "525");
            Pick(Get<ComboBox>(f, "Cdoctors"), "Dr Hany");
            // The patient is set by number, so no reservation is needed for these visits.
            Get<TextBox>(f, "Patient").Text = "1";
            Get<TextBox>(f, "Status").Text = "Angina";
            Click(f, "Save");
            Get<TextBox>(f, "Status").Text = "Follow-up";
            Click(f, "Save");
            // The second save is a new visit, not an edit of the first, and the newest is listed
            // first.
            Assert.Equal(new[] { "Follow-up", "Angina" }, Rows(Get<DataGridView>(f, "grid1")));
            Get<TextBox>(f, "Patient").Text = "3";
            Get<TextBox>(f, "Status").Text = "Flu";
            Get<TextBox>(f, "Fees").Text = "100";
            Click(f, "Save");
            // None of the three saves leaves a charge row in App.TransName, including the one with
            // fee 100 for patient 3 who has no company.
            Assert.Equal("0", DataAccess.ExecVal("select count(*) from visits", App.TransName));
            Stop();
        }

        /// <summary>A surgery package with its allowances is saved; a surgery invoice takes it, adds lines and the surgeon's fee, less a discount, and comes back by number.</summary>
        [Fact]
        public void SurgeryPackagesAndInvoices()
        {
            Start(5, 1, 1);
            Seed();
            var f = Menu(2, "523");
            // A package without a name is refused.
            Assert.Equal(new[] { "Name Should Be Defined" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Descx").Text = "Appendectomy";
            Get<TextBox>(f, "Amount").Text = "5000";
            var g = Get<DataGridView>(f, "grid1");
            // Rows 0 and 3 get price and quantity; column 3 holds their product, 300 × 3 = 900 and
            // 40 × 5 = 200, and the untouched rows show 0.
            g.Rows[0].Cells[1].Value = "300"; g.Rows[0].Cells[2].Value = "3";
            g.Rows[3].Cells[1].Value = "40"; g.Rows[3].Cells[2].Value = "5";
            Click(f, "Save");
            f = Menu(2, "523");
            Pick(Get<ComboBox>(f, "listBox1"), "Appendectomy");
            // Reopening the package shows all five allowance lines with their totals.
            Assert.Equal(new[] { "900", "0", "0", "200", "0" }, Rows(Get<DataGridView>(f, "grid1"), 3));

            f = Menu(2, "526");
            // An invoice without a patient is refused.
            Assert.Equal(new[] { "Patient Not Defined" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Pat").Text = "1";
            // Entering patient 1 fills Cplace with the company from the patient's record.
            Assert.Equal("Allianz", Get<ComboBox>(f, "Cplace").Text);
            Pick(Get<ComboBox>(f, "Csurgery"), "Appendectomy");
            Get<DataGridView>(f, "grid1").Rows.Add("Blood bag", "200", "2");
            Get<TextBox>(f, "DocFees").Text = "1000";
            Get<TextBox>(f, "Disc").Text = "500";
            Click(f, "Save");
            // Total 6400 is the package 5000, plus Blood bag 200 × 2 = 400, plus the surgeon's fee
            // 1000; less the discount 500 that gives 5900. Both are cast to int so the text
            // carries no decimals.
            Assert.Equal("6400 5900", DataAccess.ExecVal("select cast(total as int)||' '||cast(amount as int) from cinv where ref=1", App.TransName));
            // New clears the form, so the values checked next can only come from the search.
            Click(f, "New");
            Dialogs(() => Click(f, "Search"), d => { Get<TextBox>(d, "textBox1").Text = "1"; Click(d, "button1"); });
            // On this screen Description is a Label, filled when the invoice is loaded.
            Assert.Equal("Omar Said", Get<Label>(f, "Description").Text);
            Assert.Equal(new[] { "Appendectomy", "Blood bag" }, Rows(Get<DataGridView>(f, "grid1")));
            // The amount is parsed as a number, so the check does not depend on how many decimals
            // the label shows.
            Assert.Equal(5900, double.Parse(Get<Label>(f, "Amount").Text));
            Stop();
        }

        /// <summary>
        /// A section and two rooms are set up; a reservation is checked in, gets a room service, a
        /// payment in (538, Pay In/Out) and shows in the room status; the check-out (539) bills the stay,
        /// the service and the payment, and frees the room.
        /// </summary>
        [Fact]
        public void InPatientRoomsFromReservationToCheckOut()
        {
            Start(5, 1, 1);
            Seed();
            // One room type, one service at 40 and an item Syringe sold at 15 are the prices the
            // check-out adds up.
            DataAccess.Exec("insert into utypes(ref,descx) values(1,'Single')", App.AlDataName);
            DataAccess.Exec("insert into services(ref,descx,price) values(1,'Oxygen',40)", App.AlDataName);
            DataAccess.Exec("update item set sprice=15 where serial=?", App.DataName, new object[] { long.Parse(Item.SaveNew(DataItem.GetTypeCode("2"), "Syringe", "2", "", "enterprise", App.DataName)) });
            var f = Menu(3, "531");
            Get<TextBox>(f, "Descx").Text = "Surgery ward";
            Pick(Get<ComboBox>(f, "Cspec"), "Cardiology");
            Click(f, "Save");
            f = Menu(3, "532");
            foreach (string room in new[] { "R101", "R102" })
            {
                // New clears the form before each room, so the second Save adds a room rather than
                // renaming the first.
                Click(f, "New");
                Get<TextBox>(f, "Descx").Text = room;
                Pick(Get<ComboBox>(f, "Utypes"), "Single");
                Pick(Get<ComboBox>(f, "Csection"), "Surgery ward");
                Click(f, "Save");
            }
            // Two rooms, R101 and R102, are listed after the loop.
            Assert.Equal(2, Get<ComboBox>(f, "listBox1").Items.Count);

            f = Menu(3, "535");
            // The dates, patient and room are checked together and refused with one message.
            Assert.Equal(new[] { "Check Dates & Patient & Room" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Pat").Text = "1";
            Pick(Get<ComboBox>(f, "Utypes"), "Single");
            Pick(Get<ComboBox>(f, "Rooms"), "R101");
            // The reservation ends three days ahead; the start is left as the form sets it.
            Get<DateTimePicker>(f, "Edate").Value = DateTime.Today.AddDays(3);
            Click(f, "Save");
            // The saved reservation is listed once.
            Assert.Single(Get<ListBox>(f, "listBox1").Items);

            f = Menu(3, "536");
            var list = Get<ListBox>(f, "listBox1");
            Assert.Equal(new[] { "Omar Said" }, list.Items.Cast<Item>().Select(i => i.Descx));
            // Selecting the reservation fills the room from it, R101.
            list.SelectedIndex = 0;
            Assert.Equal("R101", Get<ComboBox>(f, "Rooms").Text);
            // Stay is the daily rate, 100, which is billed at check-out.
            Get<TextBox>(f, "Stay").Text = "100";
            Click(f, "Save");
            // A checked-in reservation leaves the waiting list.
            Assert.Empty(list.Items);

            f = Menu(3, "534");
            Get<TextBox>(f, "Room").Text = "1";
            // Room 1's occupant is shown from the check-in.
            Assert.Equal("Omar Said", Get<Control>(f, "Description").Text);
            Pick(Get<ComboBox>(f, "Cservice"), "Oxygen");
            Click(f, "Save");
            f = Menu(3, "537");
            // The store list is filled before anything is issued.
            Assert.NotEmpty(Get<ComboBox>(f, "Cstore").Items);
            // Room 2, R102, has no patient, so the issue below is refused with "Choose Room".
            Get<TextBox>(f, "Room").Text = "2";
            Dialogs(() => DoubleClick(Get<DataGridView>(f, "Grid1")), d =>
            {
                Get<ComboBox>(d, "comboBox1").Text = "Syringe";
                Click(d, "Sr"); Click(d, "Dn"); Click(d, "button1"); Click(d, "button4");
            });
            Assert.Equal(new[] { "Choose Room" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Room").Text = "1";
            // Room 1 is occupied, so the item is issued to Omar Said at Syringe's price.
            Click(f, "Save");
            Assert.Equal("15", Get<TextBox>(f, "Amount").Text);
            f = Menu(3, "538");
            // Menu 538 opens the Pay In/Out screen, of type paid.
            Assert.IsType<paid>(f);
            Get<RadioButton>(f, "radioButton2").Checked = true;
            // Checking radioButton2 in code does not click it; the click is made as well so the
            // screen reacts as it would to the user.
            Click(Get<RadioButton>(f, "radioButton2"));
            Get<TextBox>(f, "Room").Text = "1";
            // A payment of 200 is recorded for room 1.
            Get<TextBox>(f, "Amount").Text = "200";
            Click(f, "Save");

            f = Menu(3, "533");
            var g = Get<DataGridView>(f, "Grid1");
            // Column 4 is the occupant: Omar Said in R101, nothing in R102.
            Assert.Equal(new[] { "Omar Said", "" }, Rows(g, 4));
            // The balance is the charges 100 + 15 + 40 = 155 less the payment 200, which gives
            // -45.
            Assert.Equal("-45", Rows(g, 6)[0]);

            f = Menu(3, "539");
            Assert.IsType<BrineNor.hospital.hchkout>(f);
            Pick(Get<ComboBox>(f, "Rooms"), "1 - Omar Said");
            g = Get<DataGridView>(f, "grid1");
            // The bill lines' amounts are sorted as text, which puts "0", "100", "15", "40" in
            // that order; their sum is 155.
            Assert.Equal(new[] { "0", "100", "15", "40" }, Rows(g, 2).OrderBy(x => x));
            // The same -45 as the room status shows, the charges less the payment.
            Assert.Equal(-45, double.Parse(Get<Control>(f, "Amount").Text));
            Click(f, "Save");
            // After the check-out no occupied room is left to choose.
            Assert.Empty(Get<ComboBox>(f, "Rooms").Items);
            Assert.Equal("-45", DataAccess.ExecVal("select amount from chkout where ref=1", App.TransName));
            // The reservation's flag becomes 1 once it is checked out.
            Assert.Equal("1", Al("select flag from roomres where ref=1"));
            f = Menu(3, "533");
            // Both rooms show no occupant again.
            Assert.Equal(new[] { "", "" }, Rows(Get<DataGridView>(f, "Grid1"), 4));
            Stop();
        }

        /// <summary>The clinic application's data entries save a clinic, a doctor, a company and a drug with its doses, which come back; a drug's new company joins the list.</summary>
        [Fact]
        public void ClinicMasterData()
        {
            Start(9, 1, 1);
            var f = Menu(1, "912");
            Get<TextBox>(f, "Description").Text = "Dr Laila";
            // The clinic menu has no specialities entry: the doctor's "+" adds one.
            Dialogs(() => Click(f, "button1"), d => { Get<TextBox>(d, "Descx").Text = "Ophthalmology"; Click(d, "Save"); });
            Pick(Get<ComboBox>(f, "Cspec"), "Ophthalmology");
            // An empty list means the doctor saved without any message.
            Assert.Empty(Dialogs(() => Click(f, "Save")));
            f = Menu(1, "913");
            Get<TextBox>(f, "Descx").Text = "AXA";
            Click(f, "Save");
            f = Menu(1, "911");
            Get<TextBox>(f, "Descx").Text = "Eye clinic";
            Pick(Get<ComboBox>(f, "Cdoctor"), "Dr Laila");
            Get<TextBox>(f, "Price").Text = "200";
            // Add puts the doctor and price on the clinic's grid before it is saved.
            Click(f, "Add");
            Click(f, "Save");
            f = Menu(1, "914");
            // A drug without a name is refused.
            Assert.Equal(new[] { "Name Should Be Defined" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Descx").Text = "Aspirin";
            // Bayer is typed, not picked, as no such company exists yet; it is found again when
            // the drug is reloaded.
            Get<ComboBox>(f, "Ccompany").Text = "Bayer";
            // Each dose is typed and added in turn; both are stored in the order added.
            foreach (string dose in new[] { "1 x 3", "2 x 1" }) { Get<TextBox>(f, "Dose").Text = dose; Click(f, "Add"); }
            Click(f, "Save");

            f = Menu(1, "911");
            Pick(Get<ComboBox>(f, "listBox1"), "Eye clinic");
            Assert.Equal(new[] { "Dr Laila" }, Rows(Get<DataGridView>(f, "grid1")));
            f = Menu(1, "913");
            Assert.Contains("AXA", Get<ComboBox>(f, "listBox1").Items.Cast<Item>().Select(i => i.Descx));
            f = Menu(1, "914");
            Pick(Get<ComboBox>(f, "listBox1"), "Aspirin");
            Assert.Equal("Bayer", Get<ComboBox>(f, "Ccompany").Text);
            // The doses come back as plain strings in the order they were added.
            Assert.Equal(new[] { "1 x 3", "2 x 1" }, Get<ListBox>(f, "Doses").Items.Cast<string>());
            Dialogs(() => Click(f, "Delete"), Answer(DialogResult.Yes));
            Assert.Empty(Get<ComboBox>(f, "listBox1").Items);
            // Deleting the drug removes its doses as well as the drug.
            Assert.Equal("0", Al("select count(*) from drugsd"));
            Stop();
        }

        /// <summary>The clinic's reservations (MC2) keep one open booking per registered patient, doctor and day; walk-ins are booked by name.</summary>
        [Fact]
        public void ClinicReservationsKeepOneBookingAPatientADay()
        {
            Start(9, 1, 1);
            Seed();
            var f = Menu(2);
            // Menu(2) with no code opens the clinic's reservation screen.
            Assert.IsType<BrineNor.Hospital.clinicres>(f);
            Get<TextBox>(f, "Pat").Text = "1";
            // With a patient but no clinic or doctor, Save is refused.
            Assert.Equal(new[] { "Name And Doctor Should Be Defined" }, Dialogs(() => Click(f, "Save")));
            Pick(Get<ComboBox>(f, "Cclinic"), "Heart clinic");
            // Pat is set again before each Save. The second save of patient 1 on the same day
            // changes the first booking's comment instead of adding a row.
            foreach (string comment in new[] { "first", "moved" }) { Get<TextBox>(f, "Pat").Text = "1"; Get<TextBox>(f, "Comment").Text = comment; Click(f, "Save"); }
            Get<TextBox>(f, "Description").Text = "Sara walk-in";
            Click(f, "Save");
            var g = Get<DataGridView>(f, "grid1");
            Assert.Equal(new[] { "Omar Said", "Sara walk-in" }, Rows(g));
            // Column 2 holds the comment: the open booking shows "moved", and the walk-in has
            // none.
            Assert.Equal(new[] { "moved", "" }, Rows(g, 2));
            Stop();
        }

        /// <summary>
        /// The clinic's visit screen (MC3) takes a walk-in reservation, registers the patient through the
        /// patient form and saves the visit; the prescription prints only under a licence.
        /// </summary>
        [Fact]
        public void ClinicVisitRegistersAWalkInAndPrints()
        {
            Start(9, 1, 1);
            Seed();
            // A walk-in named Sara Nour is booked at the Heart clinic.
            var f = Menu(2);
            Pick(Get<ComboBox>(f, "Cclinic"), "Heart clinic");
            Get<TextBox>(f, "Description").Text = "Sara Nour";
            Click(f, "Save");
            f = Menu(3);
            Assert.IsType<BrineNor.Hospital.visits>(f);
            var list = Get<ListBox>(f, "listBox1");
            list.SelectedIndex = 0;
            // The double-click opens the patient form with the walk-in's name; saving it registers
            // her.
            Dialogs(() => DoubleClick(list), d => { Assert.Equal("Sara Nour", Get<TextBox>(d, "Description").Text); Click(d, "Save"); });
            // Seed's patients are 1 and 2, so the new one is 3.
            Assert.Equal("3", Get<TextBox>(f, "Patient").Text);
            // The reservation now points at the registered patient 3 instead of a name only.
            Assert.Equal("3", DataAccess.ExecVal("select patient from reserve", App.TransName));
            Dialogs(() => DoubleClick(Get<DataGridView>(f, "grid3")), d => { Pick(Get<ComboBox>(d, "Cdrugs"), "Aspirin"); Click(d, "Go"); });
            // With App.Demo at 1, printing shows only App.LicenseTxt; it is set back to 0 before
            // the real print.
            App.Demo = 1;
            Assert.Equal(new[] { App.LicenseTxt }, Dialogs(() => Click(f, "Deugp")));
            App.Demo = 0;
            string printer = new System.Drawing.Printing.PrinterSettings().PrinterName, t;
            // The output files listed before printing let Printed find the new one that names Sara
            // Nour.
            string[] before = PrintTests.Pdfs(printer);
            PrintTests.NoMessage(() => Click(f, "Deugp"));
            t = PrintTests.Printed(printer, before, "Sara Nour");
            // The prescription printed holds the drug chosen in the dialog.
            Assert.Contains("Aspirin", t);
            Get<TextBox>(f, "Status").Text = "Conjunctivitis";
            Click(f, "Save");
            Assert.Equal("Conjunctivitis", Al("select status from visits where patient=3"));
            // Saving the visit takes the reservation off the waiting list.
            Assert.Empty(list.Items);
            Stop();
        }

        /// <summary>The clinic's patient report (95) lists the visits of the dates chosen with their fees and total, by company.</summary>
        [Fact]
        public void ClinicPatientReport()
        {
            Start(9, 1, 1);
            Seed();
            var f = Menu(3);
            Pick(Get<ComboBox>(f, "Cdoctors"), "Dr Hany");
            // Two visits are saved with fees 150 and 100, for patient 1 and patient 2.
            foreach (var (pat, fee) in new[] { ("1", "150"), ("2", "100") })
            {
                Get<TextBox>(f, "Patient").Text = pat;
                Get<TextBox>(f, "Status").Text = "Check-up";
                Get<TextBox>(f, "Fees").Text = fee;
                Click(f, "Save");
            }
            // Mona Ali's visit is moved 40 days back, so it falls outside the report's default
            // dates but inside a 60-day range.
            DataAccess.Exec("update visits set edate=? where patient=2", App.AlDataName, new object[] { DateTime.Today.AddDays(-40) });
            f = Menu(6, "95");
            Click(f, "Go");
            var g = Get<DataGridView>(f, "grid1");
            // Only the recent visit is listed, with its company in column 2 and its fee as the
            // total.
            Assert.Equal(new[] { "Omar Said" }, Rows(g, 1));
            Assert.Equal(new[] { "Allianz" }, Rows(g, 2));
            Assert.Equal("150", Get<Label>(f, "label2").Text);
            // From 60 days back both visits are listed, and the total becomes 150 + 100 = 250.
            Get<DateTimePicker>(f, "Sdate").Value = DateTime.Today.AddDays(-60);
            Click(f, "Go");
            Assert.Equal(new[] { "Omar Said", "Mona Ali" }, Rows(g, 1));
            Assert.Equal("250", Get<Label>(f, "label2").Text);
            Stop();
        }

        /// <summary>
        /// The lab data as LabMasterData saves it: Central lab, group Hematology, tests CBC (120: Hb 12-16, WBC 4-11)
        /// and Glucose (30: Glucose 70-110), besides Seed's doctor, company and patients.
        /// </summary>
        static void SeedLab()
        {
            Seed();
            string al = App.AlDataName;
            // Lab 7 and its tests are linked through the lab column of tests, not through serials.
            DataAccess.Exec("insert into labs(ref,descx) values(7,'Central lab')", al);
            DataAccess.Exec("insert into testgroups(ref,descx) values(1,'Hematology')", al);
            DataAccess.Exec("insert into tests(ref,descx,lab,grp,price) values(1,'CBC',7,1,120),(2,'Glucose',7,1,30)", al);
            // Each test line holds its normal range as text, start and end, for example Hb 12 to
            // 16.
            DataAccess.Exec("insert into testdets(ref,serial,descx,startv,endv,comment) values(1,1,'Hb','12','16',''),(1,2,'WBC','4','11',''),(2,1,'Glucose','70','110','')", al);
        }

        /// <summary>The lab application's data: labs and test groups (a code is not given twice), a doctor, a company, a test with its items, and a technician.</summary>
        [Fact]
        public void LabMasterData()
        {
            Start(25, 1, 1);
            var f = Menu(1, "2511");
            // The code column is left empty; the saved lab then gets code 1, as the next check of
            // this screen shows.
            Get<DataGridView>(f, "grid1").Rows.Add("", "Central lab");
            Click(f, "Save");
            f = Menu(1, "2514");
            Get<DataGridView>(f, "grid1").Rows.Add("", "Hematology");
            Click(f, "Save");
            f = Menu(1, "2511");
            var g = Get<DataGridView>(f, "grid1");
            Assert.Equal(new[] { "1" }, Rows(g));
            g.Rows.Add("1", "Branch lab");
            // Adding a row with the existing code 1 is refused and the code is named in the
            // message.
            Assert.Equal(new[] { "Code already exists: 1" }, Dialogs(() => Click(f, "Save")));
            f = Menu(1, "2512");
            Get<TextBox>(f, "Description").Text = "Dr Samir";
            Click(f, "Save");
            f = Menu(1, "2513");
            Get<TextBox>(f, "Descx").Text = "MedNet";
            Click(f, "Save");
            f = Menu(1, "2515");
            Get<TextBox>(f, "Descx").Text = "CBC";
            Get<TextBox>(f, "Price").Text = "abc";
            // A price that is not a number is refused together with the name check.
            Assert.Equal(new[] { "Check Name And Price" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Price").Text = "120";
            Pick(Get<ComboBox>(f, "Clab"), "Central lab");
            Pick(Get<ComboBox>(f, "Cgrp"), "Hematology");
            g = Get<DataGridView>(f, "grid1");
            g.Rows.Add("Hb", "12", "16", ""); g.Rows.Add("WBC", "4", "11", "");
            Click(f, "Save");
            f = Menu(1, "2515");
            Pick(Get<ComboBox>(f, "listBox1"), "CBC");
            Assert.Equal("Hematology", Get<ComboBox>(f, "Cgrp").Text);
            Assert.Equal(new[] { "Hb", "WBC" }, Rows(Get<DataGridView>(f, "grid1")));
            f = Menu(2, "2521");
            // The request screen's lists show the doctor and company just saved, and only those.
            Assert.Equal(new[] { "Dr Samir" }, Get<ComboBox>(f, "Cdoctor").Items.Cast<Item>().Select(i => i.Descx));
            Assert.Equal(new[] { "MedNet" }, Get<ComboBox>(f, "Ccompany").Items.Cast<Item>().Select(i => i.Descx));

            // The technicians entry is on the Arabic menu only; a technician saved there is a request's analyst.
            Start(25, 0, 1);
            f = Menu(1, "2516");
            Get<TextBox>(f, "Description").Text = "Technician A";
            Click(f, "Save");
            f = Menu(2, "2521");
            Assert.Equal(new[] { "Technician A" }, Get<ComboBox>(f, "Cperson").Items.Cast<Item>().Select(i => i.Descx));
            Stop();
        }

        /// <summary>
        /// A request with two tests, less a discount, comes back by number; its samples are taken
        /// test by test, and saving the request again keeps the samples already taken.
        /// </summary>
        [Fact]
        public void LabRequestsAndSamples()
        {
            Start(25, 1, 1);
            SeedLab();
            var f = Menu(2, "2521");
            // A request without a patient and tests is refused.
            Assert.Equal(new[] { "Patient And Tests Should Be Defined" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Pat").Text = "1";
            // Entering patient 1 fills the company from the patient's record, Allianz.
            Assert.Equal("Allianz", Get<ComboBox>(f, "Ccompany").Text);
            Pick(Get<ComboBox>(f, "Clab"), "Central lab");
            Pick(Get<ComboBox>(f, "Cdoctor"), "Dr Hany");
            // Each test is chosen and then added; the request ends with CBC and Glucose.
            foreach (string t in new[] { "CBC", "Glucose" }) { Pick(Get<ComboBox>(f, "Ctest"), t); Click(f, "AddTest"); }
            Get<TextBox>(f, "Disc").Text = "20";
            Click(f, "Save");
            Click(f, "New");
            Dialogs(() => Click(f, "Search"), d => { Get<TextBox>(d, "textBox1").Text = "1"; Click(d, "button1"); });
            Assert.Equal(new[] { "CBC", "Glucose" }, Rows(Get<DataGridView>(f, "grid1")));
            // Total is CBC 120 + Glucose 30 = 150; the discount 20 leaves the amount 130.
            Assert.Equal(150, double.Parse(Get<Label>(f, "Total").Text));
            Assert.Equal(130, double.Parse(Get<Label>(f, "Amount").Text));

            var s = Menu(2, "2522");
            Get<TextBox>(s, "Request").Text = "1";
            Click(s, "Go");
            Assert.Equal("Omar Said", Get<Label>(s, "Pdesc").Text);
            var g = Get<DataGridView>(s, "grid1");
            // Unticking row 1 leaves Glucose untaken, so only CBC's sample is made.
            g.Rows[1].Cells[0].Value = false;
            Click(s, "Save");
            // After the save, column 1 shows the test still waiting for a sample, and grid2 lists
            // the sample taken, number 1.
            Assert.Equal(new[] { "Glucose" }, Rows(g, 1));
            Assert.Equal(new[] { "1" }, Rows(Get<DataGridView>(s, "grid2")));
            // The request form is saved again while the sample screen is open; reloading the
            // request afterwards still leaves only Glucose waiting.
            Click(f, "Save");
            Click(s, "Go");
            Assert.Equal(new[] { "Glucose" }, Rows(g, 1));
            Stop();
        }

        /// <summary>
        /// Results are entered against a sample's barcode and come back for correction; the test
        /// report shows them with the normal ranges, and the lab report lists the requests, samples,
        /// results and tests of the dates with their totals.
        /// </summary>
        [Fact]
        public void LabResultsAndReports()
        {
            Start(25, 1, 1);
            SeedLab();
            var f = Menu(2, "2521");
            Get<TextBox>(f, "Pat").Text = "1";
            Pick(Get<ComboBox>(f, "Clab"), "Central lab");
            Pick(Get<ComboBox>(f, "Cdoctor"), "Dr Hany");
            Pick(Get<ComboBox>(f, "Ctest"), "CBC");
            Click(f, "AddTest");
            Click(f, "Save");
            f = Menu(2, "2522");
            Get<TextBox>(f, "Request").Text = "1";
            Click(f, "Go");
            // Saving with every test ticked takes the CBC sample, numbered 1, which is the barcode
            // used below.
            Click(f, "Save");

            f = Menu(3, "2531");
            // Without a barcode Save is refused.
            Assert.Equal(new[] { "Sample Not Defined" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Barcode").Text = "1";
            Click(f, "Go");
            var g = Get<DataGridView>(f, "grid1");
            // Column 1 shows each test item's normal range as "start - end".
            Assert.Equal(new[] { "12 - 16", "4 - 11" }, Rows(g, 1));
            g.Rows[0].Cells[2].Value = "14.2"; g.Rows[1].Cells[2].Value = "7.5";
            Get<TextBox>(f, "Report").Text = "Normal blood count";
            Click(f, "Save");
            Click(f, "Go");
            // Loading the barcode again brings the saved results back into column 2 for
            // correction.
            Assert.Equal(new[] { "14.2", "7.5" }, Rows(g, 2));

            f = Menu(3, "2532");
            Click(f, "Go");
            g = Get<DataGridView>(f, "grid1");
            Assert.Equal(new[] { "Omar Said" }, Rows(g, 2));
            g.CurrentCell = g.Rows[0].Cells[0];
            // Clicking the request's row fills grid2 with each item's result and range, and the
            // report text alongside them.
            Click(g);
            Assert.Equal(new[] { "Hb 14.2 12 - 16", "WBC 7.5 4 - 11" }, Get<DataGridView>(f, "grid2").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[2].Value));
            Assert.Equal("Normal blood count", Get<TextBox>(f, "Report").Text);

            f = Menu(6, "254");
            var report = new List<string>();
            // Report types 0 to 3 give requests, samples, results and tests; each row pairs the
            // test names in column 1 with the patients or amounts in column 3 and the total.
            foreach (int type in new[] { 0, 1, 2, 3 })
            {
                Get<ComboBox>(f, "Ctype").SelectedIndex = type;
                Click(f, "Go");
                g = Get<DataGridView>(f, "grid1");
                report.Add(string.Join(",", Rows(g, 1)) + "/" + string.Join(",", Rows(g, 3)) + " " + Get<Label>(f, "Total").Text);
            }
            // Only the first and last report types give a total, 120; the ".00" of formatted
            // amounts is removed before the comparison.
            Assert.Equal(new[] { "CBC/Omar Said 120", "CBC/Omar Said ", "CBC/Omar Said ", "CBC/120 120" }, report.Select(r => r.Replace(".00", "")));
            Stop();
        }

        /// <summary>
        /// A stay under a surgery package is billed the package amount plus what goes over its allowances:
        /// four days at 100 against a stay allowance of 300 add one day; a lab test under its allowance adds nothing.
        /// </summary>
        [Fact]
        public void PackageStayIsBilledThePackageAndTheOverrun()
        {
            Start(5, 1, 1);
            Seed();
            string al = App.AlDataName;
            DataAccess.Exec("insert into package(ref,descx,amount,curr,rate) values(1,'Appendectomy',5000,0,1)", al);
            // The package allows stay at 100 for 3 days, 300 in all, and lab at 40 for 5, 200 in
            // all.
            DataAccess.Exec("insert into packagedd(ref,item,serial,descx,price,qty,total) values(1,0,1,'Stay',100,3,300),(1,4,2,'Lab',40,5,200)", al);
            DataAccess.Exec("insert into utypes(ref,descx) values(1,'Single')", al);
            // The room is made free and unoccupied directly, without the room screens.
            DataAccess.Exec("insert into rooms(ref,descx,utype,chkin,status) values(1,'R101',1,0,0)", al);
            var f = Menu(3, "536");
            Get<TextBox>(f, "Pat").Text = "1";
            Pick(Get<ComboBox>(f, "Utypes"), "Single");
            Pick(Get<ComboBox>(f, "Rooms"), "R101");
            Pick(Get<ComboBox>(f, "Csurgery"), "Appendectomy");
            // The stay starts three days back, so by today it counts four days.
            Get<DateTimePicker>(f, "Sdate").Value = DateTime.Today.AddDays(-3);
            Get<TextBox>(f, "Stay").Text = "100";
            Click(f, "Save");
            f = Menu(2, "527");
            Get<TextBox>(f, "Room").Text = "1";
            Get<TextBox>(f, "Pat").Text = "1";
            Pick(Get<ComboBox>(f, "Ccheck"), "ECG");
            Get<TextBox>(f, "Amount").Text = "60";
            // The 60 for the lab test stays under the package's lab allowance of 200, so it adds
            // nothing to the bill.
            Click(f, "Save");
            f = Menu(3, "539");
            Pick(Get<ComboBox>(f, "Rooms"), "1 - Omar Said");
            var g = Get<DataGridView>(f, "grid1");
            // Four days at 100 make 400 against the stay allowance of 300, so one day over is
            // billed at 100 beside the package.
            Assert.Equal(new[] { "Appendectomy 5000", "Stay 1 Days 100" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[2].Value));
            // The amount is the package 5000 plus the one extra day 100, which gives 5100.
            Assert.Equal(5100, double.Parse(Get<Control>(f, "Amount").Text));
            Stop();
        }
    }
}
