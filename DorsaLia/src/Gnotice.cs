/*
 * A Windows Forms screen for writing, listing, reloading and deleting general notices in the
 * gnotice table. Each notice is tied to a certificate, semester, subject, room and due date. The
 * constructor fills the Certificate list and the Call list of saved notices. Picking a Certificate
 * refills Semister, and picking a Semister refills Subject and Rooms and stores Term and Typed.
 * Save and GetRec later read Term and Typed into their SQL. Picking an entry in Call reloads that
 * notice through GetByRef.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DorsaLia
{
    public class Gnotice : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set from the first matching lects row when a semester is picked and reset to empty by
        /// Clear; Save and GetRec concatenate it into SQL as is.
        /// </summary>
        public String Term;
        public String Typed;

        #region class properties

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel Capx;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Memo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox Semister;
        public System.Windows.Forms.ComboBox Certificate;
        public System.Windows.Forms.ComboBox Rooms;
        public System.Windows.Forms.ComboBox Subject;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.ComboBox Ref;
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox Call;
        public System.Windows.Forms.Panel panel2;
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// InitializeComponent must run first so the combo boxes exist before they are filled;
        /// right-to-left layout is applied only when App.Lang is 0.
        /// </summary>
        public Gnotice()
        {
            InitializeComponent();
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);
            App.FillCombo(Certificate, "certificates", App.SchoolName);
            LoadAll();
        }

        /// <summary>
        /// Rebuilds the Call list from every gnotice row, so a saved or deleted notice shows up at
        /// once.
        /// </summary>
        private void LoadAll()
        {
            Call.Items.Clear();
            List<System.Collections.Generic.List<String>> Results = DataAccess.ExecQuary("select reference,description from gnotice",App.TransName);
            // Rows are read from index 1, so index 0 of the result is never used as data; the same
            // holds for every query result in this form.
            for(int c = 1; c < Results.Count; c++){
                Item I = new Item(Results[c][0], Results[c][0], Results[c][1]);
                Call.Items.Add(I);
            }
        }


        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Semister.Items.Clear();
            App.FillCombo(this.Semister, "semisters",App.SchoolName,
                                    " where certificate="+DataBase.GetComboSelection(Certificate));
        }

        /// <summary>
        /// Both dependent lists are cleared first so entries from the previous semester never
        /// remain when no lects row matches.
        /// </summary>
        private void Semister_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Subject.Items.Clear();
            Rooms.Items.Clear();

            List<System.Collections.Generic.List<String>> Results = DataAccess.ExecQuary("select term,typed from lects where flag=0 and certificate="
                                                +DataBase.GetComboSelection(Certificate)+" and semister="+DataBase.GetComboSelection(this.Semister), App.TransName);
            // Only the first matching lects row is used, so its term and typed values decide the
            // subjects offered and what Save writes.
            if (Results.Count > 1)
            {
                this.Term = Results[1][0];
                Typed = Results[1][1];
                label6.Text = DataAccess.ExecVal("select description from terms where reference="+Results[1][0]+" and typed="+Results[1][1], App.TransName);
                List<System.Collections.Generic.List<String>> RS = DataAccess.ExecQuary(
                                    "select subject from termsd where reference=" + Results[1][0] + " and typed=" + Results[1][1], App.TransName);
                for (int c = 1; c < RS.Count; c++)
                {
                    String Des = DataAccess.ExecVal("select description from subjects where reference=" + RS[c][0], App.SchoolName);
                    Item I = new Item(RS[c][0], RS[c][0],Des);
                    this.Subject.Items.Add(I);
                }
                // The semester's room count becomes numbered entries: a value of "3" adds "1", "2"
                // and "3", and an empty result adds none.
                String RoomsCount = DataAccess.ExecVal("select rooms from semister where certificate="+DataBase.GetComboSelection(Certificate)
                                                +" and reference="+DataBase.GetComboSelection(this.Semister), App.SchoolName);
                if(RoomsCount != ""){
                    int Rs = int.Parse(RoomsCount);
                    for (int c = 1; c <= Rs; c++)
                        Rooms.Items.Add(c.ToString());
                }

            }
        }

        /// <summary>
        /// Looks up a notice saved today for the current selection and room; it stops silently when
        /// the room text is not an integer.
        /// </summary>
        public void GetRec()
        {
            String room = ToNumber(Rooms.Text);
            if (room == null)
                return;
            List<System.Collections.Generic.List<String>> Results = DataAccess.ExecQuary("select reference,description from gnotice where certificate="
                                                      +DataBase.GetComboSelection(Certificate)+" and semister="+DataBase.GetComboSelection(this.Semister)+
                                                      " and term="+this.Term+" and typed="+this.Typed+" and subject="
                                                      +DataBase.GetComboSelection(this.Subject)+" and room="+room+" and edate="+App.PrepDate(System.DateTime.Now), App.TransName);
            if (Results.Count > 1)
            {
                Ref.Text = Results[1][0];
                Memo.Text = Results[1][1];
            }

        }
        /// <summary>
        /// Certificate is set before Semister and Semister before Subject, because each change
        /// handler fills the next list; in another order the selection would be looked up in a list
        /// not yet loaded.
        /// </summary>
        public void GetByRef(String rf)
        {
            Clear();
            List<System.Collections.Generic.List<String>> Results = DataAccess.ExecQuary("select certificate,semister,subject,ddate,description from gnotice where reference="+rf, App.TransName);
            if (Results.Count > 1)
            {
                Ref.Text = rf;
                DataBase.SetComboSelection(Certificate, Results[1][0]);
                DataBase.SetComboSelection(this.Semister, Results[1][1]);
                DataBase.SetComboSelection(this.Subject, Results[1][2]);
                Edate.Value = System.DateTime.Parse(Results[1][3]);
                Memo.Text = Results[1][4];
            }
        }

        /// <summary>
        /// Term and Typed are cleared with the combos so values from an earlier selection are not
        /// written into the next save.
        /// </summary>
        private void Clear()
        {
            Certificate.SelectedIndex = -1;
            Certificate.Text = "";
            this.Semister.SelectedIndex = -1;
            this.Semister.Text = "";
            this.Subject.SelectedIndex = -1;
            this.Subject.Text = "";
            label6.Text = "";
            this.Term = "";
            Typed = "";
            Ref.Text = "";
        }

        /// <summary>
        /// Returns null for any text that int.TryParse rejects, such as empty text or "abc";
        /// otherwise it gives the invariant-culture digits, so " 12" becomes "12" before going into
        /// SQL.
        /// </summary>
        private static String ToNumber(String text)
        {
            int value;
            if (!int.TryParse(text, out value))
                return null;
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Nothing happens unless Ref holds an integer; after the delete the form is cleared and
        /// the Call list is reloaded.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            String refNo = ToNumber(Ref.Text);
            if (Ref.Text != "" && refNo != null){
                DataAccess.Exec("delete from gnotice where reference=" + refNo, App.TransName);
                Clear();
                LoadAll();
            }
        }

        /// <summary>
        /// Save works as an upsert: any row with the same reference is deleted, then a fresh row is
        /// inserted.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            // An empty Ref gets max(reference)+1, for example 8 when the highest is 7, or 1 when
            // the table is empty and max comes back empty.
            if (Ref.Text == "")
            {
                Ref.Text = "1";
                String max = DataAccess.ExecVal("select max(reference) from gnotice", App.TransName);
                if (max != "")
                    Ref.Text = ((int.Parse(max)) + 1).ToString();
            }
            String refNo = ToNumber(Ref.Text);
            if (refNo == null)
                return;
            // With no room chosen the notice is stored with room 0; a room that is not an integer
            // cancels the save.
            String rr = "0";
            if (Rooms.Text != "")
            {
                rr = ToNumber(Rooms.Text);
                if (rr == null)
                    return;
            }
            DataAccess.Exec("delete from gnotice where reference=" + refNo, App.TransName);
            // Single quotes in the memo are doubled so the text stays inside its SQL string
            // literal. The edate column gets the current moment and ddate gets the picker's date,
            // which is why GetByRef loads ddate into Edate.
            String ss = "insert into gnotice(flag,reference,certificate,semister,term,typed,subject,room,description,edate,ddate) values(" +
                        "0," + refNo + "," + DataBase.GetComboSelection(Certificate) + "," + DataBase.GetComboSelection(this.Semister) + "," + this.Term + "," +
                        Typed + "," + DataBase.GetComboSelection(this.Subject) + "," + rr + ",'" + Memo.Text.Replace("'", "''") + "','" + System.DateTime.Now.ToString(App.DateFormat) + "','" +
                        Edate.Value.ToString(App.DateFormat) + "')";
            DataAccess.Exec(ss, App.TransName);
            LoadAll();
        }

        /// <summary>
        /// The selected item is cast to Item and its Ref drives the reload; GetByRef clears the
        /// form first.
        /// </summary>
        private void Call_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item I = ((Item)Call.SelectedItem);
            GetByRef(I.Ref);
        }



        #region Windows FormDesign Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel1 and panel2 start disabled, so the selection combos and the Call list accept no
        /// input while they stay that way. Only Certificate, Semister and Call have change handlers
        /// wired here, and only Save and Delete have click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Capx = new System.Windows.Forms.Panel();
            this.Delete = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.Ref = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Subject = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Rooms = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Semister = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Certificate = new System.Windows.Forms.ComboBox();
            this.Save = new System.Windows.Forms.Button();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.Memo = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.Call = new System.Windows.Forms.ComboBox();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Capx);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(635, 492);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(221, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(199, 20);
            this.Head.TabIndex = 287;
            this.Head.Tag = "ملحوظة عامة";
            this.Head.Text = "General Notice";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(603, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(32, 23);
            this.Cls.TabIndex = 286;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.panel2);
            this.Capx.Controls.Add(this.Delete);
            this.Capx.Controls.Add(this.panel1);
            this.Capx.Controls.Add(this.Save);
            this.Capx.Controls.Add(this.Edate);
            this.Capx.Controls.Add(this.label3);
            this.Capx.Controls.Add(this.Memo);
            this.Capx.Location = new System.Drawing.Point(28, 28);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(577, 432);
            this.Capx.TabIndex = 159;
            // 
            // Delete
            // 
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(327, 340);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(112, 42);
            this.Delete.TabIndex = 410;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Ref);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Subject);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Rooms);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Semister);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Certificate);
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(16, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(541, 92);
            this.panel1.TabIndex = 409;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(430, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 16);
            this.label7.TabIndex = 407;
            this.label7.Tag = "رقم";
            this.label7.Text = "Ref";
            // 
            // Ref
            // 
            this.Ref.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Ref.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ref.FormattingEnabled = true;
            this.Ref.Location = new System.Drawing.Point(489, 40);
            this.Ref.Name = "Ref";
            this.Ref.Size = new System.Drawing.Size(45, 21);
            this.Ref.TabIndex = 408;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(340, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(193, 22);
            this.label6.TabIndex = 406;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Subject
            // 
            this.Subject.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Subject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Subject.FormattingEnabled = true;
            this.Subject.Location = new System.Drawing.Point(123, 64);
            this.Subject.Name = "Subject";
            this.Subject.Size = new System.Drawing.Size(211, 21);
            this.Subject.TabIndex = 207;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(4, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 16);
            this.label5.TabIndex = 208;
            this.label5.Tag = "المادة";
            this.label5.Text = "Subject";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(430, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 16);
            this.label1.TabIndex = 204;
            this.label1.Tag = "الغرفة";
            this.label1.Text = "Room";
            // 
            // Rooms
            // 
            this.Rooms.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Rooms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rooms.FormattingEnabled = true;
            this.Rooms.Location = new System.Drawing.Point(489, 65);
            this.Rooms.Name = "Rooms";
            this.Rooms.Size = new System.Drawing.Size(45, 21);
            this.Rooms.TabIndex = 205;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(4, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 16);
            this.label2.TabIndex = 157;
            this.label2.Tag = "الشهادة";
            this.label2.Text = "Certificate";
            // 
            // Semister
            // 
            this.Semister.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Semister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Semister.FormattingEnabled = true;
            this.Semister.Location = new System.Drawing.Point(123, 38);
            this.Semister.Name = "Semister";
            this.Semister.Size = new System.Drawing.Size(211, 21);
            this.Semister.TabIndex = 156;
            this.Semister.SelectedIndexChanged += new System.EventHandler(this.Semister_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(4, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 16);
            this.label4.TabIndex = 158;
            this.label4.Tag = "الصف";
            this.label4.Text = "Grade";
            // 
            // Certificate
            // 
            this.Certificate.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Certificate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Certificate.FormattingEnabled = true;
            this.Certificate.Location = new System.Drawing.Point(123, 12);
            this.Certificate.Name = "Certificate";
            this.Certificate.Size = new System.Drawing.Size(211, 21);
            this.Certificate.TabIndex = 155;
            this.Certificate.SelectedIndexChanged += new System.EventHandler(this.Certificate_SelectedIndexChanged);
            // 
            // Save
            // 
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(445, 339);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(112, 42);
            this.Save.TabIndex = 405;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(156, 350);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(131, 20);
            this.Edate.TabIndex = 210;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(22, 350);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 16);
            this.label3.TabIndex = 209;
            this.label3.Tag = "بتاريخ";
            this.label3.Text = "Due Date";
            // 
            // Memo
            // 
            this.Memo.Location = new System.Drawing.Point(16, 103);
            this.Memo.Multiline = true;
            this.Memo.Name = "Memo";
            this.Memo.Size = new System.Drawing.Size(541, 224);
            this.Memo.TabIndex = 206;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Call);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Enabled = false;
            this.panel2.Location = new System.Drawing.Point(20, 388);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(537, 35);
            this.panel2.TabIndex = 411;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(13, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(117, 16);
            this.label8.TabIndex = 210;
            this.label8.Tag = "المسجل";
            this.label8.Text = "Registered";
            // 
            // Call
            // 
            this.Call.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Call.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Call.FormattingEnabled = true;
            this.Call.Location = new System.Drawing.Point(136, 7);
            this.Call.Name = "Call";
            this.Call.Size = new System.Drawing.Size(391, 21);
            this.Call.TabIndex = 211;
            this.Call.SelectedIndexChanged += new System.EventHandler(this.Call_SelectedIndexChanged);
            // 
            // Gnotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 492);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Gnotice";
            this.Text = "Gnotice";
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.Capx.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

   
 
    }
}
