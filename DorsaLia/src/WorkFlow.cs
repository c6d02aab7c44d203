/*
 * Builds in-memory templates of departments and their workflows, and manages the rows of the
 * enterprise table that form the organisational hierarchy. GetDepartement assembles an OrgUnit
 * tree of jobs and sub-units and asks GetActList for each unit's fixed list of activity steps.
 * StructElement is the row model used by the CompStruct form: GetChilds reads one level of
 * children, SaveNew picks the next free hierarchical code, and FillTypes lists the child types
 * allowed under a given type. StructElement's queries pass their values through SqlText before the
 * values are placed in SQL strings.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DorsaLia;

namespace DorsaLia
{
	public class WorkFlow
	{
		#region ======================  ACTIVITY TEMPLATES  ==============================

		/// <summary>
		/// Returns a new ActList named name whose Acts hold the fixed steps for type, in order. The
		/// match is exact and case-sensitive, so any type with no case, such as "Upgrading
		/// Reporting" used below, returns an ActList with an empty Acts list.
		/// </summary>
		public static ActList GetActList(string type, string name)
		{
			ActList Lst = new ActList(name);

			switch (type)
			{
				// RECEITMENT SUBPROCESS
				case "Procure" :
					Lst.Acts.Add(new ActItem("إعداد قوائم الوظائف"));
					Lst.Acts.Add(new ActItem("الإعلان عن الوظائف"));	
					Lst.Acts.Add(new ActItem("إعداد قوائم المتقدمين"));	
					Lst.Acts.Add(new ActItem("إجراء الإختبارات والمقابلات"));
					Lst.Acts.Add(new ActItem("إعداد القائمة المختصرة"));	
					Lst.Acts.Add(new ActItem("إختيار المعينين"));		
					break;
					
				case "Hire" :
					Lst.Acts.Add(new ActItem("تحديد المرتبات والبدلات"));
					Lst.Acts.Add(new ActItem("تحديد موعد بدء العمل"));
					Lst.Acts.Add(new ActItem("تعريف الأوراق المطلوبة"));
					Lst.Acts.Add(new ActItem("إستلام الأوراق"));
					Lst.Acts.Add(new ActItem("الإدراج بكشوف المرتبات"));	
					break;

				case "Archiving":
					Lst.Acts.Add(new ActItem("إستلام أوراق العمل"));
					Lst.Acts.Add(new ActItem("إعداد الأوراق للأرشفة"));
					Lst.Acts.Add(new ActItem("وضع الأوراق بالأرشيف"));
					break;

				case "Archive Request":
					Lst.Acts.Add(new ActItem("تسجيل الطلب ومراجعته"));
					Lst.Acts.Add(new ActItem("إعداد الأوراق المطلوبة"));
					Lst.Acts.Add(new ActItem("تسليم الأوراق"));
					break;

				case "Personel Reporting":
					Lst.Acts.Add(new ActItem("تجميع الملاحظات الشهرية"));
					Lst.Acts.Add(new ActItem("إعداد التقارير الشهرية"));
					Lst.Acts.Add(new ActItem("إرسال التقارير للمسؤولين"));
					break;

				case "Capacity Reporting":
					Lst.Acts.Add(new ActItem("مراجعة الإحتياجات والطلبات"));
					Lst.Acts.Add(new ActItem("تحديد النقص وازيادة"));
					Lst.Acts.Add(new ActItem("إرسال التقارير للمسؤولين"));
					break;

				case "Suppliers List":
					Lst.Acts.Add(new ActItem("طلبات تسجيل الموردين"));
					Lst.Acts.Add(new ActItem("إستلام أوراق الموردين"));
					Lst.Acts.Add(new ActItem("إضافة مورد للقائمة"));
					Lst.Acts.Add(new ActItem("إستبعاد مورد من القائمة"));
					break;

				case "Requirment Evaluation":
					Lst.Acts.Add(new ActItem("جمع طلبات الإدارات والأقسام"));
					Lst.Acts.Add(new ActItem("تفريغ الطلبات"));
					Lst.Acts.Add(new ActItem("إعداد القائمة النهائية"));
					break;

				case "Price Offer Request":
					Lst.Acts.Add(new ActItem("إعداد طلبات عروض الأسعار"));
					Lst.Acts.Add(new ActItem("إختيار الموردين"));
					Lst.Acts.Add(new ActItem("إرسال طلبات عروض الأسعار"));
					break;

				case "Local Purchasing":
					Lst.Acts.Add(new ActItem("تفريغ عروض الأسعار"));
					Lst.Acts.Add(new ActItem("البنت والممارسة"));
					Lst.Acts.Add(new ActItem("إرسال أوامر الشراء"));
					break;

				// Uses the same first two steps and the same last step as Local Purchasing, with
				// two further steps in between.
				case "Forign Purchasing":
					Lst.Acts.Add(new ActItem("تفريغ عروض الأسعار"));
					Lst.Acts.Add(new ActItem("البنت والممارسة"));
					Lst.Acts.Add(new ActItem("فتح اللإعتمادات"));
					Lst.Acts.Add(new ActItem("إجراءات التخليص الجمركي"));
					Lst.Acts.Add(new ActItem("إرسال أوامر الشراء"));
					break;

				case "Payment Processing":
					Lst.Acts.Add(new ActItem("تجهيز دفعات السداد"));
					Lst.Acts.Add(new ActItem("ترضيد فواتير المشتريات"));
					Lst.Acts.Add(new ActItem("متابعة حسابات الموردين"));
					break;

				case "Reporting":
					Lst.Acts.Add(new ActItem("إعداد قوائم تحليل المشتريات"));
					Lst.Acts.Add(new ActItem("إعداد توقعات الشراء"));
					Lst.Acts.Add(new ActItem("دراسة التعاقدات نع الموردين"));
					break;
			}

			return Lst;
		}
		#endregion

		#region ======================  ORGANIZATION TEMPLATES  ==============================

		/// <summary>
		/// Builds a department template named depName. Only "Purchases &amp; Procurement" and
		/// "Payroll &amp; Personel" are handled; any other depType yields a unit whose Jobs, Units
		/// and Activites are all empty.
		/// </summary>
		public static OrgUnit GetDepartement(string depType,string depName)
		{
			// ut is reused for each sub-unit. Each instance is added to org.Units before ut is
			// reassigned, so none is lost.
			OrgUnit ut, org = new OrgUnit(depName);

			switch (depType)
			{
				case "Purchases & Procurement":
					// The department's own head job goes on org itself, while the other jobs go on
					// sub-units. OrgJob takes the OJob, then years, the job description and the
					// quantity, all as strings.
					org.Jobs.Add(new OrgJob(new OJob("محاسب", "بكالوريوس تجارة"), "12", "مدير عام المشتريات", "1"));

					ut = new OrgUnit("قسم المشتريات المحلية");
					ut.Jobs.Add(new OrgJob(new OJob("محاسب", "بكالوريوس تجارة"), "7", "رئيس قسم مشتريات محلية", "1"));
					// The quantity argument "2" is stored as this job's Qty, where most other jobs
					// get "1".
					ut.Jobs.Add(new OrgJob(new OJob("محاسب", "بكالوريوس تجارة"), "3", "محاسب مشتريات", "2"));
					ut.Jobs.Add(new OrgJob(new OJob("سكرتيرة", "دبلوم تجارة"), "3", "سكرتارية مشتريات", "1"));

					// Each call builds a fresh ActList, so the two sub-units hold separate objects
					// even when the activity types match.
					ut.Activites.Add(GetActList("Suppliers List", "قوائم الموردين"));
					ut.Activites.Add(GetActList("Requirment Evaluation", "جمع الإحتياجات"));
					ut.Activites.Add(GetActList("Price Offer Request", "عروض الأسعار"));
					ut.Activites.Add(GetActList("Local Purchasing", "تنفيذ شراء محلي"));
					ut.Activites.Add(GetActList("Payment Processing", "أعمال السداد"));
					ut.Activites.Add(GetActList("Reporting", "إعداد تقارير المشتريات"));
					org.Units.Add(ut);

					ut = new OrgUnit("قسم المشتريات الخارجية");
					ut.Jobs.Add(new OrgJob(new OJob("محاسب", "بكالوريوس تجارة"), "7", "رئيس قسم مشتريات خارجية", "1"));
					ut.Jobs.Add(new OrgJob(new OJob("محاسب", "بكالوريوس تجارة"), "3", "محاسب مشتريات", "2"));
					ut.Jobs.Add(new OrgJob(new OJob("سكرتيرة", "دبلوم تجارة"), "3", "سكرتارية مشتريات", "1"));

					ut.Activites.Add(GetActList("Suppliers List", "قوائم الموردين"));
					ut.Activites.Add(GetActList("Requirment Evaluation", "جمع الإحتياجات"));
					ut.Activites.Add(GetActList("Price Offer Request", "عروض الأسعار"));
					ut.Activites.Add(GetActList("Forign Purchasing", "تنفيذ شراء خارجي"));
					ut.Activites.Add(GetActList("Reporting", "إعداد تقارير المشتريات"));
					org.Units.Add(ut);
					break;

				case "Payroll & Personel":
					org.Jobs.Add(new OrgJob(new OJob("محاسب", "بكالوريوس تجارة"), "12", "مدير عام شئون موظفين", "1"));

					ut = new OrgUnit("قسم التوظيف");
					ut.Jobs.Add(new OrgJob(new OJob("محاسب", "بكالوريوس تجارة"), "7", "مسئول توظيف", "1"));
					ut.Jobs.Add(new OrgJob(new OJob("محاسب", "بكالوريوس تجارة"), "3", "محاسب توظيف", "2"));
					ut.Jobs.Add(new OrgJob(new OJob("سكرتيرة", "دبلوم تجارة"), "3", "سكرتارية توظيف", "1"));

					ut.Activites.Add(GetActList("Procure", "تدبير موظفين"));
					ut.Activites.Add(GetActList("Hire", "توظيف"));
					org.Units.Add(ut);

					ut = new OrgUnit("قسم شئون العاملين");
					ut.Jobs.Add(new OrgJob(new OJob("محاسب", "بكالوريوس تجارة"), "7", "مسئول شئون عاملين", "1"));
					ut.Jobs.Add(new OrgJob(new OJob("محاسب", "بكالوريوس تجارة"), "3", "محاسب أرشيف", "1"));
					ut.Jobs.Add(new OrgJob(new OJob("محاسب", "بكالوريوس تجارة"), "3", "محاسب تنقلات", "1"));
					ut.Jobs.Add(new OrgJob(new OJob("سكرتيرة", "دبلوم تجارة"), "3", "سكرتارية شئون", "1"));

					ut.Activites.Add(GetActList("Archiving", "أرشفة أوراق"));
					ut.Activites.Add(GetActList("Archive Request", "طلب أوراق"));
					ut.Activites.Add(GetActList("Personel Reporting", "تقارير العمل"));
					ut.Activites.Add(GetActList("Capacity Reporting", "تقارير السعة"));
					// "Upgrading Reporting" has no case in GetActList, so this list is added with
					// an empty Acts list.
					ut.Activites.Add(GetActList("Upgrading Reporting", "تقارير الترقيات"));
					org.Units.Add(ut);

					ut = new OrgUnit("قسم المرتبات");
					ut.Jobs.Add(new OrgJob(new OJob("محاسب", "بكالوريوس تجارة"), "7", "مسئول مسئول", "1"));
					ut.Jobs.Add(new OrgJob(new OJob("محاسب", "بكالوريوس تجارة"), "3", "محاسب مرتبات", "1"));
					ut.Jobs.Add(new OrgJob(new OJob("محاسب", "بكالوريوس تجارة"), "3", "محاسب ضرائب", "1"));
					ut.Jobs.Add(new OrgJob(new OJob("سكرتيرة", "دبلوم تجارة"), "3", "سكرتارية مرتبات", "1"));
			
					ut.Activites.Add(GetActList("ٍSalary Transactions", "إعداد حركة المرتبات"));
					ut.Activites.Add(GetActList("Payrol Prepare", "إعداد كشوف المرتبات"));
					ut.Activites.Add(GetActList("Delivering Salaries", "تسليم المرتبات"));
					ut.Activites.Add(GetActList("Salary Modifications", "تعديل المرتبات"));
					org.Units.Add(ut);

					// The last two sub-units are added without jobs or activities.
					org.Units.Add(new OrgUnit("قسم التعاقدات"));

					org.Units.Add(new OrgUnit("قسم التدريب"));
					break;
			}

			return org;
		}
		#endregion

	}

	#region ======================  CLASS OrgUnit  ==============================

	/// <summary>
	/// Node of a department template tree, holding its jobs, nested sub-units and activity lists.
	/// The constructor creates all three lists, so callers can Add to them without null checks.
	/// </summary>
	public class OrgUnit
	{
		public string Description;
		public List<OrgJob> Jobs;
		public List<OrgUnit> Units;
		public List<ActList> Activites;

		public OrgUnit(string desc)
		{
			Description = desc;
			Units = new List<OrgUnit>();
			Jobs = new List<OrgJob>();
			Activites = new List<ActList>();
		}
	}
	#endregion

	public class OrgJob
	{
		public OJob Ojob;
		public string Description;
		public string Years;
		/// <summary>
		/// Each constructor call overwrites this default with its qty argument.
		/// </summary>
		public string Qty = "1";

		/// <summary>
		/// The ojob, years, descx and qty arguments are all kept on the instance.
		/// </summary>
		public OrgJob(OJob ojob, string years, string descx, string qty)
		{
			Ojob = ojob;
			Years = years;
			Description = descx;
			Qty = qty;
		}
	}

	#region ======================  CLASS OJob  ==============================
	/// <summary>
	/// Job definition with a description and a qualification. Ref is not set by the constructor.
	/// </summary>
	public class OJob
	{
		public string Ref;
		public string Description;
		public string Qualification;

		public OJob(string desc, string qual)
		{
			Description = desc;
			Qualification = qual;
		}
	}
	#endregion

	#region ======================  CLASS ACTIVITY ITEM  ==============================
	/// <summary>
	/// One step of an activity list. Ref is not set by the constructor.
	/// </summary>
	public class ActItem
	{
		public string Ref;
		public string Description;

		public ActItem(string desc)
		{
			Description = desc;
		}
	}
	#endregion

	#region ======================  CLASS ACTIVITY LIST  ==============================
	/// <summary>
	/// Named, ordered list of steps, as produced by WorkFlow.GetActList.
	/// </summary>
	public class ActList
	{
		public string Description;
		public List<ActItem> Acts;

		public ActList(string desc)
		{
			Description = desc;
			Acts = new List<ActItem>();
		}
	}
	#endregion

	#region ======================  STRUCT ELEMENT  ==============================
	/// <summary>
	/// Mirror of one enterprise row: Name comes from descx, Type is the element type code, Code is
	/// its hierarchical code and Pid is the parent's Code. Ctype also uses it as a bare option
	/// object, where only Name and Type are set.
	/// </summary>
	public class StructElement
	{
		public string Name;
		public string Type;
		public string Pid;
		public string Code;

		/// <summary>
		/// ComboBox and TreeView-adjacent list controls show this text, so Ctype items display
		/// their Name.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
		/// a'b becomes a''b. Null is returned unchanged.
		/// </summary>
		internal static string SqlText(string value)
		{
			if (value == null)
				return null;
			return value.Replace("'", "''");
		}

		/// <summary>
		/// Reads the direct children of pid, and each result carries pid as its Pid. A pid with no
		/// children gives an empty list.
		/// </summary>
		public static List<StructElement> GetChilds(string pid)
		{
			List<StructElement> Data = new List<StructElement>();

			List<List<string>> Val = DataAccess.ExecQuary("select descx,type,code from enterprise where pid='" + SqlText(pid) + "'", App.DataName);
			// Reading starts at index 1, so row 0 of the ExecQuary result never becomes an
			// element. Columns 0, 1 and 2 follow the select order descx, type, code.
			for (int i = 1; i < Val.Count; i++)
			{ 
				StructElement r = new StructElement();
				r.Name = Val[i][0];
				r.Type = Val[i][1];
				r.Code = Val[i][2];
				r.Pid = pid;
				Data.Add(r);
			}
			return Data;
		}

		/// <summary>
		/// Builds an unsaved element and picks its code: the parent code followed by the lowest
		/// unused four-digit suffix from 0001 to 9999, with no prefix when pid is "0". Nothing is
		/// written here; the caller stores the row.
		/// </summary>
		public static StructElement SaveNew(string name, string type, string pid)
		{
			StructElement s = new StructElement();
			s.Name = name;
			s.Type = type;
			s.Pid = pid;

			string Code = "";
			string Ptype = "";
			// Example: for pid "0004" with rows 00040001 and 00040002 present, i=1 and i=2 find a
			// row, and i=3 yields "00040003". If all 9999 suffixes are taken, the loop ends and
			// Code stays empty.
			for (int i = 1; i < 10000; i++)
			{
				Ptype = i.ToString();

				// Left-pads the number to four digits: 7 becomes "0007", 42 becomes "0042" and 315
				// becomes "0315". From 1000 on, the number already has four digits.
				if (Ptype.Length == 1)
					Ptype = "000" + Ptype;
				if (Ptype.Length == 2)
					Ptype = "00" + Ptype;
				if (Ptype.Length == 3)
					Ptype = "0" + Ptype;

				string cod = "";
				if (pid != "0")
					cod = pid;

				// Each candidate costs one query. An empty result is taken to mean no row has this
				// code, the same test the CompStruct constructor uses for the root.
				string itm = DataAccess.ExecVal("select pid from enterprise where code='" + SqlText(cod + Ptype) + "'", App.DataName);

				if (itm == "")
				{
					Code = cod + Ptype;
					break;
				}
			}

			s.Code = Code;
			return s;
		}

		/// <summary>
		/// Replaces comb's items with the child types allowed under type. App.Lang changes only the
		/// labels; both branches use the same Type codes.
		/// </summary>
		public static void FillTypes(ComboBox comb, string type)
		{
			comb.Items.Clear();
			StructElement s;
			if (App.Lang == 0)
			{
				// Type "0" (the root) and type "27" both offer the four top kinds 27, 271, 272 and
				// 273. Type 272 offers only 2721, and 273 offers only 2731. Any other type, such
				// as 271, leaves the box empty, so CheckData then stops Save.
				switch (type)
				{
					case "0":
					case "27":
						s = new StructElement();
						s.Name = "وحدة وظيفية";
						s.Type = "27";
						comb.Items.Add(s);

						s = new StructElement();
						s.Name = "وظيفة داخلية";
						s.Type = "271";
						comb.Items.Add(s);

						s = new StructElement();
						s.Name = "نشاط رئيسي";
						s.Type = "272";
						comb.Items.Add(s);

						s = new StructElement();
						s.Name = "سياسة";
						s.Type = "273";
						comb.Items.Add(s);
						break;

					// Here the child code extends the parent code by one digit: 272 becomes 2721,
					// and 273 becomes 2731 below.
					case "272":
						s = new StructElement();
						s.Name = "نشاط فرعي";
						s.Type = "2721";
						comb.Items.Add(s);
						break;

					case "273":
						s = new StructElement();
						s.Name = "قاعدة";
						s.Type = "2731";
						comb.Items.Add(s);
						break;
				}
			}
			else
			{
				// Same mapping as the branch above, with English labels.
				switch (type)
				{
					case "0":
					case "27":
						s = new StructElement();
						s.Name = "Organizational Unit";
						s.Type = "27";
						comb.Items.Add(s);

						s = new StructElement();
						s.Name = "Internal Job";
						s.Type = "271";
						comb.Items.Add(s);

						s = new StructElement();
						s.Name = "Main Activity";
						s.Type = "272";
						comb.Items.Add(s);

						s = new StructElement();
						s.Name = "Policy";
						s.Type = "273";
						comb.Items.Add(s);
						break;

					case "272":
						s = new StructElement();
						s.Name = "Sub Activity";
						s.Type = "2721";
						comb.Items.Add(s);
						break;

					case "273":
						s = new StructElement();
						s.Name = "Rule";
						s.Type = "2731";
						comb.Items.Add(s);
						break;
				}
			}
		}
	}
	#endregion

}
