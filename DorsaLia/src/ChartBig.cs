/*
 * Shows one chart in a borderless window: a Chart helper draws it into the inner panel Pic, which
 * sits inside the fixed-size Picx and can be dragged, zoomed and printed. Each constructor stores
 * the points, Type and Adj, applies the App language and theme, builds the grid columns, hooks the
 * mouse handlers on Pic and draws once. Each constructor sets only one of Data1 or Data2, so
 * DoChart draws from that list. The zoom buttons resize Pic, recentre it in Picx and redraw, while
 * printing copies Pic's BackgroundImage onto one page under the Labtxt title.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DorsaLia
    {
    public partial class ChartBig : Form
        {
        public string Type;
        public List<GraphPoint> Data1;
        public List<Graph2Point> Data2;
        public int Adj;
        /// <summary>
        /// MFlag is 1 while a mouse button is held on Pic; ox and oy keep the press point in Pic's
        /// own coordinates.
        /// </summary>
        public int MFlag = 0;
        public int ox=0, oy=0;

        public ChartBig(List<GraphPoint> data, string type, int adj)
            {
            InitializeComponent();
            Adj = adj;
            Data1 = data;
            Type = type;

            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);

            // Three pairs of columns, 160 then 70 pixels wide, give TextGrid six columns before it
            // is passed to the Chart helpers.
            for (int i = 0; i < 3; i++)
                {
                int col = TextGrid.Columns.Add("", "");
                TextGrid.Columns[col].Width = 160;
                col = TextGrid.Columns.Add("", "");
                TextGrid.Columns[col].Width = 70;
                }
            Picx.BackgroundImage = null;

            Pic.MouseDown += new MouseEventHandler(Cdown);
            Pic.MouseUp += new MouseEventHandler(Cup);
            Pic.MouseMove += new MouseEventHandler(Cmove);

            DoChart();
            }

        public ChartBig(List<Graph2Point> data, string type, int adj)
            {
            InitializeComponent();
            Adj = adj;
            Data2 = data;
            Type = type;

            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);

            for (int i = 0; i < 3; i++)
                {
                int col = TextGrid.Columns.Add("", "");
                TextGrid.Columns[col].Width = 160;
                col = TextGrid.Columns.Add("", "");
                TextGrid.Columns[col].Width = 70;
                }
            Picx.BackgroundImage = null;

            Pic.MouseDown += new MouseEventHandler(Cdown);
            Pic.MouseUp += new MouseEventHandler(Cup);
            Pic.MouseMove += new MouseEventHandler(Cmove);

            DoChart();
            }

void Cdown(object sender, MouseEventArgs e)
	{
	    MFlag=1;
	    ox=e.X;
	    oy=e.Y;
    	}

void Cup(object sender, MouseEventArgs e)
	{
	MFlag=0;
    	}

/// <summary>
/// Shifts Pic by the cursor's offset from the press point. Since e.X and e.Y are relative to Pic,
/// which moves with it, the press point stays under the cursor. For example, a press at (100,50)
/// and a move to (110,60) shifts Pic 10 right and 10 down. A move that keeps the same X or the same
/// Y as the press point moves nothing.
/// </summary>
void Cmove(object sender, MouseEventArgs e)
	{
	if(MFlag==1)
		if(ox!=e.X && oy!=e.Y)
			{
		     	// With MFlag at 0 while DoEvents runs, any MouseMove handled during that call
		     	// returns without moving Pic again.
		     	MFlag=0;
		    	// An axis whose press coordinate is 0 is left unmoved.
		    	if ( (ox!=0 || oy!=0))
				{
				if(oy!=0)Pic.Top=Pic.Top+e.Y-oy;
		  		if(ox!=0)Pic.Left=Pic.Left+e.X-ox;
				}
		    	Application.DoEvents();
	    	    	MFlag=1;
			}
    	}
        
        /// <summary>
        /// Draws the chart for Type as Pic's BackgroundImage (Rect3d sets it inside Chart.DrawRect3d,
        /// with the points in Pic.Tag); any other Type draws nothing.
        /// </summary>
        void DoChart()
            {
            // Rect3d gets Pic itself rather than a size, and the other types return an image. For
            // an unknown Type, Pic keeps whatever image it had.
            if (Data1 != null)
                switch (Type)
                    {
                    case "Pie":
                        Pic.BackgroundImage = Chart.DrawPie(Pic.Width, Pic.Height, Data1, TextGrid, Adj);
                        break;
                    case "Rect":
                        Pic.BackgroundImage = Chart.DrawRect(Pic.Width, Pic.Height, Data1, TextGrid, Adj);
                        break;
                    case "Rect3d":
                        Chart.DrawRect3d(Pic, Data1, TextGrid, Adj, 0, "");
                        break;
                    case "Area":
                        Pic.BackgroundImage = Chart.DrawArea(Pic.Width, Pic.Height, Data1, TextGrid, Adj);
                        break;
                    }
            if (Data2 != null)
                switch (Type)
                    {
                    case "Pie":
                        Pic.BackgroundImage = Chart.DrawPie(Pic.Width, Pic.Height, Data2, TextGrid, Adj);
                        break;
                    case "Rect":
                        Pic.BackgroundImage = Chart.DrawRect(Pic.Width, Pic.Height, Data2, TextGrid, Adj);
                        break;
                    case "Rect3d":
                        Chart.DrawRect3d(Pic, Data2, TextGrid, Adj, 0, "");
                        break;
                    case "Area":
                        Pic.BackgroundImage = Chart.DrawArea(Pic.Width, Pic.Height, Data2, TextGrid, Adj);
                        break;
                    }
            }
        //=======================================
        void Plus_Click(object sender, EventArgs e)
            {
            // Only a Pie chart doubles its height, so other types only widen. For example, 736x550
            // becomes 1472x550, and Left = (736 - 1472) / 2 = -368 centres the wider panel in
            // Picx. The redraw then uses the new size.
            Pic.Width = Pic.Width * 2;
            if(Type=="Pie")Pic.Height=Pic.Height*2;
            Pic.Left = (Picx.Width - Pic.Width) / 2;
            Pic.Top = (Picx.Height - Pic.Height) / 2;
            DoChart();
            }
        //=======================================
        void Minus_Click(object sender, EventArgs e)
            {
            // Integer halving: a width of 736 becomes 368, and Left = (736 - 368) / 2 = 184.
            Pic.Width = Pic.Width / 2;
            if(Type=="Pie")Pic.Height=Pic.Height/2;
            Pic.Left = (Picx.Width - Pic.Width) / 2;
            Pic.Top = (Picx.Height - Pic.Height) / 2;
            DoChart();
            }

        //=======================================
        void Print_Click(object sender, EventArgs e)
            {
            PrinterSettings printerSettings = new PrinterSettings();
            // The paper is sized from the form's height and width and printed in landscape.
            printerSettings.DefaultPageSettings.PaperSize = new PaperSize("A4", this.Height, this.Width);
            printerSettings.DefaultPageSettings.Landscape = true;

            System.Drawing.Printing.PrintDocument PD = new System.Drawing.Printing.PrintDocument();
            PD.PrinterSettings = printerSettings;
            PD.PrintPage += new PrintPageEventHandler(PrintPage);
            PD.Print();
            }

        //=========================================
        public void PrintPage(object sender, PrintPageEventArgs e)
            {

            // Centres the chart on the page, for example (1100 - 736) / 2 = 182. The Labtxt title
            // is centred at the top using its measured width, and the long date sits at the top
            // left. Traditional Arabic is the font unless App.Lang is 1, which uses Tahoma.
            int x = (e.PageBounds.Width - Pic.Width) / 2;
            int y = (e.PageBounds.Height - Pic.Height) / 2;
            Rectangle pageBounds = new Rectangle(x, y, Pic.Width, Pic.Height);
            Font f = new Font("Traditional Arabic", 12, FontStyle.Bold);
            if (App.Lang == 1) f = new Font("Tahoma", 10, FontStyle.Bold);
            float strin = e.Graphics.MeasureString(Labtxt.Text, f).Width;
            RectangleF toprect = new RectangleF((e.PageBounds.Width - strin) / 2, 10, strin, 50);
            e.Graphics.DrawString(Labtxt.Text, f, Brushes.Maroon, toprect);
            e.Graphics.DrawString(DateTime.Now.ToLongDateString(), f, Brushes.Black, 10, 10);

            e.Graphics.DrawImage(Pic.BackgroundImage, pageBounds);
            // The whole chart fits on one page, so printing stops here.
            e.HasMorePages = false;
            }


        
        }
    }
