/*
 * Shows a read-only cost grid for the child projects of one project, or for every project whose
 * code starts with a given prefix. For each matched serial, PhaseAll supplies the labour,
 * material, equipment, other and total amounts. Each constructor first builds the nine columns in
 * ShapGrid, then fills rows through GetProj or GetPhase, and only then hooks the double-click
 * handler. Double-clicking a row opens another PhaseRep in prefix mode for that row's code, so the
 * user can drill down through nested codes inside the same MDI parent.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DorsaLia;
namespace BrineNor.Contract
{
	/// <summary>
	/// Summary description for PhaseRep.
	/// </summary>
	public class PhaseRep : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the key of the current view: the project serial as text for the int constructor,
		/// or the code prefix for the string constructor.
		/// </summary>
		public string Serial;
		private System.Windows.Forms.Panel Cap;
		public System.Windows.Forms.Label Head;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.DataGridView Grid1;
		private System.Windows.Forms.Button Print;
		private System.Windows.Forms.Button Exec;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Lists projects whose ref equals proj. ShapGrid must run before GetProj, because a
		/// DataGridView with no columns refuses Rows.Add.
		/// </summary>
		public PhaseRep(int proj,string desc)
		{
			InitializeComponent();
			if(App.Lang==0)App.Rtl(this);
			App.LoadTheme(this);
			this.label1.Text=desc;
			this.Serial=proj.ToString();
			this.ShapGrid();
			this.GetProj();
			this.Grid1.DoubleClick+=new EventHandler(this.gridclick);
		}
		/// <summary>
		/// Lists every project whose code starts with phase, each as a planned row followed by an
		/// actual row.
		/// </summary>
		public PhaseRep(string phase,string desc){
			InitializeComponent();
			if(App.Lang==0)App.Rtl(this);
			App.LoadTheme(this);
			this.label1.Text=desc;
			this.Serial=phase;
			this.ShapGrid();
			this.GetPhase();
			this.Grid1.DoubleClick+=new EventHandler(this.gridclick);
		}
		/// <summary>
		/// Both rows written for a project carry its code in Tag, so either opens the same
		/// drill-down. The new form's caption is the first cell's text, which in prefix mode
		/// includes the planned or actual suffix.
		/// </summary>
		private void gridclick(object sender,EventArgs e){
			if (this.Grid1.CurrentRow!=null && this.Grid1.CurrentRow.Tag!=null){
				PhaseRep pr=new PhaseRep(this.Grid1.CurrentRow.Tag.ToString(),this.Grid1.CurrentRow.Cells[0].Value.ToString());
				pr.MdiParent=this.MdiParent;
				pr.Show();
			}
		}
		/// <summary>
		/// The column order here fixes the cell indexes 0 to 8 used by GetProj and GetPhase, so the
		/// Arabic and English branches must keep the same count and order.
		/// </summary>
		private void ShapGrid() {
			int newCol;
			if(App.Lang==0){
				newCol =this.Grid1.Columns.Add("","إسم المرحلة");
				this.Grid1.Columns[newCol].Width=  300;
				newCol =this.Grid1.Columns.Add("","كمية");
				this.Grid1.Columns[newCol].Width=  60;
				newCol =this.Grid1.Columns.Add("","عمالة");
				this.Grid1.Columns[newCol].Width=  70;
				newCol =this.Grid1.Columns.Add("","خامات");
				this.Grid1.Columns[newCol].Width=  70;
				newCol =this.Grid1.Columns.Add("","معدات");
				this.Grid1.Columns[newCol].Width=  70;
				newCol =this.Grid1.Columns.Add("","أخري");
				this.Grid1.Columns[newCol].Width=  70;
				newCol =this.Grid1.Columns.Add("","إجمالي");
				this.Grid1.Columns[newCol].Width=  90;
				newCol =this.Grid1.Columns.Add("","مستخلص مقاول");
				this.Grid1.Columns[newCol].Width=  90;
				newCol =this.Grid1.Columns.Add("","مستخلص عمسل");
				this.Grid1.Columns[newCol].Width=  90;
			}else{
				newCol =this.Grid1.Columns.Add("","Phase Name");
				this.Grid1.Columns[newCol].Width=  300;
				newCol =this.Grid1.Columns.Add("","Qty");
				this.Grid1.Columns[newCol].Width=  60;
				newCol =this.Grid1.Columns.Add("","Labour");
				this.Grid1.Columns[newCol].Width=  70;
				newCol =this.Grid1.Columns.Add("","Material");
				this.Grid1.Columns[newCol].Width=  70;
				newCol =this.Grid1.Columns.Add("","Equipments");
				this.Grid1.Columns[newCol].Width=  70;
				newCol =this.Grid1.Columns.Add("","Others");
				this.Grid1.Columns[newCol].Width=  70;
				newCol =this.Grid1.Columns.Add("","Total");
				this.Grid1.Columns[newCol].Width=  90;
				newCol =this.Grid1.Columns.Add("","Debit");
				this.Grid1.Columns[newCol].Width=  90;
				newCol =this.Grid1.Columns.Add("","Credit");
				this.Grid1.Columns[newCol].Width=  90;
			}
		}

		private void GetProj(){
			int row;
			// The loop starts at index 1, so the first entry of the result is never shown. Each
			// row's Tag keeps the project code so a double-click can reopen the report for that
			// code.
			List<List<string>>data=DataAccess.ExecQuary("select serial,code,descx from projects where ref="+this.Serial + " order by serial",App.DataName);
			for(int i=1;i<data.Count;i++){
				PhaseAll ph=new PhaseAll(data[i][0]);
				row=this.Grid1.Rows.Add();
				this.Grid1.Rows[row].DefaultCellStyle.BackColor=Color.LightGreen;
				this.Grid1.Rows[row].Tag=data[i][1];
				this.Grid1.Rows[row].Cells[0].Value=data[i][1] + " "+data[i][2];
				this.Grid1.Rows[row].Cells[1].Value=ph.Qty;
				this.Grid1.Rows[row].Cells[2].Value=ph.Alabour ;
				this.Grid1.Rows[row].Cells[3].Value=ph.Amaterial;
				this.Grid1.Rows[row].Cells[4].Value=ph.Aequip;
				this.Grid1.Rows[row].Cells[5].Value=ph.Aexpense ;
				this.Grid1.Rows[row].Cells[6].Value=ph.Atotal ;
				this.Grid1.Rows[row].Cells[7].Value=ph.SDebit ;
				this.Grid1.Rows[row].Cells[8].Value=ph.CDebit ;
			}
		}
		private void GetPhase(){
			string M=" - Planned";
			if(App.Lang==0)M=" مخطط";
			string A=" - Actual";
			if(App.Lang==0)A=" فعلي";

			int row;
			// Single quotes are doubled so the code stays inside the LIKE literal: A'1 becomes
			// A''1. A null Serial becomes empty, and the pattern '%' then matches every code.
			string code=(this.Serial ?? "").Replace("'","''");
			List<List<string>>data=DataAccess.ExecQuary("select serial,code,descx from projects where code like '"+code+ "%' order by serial",App.DataName);
			for(int i=1;i<data.Count;i++){
				PhaseAll ph=new PhaseAll(data[i][0]);
				row=this.Grid1.Rows.Add();
				this.Grid1.Rows[row].DefaultCellStyle.BackColor=Color.LightGreen;
				this.Grid1.Rows[row].Tag=data[i][1];
				// Planned figures go in this row, and column 8 is left empty.
				this.Grid1.Rows[row].Cells[0].Value=data[i][2] + M;
				this.Grid1.Rows[row].Cells[1].Value=ph.Qty;
				this.Grid1.Rows[row].Cells[2].Value=ph.Plabour ;
				this.Grid1.Rows[row].Cells[3].Value=ph.Pmaterial;
				this.Grid1.Rows[row].Cells[4].Value=ph.Pequip;
				this.Grid1.Rows[row].Cells[5].Value=ph.Pexpense ;
				this.Grid1.Rows[row].Cells[6].Value=ph.Ptotal ;
				this.Grid1.Rows[row].Cells[7].Value=ph.CDebit ;
				// A second row for the same project holds the executed quantity and actual costs,
				// shaded differently so each planned and actual pair stands apart.
				row=this.Grid1.Rows.Add();
				this.Grid1.Rows[row].DefaultCellStyle.BackColor=Color.LightSkyBlue;
				this.Grid1.Rows[row].Tag=data[i][1];
				this.Grid1.Rows[row].Cells[0].Value=data[i][2] + A;
				this.Grid1.Rows[row].Cells[1].Value=ph.ExeQty;
				this.Grid1.Rows[row].Cells[2].Value=ph.Alabour;
				this.Grid1.Rows[row].Cells[3].Value=ph.Amaterial;
				this.Grid1.Rows[row].Cells[4].Value=ph.Aequip;
				this.Grid1.Rows[row].Cells[5].Value=ph.Aexpense;
				this.Grid1.Rows[row].Cells[6].Value=ph.Atotal;
				this.Grid1.Rows[row].Cells[7].Value=ph.SDebit;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Opens EmpAct with an empty argument as another child of the same MDI parent.
		/// </summary>
		private void Exec_Click(object sender, System.EventArgs e) {
			EmpAct ef=new EmpAct("");
			ef.MdiParent=this.MdiParent;
			ef.Show();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// The designer container is released only on managed disposal; the base call runs in
			// both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		
		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Cap = new System.Windows.Forms.Panel();
			this.Head = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Grid1 = new System.Windows.Forms.DataGridView();
			this.Print = new System.Windows.Forms.Button();
			this.Exec = new System.Windows.Forms.Button();
			this.Cap.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
			this.SuspendLayout();
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.DimGray;
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.label1);
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Controls.Add(this.Grid1);
			this.Cap.Controls.Add(this.Print);
			this.Cap.Controls.Add(this.Exec);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(800, 600);
			this.Cap.TabIndex = 1;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(320, 4);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(160, 22);
			this.Head.TabIndex = 578;
			this.Head.Tag = "تقرير مراحل";
			this.Head.Text = "Phase Report";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(41, 37);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(540, 26);
			this.label1.TabIndex = 577;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(769, 0);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(29, 24);
			this.Cls.TabIndex = 576;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Grid1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
			this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(28)), ((System.Byte)(45)), ((System.Byte)(60)));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.Grid1.ColumnHeadersHeight = 45;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
			this.Grid1.EnableHeadersVisualStyles = false;
			this.Grid1.Location = new System.Drawing.Point(28, 81);
			this.Grid1.MultiSelect = false;
			this.Grid1.Name = "Grid1";
			this.Grid1.ReadOnly = true;
			this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.Grid1.RowTemplate.Height = 40;
			this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid1.Size = new System.Drawing.Size(743, 490);
			this.Grid1.TabIndex = 575;
			this.Grid1.Tag = "";
			this.Grid1.Text = "dataGridView1";
			// 
			// Print
			// 
			this.Print.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Print.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Print.ForeColor = System.Drawing.Color.White;
			this.Print.Location = new System.Drawing.Point(601, 29);
			this.Print.Name = "Print";
			this.Print.Size = new System.Drawing.Size(83, 46);
			this.Print.TabIndex = 574;
			this.Print.Tag = "طباعة";
			this.Print.Text = "Print";
			this.Print.UseVisualStyleBackColor = false;
			// 
			// Exec
			// 
			this.Exec.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Exec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Exec.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Exec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Exec.ForeColor = System.Drawing.Color.White;
			this.Exec.Location = new System.Drawing.Point(686, 29);
			this.Exec.Name = "Exec";
			this.Exec.Size = new System.Drawing.Size(83, 46);
			this.Exec.TabIndex = 573;
			this.Exec.Tag = "تنفيذ";
			this.Exec.Text = "Execution";
			this.Exec.UseVisualStyleBackColor = false;
			this.Exec.Click += new System.EventHandler(this.Exec_Click);
			// 
			// PhaseRep
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "PhaseRep";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PhaseRep";
			this.Cap.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
