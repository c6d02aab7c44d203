/*
 * Records course payments for the student or account held in Id. The constructor fills the course
 * combo. Choosing a course splits its subscribers into an owing list (listBox1) and a paid list
 * (listBox2). Choosing an owing student puts the remaining balance into Amount. Save checks the
 * input with CheckData, assigns a reference and replaces the coursepay row for that reference and
 * Id. Search lists this Id's payments in a ShowTouch dialog, and GetRec loads the chosen one back
 * into the controls. Delete removes a payment by its reference. Save and the balance both read the
 * current selections in Ccourses and listBox1, so a course must be chosen before any student can
 * be picked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Each captioned control keeps its English caption in Text and an Arabic caption in Tag.
    /// </summary>
    public class CoursePay : Form
    {
        private Panel Cap;
        public Label Head;
        private Panel panel1;
        private Label label3;
        private Label label2;
        private ListBox listBox2;
        private ListBox listBox1;
        private ComboBox Curr;
        private Label label6;
        private TextBox Amount;
        private Label label1;
        private DateTimePicker Edate;
        private Label label15;
        private ComboBox Ccourses;
        private Label label14;
        private TextBox Reference;
        private Label label12;
        private Button Search;
        private Button Delete;
        private Button New;
        private Button Print;
        private Button Save;
        private LinkLabel Cls;
        private Label Student;
        private Label label4;
        /// <summary>
        /// Every query on this screen is filtered or keyed by this value, which starts as "0".
        /// </summary>
        public string Id = "0";
        private IContainer components;

        public CoursePay()
        {
            InitializeComponent();
            // Language 0 is the Arabic layout, so the form is mirrored right to left before the
            // theme is applied.
            if (App.Lang == 0)
            {
                App.Rtl(this);
            }
            App.LoadTheme(this);

            // Row 0 of the result is skipped here and in the other reads, so data rows start at
            // index 1 and a result with only row 0 adds no courses.
            List<List<string>> ls = DataAccess.ExecQuary("select ref,descx,price from pcourses", App.TransName);
            for (int i = 1; i < ls.Count; i++)
            {
                // The course ref is passed as both of the first two Item arguments. Price is
                // attached after Add, and Ccourses_SelectedIndexChanged later parses it as a
                // double.
                Item it = new Item(ls[i][0], ls[i][0], ls[i][1]);
                Ccourses.Items.Add(it);
                it.Price = ls[i][2];
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (CheckData())
            {
                Cursor = Cursors.WaitCursor;
                int refNo;
                // A blank or non-numeric reference gets the next number for this id. For example,
                // a highest existing reference of 41 gives 42, and no rows (empty or "0") gives 1.
                if (!int.TryParse(Reference.Text, out refNo))
                {
                    string max = DataAccess.ExecVal("select max(ref) from coursepay where id=" + this.Id, App.TransName);
                    if ((max != "") & (max != "0"))
                    {
                        Reference.Text = (int.Parse(max) + 1).ToString();
                    }
                    else
                    {
                        Reference.Text = "1";
                    }
                }
                // CheckData has already made sure a student is selected. Because the student comes
                // from the owing list, only students listed as owing, or moved back there by
                // GetRec, can be saved.
                Item it = (Item)listBox1.SelectedItem;
                // The amount is rewritten with the invariant culture so the SQL text always uses a
                // dot: "12,5" typed under a comma culture is stored as 12.5.
                string amount = double.Parse(Amount.Text).ToString(CultureInfo.InvariantCulture);
                // Any existing row with this reference and id is deleted before the insert, so
                // saving an existing reference replaces it instead of adding a second payment.
                DataAccess.Exec("delete from coursepay where ref=" + Reference.Text + " and id=" + this.Id, App.TransName);
                // The rate is always written as 1.
                string q = "insert into coursepay(id,ref,[date],sref,course,amount,curr,rate) values(" +
                    this.Id + "," + Reference.Text + ",'" + Edate.Value.ToString(App.DateFormat) + "'," + it.Ref + "," +
                    DataBase.GetComboSelection(Ccourses) + "," + amount + "," + DataBase.GetComboSelection(this.Curr) + ",1)";
                // The student lists are not rebuilt after a save, so a student who is now fully
                // paid stays in the owing list until the course selection changes.
                DataAccess.Exec(q, App.TransName);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Every check runs even after one fails, so the user sees one message box for each missing
        /// field. Save goes ahead only if all three pass.
        /// </summary>
        private bool CheckData()
        {
            // fl starts true and is only ever set to false, so one failed check is enough to block
            // Save.
            bool fl = true;
            string msg;
            if (Ccourses.SelectedIndex == -1)
            {
                msg = "Course Not Defined";
                if (App.Lang == 0)
                {
                    msg = "يجب تحديد الدورة";
                }
                MessageBox.Show(msg);
                fl = false;
            }
            if (listBox1.SelectedIndex == -1)
            {
                msg = "Student Not Defined";
                if (App.Lang == 0)
                {
                    msg = "يجب تحديد الطالب";
                }
                MessageBox.Show(msg);
                fl = false;
            }
            double amountValue;
            // This parses with the current culture, as Save does, so any text that passes here
            // also parses in Save before it is rewritten with the invariant culture.
            if (!double.TryParse(Amount.Text, out amountValue))
            {
                msg = "Value Not Defined";
                if (App.Lang == 0)
                {
                    msg = "يجب تحديد القيمة";
                }
                MessageBox.Show(msg);
                fl = false;
            }
            return fl;
        }

        private void Ccourses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lists are emptied first so students from the previous course never remain. When
            // the selection is cleared, as Clear does, they stay empty.
            listBox2.Items.Clear();
            listBox1.Items.Clear();
            if (Ccourses.SelectedItem != null)
            {
                Item it = (Item)Ccourses.SelectedItem;
                // The course price is compared against each student's payment total below. It is
                // parsed with the current culture.
                double vl = double.Parse(it.Price);
                // The full course price is shown until a student is picked, and picking one
                // replaces it with what that student still owes.
                Amount.Text = it.Price;
                List<List<string>> ls = DataAccess.ExecQuary("select sref,sdesc from subscribe where course=" + it.Ref, App.TransName);
                for (int i = 1; i < ls.Count; i++)
                {
                    double pd = 0;
                    Item s = new Item(ls[i][0], ls[i][0], ls[i][1]);
                    // One sum query runs for each subscriber, and it sums every payment for this
                    // student and course.
                    string amnt = DataAccess.ExecVal("select sum(amount) from coursepay where sref=" + ls[i][0] + " and course=" + it.Ref, App.TransName);
                    // An empty sum means the student has no payments for this course, so it counts
                    // as 0 paid.
                    if (amnt != "")
                    {
                        pd = double.Parse(amnt);
                    }
                    // A student whose payments for this course add up to less than the course
                    // price goes in the owing list (listBox1). Anyone who has paid the price or
                    // more goes in the paid list (listBox2). For example, with a price of 500, a
                    // student who paid 300 owes and one who paid 500 is paid.
                    if (pd < vl)
                    {
                        listBox1.Items.Add(s);
                    }
                    else
                    {
                        listBox2.Items.Add(s);
                    }
                }
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem can be null when the selection is cleared, and then the student label
            // and amount are left alone.
            if (listBox1.SelectedItem != null)
            {
                Item it = (Item)listBox1.SelectedItem;
                this.Student.Text = it.Descx;
                // listBox1 is only filled after a course is chosen, so a course is selected
                // whenever a student is.
                Item ci = (Item)Ccourses.SelectedItem;
                try
                {
                    // The remaining balance is the price minus all payments so far. For example,
                    // 500 - 300 gives 200. If the price or the sum does not parse, the exception
                    // is swallowed and Amount keeps its previous value.
                    double x = double.Parse(ci.Price);
                    string paid = DataAccess.ExecVal("select sum(amount) from coursepay where sref=" + it.Ref + " and course=" + ci.Ref, App.TransName);
                    if ((paid != "") & (paid != "0"))
                    {
                        x -= double.Parse(paid);
                    }
                    Amount.Text = x.ToString();
                }
                catch (Exception)
                {
                }
            }
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Clear()
        {
            this.Reference.Text = "";
            // A new payment defaults to the current date and time.
            this.Edate.Value = DateTime.Now;
            // Setting the index to -1 raises Ccourses_SelectedIndexChanged, which empties both
            // student lists.
            this.Ccourses.SelectedIndex = -1;
            this.Ccourses.Text = "";
            this.Curr.SelectedIndex = -1;
            this.Amount.Text = "";
            this.Student.Text = "";
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // This TextBox is never shown. The dialog hands the chosen Item back through its Tag,
            // and a null Tag means nothing was chosen, so the form is left as it was.
            TextBox tx = new TextBox();
            List<Item> ls = new List<Item>();
            // Payments for this Id are listed from the highest reference down.
            List<List<string>> ll = DataAccess.ExecQuary("select ref,sref,amount from coursepay where id=" + Id + " Order by ref desc", App.TransName);
            for (int i = 1; i < ll.Count; i++)
            {
                // Each payment's display name is looked up separately from the patient table in
                // the App.AlDataName database.
                string pt = DataAccess.ExecVal("select descx from patient where ref=" + ll[i][1], App.AlDataName);
                // The payment reference goes first and the amount second, and the amount is also
                // copied into Disc1. The item the user picks has its Serial passed to GetRec.
                Item t = new Item(ll[i][0], ll[i][2], pt);
                t.Disc1 = ll[i][2];
                ls.Add(t);
            }
            ShowTouch st = new ShowTouch(ls, tx);
            st.ShowDialog();
            if (tx.Tag != null)
            {
                Item it = (Item)tx.Tag;
                GetRec(it.Serial);
            }
        }

        private void GetRec(string rf)
        {
            // The form is cleared first, so a reference with no matching row leaves a blank form.
            Clear();
            // Row 1 is the first data row, so a count of 1 or less means no payment matched.
            List<List<string>> ls = DataAccess.ExecQuary("select date,sref,course,amount,curr,rate from coursepay where ref=" + rf + " and id=" + this.Id, App.TransName);
            if (ls.Count > 1)
            {
                this.Reference.Text = rf;
                this.Edate.Value = DateTime.Parse(ls[1][0]);
                // The student caption is read from the enterprise table in the App.DataName
                // database.
                this.Student.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + ls[1][1], App.DataName);
                // If this changes the course selection, Ccourses_SelectedIndexChanged rebuilds
                // both student lists, and the two searches below look through those rebuilt lists.
                DataBase.SetComboSelection(this.Ccourses, ls[1][2]);
                // A fully paid student is listed as paid, so it is moved back to be selectable.
                for (int i = 0; i < listBox2.Items.Count; i++)
                {
                    if (((Item)listBox2.Items[i]).Ref.ToString() == ls[1][1])
                    {
                        listBox1.Items.Add(listBox2.Items[i]);
                        listBox2.Items.RemoveAt(i);
                        break;
                    }
                }
                for (int i = 0; i < listBox1.Items.Count; i++)
                {
                    if (((Item)listBox1.Items[i]).Ref.ToString() == ls[1][1])
                    {
                        // Setting the index raises listBox1_SelectedIndexChanged, which replaces
                        // Amount with the remaining balance.
                        listBox1.SelectedIndex = i;
                        break;
                    }
                }
                // This comes after the student selection so that the stored payment amount
                // overwrites the balance the selection handler wrote.
                this.Amount.Text = ls[1][3];
                DataBase.SetComboSelection(this.Curr, ls[1][4]);
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            int refNo;
            // Nothing is deleted unless the reference parses as an integer, but the form is
            // cleared either way.
            if (int.TryParse(this.Reference.Text, out refNo))
            {
                // The delete is limited to the current Id, so a matching reference under another
                // Id is untouched.
                DataAccess.Exec("delete from coursepay where ref=" + refNo + " and id=" + this.Id, App.TransName);
            }
            Clear();
        }

        /// <summary>
        /// Disposes the components container when there is one, then lets the base Form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a borderless form. The Cap panel holds the action buttons, the data panel and the
        /// heading. Click or selection handlers are attached to Search, Delete, New, Save, Ccourses
        /// and listBox1. Sizes and positions are given as hexadecimal pixel values.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.Search = new Button();
            this.Delete = new Button();
            this.New = new Button();
            this.Print = new Button();
            this.Save = new Button();
            this.panel1 = new Panel();
            this.Student = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.listBox2 = new ListBox();
            this.listBox1 = new ListBox();
            this.Curr = new ComboBox();
            this.label6 = new Label();
            this.Amount = new TextBox();
            this.label1 = new Label();
            this.Edate = new DateTimePicker();
            this.label15 = new Label();
            this.Ccourses = new ComboBox();
            this.label14 = new Label();
            this.Reference = new TextBox();
            this.label12 = new Label();
            this.Head = new Label();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(0x236, 0x1ce);
            this.Cap.TabIndex = 0;
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(0x21b, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(0x18, 0x13);
            this.Cls.TabIndex = 0x270;
            this.Cls.TabStop = true;
            this.Cls.Text = "X";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            this.Search.BackColor = Color.SlateGray;
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(0x16e, 0x181);
            this.Search.Name = "Search";
            this.Search.Size = new Size(0x53, 0x2e);
            this.Search.TabIndex = 0x26f;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            this.Delete.BackColor = Color.SlateGray;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(0x1c4, 0x181);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(0x53, 0x2e);
            this.Delete.TabIndex = 0x26e;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            this.New.BackColor = Color.SlateGray;
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(0x6a, 0x181);
            this.New.Name = "New";
            this.New.Size = new Size(0x53, 0x2e);
            this.New.TabIndex = 0x26d;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            this.Print.BackColor = Color.SlateGray;
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(0x118, 0x181);
            this.Print.Name = "Print";
            this.Print.Size = new Size(0x53, 0x2e);
            this.Print.TabIndex = 0x26c;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Save.BackColor = Color.SlateGray;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(0xc1, 0x181);
            this.Save.Name = "Save";
            this.Save.Size = new Size(0x53, 0x2e);
            this.Save.TabIndex = 0x26b;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            this.panel1.Controls.Add(this.Student);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.listBox2);
            this.panel1.Controls.Add(this.listBox1);
            this.panel1.Controls.Add(this.Curr);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Amount);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.Ccourses);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.Reference);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Location = new Point(0x1f, 0x1d);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x1f6, 0x15b);
            this.panel1.TabIndex = 0x1c8;
            this.Student.BackColor = Color.White;
            this.Student.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Student.ForeColor = Color.Navy;
            this.Student.Location = new Point(0x83, 0x87);
            this.Student.Name = "Student";
            this.Student.Size = new Size(0x15d, 20);
            this.Student.TabIndex = 0x1df;
            this.Student.Tag = "";
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(0x16, 0x87);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 20);
            this.label4.TabIndex = 0x1de;
            this.label4.Tag = "الطالب";
            this.label4.Text = "Student";
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(0x18, 0xa9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 20);
            this.label3.TabIndex = 0x1dd;
            this.label3.Tag = "المشتركين";
            this.label3.Text = "Subscripers";
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(0x15a, 0xa9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 20);
            this.label2.TabIndex = 0x1dc;
            this.label2.Tag = "المسددين";
            this.label2.Text = "Paid";
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new Point(0x110, 0xc0);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new Size(0xcf, 0x93);
            this.listBox2.TabIndex = 0x1db;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(0x16, 0xc0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(0xdf, 0x93);
            this.listBox1.TabIndex = 0x1da;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new Point(0x15d, 0x6a);
            this.Curr.Name = "Curr";
            this.Curr.Size = new Size(130, 0x15);
            this.Curr.TabIndex = 0x1d9;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(0xff, 0x6a);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x52, 20);
            this.label6.TabIndex = 0x1d8;
            this.label6.Tag = "العملة";
            this.label6.Text = "Currency";
            this.Amount.BorderStyle = BorderStyle.FixedSingle;
            this.Amount.Location = new Point(130, 0x6a);
            this.Amount.Name = "Amount";
            this.Amount.Size = new Size(70, 20);
            this.Amount.TabIndex = 0x1d7;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(0x16, 0x6a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 20);
            this.label1.TabIndex = 470;
            this.label1.Tag = "القيمة";
            this.label1.Text = "Amount";
            this.Edate.Location = new Point(0x83, 0x4d);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(130, 20);
            this.Edate.TabIndex = 0x1d5;
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label15.ForeColor = Color.Navy;
            this.label15.Location = new Point(0x16, 0x4d);
            this.label15.Name = "label15";
            this.label15.Size = new Size(100, 20);
            this.label15.TabIndex = 0x1d4;
            this.label15.Tag = "التاريخ";
            this.label15.Text = "Entry Date";
            this.Ccourses.FormattingEnabled = true;
            this.Ccourses.Location = new Point(130, 0x2c);
            this.Ccourses.Name = "Ccourses";
            this.Ccourses.Size = new Size(0x15f, 0x15);
            this.Ccourses.TabIndex = 0x1d3;
            this.Ccourses.SelectedIndexChanged += new EventHandler(this.Ccourses_SelectedIndexChanged);
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label14.ForeColor = Color.Navy;
            this.label14.Location = new Point(0x16, 0x2f);
            this.label14.Name = "label14";
            this.label14.Size = new Size(100, 20);
            this.label14.TabIndex = 0x1d2;
            this.label14.Tag = "الدورة";
            this.label14.Text = "Course";
            this.Reference.BorderStyle = BorderStyle.FixedSingle;
            this.Reference.Location = new Point(130, 0x12);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(0x63, 20);
            this.Reference.TabIndex = 0x1d1;
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label12.ForeColor = Color.Navy;
            this.label12.Location = new Point(0x16, 0x12);
            this.label12.Name = "label12";
            this.label12.Size = new Size(100, 20);
            this.label12.TabIndex = 0x1d0;
            this.label12.Tag = "رقم";
            this.label12.Text = "Reference";
            this.Head.BackColor = Color.Transparent;
            this.Head.FlatStyle = FlatStyle.Flat;
            this.Head.Font = new Font("Simplified Arabic", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0xb2);
            this.Head.ForeColor = Color.White;
            this.Head.ImageAlign = ContentAlignment.MiddleRight;
            this.Head.Location = new Point(0xd5, 0);
            this.Head.Name = "Head";
            this.Head.Size = new Size(0x8b, 20);
            this.Head.TabIndex = 0x1c7;
            this.Head.Tag = "تحصيل";
            this.Head.Text = "Payments";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DarkGray;
            base.ClientSize = new Size(0x236, 0x1ce);
            base.Controls.Add(this.Cap);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "CoursePay";
            this.Text = "CoursePay";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
