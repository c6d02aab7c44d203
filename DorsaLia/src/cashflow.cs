/*
 * Shows a twelve-month cash flow grid in two modes and moves its figures to and from the forecost
 * table. ShapGrid builds a fixed 15-row layout whose row indexes double as forecost serial
 * numbers: rows 1–4 are receipt lines and rows 8–11 are payment lines, so every loader and saver
 * addresses cells by fixed index. The Entry button sets Function to 0, where GetForecost loads
 * stored forecasts and SaveForecost writes them back. The Report button sets it to 1, where GetRep
 * fills rows from Twelve.GetCashFlow and computes totals, monthly net and a running balance. Go
 * dispatches on Function, and switching modes rebuilds the grid, discarding its values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace DorsaLia
{
  public class cashflow: System.Windows.Forms.Form
  {

    /// <summary>
    /// Column 0 holds the row label and columns 1–12 hold months 1–12 in order, so month index b
    /// (0-based) is always cell b+1.
    /// </summary>
    private System.Windows.Forms.DataGridView grid1; 

    private System.Windows.Forms.Panel Cap;
    private System.Windows.Forms.Label Head; 
    private System.Windows.Forms.LinkLabel Cls;
    private System.Windows.Forms.Button tb2;
    private System.Windows.Forms.Button tb1;
    private System.Windows.Forms.Button Save;
    private System.Windows.Forms.Button Go;
    private System.Windows.Forms.Button Print;
    private Label label1;
    private Label label2;
    /// <summary>
    /// 0 selects entry mode and any other value selects report mode. It starts at 1, so Go runs
    /// GetRep until a mode button is clicked.
    /// </summary>
    public int Function=1;
    private System.ComponentModel.IContainer components = null;

    public cashflow()
    {
      InitializeComponent();
      // ShapGrid picks Arabic labels under the same Lang==0 test, so right-to-left layout and
      // Arabic text always come together.
      if(App.Lang==0)App.Rtl(this); 
      App.LoadTheme(this);
      // The grid must be built here because Go_Click and the load and save methods index rows 0–14
      // directly and would fail on an empty grid.
      ShapGrid();
      tb1.Click += new EventHandler(tbclick);
      tb2.Click += new EventHandler(tbclick);
    }
    /// <summary>
    /// Shared handler for both mode buttons; it tells them apart by control Name, so any sender
    /// other than tb1 is treated as the Report button.
    /// </summary>
    private void tbclick(object sender, EventArgs e)
    {
      tb1.BackgroundImageLayout = ImageLayout.None;
      tb2.BackgroundImageLayout = ImageLayout.None;      
      Button b = (Button)sender;
      if(b.Name=="tb1")
      {
         Function=0;
         tb1.BackColor = Color.FromArgb(41,64,73);
         tb2.BackColor = Color.SlateGray;
         Save.Visible =true;
      }
      else
      {
         Function=1;
         tb2.BackColor = Color.FromArgb(41,64,73);
         tb1.BackColor = Color.SlateGray; 
         Save.Visible =false;
      }
      // Rebuilding clears every cell, so figures typed in entry mode and not saved are lost when
      // the user switches modes.
      ShapGrid();
      b.BackgroundImageLayout = ImageLayout.Stretch;
    }

    /// <summary>
    /// Rows are added in a fixed order that gives indexes 0 receipts header, 1–4 receipt lines, 5
    /// receipt total, 6 blank separator, 7 payments header, 8–11 payment lines, 12 payment total,
    /// 13 separator, 14 net. GetRep and the forecost methods depend on these exact positions.
    /// </summary>
    private void ShapGrid()
    {
       grid1.Columns.Clear();
      int n;
      if(App.Lang==0)
      { 
          n = grid1.Columns.Add("","الوصف");
          grid1.Columns[n].Width = 200;
      }
      else
      { 
          n = grid1.Columns.Add("","Description");
          grid1.Columns[n].Width = 200;     
      }

      for (int i = 1; i < 13; i++)
      {
        n = grid1.Columns.Add("",App.GetlMonthDesc(i));
        grid1.Columns[n].Width = 70;
      }


      if(App.Lang==0)
      {
        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "المقبوضات";

        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "مبيعات نقدية";

        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "مبيعات آجلة";

        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "إيرادات";

        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "شيكات قبض";


        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "إجمالي";

        // Unlabelled separator row; only its background colour is set.
        n = grid1.Rows.Add();
        grid1.Rows[n].DefaultCellStyle.BackColor = Color.SlateGray;

        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "المدفوعات";

        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "مشتريات نقدية";

        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "مشتريات آجلة";

        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "مصروفات";
        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "شيكات دفغ";
        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "إجمالي";
        n = grid1.Rows.Add();
        grid1.Rows[n].DefaultCellStyle.BackColor = Color.SlateGray;
        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "صافي"; 
      }
      else
      {
        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "Recievables";

        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "Cash Sales";

        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "Credit Sales";

        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "Income";

        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "Recievable Cheques";


        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "Total";

        n = grid1.Rows.Add();
        grid1.Rows[n].DefaultCellStyle.BackColor = Color.SlateGray;

        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "Payables";

        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "Cash Purchases";

        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "Credit Purchases";

        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "Expenses";
        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "Payable Cheques";
        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "Total";
        n = grid1.Rows.Add();
        grid1.Rows[n].DefaultCellStyle.BackColor = Color.SlateGray;
        n = grid1.Rows.Add();
        grid1.Rows[n].Cells[0].Value = "Net"; 
      }

 
    }

    /// <summary>
    /// Loads stored forecast rows into the grid, one query per serial, using the serial as the grid
    /// row index.
    /// </summary>
    public void GetForecost()
    {
       int j = 1;
       List<List<string>> L;
       for (; j < 5; j++)
       {
          L =DataAccess.ExecQuary("select m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12 from forecost where serial="+j.ToString(),App.TransName);
          // Only the second entry of the result (index 1) is read. When fewer than two entries
          // come back, that grid row keeps whatever it already shows.
          if (L.Count>1)
          {
             for (int b = 0; b < 12; b++)
             {
                grid1.Rows[j].Cells[b+1].Value=L[1][b];
             }
          }
       }

      // Skips rows 5–7, which hold the receipt total, the separator and the payments header.
      j = 8;
       for (; j < 12; j++)
       {
          L =DataAccess.ExecQuary("select m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12 from forecost where serial="+j.ToString(),App.TransName);
          if (L.Count>1)
          {
             for (int b = 0; b < 12; b++)
             {
                grid1.Rows[j].Cells[b+1].Value=L[1][b];
             }
          }
       }

    }

    /// <summary>
    /// Builds a delete-then-insert pair for each of the eight line rows, so each serial ends with
    /// exactly one stored row holding all twelve months.
    /// </summary>
    public void SaveForecost()
    {
       string S="",St;
       List<string> Screen = new List<string>();
       int j = 1;
       for (; j < 5; j++)
       {
          Screen.Add("delete from forecost where serial="+j.ToString());
          S = "insert into forecost(serial,m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12) values("+j.ToString();
          for (int b = 0; b < 12; b++)
          {
             // Empty, null or unparseable cells are stored as 0 rather than skipped, so each
             // insert always has 13 values.
             St = "0";
             if (grid1.Rows[j].Cells[b + 1].Value != null)
             {
                if (grid1.Rows[j].Cells[b + 1].Value.ToString() != "")
                {
                    double d;
                    // Parsing uses the invariant culture with Float style. For example, "1.5"
                    // saves as 1.5 and "1e3" saves as 1000, while "1,5" fails and saves as 0.
                    if (double.TryParse(grid1.Rows[j].Cells[b + 1].Value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                        St = d.ToString(CultureInfo.InvariantCulture);
                }
             }
             S=S+","+St;
          } 
          S=S+")";
          Screen.Add(S);       
       }

      j = 8;
       for (; j < 12; j++)
       {
          Screen.Add("delete from forecost where serial="+j.ToString());
          S = "insert into forecost(serial,m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12) values("+j.ToString();
          for (int b = 0; b < 12; b++)
          {
             St = "0";
             if (grid1.Rows[j].Cells[b + 1].Value != null)
             {
                if (grid1.Rows[j].Cells[b + 1].Value.ToString() != "")
                {
                    double d;
                    if (double.TryParse(grid1.Rows[j].Cells[b + 1].Value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                        St = d.ToString(CultureInfo.InvariantCulture);
                }
             }
             S=S+","+St;
          } 
          S=S+")";
          Screen.Add(S);       
       }

       // All sixteen statements are handed over in one call, in delete/insert order per serial.
       DataAccess.Exec(Screen,App.TransName);
    }

    /// <summary>
    /// Fills the line rows from Twelve.GetCashFlow, then writes per-month totals to rows 5 and 12,
    /// net to row 14 and an opening balance to row 0.
    /// </summary>
    public void GetRep()
    {
       List<double> r = new List<double>();
       for (int i = 0; i <12; i++)r.Add(0);

       int j = 1;
       List<Twelve> T;
       for (; j < 5; j++)
       {
          T=Twelve.GetCashFlow(j.ToString());
          for (int b = 1; b <13; b++)
          {
            // Per month, a nonzero T[1] is shown plainly. Otherwise a nonzero T[0] is shown in
            // light green, matching the Forecast legend. Otherwise a nonzero T[2] is shown in
            // light pink, matching the Previous Year legend. A month where all three are zero is
            // left unwritten and adds nothing to the total.
            if (T[1].Months[b - 1] != 0)
            {
               grid1.Rows[j].Cells[b].Value =T[1].Months[b - 1].ToString(App.Format);
               r[b-1] = r[b-1] + T[1].Months[b - 1];
            }
            else
            {
               if (T[0].Months[b - 1] != 0)
               {
                  grid1.Rows[j].Cells[b].Value =T[0].Months[b - 1].ToString(App.Format);
                  r[b-1] = r[b-1] + T[0].Months[b - 1];
                  grid1.Rows[j].Cells[b].Style.BackColor = Color.LightGreen;
               }
               else
               { 
                  if (T[2].Months[b - 1] != 0)
                  {
                    grid1.Rows[j].Cells[b].Value =T[2].Months[b - 1].ToString(App.Format);
                    r[b-1] = r[b-1] + T[2].Months[b - 1];
                    grid1.Rows[j].Cells[b].Style.BackColor = Color.LightPink;                    
                  }
               }
            }
          }
       }

       // The receipt total row gets the sum of whichever value was chosen for each line, month by
       // month.
       for (int b = 1; b <13; b++)
       {
         grid1.Rows[5].Cells[b].Value =r[b-1].ToString(App.Format);
       }

       List<double> P = new List<double>();
       for (int i = 0; i <12; i++)P.Add(0);

       j = 8;
       for (; j < 12; j++)
       {
          T=Twelve.GetCashFlow(j.ToString());
          for (int b = 1; b <13; b++)
          {
            if (T[1].Months[b - 1] != 0)
            {
               grid1.Rows[j].Cells[b].Value =T[1].Months[b - 1].ToString(App.Format);
               P[b-1] = P[b-1] + T[1].Months[b - 1];
            }
            else
            {
               if (T[0].Months[b - 1] != 0)
               {
                  grid1.Rows[j].Cells[b].Value =T[0].Months[b - 1].ToString(App.Format);
                  P[b-1] = P[b-1] + T[0].Months[b - 1];
                  grid1.Rows[j].Cells[b].Style.BackColor = Color.LightGreen;
               }
               else
               { 
                  if (T[2].Months[b - 1] != 0)
                  {
                  grid1.Rows[j].Cells[b].Value =T[2].Months[b - 1].ToString(App.Format);
                  P[b-1] = P[b-1] + T[2].Months[b - 1];
                    grid1.Rows[j].Cells[b].Style.BackColor = Color.LightPink;                    
                  }
               }
            }
          }
       }

       for (int b = 1; b <13; b++)
       {
         grid1.Rows[12].Cells[b].Value =P[b-1].ToString(App.Format);
       }

       // Row 0 shows the balance before each month's net, and row 14 shows that month's net. For
       // example, with receipts 100, 50 and payments 30, 80, row 0 reads 0, 70 and row 14 reads
       // 70, -30. A third month would open at 40.
       double T1 = 0;
       for (int b = 1; b <13; b++)
       {
         grid1.Rows[0].Cells[b].Value =T1.ToString(App.Format);
         T1 = T1+r[b-1]-P[b-1];
         grid1.Rows[14].Cells[b].Value =(r[b-1]-P[b-1]).ToString(App.Format);
       }       

    }



   /// <summary>
   /// The wait cursor covers the database reads, which can be slow because each loader queries row
   /// by row.
   /// </summary>
   private void Go_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      if(Function==0)
        GetForecost();  
      else
        GetRep();
      this.Cursor = Cursors.Default;        
    }

    
    /// <summary>
    /// Reachable only in entry mode, since tbclick shows the Save button only when Function is 0.
    /// </summary>
    private void Save_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      SaveForecost();
      this.Cursor = Cursors.Default;       
    }




    /// <summary>
    /// Releases designer-created components before the base form disposes its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        this.grid1 = new System.Windows.Forms.DataGridView();
        this.Cap = new System.Windows.Forms.Panel();
        this.Cls = new System.Windows.Forms.LinkLabel();
        this.Head = new System.Windows.Forms.Label();
        this.tb2 = new System.Windows.Forms.Button();
        this.tb1 = new System.Windows.Forms.Button();
        this.Save = new System.Windows.Forms.Button();
        this.Go = new System.Windows.Forms.Button();
        this.Print = new System.Windows.Forms.Button();
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
        this.Cap.SuspendLayout();
        this.SuspendLayout();
        // 
        // grid1
        // 
        this.grid1.AllowUserToAddRows = false;
        this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
        dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.grid1.ColumnHeadersHeight = 40;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.Color.Lavender;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
        this.grid1.EnableHeadersVisualStyles = false;
        this.grid1.Location = new System.Drawing.Point(23, 78);
        this.grid1.Name = "grid1";
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = System.Drawing.Color.SlateGray;
        dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
        dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.SteelBlue;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        this.grid1.RowHeadersVisible = false;
        this.grid1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
        dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
        dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SteelBlue;
        this.grid1.RowsDefaultCellStyle = dataGridViewCellStyle4;
        this.grid1.RowTemplate.Height = 40;
        this.grid1.Size = new System.Drawing.Size(855, 608);
        this.grid1.TabIndex = 360;
        this.grid1.Tag = "";
        this.grid1.Text = "dataGridView1";
        // 
        // Cap
        // 
        this.Cap.BackColor = System.Drawing.Color.Transparent;
        this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Cap.Controls.Add(this.Cls);
        this.Cap.Controls.Add(this.Head);
        this.Cap.Location = new System.Drawing.Point(0, 0);
        this.Cap.Name = "Cap";
        this.Cap.Size = new System.Drawing.Size(901, 705);
        this.Cap.TabIndex = 361;
        // 
        // Cls
        // 
        this.Cls.BackColor = System.Drawing.Color.Transparent;
        this.Cls.LinkColor = System.Drawing.Color.White;
        this.Cls.Location = new System.Drawing.Point(876, 0);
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
        this.Head.Location = new System.Drawing.Point(356, 2);
        this.Head.Name = "Head";
        this.Head.Size = new System.Drawing.Size(189, 16);
        this.Head.TabIndex = 12;
        this.Head.Tag = "كشف التدفقات النقدية";
        this.Head.Text = "Cash Flow Statement";
        this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // tb2
        // 
        this.tb2.BackColor = System.Drawing.Color.SlateGray;
        this.tb2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.tb2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
        this.tb2.FlatAppearance.BorderSize = 0;
        this.tb2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
        this.tb2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
        this.tb2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.tb2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tb2.ForeColor = System.Drawing.Color.White;
        this.tb2.Location = new System.Drawing.Point(146, 35);
        this.tb2.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
        this.tb2.Name = "tb2";
        this.tb2.Size = new System.Drawing.Size(119, 41);
        this.tb2.TabIndex = 485;
        this.tb2.Tag = "تقرير";
        this.tb2.Text = "Report";
        this.tb2.UseVisualStyleBackColor = false;
        // 
        // tb1
        // 
        this.tb1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(64)))), ((int)(((byte)(73)))));
        this.tb1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.tb1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
        this.tb1.FlatAppearance.BorderSize = 0;
        this.tb1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
        this.tb1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
        this.tb1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.tb1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tb1.ForeColor = System.Drawing.Color.White;
        this.tb1.Location = new System.Drawing.Point(23, 35);
        this.tb1.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
        this.tb1.Name = "tb1";
        this.tb1.Size = new System.Drawing.Size(119, 41);
        this.tb1.TabIndex = 484;
        this.tb1.Tag = "تسجيل";
        this.tb1.Text = "Entry";
        this.tb1.UseVisualStyleBackColor = false;
        // 
        // Save
        // 
        this.Save.BackColor = System.Drawing.Color.MediumPurple;
        this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Save.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.Save.ForeColor = System.Drawing.Color.White;
        this.Save.Location = new System.Drawing.Point(625, 29);
        this.Save.Name = "Save";
        this.Save.Size = new System.Drawing.Size(83, 46);
        this.Save.TabIndex = 486;
        this.Save.Tag = "حفظ";
        this.Save.Text = "Save";
        this.Save.UseVisualStyleBackColor = false;
        this.Save.Visible = false;
        this.Save.Click += new System.EventHandler(this.Save_Click);
        // 
        // Go
        // 
        this.Go.BackColor = System.Drawing.Color.MediumPurple;
        this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Go.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.Go.ForeColor = System.Drawing.Color.White;
        this.Go.Location = new System.Drawing.Point(710, 29);
        this.Go.Name = "Go";
        this.Go.Size = new System.Drawing.Size(83, 46);
        this.Go.TabIndex = 487;
        this.Go.Tag = "موافق";
        this.Go.Text = "Go";
        this.Go.UseVisualStyleBackColor = false;
        this.Go.Click += new System.EventHandler(this.Go_Click);
        // 
        // Print
        // 
        this.Print.BackColor = System.Drawing.Color.MediumPurple;
        this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Print.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.Print.ForeColor = System.Drawing.Color.White;
        this.Print.Location = new System.Drawing.Point(795, 29);
        this.Print.Name = "Print";
        this.Print.Size = new System.Drawing.Size(83, 46);
        this.Print.TabIndex = 488;
        this.Print.Tag = "طباعة";
        this.Print.Text = "Print";
        this.Print.UseVisualStyleBackColor = false;
        // 
        // label1
        // 
        this.label1.BackColor = System.Drawing.Color.LightGreen;
        this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.label1.ForeColor = System.Drawing.Color.Maroon;
        this.label1.Location = new System.Drawing.Point(312, 45);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(98, 24);
        this.label1.TabIndex = 489;
        this.label1.Tag = "مخطط";
        this.label1.Text = "Forecast";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label2
        // 
        this.label2.BackColor = System.Drawing.Color.LightPink;
        this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.label2.ForeColor = System.Drawing.Color.Maroon;
        this.label2.Location = new System.Drawing.Point(416, 44);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(122, 24);
        this.label2.TabIndex = 490;
        this.label2.Tag = "العام الماضي";
        this.label2.Text = "Previous Yesr";
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cashflow
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
        this.ClientSize = new System.Drawing.Size(905, 709);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.Print);
        this.Controls.Add(this.Go);
        this.Controls.Add(this.Save);
        this.Controls.Add(this.tb2);
        this.Controls.Add(this.tb1);
        this.Controls.Add(this.grid1);
        this.Controls.Add(this.Cap);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "cashflow";
        this.Text = "cashflow";
        ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
        this.Cap.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion



  }
}
