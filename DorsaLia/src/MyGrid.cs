/*
 * Draws a clickable, scrollable list with a header row as a control's background image, plus up
 * and down arrow buttons that move the first visible row. The constructor takes over the control,
 * Draw repaints from StartIndex, and DrawRow paints one row and records its rectangle in Rects.
 * Click uses those rectangles with the last pointer position stored by Mouse to find a row index.
 * The static Attached map keeps one grid per control, so a new grid unhooks the previous grid's
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DorsaLia
{
	public class MyGrid
	{
		private List<string> Heads;
		public List<List<string>> Vals;
		public Control Crtl;
		public List<int> Cols;
		private List<StringAlignment> Alignment;

		public List<RectangleF> Rects;
		public EventHandler ClickHandler;
		private GridStyle Style;
		/// <summary>
		/// Holds one grid per control; an entry is removed when its control is disposed.
		/// </summary>
		private static Dictionary<Control, MyGrid> Attached = new Dictionary<Control, MyGrid>();

		public int StartIndex=0;
		/// <summary>
		/// Index into Vals of the highlighted row; it becomes -1 after a header click.
		/// </summary>
		public int CurIndex=0;
		public int Curx=0;
		public int Cury=0;
		/// <summary>
		/// Stripe toggle used when Alt is 1. It lives on the instance and Draw does not reset it,
		/// so the stripe pattern carries on from the previous paint.
		/// </summary>
		public int Flag=0;
		
		public MyGrid (List<string> heads, List<List<string>> vals, List<int> cols, List<StringAlignment> Align, Control crtl, GridStyle style)
		{
			// Clearing removes the arrow buttons added by a previous grid, so only one pair
			// remains.
			crtl.Controls.Clear();
			MyGrid old;
			if (Attached.TryGetValue(crtl, out old)) {
				crtl.MouseMove -= new MouseEventHandler(old.Mouse);
				crtl.Click -= new EventHandler(old.Click);
			}
			else crtl.Disposed += delegate { Attached.Remove(crtl); };
			Attached[crtl] = this;
			Style=style;
			Heads=heads;
			Vals=vals;
			Cols=cols;
			Alignment=Align;
			Crtl=crtl;

			Crtl.MouseMove+=new MouseEventHandler(Mouse);
			Crtl.Click+=new EventHandler(Click);
			int Wid = 20;
			Button UpButton = new Button ();
			UpButton.FlatStyle = FlatStyle.Flat;
			UpButton.FlatAppearance.BorderSize =0;
			UpButton.Size = new Size (Wid, Wid);
			Colors.DrawArrow ("U", UpButton, 10, 15);
			Button DnButton = new Button ();
			DnButton.FlatStyle = FlatStyle.Flat;
			DnButton.FlatAppearance.BorderSize =0;
			DnButton.Size = new Size (Wid, Wid);
			Colors.DrawArrow ("D", DnButton, 10, 15);
			// When RTL is 0 the buttons sit at the left edge; otherwise they sit at the right
			// edge.
			if (Style.RTL == 0) {
				UpButton.Location = new Point (0, 0);
				DnButton.Location = new Point (0, Crtl.Height - Wid);
			} else {
				UpButton.Location = new Point (Crtl.Width - Wid, 0);
				DnButton.Location = new Point (Crtl.Width - Wid, Crtl.Height - Wid);
			}
			Crtl.Controls.Add (UpButton);
			Crtl.Controls.Add (DnButton);
			UpButton.Click += new EventHandler (Up);
			DnButton.Click += new EventHandler (Dn);
			Draw();
		}
		private void Up(object sender,EventArgs e){
			if (StartIndex>0) {
				StartIndex--;
				Draw ();
			}
		}
		private void Dn(object sender,EventArgs e){
			// Scrolling stops once the last row is at the top.
			if (StartIndex < Vals.Count - 1) {
				StartIndex++;
				Draw();
			}
		}
		public void Mouse(object sender, MouseEventArgs e){
			// Click carries no position, so the latest pointer position is kept here for
			// hit-testing.
			Curx=e.X;
			Cury=e.Y;
		}
		private void Click(object sender,EventArgs e){
			// Rects[0] is the header row, hence the -1. A header click gives -1, which is then
			// ignored. A click outside every row keeps the previous
			// CurIndex.
			for (int i=0; i<Rects.Count; i++){
				if (Rects[i].Contains(new PointF( Curx, Cury))){
					CurIndex=(i==0) ? -1 : StartIndex+i-1;
					break;
				}
			}
			// The handler receives the first cell of the chosen row as its sender.
			if (ClickHandler!=null && CurIndex>=0 && CurIndex<Vals.Count)
				ClickHandler(Vals[CurIndex][0],new EventArgs());
			Draw();

		}
		public void Draw(){
			int a = StartIndex;
			Rects=new List<RectangleF>();
			float CurHeight=0;
			
			Bitmap  pic = new Bitmap(Crtl.Width,Crtl.Height);
			Graphics gr = Graphics.FromImage(pic);
			gr.Clear(Style.BackColor);
			Rectangle MyRect=new Rectangle(0,0,Crtl.Width,Crtl.Height);
			if (Style.Alt==0){
				LinearGradientBrush Linear=new LinearGradientBrush(MyRect,Style.BackColor,Style.AltColor,90);
				gr.FillRectangle(Linear, MyRect);
			}
			CurHeight=DrawRow(gr,CurHeight,Heads,Style.HeadFont,-1);
			// Rows are added until the bottom edge is reached; the last row may be clipped but is
			// still recorded in Rects.
			while ((CurHeight<Crtl.Height) & (a<Vals.Count))
			{
				int Fill=0;
				if (CurIndex==a)
					Fill=1;
				CurHeight = DrawRow(gr,CurHeight,Vals[a],Style.TextFont,Fill);
				a++;
			}
			if (Style.VertialLines == 1) {
				int Width;
				int b;
				if (Style.RTL == 0) {
					Width = Cols [Cols.Count - 1];
					b = Cols.Count - 1;
					while (b > 0) {
						gr.DrawLine (Style.LineColor, new PointF (Width, 1), new PointF (Width, pic.Height - 2));
						Width += Cols [b];
						b--;
					}
				} else {
					Width = Cols [0];
					b = 0;
					while (b < Cols.Count) {
						gr.DrawLine (Style.LineColor, new PointF (Width, 1), new PointF (Width, pic.Height - 2));
						Width += Cols [b];
						b++;
					}
				}
			}
			gr.Dispose();
			Crtl.BackgroundImage=pic;
		}
		public float DrawRow(Graphics gr, float curheight, List<string> vals, Font curfont, int Fill){
			StringFormat FormatLeft=new StringFormat();
			if (Style.RTL == 0) {
				FormatLeft.FormatFlags=StringFormatFlags.DirectionRightToLeft;
			}
			// Rows are at least 25 pixels tall, and only columns with a positive width are
			// measured.
			float Max=25;
			int b=0;
			float tmp;
			while (b<vals.Count){
				if (Cols[b]>0){
					tmp=gr.MeasureString(vals[b],curfont,Cols[b],FormatLeft).Height;
					if (tmp>Max)
						Max=tmp;
				}
				b++;
			}

			float x = 0;
			// Shorter content is centred vertically: Max 25 with MinRowHeight 35 gives x = 5 and a
			// 35-pixel row.
			if(Max<Style.MinRowHeight){
				x=(Style.MinRowHeight-Max)/2;
				Max=Style.MinRowHeight;
			}

			RectangleF rec = new RectangleF(0,curheight,Crtl.Width,Max);
			Rects.Add(rec);
			if (Style.Alt==1){
				Color clr=Style.BackColor;
				if (Flag==1)
				{
					Flag=0;
					clr=Style.AltColor;
				}
				else
					Flag=1;
				
				Pen pen = new Pen(clr);
				gr.FillRectangle(pen.Brush,rec);
			}
			// Fill is 1 for the selected row, which gets a grey fill, and -1 for the header, which
			// gets an AltColor fill.
			if (Fill==1){
				gr.FillRectangle(Brushes.Gainsboro,rec);
			}
			Pen pento = new Pen(Style.AltColor);
			if (Fill==-1){
				gr.FillRectangle(pento.Brush,rec);
			}
			gr.DrawLine(Style.LineColor,new PointF(0,curheight+Max-1), new PointF(Crtl.Width,curheight+Max-1));
			float curwidth=0;
			Brush fontcolor;
			float curheight2=curheight;
			// When RTL is 0, columns are placed starting with the last one at x = 0, so column 0
			// ends up rightmost, and the text uses right-to-left direction.
			if (Style.RTL == 0) {
				b=vals.Count-1;
				while (b>=0){
					fontcolor=Style.ForeColor;
					if (Fill==1)
						fontcolor=Brushes.Black;
					FormatLeft.Alignment=Alignment[b];
					RectangleF rect=new RectangleF(curwidth,curheight2+x, Cols[b],Max);
					// The first column always gets an AltColor background, inset by one pixel on
					// this path.
					if (b==0)
						gr.FillRectangle(pento.Brush,new RectangleF(rect.X+1,rec.Y+1,rect.Width-2,rect.Height-2));
					gr.DrawString(vals[b],curfont,fontcolor,rect,FormatLeft);
					curwidth+=Cols[b];
					b--;
				}
			} else {
				b=0;
				while (b<vals.Count){
					FormatLeft.Alignment=Alignment[b];
					RectangleF Rect=new RectangleF(curwidth,curheight2+x, Cols[b],Max);
					if (b==0)
						gr.FillRectangle(pento.Brush,Rect);
					gr.DrawString(vals[b],curfont,Style.ForeColor,Rect,FormatLeft);
					curwidth+=Cols[b];
					b++;
				}
			}
			// No gap is added, so the next row starts directly below this row's bottom line.
			return curheight+Max;
		}
	}
}
