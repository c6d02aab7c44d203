/*
 * Shows a tree of enterprise entries of one type and edits, for the selected entry, a grid of
 * links to other records. The constructor creates the link tables, fills the Choose list, adds
 * grid columns for the mode, and loads the root's children; expanding a node reloads its children
 * from the database. Selecting a node rebuilds the grid from the stored links, picking from Choose
 * appends a row, and Save replaces the node's stored links with the grid rows in one batch. Tnew
 * and Tdel add or remove entries under the selected node and update the tree in place without a
 * reload.
 */
using System;
using System.Globalization;
using System.Drawing;
using System.Collections.Generic;

using System.Windows.Forms;



#pragma warning disable CS0219




namespace DorsaLia 
{
/// <summary>
/// Form for one tree of entries. Type "21" lists jobs and links activities to them; any other Type
/// lists units and required jobs, but selection and save only act for "21" and "27".
/// </summary>
public class jobs : Form
{
private System.Windows.Forms.TreeView Tree1;
public System.Windows.Forms.Label label1;
private System.Windows.Forms.DataGridView grid1;
private System.Windows.Forms.Button Save;
private System.Windows.Forms.Button Tdel;
private System.Windows.Forms.Button Tnew;
private DataGridViewComboBoxColumn Jobs;
private DataGridViewComboBoxColumn Acts;
private System.Windows.Forms.Panel Cap;
private System.Windows.Forms.Panel panel7;
public System.Windows.Forms.Label Head;
private System.Windows.Forms.LinkLabel button1;
public System.Windows.Forms.ComboBox Choose;
private System.Windows.Forms.Label label24;
private System.Windows.Forms.LinkLabel Cls;
/// <summary>
/// Holds the mode. LoadNodes compares it with the enterprise type column, and Tnew passes it to
/// SaveNew as the new entry's type.
/// </summary>
public string Type = "21";
protected override void Dispose( bool disposing )
{
    if( disposing )
    {
		if (components != null) 
		{
			components.Dispose();
		}
    }
    base.Dispose( disposing );
}
/// <summary>
/// Builds the layout. The grid starts with no columns; ShapJobs or ShapDeps adds them in the
/// constructor.
/// </summary>
private void InitializeComponent()
{
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.Save = new System.Windows.Forms.Button();
            this.Tdel = new System.Windows.Forms.Button();
            this.Tnew = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.LinkLabel();
            this.label24 = new System.Windows.Forms.Label();
            this.Choose = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tree1
            // 
            this.Tree1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tree1.HideSelection = false;
            this.Tree1.Location = new System.Drawing.Point(40, 37);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(376, 362);
            this.Tree1.TabIndex = 394;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(393, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 27);
            this.label1.TabIndex = 398;
            this.label1.Tag = "الوظائف المطلوبة";
            this.label1.Text = "Jobs Needed";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle7;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = System.Drawing.Color.Peru;
            this.grid1.Location = new System.Drawing.Point(423, 57);
            this.grid1.Name = "grid1";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.SlateGray;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grid1.RowHeadersWidth = 30;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.grid1.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(385, 290);
            this.grid1.TabIndex = 401;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.MediumPurple;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.Black;
            this.Save.Location = new System.Drawing.Point(725, 353);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 402;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Tdel
            // 
            this.Tdel.BackColor = System.Drawing.Color.Lavender;
            this.Tdel.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.Tdel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tdel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tdel.ForeColor = System.Drawing.Color.Blue;
            this.Tdel.Location = new System.Drawing.Point(330, 91);
            this.Tdel.Name = "Tdel";
            this.Tdel.Size = new System.Drawing.Size(83, 46);
            this.Tdel.TabIndex = 404;
            this.Tdel.Tag = "حذف";
            this.Tdel.Text = "Delete";
            this.Tdel.UseVisualStyleBackColor = false;
            this.Tdel.Click += new System.EventHandler(this.Tdel_Click);
            // 
            // Tnew
            // 
            this.Tnew.BackColor = System.Drawing.Color.Lavender;
            this.Tnew.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.Tnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tnew.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tnew.ForeColor = System.Drawing.Color.Blue;
            this.Tnew.Location = new System.Drawing.Point(330, 43);
            this.Tnew.Name = "Tnew";
            this.Tnew.Size = new System.Drawing.Size(83, 46);
            this.Tnew.TabIndex = 403;
            this.Tnew.Tag = "جديد";
            this.Tnew.Text = "New";
            this.Tnew.UseVisualStyleBackColor = false;
            this.Tnew.Click += new System.EventHandler(this.Tnew_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(849, 438);
            this.Cap.TabIndex = 442;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(823, -1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(25, 23);
            this.Cls.TabIndex = 284;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(339, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(169, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "توصيف الوظائف";
            this.Head.Text = "Job Definition";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.button1);
            this.panel7.Controls.Add(this.label24);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Location = new System.Drawing.Point(30, 28);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(789, 380);
            this.panel7.TabIndex = 443;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.LinkColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(641, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(133, 19);
            this.button1.TabIndex = 446;
            this.button1.TabStop = true;
            this.button1.Tag = "توصيف المهام";
            this.button1.Text = "Activities Definitions";
            this.button1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.button1_LinkClicked);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(399, 342);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(68, 16);
            this.label24.TabIndex = 447;
            this.label24.Tag = "إختار";
            this.label24.Text = "Choose";
            // 
            // Choose
            // 
            this.Choose.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Choose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Choose.FormattingEnabled = true;
            this.Choose.Location = new System.Drawing.Point(503, 368);
            this.Choose.Name = "Choose";
            this.Choose.Size = new System.Drawing.Size(197, 21);
            this.Choose.TabIndex = 448;
            this.Choose.SelectedIndexChanged += new System.EventHandler(this.Choose_SelectedIndexChanged);
            // 
            // jobs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(849, 438);
            this.Controls.Add(this.Choose);
            this.Controls.Add(this.Tdel);
            this.Controls.Add(this.Tnew);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.Tree1);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "jobs";
            this.Text = "jobs";
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);

}
private System.ComponentModel.IContainer components = null;
public jobs(string type)
	{
     // These run every time the form is constructed, before any query on these tables.
     DataAccess.Exec("create table actlist(unit long,serial long,descx text(250))",App.UserName);
      DataAccess.Exec("create table jobacts(serial long,serx long)",App.UserName);
      DataAccess.Exec("create table depjobs(serial long,serx long,qty long)",App.UserName);
	
	Type = type;
     	// The controls must exist before the DataError handler, the right-to-left layout and the
     	// theme are applied to them.
     	InitializeComponent();
	    grid1.DataError += new DataGridViewDataErrorEventHandler(dataerror);

  // Lang 0 selects the Arabic texts and the right-to-left layout; Lang 1 selects the English
  // texts.
  if(App.Lang==0)
  {
      App.Rtl(this);
      Tree1.RightToLeftLayout=true;
 
     }
App.LoadTheme(this);

string dtp="";
 var res=new List<List<string>>();
if(Type=="21")
{
if(App.Lang==0)
{
button1.Visible=true;
  label1.Text="الأعمال";
dtp="الوظائف";
}
else
{
  label1.Text="Activites";
dtp="Jobs";
}
  res=DataAccess.ExecQuary("select serial,descx from actlist",App.UserName);
  // Row 0 of each query result is skipped in every loop here; data rows start at index 1.
  for(int i=1;i<res.Count;i++)
    {
      
        Item item=new Item(res[i][0],res[i][0],res[i][1]);
        Choose.Items.Add(item);

    
    }


ShapJobs();


      button1.Visible=true;



}
else
{
  // In any mode other than "21", Choose offers the enterprise entries of type 21, so a unit picks
  // from job entries.
  res=DataAccess.ExecQuary("select serial,descx from enterprise where type=21",App.DataName);
  for(int i=1;i<res.Count;i++)
    {
      
        Item item=new Item(res[i][0],res[i][0],res[i][1]);
        Choose.Items.Add(item);

    
    }
if(App.Lang==0)
dtp="الوحدات الوظيفية"; else dtp="Organizational Units";

ShapDeps();


}


// The root carries Code "0", so LoadNodes lists its children as the entries whose pid is '0'.
System.Windows.Forms.TreeNode Tr=new System.Windows.Forms.TreeNode();
      DataItem Di=new DataItem();
      Di.Description=dtp;
      Di.Code="0";
      Tr.Tag=Di;
      Tr.Text=dtp;
      // LoadNodes also expands the root. This runs before the root is added to the tree and before
      // the tree handlers are attached.
      LoadNodes(Tr);
     
      Tree1.Nodes.Add(Tr);
      Tree1.AfterExpand += new TreeViewEventHandler(this.NodeExpand);
      Tree1.AfterSelect += new TreeViewEventHandler(this.NodeSelect);
      Tree1.AfterLabelEdit += new NodeLabelEditEventHandler(nedit);
	}

/// <summary>
/// Having a handler at all stops the grid from showing its default error dialog for cell data
/// errors.
/// </summary>
void dataerror(object sender,DataGridViewDataErrorEventArgs e)
{




}
 void nedit(object sender,NodeLabelEditEventArgs e)
    {
		DataItem Di=(DataItem)e.Node.Tag;
		if(e.Label!=null)
		{
		// A null label means the edit was cancelled, so nothing is written. Single quotes are
		// doubled to keep the SQL literal intact.
		DataAccess.Exec("update enterprise set descx='"+e.Label.Replace("'","''")+"' where serial="+Di.Serial,App.DataName);		
		// Keeps the node's in-memory description matching the stored one.
		Di.Description=e.Label;
		}
     
	}

public void NodeSelect(object sender,TreeViewEventArgs e)
  {
  
      // Clearing first stops rows from the previously selected node from remaining in the grid.
      grid1.Rows.Clear();
      DataItem Di=(DataItem)e.Node.Tag;
      List<List<string>> res;
// The grid is rebuilt from the stored links of the selected node. Each row's Tag holds the linked
// serial, which Choose_SelectedIndexChanged uses to skip duplicates.
if(Type=="21")
{
 // Links are keyed by the node's serial. Each linked serial is then looked up on its own, one
 // query per row, to get its description.
 res=DataAccess.ExecQuary("select serx from jobacts where serial="+Di.Serial,App.UserName);
      for(int i=1;i<res.Count;i++)
      {

int rn=grid1.Rows.Add();
grid1.Rows[rn].Tag=res[i][0];

grid1.Rows[rn].Cells[0].Value=DataAccess.ExecVal("select descx from actlist where serial="+res[i][0],App.UserName);
      }


 }
if(Type=="27")
{
 // In "27" mode, column 1 shows the stored quantity and column 2 the count of persons holding that
 // job.
 res=DataAccess.ExecQuary("select serx,qty from depjobs where serial="+Di.Serial,App.UserName);
      for(int i=1;i<res.Count;i++)
      {

int rn=grid1.Rows.Add();
grid1.Rows[rn].Tag=res[i][0];

grid1.Rows[rn].Cells[0].Value=DataAccess.ExecVal("select descx from enterprise where serial="+res[i][0],App.DataName);
grid1.Rows[rn].Cells[1].Value=res[i][1];
// The third column counts the persons whose job equals the linked serial.
grid1.Rows[rn].Cells[2].Value=DataAccess.ExecVal("select count(*) from person where job="+res[i][0],App.UserName);
      }



 }
}
/// <summary>
/// Expansion reloads the node being expanded.
/// </summary>
public void NodeExpand(object sender,TreeViewEventArgs e)
  {
if(e.Node!=null)
	LoadNodes(e.Node);
      
    }
 public void LoadNodes(System.Windows.Forms.TreeNode Tr)
  {
     // Clearing first removes the "Loading" placeholder and any stale children before the fresh
     // query.
     Tr.Nodes.Clear();

  
    DataItem tag=(DataItem)Tr.Tag;

    // Children are the entries with this form's Type whose pid equals the parent's code, ordered
    // by code.
    var res=DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type="+Type+" and pid='"+tag.Code.Replace("'","''")+"' order by code",App.DataName);
    	for(int i=1;i<res.Count;i++)
      	  {
	 	    TreeNode trx=new TreeNode();
		      DataItem di=new DataItem();
		      di.Code=res[i][0];
		      di.Reference=res[i][1];
		      di.Description=res[i][2];
		      di.Type=res[i][3];
		      // Type is padded to two digits, e.g. "1" becomes "01".
		      if(di.Type.Length==1)
        	   di.Type="0"+di.Type;
		      
		      di.Serial=res[i][4];
		      trx.Tag=di;
		      trx.Text=di.Description;
		      // The child count ignores type. Any child adds a "Loading" placeholder so the node
		      // shows an expand arrow before its children are fetched.
		      string sub=DataAccess.ExecVal("select count(*) from enterprise where pid='"+di.Code.Replace("'","''")+"'","Data");
		
		      if(sub!="0")
		      {
		        	TreeNode Tx=new TreeNode();
		        	Tx.Text="Loading";
		       	trx.Nodes.Add(Tx);
		      }
		            // This tests the raw type column, not the padded di.Type.
		            if(res[i][3]!="0")
		            trx.ForeColor=Color.Sienna;
	       Tr.Nodes.Add(trx);     
}
    Tr.Expand();
  }


void ShapJobs()
{

 int j;







if(App.Lang==0)
{
j=grid1.Columns.Add("","الوصف");
  grid1.Columns[j].Width=300;



}
else
{
   
j=grid1.Columns.Add("","Description");
 grid1.Columns[j].Width=300;
}




}

/// <summary>
/// Column order matters: NodeSelect and Save_Click address the cells by index, with 0 as the job, 1
/// as the quantity and 2 as the count.
/// </summary>
void ShapDeps()
{

 int j;







if(App.Lang==0)
{
j=grid1.Columns.Add("","الوظيفة");
  grid1.Columns[j].Width=220;
j=grid1.Columns.Add("","العدد");
  grid1.Columns[j].Width=60;

j=grid1.Columns.Add("","المتوفر");
  grid1.Columns[j].Width=60;



}
else
{
   
j=grid1.Columns.Add("","Job");
 grid1.Columns[j].Width=220;
j=grid1.Columns.Add("","No.");
  grid1.Columns[j].Width=60;

j=grid1.Columns.Add("","Exist");
  grid1.Columns[j].Width=60;
}




}
void Tdel_Click(object sender, System.EventArgs e)
{
    this.Cursor = Cursors.WaitCursor;
  
	if(Tree1.SelectedNode!=null)
{
    DataItem Di=(DataItem)Tree1.SelectedNode.Tag;

      // The prefix match counts every entry whose pid starts with this code. For example, code
      // "12" also matches pid "123", and any match blocks the delete.
      string subs=DataAccess.ExecVal("select count(*) from enterprise where pid like '"+Di.Code.Replace("'","''")+"%'",App.DataName);
      if(subs=="0")
       {
      // Only the enterprise row is deleted. The tree node is then removed locally instead of the
      // tree being reloaded.
      DataAccess.Exec("delete from enterprise where serial="+Di.Serial,App.DataName);

      Tree1.SelectedNode.Remove();
       }
      else
       {

         MessageBox.Show("Record Have Childs");
      }



}

 this.Cursor = Cursors.Default;
}
void Tnew_Click(object sender, System.EventArgs e)
{

	if(Tree1.SelectedNode!=null)
{
DataItem Di=(DataItem)Tree1.SelectedNode.Tag;
   
      TextBox ftx=new TextBox();
   
        // The dialog is given ftx, and ftx.Text is read after the modal dialog closes to get what
        // was entered.
        input iinput=new input(ftx);
	string y="أدخل الوصف";
	string ht="تحت ";
	if(App.Lang==1){
       	y="Enter Description";
	ht="Under ";
	}

	iinput.label1.Text=ht+Tree1.SelectedNode.Text;
	iinput.Headx.Text=y;

		

       iinput.ShowDialog();

	

  // An empty text means nothing was entered, so no entry is created.
  if(ftx.Text!="")
    {
   	// Uniqueness is checked against every enterprise description, of any type and under any
   	// parent.
   	string nqry="select serial from enterprise where descx='"+ftx.Text.Replace("'","''")+"'";
   	nqry=DataAccess.ExecVal(nqry,App.DataName);
      
	if(nqry!="")
	{
	y="هذا الإسم موجود من قبل";
	if(App.Lang==1)
	y="Name Already Exists";
        MessageBox.Show(y);
	}
	else
	{
	// The new entry goes under the selected node's code with this form's Type, and is then
	// reloaded by serial to build its tree node.
	string sx=Item.SaveNew(Di.Code,ftx.Text,Type,"","enterprise",App.DataName);
	// The entry is read back by the serial SaveNew returned, so the new node carries the stored
	// code and serial.
	DataItem Dx=DataItem.GetBySerial(sx);
       TreeNode Tr=new TreeNode(Dx.Description);
		            
       		Tr.Tag=Dx;
	
		Tree1.SelectedNode.Nodes.Add(Tr);
        	// Setting SelectedNode raises AfterSelect, so NodeSelect clears the grid and loads the
        	// links of the new entry.
        	Tree1.SelectedNode=Tr;
	
		}
     }
}
else
{

MessageBox.Show("No Parent Selected");

}
}

/// <summary>
/// Unlike the constructor, this fills Choose only with activities whose unit equals the selected
/// node's serial, and it passes the unit as the second Item argument. With no node selected, Choose
/// stays empty.
/// </summary>
void button1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
{
depacts idiag=new depacts();
 idiag.ShowDialog();
// The dialog may change activities, so the list is rebuilt for the selected node.
Choose.Items.Clear();
if(Tree1.SelectedNode!=null)
  {   DataItem items=(DataItem)Tree1.SelectedNode.Tag;
   List<List<string>> rs=DataAccess.ExecQuary("select serial,unit,descx from actlist where unit="+items.Serial,App.UserName);
      for(int i=1;i<rs.Count;i++)
       {
       Item iitem=new Item(rs[i][0],rs[i][1],rs[i][2]);
        Choose.Items.Add(iitem);
        }



 }

}

/// <summary>
/// If no node is selected, nothing is written and only the cursor changes.
/// </summary>
void Save_Click(object sender, System.EventArgs e)
{
       this.Cursor = Cursors.WaitCursor;
if(Type=="21")
{
if(Tree1.SelectedNode!=null)
 {
   DataItem Di=(DataItem)Tree1.SelectedNode.Tag;
var str=new List<string>();
// Saving replaces all links for the node: the delete is queued first, then one insert per grid
// row, and all are sent as one batch.
str.Add("delete from jobacts where serial="+Di.Serial);

     // AllowUserToAddRows is false, so every row counted here is a data row.
     for(int i=0;i<grid1.Rows.Count;i++)
      {
         string asrx="";
         // Rows are matched back by description. A row whose description matches no activity is
         // dropped from the saved links.
         asrx=DataAccess.ExecVal("select serial from actlist where descx='"+grid1.Rows[i].Cells[0].Value.ToString().Replace("'","''")+"'",App.UserName);
         
         if(asrx!="")
          {
           str.Add("insert into jobacts(serial,serx) values("+Di.Serial+","+asrx+")");
          }
      }
   // The whole list goes to Exec in one call, with the delete first in the list.
   DataAccess.Exec(str,App.UserName);
    }

}

if(Type=="27")
{
if(Tree1.SelectedNode!=null)
 {  DataItem Di=(DataItem)Tree1.SelectedNode.Tag;
 var str=new List<string>();
str.Add("delete from depjobs where serial="+Di.Serial);

     for(int i=0;i<grid1.Rows.Count;i++)
      {
         string asrx="";
         // As in "21" mode, the row's Tag serial is not used here. The serial comes from a
         // description lookup across all enterprise entries, which Tnew keeps unique when it
         // creates entries.
         asrx=DataAccess.ExecVal("select serial from enterprise where descx='"+grid1.Rows[i].Cells[0].Value.ToString().Replace("'","''")+"'",App.DataName);
         // A missing, empty or non-numeric quantity is saved as 1. For example, "abc" becomes "1"
         // and the cell is updated to match.
         if(grid1.Rows[i].Cells[1].Value==null)
                  grid1.Rows[i].Cells[1].Value="1";
   		if(grid1.Rows[i].Cells[1].Value.ToString()=="")
                  grid1.Rows[i].Cells[1].Value="1";
         long qty;
         if(!long.TryParse(grid1.Rows[i].Cells[1].Value.ToString(),out qty))
                  grid1.Rows[i].Cells[1].Value="1";
         
         if(asrx!="")
          {
           // The quantity is written from the cell text after the fixes above. For example, a cell
           // showing "5" inserts qty 5.
           str.Add("insert into depjobs(serial,serx,qty) values("+Di.Serial+","+asrx+","+grid1.Rows[i].Cells[1].Value.ToString()+")");
          }
      }
   // depjobs is in the App.UserName store, as created in the constructor, while the serial lookups
   // above read App.DataName.
   DataAccess.Exec(str,App.UserName);
    }
}

	    this.Cursor = Cursors.Default;


}
/// <summary>
/// Adds the picked item as a new grid row tagged with its serial. In "27" mode the quantity cell is
/// left empty, so Save stores it as 1.
/// </summary>
void Choose_SelectedIndexChanged(object sender, System.EventArgs e)
{
// stp becomes 1 when the picked serial is found in a row Tag, which skips the add.
int stp=0;
  Item item=(Item)Choose.SelectedItem;
  if(item==null)
   return;
   for(int i=0;i<grid1.Rows.Count;i++)
     {
        // A serial already in the grid is not added again.
        if(grid1.Rows[i].Tag.ToString()==item.Serial)
          {
        stp=1;
        break;
         }


}
if(stp==0)
 {
   int rn=grid1.Rows.Add();
    grid1.Rows[rn].Tag=item.Serial;

    grid1.Rows[rn].Cells[0].Value=item.Descx;




}
}
}
}
