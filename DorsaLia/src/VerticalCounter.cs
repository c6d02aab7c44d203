/*
 * Draws an animated vertical bar in a PictureBox that rises or falls through a list of values, one
 * per second. The constructor derives the labels, font size, maximum and average and picks random
 * colors. It paints a scale along the left side and centered captions once into the box's
 * BackgroundImage, then starts a Timer whose ticks call Increment. Increment resizes the bar one
 * pixel per frame on the transparent Image layer, with the label and value riding above its top.
 * The timer stops after the last value.
 */
using System; 
using System.Windows.Forms; 
using System.Drawing; 
using System.Drawing.Drawing2D; 
using System.Drawing.Text; 
using System.Collections.Generic;


namespace DorsaLia {
public class VerticalCounter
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

public VerticalCounter(PictureBox px,List<float> val,string name,List<string> names)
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
   // Height/100 is integer division, so a height of 250 gives 2*1.6 = 3.2pt.
   float Ffont=float.Parse((Height/100*1.6).ToString());
   MyFont = new Font("Tahoma",Ffont, FontStyle.Bold);

  if(val==null)
    {
       Vals=new List<float>();
    }
 if(Vals.Count>0)
  { float sum=0;
     MaxVal=Vals[0];
    for(int i=0;i<Vals.Count;i++)
      {  sum=sum+Vals[i];
         if(Vals[i]>MaxVal)
          MaxVal=Vals[i];
      }

    Avarage=sum/Vals.Count;
    // A full-value bar is Height-4*Shift pixels tall, so Unitx is value per pixel: Height 272 with
    // Shift 18 gives 200 pixels, and MaxVal 400 gives Unitx 2.
    Unitx=MaxVal/(Height-4*Shift);
  }
   Random rnd=new Random();
   CurvPen=new Pen(Color.FromArgb(rnd.Next(1,100),rnd.Next(1,100),rnd.Next(200,250)));
   DashPen=new Pen(Color.FromArgb(rnd.Next(150,250),rnd.Next(150,250),rnd.Next(100,150)));
   NumberPen=new Pen(Color.FromArgb(rnd.Next(200,250),rnd.Next(200,250),rnd.Next(200,250)));
   Color C0,C1;
   C0=Color.FromArgb(rnd.Next(100,150),rnd.Next(50,100),rnd.Next(100,250));
   C1=Color.FromArgb(rnd.Next(50,100),rnd.Next(100,150),rnd.Next(100,250));
   CenterPen=new LinearGradientBrush(new Rectangle(0,0,Width,Height),C1,Color.Red,150);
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
 public void DrawBackGround()
 { 
   Bitmap Img=new Bitmap(Width,Height);
   Graphics gr=Graphics.FromImage(Img);
   gr.Clear(Color.Black);
   DashPen.Width=4; 
   // Major ticks sit at multiples of Height/11, measured up from the bottom edge, and run across
   // the left fifth of the box.
   int unit=Height/11;
   int i=unit;
   while (i<unit*11)
    { PointF P1=new PointF(1,Height-i);     
      PointF P2=new PointF(Width/5,Height-i);   
       gr.DrawLine(DashPen,P1,P2);
       PointF P3=new PointF(1,Height-i/2);     
       PointF P4=new PointF(Width/5,Height-i/2);   
       gr.DrawLine(Pens.White,P3,P4);
      string str=(i*Unitx).ToString("######");
        
      // Each label is lifted by its own height plus 2, so it sits just above its tick.
      P1.Y=P1.Y-gr.MeasureString(str,MyFont).Height-2;
      gr.DrawString(str,MyFont,NumberPen.Brush,P1);
          
      i=i+unit;
    }
   
   PointF P=new PointF(0,Shift/3);
   PointF AvgPoint=new PointF(0,float.Parse((1.5*Shift).ToString()));
   string AvgText="Average "+Avarage.ToString();
   switch(App.Lang)
      { case 0:
                AvgText="متوسط "+Avarage.ToString();
                break;     
     }




   
   AvgPoint.X=(Width-Convert.ToInt16(gr.MeasureString(AvgText,MyFont).Width))/2;
   // The name sits near the top and the average below it, both centered from their measured
   // widths.
   P.X=(Width-Convert.ToInt16(gr.MeasureString(Name,MyFont).Width))/2;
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
      // This is the bar height in pixels; the previous value's height, or 0 for the first value,
      // is where the animation starts.
      CurValue=MaxVal==0 ? 0 : float.Parse((Height-4*Shift).ToString())*Vals[Index]/MaxVal;
      Val=Vals[Index].ToString("######");
      int stp=1;
      float cur=CurValue;
      float prv=0;
      if(Index>0) 
        prv=MaxVal==0 ? 0 : float.Parse((Height-4*Shift).ToString())*Vals[Index-1]/MaxVal;
        if(prv>cur) stp=-1; 

       MyTime.Enabled=false;
      Bitmap Img=new Bitmap(Width,Height);
      Graphics gr=Graphics.FromImage(Img);
      gr.Clear(Color.Transparent);
      // prv moves one pixel per pass toward the target; if both already round alike, nothing is
      // drawn.
      while(Convert.ToInt32(prv)!=Convert.ToInt32(cur)) 
       {
        gr.Clear(Color.Transparent);
        // The bar is inset 1.5*Shift from the left with its top at Height-prv, so it grows upward
        // from the bottom edge.
        RectangleF rect=new RectangleF(float.Parse((Shift*1.5).ToString()),Height-prv,Width-Shift*2,prv);
        gr.FillRectangle(CenterPen,rect);
        string Text=(Index+1).ToString();
       if(Names!=null)
        {
           if(Index<Names.Count)
           Text=Names[Index];
        }
        // The name and value sit 2*Shift and Shift above the bar top, centered by widths measured
        // in 10pt Tahoma.
        PointF P=new PointF(0,Height-prv-2*Shift);
        PointF P1=new PointF(0,Height-prv-Shift);
        Font FF=new Font("Tahoma",10);
        P.X=(Width-gr.MeasureString(Text,FF).Width)/2;
        P1.X=(Width-gr.MeasureString(Val,FF).Width)/2;
        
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

     
}
}
