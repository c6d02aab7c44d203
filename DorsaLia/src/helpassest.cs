using System.Data.SqlClient;
using System.Drawing; 
using System.Windows.Forms;
using System.Collections.Generic;


namespace DorsaLia
{
   /// <summary>
   /// Helpers for on-screen guidance: they flash controls, type text, and open lists while the user
   /// watches.
   /// </summary>
   public class helpassest
    {
        /// <summary>
        /// Demo routine chosen by DataDef. Only Id 1 sets it, so any other Id leaves the previous
        /// value in place.
        /// </summary>
        public static Procedure Proc;

        ///<summary>
        /// تستعمل هذه الوظيفة لبيان لون أشارة مؤشر للعين  
        ///</summary>
        ///<param name="Crtl">
        /// عنصر التحكم المراد الإشارة إليه 
        ///</param>
        ///
        ///<returns>
        /// لا يوجد قيمة مرتجعة 
        ///</returns>
        ///
        public static void SwitchColor(Control Crtl)
        {
            // Pauses are counts of Application.DoEvents calls, not timed waits, so the flash
            // length depends on machine speed and pending messages, and user input is handled
            // during the loop. There are 50 rounds of red, pink and white, and the control ends
            // white whatever its color was before.
            for (int i = 0; i < 50; i++)
            {
                Crtl.BackColor=Color.Red;
                for (int k = 0; k < 1000; k++) Application.DoEvents();
                Crtl.BackColor=Color.Pink;
                for (int k = 0; k < 1000; k++) Application.DoEvents();
                Crtl.BackColor=Color.White;
                for (int k = 0; k < 1000; k++) Application.DoEvents();
            }
        }

        ///<summary>
        /// تستعمل هذه الوظيفة لبيان لون أشارة مؤشر للعين في خلية معينة  
        ///</summary>
        ///<param name="Grid">
        /// عنصر التحكم المراد الإشارة إليه 
        ///</param>
        ///
        ///<returns>
        /// لا يوجد قيمة مرتجعة 
        ///</returns>
        ///
        public static void SwitchCellColor(DataGridView Grid)
        {
            // The current cell is set to a single space before flashing. CurrentCell must be set,
            // or this throws. The cell ends white.
            Grid.CurrentCell.Value = " ";
            for (int i = 0; i < 50; i++)
            {
                Grid.CurrentCell.Style.BackColor = Color.Red;
                for (int k = 0; k < 1000; k++) Application.DoEvents();
                Grid.CurrentCell.Style.BackColor = Color.White;
                for (int k = 0; k < 1000; k++) Application.DoEvents();
            }
        }
        
        ///<summary>
        /// تستعمل هذه الوظيفة لبيان النمط المفرد أو النمط الثلاثي ألوان لتحميل  أشارة مؤشر للعين  
        ///</summary>
        ///<param name="Crtl">
        /// زر التحميل المراد الإشارة إليه 
        ///</param>
        ///
        ///<returns>
        /// لا يوجد قيمة مرتجعة 
        ///</returns>
        ///
        public static void SwitchStyle(Button Crtl)
        {
            // 500 rounds. Flat is held for 1000 DoEvents calls and Popup for only one, so the
            // button ends as Popup.
            for (int i = 0; i < 500; i++)
             {
			     Crtl.FlatStyle = FlatStyle.Flat;
			     for (int k = 0; k < 1000; k++) Application.DoEvents();
                 Crtl.FlatStyle = FlatStyle.Popup;
                 Application.DoEvents();
              }
        }
        
        ///<summary>
        /// تستعمل هذه الوظيفة لكتابة النص في مربع نص حرفا بحرف  
        ///</summary>
        ///<param name="Crtl">
        /// مربع النص 
        ///</param>
        ///<param name="txt">
        /// النص المراد كتابته 
        ///</param>
        ///
        ///<returns>
        /// لا يوجد قيمة مرتجعة 
        ///</returns>
        ///
        public static void WriteText(TextBox Crtl,string txt)
        {
			// Shows growing prefixes: "abc" gives "a", "ab", "abc", each held for 10000 DoEvents
			// calls. An empty txt leaves the box unchanged, and a null txt throws.
			for( int i =0 ; i < txt.Length ; i ++)
			{
			 Crtl.Text = txt.Substring(0,i+1);
			 for( int f = 0; f < 10000 ; f++) Application.DoEvents(); 
			}
        }

        ///<summary>
        /// تستعمل هذه الوظيفة لكتابة النص في خلية في جدول حرفا بحرف  
        ///</summary>
        ///<param name="Grid">
        /// الجدول 
        ///</param>
        ///<param name="row">
        /// رقم الصف 
        ///</param>
        ///<param name="col">
        /// رقم العمود 
        ///</param>
        ///<param name="txt">
        /// النص المراد كتابته 
        ///</param>
        ///
        ///<returns>
        /// لا يوجد قيمة مرتجعة 
        ///</returns>
        ///
		
		public static void WriteGridText(DataGridView Grid,int row , int col , string txt)
		{
		  // CurrentCell is moved first because both the flash and the typing act on CurrentCell.
		  // row and col must be in range. An empty txt leaves the cell holding the space written
		  // by the flash.
		  Grid.CurrentCell = Grid.Rows[row].Cells[col];
          SwitchCellColor(Grid);
		  for (int i =0 ; i < txt.Length ; i ++)
			{
			 Grid.CurrentCell.Value = txt.Substring(0,i+1); 
			 for( int f = 0; f < 10000 ; f++) Application.DoEvents(); 
			}
		}



        ///<summary>
        /// تستعمل هذه الوظيفة لتحديد السطر المختار فقط في قائمة منسدلة  
        ///</summary>
        ///<param name="Crtl">
        /// عنصر التحكم 
        ///</param>
        ///<param name="index">
        /// رقم السطر 
        ///</param>
        ///
        ///<returns>
        /// لا يوجد قيمة مرتجعة 
        ///</returns>
        ///
        public static void SetIndex(ComboBox Crtl , int index)
        {
         // The list is opened briefly to draw the eye, then closed before the selection is set.
         // index must be from -1 up to Items.Count - 1.
         Crtl.DroppedDown = true;
         for (int i = 0; i < 2000; i++) Application.DoEvents();
         Crtl.DroppedDown = false;
         Crtl.SelectedIndex = index;
        }

        ///<summary>
        /// تستعمل هذه الوظيفة لفتح الشاشات والملفات والتقارير التي لها أشارة في المساعد  
        ///</summary>
        ///<param name="Id">
        /// الكود المحدد للشاشة أو التقرير 
        ///</param>
        /// 
        ///<returns>
        /// لا يوجد قيمة مرتجعة 
        ///</returns>
        ///
        
        public static void DataDef(string Id)
        {
           DataTree dd = new DataTree(DataItem.GetTypeCode(Id) , Id );  
           dd.MdiParent = App.Parent ;
           dd.Show();
            // Id must parse as an int, or int.Parse throws FormatException after the form is
            // already shown.
            switch(int.Parse(Id))
            {
             case 1: 
                Proc = new Procedure(dd.PlayStoreDemo); 
               break;
            }
           List<string> des =  DataHelpText(Id);
        }


        ///<summary>
        /// نص المساعدة الشرح والخطوات  
        ///</summary>
        ///<param name="Id">
        /// الكود المحدد للشاشة أو التقرير 
        ///</param>
        /// 
        ///<returns>
        /// قائمة بنصوص المساعدة 
        ///</returns>
        ///
      
       public  static List<string> DataHelpText(string Id)
        {
         // Each known Id adds exactly one string holding the whole help text.
         string txt = "";
         // Creates and initializes a dynamic array.
         List<string> desx = new List<string>();
         // Only Lang 0 has text, and only for Ids "1" and "2"; anything else returns an empty
         // list. Id is matched as text here, so "01" finds nothing even though DataDef parses it
         // as 1.
         if(App.Lang == 0)
         {
          switch(Id)
          {
              case "1" : 
					   
					    txt =" <<<<<< شاشة تسجيل المخازن >>>>>>" ;
					    txt += "\n\r --------------الخطوات-------------" ;
					    txt += "\n\r";
					    txt += "\n\r";
					    txt += "\n\r- أنقر بالفأرة عند حقل الوصف";
					    txt += "\n\r- أكنب إسم المخزن المطلوب تسجيله";
					    txt += "\n\r- أنقر بالفأرة علي زر حفظ";
					    txt += "\n\r- لاحظ أن البرنامج أعطي كود للمخزن";
					    txt += "\n\r- لتسجيل مخزن جديد أنقر بالفأرة علي زر جديد";
					    txt += "\n\r" ;
					    txt += " << بيانات إضافية للمخازن   >>" ;
					    txt += "\n\r" ;
					    txt += "\n\r" ;
					    txt += "\n\r- في الجزء السفلي من الشاشة يمكنك تسجيل بيانات إضافية عن المخزن مثل" ;
					    txt += "\n\r- عنوان المخزن" ;
					    txt += "\n\r- نوع الأصناف" ;
					    txt += "\n\r- المنطقة" ;
					    txt += "\n\r- كما يمكنك توصيف الأماكن بالمخزن لتسهيل معرفة أماكن الأصناف" ;
					    desx.Add (txt);
			         break;
			         
              case "2" : 
					    txt =" <<<<<< شاشة تسجيل الأصناف >>>>>>" ;
					    txt += "\n\r --------------الخطوات-------------" ;
					    txt += "\n\r- من خلال شجرة المجموعات أختر المجموعة التي ينتمي إليها الصنف" ;
					    txt += "\n\r- يمكنك أيضا تسجيل مجموعة حديدة عن طريق زر مجموعة جديدة" ;
					    txt += "\n\r- أنقر بالفأرة عند حقل الوصف";
					    txt += "\n\r- أكنب إسم الصنف المطلوب تسجيله";
					    txt += "\n\r- أنقر بالفأرة علي زر حفظ";
					    txt += "\n\r- لاحظ أن البرنامج أعطي كود للمخزن";
					    txt += "\n\r- يمكنك تحديد كود الصنف قبل الحفظ لو أردت";

					    txt += "\n\r" ;
					    txt += " << بيانات إضافية للصنف   >>" ;
					    txt += "\n\r- في الجزء السفلي من الشاشة يمكنك تسجيل بيانات تفصيلية عن الصنف مثل" ;
					    txt += "\n\r- سعر الشراء وسعر البيع الإفتراضي" ;
					    txt += "\n\r- المخزن الذي يخزن به الصنف ومكان تخزينه" ;
					    txt += "\n\r- حد الطلب وهو الرصيد الذي يجب عنده شراء الصنف" ;
					    txt += "\n\r- نوع الصنف والمورد المفترض للشراء منه وبيانات أخري" ;
					    
					     
					     desx.Add (txt);
			         break;   
			                   			          
          }
         }
         else
         {}
        
         return desx;
        }
       
    }
       

}
