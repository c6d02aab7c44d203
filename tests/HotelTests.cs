using System.Linq;
using System.Windows.Forms;
using BrineNor;
using DorsaLia;
using Xunit;
using static Tests.TestEnv;

namespace Tests
{
    /// <summary>Hotels (7), maintenance centre (17), dry clean (23) and beauty centre (24).</summary>
    public class HotelTests
    {
        static string Al(string sql) => DataAccess.ExecVal(sql, App.AlDataName);

        static void Pick(ComboBox c, string text) => c.SelectedItem = c.Items.Cast<object>().First(o => o.ToString() == text);

        /// <summary>Room types with a rate, rooms, services and a room's status are saved and come back.</summary>
        [Fact]
        public void HotelRoomsAreSetUp()
        {
            Start(7, 0, 1);
            var t = Menu(1, "711");
            Assert.Equal(new[] { "يجب إدخال الوصف" }, Dialogs(() => Click(t, "Save")));
            // A category, from the room-type screen's Categories button.
            Dialogs(() => Click(t, "Cats"), f => { var g = Get<DataGridView>(f, "grid1"); g.Rows[g.Rows.Add()].Cells[1].Value = "Single"; Click(f, "Save"); });
            Get<TextBox>(t, "Descx").Text = "Suite";
            var rates = Get<DataGridView>(t, "grid1");
            int n = rates.Rows.Add();
            rates.Rows[n].Tag = "1";
            rates.Rows[n].Cells[1].Value = "150";
            Click(t, "Save");
            Assert.Equal("1", Al("select ref from utypes where descx='Suite'"));
            Assert.Equal("150", Al("select price from rates where rtype=1 and rcat=1"));
            var r = Menu(1, "712");
            Assert.Equal(new[] { "Name And Room Type Should Be Defined" }, Dialogs(() => Click(r, "Save")));
            Get<TextBox>(r, "Descx").Text = "Sea view 101";
            Pick(Get<ComboBox>(r, "Utypes"), "Suite");
            Click(r, "Save");
            Assert.Equal("1", Al("select utype from rooms where descx='Sea view 101'"));
            var sv = Menu(1, "713");
            var sg = Get<DataGridView>(sv, "grid1");
            n = sg.Rows.Add();
            sg.Rows[n].Cells[1].Value = "Laundry";
            sg.Rows[n].Cells[2].Value = "20";
            Click(sv, "Save");
            Assert.Equal("20", Al("select price from services where descx='Laundry'"));
            var st = Menu(1, "714");
            var rs = Get<DataGridView>(st, "Grid1");
            rs.Rows[0].Cells[3].Value = hotel.ParseStatusCode("3");
            Click(st, "Save");
            Assert.Equal("3", Al("select status from rooms where ref=1"));
            // The room type comes back with its rate, and is deleted.
            t = Menu(1, "711");
            Pick(Get<ComboBox>(t, "listBox1"), "Suite");
            Assert.Equal("150", Get<DataGridView>(t, "grid1").Rows[0].Cells[1].Value);
            Dialogs(() => Click(t, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal("", Al("select ref from utypes"));
            Stop();
        }

        /// <summary>A room type (Suite, 150 a night), saved on the room types screen, and rooms 101 to 103, saved on the rooms screen.</summary>
        static void Rooms()
        {
            var t = Menu(1, "711");
            Get<TextBox>(t, "Descx").Text = "Suite";
            Click(t, "Save");
            t.Close();
            DataAccess.Exec("insert into rates(rtype,rcat,price,curr) values(1,1,150,1)", App.AlDataName);
            var r = Menu(1, "712");
            foreach (string n in new[] { "101", "102", "103" })
            {
                Click(r, "New");
                Get<TextBox>(r, "Ref").Text = n;
                Get<TextBox>(r, "Descx").Text = "Room " + n;
                Pick(Get<ComboBox>(r, "Utypes"), "Suite");
                Click(r, "Save");
            }
            r.Close();
        }


        /// <summary>Guest rows (room, name) of a reservation or arrival grid.</summary>
        static void Guests(Form f, params string[] roomName)
        {
            var g = Get<DataGridView>(f, "Grid1");
            for (int i = 0; i < roomName.Length; i += 2)
            {
                int n = g.Rows.Add();
                g.Rows[n].Cells[0].Value = roomName[i];
                g.Rows[n].Cells[1].Value = roomName[i + 1];
                g.Rows[n].Cells[2].Value = "150";
                g.Rows[n].Cells[3].Value = "2";
            }
        }

        /// <summary>Reservation 1 (Ali and Sara, three nights from today) taken in as arrival 1 in rooms 101 and 102.</summary>
        static Form CheckIn()
        {
            var f = Menu(2, "721");
            Pick(Get<ComboBox>(f, "Utype"), "Suite");
            Get<DateTimePicker>(f, "Dep").Value = System.DateTime.Now.AddDays(3);
            Guests(f, null, "Ali", null, "Sara");
            Click(f, "Save");
            var a = Menu(2, "722");
            Dialogs(() => Click(a, "FromRes"), Input("1"));
            var g = Get<DataGridView>(a, "Grid1");
            g.Rows[0].Cells[0].Value = "101";
            g.Rows[1].Cells[0].Value = "102";
            Click(a, "Save");
            return a;
        }

        /// <summary>A reservation of two guests is saved and reloaded; the arrival takes it in and occupies the rooms.</summary>
        [Fact]
        public void ReservationBecomesAnArrival()
        {
            Start(7, 0, 1);
            Rooms();
            var f = Menu(2, "721");
            Assert.Equal(new[] { "يجب إدخال النزلاء" }, Dialogs(() => Click(f, "Save")));
            var a = CheckIn();
            Assert.Equal("900", Al("select amount from reservations where ref=1 and name='Ali'"));
            Assert.Equal("450", Al("select total from reservations where ref=1 and name='Sara'"));
            Assert.Equal("1", Al("select filled from reservations where ref=1 and name='Ali'"));
            Assert.Equal("2", Al("select count(*) from chkin where ref=1 and leave=0"));
            Assert.Equal("0 1", Al("select status || ' ' || chkin from rooms where ref=102"));
            // The arrival comes back by its number; a room held by it is refused to another arrival.
            a = Menu(2, "722");
            Pick(Get<ComboBox>(a, "listBox1"), "1 Ali");
            Assert.Equal(new[] { "Ali", "Sara" }, Get<DataGridView>(a, "Grid1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[1].Value));
            Click(a, "New");
            Guests(a, null, "Omar");
            Assert.Equal(new[] { "يجب تحديد الغرفة لكل نزيل" }, Dialogs(() => Click(a, "Save")));
            Get<DataGridView>(a, "Grid1").Rows[0].Cells[0].Value = "101";
            Assert.Equal(new[] { "الغرفة مشغولة: 101" }, Dialogs(() => Click(a, "Save")));
            Stop();
        }

        /// <summary>The departure screen shows the room's balance, warns of it and checks the guest out.</summary>
        [Fact]
        public void CheckOutFreesTheRoom()
        {
            Start(7, 0, 1);
            Rooms();
            CheckIn();
            var f = Menu(2, "723");
            // No room chosen: nothing happens.
            Assert.Empty(Dialogs(() => Click(f, "Checkout")));
            Pick(Get<ComboBox>(f, "Croom"), "101 Room 101");
            Assert.Equal("Ali", Get<Label>(f, "Guest").Text);
            Assert.Equal("150", Get<Label>(f, "Balance").Text);
            Assert.Equal(new[] { "يوجد رصيد على الغرفة: 150", "هل أنت متأكد" }, Dialogs(() => Click(f, "Checkout"), Answer(DialogResult.OK), Answer(DialogResult.Yes)));
            Assert.Equal("1 0", Al("select status || ' ' || chkin from rooms where ref=101"));
            Assert.Equal("1", Al("select leave from chkin where [unit]='101'"));
            Assert.Equal("0", Al("select leave from chkin where [unit]='102'"));
            Assert.Equal(new[] { "102 Room 102" }, Get<ComboBox>(f, "Croom").Items.Cast<object>().Select(o => o.ToString()));
            Stop();
        }

        /// <summary>Two charges and a payment on a room move its balance; a charge needs an occupied room.</summary>
        [Fact]
        public void ChargesAndPaymentsMoveTheBalance()
        {
            Start(7, 0, 1);
            Rooms();
            DataAccess.Exec("insert into services(ref,descx,price) values(1,'Laundry',20)", App.AlDataName);
            CheckIn();
            var c = Menu(2, "724");
            Get<TextBox>(c, "Room").Text = "109";
            Assert.Equal(new[] { "يجب تحديد غرفة مشغولة والقيمة" }, Dialogs(() => Click(c, "Save")));
            Get<TextBox>(c, "Room").Text = "101";
            Pick(Get<ComboBox>(c, "Cservice"), "Laundry");
            Click(c, "Save");
            Assert.Equal("1", Get<TextBox>(c, "Reference").Text);
            c = Menu(2, "726");
            Get<TextBox>(c, "Room").Text = "101";
            Get<TextBox>(c, "Descx").Text = "Minibar";
            Get<TextBox>(c, "Amount").Text = "35.5";
            Click(c, "Save");
            Dialogs(() => Click(c, "Search"), Input("1"));
            Assert.Equal("Laundry 20", Get<TextBox>(c, "Descx").Text + " " + Get<TextBox>(c, "Amount").Text);
            var p = Menu(2, "725");
            Assert.Equal(new[] { "Complete Data" }, Dialogs(() => Click(p, "Save")));
            Click(p, "radioButton2");
            Get<TextBox>(p, "Room").Text = "101";
            Get<TextBox>(p, "Amount").Text = "100";
            Click(p, "Save");
            Assert.Equal("1", Al("select typed from paid where ref=1 and amount=100"));
            // The payment comes back by its number and is corrected in place.
            Click(p, "New");
            Dialogs(() => Click(p, "Search"), Input("1"));
            Assert.Equal("101 100", Get<TextBox>(p, "Room").Text + " " + Get<TextBox>(p, "Amount").Text);
            Get<TextBox>(p, "Amount").Text = "80";
            Click(p, "Save");
            Assert.Equal("80", Al("select sum(amount) from paid"));
            // A room with no guest in it is refused, also right after a room that has one.
            Click(p, "New");
            Get<TextBox>(p, "Room").Text = "101";
            Get<TextBox>(p, "Room").Text = "103";
            Assert.Equal("", Get<Label>(p, "Description").Text);
            Get<TextBox>(p, "Amount").Text = "5";
            Assert.Equal(new[] { "Complete Data" }, Dialogs(() => Click(p, "Save")));
            var f = Menu(2, "723");
            Pick(Get<ComboBox>(f, "Croom"), "101 Room 101");
            Assert.Equal("125.5", Get<Label>(f, "Balance").Text);
            Assert.Equal(4, Get<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            // After the guest has left, the payment is still corrected on his stay.
            Dialogs(() => Click(f, "Checkout"), Answer(DialogResult.OK), Answer(DialogResult.Yes));
            Dialogs(() => Click(p, "Search"), Input("1"));
            Get<TextBox>(p, "Amount").Text = "90";
            Assert.Empty(Dialogs(() => Click(p, "Save")));
            Assert.Equal("1", Al("select chkin from paid where amount=90"));
            Stop();
        }

        /// <summary>The meal plan (Go) counts each day's adults with breakfast, from today for a week; the departure day is not counted.</summary>
        [Fact]
        public void MealPlanCountsTheGuests()
        {
            Start(7, 0, 1);
            DataAccess.Exec("insert into chkin(adults,arr,dep,breakfast,lunch,dinner) values(?,?,?,?,?,?)", "Guest",
                new object[] { 2, System.DateTime.Today.ToString(App.DateFormat), System.DateTime.Today.AddDays(2).ToString(App.DateFormat), 1, 0, 0 });
            var f = Menu(3, "732");
            Click(f, "Go");
            Assert.Equal(new[] { "Breakfast 2 2 ", "Lunch   ", "Dinner   " }, Rows(f, "grid1").Select(r => string.Join(" ", r.Take(4))));
            Stop();
        }

        /// <summary>The front-office reports show the arrivals, the guest leaving today, the departure with its occupancy, and the night audit; arrivals, departures and occupancy name the room type saved on the room types screen.</summary>
        [Fact]
        public void FrontOfficeReportsShowTheStays()
        {
            Start(7, 0, 1);
            Rooms();
            CheckIn();
            // A walk-in leaving today.
            var a = Menu(2, "722");
            Guests(a, "103", "Omar");
            Get<DateTimePicker>(a, "Dep").Value = System.DateTime.Now;
            Click(a, "Save");
            var g = Menu(3, "731");
            Assert.Equal(new[] { "103" }, Rows(g, "grid1").Select(r => r[0]));
            var n = Menu(3, "735");
            Click(n, "Calc");
            Click(n, "Save");
            n = Menu(3, "735");
            // Rooms, guests staying the night, arrivals and the night's room revenue.
            Assert.Equal(new[] { "3", "4", "3", "300" }, new[] { 0, 6, 13, 15 }.Select(i => Rows(n, "Grid1")[i][1]));
            Click(Menu(3, "732"), "Go");
            var d = Menu(2, "723");
            Pick(Get<ComboBox>(d, "Croom"), "101 Room 101");
            Dialogs(() => Click(d, "Checkout"), Answer(DialogResult.OK), Answer(DialogResult.Yes));
            var day = System.DateTime.Today.Day > 1 ? System.DateTime.Today.AddDays(-1) : System.DateTime.Today;
            var f = Menu(3, "733");
            Get<DateTimePicker>(f, "Sdate").Value = day;
            Get<DateTimePicker>(f, "Edate").Value = day.AddDays(1);
            Click(f, "Go");
            Assert.Equal(new[] { "101 Suite", "102 Suite", "103 " }, Rows(f, "grid1").Select(r => r[4] + " " + r[5]).OrderBy(x => x));
            Click(f, "Dep");
            Click(f, "Go");
            Assert.Equal(new[] { "101 Suite Ali 1" }, Rows(f, "grid1").Select(r => r[4] + " " + r[5] + " " + r[7] + " " + r[8]));
            f = Menu(3, "734");
            Get<DateTimePicker>(f, "Sdate").Value = day;
            Get<DateTimePicker>(f, "Edate").Value = day.AddDays(1);
            Click(f, "Go");
            // Room, type, beds, nights, share of the days, income.
            Assert.Equal(new[] { "101 Suite 1 1 100 150" }, Rows(f, "grid1").Select(r => string.Join(" ", r[0], r[1], r[2], r[3], r[4], r[5])));
            // Over a range that crosses a month's end the night is a share of all its 41 days.
            Get<DateTimePicker>(f, "Sdate").Value = day.AddDays(-40);
            Click(f, "Go");
            Assert.Equal("2", Rows(f, "grid1")[0][4]);
            Stop();
        }

        /// <summary>Client C1, product P1, spare part S1 (sold at 10) and technician T1, as the data tree saves them.</summary>
        static void Parties()
        {
            Item.SaveNew("00010004", "Nile Hotel", "5", "C1", "enterprise", App.DataName);
            Item.SaveNew("00010002", "Copier X5", "2", "P1", "enterprise", App.DataName);
            string part = Item.SaveNew("00010002", "Toner", "2", "S1", "enterprise", App.DataName);
            DataAccess.Exec("update item set sprice=10 where serial=?", App.DataName, new object[] { long.Parse(part) });
            Item.SaveNew("00010007", "Sami", "13", "T1", "enterprise", App.DataName);
        }

        static string Tr(string sql) => DataAccess.ExecVal(sql, App.TransName);


        /// <summary>Fills the client, product and serial boxes of a maintenance screen.</summary>
        static void Device(Form f, string serial)
        {
            Get<TextBox>(f, "Pcode").Text = "C1";
            Get<TextBox>(f, "Icode").Text = "P1";
            Get<TextBox>(f, "Serial").Text = serial;
        }

        /// <summary>A contract and a guarantee are saved, come back, and the contract is deleted.</summary>
        [Fact]
        public void ContractsAndGuarantees()
        {
            Start(17, 1, 1);
            Parties();
            var c = Menu(2, "1731");
            Assert.Equal(new[] { "Client And Product Should Be Defined" }, Dialogs(() => Click(c, "Save")));
            Device(c, "SN-1");
            Get<TextBox>(c, "Monthly").Text = "100";
            Get<TextBox>(c, "Fcount").Text = "50";
            Get<TextBox>(c, "Price").Text = "0.5";
            Click(c, "Save");
            var g = Menu(2, "1732");
            Assert.Equal(new[] { "Client Not Defined", "Product Not Defined" }, Dialogs(() => Click(g, "Save")));
            Device(g, "SN-2");
            Get<DateTimePicker>(g, "Edate").Value = System.DateTime.Today.AddYears(1);
            Click(g, "Save");
            g = Menu(2, "1732");
            Pick(Get<ComboBox>(g, "comboBox1"), "Nile Hotel");
            Get<ListBox>(g, "listBox1").SelectedIndex = 0;
            Assert.Equal("1 SN-2", Get<TextBox>(g, "Reference").Text + " " + Get<TextBox>(g, "Serial").Text);
            c = Menu(2, "1731");
            Pick(Get<ComboBox>(c, "listBox1"), "1 Nile Hotel SN-1");
            Assert.Equal("100 50 0.5", string.Join(" ", new[] { "Monthly", "Fcount", "Price" }.Select(n => Get<TextBox>(c, n).Text)));
            Dialogs(() => Click(c, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal("0", DataAccess.ExecVal("select count(*) from mcontract", App.DataName));
            Stop();
        }

        /// <summary>A contract on C1's P1 SN-1 and a call on it, assigned to T1 and executed with two hours at 50 and two toners.</summary>
        static Form CallAndExecute()
        {
            var c = Menu(2, "1731");
            Device(c, "SN-1");
            Click(c, "Save");
            var call = Menu(2, "1733");
            Device(call, "SN-1");
            Assert.Equal(new[] { "Client, Product And Problem Should Be Defined" }, Dialogs(() => Click(call, "Save")));
            Assert.Equal("Contract No 1", Get<Label>(call, "Cover").Text);
            Get<TextBox>(call, "Status").Text = "Paper jam";
            Click(call, "Save");
            var a = Menu(3, "1741");
            var ag = Get<DataGridView>(a, "Grid1");
            ag.Rows[0].Cells[6].Value = "Sami";
            Click(a, "Save");
            var x = Menu(3, "1742");
            Pick(Get<ComboBox>(x, "Cperson"), "Sami");
            Assert.Equal(1, Get<ListBox>(x, "listBox1").Items.Count);
            Get<TextBox>(x, "Call").Text = "1";
            Click(x, "Radio2");
            Get<TextBox>(x, "Work").Text = "Fuser replaced";
            Get<TextBox>(x, "Hours").Text = "2";
            Get<TextBox>(x, "Price").Text = "50";
            var g = Get<DataGridView>(x, "Grid1");
            g.Rows.Add();
            Type(g, 0, 0, "S1");
            Type(g, 0, 2, "2");
            Click(x, "Save");
            return x;
        }

        /// <summary>A call finds its contract, is assigned to a technician and executed; execution closes it.</summary>
        [Fact]
        public void CallsAreAssignedAndExecuted()
        {
            Start(17, 1, 1);
            Parties();
            var x = CallAndExecute();
            Assert.Equal("120", Get<Control>(x, "Total").Text);
            Assert.Equal("1 0 1", string.Join(" ", DataAccess.ExecQuary("select cref,cid,prev from mexec", App.TransName)[1]));
            Assert.Equal("2 20", string.Join(" ", DataAccess.ExecQuary("select qty,total from mexecd", App.TransName)[1]));
            Assert.Equal("1", Tr("select flag from calls where ref=1"));
            Assert.Equal("Sami", Item.GetBySerial(Tr("select person from calls where ref=1")).Descx);
            // The closed call leaves the lists of open calls; the execution comes back by its number.
            Assert.Empty(Rows(Menu(3, "1741"), "Grid1"));
            x = Menu(3, "1742");
            Assert.Equal(new[] { "Incomplete Data", "Work Not Defined" }, Dialogs(() => Click(x, "Save")));
            Click(x, "Rf1");
            Assert.Equal("Fuser replaced 120", Get<TextBox>(x, "Work").Text + " " + Get<Control>(x, "Total").Text);
            Assert.Equal("S1 2 10", string.Join(" ", Rows(x, "Grid1")[0][0], Rows(x, "Grid1")[0][2], Rows(x, "Grid1")[0][3]));
            // A quantity that is not a number counts nothing, and the line after it still counts and is saved.
            var g = Get<DataGridView>(x, "Grid1");
            g.Rows.Add();
            Type(g, 1, 0, "S1");
            Type(g, 0, 2, "x");
            Assert.Equal("110", Get<Control>(x, "Total").Text);
            Click(x, "Save");
            Assert.Equal("110", Tr("select total from mexec where ref=1"));
            // An execution with nothing to charge is saved, with a total of 0.
            Click(x, "New");
            Get<TextBox>(x, "Call").Text = "1";
            Get<TextBox>(x, "Work").Text = "Checked";
            Click(x, "Save");
            Assert.Equal("0", Tr("select total from mexec where ref=2"));
            Stop();
        }

        /// <summary>The maintenance invoice loads the execution, saves and prints it; debit notes bill the contract's counter.</summary>
        [Fact]
        public void MaintenanceInvoicesAndDebits()
        {
            Start(17, 1, 1);
            Parties();
            CallAndExecute();
            var v = Menu(4, "1751");
            Assert.Equal(new[] { "Choose Client" }, Dialogs(() => Click(v, "Save")));
            Assert.Equal(new[] { "Load Preview ?" }, Dialogs(() => Get<TextBox>(v, "Pcode").Text = "C1", Answer(DialogResult.Yes)));
            Click(v, "Save");
            // Hours and the toners on one invoice, the client owing it and the toners out of stock.
            Assert.Equal("120", Tr("select amount from sinv where ref=1"));
            Assert.Equal(new[] { "Fuser replaced 100", "Toner 20" }, DataAccess.ExecQuary("select descx,total from sinvd order by total desc", App.TransName).Skip(1).Select(r => r[0] + " " + r[1]));
            Assert.Equal("120", Tr("select bal from bal where pid='00010004'"));
            Assert.Equal("-2", Tr("select bal from bal where pid='00010002'"));
            Click(v, "New");
            Click(v, "Rf1");
            Assert.Equal("Nile Hotel 120", Get<Control>(v, "Pdescription").Text + " " + Get<Control>(v, "Amount").Text);
            string printer = new System.Drawing.Printing.PrinterSettings().PrinterName;
            string[] before = PrintTests.Pdfs(printer);
            Click(Opened(() => Click(v, "Print")), "button1");
            Assert.Matches(@"Toner +10 +2 +20", PrintTests.Printed(printer, before, "Nile Hotel"));
            // The contract started last month: this month's counter of 1300 over the start of 1000, less 50 free copies, at 0.5, plus 100 a month.
            var c = Menu(2, "1731");
            Pick(Get<ComboBox>(c, "listBox1"), "1 Nile Hotel SN-1");
            Get<DateTimePicker>(c, "Sdate").Value = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1).AddMonths(-1);
            foreach (var b in new[] { "Monthly:100", "Fcount:50", "Price:0.5", "Start:1000" }) Get<TextBox>(c, b.Split(':')[0]).Text = b.Split(':')[1];
            Click(c, "Save");
            var d = Menu(4, "1752");
            var k = Opened(() => Click(d, "Counter"));
            Get<DataGridView>(k, "Grid1").Rows[0].Cells[6].Value = "1300";
            Click(k, "Save");
            Get<ComboBox>(d, "Cmonth").SelectedIndex = System.DateTime.Today.Month - 1;
            Click(d, "Go");
            Assert.Equal("250 125 225", string.Join(" ", Rows(d, "Grid1")[0].Skip(3).Where((x, n) => n != 1)));
            Dialogs(() => Click(d, "Transfere"), Answer(DialogResult.Yes));
            Assert.Equal("225", Tr("select amount from debits"));
            Stop();
        }

        /// <summary>The maintenance invoice elsewhere: transport's is a supplier's bill on a car; the invoices hub opens the sales one.</summary>
        [Fact]
        public void MaintenanceInvoicesOfCarsAndTheInvoicesHub()
        {
            Start(21, 1, 1);
            string car = Item.SaveNew("00010018", "Van 7", "3", "K1", "enterprise", App.DataName);
            Item.SaveNew("00010003", "Auto Works", "4", "V1", "enterprise", App.DataName);
            var v = Menu(2, "2125");
            Pick(Get<ComboBox>(v, "Ccar"), "Van 7");
            Get<TextBox>(v, "Pcode").Text = "V1";
            Get<TextBox>(v, "Descx").Text = "Oil change";
            Get<TextBox>(v, "Hours").Text = "1";
            Get<TextBox>(v, "Price").Text = "80";
            Click(v, "Save");
            Assert.Equal("80 " + car, string.Join(" ", DataAccess.ExecQuary("select amount,other from pinv where ref=1", App.TransName)[1]));
            Assert.Equal("-80", Tr("select bal from bal where pid='00010003'"));
            Start(0, 1, 1);
            var hub = Menu(1);
            var m = Opened(() => Click(hub, "Ment"));
            Assert.Equal("3", Field<string>(m, "Type"));
            Stop();
        }

        /// <summary>The maintenance report lists the call as done, and the contract covering it.</summary>
        [Fact]
        public void MaintenanceReportShowsTheCalls()
        {
            Start(17, 1, 1);
            Parties();
            CallAndExecute();
            var r = Menu(6, "176");
            Get<DateTimePicker>(r, "Sdate").Value = System.DateTime.Today;
            Get<DateTimePicker>(r, "Edate").Value = System.DateTime.Today;
            Pick(Get<ComboBox>(r, "Ctype"), "Calls / Entry");
            Click(r, "Go");
            Assert.Equal(new[] { "1 Nile Hotel Copier X5 Paper jam Sami Done" }, Rows(r, "Grid1").Select(x => string.Join(" ", x)));
            Pick(Get<ComboBox>(r, "Ctype"), "Contract");
            Click(r, "Go");
            Assert.Equal("Nile Hotel", Rows(r, "Grid1")[0][1]);
            Stop();
        }

        /// <summary>The maintenance report's Call Reference shows that call: calls 1 and 2 saved, each number finds its own.</summary>
        [Fact]
        public void MaintenanceReportFindsTheCallByItsNumber()
        {
            Start(17, 1, 1);
            Parties();
            var problems = new[] { "Paper jam", "No power" };
            var call = Menu(2, "1733");
            foreach (string problem in problems)
            {
                Click(call, "New");
                Device(call, "SN-1");
                Get<TextBox>(call, "Status").Text = problem;
                Click(call, "Save");
            }
            var r = Menu(6, "176");
            Get<DateTimePicker>(r, "Sdate").Value = System.DateTime.Today;
            Get<DateTimePicker>(r, "Edate").Value = System.DateTime.Today;
            Pick(Get<ComboBox>(r, "Ctype"), "Calls / Entry");
            for (int i = 1; i <= 2; i++)
            {
                Get<TextBox>(r, "Call").Text = i.ToString();
                Click(r, "Go");
                Assert.Equal(new[] { i + " " + problems[i - 1] }, Rows(r, "Grid1").Select(x => x[0] + " " + x[3]));
            }
            Stop();
        }

        /// <summary>Customer C1, employee Sami, garments (shirt, suit), the dry-clean way at 5 and 20 a piece, and detergent D1.</summary>
        static void Laundry()
        {
            Item.SaveNew("00010004", "Nile Hotel", "5", "C1", "enterprise", App.DataName);
            Item.SaveNew("00010007", "Sami", "13", "T1", "enterprise", App.DataName);
            Item.SaveNew("00010002", "Detergent", "2", "D1", "enterprise", App.DataName);
            foreach (string sql in new[] { "insert into cleanitem values(1,'Shirt','')", "insert into cleanitem values(2,'Suit','')",
                "insert into cleanway values(1,'Dry','clean')", "insert into itemway values(1,1,5)", "insert into itemway values(2,1,20)" })
                DataAccess.Exec(sql, App.DataName);
        }

        /// <summary>Order 1 of C1: three shirts and a suit dry-cleaned, less 5, with 10 paid in advance.</summary>
        static Form Order()
        {
            var o = Menu(4, "2312");
            Get<TextBox>(o, "Pcode").Text = "C1";
            Dialogs(() => Click(o, "Items"), f =>
            {
                foreach (var g in new[] { "Gr1:3", "Gr2:1" })
                {
                    Get<Button>(f, "Wayd").Tag = "1";
                    Get<Button>(f, "Wayd").Text = "Dry clean";
                    Get<Button>(f, "Qty").Text = g.Split(':')[1];
                    Click(f, g.Split(':')[0]);
                }
                Click(f, "Go");
            });
            Get<TextBox>(o, "Discv").Text = "5";
            Get<TextBox>(o, "Deposit").Text = "10";
            Click(o, "Save");
            return o;
        }

        /// <summary>An order of two garments is saved and reloaded by number; a collection request is saved and leaves the open list when done.</summary>
        [Fact]
        public void CleaningOrdersAndRequests()
        {
            Start(23, 1, 1);
            Laundry();
            var o = Menu(4, "2312");
            Assert.Equal(new[] { "Customer And Items Should Be Defined" }, Dialogs(() => Click(o, "Save")));
            o = Order();
            Assert.Equal("35 5 30 10", string.Join(" ", DataAccess.ExecQuary("select total,discv,amount,deposit from clean where ref=1", App.TransName)[1]));
            Click(o, "New");
            Dialogs(() => Click(o, "Search"), Input("1"));
            Assert.Equal(new[] { "Shirt Dry clean 3 5 15", "Suit Dry clean 1 20 20" }, Rows(o, "Grid1").Select(r => string.Join(" ", r.Where((c, n) => n != 2))).OrderBy(x => x));
            Assert.Equal("30", Get<TextBox>(o, "Amount").Text);
            var r = Menu(4, "2314");
            Assert.Equal(new[] { "Customer Should Be Defined" }, Dialogs(() => Click(r, "Save")));
            Get<TextBox>(r, "Pcode").Text = "C1";
            Get<TextBox>(r, "Comment").Text = "Collect five shirts";
            Click(r, "Save");
            r = Menu(4, "2314");
            var open = Get<ComboBox>(r, "listBox1");
            open.SelectedIndex = 0;
            Assert.Equal("Collect five shirts", Get<TextBox>(r, "Comment").Text);
            Get<CheckBox>(r, "Done").Checked = true;
            Click(r, "Save");
            Assert.Empty(open.Items);
            Stop();
        }

        /// <summary>The cleaning report lists the order with its total, and the garments with their quantities.</summary>
        [Fact]
        public void CleaningReportShowsTheOrders()
        {
            Start(23, 1, 1);
            Laundry();
            Order();
            var rep = Menu(4, "2313");
            Click(rep, "RepGo");
            Assert.Equal(new[] { "1 Nile Hotel 30 Recieve 10" }, Rows(rep, "Grid1").Select(x => string.Join(" ", x[0], x[2], x[3], x[4], x[5])));
            Assert.Equal("30", Get<Control>(rep, "Total").Text);
            Get<Button>(rep, "Type").Tag = "2";
            Click(rep, "RepGo");
            Assert.Equal("4 35", Get<Control>(rep, "Quantity").Text + " " + Get<Control>(rep, "Total").Text);
            Stop();
        }

        /// <summary>A machine, a work order of two materials on it and the work-order report, from the English entries 2321-2323 (which open what their Arabic twins 2411-2413 open).</summary>
        [Fact]
        public void MachinesWorkOrdersAndTheirReport()
        {
            Start(23, 1, 1);
            Laundry();
            Item.SaveNew("00010002", "Softener", "2", "D2", "enterprise", App.DataName);
            var m = Menu(5, "2321");
            Assert.IsType<machine>(m);
            Assert.Equal(new[] { "Invalid Data" }, Dialogs(() => Click(m, "Save")));
            Get<TextBox>(m, "Description").Text = "Washer 1";
            Click(m, "Save");
            Assert.Equal("Washer 1", DataAccess.ExecVal("select descx from enterprise where type=10", App.DataName));
            var w = Menu(5, "2322");
            Assert.IsType<BrineNor.Clean.Workord>(w);
            Assert.Equal(new[] { "Machine And Way Should Be Defined" }, Dialogs(() => Click(w, "Save")));
            Pick(Get<ComboBox>(w, "Cmac"), "Washer 1");
            Pick(Get<ComboBox>(w, "Cway"), "Dry clean");
            var g = Get<DataGridView>(w, "Grid1");
            foreach (var line in new[] { "D1 3 4", "D2 1 6" })
            {
                int n = g.Rows.Add();
                var v = line.Split(' ');
                Type(g, n, 0, v[0]);
                Type(g, n, 2, v[1]);
                Type(g, n, 3, v[2]);
            }
            Assert.Equal("18", Get<Control>(w, "Total").Text);
            Click(w, "Save");
            Click(w, "New");
            Dialogs(() => Click(w, "Search"), Input("1"));
            Assert.Equal(new[] { "D1 Detergent 3 4 12", "D2 Softener 1 6 6" }, Rows(w, "Grid1").Select(r => string.Join(" ", r)));
            var rep = Menu(5, "2323");
            Assert.IsType<BrineNor.Clean.WorkRep>(rep);
            Click(rep, "RepGo");
            Assert.Equal(new[] { "1 Washer 1 18 Dry" }, Rows(rep, "Grid1").Select(r => string.Join(" ", r[0], r[2], r[3], r[4])));
            // The Arabic entries open the same screens.
            Start(23, 0, 1);
            Assert.Equal(new[] { typeof(machine), typeof(BrineNor.Clean.Workord), typeof(BrineNor.Clean.WorkRep) }, new[] { "2411", "2412", "2413" }.Select(c => Menu(5, c).GetType()));
            Stop();
        }


        /// <summary>The laser (a machine of the centre) with its programs Basic (4 sessions at 50) and Gold, an hour a session; member 1 Mona.</summary>
        static void Centre()
        {
            string mac = Item.SaveNew("00010011", "Laser", "10", "M1", "enterprise", App.DataName);
            DataAccess.Exec("insert into macprog(serial,serx,descx,sessions,price,total,duration,intervald,grp) values(?,0,'Basic',4,50,200,60,0,0)", App.DataName, new object[] { long.Parse(mac) });
            DataAccess.Exec("insert into macprog(serial,serx,descx,sessions,price,total,duration,intervald,grp) values(?,1,'Gold',8,45,360,60,0,0)", App.DataName, new object[] { long.Parse(mac) });
            DataAccess.Exec("insert into patient(ref,descx) values(1,'Mona')", App.AlDataName);
        }

        /// <summary>Mona's Basic subscription on the laser, with today's first two sessions booked.</summary>
        static Form Subscription()
        {
            var s = Menu(4, "24112");
            Get<TextBox>(s, "Scode").Text = "1";
            Pick(Get<ComboBox>(s, "Cmac"), "Laser");
            Pick(Get<ComboBox>(s, "Cprog"), "Basic");
            Get<DateTimePicker>(s, "Sdate").Value = System.DateTime.Today;
            Get<DateTimePicker>(s, "Edate").Value = System.DateTime.Today;
            var g = Get<DataGridView>(s, "grid1");
            DoubleClick(g, g.Rows[0].Cells[2]);
            DoubleClick(g, g.Rows[0].Cells[3]);
            Click(s, "Save");
            return s;
        }

        /// <summary>A member is added and found again by name; her subscription books two sessions that show as taken, and keeps them when saved again.</summary>
        [Fact]
        public void MembersAndSubscriptions()
        {
            Start(24, 1, 1);
            Centre();
            var m = Menu(4, "24111");
            Assert.Equal(new[] { "Name Should Be Defined" }, Dialogs(() => Click(m, "Save")));
            Get<TextBox>(m, "Description").Text = "Salma";
            Get<TextBox>(m, "Phone").Text = "0100";
            Click(m, "Save");
            m = Menu(4, "24111");
            Get<TextBox>(m, "Description").Text = "Sal";
            var found = Get<ListBox>(m, "listBox1");
            found.SelectedIndex = 0;
            DoubleClick(found);
            Assert.Equal("2 0100", Get<TextBox>(m, "Ref").Text + " " + Get<TextBox>(m, "Phone").Text);
            var s = Menu(4, "24112");
            Assert.Equal(new[] { "Student Should Be Defined", "Fees Should Be Defined", "Course Should Be Defined" }, Dialogs(() => Click(s, "Save")));
            s = Subscription();
            Assert.Equal("4 200", Get<TextBox>(s, "Sessions").Text + " " + Get<TextBox>(s, "Fees").Text);
            Assert.Equal("1 200", string.Join(" ", DataAccess.ExecQuary("select sref,amount from subscribe", App.TransName)[1]));
            Assert.Equal("2", Tr("select count(*) from subscribed where descx='Mona'"));
            // Found again and saved once more, it keeps its sessions.
            Dialogs(() => Click(s, "Searchx"), f => Click(f, "Gr1"));
            Click(s, "Save");
            Assert.Equal("2", Tr("select count(*) from subscribed where descx='Mona'"));
            // A third booking cannot take a taken session.
            s = Menu(4, "24112");
            Pick(Get<ComboBox>(s, "Cmac"), "Laser");
            var g = Get<DataGridView>(s, "grid1");
            Assert.Equal("Mona Mona", g.Rows[0].Cells[2].Value + " " + g.Rows[0].Cells[3].Value);
            Assert.Equal(System.Drawing.Color.Pink, g.Rows[0].Cells[2].Style.BackColor);
            Stop();
        }

        /// <summary>A booked session is marked attended.</summary>
        [Fact]
        public void AttendanceMarksTheSession()
        {
            Start(24, 1, 1);
            Centre();
            Subscription();
            var a = Menu(4, "24113");
            Pick(Get<ComboBox>(a, "Cmac"), "Laser");
            var g = Get<DataGridView>(a, "grid1");
            var row = g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == System.DateTime.Today.ToShortDateString());
            Assert.Equal("Mona", row.Cells[3].Value);
            DoubleClick(g, row.Cells[3]);
            Assert.Equal("0 1", string.Join(" ", DataAccess.ExecQuary("select flag from subscribed order by sessid", App.TransName).Skip(1).Select(r => r[0])));
            Stop();
        }

        /// <summary>Two payments of the member on the laser leave the rest of her subscription pending.</summary>
        [Fact]
        public void PaymentsReduceWhatIsDue()
        {
            Start(24, 1, 1);
            Centre();
            Subscription();
            var p = Menu(4, "24114");
            Get<TextBox>(p, "Scode").Text = "1";
            Assert.Equal(new[] { "Member, Machine And Amount Should Be Defined" }, Dialogs(() => Click(p, "Save")));
            Pick(Get<ComboBox>(p, "Cmac"), "Laser");
            foreach (string amount in new[] { "50", "70" })
            {
                Click(p, "New");
                Get<TextBox>(p, "Scode").Text = "1";
                Pick(Get<ComboBox>(p, "Cmac"), "Laser");
                Get<TextBox>(p, "Amount").Text = amount;
                Click(p, "Save");
            }
            Assert.Equal("Subscribed 200   Paid 120   Pending 80", Get<Label>(p, "Due").Text);
            Pick(Get<ComboBox>(p, "listBox1"), "1 Mona 50");
            Assert.Equal("50", Get<TextBox>(p, "Amount").Text);
            Stop();
        }

        /// <summary>The subscriptions report shows each member's subscription, what is paid and pending, and each machine's, before and after a payment.</summary>
        [Fact]
        public void SubscriptionReport()
        {
            Start(24, 1, 1);
            Centre();
            Subscription();
            // With no payment yet the whole amount is pending, per machine and per member.
            var r = Menu(4, "24115");
            Click(r, "Go");
            Assert.Equal(new[] { "Laser 200  200" }, Rows(r, "Grid1").Select(x => string.Join(" ", x.Skip(1))));
            Pick(Get<ComboBox>(r, "Cmac"), "Laser");
            Click(r, "Go");
            Assert.Equal(new[] { "1 Mona 200  200" }, Rows(r, "Grid1").Select(x => string.Join(" ", x)));
            var p = Menu(4, "24114");
            Get<TextBox>(p, "Scode").Text = "1";
            Pick(Get<ComboBox>(p, "Cmac"), "Laser");
            Get<TextBox>(p, "Amount").Text = "50";
            Click(p, "Save");
            r = Menu(4, "24115");
            Click(r, "Go");
            Assert.Equal(new[] { "Laser 200 50 150" }, Rows(r, "Grid1").Select(x => string.Join(" ", x.Skip(1))));
            Pick(Get<ComboBox>(r, "Cmac"), "Laser");
            Click(r, "Go");
            Assert.Equal(new[] { "1 Mona 200 50 150" }, Rows(r, "Grid1").Select(x => string.Join(" ", x)));
            Assert.Equal("200", Get<Control>(r, "Total").Text);
            Stop();
        }

        /// <summary>A machine's programs are saved with their totals, come back, and are deleted.</summary>
        [Fact]
        public void Programs()
        {
            Start(24, 1, 1);
            Item.SaveNew("00010011", "Laser", "10", "M1", "enterprise", App.DataName);
            var f = Menu(5, "24211");
            // No machine chosen: nothing is saved.
            Click(f, "Save");
            Pick(Get<ComboBox>(f, "Cmac"), "Laser");
            Get<TextBox>(f, "Duration").Text = "60";
            var g = Get<DataGridView>(f, "Grid1");
            foreach (var p in new[] { "Basic 4 50", "Gold 8 45" })
            {
                int n = g.Rows.Add();
                var v = p.Split(' ');
                Type(g, n, 0, v[0]);
                Type(g, n, 1, v[1]);
                Type(g, n, 2, v[2]);
            }
            Click(f, "Save");
            f = Menu(5, "24211");
            Pick(Get<ComboBox>(f, "Cmac"), "Laser");
            Assert.Equal(new[] { "Basic 4 50 200", "Gold 8 45 360" }, Rows(f, "Grid1").Select(x => string.Join(" ", x)));
            Assert.Equal("60", Get<TextBox>(f, "Duration").Text);
            Dialogs(() => Click(f, "Delete"), Answer(DialogResult.Yes));
            Assert.Empty(Rows(f, "Grid1"));
            Stop();
        }

        /// <summary>The cell texts of a grid's rows.</summary>
        static string[][] Rows(Form f, string grid) => Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
            .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => System.Convert.ToString(c.Value)).ToArray()).ToArray();
    }
}
