/*
 * Shows, for one customer, what is still to be packed against its type-3 order lines, and lets the
 * user delete packing records. The constructor fills the customer, item and container lists. Go
 * then fills the grid in one of two modes. Summary mode (GetAll, seven columns from ShapGrid)
 * works out pending and still-needed quantities per order line. Detail mode (GetItems, five
 * columns from ShapGridi) lists packing lines and reveals Delete. DelAll reads the packing
 * reference from column 3, which is only there after detail mode, so Go must run with Details
 * checked before Delete is used.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
namespace DorsaLia { 
   public class packpend : Form  {
       private System.Windows.Forms.Panel Cap;
       public System.Windows.Forms.Label label16;
       private System.Windows.Forms.ComboBox Custs;
       private System.Windows.Forms.Label label1;
       private System.Windows.Forms.Button Print;
       private System.Windows.Forms.Button Go;
       private System.Windows.Forms.ComboBox Citems;
       private System.Windows.Forms.Label label2;
       private System.Windows.Forms.CheckBox checkBox1;
       private System.Windows.Forms.ComboBox Conts;
       private System.Windows.Forms.Label label3;
       private System.Windows.Forms.Button Delete;
       private System.Windows.Forms.LinkLabel Cls;
       private System.Windows.Forms.DataGridView grid1;
       /// <summary>
       /// Holds designer-created components so that Dispose can release them together.
       /// </summary>
       private System.ComponentModel.IContainer components = null;

       protected override void Dispose(bool disposing)
       {
           if (disposing && components != null)
           {
               components.Dispose();
           }
           base.Dispose(disposing);
       }

       /// <summary>
       /// Designer layout: every control sits at a fixed position on a borderless form. Labels and
       /// buttons keep Arabic text in Tag beside their English Text. Delete starts hidden, and only
       /// Go and Delete get click handlers here.
       /// </summary>
       private void InitializeComponent()
       {
           System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
           this.Cap = new System.Windows.Forms.Panel();
           this.Cls = new System.Windows.Forms.LinkLabel();
           this.label16 = new System.Windows.Forms.Label();
           this.label1 = new System.Windows.Forms.Label();
           this.checkBox1 = new System.Windows.Forms.CheckBox();
           this.label3 = new System.Windows.Forms.Label();
           this.label2 = new System.Windows.Forms.Label();
           this.Custs = new System.Windows.Forms.ComboBox();
           this.Print = new System.Windows.Forms.Button();
           this.Go = new System.Windows.Forms.Button();
           this.Citems = new System.Windows.Forms.ComboBox();
           this.Conts = new System.Windows.Forms.ComboBox();
           this.Delete = new System.Windows.Forms.Button();
           this.grid1 = new System.Windows.Forms.DataGridView();
           this.Cap.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
           this.SuspendLayout();
           // 
           // Cap
           // 
           this.Cap.BackColor = System.Drawing.Color.DimGray;
           this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
           this.Cap.Controls.Add(this.Cls);
           this.Cap.Controls.Add(this.label16);
           this.Cap.Controls.Add(this.label1);
           this.Cap.Controls.Add(this.checkBox1);
           this.Cap.Controls.Add(this.label3);
           this.Cap.Controls.Add(this.label2);
           this.Cap.Location = new System.Drawing.Point(0, 0);
           this.Cap.Name = "Cap";
           this.Cap.Size = new System.Drawing.Size(731, 544);
           this.Cap.TabIndex = 343;
           // 
           // Cls
           // 
           this.Cls.BackColor = System.Drawing.Color.Transparent;
           this.Cls.LinkColor = System.Drawing.Color.White;
           this.Cls.Location = new System.Drawing.Point(702, 0);
           this.Cls.Name = "Cls";
           this.Cls.Size = new System.Drawing.Size(27, 24);
           this.Cls.TabIndex = 286;
           this.Cls.TabStop = true;
           this.Cls.Text = "x";
           this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
           // 
           // label16
           // 
           this.label16.BackColor = System.Drawing.Color.Transparent;
           this.label16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
           this.label16.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
           this.label16.ForeColor = System.Drawing.Color.White;
           this.label16.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
           this.label16.Location = new System.Drawing.Point(283, -1);
           this.label16.Name = "label16";
           this.label16.Size = new System.Drawing.Size(139, 20);
           this.label16.TabIndex = 253;
           this.label16.Tag = "التعبئة المطلوبة";
           this.label16.Text = "Pending Packing";
           this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
           // 
           // label1
           // 
           this.label1.BackColor = System.Drawing.Color.Transparent;
           this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.label1.ForeColor = System.Drawing.Color.White;
           this.label1.Location = new System.Drawing.Point(30, 35);
           this.label1.Name = "label1";
           this.label1.Size = new System.Drawing.Size(82, 17);
           this.label1.TabIndex = 345;
           this.label1.Tag = "العميل";
           this.label1.Text = "Customer";
           // 
           // checkBox1
           // 
           this.checkBox1.AutoSize = true;
           this.checkBox1.ForeColor = System.Drawing.Color.White;
           this.checkBox1.Location = new System.Drawing.Point(340, 33);
           this.checkBox1.Name = "checkBox1";
           this.checkBox1.Size = new System.Drawing.Size(58, 17);
           this.checkBox1.TabIndex = 351;
           this.checkBox1.Tag = "تفاصيل";
           this.checkBox1.Text = "Details";
           this.checkBox1.UseVisualStyleBackColor = true;
           // 
           // label3
           // 
           this.label3.BackColor = System.Drawing.Color.Transparent;
           this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.label3.ForeColor = System.Drawing.Color.White;
           this.label3.Location = new System.Drawing.Point(30, 63);
           this.label3.Name = "label3";
           this.label3.Size = new System.Drawing.Size(82, 17);
           this.label3.TabIndex = 352;
           this.label3.Tag = "الحاوية";
           this.label3.Text = "Container";
           // 
           // label2
           // 
           this.label2.BackColor = System.Drawing.Color.Transparent;
           this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.label2.ForeColor = System.Drawing.Color.White;
           this.label2.Location = new System.Drawing.Point(30, 91);
           this.label2.Name = "label2";
           this.label2.Size = new System.Drawing.Size(82, 17);
           this.label2.TabIndex = 349;
           this.label2.Tag = "الصنف";
           this.label2.Text = "Item";
           // 
           // Custs
           // 
           this.Custs.BackColor = System.Drawing.Color.Lavender;
           this.Custs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
           this.Custs.FormattingEnabled = true;
           this.Custs.Location = new System.Drawing.Point(118, 33);
           this.Custs.Name = "Custs";
           this.Custs.Size = new System.Drawing.Size(216, 21);
           this.Custs.Sorted = true;
           this.Custs.TabIndex = 348;
           // 
           // Print
           // 
           this.Print.BackColor = System.Drawing.Color.LightSteelBlue;
           this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
           this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
           this.Print.ForeColor = System.Drawing.Color.White;
           this.Print.Location = new System.Drawing.Point(532, 46);
           this.Print.Name = "Print";
           this.Print.Size = new System.Drawing.Size(83, 46);
           this.Print.TabIndex = 347;
           this.Print.Tag = "طباعة";
           this.Print.Text = "Print";
           this.Print.UseVisualStyleBackColor = false;
           // 
           // Go
           // 
           this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
           this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
           this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
           this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
           this.Go.ForeColor = System.Drawing.Color.White;
           this.Go.Location = new System.Drawing.Point(447, 46);
           this.Go.Name = "Go";
           this.Go.Size = new System.Drawing.Size(83, 46);
           this.Go.TabIndex = 346;
           this.Go.Tag = "موافق";
           this.Go.Text = "Go";
           this.Go.UseVisualStyleBackColor = false;
           this.Go.Click += new System.EventHandler(this.Go_Click);
           // 
           // Citems
           // 
           this.Citems.BackColor = System.Drawing.Color.Lavender;
           this.Citems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
           this.Citems.FormattingEnabled = true;
           this.Citems.Location = new System.Drawing.Point(118, 89);
           this.Citems.Name = "Citems";
           this.Citems.Size = new System.Drawing.Size(216, 21);
           this.Citems.Sorted = true;
           this.Citems.TabIndex = 350;
           // 
           // Conts
           // 
           this.Conts.BackColor = System.Drawing.Color.Lavender;
           this.Conts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
           this.Conts.FormattingEnabled = true;
           this.Conts.Location = new System.Drawing.Point(118, 61);
           this.Conts.Name = "Conts";
           this.Conts.Size = new System.Drawing.Size(216, 21);
           this.Conts.Sorted = true;
           this.Conts.TabIndex = 353;
           // 
           // Delete
           // 
           this.Delete.BackColor = System.Drawing.Color.LightSteelBlue;
           this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
           this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
           this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
           this.Delete.ForeColor = System.Drawing.Color.White;
           this.Delete.Location = new System.Drawing.Point(616, 46);
           this.Delete.Name = "Delete";
           this.Delete.Size = new System.Drawing.Size(83, 46);
           this.Delete.TabIndex = 354;
           this.Delete.Tag = "حذف";
           this.Delete.Text = "Delete";
           this.Delete.UseVisualStyleBackColor = false;
           this.Delete.Visible = false;
           this.Delete.Click += new System.EventHandler(this.Delete_Click);
           // 
           // grid1
           // 
           this.grid1.AllowUserToDeleteRows = false;
           this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
           headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
           headerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
           headerStyle.Font = new System.Drawing.Font("Tahoma", 8F);
           headerStyle.ForeColor = System.Drawing.Color.White;
           headerStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
           headerStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
           headerStyle.SelectionForeColor = System.Drawing.Color.Black;
           headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
           this.grid1.ColumnHeadersDefaultCellStyle = headerStyle;
           this.grid1.ColumnHeadersHeight = 40;
           cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           cellStyle.BackColor = System.Drawing.Color.AliceBlue;
           cellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
           cellStyle.ForeColor = System.Drawing.Color.Black;
           cellStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
           cellStyle.SelectionBackColor = System.Drawing.Color.Gainsboro;
           cellStyle.SelectionForeColor = System.Drawing.Color.Black;
           cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
           this.grid1.DefaultCellStyle = cellStyle;
           this.grid1.EnableHeadersVisualStyles = false;
           this.grid1.GridColor = System.Drawing.Color.Gainsboro;
           this.grid1.Location = new System.Drawing.Point(28, 119);
           this.grid1.Name = "grid1";
           rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
           rowHeaderStyle.BackColor = System.Drawing.Color.SlateGray;
           rowHeaderStyle.Font = new System.Drawing.Font("Tahoma", 8F);
           rowHeaderStyle.ForeColor = System.Drawing.Color.White;
           rowHeaderStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
           rowHeaderStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
           rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
           this.grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
           this.grid1.RowHeadersWidth = 30;
           rowsStyle.BackColor = System.Drawing.Color.Lavender;
           rowsStyle.ForeColor = System.Drawing.Color.Black;
           rowsStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
           this.grid1.RowsDefaultCellStyle = rowsStyle;
           this.grid1.RowTemplate.Height = 40;
           this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
           this.grid1.Size = new System.Drawing.Size(674, 398);
           this.grid1.TabIndex = 404;
           this.grid1.Tag = "";
           this.grid1.Text = "dataGridView1";
           // 
           // packpend
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
           this.ClientSize = new System.Drawing.Size(731, 544);
           this.Controls.Add(this.grid1);
           this.Controls.Add(this.Delete);
           this.Controls.Add(this.Conts);
           this.Controls.Add(this.Citems);
           this.Controls.Add(this.Custs);
           this.Controls.Add(this.Print);
           this.Controls.Add(this.Go);
           this.Controls.Add(this.Cap);
           this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
           this.Name = "packpend";
           this.Text = "packpend";
           this.Cap.ResumeLayout(false);
           this.Cap.PerformLayout();
           ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
           this.ResumeLayout(false);
       }

       public packpend() {
           // When App.Lang is 0, the form is switched to right-to-left before the theme is loaded.
           InitializeComponent(); if (App.Lang==0) App.Rtl(this);App.LoadTheme(this);
           // Starts in the summary column layout, which fits what Go shows when Details is
           // unchecked.
           ShapGrid();
           DataBase.FillType(Custs,"5");
           DataBase.FillType(Citems,"2");
           List<List<string>> li=DataAccess.ExecQuary("select ref,descx from cont where flag=0 order by reference desc",App.TransName);
           // Indexing starts at 1, so the first list returned by ExecQuary is skipped, as in every
           // loop over its results in this class.
           for (int i = 1; i < li.Count; i++) {
               Item ii=new Item(li[i][0],li[i][0],li[i][1]);
               Conts.Items.Add(ii);  
            }
           // Selects the first container so that detail mode has one selected by default.
           if (Conts.Items.Count>0) Conts.SelectedIndex=0;
        }
     /// <summary>
     /// Builds the seven summary columns, indices 0 to 6, which GetAll fills by position: item,
     /// ordered, packed, pending, balance, purchase orders and need.
     /// </summary>
     void ShapGrid()
        {
            grid1.Columns.Clear();            
            int c;
            if (App.Lang == 0)
            {
                c = grid1.Columns.Add("", "الصنف"); grid1.Columns[c].Width = 180;
                c = grid1.Columns.Add("", "المطلوب"); grid1.Columns[c].Width = 70;
                c = grid1.Columns.Add("", "معبأ"); grid1.Columns[c].Width = 70;
                c = grid1.Columns.Add("", "باقي"); grid1.Columns[c].Width = 70;
                c = grid1.Columns.Add("", "رصيد"); grid1.Columns[c].Width = 70;
                c = grid1.Columns.Add("", "شراء"); grid1.Columns[c].Width = 70;
                c = grid1.Columns.Add("", "مطلوب"); grid1.Columns[c].Width = 70;
            }
            else
            {
                c = grid1.Columns.Add("", "Item"); grid1.Columns[c].Width = 180;
                c = grid1.Columns.Add("", "Order"); grid1.Columns[c].Width = 70;
                c = grid1.Columns.Add("", "Packed"); grid1.Columns[c].Width = 70;
                c = grid1.Columns.Add("", "Pending"); grid1.Columns[c].Width = 70;
                c = grid1.Columns.Add("", "Balance"); grid1.Columns[c].Width = 70;
                c = grid1.Columns.Add("", "P.Orders"); grid1.Columns[c].Width = 70;
                c = grid1.Columns.Add("", "Need Ord"); grid1.Columns[c].Width = 70;
                
               
            }
        }
       /// <summary>
       /// Builds the five detail columns. Column 3 holds the packing reference that DelAll reads
       /// back, and column 4 holds the ref of its packs header.
       /// </summary>
       void ShapGridi()
       {
           grid1.Columns.Clear();
           int c;
           if (App.Lang == 0)
           {
               c = grid1.Columns.Add("", "الصنف"); grid1.Columns[c].Width = 180;
               c = grid1.Columns.Add("", "المطلوب"); grid1.Columns[c].Width = 70;
               c = grid1.Columns.Add("", "معبأ"); grid1.Columns[c].Width = 70;
               c = grid1.Columns.Add("", "مسلسل"); grid1.Columns[c].Width = 70;
               c = grid1.Columns.Add("", "رقم"); grid1.Columns[c].Width = 70;       

           }
           else
           {
               c = grid1.Columns.Add("", "Item"); grid1.Columns[c].Width = 180;
               c = grid1.Columns.Add("", "Order"); grid1.Columns[c].Width = 70;
               c = grid1.Columns.Add("", "Packed"); grid1.Columns[c].Width = 70;
               c = grid1.Columns.Add("", "Serial"); grid1.Columns[c].Width = 70;
               c = grid1.Columns.Add("", "Reference"); grid1.Columns[c].Width = 70;               
           }
       }
       private void  Go_Click(object sender,EventArgs e) {
           Delete.Visible =false ;
           // Rows are cleared first, so with no customer selected the grid stays empty and keeps
           // its previous columns.
           grid1.Rows.Clear();
           this.Cursor=Cursors.WaitCursor;     
           if (Custs.SelectedItem!=null ) {  if (checkBox1.Checked ) GetItems(); else GetAll(); }
           this.Cursor=Cursors.Default;
        }
       void  GetItems()
       {
           // Delete becomes visible only here, so it is offered only when column 3 holds packing
           // references.
           Delete.Visible = true;
           ShapGridi();
           if (Conts.SelectedItem != null & Citems.SelectedItem != null & Conts.SelectedItem != null)
           {
               Item s = (Item)Conts.SelectedItem;
               Item c = (Item)Custs.SelectedItem;
               Item d = (Item)Citems.SelectedItem;
               string cont = s.Ref;
                 // Selects the packsd lines matching the chosen container, customer and item.
                 List<List<string>> li=DataAccess.ExecQuary("select item,ordref,qty,reference from packsd where cont="+cont+" and payee="+c.Serial +" and item="+d.Serial +"",App.TransName);
               for (int i = 1; i < li.Count; i++)
               {
                   int r = grid1.Rows.Add();	
                   grid1.Rows[r].Cells[0].Value=DataAccess.ExecVal("select description from accounts where serial="+li[i][0],App.DataName);
                   // Ordered quantity is looked up from the type-3 order line that the packing
                   // line points to via ordref.
                   grid1.Rows[r].Cells[1].Value=DataAccess.ExecVal("select qty from ordersd where typed=3 and reference="+li[i][1] +" and item="+li[i][0],App.TransName );
                   grid1.Rows[r].Cells[2].Value = li[i][2];
                   grid1.Rows[r].Cells[3].Value = li[i][3];
                   grid1.Rows[r].Cells[4].Value = DataAccess.ExecVal("select ref from packs where reference="+li[i][3],App.TransName );
           
               }                    
           }
         
               
       }
       void  GetAll()
       {
           ShapGrid();
           Item c = (Item)Custs.SelectedItem;
           // Only order lines with something left, where qty minus done minus cqty is above zero,
           // are listed.
           List<List<string>> li = DataAccess.ExecQuary("select item,qty,reference from ordersd where typed=3 and payee=" + c.Serial + " and qty-done-cqty>0", App.TransName);
               for (int i = 1; i < li.Count; i++)
               {
                   int r = grid1.Rows.Add();
                   grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select description from accounts where serial=" + li[i][0], App.DataName);
                   grid1.Rows[r].Cells[1].Value = li[i][1];
                   string q = DataAccess.ExecVal("select sum(qty) from packsd where item=" + li[i][0] + " and ordref=" + li[i][2], App.TransName);
                   // An empty sum, meaning no packsd lines for this item and order, counts as zero
                   // packed.
                   if (q=="") q="0";
                   grid1.Rows[r].Cells[2].Value = q;
                   double pen = double.Parse(li[i][1]) - double.Parse(grid1.Rows[r].Cells[2].Value.ToString());
                   grid1.Rows[r].Cells[3].Value = pen.ToString();
                   grid1.Rows[r].Cells[4].Value = Item.GetBal(li[i][0]);
                   grid1.Rows[r].Cells[5].Value = DataAccess.ExecVal("select sum(qty-done-cqty) from ordersd where typed=1 and item="+li[i][0], App.TransName);
                   if (grid1.Rows[r].Cells[4].Value.ToString()=="")  grid1.Rows[r].Cells[4].Value="0"; 
                   if (grid1.Rows[r].Cells[5].Value.ToString()=="") grid1.Rows[r].Cells[5].Value="0";
                   // Need is pending minus stock balance minus open purchase quantity, floored at
                   // zero. For example, ordered 10 and packed 4 give pending 6; with balance 2 and
                   // 1 on purchase, need is 3; with balance 8 it would be -4, shown as 0.
                   double need =pen- double.Parse(grid1.Rows[r].Cells[4].Value.ToString())-double.Parse(grid1.Rows[r].Cells[5].Value.ToString());
                   if(need<0) need=0;
                   grid1.Rows[r].Cells[6].Value=need.ToString();
               }
       }
       /// <summary>
       /// For each listed packing reference, this gives the packed quantity back to its order lines
       /// and then removes the packing. Detail lines are read before any delete, because their
       /// quantities are needed to adjust ordersd.done.
       /// </summary>
       void DelAll()
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].IsNewRow) continue;
                string reference;
                // Rows whose column 3 is not a plain number are skipped, and the normalised number
                // is what goes into the SQL text.
                if (!TryNum(grid1.Rows[i].Cells[3].Value.ToString(), out reference)) continue;
                List<List<string>> li = DataAccess.ExecQuary("select item,qty,ordref from packsd where reference="+reference,App.TransName);
                for (int r= 1; r < li.Count; r++)
                {
                    string item, qty, ordref;
                    if (!TryNum(li[r][0], out item) || !TryNum(li[r][1], out qty) || !TryNum(li[r][2], out ordref)) continue;
                    // Subtracts the packed quantity from done on the matching type-3 order line,
                    // so GetAll counts it as pending again.
                    DataAccess.Exec("update ordersd set done=done-(" + qty +") where typed=3 and item=" + item + " and reference=" + ordref, App.TransName);
                }
                DataAccess.Exec("delete from packs where reference="+reference ,App.TransName);
                DataAccess.Exec("delete from packsd where reference=" + reference, App.TransName);
            }                
        }
      
       /// <summary>
       /// Accepts optional surrounding spaces, a leading sign and a decimal point, read in
       /// invariant culture. " 12.50 " gives "12.50", while "1,200" or null gives false with num
       /// set to null.
       /// </summary>
       private static bool TryNum(string v, out string num)
       {
           decimal d;
           bool ok = decimal.TryParse(v, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d);
           num = ok ? d.ToString(CultureInfo.InvariantCulture) : null;
           return ok;
       }

       private void  Delete_Click(object sender,EventArgs e) {           
           DialogResult res = MessageBox.Show("Are You Sure", "", MessageBoxButtons.YesNo);
               // Deletion runs only on Yes. The grid is not refreshed afterwards.
               if (res.ToString() == "Yes") DelAll();
        }

       
    }
}
