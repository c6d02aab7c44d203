/*
 * Holds a table grid's appearance settings: minimum row height, line and text colors, plain and
 * alternate stripe backgrounds, fonts, and the striping and right-to-left flags.
 */
using System.Windows.Forms; 
using System.Drawing; 
using System.Drawing.Drawing2D; 

namespace DorsaLia { 
public class GridStyle  //Table Grid appearance
   {  
     public int     MinRowHeight=5;      //minimum Height
     public int     VertialLines=1;      //0 hide 1 shows
     public Pen     LineColor=Pens.WhiteSmoke;      
     public Brush   ForeColor=Brushes.Navy;      //Text Color
     public Color   BackColor=Color.White;
     public Color   AltColor=Color.Gainsboro;     
     public Font    HeadFont=new Font("Tahoma",10); //Header font
     public Font    TextFont=new Font("Tahoma",10); //column font
     public int     Alt=0;                          //use striped background
     public int     RTL=0;                          //is right to left system
     /// <summary>
     /// The header font comes from App.Arabic when App.Lang is 0, and from App.English otherwise.
     /// </summary>
     public GridStyle()
      {  if(App.Lang==0)
           this.HeadFont=App.Arabic;
         else
           this.HeadFont=App.English;
      }

     /// <summary>
     /// Only the listed settings are set; myfont becomes the header font, and AltColor, TextFont
     /// and Alt keep their field defaults.
     /// </summary>
     public GridStyle(int mrowheight,int  verticallines,Pen linecolor,Brush forecolor,Color backcolor,Font myfont,int rtl)  
      {          
        this.MinRowHeight=mrowheight;
        this.VertialLines=verticallines;
        this.LineColor=linecolor; 
        this.ForeColor=forecolor;
        this.BackColor=backcolor;
        this.HeadFont=myfont; 
        this.RTL=rtl;
      }
     
 }
}
