/*
 * Runs a lecture-attendance screen. The teacher, date and lecture number picked on the form select
 * one scheduled lecture, whose subject, certificate, semister, term, typed and room values are
 * kept in public fields. GetRec finds that lecture, shows its term, room and subject, draws the
 * class through LoadStudents, adds an 'Attendance' notice row when none is found, then calls
 * LoadNotice to list up to six general notices as buttons. Right clicks on a student toggle an
 * absence row, a double click opens a per-student form, and two buttons open evaluation and
 * general-notice forms seeded from the kept fields. Every change of teacher, date, lecture or term
 * reruns GetRec.
 */
namespace DorsaLia
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Data;
    using System.Collections.Generic;

    public class lmanage : System.Windows.Forms.Form
    {
        /// <summary>
        /// Values of the matched lects row, copied in by GetRec. They keep their old values when no
        /// row matches, and are written unquoted into the SQL text of LoadStudents, LoadNotice and
        /// the absence handlers.
        /// </summary>
        public string Certificate;
public string Semister;
public string Room;
public string Subject;
public string Term;
/// <summary>
/// Stays "0" until a matched lecture row supplies its typed column; it is passed on to classevent
/// and Gnotice.
/// </summary>
public string Typed = "0";
private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ComboBox Cteacher;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pic;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox Lects;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox Terms;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox Memo;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Button N6;
        private System.Windows.Forms.Button N5;
        private System.Windows.Forms.Button N4;
        private System.Windows.Forms.Button N3;
        private System.Windows.Forms.Button N2;
        private System.Windows.Forms.Button N1;
        private System.Windows.Forms.Label label8;

        public lmanage()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);

            App.FillCombo(Cteacher, "teachers", App.SchoolName);
            App.LoadTheme(this);

            //==========
            for (int t=1;t<10;t++) Lects.Items.Add(t.ToString());
            // Lecture numbers 1 to 9 are listed. Setting SelectedIndex raises
            // Lects_SelectedIndexChanged, so GetRec already runs once here, before the notice
            // buttons below get their Click handlers.
            Lects.SelectedIndex = 0;

            // Looks up each of N1 to N6 by name in panel1.Controls and gives all six the same
            // ShowNotice handler.
            for (int t = 1; t < 7; t++)
            {
                string N = "N" + t.ToString();
                this.panel1.Controls[N].Click += new System.EventHandler(ShowNotice);
            }


        }

private void ShowNotice(object sender, System.EventArgs e)
{

     System.Windows.Forms.Button Obj;
     Obj = (System.Windows.Forms.Button) sender;
  
     // The Tag holds the notice description that LoadNotice stored; a button whose Tag is null
     // leaves Memo unchanged.
     if (Obj.Tag != null)  Memo.Text = Obj.Tag.ToString();
}
        private void Cteacher_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            GetRec();
        }

        /// <summary>
        /// Rebuilds the screen for the current teacher, date and lecture number. The labels and
        /// student pictures are cleared first, so a lookup that finds nothing leaves them blank.
        /// </summary>
        private void GetRec()
        {
            label3.Text="";
            label4.Text="";
            label5.Text="";

            pic.Controls.Clear();

            // Maps the date's DayOfWeek to the numbering the wday column is queried with, Saturday
            // being 0; for example a Monday becomes "2".
            string WD = Edate.Value.DayOfWeek.ToString();
            switch (WD)
            {
                case "Saturday" : WD = "0"; break;
                case "Sunday" : WD = "1"; break;
                case "Monday" : WD = "2"; break;
                case "Tuesday" : WD = "3"; break;
                case "Wednesday" : WD = "4"; break;
                case "Thursday" : WD = "5"; break;
                case "Friday" : WD = "6"; break;
            }

            // An empty lecture box is reset to the first entry; if its text still does not parse
            // as an integer, only the notices are reloaded.
            if (Lects.Text=="") Lects.SelectedIndex = 0;
            int Lect;
            if (!int.TryParse(Lects.Text.Trim(), out Lect))
            {
                LoadNotice();
                return;
            }
            Item oApp = (Item) Terms.SelectedItem;

            List<List<string>> Rec;
            Rec = DataAccess.ExecQuary("select subject,certificate,semister,term,typed,room from lects where flag=0 and teacher="
            +DataBase.GetComboSelection(Cteacher)+" and wday="+WD+" and lect="+Lect.ToString()
            ,App.TransName);

            // Index 1 is read as the first result row, so Count > 1 means at least one lecture
            // matched; only that first match is used.
            if (Rec.Count>1)
            {

             // The term description is looked up from the semister and typed columns of the match.
             label3.Text = DataAccess.ExecVal("select description from terms where reference="+Rec[1][2]+" and typed="+Rec[1][4],App.TransName);

             if (App.Lang == 0)
             label4.Text = "غرفة "+ Rec[1][5];
             else label4.Text = "Room "+Rec[1][5];

             label5.Text = DataAccess.ExecVal("select description from subjects where reference="+Rec[1][0],App.SchoolName);

             // These fields must be set before LoadStudents and LoadNotice run, because both build
             // their queries from them.
             this.Subject = Rec[1][0];
             this.Certificate = Rec[1][1];
             this.Semister = Rec[1][2];
             this.Term = Rec[1][3];
             this.Typed = Rec[1][4];
             this.Room = Rec[1][5];

             LoadStudents();

             string Reference;
             string Insert;

             // Looks for a notice on this date for this teacher and room in the App.SchoolName
             // store; when none is found, an 'Attendance' row with reference 0 and typed 99999 is
             // inserted.
             Reference = DataAccess.ExecVal("select reference from notice where edate="+App.PrepDate(Edate.Value)+" and teacher="+DataBase.GetComboSelection(Cteacher)+" and room="+Room,App.SchoolName);

             if (Reference == "")
             {
                 Insert = "insert into notice(reference,edate,notice,typed,teacher,certificate,semister,term,room) values("
                 +"0,'"+Edate.Value.ToString(App.DateFormat)+"','Attendance',99999,"+DataBase.GetComboSelection(Cteacher)+","+this.Certificate+","+this.Semister+","+this.Term+","+this.Room+")"; 
                 DataAccess.Exec(Insert,App.SchoolName);
             }
            }
            // Runs whether or not a lecture matched, so the notices follow whatever lecture fields
            // are currently stored.
            LoadNotice();
           
        }

/// <summary>
/// Hides all six notice buttons, then refills them from gnotice rows matching the stored lecture.
/// It stops after hiding when Certificate is still null, that is when no lecture has matched since
/// the form opened.
/// </summary>
private void LoadNotice()
{
    for (int t = 1; t < 7; t++)
    {
     string N = "N" + t.ToString();
     this.panel1.Controls[N].Visible=false;
    }
    if (this.Certificate == null) return;

    // Each filter accepts the stored value or 0 as a wildcard; with Certificate "3" the text
    // becomes (certificate=3 or Certificate=0).
    string Certificate = " (certificate="+this.Certificate+" or Certificate=0)";   
    string Semister = " (semister="+this.Semister+" or Semister=0)";      
    string Subject = " (subject="+this.Subject+" or Subject=0)"; 
    string Room = " (room="+this.Room+" or room=0)";

    // The date comes from the clock, not from Edate, so only notices whose edate or ddate is today
    // are listed.
    string DDate = " (edate="+App.PrepDate(DateTime.Now)+" or ddate="+App.PrepDate(DateTime.Now)+")";


    List<List<string>> Rec;
    Rec = DataAccess.ExecQuary("select reference,description from gnotice where flag=0 and " 
    + Certificate+" and "+Semister+" and "+Subject+" and "+Room+" and "+DDate
    ,App.TransName);


 // Fills N1 upward with one result row each, starting at row 1 and stopping after six; the button
 // shows the notice reference and keeps the description in Tag for ShowNotice.
 for (int t = 1; t < Rec.Count && t < 7; t++)
 {
     string N = "N" + t.ToString();

     this.panel1.Controls[N].Text = Rec[t][0];
     this.panel1.Controls[N].Tag = Rec[t][1];
     this.panel1.Controls[N].Visible = true;
 }    
}

        /// <summary>
        /// Draws every student of the stored certificate, semister and room as a 60 by 40 picture
        /// with a name label placed 40 pixels below it, inside pic.
        /// </summary>
        private void LoadStudents()
        {
            pic.Controls.Clear();

            PictureBox p;
            Label l;
            int W = 10;
            int H = 10;
            int cnt = 0;

            List<List<string>> Rec;
            Rec = DataAccess.ExecQuary("select reference,description,mtype from assign where certificate="
            +Certificate+" and semister="+this.Semister+" and room="+this.Room
            ,App.TransName);

            for (int t = 1; t < Rec.Count; t++)
            {
                p = new PictureBox();
                p.Size = new Size(60,40);
                p.Location = new Point(W,H);
                p.BackgroundImageLayout = ImageLayout.Stretch;
                
                App.ReadImage("pictures","students","reference", Rec[t][0],p,"");

                // Without a stored picture, the default image depends on mtype: std for "0", stdx
                // for anything else.
                if (p.Image==null)
                {
                 if (Rec[t][2]=="0")  p.Image = DorsaLia.Properties.Resources.std;
                 else p.Image = DorsaLia.Properties.Resources.stdx;                   
                }

                // The image is moved to BackgroundImage so the Stretch layout scales it to the 60
                // by 40 box.
                p.BackgroundImage = p.Image;
                p.Image = null;
                p.MouseMove += new MouseEventHandler(mmove);
                p.MouseDown += new MouseEventHandler(mdown);
                p.DoubleClick += new System.EventHandler(this.pdclick);


                p.Cursor =  Cursors.Hand;
                pic.Controls.Add(p);

                l = new Label();
                l.Size = new Size(60,40);
                l.Location = new Point(W, H+40);
                l.Font = new Font("Tahoma",8);
                l.Text = Rec[t][1];
                // The label's Tag keeps the student reference used by the absence handlers and
                // pdclick.
                l.Tag = Rec[t][0];
                // A present student's label is Transparent, the state that a right click toggles to absent.
                l.BackColor = Color.Transparent;
                l.MouseDown += new MouseEventHandler(ldown);

                // The picture's Tag points at its label, which is how mdown and pdclick reach the
                // name, the reference and the absence colour.
                p.Tag = l;

                pic.Controls.Add(l);

                string Reference;
                // A student who already has an absence row for the picked date starts pink.
                Reference = DataAccess.ExecVal("select reference from absence where reference="+Rec[t][0]+" and edate="+App.PrepDate(Edate.Value),App.TransName);

                if (Reference !="") l.BackColor = Color.LightPink;

                // x steps by 80 from 10; when cnt passes 7 the row wraps and H grows by 50, so
                // eight students fit on a row, at x = 10, 90, up to 570.
                cnt++;
                if (cnt > 7)
                {
                    W = 10; H += 50; cnt = 0;
                }
                else W += 80;

                p.Focus();
            }

            pic.Refresh();
            pic.Focus();
        }


        /// <summary>
        /// Hovering over a picture selects it, moving focus to that student.
        /// </summary>
        private void mmove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PictureBox p = (PictureBox) sender;
            p.Select();
            return;
        }

/// <summary>
/// A double click opens classevent modally for this student, handing over the picked date, the
/// teacher and the stored lecture fields; its GetRec is called before it is shown.
/// </summary>
private void pdclick(object sender, System.EventArgs e) 
  {
    classevent f = new classevent();
    PictureBox p = (PictureBox) sender;
    Label l = (Label) p.Tag;

    f.label4.Text = l.Text;
    f.Reference = l.Tag.ToString();
    f.Edate = this.Edate.Value;
    f.Teacher = DataBase.GetComboSelection(Cteacher);
    f.Certificate = this.Certificate;
    f.Semister = this.Semister;
    f.Room = this.Room;
    f.Term = this.Term;
    f.Typed = this.Typed;
    f.GetRec();
    f.ShowDialog();
  }



/// <summary>
/// A right click on a name label toggles the student's absence for the picked date. The label
/// colour is the only state read, so the colour and the Absence row change together. Quotes in the
/// name are doubled for the SQL string, and unlike mdown no room is written.
/// </summary>
private void ldown(object sender, MouseEventArgs e)
{
    if(e.Button == MouseButtons.Right)
    {
        Label l = (Label) sender;

        if (l.BackColor == Color.Transparent)
        {
          l.BackColor = Color.LightPink;

          DataAccess.Exec("insert into Absence(edate,reference,description,semister,certificate) values("
            +App.PrepDate(Edate.Value)+","+l.Tag.ToString()+",'"+l.Text.Replace("'", "''")+"',"+
            this.Semister+","+this.Certificate+")",App.TransName); 
        }
        else
        {
          l.BackColor = Color.Transparent;
          DataAccess.Exec("delete from Absence where reference="+l.Tag.ToString()+" and edate="+App.PrepDate(Edate.Value),App.TransName);              
        }
    }       
}

/// <summary>
/// The same toggle as ldown, reached through the picture whose Tag is the label; this insert also
/// stores the room.
/// </summary>
private void mdown(object sender, MouseEventArgs e)
{
    if(e.Button == MouseButtons.Right)
        {
       PictureBox p = (PictureBox) sender;
        Label l = (Label) p.Tag;

        if (l.BackColor == Color.Transparent)
        {
          l.BackColor = Color.LightPink;

          DataAccess.Exec("insert into Absence(edate,reference,description,semister,certificate,room) values("
            +App.PrepDate(Edate.Value)+","+l.Tag.ToString()+",'"+l.Text.Replace("'", "''")+"',"+
            this.Semister+","+this.Certificate+","+this.Room+")",App.TransName); 
        }
        else
        {
          l.BackColor = Color.Transparent;
          DataAccess.Exec("delete from Absence where reference="+l.Tag.ToString()+" and edate="+App.PrepDate(Edate.Value),App.TransName);              
        }
    }       
}

        private void Edate_ValueChanged(object sender, System.EventArgs e)
        {
            GetRec();
        }

        private void Lects_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            GetRec();
        }

        /// <summary>
        /// Opens the seval evaluation form modelessly, preset to this teacher, term, subject and
        /// room, with those selectors locked; nothing opens when no teacher is selected.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (Cteacher.SelectedItem!=null)
            {
             Item oApp = (Item) Cteacher.SelectedItem;

             seval pr = new seval();
             DataBase.SetComboSelection(pr.Cteacher,oApp.Ref);
             DataBase.SetComboSelection(pr.Term,Term);
             DataBase.SetComboSelection(pr.Subjects,Subject);
             pr.Rooms.Text = this.Room;
             pr.Certificate = this.Certificate;
             pr.Semister = this.Semister;
             pr.GetRec();

             pr.Cteacher.Enabled=false;
             pr.Subjects.Enabled=false;
             pr.Term.Enabled=false;
             pr.Rooms.Enabled = false;
             pr.Show();
            }

            this.Cursor = Cursors.Default;
        }

        private void Terms_SelectedIndexChanged(object sender, System.EventArgs e)
        {
          GetRec();
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
      // The non-short-circuit & still requires all four fields to be non-null, which holds once a
      // lecture has matched.
      if (Certificate!=null & Semister!=null & Subject!=null & Room!=null)
      {
          Gnotice gc = new Gnotice();
          DataBase.SetComboSelection(gc.Certificate,this.Certificate);
          DataBase.SetComboSelection(gc.Semister,this.Semister);
          DataBase.SetComboSelection(gc.Subject,this.Subject);
          gc.Rooms.Text = this.Room;
          gc.Term = Term;
          gc.Typed = Typed;
          gc.GetRec();
          gc.Show();
      }
      // Gnotice is shown modelessly, so this reload runs at once, before anything is entered
      // there.
      LoadNotice();
                       
        }

        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Toggles the notice panel between a 35-pixel strip at top 557 and a 297-pixel area at
            // top 301, which uncovers Memo.
            if (panel1.Height==35)
            {   
                panel1.Top=301; 
                panel1.Height=297;   
            }
            else
            {   
                panel1.Top=557; 
                panel1.Height=35;   
            }
        }

        /// <summary>
        /// Releases the designer container's components together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Cteacher = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            Edate = new System.Windows.Forms.DateTimePicker();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            pic = new System.Windows.Forms.PictureBox();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            Lects = new System.Windows.Forms.ComboBox();
            button1 = new System.Windows.Forms.Button();
            label7 = new System.Windows.Forms.Label();
            Terms = new System.Windows.Forms.ComboBox();
            Cap = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            label8 = new System.Windows.Forms.Label();
            N6 = new System.Windows.Forms.Button();
            N5 = new System.Windows.Forms.Button();
            N4 = new System.Windows.Forms.Button();
            N3 = new System.Windows.Forms.Button();
            N2 = new System.Windows.Forms.Button();
            N1 = new System.Windows.Forms.Button();
            linkLabel1 = new System.Windows.Forms.LinkLabel();
            Memo = new System.Windows.Forms.TextBox();
            button2 = new System.Windows.Forms.Button();
            Cls = new System.Windows.Forms.LinkLabel();
            panel6 = new System.Windows.Forms.Panel();
            Head = new System.Windows.Forms.Label();
           
            ((System.ComponentModel.ISupportInitialize)(pic)).BeginInit();
            Cap.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            //
            // Cteacher
            //
            Cteacher.BackColor = System.Drawing.Color.LightSteelBlue;
            Cteacher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Cteacher.FormattingEnabled = true;
            Cteacher.Location = new System.Drawing.Point(125, 68);
            Cteacher.Name = "Cteacher";
            Cteacher.Size = new System.Drawing.Size(181, 21);
            Cteacher.TabIndex = 219;
            Cteacher.SelectedIndexChanged += new System.EventHandler(this.Cteacher_SelectedIndexChanged);
            //
            // label1
            //
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(37, 68);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(82, 16);
            label1.TabIndex = 218;
            label1.Tag = "المدرس";
            label1.Text = "Teacher";
            //
            // Edate
            //
            Edate.Location = new System.Drawing.Point(125, 93);
            Edate.Name = "Edate";
            Edate.Size = new System.Drawing.Size(181, 20);
            Edate.TabIndex = 220;
            Edate.ValueChanged += new System.EventHandler(this.Edate_ValueChanged);
            //
            // label2
            //
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.White;
            label2.Location = new System.Drawing.Point(37, 93);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(82, 16);
            label2.TabIndex = 221;
            label2.Tag = "التاريخ";
            label2.Text = "Date";
            //
            // label3
            //
            label3.BackColor = System.Drawing.Color.White;
            label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.Color.Black;
            label3.Location = new System.Drawing.Point(415, 71);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(342, 22);
            label3.TabIndex = 222;
            label3.Tag = "";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // pic
            //
            pic.BackColor = System.Drawing.Color.Honeydew;
            pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pic.Location = new System.Drawing.Point(35, 119);
            pic.Name = "pic";
            pic.Size = new System.Drawing.Size(723, 438);
            pic.TabIndex = 224;
            pic.TabStop = false;
            //
            // label4
            //
            label4.BackColor = System.Drawing.Color.White;
            label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(415, 94);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(113, 22);
            label4.TabIndex = 225;
            label4.Tag = "";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label5
            //
            label5.BackColor = System.Drawing.Color.White;
            label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.Color.Black;
            label5.Location = new System.Drawing.Point(530, 94);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(227, 22);
            label5.TabIndex = 226;
            label5.Tag = "";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label6
            //
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.Color.White;
            label6.Location = new System.Drawing.Point(37, 43);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(82, 16);
            label6.TabIndex = 227;
            label6.Tag = "الحصة";
            label6.Text = "Lecture No";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Lects
            //
            Lects.BackColor = System.Drawing.Color.LightSteelBlue;
            Lects.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Lects.FormattingEnabled = true;
            Lects.Location = new System.Drawing.Point(125, 43);
            Lects.Name = "Lects";
            Lects.Size = new System.Drawing.Size(53, 21);
            Lects.TabIndex = 228;
            Lects.SelectedIndexChanged += new System.EventHandler(Lects_SelectedIndexChanged);
            //
            // button1
            //
            button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button1.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button1.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            button1.ForeColor = System.Drawing.Color.White;
            button1.Location = new System.Drawing.Point(640, 33);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(117, 35);
            button1.TabIndex = 401;
            button1.Tag = "تقييم";
            button1.Text = "Evaluations";
            button1.Click += new System.EventHandler(button1_Click);
            //
            // label7
            //
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.Color.White;
            label7.Location = new System.Drawing.Point(59, 563);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(104, 16);
            label7.TabIndex = 402;
            label7.Tag = "الفصل الدراسي";
            label7.Text = "Term";
            label7.Visible = false;
            //
            // Terms
            //
            Terms.BackColor = System.Drawing.Color.LightSteelBlue;
            Terms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Terms.FormattingEnabled = true;
            Terms.Location = new System.Drawing.Point(171, 561);
            Terms.Name = "Terms";
            Terms.Size = new System.Drawing.Size(189, 21);
            Terms.TabIndex = 403;
            Terms.Visible = false;
            Terms.SelectedIndexChanged += new System.EventHandler(Terms_SelectedIndexChanged);
            //
            // Cap
            //
            Cap.BackColor = System.Drawing.Color.Transparent;
            Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Cap.Controls.Add(panel1);
            Cap.Controls.Add(button2);
            Cap.Controls.Add(label7);
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Terms);
            Cap.Controls.Add(panel6);
            Cap.Controls.Add(pic);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(label6);
            Cap.Controls.Add(label2);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(791, 600);
            Cap.TabIndex = 409;
            //
            // panel1
            //
            panel1.BackColor = System.Drawing.Color.DarkGray;
            panel1.Controls.Add(label8);
            panel1.Controls.Add(N6);
            panel1.Controls.Add(N5);
            panel1.Controls.Add(N4);
            panel1.Controls.Add(N3);
            panel1.Controls.Add(N2);
            panel1.Controls.Add(N1);
            panel1.Controls.Add(linkLabel1);
            panel1.Controls.Add(Memo);
            panel1.Location = new System.Drawing.Point(201, 557);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(556, 35);
            panel1.TabIndex = 405;
            //
            // label8
            //
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.Color.White;
            label8.Location = new System.Drawing.Point(312, 7);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(191, 16);
            label8.TabIndex = 412;
            label8.Tag = "ملاحظات عامة";
            label8.Text = "General Notices";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // N6
            //
            N6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            N6.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            N6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            N6.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            N6.ForeColor = System.Drawing.Color.White;
            N6.Location = new System.Drawing.Point(254, 3);
            N6.Name = "N6";
            N6.Size = new System.Drawing.Size(36, 26);
            N6.TabIndex = 411;
            N6.Tag = "";
            N6.Visible = false;
            //
            // N5
            //
            N5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            N5.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            N5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            N5.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            N5.ForeColor = System.Drawing.Color.White;
            N5.Location = new System.Drawing.Point(214, 3);
            N5.Name = "N5";
            N5.Size = new System.Drawing.Size(36, 26);
            N5.TabIndex = 410;
            N5.Tag = "";
            N5.Visible = false;
            //
            // N4
            //
            N4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            N4.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            N4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            N4.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            N4.ForeColor = System.Drawing.Color.White;
            N4.Location = new System.Drawing.Point(174, 3);
            N4.Name = "N4";
            N4.Size = new System.Drawing.Size(36, 26);
            N4.TabIndex = 409;
            N4.Tag = "";
            N4.Visible = false;
            //
            // N3
            //
            N3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            N3.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            N3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            N3.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            N3.ForeColor = System.Drawing.Color.White;
            N3.Location = new System.Drawing.Point(134, 3);
            N3.Name = "N3";
            N3.Size = new System.Drawing.Size(36, 26);
            N3.TabIndex = 408;
            N3.Tag = "";
            N3.Visible = false;
            //
            // N2
            //
            N2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            N2.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            N2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            N2.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            N2.ForeColor = System.Drawing.Color.White;
            N2.Location = new System.Drawing.Point(94, 3);
            N2.Name = "N2";
            N2.Size = new System.Drawing.Size(36, 26);
            N2.TabIndex = 407;
            N2.Tag = "";
            N2.Visible = false;
            //
            // N1
            //
            N1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            N1.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            N1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            N1.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            N1.ForeColor = System.Drawing.Color.White;
            N1.Location = new System.Drawing.Point(54, 3);
            N1.Name = "N1";
            N1.Size = new System.Drawing.Size(36, 26);
            N1.TabIndex = 406;
            N1.Tag = "";
            N1.Visible = false;
            //
            // linkLabel1
            //
            linkLabel1.BackColor = System.Drawing.Color.Transparent;
            linkLabel1.LinkColor = System.Drawing.Color.White;
            linkLabel1.Location = new System.Drawing.Point(521, 3);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(32, 23);
            linkLabel1.TabIndex = 286;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "<>";
            linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
            //
            // Memo
            //
            Memo.Location = new System.Drawing.Point(7, 31);
            Memo.Multiline = true;
            Memo.Name = "Memo";
            Memo.Size = new System.Drawing.Size(541, 259);
            Memo.TabIndex = 207;
            //
            // button2
            //
            button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button2.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button2.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            button2.ForeColor = System.Drawing.Color.White;
            button2.Location = new System.Drawing.Point(494, 33);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(140, 35);
            button2.TabIndex = 404;
            button2.Tag = "ملحوظة عامة";
            button2.Text = "General Notice";
            button2.Click += new System.EventHandler(button2_Click);
            //
            // Cls
            //
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(756, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(32, 23);
            Cls.TabIndex = 285;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panel6
            //
            panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel6.Location = new System.Drawing.Point(954, 5);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(32, 24);
            panel6.TabIndex = 13;
            //
            // Head
            //
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            Head.ForeColor = System.Drawing.Color.White;
            Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            Head.Location = new System.Drawing.Point(298, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(194, 20);
            Head.TabIndex = 252;
            Head.Tag = "إدارة الحصص";
            Head.Text = "Lecture Managment";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lmanage
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            ClientSize = new System.Drawing.Size(791, 600);
            Controls.Add(button1);
            Controls.Add(Lects);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(Edate);
            Controls.Add(Cteacher);
            Controls.Add(Cap);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "lmanage";
            Tag = "إدارة الحصص";
            Text = "Lecture Managment";
           
            ((System.ComponentModel.ISupportInitialize)(pic)).EndInit();
            Cap.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
           
        }
        #endregion

    }
}
