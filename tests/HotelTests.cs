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

        /// <summary>J082: room types with a rate, rooms, services and a room's status are saved and come back.</summary>
        [Fact]
        public void J082_HotelRoomsAreSetUp()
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

        /// <summary>A room type (Suite, 150 a night) and rooms 101 to 103, saved on the rooms screen.</summary>
        static void Rooms()
        {
            DataAccess.Exec("insert into utypes(ref,descx) values(1,'Suite')", App.AlDataName);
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

        /// <summary>Types the reference into the program's number dialog and presses OK.</summary>
        static System.Action<Form> Number(string n) => f => { Get<TextBox>(f, "textBox1").Text = n; Click(f, "button1"); };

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
            Dialogs(() => Click(a, "FromRes"), Number("1"));
            var g = Get<DataGridView>(a, "Grid1");
            g.Rows[0].Cells[0].Value = "101";
            g.Rows[1].Cells[0].Value = "102";
            Click(a, "Save");
            return a;
        }

        /// <summary>J083: a reservation of two guests is saved and reloaded; the arrival takes it in and occupies the rooms.</summary>
        [Fact]
        public void J083_ReservationBecomesAnArrival()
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

        /// <summary>J084: the departure screen shows the room's balance, warns of it and checks the guest out.</summary>
        [Fact]
        public void J084_CheckOutFreesTheRoom()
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

        /// <summary>J085: two charges and a payment on a room move its balance; a charge needs an occupied room.</summary>
        [Fact]
        public void J085_ChargesAndPaymentsMoveTheBalance()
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
            Dialogs(() => Click(c, "Search"), Number("1"));
            Assert.Equal("Laundry 20", Get<TextBox>(c, "Descx").Text + " " + Get<TextBox>(c, "Amount").Text);
            var p = Menu(2, "725");
            Assert.Equal(new[] { "Complete Data" }, Dialogs(() => Click(p, "Save")));
            Click(p, "radioButton2");
            Get<TextBox>(p, "Room").Text = "101";
            Get<TextBox>(p, "Amount").Text = "100";
            Click(p, "Save");
            Assert.Equal("1", Al("select typed from paid where ref=1 and amount=100"));
            var f = Menu(2, "723");
            Pick(Get<ComboBox>(f, "Croom"), "101 Room 101");
            Assert.Equal("105.5", Get<Label>(f, "Balance").Text);
            Assert.Equal(4, Get<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Stop();
        }

        /// <summary>J086: the front-office reports show the arrivals, the guest leaving today, the departure with its occupancy, and the night audit.</summary>
        [Fact]
        public void J086_FrontOfficeReportsShowTheStays()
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
            Assert.Equal(new[] { "101", "102", "103" }, Rows(f, "grid1").Select(r => r[4]).OrderBy(x => x));
            Click(f, "Dep");
            Click(f, "Go");
            Assert.Equal(new[] { "101 Ali 1" }, Rows(f, "grid1").Select(r => r[4] + " " + r[7] + " " + r[8]));
            f = Menu(3, "734");
            Get<DateTimePicker>(f, "Sdate").Value = day;
            Get<DateTimePicker>(f, "Edate").Value = day.AddDays(1);
            Click(f, "Go");
            // Room, beds, nights, share of the days, income.
            Assert.Equal(new[] { "101 1 1 100 150" }, Rows(f, "grid1").Select(r => string.Join(" ", r[0], r[2], r[3], r[4], r[5])));
            Stop();
        }

        /// <summary>The cell texts of a grid's rows.</summary>
        static string[][] Rows(Form f, string grid) => Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
            .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => System.Convert.ToString(c.Value)).ToArray()).ToArray();
    }
}
