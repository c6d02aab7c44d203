/*
 * Records a user action as a row in the translog table, stamped with the current date, time and
 * user serial. Numeric arguments are checked before being placed into the SQL text, and string
 * values have their apostrophes doubled. For operations 1 and 2 it also adds a trackd row for the
 * current job when the track table lists one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Office.Interop.Excel;
using Word=Microsoft.Office.Interop.Word;

namespace DorsaLia
{
	public class LogAction
	{
		/// <summary>
		/// These static fields hold the values from the latest Add call and are overwritten by each
		/// call.
		/// </summary>
		public static string Date;
        public static string User;
        public static string Time;

		public static void Add( string type, string stype, string id,string rf, string descx,string oper )
		{
            // The user stays "0" when nobody is logged in.
            User = "0";
            Date = DateTime.Now.ToString( App.DateFormat );
            Time=DateTime.Now.ToShortTimeString();

            if (App.CurUser != null)
                User = App.CurUser.Serial;

            type = Number( type, "type" );
            stype = Number( stype, "stype" );
            id = Number( id, "id" );
            oper = Number( oper, "oper" );

            // An empty description is filled from the enterprise row whose serial equals id.
            if( descx=="" )
                descx = DataAccess.ExecVal( "select descx from enterprise where serial=" + id, App.DataName );

            string strSQL = "insert into translog(" +
                            "[date],[time],[user],[type],subtype,id,ref,descx,oper" +
                            ") values(" +"'" + Quote(Date) + "','"+Quote(Time)+"'," + User + "," + type + "," + 
                            stype + "," + id + ",'" + Quote(rf) + "','" + Quote(descx) + "'," + oper + ")";
            DataAccess.Exec( strSQL, App.UserName );

            if (oper == "1" || oper == "2")
            {
                List<List<string>> dt = DataAccess.ExecQuary("select job,person from track where serial=" + type +
                                        " and subser=" + stype + " and lastjob=" + App.CurJob, App.UserName);
                if (dt.Count > 1)
                {
                    // dt[1] is read, so at least two rows are required, and the job cell must be
                    // non-empty.
                    if (dt[1][0] != "")
                    {
                        strSQL = "insert into trackd(serial,subser,[type],flag,descx,job,ref,person," +
                                 "sender,stime,edate) values(" + type +
                                 "," + stype + "," + id + ",0,'" + Quote(descx) + "'," + dt[1][0] + "," +
                                 Number(rf, "rf") + "," + dt[1][1] + "," + App.CurUser.Serial + ",'" +
                                 Quote(DateTime.Now.ToString()) + "','" + Quote(DateTime.Now.ToString(App.DateFormat)) + "')";
                        DataAccess.Exec(strSQL, App.UserName);
                    }
                }
            }
		}

		private static string Quote( string value )
		{
			// Null passes through unchanged, and "it's" becomes "it''s".
			return value == null ? value : value.Replace( "'", "''" );
		}

		private static string Number( string value, string name )
		{
			decimal parsed;
			// "-12.5" passes, while "1e3", "1,000" and null throw.
			if( value == null || !decimal.TryParse( value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out parsed ) )
				throw new ArgumentException( "Value must be numeric.", name );
			return value;
		}
	}
}
