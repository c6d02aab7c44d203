/*
 * Edits one row of the task table in the "pictures" database, keyed by the pair of the public Id
 * and the number in Reference. Search loads a row through GetRec. Save checks the inputs with
 * CheckData, then deletes and reinserts the row. Finish stamps a finish date on the row. Delete
 * removes the task together with the rows in taskd, docs and tattach that share its key. Docs and
 * Events open child forms for the current reference, so a reference is needed before either one
 * opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace DorsaLia
{
    public class Task : Form
    {
      private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        public ComboBox Ctype;
        private Label label2;
        public ComboBox Cperson;
        private Label label1;
        private TextBox Payee;
        private Label label4;
        private TextBox Reference;
        private Label label3;
        private TextBox Pdesc;
        private Label label5;
        private TextBox Subject;
        private Button Doc;
        private Button Event;
        private Button Search;
        private Button Delete;
        private Button New;
        private Button Save;
        private Label label6;
        private Label label7;
        private TextBox Edate;
        private Button ss;
        private DateTimePicker Sdate;
        private Button Finish;
        /// <summary>
        /// First half of the key pair. Every query filters on it, and it is concatenated unquoted
        /// into the SQL, so it must hold numeric text; it defaults to "0".
        /// </summary>
        public string Id = "0";
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;

    public Task()
    {
      InitializeComponent();
      // App.Lang 0 is also the value that picks the Arabic message texts throughout the form.
      if(App.Lang==0) App.Rtl(this);
      App.LoadTheme(this);
      // Cperson is filled here, before any record is loaded, so that SetComboSelection in GetRec
      // has entries to match against.
      DataBase.FillType(Cperson,"13");
      Payee.Tag=null;
      Item tt3;
      // Item values 1 to 3 are what goes into task.type. Only the display text depends on the
      // language.
      if(App.Lang==0)
      {
      tt3 = new Item("1","1","مهمة");
      Ctype.Items.Add(tt3);
      tt3 = new Item("2","2","مكاتبة");
      Ctype.Items.Add(tt3);
      tt3 = new Item("3","3","رسالة");
      Ctype.Items.Add(tt3);
      }
      else
      {
      tt3 = new Item("1","1","Mission");
      Ctype.Items.Add(tt3);
      tt3 = new Item("2","2","Letter");
      Ctype.Items.Add(tt3);
      tt3 = new Item("3","3","Message");
      Ctype.Items.Add(tt3);
      }
      
    }

    /// <summary>
    /// Doubles single quotes so free text can sit inside a quoted SQL literal. Null is returned as
    /// it is.
    /// </summary>
    private static string Esc(string s)
    {
      return s == null ? s : s.Replace("'", "''");
    }

    /// <summary>
    /// Accepts whatever int.TryParse accepts. For example, "7" and "-3" pass, while "3.5", "" and
    /// "abc" fail.
    /// </summary>
    private static bool IsNumber(string s)
    {
      int n;
      return int.TryParse(s, out n);
    }

    private void New_Click(Object sender, EventArgs e)
    {
      Clear();
    }

    /// <summary>
    /// Resets the form for a new record. Setting Ctype to index 0 relies on the three items the
    /// constructor added.
    /// </summary>
    private void Clear()
    {
      Ctype.SelectedIndex = 0;
      Cperson.SelectedIndex=-1;
      Reference.Text="";
      Payee.Text="";
      Payee.Tag=null;
      Pdesc.Text="";
      Subject.Text="";
      Edate.Text="";
      // Sdate is set through its Text, using today's date in short form.
      Sdate.Text=DateTime.Now.ToShortDateString();
      
    }
    
    /// <summary>
    /// Every failed rule shows its own message before returning, so the user may see several in a
    /// row. An empty type is quietly set to the first entry rather than rejected.
    /// </summary>
    private bool CheckData()
    {
      if(Ctype.SelectedIndex==-1) Ctype.SelectedIndex=0;
      
      bool res = true;
      string q;
      
      if(Cperson.SelectedIndex==-1)
      {
        q = "Responsible Person Not Defined";
        if(App.Lang==0) q = "يجب تحديد المسئول";
        res = false;
        MessageBox.Show(q);
      }
      
      if(Subject.Text=="")
      {
        q = "Subject Not Defined";
        if(App.Lang==0) q = "يجب تحديد الموضوع";
        res = false;
        MessageBox.Show(q);
      }

      // A filled finish date marks the record as finished, and then Save refuses it.
      if(Edate.Text!="")
      {
        q = "Record Can't Be Modified";
        if(App.Lang==0) q = "لا يمكن تعديل هذا السجل";
        res = false;
        MessageBox.Show(q);
      }

      // Ref may be empty, meaning a new record gets a number on save. Otherwise it must parse as
      // an int, because it is put unquoted into the SQL.
      if(Reference.Text!="" && !IsNumber(Reference.Text))
      {
        q = "Invalid Reference";
        if(App.Lang==0) q = "رقم غير صحيح";
        res = false;
        MessageBox.Show(q);
      }
      
      return res;
      
    }
    
    private void Save_Click(Object sender, EventArgs e)
    {
      // The wait cursor covers the validation and both database round trips, and is reset at the
      // end whether or not CheckData passed.
      Cursor = Cursors.WaitCursor;
      
      if(CheckData())
      {
        if(Reference.Text=="")
        {
          Reference.Text="1";
          // A new record takes the next ref within this id. An empty max means no rows yet, so the
          // first ref is 1. Say refs 1, 2 and 5 exist: the next is 6.
          string cmax = DataAccess.ExecVal("select max(ref) from task where id="+Id, "pictures");
          if(cmax!="")
          Reference.Text=(int.Parse(cmax)+1).ToString();
        }
        
        string cid="0";
        string cks = "";
        // The contact is stored as the enterprise serial found by its ref. An empty box, or a ref
        // with no match, stores 0.
        if(Payee.Text!="")
         cks=DataAccess.ExecVal("select serial from enterprise where ref='"+Esc(Payee.Text)+"'", App.DataName);
        if(cks!="")
        cid = cks;
        
        // Save is a replace: any existing row with this id and ref is deleted, then reinserted.
        // Saving a looked-up record rewrites it with finish=0 and no edate.
        DataAccess.Exec("delete from task where ref="+Reference.Text+" and id="+Id, "pictures");
        
        // The current user's serial goes into fperson and the chosen responsible person into
        // tperson. Flag, read and finish all start at 0. The start date is parsed from the picker
        // text and rewritten in App.DateFormat, and the type is one of the item values 1 to 3.
        string Qry = "insert into task(id,ref,payee,pdesc,subject,sdate,"+
          "type,fperson,tperson,flag,[read],finish) values("+
          Id+","+
          Reference.Text+","+
          cid+",'"+
          Esc(Pdesc.Text)+"','"+
          Esc(Subject.Text)+"','"+
          DateTime.Parse(Sdate.Text).ToString(App.DateFormat)+"',"+
          DataBase.GetComboSelection(Ctype)+","+
          App.CurUser.Serial+","+
          DataBase.GetComboSelection(Cperson)+
          ",0,0,0)";
        
        // The task rows live in "pictures", while the enterprise lookups for the contact use
        // App.DataName.
        DataAccess.Exec(Qry,"pictures");
      }
      Cursor = Cursors.Default;
      
    }

    
    private void Delete_Click(Object sender, EventArgs e)
    {
      string q = "This Will Delete All Related Documents";
      if(App.Lang==0) q = "هذا سوف يحذف جميع المستندات الخاصة بالمهمة";
      // The warning always shows, even when the ref is not a number. Nothing is removed until
      // Wind.Assert also passes.
      MessageBox.Show(q);
      
      // The IsNumber check keeps the unquoted ref from breaking the four statements. Clear then
      // leaves the form empty so the deleted ref is not reused by mistake.
      if(IsNumber(Reference.Text) && Wind.Assert())
      {
        // All four tables share the key pair (id, ref), so a task and its related rows go
        // together.
        DataAccess.Exec("delete from task where id="+Id+" and ref="+Reference.Text, "pictures");
        DataAccess.Exec("delete from taskd where id="+Id+" and ref="+Reference.Text, "pictures");
        DataAccess.Exec("delete from docs where id="+Id+" and ref="+Reference.Text, "pictures");
        DataAccess.Exec("delete from tattach where id="+Id+" and ref="+Reference.Text, "pictures");
        Clear();
      }
    }

    private void Doc_Click(Object sender, EventArgs e)
    {
      // Documents and events are keyed by ref, so a number is needed first. Only emptiness is
      // checked here, not whether the ref exists.
      if(Reference.Text!="")
      {
        // Documents takes Id first and then the ref, which is the reverse of the argument order
        // for Events below.
        Documents Doc = new Documents(Id, Reference.Text);
        Doc.MdiParent=MdiParent;
        Doc.Show();
      }
      else
      {
        string q = "Save Record First";
        if(App.Lang==0) q = "يجب حفظ السجل أولا";
        MessageBox.Show(q);
      }
    }

      /// <summary>
      /// rf goes into the SQL unquoted, so callers pass only numeric text. Search checks this with
      /// IsNumber first.
      /// </summary>
      private void GetRec(string rf)
      {
        Clear();
        List<List<string>> Rs = DataAccess.ExecQuary(
            "select payee,pdesc,subject,"+
            "sdate,edate,"+
            "type,fperson,tperson from task where id="+Id+
                      " and ref="+rf, "pictures");
        // Row 0 of the result is left out, and data is read from row 1 on. A count of 1 or less
        // means no match, and the form stays cleared.
        if(Rs.Count > 1)
        {
        
          Reference.Text = rf;
          // The stored serial is turned back into the enterprise ref for display. This is the
          // reverse of the lookup done in Save.
          Payee.Text =DataAccess.ExecVal(
            "select ref from enterprise where serial=?",App.DataName,new object[] { Rs[1][0] });
          // The result columns follow the select order: 0 payee, 1 pdesc, 2 subject, 3 sdate, 4
          // edate, 5 type, 6 fperson, 7 tperson. Index 6 is fetched but not shown.
          Pdesc.Text = Rs[1][1] ;
          Subject.Text = Rs[1][2] ;
          // The stored date text is parsed back with DateTime.Parse and set through Value, not
          // through Text as Clear does.
          Sdate.Value = DateTime.Parse(Rs[1][3]) ;
          Edate.Text = Rs[1][4] ;
          DataBase.SetComboSelection(Ctype,Rs[1][5]);
          // The responsible combo shows tperson, the same column that Save fills from Cperson.
          DataBase.SetComboSelection(Cperson,Rs[1][7]);
        }
      }

    /// <summary>
    /// Runs only when the ref parses as an int. It does not check that a row with this ref exists,
    /// so the update may match nothing while the box still shows today's date.
    /// </summary>
    private void Finish_Click(Object sender, EventArgs e)
    {
      
      if(IsNumber(Reference.Text))
      {
        // The box is filled first, so CheckData will block a later Save of this record on this
        // screen.
        Edate.Text = DateTime.Now.ToShortDateString();
        DataAccess.Exec("update task set finish=1,edate='"+
            DateTime.Now.ToString(App.DateFormat)+"' where id="+Id+" and ref="+Reference.Text,"pictures");
      }
      
    }
    
    /// <summary>
    /// Tmp.Text is read after the dialog closes. Any text that is not an int is ignored, and the
    /// form keeps what it showed before.
    /// </summary>
    private void Search_Click(Object sender, EventArgs e)
    {
      string tit = "Enter Reference";
      if(App.Lang==0) tit="أدخل الرقم";
      TextBox Tmp = new TextBox();
      input tt2=new input(Tmp ,tit);;
      tt2.ShowDialog();
      if(IsNumber(Tmp.Text)) GetRec(Tmp.Text);
    }
    
    /// <summary>
    /// Events receives the ref, then Id, then the current subject text. The subject is taken as
    /// typed, not as saved.
    /// </summary>
    private void Event_Click(Object sender, EventArgs e)
    {
      if(Reference.Text!="")
      {
        Events Eve = new Events(Reference.Text,Id,Subject.Text);
        Eve.MdiParent=MdiParent;
        Eve.Show();
      }
      else
      {
        string q = "Save Record First";
        if(App.Lang==0) q = "يجب حفظ السجل أولا";
        MessageBox.Show(q);
      }
      
    }
    
      /// <summary>
      /// Disposes the components container when it exists, then lets the base Form release its
      /// controls.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
        if(disposing && components != null)
        {
          components.Dispose();
        }
        
        base.Dispose(disposing);
      }

      /// <summary>
      /// Every control sits on the panel Cap, which fills the borderless 600 by 380 form. Each
      /// label and button holds its English text in Text and its Arabic text in Tag.
      /// </summary>
      private void InitializeComponent()
      {
        Cap = new Panel();
        Edate = new System.Windows.Forms.TextBox();
        label6 = new System.Windows.Forms.Label();
        label7 = new System.Windows.Forms.Label();
        Doc = new System.Windows.Forms.Button();
        Event = new System.Windows.Forms.Button();
        Search = new System.Windows.Forms.Button();
        Delete = new System.Windows.Forms.Button();
        New = new System.Windows.Forms.Button();
        Save = new System.Windows.Forms.Button();
        label5 = new System.Windows.Forms.Label();
        Subject = new System.Windows.Forms.TextBox();
        Pdesc = new System.Windows.Forms.TextBox();
        Payee = new System.Windows.Forms.TextBox();
        label4 = new System.Windows.Forms.Label();
        Reference = new System.Windows.Forms.TextBox();
        label3 = new System.Windows.Forms.Label();
        Ctype = new System.Windows.Forms.ComboBox();
        label2 = new System.Windows.Forms.Label();
        Cperson = new System.Windows.Forms.ComboBox();
        label1 = new System.Windows.Forms.Label();
        Cls = new System.Windows.Forms.LinkLabel();
        Head = new System.Windows.Forms.Label();
        ss = new System.Windows.Forms.Button();
        Sdate = new System.Windows.Forms.DateTimePicker();
        Finish = new System.Windows.Forms.Button();
        Cap.SuspendLayout();
        SuspendLayout();
        
        Cap.BackColor = System.Drawing.Color.DarkGray;
        Cap.Controls.Add(Finish);
        Cap.Controls.Add(Sdate);
        Cap.Controls.Add(ss);
        Cap.Controls.Add(Edate);
        Cap.Controls.Add(label6);
        Cap.Controls.Add(label7);
        Cap.Controls.Add(Doc);
        Cap.Controls.Add(Event);
        Cap.Controls.Add(Search);
        Cap.Controls.Add(Delete);
        Cap.Controls.Add(New);
        Cap.Controls.Add(Save);
        Cap.Controls.Add(label5);
        Cap.Controls.Add(Subject);
        Cap.Controls.Add(Pdesc);
        Cap.Controls.Add(Payee);
        Cap.Controls.Add(label4);
        Cap.Controls.Add(Reference);
        Cap.Controls.Add(label3);
        Cap.Controls.Add(Ctype);
        Cap.Controls.Add(label2);
        Cap.Controls.Add(Cperson);
        Cap.Controls.Add(label1);
        Cap.Controls.Add(Cls);
        Cap.Controls.Add(Head);
        Cap.Location = new System.Drawing.Point(0, 0);
        Cap.Name = "Cap";
        Cap.Size = new System.Drawing.Size(600, 380);
        Cap.TabIndex = 0;
        Edate.Enabled = false;
        Edate.Location = new System.Drawing.Point(417, 118);
        Edate.Name = "Edate";
        Edate.Size = new System.Drawing.Size(115, 20);
        Edate.TabIndex = 504;
        label6.BackColor = System.Drawing.Color.Transparent;
        label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label6.ForeColor = System.Drawing.Color.White;
        label6.Location = new System.Drawing.Point(349, 119);
        label6.Name = "label6";
        label6.Size = new System.Drawing.Size(71, 17);
        label6.TabIndex = 502;
        label6.Tag = "إنتهاء";
        label6.Text = "Finish";
        label7.BackColor = System.Drawing.Color.Transparent;
        label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label7.ForeColor = System.Drawing.Color.White;
        label7.Location = new System.Drawing.Point(349, 96);
        label7.Name = "label7";
        label7.Size = new System.Drawing.Size(71, 17);
        label7.TabIndex = 501;
        label7.Tag = "إبتداء";
        label7.Text = "Start";
        Doc.BackColor = System.Drawing.Color.SlateGray;
        Doc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        Doc.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        Doc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        Doc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Doc.ForeColor = System.Drawing.Color.White;
        Doc.Location = new System.Drawing.Point(453, 244);
        Doc.Name = "Doc";
        Doc.Size = new System.Drawing.Size(110, 36);
        Doc.TabIndex = 498;
        Doc.Tag = "مكاتبات";
        Doc.Text = "Docs";
        Doc.UseVisualStyleBackColor = false;
        Doc.Click += new System.EventHandler(Doc_Click);
        Event.BackColor = System.Drawing.Color.SlateGray;
        Event.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        Event.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        Event.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        Event.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Event.ForeColor = System.Drawing.Color.White;
        Event.Location = new System.Drawing.Point(340, 244);
        Event.Name = "Event";
        Event.Size = new System.Drawing.Size(110, 36);
        Event.TabIndex = 496;
        Event.Tag = "أحداث";
        Event.Text = "Events";
        Event.UseVisualStyleBackColor = false;
        Event.Click += new System.EventHandler(Event_Click);
        Search.BackColor = System.Drawing.Color.SlateGray;
        Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Search.ForeColor = System.Drawing.Color.White;
        Search.Location = new System.Drawing.Point(306, 306);
        Search.Name = "Search";
        Search.Size = new System.Drawing.Size(85, 46);
        Search.TabIndex = 495;
        Search.Tag = "بحث";
        Search.Text = "Search";
        Search.UseVisualStyleBackColor = false;
        Search.Click += new System.EventHandler(Search_Click);
        Delete.BackColor = System.Drawing.Color.SlateGray;
        Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Delete.ForeColor = System.Drawing.Color.White;
        Delete.Location = new System.Drawing.Point(393, 306);
        Delete.Name = "Delete";
        Delete.Size = new System.Drawing.Size(85, 46);
        Delete.TabIndex = 494;
        Delete.Tag = "حذف";
        Delete.Text = "Delete";
        Delete.UseVisualStyleBackColor = false;
        Delete.Click += new System.EventHandler(Delete_Click);
        New.BackColor = System.Drawing.Color.SlateGray;
        New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        New.ForeColor = System.Drawing.Color.White;
        New.Location = new System.Drawing.Point(132, 306);
        New.Name = "New";
        New.Size = new System.Drawing.Size(85, 46);
        New.TabIndex = 493;
        New.Tag = "جديد";
        New.Text = "New";
        New.UseVisualStyleBackColor = false;
        New.Click += new System.EventHandler(New_Click);
        Save.BackColor = System.Drawing.Color.SlateGray;
        Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Save.ForeColor = System.Drawing.Color.White;
        Save.Location = new System.Drawing.Point(219, 306);
        Save.Name = "Save";
        Save.Size = new System.Drawing.Size(85, 46);
        Save.TabIndex = 492;
        Save.Tag = "حغظ";
        Save.Text = "Save";
        Save.UseVisualStyleBackColor = false;
        Save.Click += new System.EventHandler(Save_Click);
        label5.BackColor = System.Drawing.Color.Transparent;
        label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label5.ForeColor = System.Drawing.Color.White;
        label5.Location = new System.Drawing.Point(24, 192);
        label5.Name = "label5";
        label5.Size = new System.Drawing.Size(81, 17);
        label5.TabIndex = 491;
        label5.Tag = "الموضوع";
        label5.Text = "Subject";
        Subject.Location = new System.Drawing.Point(119, 190);
        Subject.Multiline = true;
        Subject.Name = "Subject";
        Subject.Size = new System.Drawing.Size(444, 49);
        Subject.TabIndex = 490;
        Pdesc.Location = new System.Drawing.Point(120, 156);
        Pdesc.Name = "Pdesc";
        Pdesc.Size = new System.Drawing.Size(444, 20);
        Pdesc.TabIndex = 489;
        Payee.Location = new System.Drawing.Point(120, 132);
        Payee.Name = "Payee";
        Payee.Size = new System.Drawing.Size(115, 20);
        Payee.TabIndex = 488;
        label4.BackColor = System.Drawing.Color.Transparent;
        label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label4.ForeColor = System.Drawing.Color.White;
        label4.Location = new System.Drawing.Point(24, 134);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(81, 17);
        label4.TabIndex = 487;
        label4.Tag = "الجهة";
        label4.Text = "Contact";
        Reference.Location = new System.Drawing.Point(119, 86);
        Reference.Name = "Reference";
        Reference.Size = new System.Drawing.Size(115, 20);
        Reference.TabIndex = 486;
        label3.BackColor = System.Drawing.Color.Transparent;
        label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label3.ForeColor = System.Drawing.Color.White;
        label3.Location = new System.Drawing.Point(23, 88);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(81, 17);
        label3.TabIndex = 485;
        label3.Tag = "الرقم";
        label3.Text = "Reference";
        Ctype.BackColor = System.Drawing.Color.LightSteelBlue;
        Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        Ctype.FormattingEnabled = true;
        Ctype.Location = new System.Drawing.Point(119, 55);
        Ctype.Name = "Ctype";
        Ctype.Size = new System.Drawing.Size(116, 21);
        Ctype.TabIndex = 484;
        label2.BackColor = System.Drawing.Color.Transparent;
        label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label2.ForeColor = System.Drawing.Color.White;
        label2.Location = new System.Drawing.Point(258, 57);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(88, 17);
        label2.TabIndex = 483;
        label2.Tag = "المسئول";
        label2.Text = "Resposible";
        Cperson.BackColor = System.Drawing.Color.LightSteelBlue;
        Cperson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        Cperson.FormattingEnabled = true;
        Cperson.Location = new System.Drawing.Point(352, 55);
        Cperson.Name = "Cperson";
        Cperson.Size = new System.Drawing.Size(212, 21);
        Cperson.TabIndex = 482;
        label1.BackColor = System.Drawing.Color.Transparent;
        label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label1.ForeColor = System.Drawing.Color.White;
        label1.Location = new System.Drawing.Point(23, 57);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(82, 17);
        label1.TabIndex = 481;
        label1.Tag = "النوع";
        label1.Text = "Type";
        Cls.BackColor = System.Drawing.Color.Transparent;
        Cls.LinkColor = System.Drawing.Color.White;
        Cls.Location = new System.Drawing.Point(572, 4);
        Cls.Name = "Cls";
        Cls.Size = new System.Drawing.Size(25, 21);
        Cls.TabIndex = 471;
        Cls.TabStop = true;
        Cls.Text = "x";
        Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        Head.BackColor = System.Drawing.Color.Transparent;
        Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Head.ForeColor = System.Drawing.Color.White;
        Head.Location = new System.Drawing.Point(231, 4);
        Head.Name = "Head";
        Head.Size = new System.Drawing.Size(139, 16);
        Head.TabIndex = 13;
        Head.Tag = "بيانات المهمات";
        Head.Text = "Task Data";
        Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        ss.BackColor = System.Drawing.Color.SlateGray;
        ss.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        ss.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        ss.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        ss.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        ss.ForeColor = System.Drawing.Color.White;
        ss.Location = new System.Drawing.Point(241, 130);
        ss.Name = "ss";
        ss.Size = new System.Drawing.Size(85, 24);
        ss.TabIndex = 505;
        ss.Tag = "بحث";
        ss.Text = "Search";
        ss.UseVisualStyleBackColor = false;
        Sdate.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        Sdate.Location = new System.Drawing.Point(417, 93);
        Sdate.Name = "Sdate";
        Sdate.RightToLeftLayout = true;
        Sdate.Size = new System.Drawing.Size(114, 22);
        Sdate.TabIndex = 506;
        Finish.BackColor = System.Drawing.Color.SlateGray;
        Finish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        Finish.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        Finish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        Finish.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Finish.ForeColor = System.Drawing.Color.White;
        Finish.Location = new System.Drawing.Point(480, 306);
        Finish.Name = "Finish";
        Finish.Size = new System.Drawing.Size(85, 46);
        Finish.TabIndex = 507;
        Finish.Tag = "إنتهاء";
        Finish.Text = "Finish";
        Finish.UseVisualStyleBackColor = false;
        Finish.Click += new System.EventHandler(Finish_Click);
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(600, 380);
        Controls.Add(Cap);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        Name = "Task";
        Text = "Task";
        Cap.ResumeLayout(false);
        Cap.PerformLayout();
        ResumeLayout(false);
      }

  }
}
