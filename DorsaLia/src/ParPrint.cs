/*
 * Prints one or more sales documents for every reference number in a range the user types.
 * Print_Click walks each number from Sref to Eref, loads that transaction into the shared CurInv
 * through GetTrans, and then calls PrintCurrent. PrintCurrent passes each ticked layout file to
 * prnt with a fill callback (Prepx, Prepn or Prepi). Each callback writes header, row, summary and
 * footer values into a PrintReport. The callbacks read CurInv and the values the constructor sets,
 * so the form must be built and a transaction loaded before any of them runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace DorsaLia
{
	public class ParPrint : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label Head;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox Check1;
		private System.Windows.Forms.CheckBox Check3;
		private System.Windows.Forms.CheckBox Check2;
		private System.Windows.Forms.Button Print;
		private System.Windows.Forms.TextBox Eref;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox Sref;
		private System.Windows.Forms.Label label3;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Passed to the Invoice constructor; Prepn labels types 1 and 2 as supplier and types 3
		/// and 4 as customer.
		/// </summary>
		private int InvType = 1;
		/// <summary>
		/// When 1, PrintCurrent picks the aextrans or eextrans layout for the invoice print, unless
		/// phinv.xml exists.
		/// </summary>
		public int Lc = 0;
		/// <summary>
		/// Print_Click resets this to 0, and PrintCurrent sets it to 1 after the range listing
		/// prints, so that listing comes out once per click however many references are looped.
		/// </summary>
		public int Flag = 0;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Check3 = new System.Windows.Forms.CheckBox();
            this.Check2 = new System.Windows.Forms.CheckBox();
            this.Check1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Print = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Sref = new System.Windows.Forms.TextBox();
            this.Eref = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(463, 307);
            this.Cap.TabIndex = 0;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(436, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 288;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(159, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(144, 16);
            this.Head.TabIndex = 287;
            this.Head.Tag = "طباعة فواتير";
            this.Head.Text = "Invoice Print";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Print);
            this.panel1.Controls.Add(this.Eref);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Check3);
            this.panel1.Controls.Add(this.Check2);
            this.panel1.Controls.Add(this.Sref);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Check1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(37, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(390, 237);
            this.panel1.TabIndex = 0;
            // 
            // Check3
            // 
            this.Check3.Location = new System.Drawing.Point(16, 86);
            this.Check3.Name = "Check3";
            this.Check3.Size = new System.Drawing.Size(131, 24);
            this.Check3.TabIndex = 291;
            this.Check3.Tag = "كشف حركة";
            this.Check3.Text = "Transaction";
            this.Check3.UseVisualStyleBackColor = true;
            // 
            // Check2
            // 
            this.Check2.Location = new System.Drawing.Point(16, 56);
            this.Check2.Name = "Check2";
            this.Check2.Size = new System.Drawing.Size(131, 24);
            this.Check2.TabIndex = 290;
            this.Check2.Tag = "إذن";
            this.Check2.Text = "Notes";
            this.Check2.UseVisualStyleBackColor = true;
            // 
            // Check1
            // 
            this.Check1.Location = new System.Drawing.Point(16, 29);
            this.Check1.Name = "Check1";
            this.Check1.Size = new System.Drawing.Size(131, 24);
            this.Check1.TabIndex = 289;
            this.Check1.Tag = "فاتورة";
            this.Check1.Text = "Invoice";
            this.Check1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 16);
            this.label1.TabIndex = 288;
            this.label1.Tag = "الفاتورة الحالية";
            this.label1.Text = "Current Invoice";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.Transparent;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = System.Drawing.Color.Black;
            this.Print.Location = new System.Drawing.Point(246, 29);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(110, 160);
            this.Print.TabIndex = 397;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(9, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 16);
            this.label3.TabIndex = 290;
            this.label3.Tag = "من رقم";
            this.label3.Text = "From Reference";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Sref
            // 
            this.Sref.Location = new System.Drawing.Point(124, 140);
            this.Sref.Name = "Sref";
            this.Sref.Size = new System.Drawing.Size(98, 20);
            this.Sref.TabIndex = 291;
            // 
            // Eref
            // 
            this.Eref.Location = new System.Drawing.Point(124, 169);
            this.Eref.Name = "Eref";
            this.Eref.Size = new System.Drawing.Size(98, 20);
            this.Eref.TabIndex = 293;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(9, 170);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 16);
            this.label4.TabIndex = 292;
            this.label4.Tag = "إلي رقم";
            this.label4.Text = "To Reference";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ParPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 307);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ParPrint";
            this.Text = "ParPrint";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// One Invoice is reused for the whole range, and each GetTrans call replaces the data the
        /// fill callbacks read.
        /// </summary>
        Invoice CurInv;
		private string Id;
		public string Name;
		public string Unit;

		/// <summary>
		/// id is used as the enterprise serial for Unit, as the sinv id filter in Prepi and as the
		/// GetTrans owner. Both range boxes start at rf, so a plain click prints just that one
		/// reference.
		/// </summary>
		public ParPrint(int type, string id, string rf, string invname, int lc)
		{
			InitializeComponent();
			if (App.Lang == 0) App.Rtl(this);
			App.LoadTheme(this);
			InvType = type;
			Id = id;
			Lc = lc;
			Name = invname;
			Unit = DataAccess.ExecVal("select descx from enterprise where serial="+Id, App.DataName);
			CurInv = new Invoice(InvType, App.TransName, "");
			Sref.Text = rf;
			Eref.Text = rf;
		}

		private void Prepx(printing.PrintReport pr)
		{
			pr.SetVal("RepHeader", "Point", Unit);
			string buy="إلي";
			if(App.Lang==1) buy="To";
			string str = "  "+buy+" : "+CurInv.Pcode+"  "+CurInv.Pdesc;
			pr.SetVal("RepHeader", "Bill", str);
			pr.SetVal("RepHeader", "Head", Name);
			pr.SetVal("RepHeader", "Date", App.AdjustDate(CurInv.Date));
			pr.SetVal("RepHeader", "Reference", CurInv.Ref);
			pr.SetVal("RepHeader", "Sales", CurInv.Sdesc);
			pr.SetVal("RepHeader", "Phone", App.CurUser.Descx);
			pr.SetVal("RepHeader", "Comment", CurInv.Comment);

			System.Collections.Generic.List<System.Collections.Generic.List<string>> data = DataAccess.ExecQuary("select address,phone1 from custb where serial="+CurInv.Payee+" and branch="+CurInv.Branch, App.DataName);
			// Prepi reads query rows from index 1 onward, so a count above 1 means a customer row
			// was found; otherwise Address and Phonex are not set.
			if (data.Count > 1)
			{
				pr.SetVal("RepHeader", "Address", data[1][0]);
				pr.SetVal("RepHeader", "Phonex", data[1][1]);
			}

			pr.SetVal("RepHeader", "Time", CurInv.Time);
			double total=0;

			double total1 = 0, Disc1 = 0, Disc2 = 0;
            int i = 0;
            for (; i < CurInv.Items.Count; i++)
            {
                // Each row holds the same eight values twice, in this order: description,
                // quantity, bonus, price, item discp, tax, item uprice, total. That gives 16
                // entries.
                System.Collections.Generic.List<string> dvl = new System.Collections.Generic.List<string>();
                string price = DataAccess.ExecVal("select uprice from item where serial=" + CurInv.Items[i].Item, App.DataName);

                double quantity = double.Parse(CurInv.Items[i].Qty);

                dvl.Add(CurInv.Items[i].Descx);
                dvl.Add(CurInv.Items[i].Qty);
                dvl.Add(CurInv.Items[i].Bonus);
                dvl.Add(CurInv.Items[i].Price);

                // The gross total uses Fprice rather than Price. Discounts are per unit and scaled
                // by quantity, and they are skipped only when the string is exactly "0".
                total1 = total1 + ((double.Parse(CurInv.Items[i].Fprice) * quantity));

                if (CurInv.Items[i].Disc1 != "0")
                {
                    Disc1 = Disc1 + ((quantity * double.Parse(CurInv.Items[i].Disc1)));
                }
                if (CurInv.Items[i].Disc2 != "0")
                {
                    Disc2 = Disc2 + ((quantity * double.Parse(CurInv.Items[i].Disc2)));
                }

                string discp = DataAccess.ExecVal("select discp from item where serial=" + CurInv.Items[i].Item, App.DataName);

                dvl.Add(discp);
                dvl.Add(CurInv.Items[i].Tax);

                dvl.Add(price);
                dvl.Add(CurInv.Items[i].Total);

                dvl.Add(CurInv.Items[i].Descx);
                dvl.Add(CurInv.Items[i].Qty);
                dvl.Add(CurInv.Items[i].Bonus);
                dvl.Add(CurInv.Items[i].Price);

                dvl.Add(discp);
                dvl.Add(CurInv.Items[i].Tax);

                try
                {
                    total = total+(quantity * double.Parse(CurInv.Items[i].Tax));
                }
                catch (System.Exception)
                {
                }

                dvl.Add(price);
                dvl.Add(CurInv.Items[i].Total);

                pr.Dvalues.Add(dvl);
            }
			// Sums each item's Tax without multiplying by quantity; a Tax that fails to parse adds
			// nothing. For example, taxes "1.5" and "abc" give 1.5.
			double total3=0;
			for(i=0;i<CurInv.Items.Count; i++)
			{
				try
				{
					total3+=double.Parse(CurInv.Items[i].Tax);
				}
				catch(Exception )
				{
				}
			}

			double at=0;
			if(CurInv.Ataxv!="0")
				at=double.Parse(CurInv.Ataxv);

			// For example, total1 100, Disc1 10 and Disc2 5 give Totalp 90 and NetTot 85.
			double Totalp=total1 - Disc1;
			double NetTot=total1 - Disc2 - Disc1;

			// The Credit slot shows the invoice Amount and the Cash slot shows Taxx.
			pr.SetVal("Sumery", "Credit", CurInv.Amount);
			pr.SetVal("Sumery", "Cash", CurInv.Taxx);
			pr.SetVal("Sumery", "NetTot", NetTot.ToString(App.Format));
			pr.SetVal("Sumery", "DiscTotx", Disc2.ToString(App.Format));
			pr.SetVal("Sumery", "Atax", CurInv.Ataxv);
			pr.SetVal("Sumery", "Total", Totalp.ToString(App.Format));
			pr.SetVal("Sumery", "TaxTot", total3.ToString(App.Format));

			pr.SetVal("Footer", "Address1", App.Add1);
			pr.SetVal("Footer", "Address2", App.Add2);
			pr.SetVal("Footer", "Phone", App.Phone);
		}

		/// <summary>
		/// Lists the sinv rows for this id whose ref lies between the two boxes. Print_Click has
		/// already checked with TryParse that both boxes hold integers, so these int.Parse calls
		/// succeed.
		/// </summary>
		private void Prepi(printing.PrintReport pr)
		{
			pr.SetVal("RepHeader", "Date", CurInv.Date);
			string sref = int.Parse(Sref.Text).ToString();
			string eref = int.Parse(Eref.Text).ToString();
			System.Collections.Generic.List<System.Collections.Generic.List<string>> data = DataAccess.ExecQuary("select ref,date,amount,taxx,payee,sales from sinv where id="+Id+" and ref>="+sref+" and ref<="+eref, App.TransName);
			// Row 0 of ExecQuary output is skipped, so the data rows start at index 1.
			int i=1;
			for(;i<data.Count; i++)
			{
				System.Collections.Generic.List<string> dr = new System.Collections.Generic.List<string>();
				dr.Add(data[i][0]);
				dr.Add(App.AdjustDate(data[i][1]));
				dr.Add(data[i][2]);
				dr.Add(data[i][3]);
				// Columns 4 and 5 (payee and sales) are turned into enterprise descriptions with
				// one query each per row.
				dr.Add(DataAccess.ExecVal("select descx from enterprise where serial="+data[i][4], App.DataName));
				dr.Add(DataAccess.ExecVal("select descx from enterprise where serial="+data[i][5], App.DataName));
				pr.Dvalues.Add(dr);
			}
			pr.SetVal("Footer", "Address1", App.Add1);
			pr.SetVal("Footer", "Address2", App.Add2);
			pr.SetVal("Footer", "Phone", App.Phone);
		}

		/// <summary>
		/// Fills the delivery note, whose heading text depends on App.Lang.
		/// </summary>
		private void Prepn(printing.PrintReport pr)
		{
			string buy="Delivery Note";
			if(App.Lang==0) buy="أذن صرف";
			pr.SetVal("RepHeader", "Point", Name);
			pr.SetVal("RepHeader", "RepHead", buy);
			pr.SetVal("RepHeader", "Reference", CurInv.Ref);
			pr.SetVal("RepHeader", "Date", CurInv.Date);

			pr.SetVal("RepHeader", "Payee", CurInv.Pdesc);
			pr.SetVal("RepHeader", "Company", App.Company);
			pr.SetVal("RepHeader", "Title", App.Title);

			pr.SetVal("RepHeader", "Comment", CurInv.Comment);
			pr.SetVal("RepHeader", "Sales", CurInv.Sdesc);
			pr.SetVal("RepHeader", "Time", CurInv.Time);
			string ty="";
			// Any type other than 1 to 4 leaves the label empty.
			switch(InvType)
			{
				case 1:
				case 2:
					ty="المورد";
					if(App.Lang==1)ty="Supplier";
					break;
				case 3:
				case 4:
					ty="العميل"; 
					if(App.Lang==1)ty="Customer";
					break;
			}
			pr.SetVal("RepHeader", "Name", ty);
			string a="إلي";
			if(App.Lang==1)a="To";
			// Payee is written again here, with the code and description on separate lines.
			buy = "  "+a+" : "+ CurInv.Pcode+ "\r\n  " +CurInv.Pdesc;
			pr.SetVal("RepHeader", "Payee", buy);

			int i = 0;
            for (; i < CurInv.Items.Count; i++)
            {
                System.Collections.Generic.List<string> dvl = new System.Collections.Generic.List<string>();

                dvl.Add(CurInv.Items[i].Iref);
                dvl.Add(CurInv.Items[i].Descx);
                dvl.Add(CurInv.Items[i].Qty);
                // Rows have three columns, or four when BonusFlag is 1, so the chosen layout must
                // expect the same width.
                if (App.BonusFlag == 1)
                    dvl.Add(CurInv.Items[i].Bonus);
                pr.Dvalues.Add(dvl);
            }

            pr.SetVal("Sumery", "Total", CurInv.Total);
			pr.SetVal("Sumery", "Disc", CurInv.Discv);
			pr.SetVal("Sumery", "Tax", CurInv.Staxv);
			pr.SetVal("Sumery", "Atax", CurInv.Ataxv);
			pr.SetVal("Sumery", "Deposit", CurInv.Deposit);
			pr.SetVal("Sumery", "Amount", CurInv.Amount);
			pr.SetVal("Footer", "Address1", App.Add1);
			pr.SetVal("Footer", "Address2", App.Add2);
			pr.SetVal("Footer", "Phone", App.Phone);
		}

		/// <summary>
		/// Nothing prints if either box is not an integer or if the start is above the end. For
		/// example, 5 to 7 loads and prints references 5, 6 and 7 in turn.
		/// </summary>
		private void Print_Click(object sender, System.EventArgs e)
		{
			Flag = 0;
			int s, end;
			if (int.TryParse(Sref.Text, out s) && int.TryParse(Eref.Text, out end))
			{
				for (int i = s;i<= end; i++)
				{
					CurInv.GetTrans(i.ToString(),Id);
					PrintCurrent();
				}
			}
		}

		/// <summary>
		/// Runs once per loaded reference, printing the invoice, note and listing in that order for
		/// whichever boxes are ticked.
		/// </summary>
		private void PrintCurrent()
		{
			string fl="";
			prnt prt = null;
			if (Check1.Checked)
			{
				// phinv.xml is looked up by relative path, and when it exists it replaces every
				// other invoice layout.
				if (File.Exists("phinv.xml"))
				{
					fl="phinv.xml";
					prt = new prnt(fl, new adddata(Prepx));
					prt.MdiParent=MdiParent;
					prt.Print(1);
				}				
				else
				{
					// Each later test overrides the one before. For example, Lang 1 with BonusFlag
					// 1 and Lc 0 ends at etrans.xml, and Lc 1 picks an ext layout whatever the
					// bonus setting.
					fl="atrans.xml";
					if(App.BonusFlag==1)fl="atransb.xml";
					if(App.Lang==1)fl="etrans.xml";
					if(Lc==1) 
					{
						if(App.Lang==1)fl="eextrans.xml"; else fl="aextrans.xml";
					}

					prt = new prnt(fl, new adddata(Prepx));
					prt.MdiParent=MdiParent;
					prt.Print(1);
				}
			}
			if (Check2.Checked)
			{
				fl="phnote.xml";
				prt = new prnt(fl, new adddata(Prepn));
				prt.MdiParent=MdiParent;
				prt.Print(1);
			}
			if (Check3.Checked)
			{
				if (Flag==0)
				{
					fl="phinvx.xml";
					prt = new prnt(fl, new adddata(Prepi));
					prt.MdiParent=MdiParent; 
					prt.Print (1);	
					Flag=1;
				}
			}
		}
	}
}
