/*
 * An attendance report form. At construction it loads the weekly off-day mask, the shift start and
 * end, and a lateness threshold. On the Go button it walks each day of the chosen month, for one
 * employee or for every person in a unit. Weekly off-days, dated holidays in gvac and personal
 * leave in vac are skipped, and the arrival time recorded in timed is read. Ctype picks what is
 * listed: index 0 absences, 1 late arrivals, 2 everything, 3 one summary row per person. ShapGrid
 * rebuilds the columns for that mode before any rows are added. Save writes the shift and
 * threshold back into payroll.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
namespace DorsaLia
{
	public partial class AttRep : Form
	{
		public AttRep()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Arabic (Lang 0) switches the form to right-to-left layout before the theme is
			// applied.
			if(App.Lang==0) App.Rtl(this);
			App.LoadTheme(this);
			DataBase.FillType(Cunit ,"27");
			DataBase.FillType(Cemp ,"13");
			ShapGrid();
			// The gvac row with serial 0 holds a seven-character mask starting at Saturday. Each
			// '1' appends the English day name to vacdays, which is later matched against
			// DayOfWeek.ToString(). For example, "0000011" gives "ThursdayFriday".
			string vac=DataAccess.ExecVal("select descx from gvac where serial=0",App.TransName);
			if(vac!=""){
				if(vac.Substring(0,1)=="1")  vacdays +="Saturday";
				if(vac.Substring(1,1)=="1")  vacdays +="Sunday";
				if(vac.Substring(2,1)=="1")  vacdays +="Monday";
				if(vac.Substring(3,1)=="1")  vacdays +="Tuesday";
				if(vac.Substring(4,1)=="1")  vacdays +="Wednesday";
				if(vac.Substring(5,1)=="1")  vacdays +="Thursday";
				if(vac.Substring(6,1)=="1")  vacdays +="Friday";
			}
			// Query results are read from index 1 onward here and in every loop below, so a result
			// with only one row leaves the shift boxes empty.
			List<List<string>> res=DataAccess.ExecQuary("select s1s,s1e from payroll",App.UserName);
			if(res.Count>1){
				s1s.Text=res[1][0];s1e.Text=res[1][1];
			}
			Late.Text=DataAccess.ExecVal("select late from payroll",App.UserName);
			App.FillMonth(Cmonth);
			if(App.Lang ==0){
				Ctype.Items.Add("غياب");Ctype.Items.Add("تأخير");Ctype.Items.Add("جميع");Ctype.Items.Add("مراجعة");
			}else{
				Ctype.Items.Add("Absence");Ctype.Items.Add("Late");Ctype.Items.Add("All");Ctype.Items.Add("Summery");
				
			}
			// ShapGrid already ran above while Ctype had no selection (index -1), so the initial
			// grid has the detail layout.
			Ctype.SelectedIndex=0;
			
		}
		string vacdays="";
		/// <summary>
		/// Rebuilds the grid columns for the current Ctype. The summary layout is name, absence,
		/// late count, minutes, work, vacation. The detail layout is name, date, come, leave, late,
		/// day. The Get* methods write cells by these positions.
		/// </summary>
		void ShapGrid(){
			Grid1.Columns.Clear();
			int x;
			if(Ctype.SelectedIndex ==3){
				if(App.Lang==0 ){
					x	=	Grid1.Columns.Add("","الإسم"); 		Grid1.Columns[x].Width=120;
					x	=	Grid1.Columns.Add("","غياب"); 	Grid1.Columns[x].Width=70;
					x	=	Grid1.Columns.Add("","تأخير"); 	Grid1.Columns[x].Width=70;
					x	=	Grid1.Columns.Add("","دقائق"); 	Grid1.Columns[x].Width=70;
					x	=	Grid1.Columns.Add("","عمل"); 		Grid1.Columns[x].Width=70;
					x	=	Grid1.Columns.Add("","أجازة"); 	Grid1.Columns[x].Width=70;
				}else{
					x	=	Grid1.Columns.Add("","Name"); 	Grid1.Columns[x].Width=120;
					x	=	Grid1.Columns.Add("","Absence"); 	Grid1.Columns[x].Width=70;
					x	=	Grid1.Columns.Add("","Late"); 		Grid1.Columns[x].Width=70;
					x	=	Grid1.Columns.Add("","Minutes"); 	Grid1.Columns[x].Width=70;
					x	=	Grid1.Columns.Add("","Work"); 		Grid1.Columns[x].Width=70;
					x	=	Grid1.Columns.Add("","Vac"); 		Grid1.Columns[x].Width=70;
				}
			}else{
				if(App.Lang==0 ){
					x	=	Grid1.Columns.Add("","الإسم"); 		Grid1.Columns[x].Width=120;
					x	=	Grid1.Columns.Add("","التاريخ"); 	Grid1.Columns[x].Width=90;
					x	=	Grid1.Columns.Add("","حضور"); 		Grid1.Columns[x].Width=60;
					x	=	Grid1.Columns.Add("","إنصراف"); 	Grid1.Columns[x].Width=60;
					x	=	Grid1.Columns.Add("","تأخير"); 		Grid1.Columns[x].Width=60;
					x	=	Grid1.Columns.Add("","اليوم"); 		Grid1.Columns[x].Width=90;
				}else{
					x	=	Grid1.Columns.Add("","Name"); 	Grid1.Columns[x].Width=90;
					x	=	Grid1.Columns.Add("","Date"); 	Grid1.Columns[x].Width=90;
					x	=	Grid1.Columns.Add("","Come"); 	Grid1.Columns[x].Width=60;
					x	=	Grid1.Columns.Add("","Leave"); 	Grid1.Columns[x].Width=60;
					x	=	Grid1.Columns.Add("","Late"); 	Grid1.Columns[x].Width=60;
					x	=	Grid1.Columns.Add("","Day"); 	Grid1.Columns[x].Width=90;
				}
			}
		}
		/// <summary>
		/// Runs the report. It reshapes the grid, fills empty settings with defaults (threshold 0,
		/// shift 9 to 5), then picks the employee or unit path.
		/// </summary>
		void RepGoClick(object sender, EventArgs e)
		{
			this.Cursor=Cursors.WaitCursor;
			ShapGrid();
			if(Late.Text=="") Late.Text="0";
			if(s1s.Text=="") s1s.Text="9";
			if(s1e.Text=="") s1e.Text="5";
			// A threshold above 1 without a decimal point becomes a fraction, so "15" becomes
			// "0.15". Values like "0.5" or "2.5" are left as they are.
			if( double.Parse(Late.Text)>1 && !Late.Text.Contains("."))Late.Text="0."+Late.Text;
			// A selected employee takes precedence over the unit. The summary (GetAll) is reached
			// only through a unit. With neither selected, the grid is just cleared.
			if(Cemp.SelectedItem!=null) GetEmp();
			else{
				if( ( Cunit.SelectedItem!=null )){
					if(Ctype.SelectedIndex ==3)GetAll();
					else GetUnit();
				}
			}
			
			this.Cursor=Cursors.Default;
			
		}
		/// <summary>
		/// Builds one summary row per person in the selected unit. Each person gets their own pass
		/// over the month, so the number of database calls grows with persons times days.
		/// </summary>
		void GetAll(){
			double a=0;double l=0;double t=0;
			string vac="";
			int month=Cmonth.SelectedIndex +1;
			Grid1.Rows.Clear();
			// The year comes from App.TransName parsed as an integer, and the month from the combo
			// index plus one.
			DateTime dt=new DateTime(int.Parse(App.TransName),month,1);
			// tt is the last day of the month, for example 2024-02-01 gives 2024-02-29.
			DateTime tt=dt.AddMonths(1);tt=tt.AddDays(-1);
	   		List<List<string>> res=DataAccess.ExecQuary("select serial,descx from person where dep="+DataBase.GetComboSelection(Cunit),App.UserName);
	   	for (int i=1; i< res.Count ;i++){
	   		double absence=0;double ltime=0;double minutes=0;
	   		t=0;
	   		string emp=res[i][0];
			// The loop stops as soon as AddDays crosses into the next month, so it covers exactly
			// that month's days.
			for (  DateTime dd=new DateTime(int.Parse(App.TransName),month,1); dd.Month==month;dd=dd.AddDays(1)){
					if(!vacdays.Contains(dd.DayOfWeek.ToString())){
						// A gvac row for this date marks a dated holiday, and such days are
						// skipped entirely.
						vac=DataAccess.ExecVal("select descx from gvac where date="+App.PrepDate(dd),App.TransName);
						if(vac==""){
							l++;
							vac=DataAccess.ExecVal("select ref from vac where person="+emp+" and sdate<="+App.PrepDate(dd) +" and edate>="+App.PrepDate(dd),App.TransName);
							if(vac!=""){
								 a++;
							}else{
								string	s1=DataAccess.ExecVal("select s1 from timed where serial="+emp+" and date="+App.PrepDate(dd),App.TransName);
								// In summary mode (index 3), both the absence test and the late
								// test are active.
								if(s1==""&!(Ctype.SelectedIndex==1)){
									absence++;
								}
								if((s1!="" )&!(Ctype.SelectedIndex==0)){
									s1=double.Parse(s1).ToString(App.Format);
									// Lateness is arrival minus shift start. With s1 = 9.25 and
									// start 9, late is 0.25, which exceeds a threshold of 0.15.
									string late=	(double.Parse(s1)-double.Parse(s1s.Text)).ToString(App.Format);
									if(late=="")late="0";
									if(double.Parse(late)>double.Parse(Late.Text)){
										ltime++;
										// minutes accumulates the raw difference s1 - s1s for each
										// late day only. On-time days go to t, shown in the Work
										// column.
										minutes=minutes+double.Parse(s1)-double.Parse(s1s.Text);
									}else{
											 t++;
									}
								}
							}
						}
					}
				}
			int lines=Grid1.Rows.Add();
			Grid1.Rows[lines].Cells[0].Value=res[i][1];
			Grid1.Rows[lines].Cells[1].Value=absence.ToString(App.Format);
			Grid1.Rows[lines].Cells[2].Value=ltime.ToString(App.Format);
			Grid1.Rows[lines].Cells[3].Value=minutes.ToString(App.Format);
			Grid1.Rows[lines].Cells[4].Value=t.ToString(App.Format);
			// Only leaves that start and end inside the month are summed. A leave that crosses the
			// month boundary is not counted here.
			Grid1.Rows[lines].Cells[5].Value=DataAccess.ExecVal("select sum(days) from vac where person="+emp+" and sdate>="+App.PrepDate(dt) +" and edate<="+App.PrepDate(tt),App.TransName);
		}
	}
		/// <summary>
		/// Lists one employee's days. Absences are pink rows, late days are LightSteelBlue rows,
		/// and on-time days appear uncoloured only in the "All" mode. The counters for absences,
		/// late days, late total, on-time days, leave days and working days go to the text boxes at
		/// the end.
		/// </summary>
		void GetEmp(){
			double a=0;double l=0;double m=0;double n=0;double v=0;double t=0;
			string emp= DataBase.GetComboSelection(Cemp);
			
			int month=Cmonth.SelectedIndex +1;
			Grid1.Rows.Clear();
			for (  DateTime dd=new DateTime(int.Parse(App.TransName),month,1); dd.Month==month;dd=dd.AddDays(1)){
				if(!vacdays.Contains(dd.DayOfWeek.ToString())){
					string vac=DataAccess.ExecVal("select descx from gvac where date="+App.PrepDate(dd),App.TransName);
					if(vac==""){
						// t counts every day that is neither a weekly off-day nor a dated holiday,
						// including days the employee was on leave.
						t++;
						vac=DataAccess.ExecVal("select ref from vac where person="+emp+" and sdate<="+App.PrepDate(dd) +" and edate>="+App.PrepDate(dd),App.TransName);
						if(vac!=""){
							v++;
						}else{
							string	s1=DataAccess.ExecVal("select s1 from timed where serial="+emp+" and date="+App.PrepDate(dd),App.TransName);
							if(s1==""&!(Ctype.SelectedIndex==1)){
								int l1=Grid1.Rows.Add();
								Grid1.Rows[l1].DefaultCellStyle.BackColor =Color.Pink;
								Grid1.Rows[l1].Cells[0].Value=Cemp.Text;
								Grid1.Rows[l1].Cells[1].Value=dd.ToShortDateString();
								Grid1.Rows[l1].Cells[5].Value=dd.DayOfWeek;
								a++;
							}
							if((s1!="" )&!(Ctype.SelectedIndex==0)){
								s1=double.Parse(s1).ToString(App.Format);
								string late=	(double.Parse(s1)-double.Parse(s1s.Text)).ToString(App.Format);
								if(late=="")late="0";
								if(double.Parse(late)>double.Parse(Late.Text)){
									int l1=Grid1.Rows.Add();
									Grid1.Rows[l1].DefaultCellStyle.BackColor =Color.LightSteelBlue;
									Grid1.Rows[l1].Cells[0].Value=Cemp.Text;
									Grid1.Rows[l1].Cells[1].Value=dd.ToShortDateString();
									Grid1.Rows[l1].Cells[2].Value=s1;
									// The leave time e1 is fetched with a separate query only for
									// the rows that are shown.
									Grid1.Rows[l1].Cells[3].Value=DataAccess.ExecVal("select e1 from timed where serial="+emp+" and date="+App.PrepDate(dd),App.TransName);
									Grid1.Rows[l1].Cells[4].Value=(double.Parse(s1)-double.Parse(s1s.Text)).ToString(App.Format);
									Grid1.Rows[l1].Cells[5].Value=dd.DayOfWeek;
									l++;
									m=m+double.Parse(s1)-double.Parse(s1s.Text);
								}else{
									 n++;
									 if(Ctype.SelectedIndex==2){
									 		int l1=Grid1.Rows.Add();
											Grid1.Rows[l1].Cells[0].Value=Cemp.Text;
											Grid1.Rows[l1].Cells[1].Value=dd.ToShortDateString();
											Grid1.Rows[l1].Cells[2].Value=s1;
											Grid1.Rows[l1].Cells[3].Value=	DataAccess.ExecVal("select e1 from timed where serial="+emp+" and date="+App.PrepDate(dd),App.TransName);
											Grid1.Rows[l1].Cells[5].Value=dd.DayOfWeek;
									 }
								}
							}
						}
					}
				}
			}
			this.Abstxt.Text=a.ToString();
			Lattxt.Text=l.ToString();
			Latvtxt.Text=m.ToString(App.Format);
			Vactxt.Text=v.ToString();
			Days.Text=t.ToString();
			Wday.Text=n.ToString();
		}
		/// <summary>
		/// Same classification as GetEmp, but the day loop is outside and the person loop inside,
		/// so rows come ordered by date and then by person.
		/// </summary>
		void GetUnit(){
			double a=0;double l=0;double m=0;double n=0;double v=0;double t=0;
			string emp="";
			
			int month=Cmonth.SelectedIndex +1;
			Grid1.Rows.Clear();
			for (  DateTime dd=new DateTime(int.Parse(App.TransName),month,1); dd.Month==month;dd=dd.AddDays(1)){
				if(!vacdays.Contains(dd.DayOfWeek.ToString())){
					string vac=DataAccess.ExecVal("select descx from gvac where date="+App.PrepDate(dd),App.TransName);
					if(vac==""){
						// Working days are counted once per calendar day, while a, l, v and n are
						// summed over all persons in the unit.
						t++;
						// The person list is queried again on every working day of the month.
						List<List<string>> res=DataAccess.ExecQuary("select serial,descx from person where dep="+DataBase.GetComboSelection(Cunit),App.UserName);
						for (int i=1; i< res.Count ;i++){
							emp=res[i][0];
							vac=DataAccess.ExecVal("select ref from vac where person="+emp+" and sdate<="+App.PrepDate(dd) +" and edate>="+App.PrepDate(dd),App.TransName);
							if(vac!=""){
								v++;
							}else{
								string	s1=DataAccess.ExecVal("select s1 from timed where serial="+emp+" and date="+App.PrepDate(dd),App.TransName);
								if(s1==""&!(Ctype.SelectedIndex==1)){
									int l1=Grid1.Rows.Add();
									Grid1.Rows[l1].DefaultCellStyle.BackColor =Color.Pink;
									Grid1.Rows[l1].Cells[0].Value=res[i][1];
									Grid1.Rows[l1].Cells[1].Value=dd.ToShortDateString();
									Grid1.Rows[l1].Cells[5].Value=dd.DayOfWeek;
									a++;
								}
								if((s1!="" )&!(Ctype.SelectedIndex==0)){
									s1=double.Parse(s1).ToString(App.Format);
									string late=	(double.Parse(s1)-double.Parse(s1s.Text)).ToString(App.Format);
									if(late=="")late="0";
									if(double.Parse(late)>double.Parse(Late.Text)){
										int l1=Grid1.Rows.Add();
										Grid1.Rows[l1].DefaultCellStyle.BackColor =Color.LightSteelBlue;
										Grid1.Rows[l1].Cells[0].Value=res[i][1];
										Grid1.Rows[l1].Cells[1].Value=dd.ToShortDateString();
										Grid1.Rows[l1].Cells[2].Value=s1;
										Grid1.Rows[l1].Cells[3].Value=	DataAccess.ExecVal("select e1 from timed where serial="+emp+" and date="+App.PrepDate(dd),App.TransName);
										Grid1.Rows[l1].Cells[4].Value=(double.Parse(s1)-double.Parse(s1s.Text)).ToString(App.Format);
										Grid1.Rows[l1].Cells[5].Value=dd.DayOfWeek;
										l++;
										m=m+double.Parse(s1)-double.Parse(s1s.Text);
									}else{
										 n++;
										 if(Ctype.SelectedIndex==2){
										 		int l1=Grid1.Rows.Add();
												Grid1.Rows[l1].Cells[0].Value=res[i][1];
												Grid1.Rows[l1].Cells[1].Value=dd.ToShortDateString();
												Grid1.Rows[l1].Cells[2].Value=s1;
												Grid1.Rows[l1].Cells[3].Value=	DataAccess.ExecVal("select e1 from timed where serial="+emp+" and date="+App.PrepDate(dd),App.TransName);
												Grid1.Rows[l1].Cells[5].Value=dd.DayOfWeek;
										 }
									}
								}
							}
						}
					}
				}
			}
			this.Abstxt.Text=a.ToString();
			Lattxt.Text=l.ToString();
			Latvtxt.Text=m.ToString(App.Format);
			Vactxt.Text=v.ToString();
			Days.Text=t.ToString();
			Wday.Text=n.ToString();
		}
		/// <summary>
		/// Saves the shift start, shift end and threshold into payroll, updating the existing rows
		/// or inserting a first row.
		/// </summary>
		void SaveClick(object sender, EventArgs e)
		{
			
			// Tries to add the late column as double and then as float. The results of both calls
			// are not checked, and the update or insert follows either way.
			DataAccess.Exec("alter table payroll add late double",App.UserName);
			DataAccess.Exec("alter table payroll add late float",App.UserName);
			if(Late.Text=="") Late.Text="0";
			double vs,ve,vl;
			// If any of the three values is not numeric, the method returns without writing
			// anything.
			if(!double.TryParse(s1s.Text,out vs)||!double.TryParse(s1e.Text,out ve)||!double.TryParse(Late.Text,out vl)) return;
			// Invariant culture keeps '.' as the decimal separator in the SQL text, whatever the
			// UI culture is.
			string ss=vs.ToString(CultureInfo.InvariantCulture);
			string se=ve.ToString(CultureInfo.InvariantCulture);
			string sl=vl.ToString(CultureInfo.InvariantCulture);
			string res=	DataAccess.ExecVal("select count(*) from payroll",App.UserName);
			// A non-empty count other than "0" means rows exist, and the update without a where
			// clause changes all of them.
			if(res!="" & res!="0"){
				DataAccess.Exec("update payroll set s1s="+ss+",s1e="+se+",late="+sl,App.UserName);
		   		}else{
		   			string sql= "insert into payroll(s1s,s1e,hpm,[day],cfi,cdi,pfi,pdi,late) values(";
	   		// The first insert fills the remaining payroll columns with fixed values alongside the
	   		// shift and threshold.
	   		sql += ss+","+se+",200"+",28"+",.26,.24,.14,.11,"+sl+")";
	   		DataAccess.Exec(sql,App.UserName);
		   		
		   		
		   	}
			
		}
	}
}
