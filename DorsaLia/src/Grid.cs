/*
 * Renders a table of strings into a bitmap and sets it as a PictureBox background, sizing each
 * column in proportion to its text length. DrawGrid works out column widths and a font size, then
 * passes each row to DrawRow, which returns the y where the next row starts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace DorsaLia
{
	public class Grid{
		public static void DrawGrid(PictureBox Pic,List<List<string>> Vals,Color Basic, Color Alternative, Brush ForColor, int All, float Shearx, float Sheary){
			List<int> MaxTextSize=new List<int>();
			int l=0;
			while (l<Vals[0].Count){
				MaxTextSize.Add(0);
				l++;
			}
			
			// Each column's weight is the summed length of its cells over all rows, divided by the
			// first row's cell count; med is the total of the weights.
			l=0;
			while (l<Vals.Count){
				int i=0;
				while (i<Vals[l].Count){
					MaxTextSize[i]=MaxTextSize[i]+Vals[l][i].Length;
					i++;
				}
				l++;
			}
			l=0;
			while (l<MaxTextSize.Count){
				MaxTextSize[l]=MaxTextSize[l]/Vals[0].Count;
				l++;
			}
			
			int med=0;
			l=0;
			while (l<MaxTextSize.Count){
				med+=MaxTextSize[l];
				l++;
			}
			// If every cell is empty, the divisor below would be zero, so each column gets weight
			// 1 instead.
			if (med==0){
				l=0;
				while (l<MaxTextSize.Count){
					MaxTextSize[l]=1;
					l++;
				}
				med=MaxTextSize.Count;
			}
			
			
			// Example: width 206 and two columns weighted 4 and 6 give (206-4)/10 = 20.2, so the
			// widths are 81 and 121 after rounding; 2 pixels per column are held back.
			float Coefficient=float.Parse (((float.Parse (Pic.Width.ToString ())-(2*Vals[0].Count))/med).ToString ());
			List<float> Widths=new List<float>();
			l=0;
			while (l<MaxTextSize.Count){
				Widths.Add((float) Convert.ToInt16(MaxTextSize[l]*Coefficient));
				l++;
			}
			
			Bitmap pic = new Bitmap(Pic.Width,Pic.Height);
			Graphics gr = Graphics.FromImage(pic);
			gr.Clear(Color.Transparent);
			// The font size scales with pixels per unit of weight and is capped at 12; the example
			// above gives 103, so the size is 12.
			float FontSize=((float)5*(float.Parse(Pic.Width.ToString())/float.Parse(med.ToString())));
			if (FontSize>12)
				FontSize=12;
			Font MyFont = new Font("Tahoma",FontSize);
			
			
			float CurHeight=0;
			// Only All equal to 0 draws rows; their backgrounds alternate between Basic and
			// Alternative, starting with Basic.
			switch(All){
				case 0:
				{
					LinearGradientBrush Linear=new LinearGradientBrush(new Rectangle(0,0, Pic.Width, 50),Basic, Alternative,100);
					int tmpj=0;
					Pen pen=new Pen(Basic);
					l=0;
					while (l<Vals.Count){
						if (tmpj==0){
							pen=new Pen(Basic);
							
							tmpj=1;
						}else{
							pen=new Pen(Alternative);
							tmpj=0;
						}
						CurHeight=DrawRow(gr,CurHeight,MyFont,Vals[l],Widths, pen.Brush, ForColor);
						l++;
					}
					
					break;
				}
			}
				
			gr.Dispose();
			Pic.BackgroundImage=pic;
		}
		
		private static float DrawRow(Graphics Gr, float CurHeight, Font MyFont, List<string> Vals, List<float> Width, Brush BackColor,Brush ForColor){
			float Height=0;
			int i=0;
			float tmp;
			while (i<Vals.Count){
				// The row height is that of the tallest cell wrapped to its column width, plus 2.
				tmp=Gr.MeasureString(Vals[i],MyFont,(int)Convert.ToInt16(Width[i])).Height;
				if (tmp+2>Height)
					Height=tmp+2;
				i++;
			}
			
			float curwidth=0;
			RectangleF rec;
			float curheight2=CurHeight;
			i=0;
			while (i<Vals.Count){
				rec=new RectangleF(curwidth,curheight2, Width[i],Height);
				Gr.FillRectangle(BackColor,rec);
				RectangleF rec2=new RectangleF(curwidth+1,curheight2+1, Width[i]-2,Height-2);
				Gr.DrawString(Vals[i],MyFont,ForColor,rec2);
				// Cells are 1 pixel apart, and the return value leaves a 2-pixel gap before the
				// next row.
				curwidth=curwidth+Width[i]+1;
				i++;
			}
			return Height+CurHeight+2;
		}
	}
}
