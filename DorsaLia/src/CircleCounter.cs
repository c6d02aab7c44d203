/*
 * Draws an animated dial gauge in a PictureBox. The needle steps through a list of values, one
 * value per second. The constructor derives the labels, font size, maximum and average from the
 * values and picks random colors. It then paints the static dial once into the box's
 * BackgroundImage through DrawBackGround and starts a Timer. Each tick calls Increment, which
 * sweeps the needle on a transparent bitmap set as the box's Image and stops the timer after the
 * last value. A click restarts the run from the first value, and a double-click stops it and opens
 * a Circle dialog.
 */
using System; 
using System.Windows.Forms; 
using System.Drawing; 
using System.Drawing.Drawing2D; 
using System.Drawing.Text; 
using System.Collections.Generic; 


namespace DorsaLia {
   /// <summary>
   /// Holds one day's figures; the four-argument constructor fills Date, Index, Value and Qty and
   /// leaves Cost at zero.
   /// </summary>
   public class DayData
  { public string Date;
    public string Index;
    public float  Value;
    public float Cost;     
    public float Qty;
    public DayData()
    { 

    } 
    public DayData(string date,string day,int value, int qty)
    { Date=date;
      Index=day;
      Value=value;
      Qty=qty;
    }
 }  

public class CircleCounter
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
 public LinearGradientBrush BackPen;
 public Pen ArrowPen;
 public Timer MyTime;
 public int   Index=-1;
 public float CurValue=125;
 /// <summary>
 /// An empty list leaves MaxVal at 280; otherwise it is the largest value, and values map onto 0 to
 /// 280 degrees of dial in proportion to it.
 /// </summary>
 public float MaxVal=280;
 public int Shift=18;
 public float Unitx;
  
 public List<string> Names=null;
 public Font MyFont = new Font("Tahoma",8, FontStyle.Bold);

 public CircleCounter(PictureBox px,List<float> val,string name,List<string> names,int Transparent)
 {
   Name=name;
   Names=names;
   // Shift is the ring inset used by the rectangles in DrawBackGround and Increment; a 300-pixel
   // box gives 20.
   Shift=Convert.ToInt16(px.Width/15);
   // Without labels, 12 values get month names from App.GetlMonthDesc(1..12) and any other count
   // gets 31 day labels, with the Arabic word when App.Lang is 0; Increment shows the 1-based
   // position when Index is past the list.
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
   // The size is 2pt per 100 pixels of width, so a width of 250 gives 5pt.
   float FFont=Width/100f*2;
   MyFont = new Font("Tahoma",FFont, FontStyle.Bold);
  if(val==null)
    {
       Vals=new List<float>();
    }
 if(Vals.Count>0)
  { float sum=0;
     // MaxVal starts at the first value, not zero, so an all-negative series still gets its own
     // maximum.
     MaxVal=Vals[0];
    for(int i=0;i<Vals.Count;i++)
      {  sum=sum+Vals[i];
         if(Vals[i]>MaxVal)
          MaxVal=Vals[i];
      }

    // With values 10, 30 and 20 the average is 20 and MaxVal is 30; the Unitx set here is replaced
    // by MaxVal/280 in DrawBackGround.
    Avarage=sum/Vals.Count;
    Unitx=280/MaxVal;
  }

   // Dash and number colors are drawn at random per instance, so two gauges on one form differ.
   Random rnd=new Random();
   CurvPen=new Pen(Color.FromArgb(10,10,40));
   DashPen=new Pen(Color.FromArgb(rnd.Next(150,250),rnd.Next(150,250),rnd.Next(100,150)));
   NumberPen=new Pen(Color.FromArgb(rnd.Next(200,250),rnd.Next(200,250),rnd.Next(200,250)));
   Color C0;

   C0=Color.FromArgb(rnd.Next(1,50),rnd.Next(1,150),rnd.Next(1,250));
   CenterPen=new LinearGradientBrush(new Rectangle(0,0,20,20),Color.FromArgb(10,10,10),Color.FromArgb(50,50,50),200);
   ArrowPen=new Pen(Color.FromArgb(5,15,20),4);
   // The dial must be painted before the timer starts, because Increment only draws the needle
   // layer over it; with no values the timer is never enabled.
   DrawBackGround(Transparent);
   MyTime=new Timer();
   MyTime.Interval=1000;
   MyTime.Tick+=new EventHandler(TimeTick);
   if (Vals.Count>0) MyTime.Enabled=true;
   Pic.Click+=new EventHandler(picclick);
   Pic.DoubleClick+=new EventHandler(picdblclick);

 }
 /// <summary>
 /// The timer stays off after the dialog closes until the box is clicked.
 /// </summary>
 void  picdblclick(object sender, EventArgs e)
  { MyTime.Enabled=false; 
     Circle frm=new Circle(Vals,Name);
     frm.ShowDialog();
  }
 void  picclick(object sender, EventArgs e)
  { Index=-1;
    MyTime.Enabled=true; 
  }
 
 public  void TimeTick(object sender, EventArgs e)
  { Increment();
     
  }
 /// <summary>
 /// Transperent 0 shades the face from black; any other value shades it from the box's BackColor.
 /// The result becomes Pic.BackgroundImage.
 /// </summary>
 public void DrawBackGround(int Transperent)
 { 
   Bitmap Img=new Bitmap(Width,Height);
   Rectangle CurvRect=new Rectangle(0,0,Width,Height); 
   Rectangle Curv1Rect=new Rectangle(Shift/2,Shift/2,Width-Shift,Height-Shift); 
   Rectangle Curv2Rect=new Rectangle(Shift-10,Shift-10,Width-2*(Shift-10),Height-2*(Shift-10));
   Rectangle Curv3Rect=new Rectangle(Shift/2,Shift,Width-Shift,Height-2*Shift);

   Graphics gr=Graphics.FromImage(Img);
   gr.Clear(Pic.BackColor);
    if(Transperent==1)
       gr.Clear(Pic.BackColor);
     GraphicsPath Curv=new GraphicsPath();
     Random rnd=new Random();
     Color C0=Color.FromArgb(rnd.Next(1,50),rnd.Next(50,100),rnd.Next(100,150));
     if(Transperent==0)
      BackPen=new LinearGradientBrush(CurvRect,Color.Black,C0,270);
     else
      BackPen=new LinearGradientBrush(CurvRect,Pic.BackColor,C0,270);
     
      gr.FillPie(BackPen,CurvRect,0,360);
     // GetPoint's angles turn clockwise on screen, so the arcs run from 130 degrees at lower left
     // through 280 degrees to lower right, leaving a gap at the bottom.
     Curv.AddArc(CurvRect,130,280);
     Curv.AddArc(Curv1Rect,130,280);
     gr.FillPath(CurvPen.Brush,Curv);

   DashPen.Width=4; 
    // Fifteen major ticks, every 20 degrees from 130 to 410, reach from the outer edge to the
    // Curv1Rect circle.
    for(int i=130;i<420;i=i+20)
     {
       Point P1=GetPoint(i,CurvRect);     
       Point P2=GetPoint(i,Curv1Rect);   
       gr.DrawLine(DashPen,P1,P2);

     }

    float unit=0;
     // Unitx is now value per degree, so each label adds 20*Unitx: MaxVal 560 gives labels 0, 40
     // up to 560. The '######' format prints the zero label as empty text.
     Unitx=float.Parse((MaxVal/280).ToString());
    for(int i=130;i<420;i=i+20)
     {
              
       Point P2=GetPoint(i,Curv3Rect);   
           int  WDT=Convert.ToInt16(gr.MeasureString(unit.ToString(),MyFont).Width);
       
       // Because i only runs from 130 to 410, this moves labels past 270 degrees, on the right
       // half, left by a quarter of their width.
       if(i<90 || i>270)
          P2.X=P2.X-WDT/4;
       gr.DrawString(unit.ToString("######"),MyFont,NumberPen.Brush,P2);
       unit=unit+20*Unitx;
       
     }
    
    DashPen.Width=2; 
    // Minor ticks sit halfway between the majors, from 140 to 400, and are shorter because
    // Curv2Rect is inset by Shift-10.
    for(int i=140;i<420;i=i+20)
     {
       Point P1=GetPoint(i,CurvRect);     
       Point P2=GetPoint(i,Curv2Rect);   
       gr.DrawLine(DashPen,P1,P2);

     }


     int WidthR=Width/3;
     int HeightR=Height/3;


     CurvRect=new Rectangle((Width-WidthR)/2,(Height-HeightR)/2,WidthR,HeightR);
     CenterPen=new LinearGradientBrush(CurvRect,Color.Black,C0,45);
     gr.FillPie(CenterPen,CurvRect,0,360);
     gr.DrawPie(Pens.Black,CurvRect,45,90);
    
    Point avpoint=new Point(Width/2-Width/8,Height-Height/4); 
    Point hpoint=new Point(Width/2-Width/8,Height/8); 
    string hvarage="Average "+Avarage.ToString("######");
    switch(App.Lang)
      { case 0:
                hvarage="متوسط "+Avarage.ToString("######");
                break;     
     }

    // The captions are centered from their measured widths, with the average a quarter up from the
    // bottom and the name an eighth down from the top.
    avpoint.X=(Width-Convert.ToInt16(gr.MeasureString(hvarage,MyFont).Width))/2;   
    hpoint.X=(Width-Convert.ToInt16(gr.MeasureString(Name,MyFont).Width))/2;
    gr.DrawString(hvarage,MyFont,Brushes.Orange,avpoint);
    gr.DrawString(Name,MyFont,Brushes.Orange,hpoint);
     Pic.BackgroundImage=Img;
 }
 
  
 /// <summary>
 /// Runs on each tick and animates the needle one degree per frame; any exception is caught and
 /// discarded.
 /// </summary>
 public void Increment()
  {
   try{ 
     string ShowVal="";
    // Past the last value the timer stops, and the last needle stays until a click.
    if(Index<Vals.Count-1)
    { Index++;   

      // With MaxVal 560, a value of 280 gives 140 degrees past the 130-degree start; a zero MaxVal
      // pins the needle at the start.
      CurValue=MaxVal==0 ? 0 : 280*Vals[Index]/MaxVal;
      ShowVal=Vals[Index].ToString("######");

       int stp=1;
       float cur=CurValue;
       float prv=0;
       // The sweep starts at the previous value's angle, or at 0 for the first value, and stp
       // walks it toward the new angle.
       if(Index>0) prv=MaxVal==0 ? 0 : Convert.ToInt32(280*Vals[Index-1]/MaxVal);
        if(prv>cur) stp=-1; 
        // When both angles round to the same degree, the start moves one step back so the loop
        // still draws one frame.
        if(Convert.ToInt32(prv)==Convert.ToInt32(cur)) prv=prv-stp;

       MyTime.Enabled=false;
      Bitmap Img=new Bitmap(Width,Height);
      Graphics gr=Graphics.FromImage(Img);
      gr.Clear(Color.Transparent);
      string Text=(Index+1).ToString();
       if(Names!=null)
        { if(Index==-1)
           Index=0;
           if(Index<Names.Count)
           Text=Names[Index];
        }
      PointF P=new PointF(Width/2,Height-float.Parse((Height/2.3).ToString())); 
       P.X=(Width-gr.MeasureString(Text,MyFont).Width)/2;             
      gr.DrawString(Text,MyFont,Brushes.White,P);

      // Earlier needle lines stay on the bitmap as a trail until the clear on the final step.
      while(Convert.ToInt32(prv)!=Convert.ToInt32(cur)) 
       {
        if(Convert.ToInt32(prv+stp)==Convert.ToInt32(cur))
          {
           gr.Clear(Color.Transparent);
          }
        Rectangle CurvRect=new Rectangle(Shift-8,Shift-8,Width-2*(Shift-8),Height-2*(Shift-8));

        float unit=prv;
    
        PointF From=new Point(Width/2,Height/2);
        PointF To=GetPoint(130+unit,CurvRect);
        gr.DrawLine(ArrowPen,From,To);
        gr.DrawString(Text,MyFont,Brushes.White,P);
        PointF B=new PointF(Width/2,Height-float.Parse((Height/2.5).ToString())); 
        B.X=(Width-gr.MeasureString(ShowVal,MyFont).Width)/2;
        gr.DrawString(ShowVal,MyFont,Brushes.Orange,B);
        
        Pic.Image=Img;
        prv=prv+stp;
       // Pumping messages 1000 times both repaints the box and slows the sweep; the timer is off
       // meanwhile so ticks don't overlap.
       for (int i=0;i<1000;i++)
        {
         System.Windows.Forms.Application.DoEvents();
        }

        
       }
       Pic.Image=Img;
       MyTime.Enabled=true;
       }
       else
        MyTime.Enabled=false;
     }
 catch(Exception)
  { }
 }       

 /// <summary>
 /// Converts degrees to radians and returns the point on a circle centered in Rect, with a radius
 /// of half its height. For Rect (0,0,200,200), angle 0 gives (200,100) and 90 gives (100,200).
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
