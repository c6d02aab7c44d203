using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DorsaLia;
using Xunit;
using static Tests.TestEnv;
using Action = System.Action;

namespace Tests
{
    /// <summary>The school (6) with its timetable (61) and exams (62) editions, and the training centre (20).</summary>
    public class SchoolTests
    {
        /// <summary>Starts the school (6), or its timetable (61) or exams (62) edition, which CurApp.txt selects, in English with a full licence.</summary>
        static void School(int app)
        {
            Start(6, 1, 1);
            if (app != 6) { File.WriteAllText(Data + "CurApp.txt", app.ToString()); Start(6, 1, 1, Data); }
        }

        /// <summary>Certificate "Primary" with grades 1 (2 rooms) and 2 through screen 611.</summary>
        static void Primary()
        {
            var f = Menu(1, "611");
            Get<TextBox>(f, "Descx").Text = "Primary";
            var g = Get<DataGridView>(f, "grid1");
            g.Rows.Add("", "Grade 1", "2");
            g.Rows.Add("", "Grade 2", "1");
            Click(f, "Save");
            f.Close();
        }

        /// <summary>Omar (2, male) and Mona (3, female) join grade 1 of Primary through screen 613.</summary>
        static void Pupils()
        {
            var f = Menu(1, "613");
            Grade1(f);
            var g = Get<DataGridView>(f, "grid1");
            g.Rows.Add(null, "Omar Adel", "Male", "05/03/2015", "1");
            g.Rows.Add(null, "Mona Adel", "Female", "06/04/2016", "1");
            Click(f, "Save");
            f.Close();
        }

        /// <summary>Picks certificate 1 and grade 1 in a screen's Certificate and Semister boxes.</summary>
        static void Grade1(Form f)
        {
            DataBase.SetComboSelection(Get<ComboBox>(f, "Certificate"), "1");
            DataBase.SetComboSelection(Get<ComboBox>(f, "Semister"), "1");
        }

        /// <summary>The grid's rows (the new row left out), each as its cells cols joined by spaces, joined by commas.</summary>
        static string Rows(DataGridView g, params int[] cols) => string.Join(",", g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => string.Join(" ", cols.Select(c => r.Cells[c].Value))));

        /// <summary>Puts all students of grade 1 that have no room into room (6115), picked through the student-name column.</summary>
        static Form Place(int room)
        {
            var f = Menu(1, "6115");
            Grade1(f);
            Get<ComboBox>(f, "Rooms").SelectedIndex = room - 1;
            var g = Get<DataGridView>(f, "grid1");
            g.CurrentCell = g.Rows[0].Cells[1];
            Dialogs(() => Click(g), c => { Get<CheckBox>(c, "All").Checked = true; Click(c, "Ok"); });
            Click(f, "Save");
            return f;
        }

        /// <summary>Adds area name (an enterprise record of type 14) through the areas button of the student screen.</summary>
        static void Area(string name)
        {
            var f = Menu(1, "612");
            // Mono's timer doesn't tick inside its own handler: a dialog's dialog needs its own Dialogs.
            Dialogs(() => Click(f, "button6"), c =>
            {
                var t = Get<TreeView>(c, "Tree1");
                t.SelectedNode = t.Nodes[0];
                Dialogs(() => Click(c, "Tnew"), Input(name));
            });
            f.Close();
        }

        /// <summary>Selects the item whose text is text in a list or combo box.</summary>
        static void Pick(ListControl l, string text) => l.SelectedIndex = ((System.Collections.IList)(l as ListBox)?.Items ?? ((ComboBox)l).Items).Cast<Item>().ToList().FindIndex(i => i.Descx == text);

        const System.Reflection.BindingFlags Any = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public;


        /// <summary>A dbro picker's handler: types each name, Enter lists the matches, a click adds the first, Go returns them.</summary>
        static Action<Form> Choose(params string[] names) => d =>
        {
            var c = Get<ComboBox>(d, "comboBox1");
            foreach (string n in names)
            {
                c.Text = n;
                Raise(c, "KeyPress", new KeyPressEventArgs('\r'));
                c.SelectedIndex = 0;
                Click(c);
            }
            Click(d, "Go");
        };

        /// <summary>Subjects Math (two parts) and Science (6121), teacher Hoda for Math in Primary (6114), term 1 of grade 1 with 4 Math and 2 Science lectures a week (6122).</summary>
        static void Study()
        {
            var f = Menu(2, "6121");
            Get<TextBox>(f, "Descx").Text = "Math";
            Get<DataGridView>(f, "grid1").Rows.Add("", "Algebra");
            Get<DataGridView>(f, "grid1").Rows.Add("", "Geometry");
            Click(f, "Save");
            Click(f, "New");
            Get<TextBox>(f, "Descx").Text = "Science";
            Click(f, "Save");
            f.Close();
            f = Menu(1, "6114");
            Get<TextBox>(f, "Descx").Text = "Hoda Fathy";
            DataBase.SetComboSelection(Get<ComboBox>(f, "Certificate"), "1");
            Get<DataGridView>(f, "grid1").Rows.Add("Primary", "Math", "4", true);
            Click(f, "Save");
            f.Close();
            f = Menu(2, "6122");
            Get<TextBox>(f, "Description").Text = "Term 1";
            Grade1(f);
            Get<TextBox>(f, "Lects").Text = "6";
            var g = Get<DataGridView>(f, "grid1");
            g.CurrentCell = g.Rows[0].Cells[0];
            Dialogs(() => Raise(g, "DoubleClick", EventArgs.Empty), Choose("Math", "Science"));
            g.Rows[0].Cells[2].Value = "4";
            g.Rows[1].Cells[2].Value = "2";
            Click(f, "Save");
            f.Close();
        }

        /// <summary>Math with Hoda in room 1, lecture 1 on Sunday (with Saturday added to the days: lecture 1 on Saturday and lecture 2 on Sunday), placed in the timetable (6123) through the lecture editor, and saved.</summary>
        static Form Timetable(bool saturday = false)
        {
            var f = Menu(2, "6123");
            if (saturday) Click(f, "D0");
            Get<ComboBox>(f, "Terms").SelectedIndex = 0;
            var g = Get<DataGridView>(f, "grid1");
            foreach (var c in saturday ? new[] { g[1, 0], g[2, 1] } : new[] { g[1, 0] })
            {
                g.CurrentCell = c;
                Dialogs(() => Raise(g, "DoubleClick", EventArgs.Empty), d =>
                {
                    Pick(Get<ComboBox>(d, "Csubject"), "Math");
                    Pick(Get<ComboBox>(d, "Cteacher"), "Hoda Fathy");
                    Click(d, "Go");
                });
            }
            Click(f, "Save");
            return f;
        }

        /// <summary>The student of room 1 whose name is name in the lesson screen (6131): its picture.</summary>
        static PictureBox Pupil(Form f, string name) => Get<PictureBox>(f, "pic").Controls.OfType<PictureBox>().Single(p => ((Label)p.Tag).Text == name);


        /// <summary>Courses Excel (1500, topics Formulas and Charts) and Python (2000), both of category Office, through 2011.</summary>
        static void Courses()
        {
            var f = Menu(1, "2011");
            foreach (var c in new[] { new[] { "Excel", "1500", "Formulas", "Charts" }, new[] { "Python", "2000", "Loops", "" } })
            {
                Click(f, "New");
                Get<TextBox>(f, "Descx").Text = c[0];
                Get<ComboBox>(f, "Category").Text = "Office";
                Get<TextBox>(f, "Price").Text = c[1];
                Get<DataGridView>(f, "grid1").Rows.Add(c[2]);
                Get<DataGridView>(f, "grid1").Rows.Add(c[3]);
                Click(f, "Save");
            }
            f.Close();
        }

        /// <summary>Adds an enterprise record through the data dialog (newobj) that click opens: name, Save, Close.</summary>
        static void NewObj(Action click, string name) => Dialogs(click, d =>
        {
            Get<TextBox>(d, "Description").Text = name;
            Click(d, "Save");
            Click(d, "Close");
        });

        /// <summary>The training centre with courses, rooms Hall A (price 100) and Hall B (2021), trainer Sami for Excel (2022) and Excel planned with Sami in Hall A at 1500 (203).</summary>
        static void Training()
        {
            Start(20, 1, 1);
            Courses();
            var f = Menu(2, "2021");
            foreach (string h in new[] { "Hall A", "Hall B" })
            {
                Click(f, "New");
                Get<TextBox>(f, "Descx").Text = h;
                Get<TextBox>(f, "Seats").Text = "20";
                Get<TextBox>(f, "Price").Text = "100";
                Click(f, "Save");
            }
            f.Close();
            f = Menu(2, "2022");
            NewObj(() => Click(f, "New"), "Sami Nour");
            Get<ListBox>(f, "listBox1").SelectedIndex = 0;
            Get<CheckedListBox>(f, "Courses").SetItemChecked(0, true);
            Click(f, "Save");
            f.Close();
            f = Menu(3);
            Pick(Get<ComboBox>(f, "Ccourses"), "Excel");
            Pick(Get<ComboBox>(f, "Cteacher"), "Sami Nour");
            Pick(Get<ComboBox>(f, "Croom"), "Hall A");
            Get<TextBox>(f, "Price").Text = "1500";
            Get<TextBox>(f, "Days").Text = "5";
            Click(f, "Save");
            f.Close();
        }

        /// <summary>Books Hall A today from 9 to 12 for the planned course (2023), through the room dialog of its grid.</summary>
        static void Book()
        {
            var f = Menu(2, "2023");
            Get<ComboBox>(f, "Ccourses").SelectedIndex = 0;
            Dialogs(() => Raise(Get<DataGridView>(f, "grid1"), "DoubleClick", EventArgs.Empty), d =>
            {
                Pick(Get<ComboBox>(d, "Croom"), "Hall A");
                Click(d, "Add");
            });
            Click(f, "Save");
            f.Close();
        }

        /// <summary>Laila and Omar, new students of the centre, subscribe to the planned Excel run (2031); the screen stays open.</summary>
        static Form Subscribers()
        {
            var f = Menu(4, "2031");
            Get<ComboBox>(f, "Ccourses").SelectedIndex = 0;
            foreach (string n in new[] { "Laila Samir", "Omar Hany" })
            {
                Click(f, "Newx");
                NewObj(() => Click(f, "Snew"), n);
                Click(f, "Save");
            }
            return f;
        }

        /// <summary>Certificates, students with their parents, student details and distribution.</summary>
        [Fact]
        public void StudentsCertificatesAndDistribution()
        {
            School(6);
            var f = Menu(1, "611");
            Assert.Equal(new[] { "Certificate Name Should Be Entered" }, Dialogs(() => Click(f, "Save")));
            f.Close();
            Primary();
            // A student with a father, saved and read back from the list.
            f = Menu(1, "612");
            Assert.Equal(new[] { "Description Should Be Entered" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Description").Text = "Sara Nabil";
            Grade1(f);
            Get<TextBox>(f, "Fname").Text = "Nabil Said";
            Click(f, "Save");
            Assert.Equal("1", Get<Label>(f, "Reference").Text);
            f.Close();
            f = Menu(1, "612");
            Get<ComboBox>(f, "listBox1").SelectedIndex = 0;
            Assert.Equal("Sara Nabil", Get<TextBox>(f, "Description").Text);
            Assert.Equal("Nabil Said", Get<TextBox>(f, "Fname").Text);
            Assert.Equal("Grade 1", Get<ComboBox>(f, "Semister").Text);
            f.Close();
            // Student details: two more students of grade 1 typed into the grid, then listed with Sara.
            Pupils();
            f = Menu(1, "613");
            Grade1(f);
            Click(f, "Go");
            Assert.Equal("1 Sara Nabil Female,2 Omar Adel Male,3 Mona Adel Female", Rows(Get<DataGridView>(f, "grid1"), 0, 1, 2));
            f.Close();
            // The certificate comes back with its grades, and stays while it has students.
            f = Menu(1, "611");
            Get<ListBox>(f, "listBox1").SelectedIndex = 0;
            Assert.Equal("Primary: 1 Grade 1 2,2 Grade 2 1", Get<TextBox>(f, "Descx").Text + ": " + Rows(Get<DataGridView>(f, "grid1"), 0, 1, 2));
            Assert.Equal(new[] { "Students Are Registered In This Certificate" }, Dialogs(() => Click(f, "Delete")));
            f.Close();
            // The timetable edition: teachers, and the students of grade 1 put into room 2.
            File.WriteAllText(Data + "CurApp.txt", "61");
            Start(6, 1, 1, Data);
            f = Menu(1, "6114");
            Assert.Equal(new[] { "Teacher Name Should Be Entered" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Descx").Text = "Hoda Fathy";
            Click(f, "Save");
            Click(f, "New");
            Get<TextBox>(f, "Descx").Text = "Karim Aly";
            Click(f, "Save");
            Click(f, "Delete");
            f.Close();
            f = Menu(1, "6114");
            Assert.Equal(new[] { "Hoda Fathy" }, Get<ListBox>(f, "listBox1").Items.Cast<Item>().Select(i => i.Descx));
            f.Close();
            f = Menu(1, "6115");
            Assert.Equal(new[] { "Certificate Not  Defined", "semister Should Be Defined", "Room Should Be Defined" }, Dialogs(() => Click(f, "Save")));
            f.Close();
            f = Place(2);
            var g = Get<DataGridView>(f, "grid1");
            Get<ComboBox>(f, "Rooms").SelectedIndex = 0;
            Assert.Equal(0, g.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Get<ComboBox>(f, "Rooms").SelectedIndex = 1;
            Assert.Equal("3 Mona Adel Female,2 Omar Adel Male,1 Sara Nabil Female", Rows(g, 0, 1, 2));
            // A number typed over a row's number brings that student's name and type.
            Type(g, 0, 0, "2");
            Assert.Equal("Omar Adel Male", g.Rows[0].Cells[1].Value + " " + g.Rows[0].Cells[2].Value);
            // Ctrl+D on the new row removes nothing.
            g.CurrentCell = g[0, g.NewRowIndex];
            Raise(g, "KeyPress", new KeyPressEventArgs((char)4));
            Assert.Equal(4, g.Rows.Count);
            // A number with no such student is saved with an empty name and type 0.
            Type(g, 3, 0, "9");
            Click(f, "Save");
            Get<ComboBox>(f, "Rooms").SelectedIndex = 0;
            Get<ComboBox>(f, "Rooms").SelectedIndex = 1;
            Assert.Equal("9  Female", Rows(g, 0, 1, 2).Split(',').Last());
            // With a row that has only its type, Mona (out of the room since her number was typed over) is picked in.
            Type(g, 4, 2, "Male");
            g.CurrentCell = g[1, 5];
            Dialogs(() => Click(g), c => { Get<CheckBox>(c, "All").Checked = true; Click(c, "Ok"); });
            Assert.Equal("3 Mona Adel Female", Rows(g, 0, 1, 2).Split(',').Last());
            Stop();
        }

        /// <summary>The fees of grade 1, two payments of a student and one taken back, and the fees report.</summary>
        [Fact]
        public void FeesAreDefinedCollectedAndReported()
        {
            School(6);
            Primary();
            Pupils();
            var f = Menu(1, "614");
            Grade1(f);
            var g = Get<DataGridView>(f, "grid1");
            g.Rows.Add("Tuition", "1000");
            g.Rows.Add("Books", "250.5");
            Click(f, "Save");
            f.Close();
            f = Menu(1, "614");
            Grade1(f);
            Assert.Equal("Tuition 1000,Books 250.5", Rows(Get<DataGridView>(f, "grid1"), 0, 1));
            Assert.Equal("1250.5", Get<Label>(f, "Total").Text);
            f.Close();
            f = Menu(3, "631");
            Grade1(f);
            var st = Get<ListBox>(f, "Students");
            st.SelectedIndex = st.Items.Cast<Item>().ToList().FindIndex(i => i.Descx == "Omar Adel");
            Assert.Equal(new[] { "Student And Amount Should Be Entered" }, Dialogs(() => Click(f, "Save")));
            foreach (string a in new[] { "500", "300", "20" })
            {
                Get<TextBox>(f, "Amount").Text = a;
                Click(f, "Save");
            }
            g = Get<DataGridView>(f, "grid1");
            g.CurrentCell = g.Rows[2].Cells[0];
            Dialogs(() => Click(f, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal("Due: 1250.5   Paid: 800   Balance: 450.5", Get<Label>(f, "Due").Text);
            f.Close();
            f = Menu(6, "641");
            Click(f, "Go");
            Assert.Equal("1 2 Omar Adel 500,2 2 Omar Adel 300", Rows(Get<DataGridView>(f, "grid1"), 0, 2, 3, 4));
            Assert.Equal("Total: 800", Get<Label>(f, "Total").Text);
            Get<RadioButton>(f, "Balances").Checked = true;
            Grade1(f);
            Click(f, "Go");
            Assert.Equal("2 Omar Adel 1250.5 800 450.5,3 Mona Adel 1250.5 0 1250.5", Rows(Get<DataGridView>(f, "grid1"), 0, 1, 2, 3, 4));
            Stop();
        }

        /// <summary>Two buses, two students' subscriptions in an area, and both put on one bus.</summary>
        [Fact]
        public void BusesSubscriptionsAndDistribution()
        {
            School(6);
            Primary();
            Pupils();
            Area("Nasr City");
            // In the areas tree an area moves under another one.
            Area("Heliopolis");
            var f = Menu(1, "612");
            Dialogs(() => Click(f, "button6"), c =>
            {
                var t = Get<TreeView>(c, "Tree1");
                t.SelectedNode = t.Nodes[0].Nodes[0];
                Dialogs(() => Click(c, "Tmove"), g => { var cg = Get<ComboBox>(g, "Cgroup"); cg.SelectedIndex = cg.FindStringExact("Heliopolis"); Click(g, "Save"); });
            });
            f.Close();
            string val(string name, string col) => DataAccess.ExecVal("select " + col + " from enterprise where descx=?", App.DataName, new object[] { name });
            Assert.Equal(val("Heliopolis", "code"), val("Nasr City", "pid"));
            f = Menu(2, "621");
            Assert.Equal(new[] { "Name Not Defined" }, Dialogs(() => Click(f, "Save")));
            foreach (string b in new[] { "Bus One", "Bus Two" })
            {
                Click(f, "New");
                Get<TextBox>(f, "Description").Text = b;
                Get<TextBox>(f, "Number").Text = b + " 123";
                Click(f, "Save");
            }
            Assert.Equal("Bus One Bus One 123,Bus Two Bus Two 123", Rows(Get<DataGridView>(f, "Grid1"), 1, 2));
            f.Close();
            f = Menu(2, "622");
            Grade1(f);
            var st = Get<ListBox>(f, "Students");
            Pick(st, "Omar Adel");
            Assert.Equal(new[] { "Student And Area Should Be Selected" }, Dialogs(() => Click(f, "Save")));
            foreach (string n in new[] { "Omar Adel", "Mona Adel" })
            {
                Pick(st, n);
                Pick(Get<ComboBox>(f, "Farea"), "Nasr City");
                Get<TextBox>(f, "Address").Text = "5 Nile St";
                Get<TextBox>(f, "Amount").Text = "300";
                Click(f, "Save");
            }
            Pick(st, "Omar Adel");
            Assert.Equal("Subscribed 5 Nile St", Get<Label>(f, "Status").Text + " " + Get<TextBox>(f, "Address").Text);
            f.Close();
            f = Menu(2, "623");
            Pick(Get<ComboBox>(f, "Desc"), "Bus One");
            Pick(Get<ComboBox>(f, "Farea"), "Nasr City");
            Assert.Equal(2, Get<ComboBox>(f, "Students").Items.Count);
            Click(f, "button2");
            Click(f, "Save");
            f.Close();
            f = Menu(2, "623");
            Pick(Get<ComboBox>(f, "Desc"), "Bus One");
            Assert.Equal("2 Omar Adel 5 Nile St,3 Mona Adel 5 Nile St", Rows(Get<DataGridView>(f, "grid1"), 0, 1, 2));
            Pick(Get<ComboBox>(f, "Farea"), "Nasr City");
            Assert.Equal("2 0", Get<Label>(f, "Subscribers").Text + " " + Get<ComboBox>(f, "Students").Items.Count);
            Stop();
        }

        /// <summary>Subjects, a term's subjects, the timetable and each teacher's, lessons held, their preparation and a swap of two periods.</summary>
        [Fact]
        public void TimetableAndLessons()
        {
            School(61);
            Primary();
            var f = Menu(2, "6121");
            Assert.Equal(new[] { "Subject Name Should Be Entered" }, Dialogs(() => Click(f, "Save")));
            f.Close();
            Study();
            f = Menu(2, "6121");
            Get<ListBox>(f, "listBox1").SelectedIndex = 0;
            Assert.Equal("1 Algebra,2 Geometry", Rows(Get<DataGridView>(f, "grid1"), 0, 1));
            f.Close();
            f = Menu(2, "6122");
            Get<ListBox>(f, "listBox1").SelectedIndex = 0;
            Assert.Equal("Math 4,Science 2", Rows(Get<DataGridView>(f, "grid1"), 0, 2));
            Assert.Equal("6", Get<Label>(f, "lecno").Text);
            f.Close();
            Timetable().Close();
            f = Menu(2, "6123");
            Get<ComboBox>(f, "Terms").SelectedIndex = 0;
            var g = Get<DataGridView>(f, "grid1");
            // 2 rooms of 6 lectures; Math needs 4 a week in each room, one is placed.
            Assert.Equal(12, Get<DataGridView>(f, "grid1").Rows.Count);
            Assert.Equal("Math\rHoda Fathy", Get<DataGridView>(f, "grid1").Rows[0].Cells[1].Value.ToString());
            Assert.Equal("Math 8 1,Science 4 0", Rows(Get<DataGridView>(f, "grid2"), 0, 1, 2));
            f.Close();
            // Lecture follow-up: a certificate's teachers with their weekly lectures, and a teacher's week.
            f = Menu(3);
            Click(f, "Gr1");
            var t = Get<Panel>(f, "Capx").Controls.Cast<Button>().Single();
            Assert.Equal("Hoda Fathy  (1)", t.Text);
            Assert.Equal("Math\nPrimary Grade 1\nRoom 1", Get<DataGridView>(Opened(() => Click(t)), "grid1").Rows[1].Cells[1].Value);
            // The lesson of a Sunday's first period is held.
            f = Menu(4, "6131");
            Get<DateTimePicker>(f, "Edate").Value = DateTime.Today.AddDays(7 - (int)DateTime.Today.DayOfWeek);
            Pick(Get<ComboBox>(f, "Cteacher"), "Hoda Fathy");
            Assert.Equal("Math Room 1", Get<Label>(f, "label5").Text + " " + Get<Label>(f, "label4").Text);
            f = Menu(2, "6124");
            Pick(Get<ComboBox>(f, "Cteacher"), "Hoda Fathy");
            Assert.Equal("Lectures a week: 1    Lessons held: 1", Get<Label>(f, "Count").Text);
            // The teacher's preparation of the subject's lessons.
            f = Menu(4, "6132");
            Assert.Equal(new[] { "Teacher, Term And Subject Should Be Selected" }, Dialogs(() => Click(f, "Save")));
            Action<Form> pick = p =>
            {
                Pick(Get<ComboBox>(p, "Cteacher"), "Hoda Fathy");
                Get<ComboBox>(p, "Term").SelectedIndex = 0;
                Get<ComboBox>(p, "Subjects").SelectedIndex = 0;
            };
            pick(f);
            Get<DataGridView>(f, "grid1").Rows.Add(null, "Fractions", "2", "50");
            Get<DataGridView>(f, "grid1").Rows.Add(null, "Decimals", "1", "100");
            Click(f, "Save");
            f.Close();
            f = Menu(4, "6132");
            pick(f);
            Assert.Equal("1 Fractions 2 50,2 Decimals 1 100", Rows(Get<DataGridView>(f, "grid1"), 0, 1, 2, 3));
            Assert.Equal("Done: 66.7 %   Lectures: 3", Get<Label>(f, "Done").Text);
            // Sunday's first period changes places with Monday's third.
            f = Menu(4, "6133");
            Grade1(f);
            g = Get<DataGridView>(f, "grid1");
            g.ClearSelection();
            g.Rows[1].Cells[1].Selected = g.Rows[2].Cells[3].Selected = true;
            Click(f, "Swap");
            Assert.Equal(" Math\nHoda Fathy", g.Rows[1].Cells[1].Value + " " + g.Rows[2].Cells[3].Value);
            // A term saved with Science but no grade has no room count: the timetable shows it with a need of 0.
            f = Menu(2, "6122");
            Get<TextBox>(f, "Description").Text = "Term 2";
            DataBase.SetComboSelection(Get<ComboBox>(f, "Certificate"), "1");
            g = Get<DataGridView>(f, "grid1");
            g.CurrentCell = g.Rows[0].Cells[0];
            Dialogs(() => Raise(g, "DoubleClick", EventArgs.Empty), Choose("Science"));
            Click(f, "Save");
            f.Close();
            f = Menu(2, "6123");
            Get<ComboBox>(f, "Terms").SelectedIndex = 1;
            Assert.Equal("Science 0 0 0 0", Rows(Get<DataGridView>(f, "grid2"), 0, 1, 2) + " " + Get<Label>(f, "Rtot").Text + " " + Get<Label>(f, "Wtot").Text);
            Stop();
        }

        /// <summary>An absence and a note taken in a lesson show in the attendance and notice reports.</summary>
        [Fact]
        public void AttendanceAndNoticeReports()
        {
            School(61);
            Primary();
            Pupils();
            Study();
            Timetable().Close();
            Place(1).Close();
            var sunday = DateTime.Today.AddDays(7 - (int)DateTime.Today.DayOfWeek);
            var f = Menu(4, "6131");
            Get<DateTimePicker>(f, "Edate").Value = sunday;
            Pick(Get<ComboBox>(f, "Cteacher"), "Hoda Fathy");
            // A right click marks Omar absent; Mona's double click takes a note.
            Raise(Pupil(f, "Omar Adel"), "MouseDown", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Dialogs(() => Raise(Pupil(f, "Mona Adel"), "DoubleClick", EventArgs.Empty), c =>
            {
                Pick(Get<ComboBox>(c, "Kind"), "Homework");
                Get<TextBox>(c, "Notice").Text = "Not done";
                Click(c, "Save");
            });
            f = Menu(6, "6141");
            Get<DateTimePicker>(f, "Edate").Value = sunday;
            Click(f, "Go");
            Assert.Equal(sunday.ToString("dd/MM/yyyy") + " 2 Omar Adel Primary Grade 1 1", Rows(Get<DataGridView>(f, "grid1"), 0, 1, 2, 3, 4));
            Get<DateTimePicker>(f, "Edate").Value = sunday.AddDays(-1);
            Click(f, "Go");
            Assert.Equal("Absences: 0", Get<Label>(f, "Total").Text);
            f = Menu(6, "6142");
            Get<DateTimePicker>(f, "Edate").Value = sunday;
            Click(f, "Go");
            Assert.Equal("3 Mona Adel Hoda Fathy Homework Not done", Rows(Get<DataGridView>(f, "grid1"), 1, 2, 3, 4, 5));
            Get<TextBox>(f, "Student").Text = "2";
            Click(f, "Go");
            Assert.Equal("Notes: 0", Get<Label>(f, "Total").Text);
            Stop();
        }

        /// <summary>Exams of a term's subject, the students' degrees, the subject's results and the general result.</summary>
        [Fact]
        public void ExamsDegreesAndResults()
        {
            School(62);
            Primary();
            Pupils();
            Study();
            Place(1).Close();
            var f = Menu(2, "6223");
            Get<DataGridView>(f, "grid1").Rows.Add("", "Midterm");
            Get<DataGridView>(f, "grid1").Rows.Add("", "Final");
            Click(f, "Save");
            f.Close();
            // Science's exams: Midterm out of 40 and Final out of 60, each weighing its maximum.
            f = Menu(2, "6224");
            Get<ComboBox>(f, "Term").SelectedIndex = 0;
            Pick(Get<ComboBox>(f, "Subject"), "Science");
            var g = Get<DataGridView>(f, "grid1");
            g.CurrentCell = g.Rows[0].Cells[0];
            Dialogs(() => Raise(g, "DoubleClick", EventArgs.Empty), Choose("Midterm", "Final"));
            Type(g, 0, 1, "40");
            Type(g, 1, 1, "60");
            Assert.Equal("100 50", Get<TextBox>(f, "Max").Text + " " + Get<TextBox>(f, "Min").Text);
            Click(f, "Save");
            f.Close();
            // The Midterm's degrees; one above the maximum is cut to it.
            Action<Form, string> exam = (d, name) =>
            {
                Get<ComboBox>(d, "Term").SelectedIndex = 0;
                Pick(Get<ComboBox>(d, "Subject"), "Science");
                Pick(Get<ComboBox>(d, "Exam"), name);
            };
            f = Menu(3);
            exam(f, "Midterm");
            g = Get<DataGridView>(f, "grid1");
            Type(g, 0, 2, "30");
            Assert.Equal(new[] { "Bigger Than Maximum Score" }, Dialogs(() => Type(g, 1, 2, "45")));
            Click(f, "Save");
            f.Close();
            f = Menu(3);
            exam(f, "Midterm");
            Assert.Equal("3 Mona Adel 30,2 Omar Adel 40", Rows(Get<DataGridView>(f, "grid1"), 0, 1, 2));
            // The subject's results take the Final's degrees and sum both exams.
            f = Menu(4, "6231");
            Get<ComboBox>(f, "Term").SelectedIndex = 0;
            Pick(Get<ComboBox>(f, "Subject"), "Science");
            g = Get<DataGridView>(f, "grid1");
            Type(g, 0, 3, "10");
            Type(g, 1, 3, "50");
            Click(f, "Save");
            Assert.Equal("3 Mona Adel 30 10 40,2 Omar Adel 40 50 90", Rows(g, 0, 1, 2, 3, 4));
            // The general result: Science's 40 of 100 fails Mona, Omar passes with 90.
            f = Menu(4, "6232");
            Pick(Get<ComboBox>(f, "Certificates"), "Primary");
            Get<ComboBox>(f, "Semister").SelectedIndex = 0;
            Get<ComboBox>(f, "Term").SelectedIndex = 0;
            Click(f, "Go");
            Assert.Equal("Mona Adel 40 40 Failed,Omar Adel 90 90 Success", Rows(Get<DataGridView>(f, "grid1"), 1, 3, 5, 6));
            // With no term the whole grade's result averages each subject over the terms that teach it (here one), with the total, percent and result; the transfer, with the terms shown, keeps Omar's 90 as a pass.
            f = Menu(4, "6232");
            Pick(Get<ComboBox>(f, "Certificates"), "Primary");
            Get<ComboBox>(f, "Semister").SelectedIndex = 0;
            Click(f, "Go");
            Assert.Equal("Mona Adel 40 40 40 Failed,Omar Adel 90 90 90 Success", Rows(Get<DataGridView>(f, "grid1"), 1, 3, 4, 5, 6));
            Get<CheckBox>(f, "checkBox3").Checked = true;
            Click(f, "Go");
            Click(f, "button1");
            Assert.Equal("90", DataAccess.ExecVal("select degree from historyd where student=2 and result=1", App.SchoolName));
            // Math's sections Geometry and Algebra, each with a Midterm of 40 and a Final of 60.
            f = Menu(2, "6224");
            Get<ComboBox>(f, "Term").SelectedIndex = 0;
            Pick(Get<ComboBox>(f, "Subject"), "Math");
            g = Get<DataGridView>(f, "grid1");
            foreach (int s in new[] { 1, 0 })
            {
                Get<ComboBox>(f, "Sections").SelectedIndex = s;
                g.CurrentCell = g.Rows[0].Cells[0];
                Dialogs(() => Raise(g, "DoubleClick", EventArgs.Empty), Choose("Midterm", "Final"));
                Type(g, 0, 1, "40");
                Type(g, 1, 1, "60");
                Click(f, "Save");
            }
            f.Close();
            // Algebra's exams are listed once, the Final with its maximum; Geometry's Final degrees leave Algebra's.
            f = Menu(3);
            Get<ComboBox>(f, "Term").SelectedIndex = 0;
            Pick(Get<ComboBox>(f, "Subject"), "Math");
            Pick(Get<ComboBox>(f, "Exam"), "Final");
            Assert.Equal("Midterm,Final Max : 60", string.Join(",", Get<ComboBox>(f, "Exam").Items.Cast<Item>().Select(i => i.Descx)) + " " + Get<Label>(f, "label6").Text);
            g = Get<DataGridView>(f, "grid1");
            Type(g, 0, 2, "50");
            Click(f, "Save");
            Get<ComboBox>(f, "Sections").SelectedIndex = 1;
            Pick(Get<ComboBox>(f, "Exam"), "Final");
            Type(g, 0, 2, "20");
            Click(f, "Save");
            Get<ComboBox>(f, "Sections").SelectedIndex = 0;
            Pick(Get<ComboBox>(f, "Exam"), "Final");
            Assert.Equal("50", g.Rows[0].Cells[2].Value);
            Stop();
        }

        /// <summary>Two courses of one new category with their topics, and a diploma of both less a discount.</summary>
        [Fact]
        public void CoursesAndDiplomas()
        {
            Start(20, 1, 1);
            var f = Menu(1, "2011");
            Assert.Equal(new[] { "Course Name Should Be Entered" }, Dialogs(() => Click(f, "Save")));
            f.Close();
            Courses();
            f = Menu(1, "2011");
            Get<ListBox>(f, "listBox1").SelectedIndex = 0;
            Assert.Equal("Excel Office 1500: Formulas,Charts", Get<TextBox>(f, "Descx").Text + " " + Get<ComboBox>(f, "Category").Text + " " + Get<TextBox>(f, "Price").Text + ": " + Rows(Get<DataGridView>(f, "grid1"), 0));
            Assert.Equal(1, Get<ComboBox>(f, "Category").Items.Count);
            f.Close();
            // A course chosen in a diploma's line brings its price; the total is less the discount.
            f = Menu(1, "2012");
            Assert.Equal(new[] { "Diploma Name Should Be Entered" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Descx").Text = "Office Diploma";
            var g = Get<DataGridView>(f, "grid1");
            g.Rows.Add("Excel", null);
            g.Rows.Add("Python", null);
            Type(g, 0, 0, "Excel");
            Type(g, 1, 0, "Python");
            Get<TextBox>(f, "Disc").Text = "500";
            Click(f, "Save");
            f.Close();
            f = Menu(1, "2012");
            Get<ListBox>(f, "listBox1").SelectedIndex = 0;
            Assert.Equal("Excel 1500,Python 2000", Rows(Get<DataGridView>(f, "grid1"), 0, 1));
            Assert.Equal("3000", Get<TextBox>(f, "Total").Text);
            Stop();
        }

        /// <summary>Rooms, a trainer's courses, a booking of Hall A for the planned course, and the day's room planner.</summary>
        [Fact]
        public void RoomsTrainersBookingAndPlanner()
        {
            Training();
            var f = Menu(2, "2022");
            Get<ListBox>(f, "listBox1").SelectedIndex = 0;
            Assert.Equal(new[] { "Excel" }, Get<CheckedListBox>(f, "Courses").CheckedItems.Cast<Item>().Select(i => i.Descx));
            f = Menu(2, "2023");
            Assert.Equal(new[] { "Course Not Defined" }, Dialogs(() => Click(f, "Save")));
            Get<ComboBox>(f, "Ccourses").SelectedIndex = 0;
            Dialogs(() => Raise(Get<DataGridView>(f, "grid1"), "DoubleClick", EventArgs.Empty), d =>
            {
                Pick(Get<ComboBox>(d, "Croom"), "Hall A");
                Get<ComboBox>(d, "Ehour").Text = "9";
                Assert.Equal(new[] { "End Hour Should Be After Start Hour" }, Dialogs(() => Click(d, "Add")));
            });
            f.Close();
            var day = DateTime.Today;
            Book();
            f = Menu(2, "2023");
            Get<ComboBox>(f, "Ccourses").SelectedIndex = 0;
            Assert.Equal(day.ToString("dd/MM/yyyy") + " Hall A 9 12", Rows(Get<DataGridView>(f, "grid1"), 0, 1, 2, 3));
            f.Close();
            // The planner shows the course in Hall A from 9 to 12 on that day only.
            f = Menu(2, "2024");
            Get<DateTimePicker>(f, "Edate").Value = day;
            var g = Get<DataGridView>(f, "grid1");
            Func<string> hallA = () => string.Join("|", g.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.Matches(@"^Hall A\|+Excel [^|]+\|Excel [^|]+\|Excel [^|]+\|+$", hallA());
            Click(f, "Next");
            Assert.Matches(@"^Hall A\|+$", hallA());
            // A booked room stays.
            f = Menu(2, "2021");
            Get<ListBox>(f, "listBox1").SelectedIndex = 0;
            Assert.Equal(new[] { "Room Is Used In Reservations" }, Dialogs(() => Click(f, "Delete")));
            Stop();
        }

        /// <summary>A planned course comes back with its course, trainer, room and price, and keeps its course from being deleted.</summary>
        [Fact]
        public void PlannedCourses()
        {
            Training();
            // The training menus list no Currencies (1000): the screen is made as MainWin makes it.
            var c = new Curr { MdiParent = Win };
            c.Show();
            Get<DataGridView>(c, "Grid1").Rows.Add(null, "Euro", "3");
            Click(c, "Save");
            var f = Menu(3);
            Assert.Equal(new[] { "Course Should Be Selected" }, Dialogs(() => Click(f, "Save")));
            var l = Get<ListBox>(f, "listBox1");
            Assert.Equal(new[] { "Excel " + DateTime.Today.ToString("dd/MM/yyyy") }, l.Items.Cast<Item>().Select(i => i.Descx));
            // The plan gets a new client from the client button.
            l.SelectedIndex = 0;
            NewObj(() => Click(f, "button1"), "Acme Ltd");
            Pick(Get<ComboBox>(f, "Curr"), "Euro");
            Click(f, "Save");
            f.Close();
            f = Menu(3);
            Get<ListBox>(f, "listBox1").SelectedIndex = 0;
            Assert.Equal("Acme Ltd", Get<ComboBox>(f, "Cclient").Text);
            Assert.Equal("3", DataAccess.ExecVal("select rate from pcourses", App.TransName));
            Assert.Equal("Excel Sami Nour Hall A Euro 1500 5", string.Join(" ", new[] { "Ccourses", "Cteacher", "Croom", "Curr" }.Select(n => Get<ComboBox>(f, n).Text).Concat(new[] { "Price", "Days" }.Select(n => Get<TextBox>(f, n).Text))));
            f = Menu(1, "2011");
            Get<ListBox>(f, "listBox1").SelectedIndex = 0;
            Assert.Equal(new[] { "Course Is Used In Planned Courses" }, Dialogs(() => Click(f, "Delete")));
            Stop();
        }

        /// <summary>Two subscribers of a planned course, a day's attendance, and payments that settle one subscriber.</summary>
        [Fact]
        public void SubscriptionsAttendanceAndPayments()
        {
            Training();
            var f = Menu(4, "2031");
            Assert.Equal(new[] { "Student Should Be Defined", "Fees Should Be Defined", "Course Should Be Defined" }, Dialogs(() => Click(f, "Save")));
            f.Close();
            f = Subscribers();
            Assert.Equal("Laila Samir 1500,Omar Hany 1500", Rows(Get<DataGridView>(f, "grid1"), 0, 1));
            Assert.Equal("3000", Get<Label>(f, "Total").Text);
            f = Menu(4, "2032");
            Assert.Equal(new[] { "Course Not Defined" }, Dialogs(() => Click(f, "Save")));
            Get<ComboBox>(f, "Ccourses").SelectedIndex = 0;
            Get<DataGridView>(f, "grid1").Rows[0].Cells[2].Value = true;
            Get<DataGridView>(f, "grid1").Rows[0].Cells[3].Value = "On time";
            Click(f, "Save");
            f.Close();
            f = Menu(4, "2032");
            Get<ComboBox>(f, "Ccourses").SelectedIndex = 0;
            Assert.Equal("Attended: 1 / 2", Get<Label>(f, "Count").Text);
            Assert.Equal("Laila Samir True On time,Omar Hany False ", Rows(Get<DataGridView>(f, "grid1"), 1, 2, 3));
            // Laila pays 1000, then the 500 that remains, and moves to the paid list.
            f = Menu(4, "2033");
            Assert.Equal(new[] { "Course Not Defined", "Student Not Defined", "Value Not Defined" }, Dialogs(() => Click(f, "Save")));
            foreach (string pay in new[] { "1000", "500" })
            {
                Click(f, "New");
                Get<ComboBox>(f, "Ccourses").SelectedIndex = 0;
                Pick(Get<ListBox>(f, "listBox1"), "Laila Samir");
                Assert.Equal(pay == "1000" ? "1500" : "500", Get<TextBox>(f, "Amount").Text);
                Get<TextBox>(f, "Amount").Text = pay;
                Click(f, "Save");
            }
            Click(f, "New");
            Get<ComboBox>(f, "Ccourses").SelectedIndex = 0;
            Assert.Equal("Omar Hany|Laila Samir", string.Join("|", new[] { "listBox1", "listBox2" }.Select(n => string.Join(",", Get<ListBox>(f, n).Items.Cast<Item>().Select(i => i.Descx)))));
            Stop();
        }

        /// <summary>The courses report shows the planned course with its subscribers, paid and pending, each subscriber's, and the room bookings.</summary>
        [Fact]
        public void CoursesReport()
        {
            Training();
            Subscribers().Close();
            var f = Menu(4, "2033");
            Get<ComboBox>(f, "Ccourses").SelectedIndex = 0;
            Pick(Get<ListBox>(f, "listBox1"), "Laila Samir");
            Get<TextBox>(f, "Amount").Text = "1000";
            Click(f, "Save");
            Book();
            f = Menu(6, "2051");
            Click(f, "Go");
            var g = Get<DataGridView>(f, "Grid1");
            Assert.Equal("1500 2 3000 1000 2000 Sami Nour", Rows(g, 4, 5, 6, 7, 8, 9));
            Assert.Equal("3000", Get<Label>(f, "Total").Text);
            Get<ComboBox>(f, "Ccourses").SelectedIndex = 0;
            Click(f, "Go");
            Assert.Equal("Laila Samir 1000 500,Omar Hany  1500", Rows(g, 1, 2, 3));
            Assert.Equal("2000", Get<Label>(f, "Total").Text);
            Get<ComboBox>(f, "Ctype").SelectedIndex = 1;
            Click(f, "Go");
            Assert.Equal("Hall A Sami Nour " + DateTime.Today.ToString("dd/MM/yyyy") + " 9 12 100", Rows(g, 1, 2, 3, 4, 5, 6));
            Stop();
        }

        /// <summary>With Saturday added to the days, the lectures placed under Saturday and Sunday come back each under its own day.</summary>
        [Fact]
        public void TimetableKeepsSaturdaysLectureUnderSaturday()
        {
            School(61);
            Primary();
            Study();
            Timetable(true).Close();
            var f = Menu(2, "6123");
            Click(f, "D0");
            Get<ComboBox>(f, "Terms").SelectedIndex = 0;
            var g = Get<DataGridView>(f, "grid1");
            Assert.Equal("Saturday Sunday", g.Columns[1].HeaderText + " " + g.Columns[2].HeaderText);
            Assert.Equal("Math\rHoda Fathy|,|Math\rHoda Fathy", string.Join(",", new[] { 0, 1 }.Select(r => g[1, r].Value + "|" + g[2, r].Value)));
            Stop();
        }
    }
}
