/*
 * Holds one themed color setup: a type number, foreground and background colors, and an LGBruch
 * whose style, colors, angle, border and size decide how a background bitmap is painted. ToString
 * and the string constructor turn the setup into pipe-separated text and back. The two GetImage
 * overloads paint a bitmap in one of five styles, either at a given size or sized to a control;
 * the control overload first lays down FillBorder and frames controls named "Cap". The static
 * helpers paint row or column gradients into a bitmap and build gradient arrow images for buttons
 * from the current theme's Button brush.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D; 

namespace DorsaLia
{
	/// <summary>Summary description for Colors.</summary> 
	public class Colors
	{
		public int Type;
		public Color ForColor,
		BackColor;
		public LGBruch Lbrush;
		public Bitmap Bit;
 

		/// <summary>
		/// Writes Type|foreground ARGB|background ARGB|LGBruch text; Bit is not included, so it
		/// does not survive a round trip through the string constructor.
		/// </summary>
		public override string ToString() 
		{
			string s=Type+"|"+ForColor.ToArgb()+"|"+BackColor.ToArgb()+"|"+Lbrush;
			return s; 
		} 

		public Colors()
		{ 
			Lbrush=new LGBruch();
		}

		/// <summary>
		/// Reads only the first four pipe-separated fields. A non-integer in fields 0 to 2 throws
		/// FormatException, and fewer than four fields throws IndexOutOfRangeException.
		/// </summary>
		public Colors(string txt)
		{
			string text=txt;
			string[] tx=text.Split(char.Parse("|"));

			Type=int.Parse(tx[0]);
			ForColor=Color.FromArgb(int.Parse(tx[1]) );
			BackColor=Color.FromArgb(int.Parse(tx[2]));
			Lbrush=new LGBruch(tx[3]);
		}
		
		/// <summary>
		/// Each row i takes Sc minus floor(i times (Sc minus Ec) divided by height), per channel,
		/// at full opacity. Example with height 50, Sc.R 200 and Ec.R 100: the step is 2, row 10
		/// gets 190 and the last row, 49, gets 102, so Ec itself is never drawn.
		/// </summary>
		public static void DrawGradH(Bitmap b, Color Sc, Color Ec)
		{
			Graphics g=Graphics.FromImage(b);
			g.Clear(Color.Transparent);
			double w=b.Width;
			double h=b.Height;

			double dr= (Convert.ToDouble(Sc.R) - Convert.ToDouble(Ec.R))/h;
			double dg= (Convert.ToDouble(Sc.G) - Convert.ToDouble(Ec.G))/h;
			double db= (Convert.ToDouble(Sc.B) - Convert.ToDouble(Ec.B))/h;

			for(int i=0;i<h;i++)
			{
				double dri=i*dr;
				double dgi=i*dg;
				double dbi=i*db;
 
				int cr= Convert.ToInt32(Sc.R) - Convert.ToInt32(Math.Floor(dri));
				int cg= Convert.ToInt32(Sc.G) - Convert.ToInt32(Math.Floor(dgi));
				int cb= Convert.ToInt32(Sc.B) - Convert.ToInt32(Math.Floor(dbi));

				Color cl= Color.FromArgb(cr,cg,cb);
				Pen p=new Pen(cl);

				g.DrawLine(p,0,i,b.Width,i);
			}
		}

		/// <summary>
		/// Same per-channel formula as DrawGradH, but the step is divided by the width and each
		/// vertical line i takes the color of column i.
		/// </summary>
		public static void DrawGradW(Bitmap b, Color Sc, Color Ec)
		{
			Graphics g=Graphics.FromImage(b);
			g.Clear(Color.Transparent);
			double w=b.Width;
			double h=b.Width;


			double dr= (Convert.ToDouble(Sc.R) - Convert.ToDouble(Ec.R))/w;
			double dg= (Convert.ToDouble(Sc.G) - Convert.ToDouble(Ec.G))/w;
			double db= (Convert.ToDouble(Sc.B) - Convert.ToDouble(Ec.B))/w;


			for(int i=0;i<h;i++)
			{
				double dri=i*dr;
				double dgi=i*dg;
				double dbi=i*db;
 
				int cr= Convert.ToInt32(Sc.R) - Convert.ToInt32(Math.Floor(dri));
				int cg= Convert.ToInt32(Sc.G) - Convert.ToInt32(Math.Floor(dgi));
				int cb= Convert.ToInt32(Sc.B) - Convert.ToInt32(Math.Floor(dbi));

				Color cl= Color.FromArgb(cr,cg,cb);
				Pen p=new Pen(cl);

				g.DrawLine(p,i,0,i,b.Height);
			}

		}

		//стрелки
		public static void DrawArrow(string type, Button b,int width,int height)
		{
			Color Sc= App.CurTheme.Button.Lbrush.cl1;
			Color Ec= App.CurTheme.Button.Lbrush.cl2;

			Bitmap bm=new Bitmap(b.Width,b.Height);
			Graphics gr=Graphics.FromImage(bm);
			Rectangle r=new Rectangle(0,0,b.Width,b.Height);
			LinearGradientBrush br=new LinearGradientBrush(r,Sc,Ec,100);
		


			GraphicsPath gp=new GraphicsPath();

			int x1=(b.Width-width)/2 ;
			int y1=(b.Height- height)/2 ;
			int hh=height/3;
			int w=width/2;

			System.Drawing.Point p1;
			System.Drawing.Point p2;
			Pen p=null;

			switch(type)
			{
				// Example with a 40 by 40 button, width 10 and height 20: x1 is 15, y1 is 10 and
				// hh is 6. The shaft runs from x 15 to 25, the head spans x 10 to 30 at y 16, and
				// the tip sits at (20, 10).
				case "U":	// Вверх
				{
					x1=(b.Width-width)/2 ;
					y1=(b.Height- height)/2 ;
					hh=height/3;

					p1=new System.Drawing.Point(x1,y1+height);
					p2=new System.Drawing.Point(x1,y1+hh);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(p2.X-width/2,y1+hh);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(x1+width/2,y1);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(x1+width+width/2,y1+hh);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(x1+width ,y1+hh);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(x1+width ,y1+height);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(x1 ,y1+height);
					gp.AddLine(p1,p2);

					break;
				}
				case "D":	// Вниз
				{
					p1=new System.Drawing.Point(x1,y1);
					p2=new System.Drawing.Point(x1,y1+height-hh);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(x1-w,y1+height-hh);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(x1+w,y1+height);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(x1+width+w,y1+hh+hh);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(x1+width ,y1+hh+hh);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(x1+width ,y1);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(x1 ,y1);
					gp.AddLine(p1,p2);


					break;
				}
				case "R":	//Вправо
				{
					// For the sideways arrows, the across-centering is computed from the button
					// height and the along-centering from its width. Points are written as (y1
					// offset, x1 offset), so the vertical layout is transposed.
					x1=(b.Height-width)/2 ;
					y1=(b.Width- height)/2 ;
					hh=height/3;
					w=width/2;

					p1=new System.Drawing.Point(y1,x1);
					p2=new System.Drawing.Point(y1,x1+width);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(y1+height-hh,x1+width);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(y1+height-hh,x1+width+ w);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(y1+height ,x1+width-w);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(y1+height-hh ,x1-w);
					gp.AddLine(p1,p2);


					p1=p2;
					p2=new System.Drawing.Point(y1+height-hh ,x1);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(y1 ,x1);
					gp.AddLine(p1,p2);

					break;
				}
				case "L":	// Влево
				{
					x1=(b.Height-width)/2 ;
					y1=(b.Width- height)/2 ;
					hh=height/3;
					w=width/2;

					p1=new System.Drawing.Point(y1+height,x1);
					p2=new System.Drawing.Point(y1+height,x1+width);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(y1+hh,x1+width);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(y1+hh,x1+width+ w);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(y1+hh ,x1+width+w);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(y1,x1+width-w);
					gp.AddLine(p1,p2);


					p1=p2;
					p2=new System.Drawing.Point(y1+hh,x1-w);
					gp.AddLine(p1,p2);

					p1=p2;
					p2=new System.Drawing.Point(y1+hh ,x1);
					gp.AddLine(p1,p2);

					break;
				}

			}
		
			// The outline is drawn in the end color over the filled shape. The result replaces the
			// button's background image on a transparent back color.
			gr.FillPath(br,gp);
			p=new Pen(Ec);
			gr.DrawPath(p,gp);
			

			b.BackColor=Color.Transparent;
			b.BackgroundImage=bm;
		}

		/// <summary>
		/// The default or unnamed theme overwrites this object's brush colors before painting, so
		/// the change persists after the call. An unknown style returns the bitmap untouched.
		/// </summary>
		public Bitmap GetImage(int width, int height)
		{
			Bitmap frm=new Bitmap(width,height);
			Graphics Gr= Graphics.FromImage(frm);
			
			if(App.CurThemeName=="" || App.CurThemeName=="Default")
			{
				Lbrush.cl1=Color.FromArgb(154,238,154);
				Lbrush.cl2=Color.FromArgb(155,177,221);
			}

			switch(Lbrush.Style)
			{
				case 0:		//линия 
				{
					Rectangle r=new Rectangle(0,0,width,height);
					
					LinearGradientBrush brush=new LinearGradientBrush(r,
						Lbrush.cl1,
						Lbrush.cl2,
						this.Lbrush.Angle);

					Gr.FillRectangle(brush,0,0,width,height);
					break;
				}
				case 1:		//отступ
				{
					Gr.Clear(Color.Transparent);

					// The border is taken off both sides, so a 100 pixel width with Border 2
					// leaves a 96 pixel gradient starting at 2.
					int BorWid=Lbrush.Border*2;

					Rectangle r=new Rectangle(Lbrush.Border,Lbrush.Border
						,width-BorWid,height-BorWid);
					
					LinearGradientBrush brush=new LinearGradientBrush(r,
																Lbrush.cl1, Lbrush.cl2, Lbrush.Angle);
								

					Gr.FillRectangle(brush, r);

					break;
				}
				case 2:		//строки
				{
					
					Gr.Clear(Color.Transparent);

																	
					int BorWid=Lbrush.Border*2;
									

					// A Size of zero is replaced by 5 and stored back in the brush, which also
					// avoids dividing by zero below.
					if(Lbrush.Size==0) Lbrush.Size=5;

					int	width1=width-BorWid;
					int height1=height-BorWid;


					// Example: width 100, Border 2 and Size 5 give cell width 96 / 5 = 19. Columns
					// then start at 2, 21, 40, 59 and 78, and each cell gets its own gradient. If
					// a cell size comes out as 0, nothing is drawn.
					int lw=(width-BorWid) /Lbrush.Size ;
					int lh= (height-BorWid)/Lbrush.Size ;

					

					if( lw>0 && lh>0)
					{
						for(int x=Lbrush.Border; x<width1; x+=lw)
						{ 
							for(int y=Lbrush.Border; y<height1; y+=lh)
							{ 
								Rectangle r=new Rectangle(x, y, lw, lh);
					
								LinearGradientBrush brush=new LinearGradientBrush(r,
									Lbrush.cl1,
									Lbrush.cl2,
									Lbrush.Angle);

								Gr.FillRectangle(brush,r);
							
							}
						}
					}
					break;
				}
			case 4:		//матрица
				{
					
					Gr.Clear(Color.Transparent);

																	
					// This style uses a fixed total margin of 2 for the cell sizes, while the
					// loops still start at Border.
					int BorWid=2;
									

					if(Lbrush.Size==0) Lbrush.Size=5;

					int	width1=width-BorWid;
					int height1=height-BorWid;


					int lw=(width-BorWid) /Lbrush.Size ;
					int lh= (height-BorWid)/Lbrush.Size ;

					// zu flips on every cell, walking down each column and then across, and is not
					// reset per column. The cl1/cl2 pattern therefore depends on whether the row
					// count is odd or even.
					int zu=0;

					if( lw>0 & lh>0)
					{
						for(int x=Lbrush.Border; x<width1; x+=lw)
						{ 
							for(int y=Lbrush.Border; y<height1; y+=lh)
							{ 
								Rectangle r=new Rectangle(x, y, lw, lh);
					
								System.Drawing.Brush br= new SolidBrush(Lbrush.cl1);

								if(zu==0)
								{
									zu=1;
								}
									else 
								{
									br=new SolidBrush(Lbrush.cl2);
									zu=0;
								}

								Gr.FillRectangle( br, r);
							
							}
						}
					}
					break;
				}
			case 3:		//кепление
				{
					Gr.Clear(Color.Transparent);

					// Only Border is taken off the width and height, so the gradient runs from
					// Border to the right and bottom edges.
					Rectangle r=new Rectangle(Lbrush.Border,Lbrush.Border
						,width-Lbrush.Border,height-Lbrush.Border);
									
									
					LinearGradientBrush brush=new LinearGradientBrush(r,
						Lbrush.cl1,
						Lbrush.cl2,
						Lbrush.Angle);

					Gr.FillRectangle(brush,r);

					break;

				}

			
			}
			
			return frm;

		}


		/// <summary>
		/// Same five styles as the sized overload, using the control's dimensions, without the
		/// default-theme color override. Every style except 0 first paints FillBorder underneath.
		/// Controls named "Cap" get a one-pixel frame afterwards, in Gainsboro or Navy depending on
		/// the style.
		/// </summary>
		public Bitmap GetImage(Control frm)
		{
			Bitmap bm=new Bitmap(frm.Width,frm.Height);
			Graphics gr=Graphics.FromImage(bm);

			switch(Lbrush.Style)
			{
				case 0:		//линия 
				{
					Rectangle r=new Rectangle(0,0,frm.Width,frm.Height);
					
					LinearGradientBrush brush=new LinearGradientBrush(r,
						Lbrush.cl1,
						Lbrush.cl2,
						this.Lbrush.Angle);

					gr.FillRectangle(brush,0,0,frm.Width,frm.Height);

					// Drawing a rectangle exactly Width by Height puts its right and bottom edges
					// just outside the bitmap.
					if(frm.Name=="Cap")
					gr.DrawRectangle(Pens.Gainsboro,0,0,frm.Width,frm.Height);

					break;
				}
				case 1:		//отступ
				{
					gr.Clear(Color.Transparent);

					FillBorder(gr, frm);

					int BorWid=Lbrush.Border*2;

					Rectangle r=new Rectangle(Lbrush.Border,Lbrush.Border
						,frm.Width-BorWid,frm.Height-BorWid);
					
					LinearGradientBrush brush=new LinearGradientBrush(r,
						Lbrush.cl1,
						Lbrush.cl2,
						Lbrush.Angle);

					gr.FillRectangle(brush,r);

					if(frm.Name=="Cap")
						gr.DrawRectangle(Pens.Navy,0,0,frm.Width,frm.Height);

					break;
				}
				case 2:		//строки
				{
					
					gr.Clear(Color.Transparent);

					FillBorder(gr, frm);
																	
					int BorWid=Lbrush.Border*2;
									

					if(Lbrush.Size==0) Lbrush.Size=5;

					int	width1=frm.Width-BorWid;
					int height1=frm.Height-BorWid;


					int lw=(frm.Width-BorWid) /Lbrush.Size ;
					int lh= (frm.Height-BorWid)/Lbrush.Size ;

					if( lw>0 && lh>0)
					{
						for(int x=Lbrush.Border; x<width1; x+=lw)
						{ 
							for(int y=Lbrush.Border; y<height1; y+=lh)
							{ 
								Rectangle r=new Rectangle(x, y, lw, lh);
					
								LinearGradientBrush brush=new LinearGradientBrush(r,
									Lbrush.cl1,
									Lbrush.cl2,
									Lbrush.Angle);

								gr.FillRectangle(brush,r);
							
							}
						}
					}

					if(frm.Name=="Cap")
						gr.DrawRectangle(Pens.Gainsboro,0,0,frm.Width,frm.Height);

					break;
				}
				case 4:		//матрица
				{
					
					gr.Clear(Color.Transparent);
					FillBorder(gr, frm);
																	
					int BorWid=2;
									

					if(Lbrush.Size==0) Lbrush.Size=5;

					int	width1=frm.Width-BorWid;
					int height1=frm.Height-BorWid;


					int lw=(frm.Width-BorWid) /Lbrush.Size ;
					int lh= (frm.Height-BorWid)/Lbrush.Size ;


					int zu=0;

					if( lw>0 & lh>0)
					{
						for(int x=Lbrush.Border; x<width1; x+=lw)
						{ 
							for(int y=Lbrush.Border; y<height1; y+=lh)
							{ 
								Rectangle r=new Rectangle(x, y, lw, lh);
					
								System.Drawing.Brush br= new SolidBrush(Lbrush.cl1);

								if(zu==0)
								{
									zu=1;
								}
									else 
								{
									br=new SolidBrush(Lbrush.cl2);
									zu=0;
								}

								gr.FillRectangle( br, r);
							
							}
						}
					}

					if(frm.Name=="Cap")
						gr.DrawRectangle(Pens.Navy, 1, 1, frm.Width-2, frm.Height-2);

					break;
				}
				case 3:		//кепление
				{
					gr.Clear(Color.Transparent);

					FillBorder(gr, frm);

					Rectangle r=new Rectangle(Lbrush.Border,Lbrush.Border
						,frm.Width-Lbrush.Border,frm.Height-Lbrush.Border);
									
									
					LinearGradientBrush brush=new LinearGradientBrush(r,
						Lbrush.cl1,
						Lbrush.cl2,
						Lbrush.Angle);

					gr.FillRectangle(brush,r);

					if(frm.Name=="Cap")
						gr.DrawRectangle(Pens.Navy,1,1,frm.Width-2,frm.Height-2);
					break;
				}

			
			}

			return bm;

		}

		/*
		Наложение тени 
		*/
		public void FillBorder(Graphics gr, Control frm)
		{
			// Subtracts 500 from the packed 32-bit ARGB value of cl1, which changes the low bytes.
			// Example: cl1 (154, 238, 154) is 0xFF9AEE9A, and subtracting 500 gives 0xFF9AECA6,
			// which is (154, 236, 166).
			int r=Lbrush.cl1.ToArgb()-500;
			Color tc=Color.FromArgb(r);

			// The first fill, in the derived color, is offset by 5 pixels and reaches past the
			// bitmap's right and bottom edges.
			Rectangle r5=new Rectangle(5,5, frm.Width,frm.Height );
			Brush bb1 =new SolidBrush(tc);
						
			gr.FillRectangle(bb1,r5);
					
			// The second fill covers the whole control area in cl1, so any margin the gradient
			// leaves shows cl1.
			Rectangle r1=new Rectangle(0,0, frm.Width,frm.Height );
			Brush bb =new SolidBrush(Lbrush.cl1);
						
			gr.FillRectangle(bb,r1);
		}

	}
}
