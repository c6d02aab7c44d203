using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Resources;
using Excel = Microsoft.Office.Interop.Excel;

namespace DorsaLia
{
	public partial class ActRep : Form
	{
		public ActRep()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			if (App.Lang == 0) App.Rtl(this);
			App.LoadTheme(this);
			//put data in combo cperson
			DataBase.FillType(Cperson, "13");
			//put data in combo cproject
			DataBase.LoadProj(Cproj);
			//put change for language in grid
			ShapGrid();
			// Any other user is locked to their own serial in Cperson.
			if (App.CurUser.Serial != "99999")
			{
				//from this employee act
				DataBase.SetComboSelection(Cperson, App.CurUser.Serial);
				//case :he can't choose another name
				Cperson.Enabled = false;
			}
			//put period in combo box
			App.FillMonth(Cmonth);
		}
		//procedure gridclick for open activity
		void gridclick(object sender, EventArgs e) //open the act
		{
			// Row tags hold the empact serx set by GetAll.
			if (Grid1.CurrentRow.Tag != null)
			{
				//open
				EmpAct Ema = new EmpAct(Grid1.CurrentRow.Tag.ToString());
				Ema.ShowDialog();
				//get again new data
				GetAll();
			}
		}
		//procedure Shpgrid
		void ShapGrid() //shape grid 
		{
			// The column order here must match the cell indexes GetAll writes: 0 phase, 1 original
			// qty, 2 employee, 3 date, 4 executed.
			int i;
			//case of arabic language
			if (App.Lang == 0)
			{
				//activity
				i = Grid1.Columns.Add("", "المرحلة");
				Grid1.Columns[i].Width = 250;
				//qty
				i = Grid1.Columns.Add("", "الكمية");
				Grid1.Columns[i].Width = 70;
				//person
				i = Grid1.Columns.Add("", "الموظف");
				Grid1.Columns[i].Width = 200;
				//begin date
				i = Grid1.Columns.Add("", "التاريخ");
				Grid1.Columns[i].Width = 90;
				//executed qty
				i = Grid1.Columns.Add("", "المنفذ");
				Grid1.Columns[i].Width = 70;

			}
			//case of english language
			else
			{
				//activity
				i = Grid1.Columns.Add("", "Phase");
				Grid1.Columns[i].Width = 250;
				//qty
				i = Grid1.Columns.Add("", "Original Qty");
				Grid1.Columns[i].Width = 70;
				//person
				i = Grid1.Columns.Add("", "Employee");
				Grid1.Columns[i].Width = 200;
				//begin date
				i = Grid1.Columns.Add("", "Date");
				Grid1.Columns[i].Width = 90;
				//executed qty
				i = Grid1.Columns.Add("", "Executed");
				Grid1.Columns[i].Width = 70;
			}
		}
		//procedure exe to open empact form
		void Exec_Click(object sender, EventArgs e)
		{
			EmpAct Ema = new EmpAct("");
			Ema.ShowDialog();
			//get again new data
			GetAll();

		}
		//procedure getall for get data for this report
		void GetAll()
		{
			// Rows are cleared first so each Go click or dialog close rebuilds the grid instead of
			// appending duplicates.
			Grid1.Rows.Clear();
			//make condition for cperson
			string filter = "";
			// With no person selected, no serial condition is added and every employee's entries
			// for the project are listed.
			if (Cperson.SelectedIndex != -1)
				filter = " and serial=" + DataBase.GetComboSelection(Cperson);
			//get list
			//  table empact columns(serx,serial,phase,date,qty,comment)
			List<List<string>> acts = DataAccess.ExecQuary("select serx,serial,phase,qty,date,comment from empact where proj=" + DataBase.GetComboSelection(Cproj) + " and " + App.PrepGdate(Sdate.Value, Edate.Value) + filter, App.TransName);
			//loop on records of list
			for (int i = 1; i < acts.Count; i++)
			{
				//add row in grid
				int d = Grid1.Rows.Add();
				//tag=serx of empact
				Grid1.Rows[d].Tag = acts[i][0];
				//person
				Grid1.Rows[d].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + acts[i][1], App.DataName);
				//phase description and quantity
				List<List<string>> phase = DataAccess.ExecQuary("select descx,cqty from phased where serial=" + acts[i][2], App.DataName);
				// Index 0 is never read as data, as with acts above. With no phased match, cells 0
				// and 1 stay empty.
				if (phase.Count > 1)
				{
					//phase
					Grid1.Rows[d].Cells[0].Value = phase[1][0];
					//original qty
					Grid1.Rows[d].Cells[1].Value = phase[1][1];
				}
				//Date Adjust
				Grid1.Rows[d].Cells[3].Value = App.AdjustDate(acts[i][4]);
				//executed qty
				Grid1.Rows[d].Cells[4].Value = acts[i][3];
			}
		}
		//procedure go_click for get all new data
		void Go_Click(object sender, EventArgs e)
		{
			//case project chosen
			if (Cproj.SelectedIndex != -1) GetAll();
			//case not choose project
			else
			{
				//msg for choose project
				string msg = "يجب تحديد مشروع";
				//case of english language
				if (App.Lang == 1) msg = "Choose a Project";
				//show msg
				MessageBox.Show(msg);
			}
		}

		//procedure cmonth_selectindexchnge for make the period which choosed
		void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Cmonth.SelectedIndex != -1)
				try
				{
					//period of start
					int Period = Cmonth.SelectedIndex + 1;
					//year
					int Year = Sdate.Value.Year;
					// Index 0 becomes month 1, and the year comes from Sdate before it is
					// overwritten. For example, index 1 in 2024 gives 1 Feb to 29 Feb. An index
					// above 11 throws, and the empty catch then leaves both dates unchanged.
					Sdate.Value = new DateTime(Year, Period, 1);
					//period of end
					Edate.Value = new DateTime(Year, Period, DateTime.DaysInMonth(Year, Period));
				}
				catch (Exception)
				{
				}
		}
	}
}
