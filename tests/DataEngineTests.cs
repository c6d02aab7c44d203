/*
 * Runs the program's date, text and missing-data SQL through DataAccess and checks what comes
 * back: each test writes rows with Exec, then reads them with ExecQuary (rows, the first being the
 * column names) or ExecVal (one value as text).
 */
using System;
using DorsaLia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's Jet SQL through DataAccess on the OLE DB stand-in (stubs/OleDb, SQLite files).
    /// Runs under LANG=en_GB.UTF-8, as the program does (dd/MM/yyyy).
    /// </summary>
    public class DataEngineTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test runs this and points DataAccess at
        /// the folder that MakeDataFolder returns.
        /// </summary>
        readonly string dir = TestEnv.UseDataFolder(TestEnv.MakeDataFolder());

        [Fact]
        public void DatesWrittenAsTextCompareAndReadAsDates()
        {
            string db = App.TransName;
            DataAccess.Exec("create table tdates(ref long,[date] datetime,credit long)", db);
            // The three inserts write a date three ways: as text in App.DateFormat, as
            // App.PrepDate's literal, and as a DateTime parameter.
            DataAccess.Exec("insert into tdates(ref,[date],credit) values(1,'" + new DateTime(2017, 1, 31).ToString(App.DateFormat) + "',10)", db);
            DataAccess.Exec("insert into tdates(ref,[date],credit) values(2," + App.PrepDate(new DateTime(2017, 2, 2)) + ",0)", db);
            DataAccess.Exec("insert into tdates(ref,[date],credit) values(?,?,?)", db, new object[] { 3, new DateTime(2016, 12, 5), 60 });

            // Only refs 1 and 2 fall between 5 Jan and 2 Feb 2017; row 0 holds the column names,
            // hence a count of 3.
            var rs = DataAccess.ExecQuary("select ref from tdates where" + App.PrepGdate(new DateTime(2017, 1, 5), new DateTime(2017, 2, 2)) + " order by date", db);
            Assert.Equal(new[] { "1", "2" }, new[] { rs[1][0], rs[2][0] });
            Assert.Equal(3, rs.Count);
            Assert.Equal("1", DataAccess.ExecVal("select ref from tdates where month(date)=1 and day(date)=31 and year(date)=2017", db));
            // Ref 3: 5 Dec 2016 plus 60 days is 3 Feb 2017.
            Assert.Equal("3", DataAccess.ExecVal("select ref from tdates where date+credit=" + App.PrepDate(new DateTime(2017, 2, 3)), db));
            Assert.Equal(new DateTime(2017, 2, 10), DateTime.Parse(DataAccess.ExecVal("select date+credit from tdates where ref=1", db)));
            // Refs 1 and 3 have credit; 31 Jan 2017 is the later date.
            Assert.Equal(new DateTime(2017, 1, 31).ToString(), DataAccess.ExecVal("select max(date) from tdates where credit>0", db));
        }

        [Fact]
        public void TextMatchesIgnoreCaseAndReservedNamesWork()
        {
            string db = App.DataName;
            DataAccess.Exec("create table tcust(serial long,descx text(50),limit double)", db);
            // One alter adds two columns; limit is used as a column name.
            DataAccess.Exec("alter table tcust add area long,sales long", db);
            DataAccess.Exec("insert into tcust(serial,descx,limit,area,sales) values(1,'Tea House',500,4,7)", db);
            Assert.Equal("500", DataAccess.ExecVal("select limit from tcust where descx='TEA HOUSE'", db));
            Assert.Equal("7", DataAccess.ExecVal("select sales from tcust where descx like 'tea%' and area=4", db));
        }

        [Fact]
        public void MissingFileOrTableGivesEmptyResults()
        {
            // A missing table gives an empty list, a missing file an empty string, and an Exec on
            // a missing file leaves no file behind.
            Assert.Empty(DataAccess.ExecQuary("select * from nosuch", App.DataName));
            Assert.Equal("", DataAccess.ExecVal("select count(*) from enterprise", "nofile"));
            DataAccess.Exec("create table nosuch(x long)", "nofile");
            Assert.False(System.IO.File.Exists(dir + "nofile.mdb"));
        }
    }
}
