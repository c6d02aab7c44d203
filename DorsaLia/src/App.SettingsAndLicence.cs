/*
 * Holds the program's shared static settings (database provider and file names, formats, flags,
 * current record ids and fonts) and two licence checks tied to the machine. ChkSec reads the
 * serial number of drive C:, turns each digit into offset-digit strings and looks for a matching
 * pair in acccertificate.txt, which clears Demo and sets AllUse. ChkGadSec builds further strings
 * from Processor, which ChkSec leaves holding its derived string, so ChkSec must run first.
 * Matching pairs in allcertificate.txt and finalcertificate.txt set GadAll and GadFinal. The
 * certificate files are found by relative path, in the current directory.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Resources;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Management;


namespace DorsaLia
{
	public partial class App
	{
		public static Password Passwords = new Password();
		public static string CurThemeName = "";
		/// <summary>
		/// Static fields initialize in textual order, so CurThemeName is already the empty string
		/// when GetTheme runs here.
		/// </summary>
		public static Theme CurTheme = Theme.GetTheme(CurThemeName);

		public static string Provider = "Microsoft.Jet.OLEDB.4.0";
		public static string DbExt = ".mdb";
		public static string CountryName = System.Globalization.RegionInfo.CurrentRegion.EnglishName;
		public static string DateFormat = "dd/MM/yyyy";
		public static int OfferPercent = 0;
		public static int DiscFlag = 0;
		public static int BonusFlag = 0;
		public static int PosClass = 0;
		public static string Format = "#######.###";
		public static int PriceUpdate = 0;
		public static int RaiseError = 0;
		public static int SalesTax = 0;
		public static string UseType = "0";
		public static string DataName = "data";
		public static string AlDataName = "aldata";
		public static string SchoolName = "academy";
		/// <summary>
		/// Set once, when the type initializes, to the year the program started in.
		/// </summary>
		public static string TransName = System.DateTime.Now.Year.ToString();
		public static string PrnName = "prndb";
		public static string UserName = "users";
		public static string CurSys = "0";
		public static int Lang = 0;
		public static int Bundel = 0;
		public static int Updf = 0;
		public static int Delf = 0;
		public static int Adminf = 0;
		public static string Store = "0";
		public static int MenuType = 1;
		public static string DbType = "Access";
		public static string Dbt = "Access";
		/// <summary>
		/// Starts at 1; in this code only ChkSec sets it to 0, after a matching certificate entry.
		/// </summary>
		public static int Demo = 1;
		public static string CurJob = "0";
		public static int AllUse = 0;
		public static int CurApplication = 0;
		/// <summary>
		/// Names of the CurApplication codes (the edition chosen at first start, CurApp.txt; see
		/// Apps.InitApp and Susers). Pharma, Consultant, RealState and Attorney have no edition: they
		/// take codes that the edition list leaves free (12 to 16).
		/// </summary>
		public static class ApplicationType
		{
			/// <summary>
			/// Some names share a code (Enterprise and CashSimple are 0, Contractor and
			/// VirtualSchool are 2), so comparing CurApplication cannot tell those apart.
			/// </summary>
			public const int Enterprise = 0, CashSimple = 0, CostCenter = 1, Contractor = 2, VirtualSchool = 2, VirtualMerchant = 3,
				Resturant = 4, Hospital = 5, Academy = 6, Hotel = 7, MedicalClinic = 9, Clean = 23,
				Pharma = 12, Consultant = 13, RealState = 14, Attorney = 15;
		}
		public static Font Arabic = new Font("Courier New", 10f, FontStyle.Bold);
		public static Font English = new Font("Tahoma", 9f, FontStyle.Bold);
		public static Font Default = new Font("Courier New", 9f, FontStyle.Bold);
		public static int MouseIsDown = 0;
		public static string CurNoteId = "0";
		public static string CurCashId = "0";
		public static string CurInvId = "0";
		public static string CurStoreId = "0";
		public static string CurDailyId = "0";
		public static string CurOrdId = "0";
		public static string CurTransId = "0";
		public static string CurMTransId = "0";
		public static string CurPosId = "0";
		public static string CurCPosId = "0";
		public static int Float = 0;
		public static int Std = 0;
		public static int UseProp = 0;
		public static int UseUnit = 0;
		public static int GadAll = 0;
		public static int GadFinal = 0;


public static void ChkSec()
{
uint VolMinLen = 0, VolFlag = 0;
StringBuilder VolNameBuf = new StringBuilder(256);
uint VolSerialNum = 0;
StringBuilder FileSysNameBuf = new StringBuilder(256);

string Drive = @"c:\" ;
// Fills VolSerialNum with the serial of drive C:, whose decimal text drives every key built below.
long Result = Win32Api.GetVolumeInformationA(Drive, VolNameBuf, (UInt32)(VolNameBuf.Capacity), ref VolSerialNum, ref VolMinLen, ref VolFlag, FileSysNameBuf,(UInt32) (FileSysNameBuf.Capacity));
CurVol = VolSerialNum.ToString();

HW_PROFILE_INFO hwProfInfo1;
hwProfInfo1 = new HW_PROFILE_INFO();
bool bHwRetr1 = Win32Api.GetCurrentHwProfileA(ref hwProfInfo1);
Processor = hwProfInfo1.szHwProfileGuid.ToString();
ProcessorId = Win32Api.GetProcessorId();

string Serial = "";
string Cur = "";
string SCur = "";
string SSep = "";
// Each decimal digit d of the serial becomes the text of d+30 in Serial and Cur, and of d+13 in
// SCur and SSep, so Serial equals Cur and SCur equals SSep. Example: serial 123 gives "313233" and
// "141516".
for(int i = 0 ; i < CurVol.Length ; i ++)
{
Serial += (Char.GetNumericValue(CurVol,i) + 30).ToString();
Cur +=(Char.GetNumericValue(CurVol,i) + 30).ToString() ;
SCur +=(Char.GetNumericValue(CurVol, i) + 13).ToString();
SSep +=(Char.GetNumericValue(CurVol, i) + 13).ToString();
}
PCurGuid = Cur;
PCurNum =Serial;
SCurGuid = SCur;
SCurNum = SSep;

// ChkGadSec derives its keys from Processor, so this replaces the profile GUID read above with the
// digit string.
Processor = Cur;


string file = "acccertificate.txt" ;
if(File.Exists(file))
{
string data = File.ReadAllText(@file);
// Entries are separated by '!', and each holds two ':'-separated parts; empty entries, such as one
// after a trailing '!', are skipped.
string[] strs = data.Split(char.Parse("!"));
for(int i = 0;i < strs.Length ; i ++)
{
if(strs[i] != "")
{
string[] strs1 = strs[i].Split(char.Parse(":"));
// A pair equal to the +30 strings unlocks with AllUse 0, and one equal to the +13 strings unlocks
// with AllUse 1. The first matching entry wins; with no match or no file, Demo and AllUse keep
// their values.
if(strs1.Length > 1 && strs1[0] == Cur & strs1[1] == Serial)
{
Demo = 0 ;
AllUse = 0 ;
break;
}
else 
if(strs1.Length > 1 && strs1[0] == SCur & strs1[1] == SSep)
{
Demo = 0 ;
AllUse = 1 ;
break;
}
			}
		}
	}
}

public static void ChkGadSec()
{
uint VolMinLen = 0, VolFlag = 0;
StringBuilder VolNameBuf = new StringBuilder(256);
uint VolSerialNum = 0;
StringBuilder FileSysNameBuf = new StringBuilder(256);

string Drive = @"c:\" ;
long Result = Win32Api.GetVolumeInformationA(Drive, VolNameBuf, (UInt32)(VolNameBuf.Capacity), ref VolSerialNum, ref VolMinLen, ref VolFlag, FileSysNameBuf,(UInt32) (FileSysNameBuf.Capacity));
// Recomputes CurVol as ChkSec does; the keys below come from Processor, not from this serial.
CurVol = VolSerialNum.ToString();
HW_PROFILE_INFO hwProfInfo1;
hwProfInfo1 = new HW_PROFILE_INFO();
bool bHwRetr1 = Win32Api.GetCurrentHwProfileA(ref hwProfInfo1);

string Serial = "";
string Spe = "";
string SCur = "";
string SSpe = "";
// Applies the same digit mapping to Processor: Serial and SSpe get d+30, while Spe and SCur get
// d+13. For Processor "3132", that gives "33313332" and "16141615".
for(int i = 0 ; i < Processor.Length ; i ++)
{
Serial +=(Char.GetNumericValue(Processor,i) + 30).ToString();
Spe +=(Char.GetNumericValue(Processor,i) + 13).ToString() ;
SCur +=(Char.GetNumericValue(Processor, i) + 13).ToString();
SSpe +=(Char.GetNumericValue(Processor, i) + 30).ToString();
}
GPCurGuid = Serial;
GPCurNum =Spe;
GSCurGuid = SCur;
GSCurNum = SSpe;

string file = "allcertificate.txt" ;
if(File.Exists(file))
{
string data = File.ReadAllText(@file);
string[] strs = data.Split(char.Parse("!"));
for(int i = 0;i < strs.Length ; i ++)
{
if(strs[i] != "")
{
string[] strs1 = strs[i].Split(char.Parse(":"));
// allcertificate.txt needs the +30 string before the ':' and the +13 string after it.
if(strs1.Length > 1 && strs1[0] == Serial & strs1[1] == Spe)
{
GadAll = 1 ;
break;
}
}
}
}

file = "finalcertificate.txt" ;
if(File.Exists(file))
{
string data = File.ReadAllText(@file);
string[] strs = data.Split(char.Parse("!"));
for(int i = 0;i < strs.Length ; i ++)
{
if(strs[i] != "")
{
string[] strs1 = strs[i].Split(char.Parse(":"));
// finalcertificate.txt needs the reverse order, +13 then +30. This code only ever sets GadFinal
// and GadAll to 1.
if(strs1.Length > 1 && strs1[0] == SCur & strs1[1] == SSpe)
{
GadFinal = 1 ;
break;
}
}
}
}
}
	}
}
