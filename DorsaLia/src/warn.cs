/*
 * Shows a borderless form listing what falls due on one date: payable and receivable cheques, and
 * sales and purchase invoices whose date plus credit lands on that date. It also has a mode that
 * lists sorderd lines with a positive qty-done-cqty. A constructor sets Type and Date, then
 * ShowWarn dispatches to one Show method, or to ShowAll, which tries each date category in turn.
 * Every Show method rebuilds Grid1 with columns for the current language, fills it from the
 * App.TransName database and looks up each payee's descx in App.DataName. The four buttons
 * redisplay a single category on demand.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace DorsaLia
  {
  public class warn : Form
    {
    /// <summary>
    /// Head is the only public control; each constructor writes its text.
    /// </summary>
    private Panel Cap;private   LinkLabel Cls;public    Label Head;       private DataGridView Grid1;
    /// <summary>
    /// A button whose BackgroundImageLayout is Stretch marks a category that has been shown; the
    /// others are reset to None.
    /// </summary>
    private Button Duerc;private Button Duepc;private Button Duepi;private Button Duesi;
    protected override void Dispose(bool disposing)
      {
      if (disposing && (components != null)) { components.Dispose(); }
      base.Dispose(disposing);
      }
    /// <summary>
    /// Grid1 sits on the form itself rather than inside Cap. Its header, cell and row-header styles
    /// format values with the ar-EG culture. Users cannot add rows, because rows come only from the
    /// Show methods.
    /// </summary>
    private void InitializeComponent()
      {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      this.Cap = new System.Windows.Forms.Panel();
      this.Duerc = new System.Windows.Forms.Button();
      this.Duepc = new System.Windows.Forms.Button();
      this.Duepi = new System.Windows.Forms.Button();
      this.Duesi = new System.Windows.Forms.Button();
      this.Cls = new System.Windows.Forms.LinkLabel();
      this.Head = new System.Windows.Forms.Label();
      this.Grid1 = new System.Windows.Forms.DataGridView();
      this.Cap.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
      this.SuspendLayout();
      // 
      // Cap
      // 
      this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Cap.Controls.Add(this.Duerc);
      this.Cap.Controls.Add(this.Duepc);
      this.Cap.Controls.Add(this.Duepi);
      this.Cap.Controls.Add(this.Duesi);
      this.Cap.Controls.Add(this.Cls);
      this.Cap.Controls.Add(this.Head);
      this.Cap.Location = new System.Drawing.Point(0, 0);
      this.Cap.Name = "Cap";
      this.Cap.Size = new System.Drawing.Size(719, 445);
      this.Cap.TabIndex = 452;
      // 
      // Duerc
      // 
      this.Duerc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.Duerc.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
      this.Duerc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Duerc.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Duerc.ForeColor = System.Drawing.Color.White;
      this.Duerc.Location = new System.Drawing.Point(449, 368);
      this.Duerc.Name = "Duerc";
      this.Duerc.Size = new System.Drawing.Size(134, 46);
      this.Duerc.TabIndex = 389;
      this.Duerc.Tag = "شيكات قبض مستحقة";
      this.Duerc.Text = "Due Recievable Cheques";
      this.Duerc.UseVisualStyleBackColor = true;
      this.Duerc.Click += new System.EventHandler(this.Duerc_Click);
      // 
      // Duepc
      // 
      this.Duepc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.Duepc.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
      this.Duepc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Duepc.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Duepc.ForeColor = System.Drawing.Color.White;
      this.Duepc.Location = new System.Drawing.Point(309, 368);
      this.Duepc.Name = "Duepc";
      this.Duepc.Size = new System.Drawing.Size(134, 46);
      this.Duepc.TabIndex = 388;
      this.Duepc.Tag = "شيكات دفع مستحقة";
      this.Duepc.Text = "Due Payable Cheques";
      this.Duepc.UseVisualStyleBackColor = true;
      this.Duepc.Click += new System.EventHandler(this.Duepc_Click);
      // 
      // Duepi
      // 
      this.Duepi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.Duepi.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
      this.Duepi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Duepi.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Duepi.ForeColor = System.Drawing.Color.White;
      this.Duepi.Location = new System.Drawing.Point(169, 368);
      this.Duepi.Name = "Duepi";
      this.Duepi.Size = new System.Drawing.Size(134, 46);
      this.Duepi.TabIndex = 387;
      this.Duepi.Tag = "فواتير مشتريات مستحقة";
      this.Duepi.Text = "Due Purchase Invoices";
      this.Duepi.UseVisualStyleBackColor = true;
      this.Duepi.Click += new System.EventHandler(this.Duepi_Click);
      // 
      // Duesi
      // 
      this.Duesi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.Duesi.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
      this.Duesi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Duesi.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Duesi.ForeColor = System.Drawing.Color.White;
      this.Duesi.Location = new System.Drawing.Point(29, 368);
      this.Duesi.Name = "Duesi";
      this.Duesi.Size = new System.Drawing.Size(134, 46);
      this.Duesi.TabIndex = 386;
      this.Duesi.Tag = "فواتير مبيعات مستحقة";
      this.Duesi.Text = "Due Sales Invoices";
      this.Duesi.UseVisualStyleBackColor = true;
      this.Duesi.Click += new System.EventHandler(this.Duesi_Click);
      // 
      // Cls
      // 
      this.Cls.BackColor = System.Drawing.Color.Transparent;
      this.Cls.LinkColor = System.Drawing.Color.White;
      this.Cls.Location = new System.Drawing.Point(685, 1);
      this.Cls.Name = "Cls";
      this.Cls.Size = new System.Drawing.Size(30, 25);
      this.Cls.TabIndex = 278;
      this.Cls.TabStop = true;
      this.Cls.Text = "x";
      this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Head
      // 
      this.Head.BackColor = System.Drawing.Color.Transparent;
      this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.Head.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Head.ForeColor = System.Drawing.Color.White;
      this.Head.Location = new System.Drawing.Point(269, 1);
      this.Head.Name = "Head";
      this.Head.Size = new System.Drawing.Size(164, 22);
      this.Head.TabIndex = 205;
      this.Head.Tag = "خصم";
      this.Head.Text = "Order";
      this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Grid1
      // 
      this.Grid1.AllowUserToAddRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
      this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.Grid1.ColumnHeadersHeight = 45;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
      this.Grid1.EnableHeadersVisualStyles = false;
      this.Grid1.Location = new System.Drawing.Point(28, 30);
      this.Grid1.MultiSelect = false;
      this.Grid1.Name = "Grid1";
      this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
      this.Grid1.RowTemplate.Height = 40;
      this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.Grid1.Size = new System.Drawing.Size(662, 334);
      this.Grid1.TabIndex = 460;
      this.Grid1.Tag = "";
      this.Grid1.Text = "dataGridView1";
      // 
      // warn
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
      this.ClientSize = new System.Drawing.Size(719, 443);
      this.Controls.Add(this.Grid1);
      this.Controls.Add(this.Cap);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "warn";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "warn";
      this.Cap.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
      this.ResumeLayout(false);

      }
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Picks the list ShowWarn displays; the empty default leads to ShowAll.
    /// </summary>
    private string Type="";
    /// <summary>
    /// The target date for every dated query; it stays at construction time unless the DateTime
    /// constructor replaces it.
    /// </summary>
    private DateTime Date=DateTime.Now;

    public warn(string warn,string cap)
      {
      InitializeComponent();
      // Right-to-left layout applies only for App.Lang 0, the same value that makes the Show
      // methods use Arabic headings.
      if (App.Lang==0) App.Rtl(this);
      App.LoadTheme(this);
      // Type must be assigned before ShowWarn reads it.
      Type=warn; ShowWarn();Head.Text=cap;
      }

    /// <summary>
    /// Leaves Type empty, so ShowWarn falls through to ShowAll for dt. Date is set before ShowWarn
    /// because every dated query reads it.
    /// </summary>
    public warn(DateTime dt)
      {
      InitializeComponent();
      Date=dt;
      if (App.Lang==0) App.Rtl(this);
      App.LoadTheme(this);
      Head.Text=dt.ToShortDateString();
      ShowWarn();
      }

    private void ShowWarn()
      {
      // Clears every highlight first, so only the categories shown in this pass end up stretched.
      Duesi.BackgroundImageLayout=ImageLayout.None;
      Duepi.BackgroundImageLayout=ImageLayout.None;
      Duepc.BackgroundImageLayout=ImageLayout.None;
      Duerc.BackgroundImageLayout=ImageLayout.None;
      // Codes match exactly and case-sensitively; any unknown code shows the dated categories as
      // ShowAll does.
      switch (Type)
        {
        case "Rso": ShowRso();break;
        case "Dsi": ShowDsi();break;
        case "Dpi": ShowDpi();break;
        case "Dpc": ShowDpc();break;
        case "Drc": ShowDrc();break;
        default:ShowAll();break;
        }
      }

    private void ShowAll()
      {
      // Each category is queried once here as a test and again inside its Show method. Res.Count>1
      // is the test because the Show loops start at index 1, so a result of one entry has no rows
      // to list.
      List<List<string>> Res= DataAccess.ExecQuary("select ref,amount,payee,date,chkno from papout where date="+App.PrepDate(Date), App.TransName);
      // Order matters: each Show call rebuilds the grid. The grid ends with the last category that
      // has rows, while every category with rows keeps its button stretched.
      if (Res.Count>1)ShowDpc();
      Res= DataAccess.ExecQuary("select ref,amount,payee,date,chkno from papin where date="+App.PrepDate(Date), App.TransName);
      if (Res.Count>1)ShowDrc();
      Res= DataAccess.ExecQuary("select ref,amount,payee,date from sinv where credit>0 and date+credit="+App.PrepDate(Date), App.TransName);
      if (Res.Count>1)ShowDsi();
      Res= DataAccess.ExecQuary("select ref,amount,payee,date from pinv where credit>0 and date+credit="+App.PrepDate(Date), App.TransName);
      if (Res.Count>1)ShowDpi();
      }

    private void ShowDpc()
      {
      Duepc.BackgroundImageLayout=ImageLayout.Stretch;
      // Clearing the columns also removes the rows, so the grid holds only this category.
      Grid1.Columns.Clear();
      int Col;
      if (App.Lang==0)
        {
        // Column positions here must match the cell indices written in the loop below.
        Col=Grid1.Columns.Add("","رقم");Grid1.Columns[Col].Width=90;
        Col=Grid1.Columns.Add("","قيمة");Grid1.Columns[Col].Width=80;
        Col=Grid1.Columns.Add("","إسم");Grid1.Columns[Col].Width=250;
        Col=Grid1.Columns.Add("","تاريخ");Grid1.Columns[Col].Width=90;
        Col=Grid1.Columns.Add("","الشيك");Grid1.Columns[Col].Width=90;
        }
      else
        {
        Col=Grid1.Columns.Add("","Ref");Grid1.Columns[Col].Width=90;
        Col=Grid1.Columns.Add("","Value");Grid1.Columns[Col].Width=80;
        Col=Grid1.Columns.Add("","Name");Grid1.Columns[Col].Width=250;
        Col=Grid1.Columns.Add("","Date");Grid1.Columns[Col].Width=90;
        Col=Grid1.Columns.Add("","Cheque");Grid1.Columns[Col].Width=90;
        }
      List<List<string>> Res= DataAccess.ExecQuary("select ref,amount,payee,date,chkno from papout where date="+App.PrepDate(Date), App.TransName);
      // Index 0 of the result is skipped; data rows start at 1.
      for (int i=1;i<Res.Count;i++)
        {
        Col=Grid1.Rows.Add();
        Grid1.Rows[Col].Cells[0].Value = Res[i][0];
        Grid1.Rows[Col].Cells[1].Value = Res[i][1];
        // One extra query per row turns the payee serial into a descx. SqlLiteral quotes the
        // serial so an embedded quote cannot end the literal.
        Grid1.Rows[Col].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial="+ SqlLiteral(Res[i][2]), App.DataName);
        Grid1.Rows[Col].Cells[3].Value = App.AdjustDate(Res[i][3]);
        Grid1.Rows[Col].Cells[4].Value = Res[i][4];
        }
      }

    /// <summary>
    /// Mirrors ShowDpc but reads papin and highlights Duerc.
    /// </summary>
    private void ShowDrc()
      {
      Duerc.BackgroundImageLayout=ImageLayout.Stretch;
      Grid1.Columns.Clear();
      int Col;
      if (App.Lang==0)
        {
        Col=Grid1.Columns.Add("","رقم");Grid1.Columns[Col].Width=90;
        Col=Grid1.Columns.Add("","قيمة");Grid1.Columns[Col].Width=80;
        Col=Grid1.Columns.Add("","إسم");Grid1.Columns[Col].Width=250;
        Col=Grid1.Columns.Add("","تاريخ");Grid1.Columns[Col].Width=90;
        Col=Grid1.Columns.Add("","الشيك");Grid1.Columns[Col].Width=90;
        }
      else
        {
        Col=Grid1.Columns.Add("","Ref");Grid1.Columns[Col].Width=90;
        Col=Grid1.Columns.Add("","Value");Grid1.Columns[Col].Width=80;
        Col=Grid1.Columns.Add("","Name");Grid1.Columns[Col].Width=250;
        Col=Grid1.Columns.Add("","Date");Grid1.Columns[Col].Width=90;
        Col=Grid1.Columns.Add("","Cheque");Grid1.Columns[Col].Width=90;
        }
      List<List<string>> Res= DataAccess.ExecQuary("select ref,amount,payee,date,chkno from papin where date="+App.PrepDate(Date), App.TransName);
      for (int i=1;i<Res.Count;i++)
        {
        Col=Grid1.Rows.Add();
        Grid1.Rows[Col].Cells[0].Value = Res[i][0];
        Grid1.Rows[Col].Cells[1].Value = Res[i][1];
        Grid1.Rows[Col].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial="+ SqlLiteral(Res[i][2]), App.DataName);
        Grid1.Rows[Col].Cells[3].Value = App.AdjustDate(Res[i][3]);
        Grid1.Rows[Col].Cells[4].Value = Res[i][4];
        }
      }

    private void ShowDsi()
      {
      Duesi.BackgroundImageLayout=ImageLayout.Stretch;
      Grid1.Columns.Clear();
      int Col;
      if (App.Lang==0)
        {
        Col=Grid1.Columns.Add("","رقم");Grid1.Columns[Col].Width=90;
        Col=Grid1.Columns.Add("","قيمة");Grid1.Columns[Col].Width=80;
        Col=Grid1.Columns.Add("","إسم");Grid1.Columns[Col].Width=250;
        Col=Grid1.Columns.Add("","تاريخ");Grid1.Columns[Col].Width=90;
        }
      else
        {
        Col=Grid1.Columns.Add("","Ref");Grid1.Columns[Col].Width=90;
        Col=Grid1.Columns.Add("","Value");Grid1.Columns[Col].Width=80;
        Col=Grid1.Columns.Add("","Name");Grid1.Columns[Col].Width=250;
        Col=Grid1.Columns.Add("","Date");Grid1.Columns[Col].Width=90;
        }
      // Keeps only invoices with credit, where date plus credit equals the target. For example,
      // date D with credit 30 matches target D+30, and credit 0 never matches.
      List<List<string>> Res= DataAccess.ExecQuary("select ref,amount,payee,date from sinv where credit>0 and date+credit="+App.PrepDate(Date), App.TransName);
      for (int i=1;i<Res.Count;i++)
        {
        Col=Grid1.Rows.Add();
        Grid1.Rows[Col].Cells[0].Value = Res[i][0];
        Grid1.Rows[Col].Cells[1].Value = Res[i][1];
        Grid1.Rows[Col].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial="+ SqlLiteral(Res[i][2]), App.DataName);
        Grid1.Rows[Col].Cells[3].Value = App.AdjustDate(Res[i][3]);
        }
      }

    private void ShowDpi()
      {
      Duepi.BackgroundImageLayout=ImageLayout.Stretch;
      Grid1.Columns.Clear();
      int Col;
      if (App.Lang==0)
        {
        Col=Grid1.Columns.Add("","رقم");Grid1.Columns[Col].Width=90;
        Col=Grid1.Columns.Add("","قيمة");Grid1.Columns[Col].Width=80;
        Col=Grid1.Columns.Add("","إسم");Grid1.Columns[Col].Width=250;
        Col=Grid1.Columns.Add("","تاريخ");Grid1.Columns[Col].Width=90;
        }
      else
        {
        Col=Grid1.Columns.Add("","Ref");Grid1.Columns[Col].Width=90;
        Col=Grid1.Columns.Add("","Value");Grid1.Columns[Col].Width=80;
        Col=Grid1.Columns.Add("","Name");Grid1.Columns[Col].Width=250;
        Col=Grid1.Columns.Add("","Date");Grid1.Columns[Col].Width=90;
        }
      // The same due-date rule as ShowDsi, applied to pinv.
      List<List<string>> Res= DataAccess.ExecQuary("select ref,amount,payee,date from pinv where credit>0 and date+credit="+App.PrepDate(Date), App.TransName);
      for (int i=1;i<Res.Count;i++)
        {
        Col=Grid1.Rows.Add();
        Grid1.Rows[Col].Cells[0].Value = Res[i][0];
        Grid1.Rows[Col].Cells[1].Value = Res[i][1];
        Grid1.Rows[Col].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial="+ SqlLiteral(Res[i][2]), App.DataName);
        Grid1.Rows[Col].Cells[3].Value = App.AdjustDate(Res[i][3]);
        }
      }

    /// <summary>
    /// This mode ignores Date and leaves the button highlights alone.
    /// </summary>
    private void ShowRso()
      {
      Grid1.Columns.Clear();
      int Col;
      if (App.Lang==0)
        {
        Col=Grid1.Columns.Add("","رقم");Grid1.Columns[Col].Width=90;
        Col=Grid1.Columns.Add("","وصف");Grid1.Columns[Col].Width=190;
        Col=Grid1.Columns.Add("","كمية");Grid1.Columns[Col].Width=60;
        Col=Grid1.Columns.Add("","رصيد");Grid1.Columns[Col].Width=60;
        Col=Grid1.Columns.Add("","العميل");Grid1.Columns[Col].Width=200;
        }
      else
        {
        Col=Grid1.Columns.Add("","Ref");Grid1.Columns[Col].Width=90;
        Col=Grid1.Columns.Add("","Name");Grid1.Columns[Col].Width=190;
        Col=Grid1.Columns.Add("","Qty");Grid1.Columns[Col].Width=60;
        Col=Grid1.Columns.Add("","Stock");Grid1.Columns[Col].Width=60;
        Col=Grid1.Columns.Add("","Customer");Grid1.Columns[Col].Width=200;
        }
      // The third column is the quantity still outstanding, and only lines where it is positive
      // are returned, sorted by item.
      List<List<string>> Res= DataAccess.ExecQuary("select ref,item,qty-done-cqty,payee from sorderd where qty-done-cqty>0 order by item", App.TransName);
      for (int i=1;i<Res.Count;i++)
        {
        // Empty and "0" balances both count as zero, so such lines are skipped; only items with a
        // positive balance produce a row.
        string Bal=Item.GetBalA(Res[i][1]);
        double bl=0;
        if ((Bal!="")&(Bal!="0"))bl=double.Parse(Bal);
        if (bl>0)
          {
          Col=Grid1.Rows.Add();
          // The row Tag keeps the ref so that code reading the grid can find the order line.
          Grid1.Rows[Col].Tag=Res[i][0];
          Item X=Item.GetBySerial(Res[i][1]);
          Grid1.Rows[Col].Cells[0].Value = Res[i][0];
          Grid1.Rows[Col].Cells[1].Value = X.Descx;
          Grid1.Rows[Col].Cells[2].Value = Res[i][2];
          Grid1.Rows[Col].Cells[3].Value = Bal;
          Grid1.Rows[Col].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial="+ SqlLiteral(Res[i][3]), App.DataName);
          }
        }
      }

    /// <summary>
    /// Wraps the value in single quotes and doubles any quote inside; null becomes ''. For example,
    /// ab'c becomes 'ab''c'.
    /// </summary>
    private static string SqlLiteral(string value)
      {
      return "'" + (value ?? "").Replace("'", "''") + "'";
      }

    /// <summary>
    /// Each click handler resets all four highlights, then one Show method stretches only the
    /// clicked button and rebuilds the grid for Date.
    /// </summary>
    private void Duesi_Click(object sender, EventArgs e)
      {
      Duesi.BackgroundImageLayout=ImageLayout.None;
      Duepi.BackgroundImageLayout=ImageLayout.None;
      Duepc.BackgroundImageLayout=ImageLayout.None;
      Duerc.BackgroundImageLayout=ImageLayout.None;
      ShowDsi();
      }

    private void Duepi_Click(object sender, EventArgs e)
      {
      Duesi.BackgroundImageLayout=ImageLayout.None;
      Duepi.BackgroundImageLayout=ImageLayout.None;
      Duepc.BackgroundImageLayout=ImageLayout.None;
      Duerc.BackgroundImageLayout=ImageLayout.None;
      ShowDpi();
      }

    private void Duepc_Click(object sender, EventArgs e)
      {
      Duesi.BackgroundImageLayout=ImageLayout.None;
      Duepi.BackgroundImageLayout=ImageLayout.None;
      Duepc.BackgroundImageLayout=ImageLayout.None;
      Duerc.BackgroundImageLayout=ImageLayout.None;
      ShowDpc();
      }

    private void Duerc_Click(object sender, EventArgs e)
      {
      Duesi.BackgroundImageLayout=ImageLayout.None;
      Duepi.BackgroundImageLayout=ImageLayout.None;
      Duepc.BackgroundImageLayout=ImageLayout.None;
      Duerc.BackgroundImageLayout=ImageLayout.None;
      ShowDrc();
      }

    }// class
  }// ns
