/*
 * A borderless popup form that lists the stock balance of one item in each store. The constructor
 * builds the layout, switches to right-to-left for language 0 and applies the theme. It adds two
 * columns with headers in the current language, reads store and balance rows from the bal table
 * filtered by serial, prop and unit, and then looks up each store's description. SqlNum turns
 * every key into an invariant-culture number or NULL before it is put into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;


namespace DorsaLia {
    public class ItemBals:Form {
        Panel Cap;
        System.Windows.Forms.Label Head;
        LinkLabel Cls;
        DataGridView Grid1;

        protected override void Dispose(bool disposing)
        { if (disposing && (components != null)) components.Dispose(); base.Dispose(disposing); }
        void InitializeComponent()
        {
            DataGridViewCellStyle DataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(371, 350);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(113, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(144, 23);
            this.Head.TabIndex = 281;
            this.Head.Tag = "أرصدة صنف";
            this.Head.Text = "Item Stock";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(340, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 23);
            this.Cls.TabIndex = 282;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            DataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            DataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle1;
            this.Grid1.ColumnHeadersHeight = 40;
            DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            DataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = DataGridViewCellStyle2;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(30, 29);
            this.Grid1.Name = "Grid1";
            DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle3.BackColor = System.Drawing.Color.SlateGray;
            DataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            DataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            DataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.SteelBlue;
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = DataGridViewCellStyle3;
            this.Grid1.RowHeadersWidth = 30;
            DataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            DataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.Grid1.RowsDefaultCellStyle = DataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(308, 289);
            this.Grid1.TabIndex = 390;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // ItemBals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 350);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ItemBals";
            this.Text = "ItemBals";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }
        private IContainer components = null;
        /// <summary>
        /// Accepts only an optional sign and a decimal point, with no thousands separators or
        /// exponent: " -3.50" becomes "-3.50", while "1,000" becomes "NULL".
        /// </summary>
        static string SqlNum(string v)
        {
            decimal d;
            if (v != null && decimal.TryParse(v.Trim(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d))
                return d.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }
        public ItemBals(string serial, string prop, string unit) {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            int i; 
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "المكان"); Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", "الرصيد"); Grid1.Columns[i].Width = 70;
            }else
            {
                i = Grid1.Columns.Add("", "Place"); Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", "Stock"); Grid1.Columns[i].Width = 70;
            }
            List<List<string>> Data= DataAccess.ExecQuary("select store,bal from bal where serial=" + SqlNum(serial) + " and prop=" + SqlNum(prop) + " and unit=" + SqlNum(unit), App.TransName);
            // The loop starts at 1, so the first row that ExecQuary returns is never shown.
            for (int r = 1; r < Data.Count; r++)
            {
                i = Grid1.Rows.Add();
                // Each store costs one extra query against App.DataName, while the balances come
                // from App.TransName.
                Grid1.Rows[i].Cells[0].Value= DataAccess.ExecVal("select descx from enterprise where serial=" + SqlNum(Data[r][0]),App.DataName);
                Grid1.Rows[i].Cells[1].Value = Data[r][1];
            }
        }
    }
}
