/*
 * Shows one record's name and current parent, offers a list of possible new parents chosen by
 * record type, and on Save rewrites the record's code and parent. The constructor reads the record
 * and fills the list. Save_Click then writes through DataAccess, using the Serial, Type and Typex
 * that the constructor stored. SqlText and SqlNum shape every value placed into the SQL strings.
 * Enterprise records live in the data database; moves of types 15 and 25 also update daily rows in
 * the transactions database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia {
  /// <summary>
  /// Moves one enterprise record (types 0, 14, 15, 25) or one itemtypes record (any other type) under a
  /// new parent and gives it a new code under that parent.
  /// </summary>
  public class grpchg : Form {
   /// <summary>
   /// Key of the record being moved: matched against enterprise.serial for enterprise types and
   /// against itemtypes.ref otherwise.
   /// </summary>
   public string Serial;
   /// <summary>
   /// Decides both which parents are offered in Cgroup and which tables Save_Click updates.
   /// </summary>
   public int Type;
   /// <summary>
   /// Used only when passed on to Item.GetNewCode for item classes.
   /// </summary>
   public string Typex;
   private Label Name;
   private Label Grp;
   private ComboBox Cgroup;
   private Label label5;
   private Panel Cap;
   private LinkLabel Cls;
   private Panel panel6;
   public Label Head;
   private Panel Capx;
   private Button Save;
   private Label label4;
   private Label label1;
   /// <summary>
   /// Required designer variable.
   /// </summary>
   private System.ComponentModel.IContainer components = null;

    public grpchg(string serial,int type,string typex) {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      // Language 0 gets App.Rtl applied before the theme is loaded.
      if (App.Lang == 0)
        App.Rtl(this);
      App.LoadTheme(this);

      Typex= typex;
      Serial=serial;
      Type=type;

      // Row 0 of every ExecQuary result is skipped by the loops below, so data rows start at index
      // 1; a missing serial makes res[1] throw.
      List<List<string>> res=DataAccess.ExecQuary("select descx,pid from enterprise where serial="+SqlNum(Serial),App.DataName);
      // Grp.Tag keeps the current parent code, while Grp.Text shows that parent's description.
      if (type==0 || type==14 || type==15 || type==25) {
      Name.Text=res[1][0];
      Grp.Text=DataAccess.ExecVal("select descx from enterprise where code='"+SqlText(res[1][1])+"'",App.DataName);
      Grp.Tag=res[1][1];
      }
      // Each case fills Cgroup with DataItem entries. Cgroup is Sorted, so the displayed order
      // follows the combo box sort rather than the query's order by.
      switch(type) {
       case 0 :
       res=DataAccess.ExecQuary("select code,descx from enterprise where type=0",App.DataName);
         for (int i=1; i<res.Count;i++) {
          DataItem item=new DataItem();
          item.Code=res[i][0];
          item.Description=res[i][1];
          Cgroup.Items.Add(item);
         }
         break;
       case 14 :
       case 15 :
       res=DataAccess.ExecQuary("select code,descx from enterprise where type="+type+" order by code",App.DataName);
         for (int i=1; i<res.Count;i++) {
          DataItem item=new DataItem();
          item.Code=res[i][0];
          item.Description=res[i][1];
          Cgroup.Items.Add(item);
         }
         break;
       case 25 :
       res=DataAccess.ExecQuary("select code,descx from enterprise where type=25 order by code",App.DataName);
         for (int i=1; i<res.Count;i++) {
          DataItem item=new DataItem();
          item.Code=res[i][0];
          item.Description=res[i][1];
          Cgroup.Items.Add(item);
         }
         break;       
       default:
         // Item classes are looked up by ref rather than serial, and their current parent is
         // worked out from the code instead of from a pid column.
         res=DataAccess.ExecQuary("select descx,code from itemtypes where ref="+SqlNum(Serial),App.DataName);
         Name.Text=res[1][0];
         Grp.Tag="0";
         string head="الفئات";
         if (App.Lang==1)
          head="Classes";
         Grp.Text=head;
         // Item class codes grow by four characters per level, so dropping the last four gives the
         // parent code; a code of four or fewer characters sits at the top and keeps the "Classes"
         // caption with tag "0".
         if (res[1][1].Length>4)
         {
          // Example: code "00010002" gives parent "0001".
          string pcode=res[1][1].Substring(0, res[1][1].Length - 4);
          Grp.Text=DataAccess.ExecVal("select descx from itemtypes where code='"+SqlText(pcode)+"'",App.DataName);
          Grp.Tag=pcode;
         }
         // Every itemtypes row is offered as a parent, whatever its level.
         res=DataAccess.ExecQuary("select code,descx from itemtypes",App.DataName);
         for (int i=1; i<res.Count;i++) {
          DataItem item=new DataItem();
          item.Code=res[i][0];
          item.Description=res[i][1];
          Cgroup.Items.Add(item);
         }
         break;
      }
    }

    private static string SqlText(string value) {
      // Doubles each single quote so the value stays inside its quoted SQL literal; for example
      // a'b becomes a''b. Null is returned unchanged.
      return value == null ? value : value.Replace("'", "''");
    }

    /// <summary>
    /// Anything that is not a whole number becomes "0", so a bad serial matches no row instead of
    /// reaching the SQL text.
    /// </summary>
    private static string SqlNum(string value) {
      long number;
      // Example: "42" stays "42", while "12x" fails to parse and becomes "0".
      return long.TryParse(value, out number) ? number.ToString() : "0";
    }

    private void Save_Click(object sender, System.EventArgs e) {
      // With nothing chosen, this returns before the cursor changes or anything is written.
      if (Cgroup.SelectedIndex==-1)
       return;
      // The selected entry's Code becomes the new parent code.
      DataItem item=(DataItem)Cgroup.SelectedItem;
      this.Cursor=Cursors.WaitCursor;
      switch(Type) {
       case 0 :
       case 14 :
       case 15 :
       case 25 :
       // The enterprise record is rewritten before the daily rows so both take the same new code.
       string newcode=Item.GetNewCode(item.Code);
       // The record is matched by serial, and its pid becomes the chosen parent's code.
       DataAccess.Exec("update enterprise set code='"+SqlText(newcode)+"',pid='"+SqlText(item.Code)+"' where serial="+SqlNum(Serial),App.DataName);
         // Only types 15 and 25 have linked daily rows; type 15 keys them by serial and type 25 by
         // center, and the updates go to the transactions database.
         if (Type==15) {
           DataAccess.Exec("update daily set code='"+SqlText(newcode)+"' where serial="+SqlNum(Serial),App.TransName);
         }
         if (Type==25) {
           DataAccess.Exec("update daily set centerd='"+SqlText(newcode)+"' where center="+SqlNum(Serial),App.TransName);
         }
         break;
       default:
         // Item classes use the overload that takes Typex and the table name, unlike the
         // enterprise branch.
         string pcode2=item.Code;
         // pcode2 serves as both the parent passed in for the new code and the pid written to the
         // row.
         newcode=Item.GetNewCode(pcode2,Typex,"itemtypes",App.DataName);
         DataAccess.Exec("update itemtypes set code='"+SqlText(newcode)+"',pid='"+SqlText(pcode2)+"' where ref="+SqlNum(Serial),App.DataName);
         break;
      }
      // The form closes after saving; an empty selection leaves it open with nothing written.
      Close();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      // Only a disposing call releases the designer container; the base call runs either way.
      if( disposing ) {
        if (components != null)  {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.Name = new System.Windows.Forms.Label();
      this.Grp = new System.Windows.Forms.Label();
      this.Cgroup = new System.Windows.Forms.ComboBox();
      this.label5 = new System.Windows.Forms.Label();
      this.Cap = new System.Windows.Forms.Panel();
      this.Cls = new System.Windows.Forms.LinkLabel();
      this.panel6 = new System.Windows.Forms.Panel();
      this.Head = new System.Windows.Forms.Label();
      this.Capx = new System.Windows.Forms.Panel();
      this.label4 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.Save = new System.Windows.Forms.Button();
      this.Cap.SuspendLayout();
      this.Capx.SuspendLayout();
      this.SuspendLayout();
      //
      // Name
      //
      this.Name.BackColor = System.Drawing.Color.White;
      this.Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Name.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name.ForeColor = System.Drawing.Color.Black;
      this.Name.Location = new System.Drawing.Point(184, 63);
      this.Name.Name = "Name";
      this.Name.Size = new System.Drawing.Size(196, 23);
      this.Name.TabIndex = 372;
      this.Name.Tag = "الإسم";
      //
      // Grp
      //
      this.Grp.BackColor = System.Drawing.Color.White;
      this.Grp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Grp.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Grp.ForeColor = System.Drawing.Color.Black;
      this.Grp.Location = new System.Drawing.Point(184, 102);
      this.Grp.Name = "Grp";
      this.Grp.Size = new System.Drawing.Size(196, 23);
      this.Grp.TabIndex = 374;
      this.Grp.Tag = "الإسم";
      //
      // Cgroup
      //
      this.Cgroup.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Cgroup.FormattingEnabled = true;
      this.Cgroup.Location = new System.Drawing.Point(184, 141);
      this.Cgroup.Name = "Cgroup";
      this.Cgroup.Size = new System.Drawing.Size(196, 24);
      this.Cgroup.Sorted = true;
      this.Cgroup.TabIndex = 375;
      //
      // label5
      //
      this.label5.BackColor = System.Drawing.Color.Transparent;
      this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label5.ForeColor = System.Drawing.Color.White;
      this.label5.Location = new System.Drawing.Point(13, 109);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(135, 21);
      this.label5.TabIndex = 376;
      this.label5.Tag = "المجموعة الجديدة";
      this.label5.Text = "New Group";
      //
      // Cap
      //
      this.Cap.BackColor = System.Drawing.Color.Transparent;
      this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Cap.Controls.Add(this.Cls);
      this.Cap.Controls.Add(this.panel6);
      this.Cap.Controls.Add(this.Head);
      this.Cap.Location = new System.Drawing.Point(0, 0);
      this.Cap.Name = "Cap";
      this.Cap.Size = new System.Drawing.Size(427, 280);
      this.Cap.TabIndex = 377;
      //
      // Cls
      //
      this.Cls.BackColor = System.Drawing.Color.Transparent;
      this.Cls.LinkColor = System.Drawing.Color.White;
      this.Cls.Location = new System.Drawing.Point(396, 3);
      this.Cls.Name = "Cls";
      this.Cls.Size = new System.Drawing.Size(27, 23);
      this.Cls.TabIndex = 281;
      this.Cls.TabStop = true;
      this.Cls.Text = "x";
      this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      // panel6
      //
      this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.panel6.Location = new System.Drawing.Point(954, 5);
      this.panel6.Name = "panel6";
      this.panel6.Size = new System.Drawing.Size(32, 24);
      this.panel6.TabIndex = 13;
      //
      // Head
      //
      this.Head.BackColor = System.Drawing.Color.Transparent;
      this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Head.ForeColor = System.Drawing.Color.White;
      this.Head.Location = new System.Drawing.Point(114, 3);
      this.Head.Name = "Head";
      this.Head.Size = new System.Drawing.Size(171, 20);
      this.Head.TabIndex = 12;
      this.Head.Tag = "تغيير مجموعة";
      this.Head.Text = "Group Change";
      this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      // Capx
      //
      this.Capx.Controls.Add(this.label4);
      this.Capx.Controls.Add(this.label1);
      this.Capx.Controls.Add(this.label5);
      this.Capx.Location = new System.Drawing.Point(30, 35);
      this.Capx.Name = "Capx";
      this.Capx.Size = new System.Drawing.Size(364, 213);
      this.Capx.TabIndex = 378;
      //
      // label4
      //
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label4.ForeColor = System.Drawing.Color.White;
      this.label4.Location = new System.Drawing.Point(13, 69);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(135, 21);
      this.label4.TabIndex = 378;
      this.label4.Tag = "المجموعة القديمة";
      this.label4.Text = "Old Group";
      //
      // label1
      //
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.ForeColor = System.Drawing.Color.White;
      this.label1.Location = new System.Drawing.Point(13, 30);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(135, 21);
      this.label1.TabIndex = 377;
      this.label1.Tag = "الإسم";
      this.label1.Text = "Name";
      //
      // Save
      //
      this.Save.BackColor = System.Drawing.Color.LightSteelBlue;
      this.Save.FlatAppearance.BorderColor = System.Drawing.Color.PowderBlue;
      this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Save.ForeColor = System.Drawing.Color.White;
      this.Save.Location = new System.Drawing.Point(297, 182);
      this.Save.Name = "Save";
      this.Save.Size = new System.Drawing.Size(83, 46);
      this.Save.TabIndex = 445;
      this.Save.Tag = "حفظ";
      this.Save.Text = "Save";
      this.Save.UseVisualStyleBackColor = false;
      this.Save.Click += new System.EventHandler(this.Save_Click);
      //
      // grpchg
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
      this.ClientSize = new System.Drawing.Size(427, 281);
      this.Controls.Add(this.Save);
      this.Controls.Add(this.Cgroup);
      this.Controls.Add(this.Grp);
      this.Controls.Add(this.Name);
      this.Controls.Add(this.Capx);
      this.Controls.Add(this.Cap);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Text = "grpchg";
      this.Cap.ResumeLayout(false);
      this.Capx.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
