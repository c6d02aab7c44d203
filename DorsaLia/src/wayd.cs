/*
 * Lets the user list, view, add, replace and delete rows of the way table, each holding a serial,
 * a description, a km value and a period. Construction builds the controls and fills the list box
 * with every row's serial and description. Picking a list entry, or entering a number through
 * Search, loads that row into the four text boxes. Save writes the boxes back as a delete then an
 * insert and refills the list. All queries go through DataAccess against App.DataName.
 */
using System;
using DorsaLia;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;

namespace DorsaLia
{
	public class wayd :  System.Windows.Forms.Form
	{
    private System.Windows.Forms.TextBox Description;
    private System.Windows.Forms.TextBox Reference;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Panel Cap;
    public System.Windows.Forms.Label Head;
    private System.Windows.Forms.LinkLabel Cls;
    private System.Windows.Forms.TextBox KM;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox Time;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button Search;
    private System.Windows.Forms.Button Delete;
    private System.Windows.Forms.Button New;
    private System.Windows.Forms.Button Save;
    private System.Windows.Forms.ListBox listBox1;

    protected override void Dispose(bool disposing)
    {
      if(disposing && components!=null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

		/// <summary>
		/// Capx is a local panel holding only the four field labels. Cap spans the whole 544 by 294
		/// client area and carries Head and Cls. It is added to Controls last, so it sits behind
		/// every other control.
		/// </summary>
		private void InitializeComponent()
		{
      this.label2 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      Description = new System.Windows.Forms.TextBox();
      Reference = new System.Windows.Forms.TextBox();
      Cap = new System.Windows.Forms.Panel();
      Head = new System.Windows.Forms.Label();
      Cls = new System.Windows.Forms.LinkLabel();
      KM = new System.Windows.Forms.TextBox();
      Time = new System.Windows.Forms.TextBox();
      this.Search = new System.Windows.Forms.Button();
      Delete = new System.Windows.Forms.Button();
      New = new System.Windows.Forms.Button();
      Save = new System.Windows.Forms.Button();
      listBox1 = new System.Windows.Forms.ListBox();
      System.Windows.Forms.Panel Capx = new Panel();
      Capx.SuspendLayout();
      Cap.SuspendLayout();
      this.SuspendLayout();

      Capx.Controls.Add(this.label2);
      Capx.Controls.Add(this.label4);
      Capx.Controls.Add(this.label1);
      Capx.Controls.Add(this.label3);     
      Capx.Location = new System.Drawing.Point(34, 33);
      Capx.Name = "Capx";
      Capx.Size = new System.Drawing.Size(488, 228);
      Capx.TabIndex = 219;
            
      this.label2.ForeColor = System.Drawing.Color.White;
      this.label2.Location = new System.Drawing.Point(7, 58);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(81, 16);
      this.label2.TabIndex = 222;
      this.label2.Tag = "الوصف";
      this.label2.Text = "Name";
      // 
      // label4
      // 
      this.label4.ForeColor = System.Drawing.Color.White;
      this.label4.Location = new System.Drawing.Point(7, 25);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(81, 16);
      this.label4.TabIndex = 221;
      this.label4.Tag = "الرقم";
      this.label4.Text = "Reference";
      // 
      // label1
      // 
      this.label1.ForeColor = System.Drawing.Color.White;
      this.label1.Location = new System.Drawing.Point(7, 84);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(81, 16);
      this.label1.TabIndex = 225;
      this.label1.Tag = "الكيلومترات";
      this.label1.Text = "KM";
      // 
      // label3
      // 
      this.label3.ForeColor = System.Drawing.Color.White;
      this.label3.Location = new System.Drawing.Point(7, 113);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(81, 16);
      this.label3.TabIndex = 227;
      this.label3.Tag = "الزمن";
      this.label3.Text = "Period";
      // 
      // Description
      // 
      Description.Location = new System.Drawing.Point(128, 87);
      Description.Name = "Description";
      Description.Size = new System.Drawing.Size(222, 20);
      Description.TabIndex = 220;
      // 
      // Reference
      // 
      Reference.Location = new System.Drawing.Point(128, 57);
      Reference.Name = "Reference";
      Reference.Size = new System.Drawing.Size(93, 20);
      Reference.TabIndex = 223;
      // 
      // Cap
      // 
      Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      Cap.Controls.Add(Head);
      Cap.Controls.Add(Cls);
      Cap.Location = new System.Drawing.Point(0, 0);
      Cap.Name = "Cap";
      Cap.Size = new System.Drawing.Size(544, 294);
      Cap.TabIndex = 217;
      // 
      // Head
      // 
      Head.BackColor = System.Drawing.Color.Transparent;
      Head.Font = new System.Drawing.Font("Tahoma", (float)(8.25F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      Head.ForeColor = System.Drawing.Color.White;
      Head.Location = new System.Drawing.Point(207, 1);
      Head.Name = "Head";
      Head.Size = new System.Drawing.Size(127, 22);
      Head.TabIndex = 282;
      Head.Tag = "المشاوير";
      Head.Text = "Trips";
      Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Cls
      // 
      Cls.BackColor = System.Drawing.Color.Transparent;
      Cls.LinkColor = System.Drawing.Color.White;
      Cls.Location = new System.Drawing.Point(515, 0);
      Cls.Name = "Cls";
      Cls.Size = new System.Drawing.Size(26, 24);
      Cls.TabIndex = 281;
      Cls.TabStop = true;
      Cls.Text = "x";
      Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // KM
      // 
      KM.Location = new System.Drawing.Point(128, 116);
      KM.Name = "KM";
      KM.Size = new System.Drawing.Size(93, 20);
      KM.TabIndex = 226;
      // 
      // Time
      // 
      Time.Location = new System.Drawing.Point(128, 145);
      Time.Name = "Time";
      Time.Size = new System.Drawing.Size(93, 20);
      Time.TabIndex = 228;
      // 
      // Search
      // 
      this.Search.BackColor = System.Drawing.Color.SlateGray;
      this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
      this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Search.Font = new System.Drawing.Font("Tahoma", (float)(8.25F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.Search.ForeColor = System.Drawing.Color.White;
      this.Search.Location = new System.Drawing.Point(208, 203);
      this.Search.Name = "Search";
      this.Search.Size = new System.Drawing.Size(70, 46);
      this.Search.TabIndex = 560;
      this.Search.Tag = "بحث";
      this.Search.Text = "Search";
      this.Search.UseVisualStyleBackColor = false;
      this.Search.Click += new System.EventHandler(this.Search_Click);
      // 
      // Delete
      // 
      Delete.BackColor = System.Drawing.Color.SlateGray;
      Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
      Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      Delete.Font = new System.Drawing.Font("Tahoma", (float)(8.25F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      Delete.ForeColor = System.Drawing.Color.White;
      Delete.Location = new System.Drawing.Point(280, 203);
      Delete.Name = "Delete";
      Delete.Size = new System.Drawing.Size(70, 46);
      Delete.TabIndex = 559;
      Delete.Tag = "حذف";
      Delete.Text = "Delete";
      Delete.UseVisualStyleBackColor = false;
      Delete.Click += new System.EventHandler(this.Delete_Click);
      // 
      // New
      // 
      New.BackColor = System.Drawing.Color.SlateGray;
      New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
      New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      New.Font = new System.Drawing.Font("Tahoma", (float)(8.25F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      New.ForeColor = System.Drawing.Color.White;
      New.Location = new System.Drawing.Point(64, 203);
      New.Name = "New";
      New.Size = new System.Drawing.Size(70, 46);
      New.TabIndex = 558;
      New.Tag = "جديد";
      New.Text = "New";
      New.UseVisualStyleBackColor = false;
      New.Click += new System.EventHandler(this.New_Click);
      // 
      // Save
      // 
      Save.BackColor = System.Drawing.Color.SlateGray;
      Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
      Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      Save.Font = new System.Drawing.Font("Tahoma", (float)(8.25F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      Save.ForeColor = System.Drawing.Color.White;
      Save.Location = new System.Drawing.Point(136, 203);
      Save.Name = "Save";
      Save.Size = new System.Drawing.Size(70, 46);
      Save.TabIndex = 556;
      Save.Tag = "حغظ";
      Save.Text = "Save";
      Save.UseVisualStyleBackColor = false;
      Save.Click += new System.EventHandler(this.Save_Click);
      // 
      // listBox1
      // 
      listBox1.FormattingEnabled = true;
      listBox1.Location = new System.Drawing.Point(362, 50);
      listBox1.Name = "listBox1";
      listBox1.Size = new System.Drawing.Size(149, 199);
      listBox1.TabIndex = 562;
      listBox1.SelectedIndexChanged += new System.EventHandler(listBox1_SelectedIndexChanged);
      // 
      // wayd
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
      this.ClientSize = new System.Drawing.Size(544, 294);
      this.Controls.Add(listBox1);
      this.Controls.Add(this.Search);
      this.Controls.Add(Delete);
      this.Controls.Add(New);
      this.Controls.Add(Save);
      this.Controls.Add(Time);
      this.Controls.Add(KM);
      this.Controls.Add(Description);
      this.Controls.Add(Reference);
      this.Controls.Add(Capx);
      this.Controls.Add(Cap);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "wayd";
      this.Text = "wayd";
      Capx.ResumeLayout(false);
      Cap.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
		/// <summary>
		/// Stays null in the code here, so Dispose then only disposes the base form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public wayd()
		{
			InitializeComponent();
			// Lang 0 selects the Arabic texts and the right-to-left layout.
			if(App.Lang==0) App.Rtl(this);
			App.LoadTheme(this);
			// The list is populated during construction, before the form is first shown.
			FillAll();
		}

		/// <summary>
		/// A blank Reference makes the next Save pick a new serial instead of replacing a row.
		/// </summary>
		private void Clear()
		{
			Reference.Text="";
			Description.Text="";
			KM.Text="";
			Time.Text="";
		}

    /// <summary>
    /// Guards every serial that is concatenated into SQL text, in GetRec, Save and Delete.
    /// </summary>
    private static bool IsSerial(String s)
    {
      long v;
      // Leading or trailing spaces and a leading sign are accepted, so "-3" passes.
      return long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v);
    }

    /// <summary>
    /// Accepts a sign, a decimal point and an exponent, so "1e3" passes. Thousands separators are
    /// not allowed, so "1,000" fails and Save stores 0.
    /// </summary>
    private static bool IsNumber(String s)
    {
      double v;
      return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v);
    }

    private void GetRec(String rf)
    {
      Clear();
      // Only an integer reaches the SQL text. Anything else leaves the fields cleared.
      if(!IsSerial(rf)) return;
      // Query results are read from index 1 on. A count above 1 means at least one matching row,
      // and M[1] is the first one.
      List<List<String>> M=DataAccess.ExecQuary("select descx,km,period from way where serial="+rf,App.DataName);
      if(M.Count>1)
      {
        // An unknown serial leaves every box blank, so a following Save creates a new serial
        // rather than one equal to rf.
        Reference.Text=rf;
        Description.Text=M[1][0];
        KM.Text=M[1][1];
        Time.Text=M[1][2];
      }
    }

    private void Save_Click(object sender, System.EventArgs e)
    {
      // Only Description is required; the other boxes get defaults below.
      if(Description.Text=="")
      {
        String Str="Name Not Defined";
        if(App.Lang==0) Str="يجب تحديد الإسم";
        MessageBox.Show(Str);
      }
      else 
      {
        Cursor=Cursors.WaitCursor;
        // A blank or unparsable KM or Time is saved as 0, so the insert always gets a numeric
        // literal. With the invariant culture "12.5" passes, while "12,5" becomes 0.
        if(KM.Text=="") KM.Text="0";
        if(Time.Text=="") Time.Text="0";
        if(!IsNumber(KM.Text)) KM.Text="0";
        if(!IsNumber(Time.Text)) Time.Text="0";
        String Str;
        // A blank number takes max(serial)+1. For example, max 7 gives 8, and an empty table or
        // max 0 gives 1.
        if(Reference.Text=="") 
        {
          Reference.Text="1";
          Str=DataAccess.ExecVal("select max(serial) from way",App.DataName);
          if(Str!="" & Str!="0")
            Reference.Text=(int.Parse(Str)+1).ToString();
        }
        // A typed number that is not an integer aborts the save silently. The cursor is reset
        // first.
        if(!IsSerial(Reference.Text))
        {
          Cursor=Cursors.Default;
          return;
        }
        // The delete runs before the insert, so saving under an existing number replaces that
        // entry.
        DataAccess.Exec("delete from way where serial="+Reference.Text,App.DataName);
        // Single quotes in the description are doubled, so it's is written as 'it''s'. KM and Time
        // go in unquoted because they passed IsNumber above.
        Str="insert into way(serial,descx,km,period) values("+Reference.Text+",'"+Description.Text.Replace("'","''")+"',"+KM.Text+","+Time.Text+")";
        DataAccess.Exec(Str,App.DataName);
        FillAll();
        Cursor=Cursors.Default;
      }
    }

    private void New_Click(object sender, System.EventArgs e)
    {
      Clear();
    }
    private void FillAll()
    {
      listBox1.Items.Clear();
      List<List<String>> R=DataAccess.ExecQuary("select serial,descx from way",App.DataName);
      // Each Item gets the serial twice plus the description. The selection handler later passes
      // item.Ref to GetRec.
      for(int i=1;i<R.Count;i++)
      {
        Item item= new Item(R[i][0],R[i][0],R[i][1]);
        listBox1.Items.Add(item); 
      }
    }

    private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The null check skips the case where nothing is selected.
      if(listBox1.SelectedItem!=null)
      {
        Item item=(Item)listBox1.SelectedItem;
        GetRec(item.Ref);
      }
    }

    private void Search_Click(object sender, System.EventArgs e)
    {
      // A throwaway TextBox is handed to the input dialog. After the modal dialog closes, any text
      // in it is used as the serial to load, and GetRec drops non-integers.
      TextBox tx=new TextBox();
      input x= new input(tx);
      x.ShowDialog();
      if(tx.Text!="") GetRec(tx.Text);
    }

    private void Delete_Click(object sender, System.EventArgs e)
    {
      // The row is deleted only when the box holds an integer and Wind.Assert() returns true. The
      // boxes are then cleared and the list is refilled.
      if(Reference.Text!="" && IsSerial(Reference.Text))
      {
        if(Wind.Assert())
        {
          DataAccess.Exec("delete from way where serial="+Reference.Text,App.DataName);
          Clear();
          FillAll();
        }
      }
    }

}
}
