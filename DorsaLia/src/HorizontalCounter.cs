/*
 * Draws an animated horizontal bar in a PictureBox that steps through a list of values, one per
 * second. The constructor derives the labels, font size, maximum and average and picks random
 * colors. It paints a scale strip and captions once into the box's BackgroundImage, then starts a
 * Timer whose ticks call Increment. Increment grows or shrinks the bar one pixel per frame, from
 * the previous value's length to the current one, on the transparent Image layer. The label and
 * value follow the bar's end, and the timer stops after the last value.
 */
using System; 
using System.Windows.Forms; 
using System.Drawing; 
using System.Drawing.Drawing2D; 
using System.Drawing.Text; 
using System.Collections.Generic;


namespace DorsaLia {
public class HorizontalCounter
 { 

 public string Name;
 public float Avarage;
 public int   Width;
 public int    Height;
 public List<float> Vals=null;
 PictureBox Pic;
 public Pen CurvPen;
 public Pen DashPen;
 public Pen NumberPen;
 public LinearGradientBrush CenterPen;
 public Pen ArrowPen;
 public Timer MyTime;
 public int   Index=-1;
 public float CurValue=125;
 public float MaxVal=280;
 public int Shift=18;
 public float Unitx;

     
 public List<string> Names=null;
 public Font MyFont = new Font("Tahoma",8, FontStyle.Bold);

public HorizontalCounter(PictureBox px,List<float> val,string name,List<string> names)
 { 
   Name=name;
   Names=names;
    // Without labels, 12 values get month names and any other count gets 31 day labels, with the
    // Arabic word when App.Lang is 0.
    if(Names==null & val!=null)
   { Names=new List<string>();
     int n=val.Count;
     switch (n)
      {
        case 12:
               for(int i=1;i<13;i++)
                Names.Add(App.GetlMonthDesc(i));
                break;      
      }

    if(n!=12)
    {
    string day="Day ";
    switch (App.Lang)
      { case 0:
           day="يوم";
           break;
      }

     for (int i=1;i<32;i++)
       { 
         Names.Add(day+" "+i.ToString());
       }
    }

   }



   Pic=px;
  Width=px.Width;
  Height=px.Height;
   Vals=val;
   // Width/100 is fractional division, so a width of 550 gives 5.5*1.2 = 6.6pt.
   float Ffont=float.Parse((Width/100.0*1.2).ToString());
   MyFont = new Font("Tahoma",Ffont, FontStyle.Bold);
  if(val==null)
    {
       Vals=new List<float>();
    }
 if(Vals.Count>0)
  { float sum=0;
     // MaxVal starts from the first value, so a list of negatives keeps its own maximum; an empty
     // list leaves MaxVal at 280 and the timer off.
     MaxVal=Vals[0];
    for(int i=0;i<Vals.Count;i++)
      {  sum=sum+Vals[i];
         if(Vals[i]>MaxVal)
          MaxVal=Vals[i];
      }

    Avarage=sum/Vals.Count;
    // A full-value bar is Width-4*Shift pixels long, so Unitx is value per pixel: Width 550 with
    // Shift 18 gives 478 pixels, and MaxVal 956 gives Unitx 2.
    Unitx=MaxVal/(Width-4*Shift);
    
  }
   Random rnd=new Random();
   CurvPen=new Pen(Color.FromArgb(rnd.Next(1,100),rnd.Next(1,100),rnd.Next(200,250)));
   DashPen=new Pen(Color.FromArgb(rnd.Next(150,250),rnd.Next(150,250),rnd.Next(100,150)));
   NumberPen=new Pen(Color.FromArgb(rnd.Next(200,250),rnd.Next(200,250),rnd.Next(200,250)));
   Color C0,C1;
   C0=Color.FromArgb(rnd.Next(100,250),rnd.Next(100,150),rnd.Next(50,100));
   C1=Color.FromArgb(rnd.Next(20,50),rnd.Next(150,200),rnd.Next(200,250));
   CenterPen=new LinearGradientBrush(new Rectangle(0,0,Width,Height),C1,C0,150);
   ArrowPen=new Pen(Color.FromArgb(rnd.Next(1,50),rnd.Next(1,150),rnd.Next(1,250)));
   DrawBackGround();
   MyTime=new Timer();
   MyTime.Interval=1000;
   MyTime.Tick+=new EventHandler(TimeTick);
   if (Vals.Count>0) MyTime.Enabled=true;
 }
 public  void TimeTick(object sender, EventArgs e)
  { Increment();
  }
 /// <summary>
 /// Paints the scale along the top edge: ten major ticks at multiples of Width/11, each with a
 /// white minor tick half a step before it.
 /// </summary>
 public void DrawBackGround()
 { 
   Bitmap Img=new Bitmap(Width,Height);
   Graphics gr=Graphics.FromImage(Img);
   gr.Clear(Color.Black);
   DashPen.Width=4; 
   int unit=Width/11;
   int i=unit;
   
     while (i<unit*11)
      { 
        PointF P1=new PointF(i,1);     
        PointF P2=new PointF(i,Shift-2);   
        gr.DrawLine(DashPen,P1,P2);
        PointF P3=new PointF(i-unit/2,1);     
        PointF P4=new PointF(i-unit/2,Shift-2);   
         gr.DrawLine(Pens.White,P3,P4);
        // Each label gives the value at that pixel; with Unitx 2 and a 50-pixel step, they read
        // 100, 200 and so on.
        string str=(i*Unitx).ToString("######");
         
          
         P2.X=P2.X+2;
         P2.Y=P2.Y-gr.MeasureString(str,MyFont).Height+1;
         gr.DrawString(str,MyFont,NumberPen.Brush,P2);
          
         i=i+unit;
      }
        

       
   
   PointF P=new PointF(Width,Height-Shift);
   PointF AvgPoint=new PointF(Width,Height-float.Parse((2*Shift).ToString()));
   string AvgText="Average "+Avarage.ToString();
   switch(App.Lang)
      { case 0:
                AvgText="متوسط "+Avarage.ToString();
                break;     
     }



 
   gr.DrawString(AvgText,MyFont,Brushes.Orange,AvgPoint);
   gr.DrawString(Name,MyFont,Brushes.Orange,P);
   Pic.BackgroundImage=Img;
 }
 
 public void Increment()
  {
    string Val="";
    if(Index<Vals.Count-1)
    {
      Index++;
      // This is the bar length in pixels for the value; the previous value's length, or 0 for the
      // first value, is where the animation starts.
      CurValue=MaxVal==0 ? 0 : (Width-4*Shift)*Vals[Index]/MaxVal;
      Val=Vals[Index].ToString("######");
      int stp=1;
      float cur=CurValue;
      float prv=0;
      if(Index>0) 
        prv=MaxVal==0 ? 0 : (Width-4*Shift)*Vals[Index-1]/MaxVal;
        if(prv>cur) stp=-1; 

       MyTime.Enabled=false;
      Bitmap Img=new Bitmap(Width,Height);
      Graphics gr=Graphics.FromImage(Img);
      gr.Clear(Color.Transparent);
      // prv moves one pixel per pass until it rounds to the target; if both already round alike,
      // nothing is drawn and the old Image stays.
      while(Convert.ToInt32(prv)!=Convert.ToInt32(cur)) 
       {
        gr.Clear(Color.Transparent);
        // The bar sits 2.4*Shift above the bottom edge, is 1.8*Shift tall and is prv wide.
        RectangleF rect=new RectangleF(0,Height-float.Parse((2.4*Shift).ToString()),prv,float.Parse((1.8*Shift).ToString()));
        gr.FillRectangle(CenterPen,rect);
        string Text=(Index+1).ToString();
        if(Names!=null)
        {
           if(Index<Names.Count)
           Text=Names[Index];
        }
        // The label and value are placed past the bar's end, so they ride along as it grows.
        PointF P=new PointF(prv+2*Shift,Height-Shift);
        PointF P1=new PointF(prv+Shift,Height-2*Shift);
        Font FF=new Font("Tahoma",10);
        
        
        
         gr.DrawString(Text,MyFont,Brushes.White,P);
         gr.DrawString(Val,MyFont,Brushes.Orange,P1);
        
        Pic.Image=Img;
        prv=prv+stp;
        
       // Pumping messages 1000 times repaints the box and paces the animation, while the disabled
       // timer keeps ticks from overlapping.
       for (int i=0;i<1000;i++)
       {
         System.Windows.Forms.Application.DoEvents();
       }
      }
        MyTime.Enabled=true;
      }
      else
       MyTime.Enabled=false;
     }

     
  /// <summary>
  /// This uses the same circle mapping as the dial gauge: degrees become radians, the radius is
  /// half of Rect's height, and angles turn clockwise on screen.
  /// </summary>
  public  Point  GetPoint(float angle,Rectangle Rect)
 { angle=angle*float.Parse(0.017453292519943295.ToString()); //PI/180
   int h=Convert.ToInt16(Rect.Height/2);
   int midx=Rect.X+Rect.Width /2;  
   int midy=Rect.Y+Rect.Height   /2; 
      return new Point()
       { X = midx + Convert.ToInt16(h * Math.Cos(angle)) ,
         Y = midy + Convert.ToInt16(h * Math.Sin(angle))
       };
}

       
}
}
