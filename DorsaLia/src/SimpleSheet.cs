/*
 * Builds an income-sheet window. The constructor lays out the form, picks the user whose figures
 * are shown and calls LoadData. LoadData sums opening stock, purchases, purchase returns, closing
 * stock, sales and expenses from the database, then writes each total and the derived cost of
 * sales, gross profit and net profit into the labels on the left panel. It first turns the user's
 * usetypes rows into SQL filter fragments held in four string fields, which later queries and
 * GetExpenseItem append. Each panel button rebuilds the grid's columns and fills one row per item
 * or payee, and choosing another user through Cuser reruns LoadData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace DorsaLia
{
  /// <summary>
  /// Figures are recomputed from the database on every LoadData call; between calls the form keeps
  /// only the four filter strings and the label texts.
  /// </summary>
  public class SimpleSheet : Form
	{
	 private System.Windows.Forms.Panel Cap;
   private System.Windows.Forms.Panel panel1;
   /// <summary>
   /// The value labels on panel1, from StartStock down to NProfit, are written only by LoadData,
   /// where a local double NProfit shadows this field, hence this.NProfit there.
   /// </summary>
   private System.Windows.Forms.Label NProfit;
   private System.Windows.Forms.Label Expenses;
   private System.Windows.Forms.Label GProfit;
   private System.Windows.Forms.Label Sales;
   private System.Windows.Forms.Label Cost;
   private System.Windows.Forms.Label CurStock;
   private System.Windows.Forms.Label PurchaseRets;
   private System.Windows.Forms.Label Purchases;
   private System.Windows.Forms.Button Profit;
   private System.Windows.Forms.Button Expensesb;
   private System.Windows.Forms.Button GrossProfit;
   private System.Windows.Forms.Button Salesb;
   private System.Windows.Forms.Button SalesCost;
   private System.Windows.Forms.Button CurStockb;
   private System.Windows.Forms.Button button3;
   private System.Windows.Forms.Button Purchaseb;
   private System.Windows.Forms.Label StartStock;
   private System.Windows.Forms.Button StartStockx;
   private System.Windows.Forms.Label label17;
   private System.Windows.Forms.DataGridView Grid1;
   private System.Windows.Forms.LinkLabel Cls;
   private System.Windows.Forms.Label label1;
   /// <summary>
   /// Candidate users from App.GetIds("13"), filled once in the constructor and handed to the
   /// Choices dialog on every Cuser click.
   /// </summary>
   List<Item> Users;
   /// <summary>
   /// Its Tag holds the serial of the user whose figures LoadData filters by, and its Text shows
   /// that user's descx.
   /// </summary>
   private Button Cuser;

		 /// <summary>
		 /// Disposes the components container when one exists, then lets the base form dispose its
		 /// controls.
		 /// </summary>
		 protected override void Dispose(bool disposing)
		 {
		  if (disposing && (components != null)) 
		  {components.Dispose();} base.Dispose(disposing);}
		 /// <summary>
		 /// Layout setup: every value label starts as "-", Grid1 is read-only with no user-added
		 /// rows, and Cuser.Tag starts as an empty string rather than null, which matters to the
		 /// null check in LoadData.
		 /// </summary>
		 private void InitializeComponent()
		  { System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Cuser = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.NProfit = new System.Windows.Forms.Label();
            this.Expenses = new System.Windows.Forms.Label();
            this.GProfit = new System.Windows.Forms.Label();
            this.Sales = new System.Windows.Forms.Label();
            this.Cost = new System.Windows.Forms.Label();
            this.CurStock = new System.Windows.Forms.Label();
            this.PurchaseRets = new System.Windows.Forms.Label();
            this.Purchases = new System.Windows.Forms.Label();
            this.Profit = new System.Windows.Forms.Button();
            this.Expensesb = new System.Windows.Forms.Button();
            this.GrossProfit = new System.Windows.Forms.Button();
            this.Salesb = new System.Windows.Forms.Button();
            this.SalesCost = new System.Windows.Forms.Button();
            this.CurStockb = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.Purchaseb = new System.Windows.Forms.Button();
            this.StartStock = new System.Windows.Forms.Label();
            this.StartStockx = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.Controls.Add(this.Cuser);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Location = new System.Drawing.Point(-2, 1);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(796, 539);
            this.Cap.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(499, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 20);
            this.label1.TabIndex = 442;
            this.label1.Tag = "المركز";
            this.label1.Text = "Center";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Cuser
            // 
            this.Cuser.BackColor = System.Drawing.Color.Silver;
            this.Cuser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cuser.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Cuser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.Cuser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cuser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cuser.ForeColor = System.Drawing.Color.Black;
            this.Cuser.Location = new System.Drawing.Point(599, 29);
            this.Cuser.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.Cuser.Name = "Cuser";
            this.Cuser.Size = new System.Drawing.Size(165, 25);
            this.Cuser.TabIndex = 443;
            this.Cuser.Tag = "";
            this.Cuser.UseVisualStyleBackColor = false;
            this.Cuser.Click += new System.EventHandler(this.Cuser_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(768, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(25, 24);
            this.Cls.TabIndex = 440;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle6;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(284, 56);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Courier New", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(484, 455);
            this.Grid1.TabIndex = 439;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.NProfit);
            this.panel1.Controls.Add(this.Expenses);
            this.panel1.Controls.Add(this.GProfit);
            this.panel1.Controls.Add(this.Sales);
            this.panel1.Controls.Add(this.Cost);
            this.panel1.Controls.Add(this.CurStock);
            this.panel1.Controls.Add(this.PurchaseRets);
            this.panel1.Controls.Add(this.Purchases);
            this.panel1.Controls.Add(this.Profit);
            this.panel1.Controls.Add(this.Expensesb);
            this.panel1.Controls.Add(this.GrossProfit);
            this.panel1.Controls.Add(this.Salesb);
            this.panel1.Controls.Add(this.SalesCost);
            this.panel1.Controls.Add(this.CurStockb);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.Purchaseb);
            this.panel1.Controls.Add(this.StartStock);
            this.panel1.Controls.Add(this.StartStockx);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Location = new System.Drawing.Point(31, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(247, 482);
            this.panel1.TabIndex = 1;
            // 
            // NProfit
            // 
            this.NProfit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.NProfit.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NProfit.ForeColor = System.Drawing.Color.Maroon;
            this.NProfit.Location = new System.Drawing.Point(149, 432);
            this.NProfit.Name = "NProfit";
            this.NProfit.Size = new System.Drawing.Size(88, 41);
            this.NProfit.TabIndex = 407;
            this.NProfit.Tag = "-";
            this.NProfit.Text = "-";
            this.NProfit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Expenses
            // 
            this.Expenses.BackColor = System.Drawing.Color.DimGray;
            this.Expenses.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Expenses.ForeColor = System.Drawing.Color.White;
            this.Expenses.Location = new System.Drawing.Point(149, 378);
            this.Expenses.Name = "Expenses";
            this.Expenses.Size = new System.Drawing.Size(88, 41);
            this.Expenses.TabIndex = 406;
            this.Expenses.Tag = "-";
            this.Expenses.Text = "-";
            this.Expenses.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GProfit
            // 
            this.GProfit.BackColor = System.Drawing.Color.DimGray;
            this.GProfit.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GProfit.ForeColor = System.Drawing.Color.White;
            this.GProfit.Location = new System.Drawing.Point(149, 332);
            this.GProfit.Name = "GProfit";
            this.GProfit.Size = new System.Drawing.Size(88, 41);
            this.GProfit.TabIndex = 405;
            this.GProfit.Tag = "-";
            this.GProfit.Text = "-";
            this.GProfit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Sales
            // 
            this.Sales.BackColor = System.Drawing.Color.DimGray;
            this.Sales.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sales.ForeColor = System.Drawing.Color.White;
            this.Sales.Location = new System.Drawing.Point(149, 223);
            this.Sales.Name = "Sales";
            this.Sales.Size = new System.Drawing.Size(88, 41);
            this.Sales.TabIndex = 404;
            this.Sales.Tag = "-";
            this.Sales.Text = "-";
            this.Sales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cost
            // 
            this.Cost.BackColor = System.Drawing.Color.DimGray;
            this.Cost.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cost.ForeColor = System.Drawing.Color.White;
            this.Cost.Location = new System.Drawing.Point(149, 271);
            this.Cost.Name = "Cost";
            this.Cost.Size = new System.Drawing.Size(88, 41);
            this.Cost.TabIndex = 403;
            this.Cost.Tag = "-";
            this.Cost.Text = "-";
            this.Cost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurStock
            // 
            this.CurStock.BackColor = System.Drawing.Color.DimGray;
            this.CurStock.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurStock.ForeColor = System.Drawing.Color.White;
            this.CurStock.Location = new System.Drawing.Point(149, 164);
            this.CurStock.Name = "CurStock";
            this.CurStock.Size = new System.Drawing.Size(88, 41);
            this.CurStock.TabIndex = 402;
            this.CurStock.Tag = "-";
            this.CurStock.Text = "-";
            this.CurStock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PurchaseRets
            // 
            this.PurchaseRets.BackColor = System.Drawing.Color.DimGray;
            this.PurchaseRets.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PurchaseRets.ForeColor = System.Drawing.Color.White;
            this.PurchaseRets.Location = new System.Drawing.Point(149, 119);
            this.PurchaseRets.Name = "PurchaseRets";
            this.PurchaseRets.Size = new System.Drawing.Size(88, 41);
            this.PurchaseRets.TabIndex = 401;
            this.PurchaseRets.Tag = "-";
            this.PurchaseRets.Text = "-";
            this.PurchaseRets.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Purchases
            // 
            this.Purchases.BackColor = System.Drawing.Color.DimGray;
            this.Purchases.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Purchases.ForeColor = System.Drawing.Color.White;
            this.Purchases.Location = new System.Drawing.Point(149, 73);
            this.Purchases.Name = "Purchases";
            this.Purchases.Size = new System.Drawing.Size(88, 41);
            this.Purchases.TabIndex = 400;
            this.Purchases.Tag = "-";
            this.Purchases.Text = "-";
            this.Purchases.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Profit
            // 
            this.Profit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Profit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Profit.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Profit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.Profit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Profit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Profit.ForeColor = System.Drawing.Color.Black;
            this.Profit.Location = new System.Drawing.Point(10, 430);
            this.Profit.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.Profit.Name = "Profit";
            this.Profit.Size = new System.Drawing.Size(128, 44);
            this.Profit.TabIndex = 399;
            this.Profit.Tag = "صافي الربح";
            this.Profit.Text = "Net Profit";
            this.Profit.UseVisualStyleBackColor = false;
            // 
            // Expensesb
            // 
            this.Expensesb.BackColor = System.Drawing.Color.Silver;
            this.Expensesb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Expensesb.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Expensesb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.Expensesb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Expensesb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Expensesb.ForeColor = System.Drawing.Color.Black;
            this.Expensesb.Location = new System.Drawing.Point(10, 375);
            this.Expensesb.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.Expensesb.Name = "Expensesb";
            this.Expensesb.Size = new System.Drawing.Size(128, 44);
            this.Expensesb.TabIndex = 397;
            this.Expensesb.Tag = "المصروفات";
            this.Expensesb.Text = "Expenses";
            this.Expensesb.UseVisualStyleBackColor = false;
            this.Expensesb.Click += new System.EventHandler(this.Expensesb_Click);
            // 
            // GrossProfit
            // 
            this.GrossProfit.BackColor = System.Drawing.Color.Silver;
            this.GrossProfit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.GrossProfit.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.GrossProfit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.GrossProfit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GrossProfit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrossProfit.ForeColor = System.Drawing.Color.Black;
            this.GrossProfit.Location = new System.Drawing.Point(10, 330);
            this.GrossProfit.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.GrossProfit.Name = "GrossProfit";
            this.GrossProfit.Size = new System.Drawing.Size(128, 44);
            this.GrossProfit.TabIndex = 395;
            this.GrossProfit.Tag = "مجمل الربح";
            this.GrossProfit.Text = "Gross Profit";
            this.GrossProfit.UseVisualStyleBackColor = false;
            this.GrossProfit.Click += new System.EventHandler(this.GrossProfit_Click);
            // 
            // Salesb
            // 
            this.Salesb.BackColor = System.Drawing.Color.Silver;
            this.Salesb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Salesb.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Salesb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.Salesb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Salesb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salesb.ForeColor = System.Drawing.Color.Black;
            this.Salesb.Location = new System.Drawing.Point(10, 221);
            this.Salesb.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.Salesb.Name = "Salesb";
            this.Salesb.Size = new System.Drawing.Size(128, 44);
            this.Salesb.TabIndex = 393;
            this.Salesb.Tag = "المبيعات";
            this.Salesb.Text = "Sales";
            this.Salesb.UseVisualStyleBackColor = false;
            this.Salesb.Click += new System.EventHandler(this.Salesb_Click);
            // 
            // SalesCost
            // 
            this.SalesCost.BackColor = System.Drawing.Color.Silver;
            this.SalesCost.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SalesCost.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.SalesCost.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.SalesCost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SalesCost.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SalesCost.ForeColor = System.Drawing.Color.Black;
            this.SalesCost.Location = new System.Drawing.Point(10, 269);
            this.SalesCost.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.SalesCost.Name = "SalesCost";
            this.SalesCost.Size = new System.Drawing.Size(128, 44);
            this.SalesCost.TabIndex = 391;
            this.SalesCost.Tag = "تكلفة المبيعات";
            this.SalesCost.Text = "Sales Cost";
            this.SalesCost.UseVisualStyleBackColor = false;
            this.SalesCost.Click += new System.EventHandler(this.SalesCost_Click);
            // 
            // CurStockb
            // 
            this.CurStockb.BackColor = System.Drawing.Color.Silver;
            this.CurStockb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CurStockb.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.CurStockb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.CurStockb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CurStockb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurStockb.ForeColor = System.Drawing.Color.Black;
            this.CurStockb.Location = new System.Drawing.Point(10, 161);
            this.CurStockb.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.CurStockb.Name = "CurStockb";
            this.CurStockb.Size = new System.Drawing.Size(128, 44);
            this.CurStockb.TabIndex = 389;
            this.CurStockb.Tag = "الرصيد الحالي";
            this.CurStockb.Text = "Current Stock";
            this.CurStockb.UseVisualStyleBackColor = false;
            this.CurStockb.Click += new System.EventHandler(this.CurStockb_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Silver;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.Black;
            this.button3.Location = new System.Drawing.Point(10, 116);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(128, 44);
            this.button3.TabIndex = 387;
            this.button3.Tag = "مرتجع المشتريات";
            this.button3.Text = "Purchase Reterns";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Purchaseb
            // 
            this.Purchaseb.BackColor = System.Drawing.Color.Silver;
            this.Purchaseb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Purchaseb.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Purchaseb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.Purchaseb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Purchaseb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Purchaseb.ForeColor = System.Drawing.Color.Black;
            this.Purchaseb.Location = new System.Drawing.Point(10, 71);
            this.Purchaseb.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.Purchaseb.Name = "Purchaseb";
            this.Purchaseb.Size = new System.Drawing.Size(128, 44);
            this.Purchaseb.TabIndex = 385;
            this.Purchaseb.Tag = "المشتريات";
            this.Purchaseb.Text = "Purchases";
            this.Purchaseb.UseVisualStyleBackColor = false;
            this.Purchaseb.Click += new System.EventHandler(this.Purchaseb_Click);
            // 
            // StartStock
            // 
            this.StartStock.BackColor = System.Drawing.Color.DimGray;
            this.StartStock.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartStock.ForeColor = System.Drawing.Color.White;
            this.StartStock.Location = new System.Drawing.Point(149, 27);
            this.StartStock.Name = "StartStock";
            this.StartStock.Size = new System.Drawing.Size(88, 41);
            this.StartStock.TabIndex = 384;
            this.StartStock.Tag = "-";
            this.StartStock.Text = "-";
            this.StartStock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // StartStockx
            // 
            this.StartStockx.BackColor = System.Drawing.Color.Silver;
            this.StartStockx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.StartStockx.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.StartStockx.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.StartStockx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StartStockx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartStockx.ForeColor = System.Drawing.Color.Black;
            this.StartStockx.Location = new System.Drawing.Point(10, 26);
            this.StartStockx.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.StartStockx.Name = "StartStockx";
            this.StartStockx.Size = new System.Drawing.Size(128, 44);
            this.StartStockx.TabIndex = 383;
            this.StartStockx.Tag = "رصيد الإفتتاح";
            this.StartStockx.Text = "Start Stock";
            this.StartStockx.UseVisualStyleBackColor = false;
            this.StartStockx.Click += new System.EventHandler(this.StartStockx_Click);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.DimGray;
            this.label17.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(62, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(121, 21);
            this.label17.TabIndex = 382;
            this.label17.Tag = "قائمة الدخل";
            this.label17.Text = "Income Sheet";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SimpleSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 539);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SimpleSheet";
            this.Text = "SimpleSheet";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

	}
		
		private IContainer components = null;

		
		/// <summary>
		/// SQL fragments such as " and store=5" appended to queries; an empty string leaves the
		/// query unfiltered. LoadData resets and rebuilds all four on every call.
		/// </summary>
		string store = "";
		/// <summary>
		/// Appended to the pinv, rpinv and rsinv queries.
		/// </summary>
		string invid = "";
		/// <summary>
		/// Appended to the cashout and cashin queries in GetExpenseItem.
		/// </summary>
		string cashid = "";
		/// <summary>
		/// Appended only to the sinv sales query.
		/// </summary>
		string posid = "";

		   public SimpleSheet()
				   {
					InitializeComponent();
					if (App.Lang == 0)App.Rtl(this); 
					App.LoadTheme(this);
					Users = App.GetIds("13");
					if (App.CurUser != null)
					{
						// Any logged-in user other than serial "99999" is fixed to their own
						// serial, with the selector disabled so no other user can be picked.
						if (App.CurUser.Serial != "99999")
						{
							Cuser.Tag = App.CurUser.Serial;
							// The caption is that serial's enterprise descx, read from the
							// App.DataName database.
							Cuser.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + App.CurUser.Serial, App.DataName);
							Cuser.Enabled = false;
						}

					}
					// LoadData runs after Cuser.Tag is set from the current user.
					LoadData();
				   }



		public void LoadData()
		{
			// Cleared first so a user chosen earlier leaves no filter behind when the new user has
			// no matching usetypes row.
			store = "";
			invid = "";
			cashid = "";
			posid = "";
			if (Cuser.Tag != null)
			{
				string u = Cuser.Tag.ToString();
			// Each usetypes type (53, 54, 55, 1) that has a row for this serial becomes one
			// filter; for example an id of 7 for type 53 makes invid " and id=7".
			string s = DataAccess.ExecVal("select id from usetypes where type=53 and serial=" + u, App.UserName);
				if (s != "")
				{
					invid = " and id=" + s;
				}
				s = DataAccess.ExecVal("select id from usetypes where type=54 and serial=" + u, App.UserName);
				if (s != "")
				{
					cashid = " and id=" + s;
				}
				s = DataAccess.ExecVal("select id from usetypes where type=55 and serial=" + u, App.UserName);
				if (s != "")
				{
					posid = " and id=" + s;
				}
				s = DataAccess.ExecVal("select id from usetypes where type=1 and serial=" + u, App.UserName);
				if (s != "")
				{
					store = " and store=" + s;

				}

			}

			// Progress window kept on top while the queries run; its label1 names the current
			// stage, and it is closed at the end of the method.
			Monitor U = new Monitor();
			U.Show();
			U.TopMost = true;

			// Custom format with only # placeholders: values round to whole numbers, so 1234.56
			// shows as 1235, and zero shows as an empty label.
			string frm = "#########";

			Cursor = Cursors.WaitCursor;
			Double amount = 0;
			Double Profit = 0;
			// y accumulates goods available, that is opening stock plus purchases minus purchase
			// returns, while x holds the figure currently being read.
			double x = 0, y = 0;

			U.label1.Text = "Processing Stock";
			U.Refresh();
			
			// Opening stock is valued at the bal sprice column and limited by the store filter.
			string res = DataAccess.ExecVal("select sum(start*sprice) from bal where typed=2" + store, App.TransName);
			if (res != "") x = Double.Parse(res);
			// When that sum is zero, each opening quantity is valued instead at the pinvd price
			// ExecVal returns for that item's lines ordered by date; items with an empty or "0"
			// price add nothing.
			if (x == 0)
			{
				List<List<string>> l = DataAccess.ExecQuary("select serial,start from bal where typed=2 and start<>0", App.TransName);
			// Starts at 1 because row 0 of an ExecQuary result holds no data, as in GetExpenses.
			for (int n = 1; n < l.Count; n++)
			{
				string b = DataAccess.ExecVal("select price from pinvd where item=" + l[n][0] + " order by date", App.TransName);
				if (b != "" && b != "0" && l[n][1] != "")
				{
					x = x + Double.Parse(l[n][1]) * Double.Parse(b);
				}
			}

			}
			StartStock.Text = x.ToString(frm);
			y = x;
			Profit = x;
			x = 0;


			U.label1.Text = "Processing Purchases";
			U.Refresh();
			res = DataAccess.ExecVal("select sum(amount*rate) from pinv where lc=0" + invid, App.TransName);
			// When the amount*rate sum comes back empty, plain amount is summed instead.
			if (res == "") res = DataAccess.ExecVal("select sum(amount) from pinv where lc=0" + invid, App.TransName);
			if (res != "") x = Double.Parse(res);
			// Lines of lc=1 invoices are added from their detail rows as price*qty, without the
			// invid filter.
			res = DataAccess.ExecVal("select sum(price*qty) from pinvd where lc=1", App.TransName);
			if (res != "") x = x + Double.Parse(res);
			Purchases.Text = x.ToString(frm);
			y = y + x;
			x = 0;

			res = DataAccess.ExecVal("select sum(amount*rate) from rpinv where 1=1" + invid, App.TransName);
			if (res != "") x = Double.Parse(res);
			PurchaseRets.Text = x.ToString(frm);
			y = y - x;

			U.label1.Text = "Processing Stock";
			U.Refresh();
			x = 0;
			x = Item.GetStockValue();
			CurStock.Text = x.ToString(frm);
			amount = amount + x;

			// Cost of sales is goods available minus closing stock: opening 1000 + purchases 5000
			// - returns 200 - closing 1500 gives 4300.
			double RamStock = y - x;
			Cost.Text = RamStock.ToString(frm);

			U.label1.Text = "Processing Sales";
			U.Refresh();
			double Tsales = 0;
			x = 0;
			res = DataAccess.ExecVal("select sum(amount) from sinv where 1=1" + posid, App.TransName);
			if (res != "") x = Double.Parse(res);
			Tsales = x;
			x = 0;
			// Sales returns are filtered by invid, not posid, and subtracted from sales.
			res = DataAccess.ExecVal("select sum(amount) from rsinv where 1=1" + invid, App.TransName);
			if (res != "") x = Double.Parse(res);
			Tsales = Tsales - x;
			Sales.Text = Tsales.ToString(frm);

			// Gross profit is net sales minus cost of sales: with sales 6000 and cost 4300 it
			// shows 1700.
			GProfit.Text = (Tsales - RamStock).ToString(frm);
			double expenses = GetExpenses();
			Expenses.Text = expenses.ToString(frm);
			// Net profit then subtracts expenses, so 1700 - 700 gives 1000.
			double NProfit = Tsales - RamStock - expenses;

			this.NProfit.Text = NProfit.ToString(frm);
			Profit = Profit + NProfit;

			U.Close();
		}
		/// <summary>
		/// Sums GetExpenseItem over each serial listed in balexpense type=1 in the UserName
		/// database, or over every enterprise of type 7 when balexpense lists none.
		/// </summary>
		public double GetExpenses()
		{
		  List<List<string>> l = DataAccess.ExecQuary("select serial from balexpense where type=1", App.UserName);
		  // The fallback to enterprise type=7 runs when the query returns no data rows (only
		  // row 0, or nothing at all).
		  if (l.Count <= 1)
		  {
              l = DataAccess.ExecQuary("select serial from enterprise where type=7", App.DataName);
		  }
		  double d = 0;
		  for (int n = 1; n < l.Count; n++)
		  {d = d + GetExpenseItem(l[n][0]);}
		  return d;
		}
		/// <summary>
		/// Net expense for one payee is cashout minus cashin, both multiplied by rate and limited
		/// by cashid; for example 900 paid out and 200 received back gives 700.
		/// </summary>
		private double GetExpenseItem(string item)
		{
		  double d = 0;
			
			string res = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + item + cashid, App.TransName);
			if (res != "") d = d + Double.Parse(res);
			res = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" +item + cashid, App.TransName);
			if (res != "") d = d - Double.Parse(res);
		  return d;
		}

		/// <summary>
		/// Lists each item with a nonzero opening quantity, its bal sprice and their product; it
		/// applies no store filter and no pinvd price fallback.
		/// </summary>
		private void StartStockx_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			ShapGrid();
			int n;
			List<List<string>> l = DataAccess.ExecQuary("select serial,start,sprice from bal where typed=2 and start<>0", App.TransName);
			for (int m = 1; m < l.Count; m++)
			{
			  // Rows.Add returns the new row's index, which is then used to fill its five cells.
			  n = Grid1.Rows.Add();
			  Item c = Item.GetBySerial(l[m][0]);
				Grid1.Rows[n].Cells[0].Value = c.Ref;
				Grid1.Rows[n].Cells[1].Value = c.Descx;
				Grid1.Rows[n].Cells[2].Value = l[m][1];
				Grid1.Rows[n].Cells[3].Value = l[m][2];
				Grid1.Rows[n].Cells[4].Value = (Double.Parse(l[m][1]) * Double.Parse(l[m][2])).ToString(App.Format);
			}
			Cursor = Cursors.Default;
		}
		/// <summary>
		/// Five columns in fixed order Code, Name, Qty, Price, Total, with Arabic headers when
		/// App.Lang is 0; every handler fills cells by these indexes, so reordering them breaks all
		/// of them.
		/// </summary>
		private void ShapGrid()
		{
			Grid1.Columns.Clear();
			int n;
			if (App.Lang == 0)
			{
				n = Grid1.Columns.Add("", "كود");
				Grid1.Columns[n].Width = 60;

				n = Grid1.Columns.Add("", "وصف");
				Grid1.Columns[n].Width = 220;

				n = Grid1.Columns.Add("", "كمية");
				Grid1.Columns[n].Width = 60;

				n = Grid1.Columns.Add("", "سعر");
				Grid1.Columns[n].Width = 60;

				n = Grid1.Columns.Add("", "قيمة");
				Grid1.Columns[n].Width = 70;

			}
			else
			{
				n = Grid1.Columns.Add("", "Code");
				Grid1.Columns[n].Width = 60;

				n = Grid1.Columns.Add("", "Name");
				Grid1.Columns[n].Width = 220;

				n = Grid1.Columns.Add("", "Qty");
				Grid1.Columns[n].Width = 60;
				
				n = Grid1.Columns.Add("", "Price");
				Grid1.Columns[n].Width = 60;

				n = Grid1.Columns.Add("", "Total");
				Grid1.Columns[n].Width = 70;

			}
		}
		/// <summary>
		/// Same layout as ShapGrid, but the fourth column is headed Profit, for GrossProfit_Click.
		/// </summary>
		private void ShapGridx()
		{
			Grid1.Columns.Clear();
			int n;
			if (App.Lang == 0)
			{
				n = Grid1.Columns.Add("", "كود");
				Grid1.Columns[n].Width = 60;

				n = Grid1.Columns.Add("", "وصف");
				Grid1.Columns[n].Width = 220;

				n = Grid1.Columns.Add("", "كمية");
				Grid1.Columns[n].Width = 60;

				n = Grid1.Columns.Add("", "ربح");
				Grid1.Columns[n].Width = 60;

				n = Grid1.Columns.Add("", "قيمة");
				Grid1.Columns[n].Width = 70;

			}
			else
			{
				n = Grid1.Columns.Add("", "Code");
				Grid1.Columns[n].Width = 60;

				n = Grid1.Columns.Add("", "Name");
				Grid1.Columns[n].Width = 220;

				n = Grid1.Columns.Add("", "Qty");
				Grid1.Columns[n].Width = 60;
				
				n = Grid1.Columns.Add("", "Profit");
				Grid1.Columns[n].Width = 60;

				n = Grid1.Columns.Add("", "Total");
				Grid1.Columns[n].Width = 70;

			}
		}

		private void Purchaseb_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			ShapGrid();
			int n;
			// Groups all pinvd lines per item with no filter; the price column is the average,
			// total over quantity, so 4 units totaling 100 show 25.
			List<List<string>> l = DataAccess.ExecQuary("select item,sum(qty),sum(total) from pinvd group by item", App.TransName);
			for (int m = 1; m < l.Count; m++)
			{
			  n = Grid1.Rows.Add();
			  Item c = Item.GetBySerial(l[m][0]);
				Grid1.Rows[n].Cells[0].Value = c.Ref;
				Grid1.Rows[n].Cells[1].Value = c.Descx;
				Grid1.Rows[n].Cells[2].Value = l[m][1];
				Grid1.Rows[n].Cells[3].Value = (Double.Parse(l[m][2]) / Double.Parse(l[m][1])).ToString(App.Format);
				Grid1.Rows[n].Cells[4].Value = l[m][2];
			}
			Cursor = Cursors.Default;
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			ShapGrid();
			int n;
			// Same per-item layout as Purchaseb_Click, taken from the rpinvd return lines.
			List<List<string>> l = DataAccess.ExecQuary("select item,sum(qty),sum(total) from rpinvd group by item", App.TransName);
			for (int m = 1; m < l.Count; m++)
			{
			  n = Grid1.Rows.Add();
		      Item c = Item.GetBySerial(l[m][0]);
				Grid1.Rows[n].Cells[0].Value = c.Ref;
				Grid1.Rows[n].Cells[1].Value = c.Descx;
				Grid1.Rows[n].Cells[2].Value = l[m][1];
				Grid1.Rows[n].Cells[3].Value = (Double.Parse(l[m][2]) / Double.Parse(l[m][1])).ToString(App.Format);
				Grid1.Rows[n].Cells[4].Value = l[m][2];
			}
			Cursor = Cursors.Default;
		}

		private void CurStockb_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			ShapGrid();
			int n;
			List<List<string>> l = DataAccess.ExecQuary("select serial,bal from bal where typed=2 and bal<>0", App.TransName);
			for (int m = 1; m < l.Count; m++)
			{
			  n = Grid1.Rows.Add();
		      Item c = Item.GetBySerial(l[m][0]);
				Grid1.Rows[n].Cells[0].Value = c.Ref;
				Grid1.Rows[n].Cells[1].Value = c.Descx;
				Grid1.Rows[n].Cells[2].Value = l[m][1];
				// Item.GetItemValue values the balance quantity, and the unit price shown is that
				// value divided by the quantity.
				double d = Item.GetItemValue(l[m][0], Double.Parse(l[m][1]));
				Grid1.Rows[n].Cells[3].Value = (d / Double.Parse(l[m][1])).ToString(App.Format);
				Grid1.Rows[n].Cells[4].Value = d.ToString(App.Format);
			}
			Cursor = Cursors.Default;
		}

		private void Salesb_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			ShapGrid();
			int n;
			// Per-item sales from sinvd, with price as the average of total over quantity.
			List<List<string>> l = DataAccess.ExecQuary("select item,sum(qty),sum(total) from sinvd group by item", App.TransName);
			for (int m = 1; m < l.Count; m++)
			{
			  n = Grid1.Rows.Add();
		      Item c = Item.GetBySerial(l[m][0]);
				Grid1.Rows[n].Cells[0].Value = c.Ref;
				Grid1.Rows[n].Cells[1].Value = c.Descx;
				Grid1.Rows[n].Cells[2].Value = l[m][1];
				Grid1.Rows[n].Cells[3].Value = (Double.Parse(l[m][2]) / Double.Parse(l[m][1])).ToString(App.Format);
				Grid1.Rows[n].Cells[4].Value = l[m][2];
			}
			Cursor = Cursors.Default;
		}

		private void SalesCost_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			ShapGrid();
			int n;
			// Uses the sinvd cost column, so Total is cost and Price is the average unit cost.
			List<List<string>> l = DataAccess.ExecQuary("select item,sum(qty),sum(cost) from sinvd group by item", App.TransName);
			for (int m = 1; m < l.Count; m++)
			{
			  n = Grid1.Rows.Add();
		      Item c = Item.GetBySerial(l[m][0]);
				Grid1.Rows[n].Cells[0].Value = c.Ref;
				Grid1.Rows[n].Cells[1].Value = c.Descx;
				Grid1.Rows[n].Cells[2].Value = l[m][1];
				Grid1.Rows[n].Cells[3].Value = (Double.Parse(l[m][2]) / Double.Parse(l[m][1])).ToString(App.Format);
				Grid1.Rows[n].Cells[4].Value = l[m][2];
			}
			Cursor = Cursors.Default;
		}

		private void GrossProfit_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			ShapGridx();
			int n;
			// Profit per item is total minus cost, and column 3 is profit per unit: 10 units with
			// total 500 and cost 300 show 200 and 20.
			List<List<string>> l = DataAccess.ExecQuary("select item,sum(qty),sum(total-cost) from sinvd group by item", App.TransName);
			for (int m = 1; m < l.Count; m++)
			{
			  n = Grid1.Rows.Add();
		      Item c = Item.GetBySerial(l[m][0]);
				Grid1.Rows[n].Cells[0].Value = c.Ref;
				Grid1.Rows[n].Cells[1].Value = c.Descx;
				Grid1.Rows[n].Cells[2].Value = l[m][1];
				Grid1.Rows[n].Cells[3].Value = (Double.Parse(l[m][2]) / Double.Parse(l[m][1])).ToString(App.Format);
				Grid1.Rows[n].Cells[4].Value = l[m][2];
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Builds its own three-column grid and lists every enterprise of type 7 with cashout minus
		/// cashin; unlike GetExpenses it reads neither the balexpense list nor cashid.
		/// </summary>
		private void Expensesb_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			Grid1.Columns.Clear();
			int n;
			if (App.Lang == 0)
			{
				n = Grid1.Columns.Add("", "كود");
				Grid1.Columns[n].Width = 70;

				n = Grid1.Columns.Add("", "الإسم");
				Grid1.Columns[n].Width = 270;

				n = Grid1.Columns.Add("", "القيمة");
				Grid1.Columns[n].Width = 90;

			}
			else
			{
				n = Grid1.Columns.Add("", "Code");
				Grid1.Columns[n].Width = 70;

				n = Grid1.Columns.Add("", "Name");
				Grid1.Columns[n].Width = 270;

				n = Grid1.Columns.Add("", "Value");
				Grid1.Columns[n].Width = 90;

			}
			List<List<string>> l = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=7", App.DataName);
			for (int m = 1; m < l.Count; m++)
			{
			  n = Grid1.Rows.Add();
				Grid1.Rows[n].Cells[0].Value = l[m][1];
				Grid1.Rows[n].Cells[1].Value = l[m][2];
				double d = 0;
				
			    string res = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + l[m][0], App.TransName);
			    // An empty or "0" result leaves d unchanged.
			    if (res != "" && res != "0") d =  Double.Parse(res);
			    res = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + l[m][0], App.TransName);
			    if (res != "" && res != "0") d = d - Double.Parse(res);

				Grid1.Rows[n].Cells[2].Value = d.ToString(App.Format);
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Choices receives Users and the Cuser button; LoadData then filters by whatever Cuser.Tag
		/// holds once the dialog closes.
		/// </summary>
		private void Cuser_Click(object sender, EventArgs e)
		{
			Choices c = new Choices(Users, Cuser);
			c.ShowDialog();
			LoadData();
		}


  }
}
