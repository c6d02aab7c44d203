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
            System.Collections.IList items = c is ComboBox b ? (System.Collections.IList)b.Items : ((ListBox)c).Items;
            c.SelectedIndex = items.IndexOf(items.Cast<object>().First(o => o.ToString() == text));
            Application.DoEvents();
        }

        static string Al(string sql, params object[] args) => DataAccess.ExecVal(sql, App.AlDataName, args);

        static void DoubleClick(Control c)
        {
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        static List<string> Rows(DataGridView g, int col = 0) => g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[col].Value)).ToList();

        /// <summary>
        /// The hospital's master data as J064 saves it: speciality Cardiology with labs ECG and Echo, doctor
        /// Dr Hany, company Allianz (10 % discount), Heart clinic (Dr Hany, fee 150), patients Omar Said and
        /// Mona Ali of Allianz, machine X-Ray unit with checks Chest (80) and Hand (50), drug Aspirin.
        /// </summary>
        static void Seed()
        {
            string al = App.AlDataName;
            DataAccess.Exec("insert into speciality(ref,descx) values(1,'Cardiology')", al);
            DataAccess.Exec("insert into labs(ref,serial,descx) values(1,1,'ECG'),(1,2,'Echo')", al);
            string doc = Item.SaveNew(DataItem.GetTypeCode("9"), "Dr Hany", "9", "", "enterprise", App.DataName);
            long dref = long.Parse(DataAccess.ExecVal("select ref from enterprise where serial=" + doc, App.DataName));
            DataAccess.Exec("insert into doctors(ref,descx,speciality,phone,sec) values(?,'Dr Hany',1,'',0)", al, new object[] { dref });
            string comp = Item.SaveNew(DataItem.GetTypeCode("5"), "Allianz", "5", "", "enterprise", App.DataName);
            DataAccess.Exec("insert into authority(ref,descx,disc,phone) values(?,'Allianz',10,'')", al, new object[] { long.Parse(comp) });
            DataAccess.Exec("insert into clinics(ref,descx,speciality) values(1,'Heart clinic',1)", al);
            DataAccess.Exec("insert into clinicdoctor(ref,serial,descx,comment,price) values(1,?,'Dr Hany','',150)", al, new object[] { dref });
            DataAccess.Exec("insert into patient(ref,descx,place,authority,doctor,bdate) values(1,'Omar Said',?,?,?,'1980-05-01 00:00:00'),(2,'Mona Ali',?,?,?,'1990-01-01 00:00:00')", al,
                new object[] { long.Parse(comp), long.Parse(comp), long.Parse(doc), long.Parse(comp), long.Parse(comp), long.Parse(doc) });
            string mac = Item.SaveNew(DataItem.GetTypeCode("10"), "X-Ray unit", "10", "", "enterprise", App.DataName);
            DataAccess.Exec("insert into macchk(serial,ref,descx,price,period) values(?,1,'Chest',80,15),(?,2,'Hand',50,10)", al, new object[] { long.Parse(mac), long.Parse(mac) });
            DataAccess.Exec("insert into drugs(ref,descx,company,speciality) values(1,'Aspirin',0,1)", al);
            DataAccess.Exec("insert into drugsd(ref,dose) values(1,'1 x 3')", al);
        }

        /// <summary>J065: a check is booked on a machine and a patient with a clinic's doctor; both show in the day's lists.</summary>
        [Fact]
        public void J065_ChecksAndClinicVisitsAreBooked()
        {
            Start(5, 1, 1);
            Seed();
            var f = Menu(2, "521");
            Pick(Get<ComboBox>(f, "Cmac"), "X-Ray unit");
            Pick(Get<ComboBox>(f, "Ccheck"), "Chest");
            Assert.Equal(new[] { "Name Should Be Defined" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Description").Text = "Omar";
            var list = Get<ListBox>(f, "listBox1");
            list.SelectedIndex = 0;
            DoubleClick(list);
            Assert.Equal("Omar Said", Get<TextBox>(f, "Description").Text);
            Pick(Get<ComboBox>(f, "Cdoctors"), "Dr Hany");
            Click(f, "Save");
            Get<TextBox>(f, "Description").Text = "Sara walk-in";
            Click(f, "Save");
            Assert.Equal(new[] { "Omar Said", "Sara walk-in" }, Get<ComboBox>(f, "comboBox1").Items.Cast<Item>().Select(i => i.Descx));

            f = Menu(2, "522");
            Assert.Equal(new[] { "Name And Doctor Should Be Defined" }, Dialogs(() => Click(f, "Save")));
            Pick(Get<ComboBox>(f, "Cclinic"), "Heart clinic");
            Assert.Equal("Dr Hany", Get<ComboBox>(f, "Cdoctors").Text);
            Assert.Equal("150", Get<TextBox>(f, "Price").Text);
            Get<TextBox>(f, "Pat").Text = "2";
            Click(f, "Save");
            Get<TextBox>(f, "Description").Text = "Sara walk-in";
            Click(f, "Save");
            var g = Get<DataGridView>(f, "grid1");
            Assert.Equal(new[] { "Mona Ali", "Sara walk-in" }, Rows(g));
            Assert.Equal(new[] { "150", "150" }, Rows(g, 1));
            // A reservation is deleted from the day's list.
            g.CurrentCell = g.Rows[1].Cells[0];
            Dialogs(() => Click(f, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal(new[] { "Mona Ali" }, Rows(g));
            Stop();
        }

        /// <summary>
        /// J066: a reservation is seen by the doctor's visit screen, which saves the diagnosis, the drugs
        /// and the lab requests and charges the fee to the patient's company; a check and a lab test are
        /// recorded at their price and come back by number.
        /// </summary>
        [Fact]
        public void J066_VisitsChecksAndLabTestsAreRecorded()
        {
            Start(5, 1, 1);
            Seed();
            var f = Menu(2, "522");
            Pick(Get<ComboBox>(f, "Cclinic"), "Heart clinic");
            Get<TextBox>(f, "Pat").Text = "1";
            Click(f, "Save");
            f = Menu(2, "525");
            Pick(Get<ComboBox>(f, "Cdoctors"), "Dr Hany");
            var list = Get<ListBox>(f, "listBox1");
            Assert.Equal(new[] { "Omar Said" }, list.Items.Cast<Item>().Select(i => i.Descx));
            Assert.Equal(new[] { "Patient Not Defined", "Diagnose Not Defined" }, Dialogs(() => Click(f, "Save")));
            list.SelectedIndex = 0;
            DoubleClick(list);
            Assert.Equal("Allianz", Get<TextBox>(f, "Place").Text);
            Get<TextBox>(f, "Status").Text = "Angina";
            Get<TextBox>(f, "Days").Text = "3";
            Get<TextBox>(f, "Fees").Text = "150";
            var labs = Get<CheckedListBox>(f, "Clab");
            labs.SetItemChecked(labs.Items.Cast<Item>().ToList().FindIndex(i => i.Descx == "Echo"), true);
            Dialogs(() => DoubleClick(Get<DataGridView>(f, "grid3")), d => { Pick(Get<ComboBox>(d, "Cdrugs"), "Aspirin"); Click(d, "Go"); });
            Click(f, "Save");
            Assert.Empty(list.Items);
            Assert.Equal(new[] { "Angina" }, Rows(Get<DataGridView>(f, "grid1")));
            Assert.Equal("3", Al("select days from visits where patient=1"));
            Assert.Equal("Aspirin|1 x 3", Al("select drugt||'|'||dose from visitd where patient=1"));
            Assert.Equal("Echo", Al("select descx from visitr where patient=1"));
            Assert.Equal("150", DataAccess.ExecVal("select amount from visits where payee=" + DataAccess.ExecVal("select serial from enterprise where descx='Allianz'", App.DataName), App.TransName));

            f = Menu(2, "524");
            Pick(Get<ComboBox>(f, "Cmac"), "X-Ray unit");
            Pick(Get<ComboBox>(f, "Ccheck"), "Hand");
            Assert.Equal("50", Get<TextBox>(f, "Amount").Text);
            Assert.Equal(new[] { "Invalid Data" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Pat").Text = "2";
            Click(f, "Save");
            Assert.Equal("1", Get<TextBox>(f, "Ref").Text);
            Dialogs(() => Click(f, "Search"), d => { Get<TextBox>(d, "textBox1").Text = "1"; Click(d, "button1"); });
            Assert.Equal("Mona Ali", Get<TextBox>(f, "Description").Text);
            Assert.Equal("Hand", Get<ComboBox>(f, "Ccheck").Text);

            f = Menu(2, "527");
            Get<TextBox>(f, "Pat").Text = "1";
            Pick(Get<ComboBox>(f, "Ccheck"), "ECG");
            Get<TextBox>(f, "Amount").Text = "60";
            Click(f, "Save");
            Assert.Equal("60", DataAccess.ExecVal("select amount from labrec where ref=1 and patient=1", App.TransName));
            Stop();
        }

        /// <summary>J064: patients, specialties, doctors, companies, clinics, machines and their checks are saved and come back.</summary>
        [Fact]
        public void J064_HospitalMasterDataIsSaved()
        {
            Start(5, 1, 1);
            var f = Menu(1, "512");
            Get<TextBox>(f, "Descx").Text = "Cardiology";
            var g = Get<DataGridView>(f, "grid1");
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
            g.Rows.Add("Chest", "80", "15"); g.Rows.Add("Hand", "50", "10");
            Click(f, "Save");

            // Each screen opened again shows what was saved.
            f = Menu(1, "512");
            Pick(Get<ComboBox>(f, "listBox1"), "Cardiology");
            Assert.Equal(new[] { "ECG", "Echo" }, Get<DataGridView>(f, "grid1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value));
            f = Menu(1, "513");
            Pick(Get<ComboBox>(f, "listBox1"), "Dr Hany");
            Assert.Equal("Cardiology", Get<ComboBox>(f, "Cspec").Text);
            f = Menu(1, "514");
            Pick(Get<ComboBox>(f, "listBox1"), "Allianz");
            Assert.Equal("10", Get<TextBox>(f, "Discount").Text);
            f = Menu(1, "515");
            Pick(Get<ComboBox>(f, "listBox1"), "Heart clinic");
            Assert.Equal("150", Get<DataGridView>(f, "grid1").Rows[0].Cells[1].Value.ToString());
            f = Menu(1, "517");
            Pick(Get<ComboBox>(f, "Cmac"), "X-Ray unit");
            Assert.Equal(2, Get<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            // A patient is found by name, edited and deleted.
            f = Menu(1, "511");
            Get<TextBox>(f, "Description").Text = "Omar";
            var list = Get<ListBox>(f, "listBox1");
            list.SelectedIndex = 0;
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
            Assert.Equal("Allianz", Get<ComboBox>(f, "Cplace").Text);
            Get<TextBox>(f, "Phone").Text = "0100";
            Click(f, "Save");
            Assert.Equal("0100", Al("select phone from patient where descx='Omar Said'"));
            Assert.Equal(new[] { "Are You Sure" }, Dialogs(() => Click(f, "Delete"), Answer(DialogResult.Yes)));
            Assert.Equal("0", Al("select count(*) from patient"));
            // A nameless patient is refused.
            Assert.Equal(new[] { "Name Should Be Defined" }, Dialogs(() => Click(f, "Save")));
            Stop();
        }

        /// <summary>J067: a surgery package with its allowances is saved; a surgery invoice takes it, adds lines and the surgeon's fee, less a discount, and comes back by number.</summary>
        [Fact]
        public void J067_SurgeryPackagesAndInvoices()
        {
            Start(5, 1, 1);
            Seed();
            var f = Menu(2, "523");
            Assert.Equal(new[] { "Name Should Be Defined" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Descx").Text = "Appendectomy";
            Get<TextBox>(f, "Amount").Text = "5000";
            var g = Get<DataGridView>(f, "grid1");
            g.Rows[0].Cells[1].Value = "300"; g.Rows[0].Cells[2].Value = "3";
            g.Rows[3].Cells[1].Value = "40"; g.Rows[3].Cells[2].Value = "5";
            Click(f, "Save");
            f = Menu(2, "523");
            Pick(Get<ComboBox>(f, "listBox1"), "Appendectomy");
            Assert.Equal(new[] { "900", "0", "0", "200", "0" }, Rows(Get<DataGridView>(f, "grid1"), 3));

            f = Menu(2, "526");
            Assert.Equal(new[] { "Patient Not Defined" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Pat").Text = "1";
            Assert.Equal("Allianz", Get<ComboBox>(f, "Cplace").Text);
            Pick(Get<ComboBox>(f, "Csurgery"), "Appendectomy");
            Get<DataGridView>(f, "grid1").Rows.Add("Blood bag", "200", "2");
            Get<TextBox>(f, "DocFees").Text = "1000";
            Get<TextBox>(f, "Disc").Text = "500";
            Click(f, "Save");
            Assert.Equal("6400 5900", DataAccess.ExecVal("select cast(total as int)||' '||cast(amount as int) from cinv where ref=1", App.TransName));
            Click(f, "New");
            Dialogs(() => Click(f, "Search"), d => { Get<TextBox>(d, "textBox1").Text = "1"; Click(d, "button1"); });
            Assert.Equal("Omar Said", Get<Label>(f, "Description").Text);
            Assert.Equal(new[] { "Appendectomy", "Blood bag" }, Rows(Get<DataGridView>(f, "grid1")));
            Assert.Equal(5900, double.Parse(Get<Label>(f, "Amount").Text));
            Stop();
        }

        /// <summary>
        /// J068: a section and two rooms are set up; a reservation is checked in, gets a room service, a
        /// payment in (538, Pay In/Out) and shows in the room status; the check-out (539) bills the stay,
        /// the service and the payment, and frees the room.
        /// </summary>
        [Fact]
        public void J068_InPatientRoomsFromReservationToCheckOut()
        {
            Start(5, 1, 1);
            Seed();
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
                Click(f, "New");
                Get<TextBox>(f, "Descx").Text = room;
                Pick(Get<ComboBox>(f, "Utypes"), "Single");
                Pick(Get<ComboBox>(f, "Csection"), "Surgery ward");
                Click(f, "Save");
            }
            Assert.Equal(2, Get<ComboBox>(f, "listBox1").Items.Count);

            f = Menu(3, "535");
            Assert.Equal(new[] { "Check Dates & Patient & Room" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Pat").Text = "1";
            Pick(Get<ComboBox>(f, "Utypes"), "Single");
            Pick(Get<ComboBox>(f, "Rooms"), "R101");
            Get<DateTimePicker>(f, "Edate").Value = DateTime.Today.AddDays(3);
            Click(f, "Save");
            Assert.Single(Get<ListBox>(f, "listBox1").Items);

            f = Menu(3, "536");
            var list = Get<ListBox>(f, "listBox1");
            Assert.Equal(new[] { "Omar Said" }, list.Items.Cast<Item>().Select(i => i.Descx));
            list.SelectedIndex = 0;
            Assert.Equal("R101", Get<ComboBox>(f, "Rooms").Text);
            Get<TextBox>(f, "Stay").Text = "100";
            Click(f, "Save");
            Assert.Empty(list.Items);

            f = Menu(3, "534");
            Get<TextBox>(f, "Room").Text = "1";
            Assert.Equal("Omar Said", Get<Control>(f, "Description").Text);
            Pick(Get<ComboBox>(f, "Cservice"), "Oxygen");
            Click(f, "Save");
            f = Menu(3, "537");
            Get<TextBox>(f, "Room").Text = "1";
            Dialogs(() => DoubleClick(Get<DataGridView>(f, "Grid1")), d =>
            {
                Get<ComboBox>(d, "comboBox1").Text = "Syringe";
                Click(d, "Sr"); Click(d, "Dn"); Click(d, "button1"); Click(d, "button4");
            });
            Click(f, "Save");
            Assert.Equal("15", Get<TextBox>(f, "Amount").Text);
            f = Menu(3, "538");
            Assert.IsType<paid>(f);
            Get<RadioButton>(f, "radioButton2").Checked = true;
            Click(Get<RadioButton>(f, "radioButton2"));
            Get<TextBox>(f, "Room").Text = "1";
            Get<TextBox>(f, "Amount").Text = "200";
            Click(f, "Save");

            f = Menu(3, "533");
            var g = Get<DataGridView>(f, "Grid1");
            Assert.Equal(new[] { "Omar Said", "" }, Rows(g, 4));
            Assert.Equal("-45", Rows(g, 6)[0]);

            f = Menu(3, "539");
            Assert.IsType<BrineNor.hospital.hchkout>(f);
            Pick(Get<ComboBox>(f, "Rooms"), "1 - Omar Said");
            g = Get<DataGridView>(f, "grid1");
            Assert.Equal(new[] { "0", "100", "15", "40" }, Rows(g, 2).OrderBy(x => x));
            Assert.Equal(-45, double.Parse(Get<Control>(f, "Amount").Text));
            Click(f, "Save");
            Assert.Empty(Get<ComboBox>(f, "Rooms").Items);
            Assert.Equal("-45", DataAccess.ExecVal("select amount from chkout where ref=1", App.TransName));
            Assert.Equal("1", Al("select flag from roomres where ref=1"));
            f = Menu(3, "533");
            Assert.Equal(new[] { "", "" }, Rows(Get<DataGridView>(f, "Grid1"), 4));
            Stop();
        }
    }
}
