/*
 * Edits a client's visit and call records, stored in the clientact table and shown as both a tree
 * and a grid. Entering or searching for a client code looks up the client and stores its serial in
 * Pcode.Tag. Every query then filters on that serial together with Id. The tree loads lazily:
 * selecting or expanding a node loads the records whose code extends the node's code by one
 * four-character segment. Clicking a node fills the grid with all of the client's records, and
 * double-clicking a grid row loads that record into the editors, where Save, Delete and New act on
 * the Reference shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia
{
     //----------------------------------------------------------------  
//----------------------------------------------------------------  
     public class Clentv:Form
     {
	/// <summary>
	/// Every query filters clientact by id equal to this value, so records written under one Id are
	/// not seen under another.
	/// </summary>
	public string Id="0";
     //----------------------------  
     public Clentv(string rf)
     	{
       	InitializeComponent();
	   if(App.Lang==0) App.Rtl(this);
	   App.LoadTheme(this)  ;
	   ShapGrid();
       grid1.DoubleClick += new System.EventHandler(gridclick);
       Tree1.AfterExpand += new TreeViewEventHandler(NodeExpand);
       Tree1.AfterSelect += new TreeViewEventHandler(NodeSelect);
       Tree1.NodeMouseClick +=new TreeNodeMouseClickEventHandler(NodeClick);
	   if(App.Lang==0) Tree1.RightToLeftLayout=true;
       // Setting Pcode.Text raises TextChanged, so a non-empty rf looks up the client and builds
       // the tree during construction.
       if(rf!="")Pcode.Text=rf;
       Adate.Text=DateTime.Now.ToShortDateString();
       DataBase.FillType(Csales,"13");
     	}
     //-----------------------------------------   
     void NodeClick(object sender, TreeNodeMouseClickEventArgs e)
     {
     LoadGrid();
     }



     //-----------------------------------------
     void NodeSelect(object sender, TreeViewEventArgs e)
     {
     LoadTree(e.Node);
     }
    //-----------------------------------------
    void NodeExpand(object sender, TreeViewEventArgs e)
    {
    LoadTree(e.Node);
    }
     //----------------------------------------  
     void gridclick(object sender, System.EventArgs e)
     {
     // These checks cover a grid with no current row and a row whose first cell holds no
     // reference.
     if(grid1.CurrentRow!=null)
       {
       if(grid1.CurrentRow.Cells[0].Value!=null)
          {
          GetRec(grid1.CurrentRow.Cells[0].Value.ToString());
          }
       }
     }


  //------------------------------------
  void ShapGrid()
     {
   int h;
   if(App.Lang==0)
         {
          h=grid1.Columns.Add("","رقم");
          grid1.Columns[h].Width =70;
          h=grid1.Columns.Add("","التاريخ");
          grid1.Columns[h].Width =90;
          h=grid1.Columns.Add("","الوصف");
          grid1.Columns[h].Width =300;
          h=grid1.Columns.Add("","المندوب");  
          grid1.Columns[h].Width =120;
          }
      else
         {
          h=grid1.Columns.Add("","Ref");
          grid1.Columns[h].Width =70;
          h=grid1.Columns.Add("","Date");
          grid1.Columns[h].Width =90;
          h=grid1.Columns.Add("","Description");
          grid1.Columns[h].Width =300;
          h=grid1.Columns.Add("","Person");
          grid1.Columns[h].Width =120;
          }

     }
   //----------------------------------
   void LoadGrid()
      {
      grid1.Rows.Clear();
      // Without a looked-up client in Pcode.Tag or a selected node there is nothing to filter on,
      // so the grid is left empty.
      if(Pcode.Tag==null|Tree1.SelectedNode==null)return;
      Item w=(Item )Tree1.SelectedNode.Tag;
      List<List<string>> res=DataAccess.ExecQuary("select ref,descx,person,adate from clientact "+
      "where id="+Id+" and payee="+Pcode.Tag.ToString(),App.TransName);
         // Row 0 of an ExecQuary result is skipped here as in every loop in this file, so data
         // starts at index 1. The query returns ref, descx, person, adate, but the grid shows ref,
         // date, description, person.
         for(int i=1;i<res.Count;i++)
             {
             int j=grid1.Rows.Add();
             grid1.Rows[j].Cells[0].Value=res[i][0];
             grid1.Rows[j].Cells[1].Value=res[i][3];
             grid1.Rows[j].Cells[2].Value=res[i][1];
             // person holds an enterprise serial, and one extra query per row turns it into that
             // row's descx.
             grid1.Rows[j].Cells[3].Value=DataAccess.ExecVal("select descx from enterprise where serial="+res[i][2],App.DataName);
             }
     }

     //------------------------------------   
  void LoadTree(TreeNode Tr)
     {
        // Clearing first lets repeated selection or expansion reload the children without
        // duplicating them.
        Tr.Nodes.Clear();
        
		Item d=(Item)Tr.Tag;
		if(Pcode.Tag!=null)
          {
          List<List<string>> res=DataAccess.ExecQuary("select ref,code,descx,person,adate from clientact where id="+Id+" and payee="+
          Pcode.Tag.ToString()+" and code like '"+d.Code.Replace("'","''")+"%' order by code",App.TransName);
          for(int i=1;i<res.Count;i++)
             {
             // Only direct children are kept, because a child's code is its parent's code plus
             // four characters. Under code "0001", "00010003" (8 characters) is added, but
             // "000100030002" (12 characters) waits until its parent is expanded. The root's code
             // is "", so only 4-character codes appear at the top.
             if(res[i][1].Length==d.Code.Length+4)
               {Item c= new Item(res[i][0],res[i][1],res[i][2]);c.Code=res[i][1];
               // Limit receives the row's adate, column 4 of this query.
               c.Limit=res[i][4]; 
               TreeNode Tr2= new TreeNode(res[i][2]);Tr2.Tag=c ;
               Tr.Nodes.Add(Tr2);
               }
             }
          }
        Tr.ExpandAll();
     }
//--------------------------------------------------
void Newx_Click(object sender, EventArgs e)
     {
     Clear();
     }
 //---------------------------------------
       void Clear()
           {
           // Reference is a label that only code sets, so emptying it makes the next Save create a
           // new record.
           Reference.Text="";
            Descx.Text="";
            Csales.SelectedIndex=-1;
            Csales.Text="";
            Adate.Text=DateTime.Now.ToShortDateString();
            Edate.Text="";
            Request.Checked=false;
            }

    //--------------------------------------------
     void GetRec(string rf)
       {
       // Clearing first means a reference with no matching row leaves blank editors instead of the
       // previous record's values.
       Clear();
       List<List<string>> res=DataAccess.ExecQuary("select descx,person,adate,edate,flag "+
       "from clientact where id="+Id+" and ref="+rf,App.TransName);
       if(res.Count>1)
         {
         Reference.Text=rf;
         Descx.Text=res[1][0];
         DataBase.SetComboSelection(Csales,res[1][1]);
         Adate.Text= App.AdjustDate(res[1][2]);
         Edate.Text= App.AdjustDate(res[1][3]);
         // Only a flag of "1" checks the box; Clear has already unchecked it for any other value.
         if(res[1][4]=="1")Request.Checked=true;
         }
       
       }
     //----------------------------------------------
void Save_Click(object sender, EventArgs e)
        {
       // With no client a message is shown, and the tree refresh at the end still runs.
       if(Pcode.Tag==null)
        {
        string ms="Choose Client ";
        if(App.Lang==0)ms="أختار عميل";
        MessageBox.Show(ms);
        }
       else
        {
        // A new reference is the highest existing one plus one: a maximum of 41 gives "42", and no
        // rows gives "1".
        if(Reference.Text=="")
           {
           Reference.Text="1";
           string sm=DataAccess.ExecVal("select max(ref) from clientact where id="+Id,App.TransName);   
           if(sm!="")Reference.Text=(int.Parse(sm)+1).ToString();
           }
         string req="0"; 
         if(Request.Checked) req="1";
         // The date text boxes are parsed with the current culture and rewritten in
         // App.DateFormat; text that does not parse throws here before anything is written.
         string ad=DateTime.Parse(Adate.Text).ToString(App.DateFormat);
         string ed="";
         if(Edate.Text!="")ed=DateTime.Parse(Edate.Text).ToString(App.DateFormat);
         // An existing record keeps its tree code, and only a new reference gets a fresh code
         // under the selected node.
         string cd=DataAccess.ExecVal("select code from clientact where id="+Id+" and ref="+Reference.Text,App.TransName);
         if(cd=="")cd=GetCode();
         // Saving deletes the row and inserts it again. edate is not part of the insert, so it is
         // written by a separate update only when a follow-up date is entered.
         DataAccess.Exec("delete from clientact where id="+Id+" and ref="+Reference.Text,App.TransName);
         string qr="insert into clientact(code,id,ref,payee,descx,person,adate,flag)"+
         " values('"+cd.Replace("'","''")+"',"+Id+","+Reference.Text;
         qr=qr+","+Pcode.Tag.ToString()+",'"+Descx.Text.Replace("'","''")+"',"+
         DataBase.GetComboSelection(Csales)+",'"+ad+"',"+req+")";
         DataAccess.Exec(qr,App.TransName);
         if(Edate.Text!="")
            {
           DataAccess.Exec("update clientact set edate='"+
           ed+"' where id="+
           Id+" and ref="+Reference.Text,App.TransName);
            }
        }
         // Reloading the selected node makes a newly saved child show up in the tree.
         if(Tree1.SelectedNode!=null)
         {
         LoadTree(Tree1.SelectedNode);
         }
        }
     //==================================================
   string  GetCode()
		{
        string table="clientact";
        string Cu="";
        // The new code extends the selected node's code. With no selection Cu stays "", giving a
        // top-level code.
        if(Tree1.SelectedNode!=null)
          {
          Item w;
		  w=(Item)Tree1.SelectedNode.Tag;
          Cu=w.Code;
          }
        string res="";
        string code="";
        // Tries segments 0001 to 9999 in order and returns the first prefix plus segment not
        // already used. With node "0002" selected and "00020001" taken, the result is "00020002".
        // If every segment is taken, res stays "".
        for (int i=1;i<10000;i++)
          {
          code=i.ToString();
          // Pads to four digits: 7 becomes "0007" and 42 becomes "0042".
          if(code.Length==1)code="000"+code;
          if(code.Length==2)code="00"+code;
          if(code.Length==3)code="0"+code;
          string p="";
          if(Cu!="0")p=Cu;
          string s=DataAccess.ExecVal("select code from "+table+" where id="+Id+
           " and code='"+(p+code).Replace("'","''")+"'" ,App.TransName);
          if(s=="")
             {
             res=p+code;break;
             }
          }
         return res;
       	}     
     //--------------------------------------------
void Delete_Click(object sender, EventArgs e)
     {
     // The loaded record is removed only when a reference is shown and Wind.Assert() returns true.
     if(Reference.Text!=""&Wind.Assert())
       {
       DataAccess.Exec("delete from clientact where id="+Id+" and ref="+Reference.Text,App.TransName);
       Clear();
       }
     }
    //-------------------------------------  
     void Pcode_TextChanged(object sender, EventArgs e)
       {
       // Tag is reset first, so an empty or unknown code leaves no client selected and the later
       // Pcode.Tag checks stop their queries.
       Pcode.Tag=null;
       Pdescription.Text="";
       if(Pcode.Text=="")return;
       Item c=Item.GetByRef(Pcode.Text,0);
       // An empty Descx is treated as no matching client.
       if(c.Descx=="")return;
       Pcode.Tag=c.Serial;
       Pdescription.Text=c.Descx;
       TreeNode Tr= new TreeNode();
       // The root's code is set to "", so LoadTree matches every code for the client and keeps the
       // 4-character ones.
       c.Code="";
       Tr.Tag=c;
       Tr.Text=c.Descx;
       LoadTree(Tr);
       Tree1.Nodes.Clear();
       Tree1.Nodes.Add(Tr);
       // Selecting the root raises AfterSelect, which runs NodeSelect and loads the root's
       // children again.
       Tree1.SelectedNode=Tree1.Nodes[0];
       }
     //------------------------
        private void Search_Click(object sender, System.EventArgs e)
        {
         keybro m = new keybro("5","enterprise"); 
         m.ShowDialog();
       // The first entry in App.Choices after the dialog closes supplies the code, and setting
       // Pcode.Text raises TextChanged to look up the client.
       if(App.Choices.Count>0)
           Pcode.Text=App.Choices[0].Ref;
        }
	private void button4_Click(object sender, System.EventArgs e)
	{
	bigcombo b= new bigcombo(Csales);
	b.ShowDialog();
	}

	private void button2_Click(object sender, System.EventArgs e)
	{
	// The calendar dialog is handed the text box it writes the chosen date into.
	Calender c= new Calender(Edate);
	c.ShowDialog();
	}

	private void button1_Click(object sender, System.EventArgs e)
	{
	Calender c= new Calender(Adate);
	c.ShowDialog();
	}

	private void button3_Click(object sender, System.EventArgs e)
	{
	keytype k= new keytype(Descx);
	k.ShowDialog();
	}
     //------------------------
	private System.ComponentModel.IContainer components = null;

	protected override void Dispose(bool disposing)
	{
	if(disposing && components!=null) components.Dispose();
	base.Dispose(disposing);
	}
     //------------------------
	private Panel Cap;
	private Label Head;
	private DataGridView grid1;
	private LinkLabel Cls;
	private Button Type1;
	private TextBox Pdescription;
	private Label label2;
	private Label label1;
	private Button Search;
	private Panel panel2;
	private Label label3;
	private Label label4;
	private Label label5;
	private Button button1;
	private TextBox Adate;
	private Label Reference;
	private Label label11;
	private ComboBox Csales;
	private TextBox Descx;
	private Label label7;
	private CheckBox Request;
	private Button button2;
	private TextBox Edate;
	private Label label8;
	private Button Newx;
	private Button Delete;
	private Button Save;
	/// <summary>
	/// Pcode is public, so other code can set the client code. Its Tag holds the looked-up client
	/// serial, or null when no client matches.
	/// </summary>
	public TextBox Pcode;
	private Button button3;
	private TreeView Tree1;
	private Button button4;
     //------------------------
	private void InitializeComponent()
	{
	DataGridViewCellStyle headStyle = new DataGridViewCellStyle();
	DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
	DataGridViewCellStyle rowHeadStyle = new DataGridViewCellStyle();
	Cap = new Panel();
	Tree1 = new TreeView();
	panel2 = new Panel();
	button4 = new Button();
	button3 = new Button();
	Newx = new Button();
	Delete = new Button();
	Save = new Button();
	button2 = new Button();
	Edate = new TextBox();
	label8 = new Label();
	Request = new CheckBox();
	Descx = new TextBox();
	label7 = new Label();
	Csales = new ComboBox();
	label11 = new Label();
	Reference = new Label();
	button1 = new Button();
	Adate = new TextBox();
	label5 = new Label();
	label4 = new Label();
	label3 = new Label();
	Search = new Button();
	Type1 = new Button();
	Pdescription = new TextBox();
	Pcode = new TextBox();
	label2 = new Label();
	label1 = new Label();
	Cls = new LinkLabel();
	Head = new Label();
	grid1 = new DataGridView();
	Cap.SuspendLayout();
	panel2.SuspendLayout();
	((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
	SuspendLayout();
	// Cap
	Cap.BackColor = System.Drawing.Color.Silver;
	Cap.Controls.Add(Tree1);
	Cap.Controls.Add(panel2);
	Cap.Controls.Add(Search);
	Cap.Controls.Add(Type1);
	Cap.Controls.Add(Pdescription);
	Cap.Controls.Add(Pcode);
	Cap.Controls.Add(label2);
	Cap.Controls.Add(label1);
	Cap.Controls.Add(Cls);
	Cap.Controls.Add(Head);
	Cap.Controls.Add(grid1);
	Cap.Location = new System.Drawing.Point(0, 0);
	Cap.Name = "Cap";
	Cap.Size = new System.Drawing.Size(688, 500);
	Cap.TabIndex = 0;
	// Tree1
	Tree1.Location = new System.Drawing.Point(29, 61);
	Tree1.Name = "Tree1";
	Tree1.Size = new System.Drawing.Size(240, 262);
	Tree1.TabIndex = 567;
	// panel2
	panel2.BorderStyle = BorderStyle.FixedSingle;
	panel2.Controls.Add(button4);
	panel2.Controls.Add(button3);
	panel2.Controls.Add(Newx);
	panel2.Controls.Add(Delete);
	panel2.Controls.Add(Save);
	panel2.Controls.Add(button2);
	panel2.Controls.Add(Edate);
	panel2.Controls.Add(label8);
	panel2.Controls.Add(Request);
	panel2.Controls.Add(Descx);
	panel2.Controls.Add(label7);
	panel2.Controls.Add(Csales);
	panel2.Controls.Add(label11);
	panel2.Controls.Add(Reference);
	panel2.Controls.Add(button1);
	panel2.Controls.Add(Adate);
	panel2.Controls.Add(label5);
	panel2.Controls.Add(label4);
	panel2.Controls.Add(label3);
	panel2.Location = new System.Drawing.Point(29, 329);
	panel2.Name = "panel2";
	panel2.Size = new System.Drawing.Size(629, 143);
	panel2.TabIndex = 566;
	// button4
	button4.BackColor = System.Drawing.Color.MidnightBlue;
	button4.BackgroundImageLayout = ImageLayout.Stretch;
	button4.FlatAppearance.BorderColor = System.Drawing.Color.White;
	button4.FlatStyle = FlatStyle.Flat;
	button4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
	button4.ForeColor = System.Drawing.Color.White;
	button4.Location = new System.Drawing.Point(299, 34);
	button4.Name = "button4";
	button4.Size = new System.Drawing.Size(28, 22);
	button4.TabIndex = 625;
	button4.Tag = "--";
	button4.Text = "---";
	button4.UseVisualStyleBackColor = false;
	button4.Click += new System.EventHandler(button4_Click);
	// button3
	button3.BackColor = System.Drawing.Color.MidnightBlue;
	button3.BackgroundImageLayout = ImageLayout.Stretch;
	button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
	button3.FlatStyle = FlatStyle.Flat;
	button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
	button3.ForeColor = System.Drawing.Color.White;
	button3.Location = new System.Drawing.Point(585, 59);
	button3.Name = "button3";
	button3.Size = new System.Drawing.Size(28, 22);
	button3.TabIndex = 624;
	button3.Tag = "--";
	button3.Text = "---";
	button3.UseVisualStyleBackColor = false;
	button3.Click += new System.EventHandler(button3_Click);
	// Newx
	Newx.BackColor = System.Drawing.Color.SlateGray;
	Newx.BackgroundImageLayout = ImageLayout.Stretch;
	Newx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
	Newx.FlatStyle = FlatStyle.Flat;
	Newx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
	Newx.ForeColor = System.Drawing.Color.White;
	Newx.Location = new System.Drawing.Point(361, 88);
	Newx.Name = "Newx";
	Newx.Size = new System.Drawing.Size(83, 46);
	Newx.TabIndex = 623;
	Newx.Tag = "جديد";
	Newx.Text = "New";
	Newx.UseVisualStyleBackColor = false;
	Newx.Click += new System.EventHandler(Newx_Click);
	// Delete
	Delete.BackColor = System.Drawing.Color.SlateGray;
	Delete.BackgroundImageLayout = ImageLayout.Stretch;
	Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
	Delete.FlatStyle = FlatStyle.Flat;
	Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
	Delete.ForeColor = System.Drawing.Color.White;
	Delete.Location = new System.Drawing.Point(531, 88);
	Delete.Name = "Delete";
	Delete.Size = new System.Drawing.Size(83, 46);
	Delete.TabIndex = 622;
	Delete.Tag = "حذف";
	Delete.Text = "Delete";
	Delete.UseVisualStyleBackColor = false;
	Delete.Click += new System.EventHandler(Delete_Click);
	// Save
	Save.BackColor = System.Drawing.Color.SlateGray;
	Save.BackgroundImageLayout = ImageLayout.Stretch;
	Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
	Save.FlatStyle = FlatStyle.Flat;
	Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
	Save.ForeColor = System.Drawing.Color.White;
	Save.Location = new System.Drawing.Point(446, 88);
	Save.Name = "Save";
	Save.Size = new System.Drawing.Size(83, 46);
	Save.TabIndex = 621;
	Save.Tag = "حغظ";
	Save.Text = "Save";
	Save.UseVisualStyleBackColor = false;
	Save.Click += new System.EventHandler(Save_Click);
	// button2
	button2.BackColor = System.Drawing.Color.MidnightBlue;
	button2.BackgroundImageLayout = ImageLayout.Stretch;
	button2.FlatAppearance.BorderColor = System.Drawing.Color.White;
	button2.FlatStyle = FlatStyle.Flat;
	button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
	button2.ForeColor = System.Drawing.Color.White;
	button2.Location = new System.Drawing.Point(192, 86);
	button2.Name = "button2";
	button2.Size = new System.Drawing.Size(28, 22);
	button2.TabIndex = 575;
	button2.Tag = "--";
	button2.Text = "---";
	button2.UseVisualStyleBackColor = false;
	button2.Click += new System.EventHandler(button2_Click);
	// Edate
	Edate.Location = new System.Drawing.Point(95, 86);
	Edate.Name = "Edate";
	Edate.Size = new System.Drawing.Size(92, 20);
	Edate.TabIndex = 574;
	// label8
	label8.BackColor = System.Drawing.Color.Transparent;
	label8.ForeColor = System.Drawing.Color.White;
	label8.Location = new System.Drawing.Point(6, 87);
	label8.Name = "label8";
	label8.Size = new System.Drawing.Size(84, 19);
	label8.TabIndex = 573;
	label8.Tag = "تاريخ المتابعة";
	label8.Text = "Follow Up Date";
	// Request
	Request.Location = new System.Drawing.Point(226, 86);
	Request.Name = "Request";
	Request.Size = new System.Drawing.Size(112, 22);
	Request.TabIndex = 572;
	Request.Tag = "مطلوب متابعة";
	Request.Text = "Request Follow Up";
	Request.UseVisualStyleBackColor = true;
	// Descx
	Descx.Location = new System.Drawing.Point(95, 61);
	Descx.Name = "Descx";
	Descx.Size = new System.Drawing.Size(484, 20);
	Descx.TabIndex = 571;
	// label7
	label7.BackColor = System.Drawing.Color.Transparent;
	label7.ForeColor = System.Drawing.Color.White;
	label7.Location = new System.Drawing.Point(6, 63);
	label7.Name = "label7";
	label7.Size = new System.Drawing.Size(84, 16);
	label7.TabIndex = 570;
	label7.Tag = "الوصف";
	label7.Text = "Description";
	// Csales
	Csales.FormattingEnabled = true;
	Csales.Location = new System.Drawing.Point(95, 34);
	Csales.Name = "Csales";
	Csales.Size = new System.Drawing.Size(198, 21);
	Csales.TabIndex = 569;
	// label11
	label11.BackColor = System.Drawing.Color.Transparent;
	label11.ForeColor = System.Drawing.Color.White;
	label11.Location = new System.Drawing.Point(6, 113);
	label11.Name = "label11";
	label11.Size = new System.Drawing.Size(84, 19);
	label11.TabIndex = 568;
	label11.Tag = "رقم";
	label11.Text = "Reference";
	// Reference
	Reference.BackColor = System.Drawing.Color.White;
	Reference.BorderStyle = BorderStyle.FixedSingle;
	Reference.FlatStyle = FlatStyle.Flat;
	Reference.Location = new System.Drawing.Point(94, 111);
	Reference.Name = "Reference";
	Reference.Size = new System.Drawing.Size(95, 21);
	Reference.TabIndex = 567;
	Reference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	// button1
	button1.BackColor = System.Drawing.Color.MidnightBlue;
	button1.BackgroundImageLayout = ImageLayout.Stretch;
	button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
	button1.FlatStyle = FlatStyle.Flat;
	button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
	button1.ForeColor = System.Drawing.Color.White;
	button1.Location = new System.Drawing.Point(192, 5);
	button1.Name = "button1";
	button1.Size = new System.Drawing.Size(28, 22);
	button1.TabIndex = 565;
	button1.Tag = "--";
	button1.Text = "---";
	button1.UseVisualStyleBackColor = false;
	button1.Click += new System.EventHandler(button1_Click);
	// Adate
	Adate.Location = new System.Drawing.Point(95, 5);
	Adate.Name = "Adate";
	Adate.Size = new System.Drawing.Size(92, 20);
	Adate.TabIndex = 564;
	// label5
	label5.BackColor = System.Drawing.Color.Transparent;
	label5.ForeColor = System.Drawing.Color.White;
	label5.Location = new System.Drawing.Point(5, 37);
	label5.Name = "label5";
	label5.Size = new System.Drawing.Size(84, 16);
	label5.TabIndex = 563;
	label5.Tag = "المندوب";
	label5.Text = "Sale Man";
	// label4
	label4.BackColor = System.Drawing.Color.Transparent;
	label4.ForeColor = System.Drawing.Color.White;
	label4.Location = new System.Drawing.Point(6, 8);
	label4.Name = "label4";
	label4.Size = new System.Drawing.Size(84, 16);
	label4.TabIndex = 562;
	label4.Tag = "التاريخ";
	label4.Text = "Date";
	// label3
	label3.BackColor = System.Drawing.Color.Transparent;
	label3.ForeColor = System.Drawing.Color.White;
	label3.Location = new System.Drawing.Point(475, 5);
	label3.Name = "label3";
	label3.Size = new System.Drawing.Size(145, 25);
	label3.TabIndex = 559;
	label3.Tag = "زيارة أو مكالمة جديدة";
	label3.Text = "New Visits & Calls";
	label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	// Search
	Search.BackColor = System.Drawing.Color.DimGray;
	Search.BackgroundImageLayout = ImageLayout.Stretch;
	Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
	Search.FlatStyle = FlatStyle.Flat;
	Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
	Search.ForeColor = System.Drawing.Color.White;
	Search.Location = new System.Drawing.Point(590, 28);
	Search.Name = "Search";
	Search.Size = new System.Drawing.Size(65, 27);
	Search.TabIndex = 565;
	Search.Tag = "بحث";
	Search.Text = "Search";
	Search.UseVisualStyleBackColor = false;
	Search.Click += new System.EventHandler(Search_Click);
	// Type1
	Type1.BackColor = System.Drawing.Color.MidnightBlue;
	Type1.BackgroundImageLayout = ImageLayout.Stretch;
	Type1.FlatAppearance.BorderColor = System.Drawing.Color.White;
	Type1.FlatStyle = FlatStyle.Flat;
	Type1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
	Type1.ForeColor = System.Drawing.Color.White;
	Type1.Location = new System.Drawing.Point(224, 30);
	Type1.Name = "Type1";
	Type1.Size = new System.Drawing.Size(28, 22);
	Type1.TabIndex = 564;
	Type1.Tag = "";
	Type1.UseVisualStyleBackColor = false;
	// Pdescription
	Pdescription.Location = new System.Drawing.Point(337, 31);
	Pdescription.Name = "Pdescription";
	Pdescription.Size = new System.Drawing.Size(243, 20);
	Pdescription.TabIndex = 560;
	// Pcode
	Pcode.Location = new System.Drawing.Point(126, 31);
	Pcode.Name = "Pcode";
	Pcode.Size = new System.Drawing.Size(93, 20);
	Pcode.TabIndex = 563;
	Pcode.TextChanged += new System.EventHandler(Pcode_TextChanged);
	// label2
	label2.BackColor = System.Drawing.Color.Transparent;
	label2.ForeColor = System.Drawing.Color.White;
	label2.Location = new System.Drawing.Point(261, 34);
	label2.Name = "label2";
	label2.Size = new System.Drawing.Size(69, 16);
	label2.TabIndex = 562;
	label2.Tag = "الإسم";
	label2.Text = "Name";
	// label1
	label1.BackColor = System.Drawing.Color.Transparent;
	label1.ForeColor = System.Drawing.Color.White;
	label1.Location = new System.Drawing.Point(34, 33);
	label1.Name = "label1";
	label1.Size = new System.Drawing.Size(84, 16);
	label1.TabIndex = 561;
	label1.Tag = "الكود";
	label1.Text = "Code";
	// Cls
	Cls.BackColor = System.Drawing.Color.Transparent;
	Cls.LinkColor = System.Drawing.Color.White;
	Cls.Location = new System.Drawing.Point(656, 2);
	Cls.Name = "Cls";
	Cls.Size = new System.Drawing.Size(27, 24);
	Cls.TabIndex = 559;
	Cls.TabStop = true;
	Cls.Text = "x";
	Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	// Head
	Head.BackColor = System.Drawing.Color.Transparent;
	Head.ForeColor = System.Drawing.Color.White;
	Head.Location = new System.Drawing.Point(270, 2);
	Head.Name = "Head";
	Head.Size = new System.Drawing.Size(139, 21);
	Head.TabIndex = 558;
	Head.Tag = "الزيارات والمكالمات";
	Head.Text = "Visits & Calls";
	Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	// grid1
	grid1.AllowUserToAddRows = false;
	grid1.BackgroundColor = System.Drawing.Color.LightSteelBlue;
	headStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
	headStyle.BackColor = System.Drawing.Color.FromArgb(28, 45, 60);
	headStyle.Font = new System.Drawing.Font("Tahoma", 8F);
	headStyle.ForeColor = System.Drawing.Color.White;
	headStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
	headStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
	headStyle.SelectionForeColor = System.Drawing.Color.Black;
	headStyle.WrapMode = DataGridViewTriState.True;
	grid1.ColumnHeadersDefaultCellStyle = headStyle;
	grid1.ColumnHeadersHeight = 40;
	cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
	cellStyle.BackColor = System.Drawing.Color.Lavender;
	cellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
	cellStyle.ForeColor = System.Drawing.Color.Black;
	cellStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
	cellStyle.SelectionBackColor = System.Drawing.Color.White;
	cellStyle.SelectionForeColor = System.Drawing.Color.Black;
	cellStyle.WrapMode = DataGridViewTriState.False;
	grid1.DefaultCellStyle = cellStyle;
	grid1.EnableHeadersVisualStyles = false;
	grid1.Location = new System.Drawing.Point(273, 62);
	grid1.Name = "grid1";
	grid1.ReadOnly = true;
	grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
	rowHeadStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
	rowHeadStyle.BackColor = System.Drawing.Color.PowderBlue;
	rowHeadStyle.Font = new System.Drawing.Font("Tahoma", 8F);
	rowHeadStyle.ForeColor = System.Drawing.SystemColors.WindowText;
	rowHeadStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
	rowHeadStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	rowHeadStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	rowHeadStyle.WrapMode = DataGridViewTriState.True;
	grid1.RowHeadersDefaultCellStyle = rowHeadStyle;
	grid1.RowHeadersVisible = false;
	grid1.RowTemplate.Height = 40;
	grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
	grid1.Size = new System.Drawing.Size(386, 261);
	grid1.TabIndex = 557;
	grid1.Tag = "";
	grid1.Text = "dataGridView1";
	// Clentv
	AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	AutoScaleMode = AutoScaleMode.Font;
	BackColor = System.Drawing.Color.Black;
	ClientSize = new System.Drawing.Size(688, 500);
	Controls.Add(Cap);
	FormBorderStyle = FormBorderStyle.None;
	Name = "Clentv";
	Text = "Clentv";
	Cap.ResumeLayout(false);
	Cap.PerformLayout();
	panel2.ResumeLayout(false);
	panel2.PerformLayout();
	((System.ComponentModel.ISupportInitialize)grid1).EndInit();
	ResumeLayout(false);
	}
    }
}
