using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DorsaLia
{
	/// <summary>
	/// Draws the charts of the dashboard gadgets and chart windows with GDI+: pie, bars, 3-D bars and
	/// area, from GraphPoint lists (one value a label) or Graph2Point lists (two series). A legend grid,
	/// when given, gets the labels and values, as many label/value column pairs a row as it has.
	/// adj is the number of decimals written for the values (0: whole numbers).
	/// </summary>
	public static class Chart
	{
		static readonly Color[] Palette = { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple,
			Color.Goldenrod, Color.Teal, Color.Sienna, Color.HotPink, Color.OliveDrab, Color.SlateGray, Color.DodgerBlue };

		// Each point as its label and its values (one value, or one a series).
		class Pt { public string Label; public float[] V; }

		static List<Pt> Of(List<GraphPoint> l)
		{
			List<Pt> r = new List<Pt>();
			if (l != null) foreach (GraphPoint p in l) r.Add(new Pt { Label = p.Label, V = new[] { p.Value } });
			return r;
		}

		static List<Pt> Of(List<Graph2Point> l)
		{
			List<Pt> r = new List<Pt>();
			if (l != null) foreach (Graph2Point p in l) r.Add(new Pt { Label = p.Label, V = new[] { p.Value1, p.Value2 } });
			return r;
		}

		public static Image DrawPie(int w, int h, List<GraphPoint> pts, DataGridView legend, int adj) { return Pie(w, h, Of(pts), legend, adj); }
		public static Image DrawPie(int w, int h, List<Graph2Point> pts, DataGridView legend, int adj) { return Pie(w, h, Of(pts), legend, adj); }
		public static Image DrawRect(int w, int h, List<GraphPoint> pts, DataGridView legend, int adj) { return Bars(w, h, Of(pts), legend, adj, false, 0, ""); }
		public static Image DrawRect(int w, int h, List<Graph2Point> pts, DataGridView legend, int adj) { return Bars(w, h, Of(pts), legend, adj, false, 0, ""); }
		public static Image DrawArea(int w, int h, List<GraphPoint> pts, DataGridView legend, int adj) { return Area(w, h, Of(pts), legend, adj); }
		public static Image DrawArea(int w, int h, List<Graph2Point> pts, DataGridView legend, int adj) { return Area(w, h, Of(pts), legend, adj); }

		/// <summary>
		/// Draws 3-D bars as the target's BackgroundImage and keeps the list in its Tag (a double-click
		/// on the gadget reads it back to open ChartBig). flag 1 is the small gadget: the title on top
		/// and no values over the bars.
		/// </summary>
		public static void DrawRect3d(Control target, List<GraphPoint> pts, DataGridView legend, int adj, int flag, string title)
		{
			target.Tag = pts;
			target.BackgroundImage = Bars(target.Width, target.Height, Of(pts), legend, adj, true, flag, title);
		}

		public static void DrawRect3d(Control target, List<Graph2Point> pts, DataGridView legend, int adj, int flag, string title)
		{
			target.Tag = pts;
			target.BackgroundImage = Bars(target.Width, target.Height, Of(pts), legend, adj, true, flag, title);
		}

		static string Fmt(float v, int adj) { return v.ToString(adj > 0 ? "#,##0." + new string('0', adj) : "#,##0"); }

		static Graphics Begin(int w, int h, out Bitmap bmp)
		{
			bmp = new Bitmap(Math.Max(w, 1), Math.Max(h, 1));
			Graphics g = Graphics.FromImage(bmp);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.Clear(Color.Transparent);
			return g;
		}

		// Fills the legend: label cell in the point's colour (colour null: series colours, as in the
		// two-series bars and areas), value cell next to it.
		static void Legend(DataGridView grd, List<Pt> pts, int adj, bool byPoint)
		{
			if (grd == null || grd.Columns.Count < 2) return;
			grd.Rows.Clear();
			int pairs = grd.Columns.Count / 2;
			for (int i = 0; i < pts.Count; i++)
			{
				if (i % pairs == 0) grd.Rows.Add();
				DataGridViewRow row = grd.Rows[i / pairs];
				int c = (i % pairs) * 2;
				row.Cells[c].Value = pts[i].Label;
				if (byPoint) row.Cells[c].Style.BackColor = Palette[i % Palette.Length];
				row.Cells[c + 1].Value = string.Join(" / ", Array.ConvertAll(pts[i].V, v => Fmt(v, adj)));
			}
		}

		static Image Pie(int w, int h, List<Pt> pts, DataGridView legend, int adj)
		{
			Bitmap bmp;
			using (Graphics g = Begin(w, h, out bmp))
			{
				float total = 0;
				foreach (Pt p in pts) foreach (float v in p.V) total += Math.Max(0, v);
				int d = Math.Min(w, h) - 10;
				if (total > 0 && d > 0)
				{
					Rectangle r = new Rectangle((w - d) / 2, (h - d) / 2, d, d);
					float start = -90;
					for (int i = 0; i < pts.Count; i++)
					{
						float part = 0;
						foreach (float v in pts[i].V) part += Math.Max(0, v);
						float sweep = part * 360 / total;
						using (Brush b = new SolidBrush(Palette[i % Palette.Length])) g.FillPie(b, r, start, sweep);
						g.DrawPie(Pens.White, r, start, sweep);
						start += sweep;
					}
				}
			}
			Legend(legend, pts, adj, true);
			return bmp;
		}

		// The plot frame shared by bars and areas: the value range (0 always in it) and where it lies.
		static void Scale(List<Pt> pts, out float min, out float max)
		{
			min = 0; max = 0;
			foreach (Pt p in pts) foreach (float v in p.V) { min = Math.Min(min, v); max = Math.Max(max, v); }
			if (max == min) max = min + 1;
		}

		static Image Bars(int w, int h, List<Pt> pts, DataGridView legend, int adj, bool d3, int flag, string title)
		{
			Bitmap bmp;
			int series = pts.Count > 0 ? pts[0].V.Length : 1;
			using (Graphics g = Begin(w, h, out bmp))
			using (Font f = new Font("Tahoma", 7f))
			{
				int top = 4;
				if (!string.IsNullOrEmpty(title))
				{
					using (Font ft = new Font("Tahoma", 8.25f, FontStyle.Bold))
						g.DrawString(title, ft, Brushes.Black, new RectangleF(0, 2, w, 16), new StringFormat { Alignment = StringAlignment.Center });
					top = 20;
				}
				if (flag == 0) top += 12;
				int bottom = h - 16, left = 4, n = Math.Max(pts.Count, 1);
				float min, max;
				Scale(pts, out min, out max);
				float slot = (float)(w - 2 * left) / n, k = (bottom - top) / (max - min);
				float zero = top + max * k;
				float depth = d3 ? Math.Min(8, slot / 4) : 0;
				float bw = (slot * 0.7f - depth) / series;
				g.DrawLine(Pens.Gray, left, zero, w - left, zero);
				StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
				for (int i = 0; i < pts.Count; i++)
				{
					// Arabic screens read right to left, so the first point stands on the right.
					float x0 = left + (App.Lang == 0 ? n - 1 - i : i) * slot;
					for (int s = 0; s < series; s++)
					{
						Color c = series == 1 ? Palette[i % Palette.Length] : Palette[s % Palette.Length];
						float v = pts[i].V[s], y = zero - v * k;
						RectangleF r = new RectangleF(x0 + slot * 0.15f + s * bw, Math.Min(y, zero), bw, Math.Max(Math.Abs(v * k), 1));
						using (Brush b = new SolidBrush(c)) g.FillRectangle(b, r);
						if (d3)
						{
							PointF[] topFace = { new PointF(r.Left, r.Top), new PointF(r.Left + depth, r.Top - depth), new PointF(r.Right + depth, r.Top - depth), new PointF(r.Right, r.Top) };
							PointF[] side = { new PointF(r.Right, r.Top), new PointF(r.Right + depth, r.Top - depth), new PointF(r.Right + depth, r.Bottom - depth), new PointF(r.Right, r.Bottom) };
							using (Brush b = new SolidBrush(ControlPaint.Light(c))) g.FillPolygon(b, topFace);
							using (Brush b = new SolidBrush(ControlPaint.Dark(c))) g.FillPolygon(b, side);
						}
						if (flag == 0)
							g.DrawString(Fmt(v, adj), f, Brushes.Black, new RectangleF(r.Left - 10, r.Top - depth - 12, r.Width + 20, 12), sf);
					}
					g.DrawString(pts[i].Label, f, Brushes.Black, new RectangleF(x0, bottom + 2, slot, 14), sf);
				}
			}
			Legend(legend, pts, adj, series == 1);
			return bmp;
		}

		static Image Area(int w, int h, List<Pt> pts, DataGridView legend, int adj)
		{
			Bitmap bmp;
			int series = pts.Count > 0 ? pts[0].V.Length : 1;
			using (Graphics g = Begin(w, h, out bmp))
			using (Font f = new Font("Tahoma", 7f))
			{
				int top = 8, bottom = h - 16, left = 4, n = Math.Max(pts.Count, 1);
				float min, max;
				Scale(pts, out min, out max);
				float slot = (float)(w - 2 * left) / n, k = (bottom - top) / (max - min);
				float zero = top + max * k;
				StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
				for (int s = 0; s < series && pts.Count > 0; s++)
				{
					PointF[] poly = new PointF[pts.Count + 2];
					for (int i = 0; i < pts.Count; i++)
						poly[i + 1] = new PointF(left + ((App.Lang == 0 ? n - 1 - i : i) + 0.5f) * slot, zero - pts[i].V[s] * k);
					poly[0] = new PointF(poly[1].X, zero);
					poly[pts.Count + 1] = new PointF(poly[pts.Count].X, zero);
					Color c = Palette[s % Palette.Length];
					using (Brush b = new SolidBrush(Color.FromArgb(140, c))) g.FillPolygon(b, poly);
					using (Pen p = new Pen(c, 2)) g.DrawLines(p, poly);
				}
				g.DrawLine(Pens.Gray, left, zero, w - left, zero);
				for (int i = 0; i < pts.Count; i++)
					g.DrawString(pts[i].Label, f, Brushes.Black, new RectangleF(left + (App.Lang == 0 ? n - 1 - i : i) * slot, bottom + 2, slot, 14), sf);
			}
			Legend(legend, pts, adj, false);
			return bmp;
		}
	}
}
