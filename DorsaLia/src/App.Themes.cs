/*
 * Styles WinForms control trees and wires shared event handlers onto them, then offers exports of
 * grid contents. LoadTheme picks either a fixed built-in palette (LoadThemeDefault, which recurses
 * on itself) or a Theme-driven look. In the Theme path, LoadTheme walks the top level, LoadThemex
 * recurses into children and ProcessTheme styles each control, handing off to ProcessThemeMono
 * when a mono.txt file exists in the working directory. Dragging a window relies on the static
 * MouseIsDown, ox and oy fields, which MouseDown, MouseMove and MouseUP share and which the theme
 * passes attach to controls named Cap or Head. The export methods copy a DataGridView to the
 * clipboard, Excel or Word under a temporary en-US culture, and FillUnit fills a ComboBox from one
 * of two queries chosen by the current user's serial.
 */
using System;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Data.SqlClient;

using ExcelApp = Microsoft.Office.Interop.Excel;
using WordApp = Microsoft.Office.Interop.Word;


namespace DorsaLia
{
	public partial class App
	{
		/// <summary>
		/// Prebuilds a bitmap for each listed Colors entry at a fixed size and stores it in Bit:
		/// 500x500 for Capy, Capx and Cap, and 83x46, 100x70 and 130x70 for Button, Buttonx and
		/// Buttony; Grid and Label are not touched.
		/// </summary>
		public static void LoadThemePic(Theme ThisTheme)
		{
			ThisTheme.Capy.Bit = ThisTheme.Capy.GetImage(500, 500);
			ThisTheme.Capx.Bit = ThisTheme.Capx.GetImage(500, 500);
			ThisTheme.Cap.Bit = ThisTheme.Cap.GetImage(500, 500);
			ThisTheme.Button.Bit = ThisTheme.Button.GetImage(83, 46);
			ThisTheme.Buttonx.Bit = ThisTheme.Buttonx.GetImage(100, 70);
			ThisTheme.Buttony.Bit = ThisTheme.Buttony.GetImage(130, 70);
		}
		/// <summary>
		/// Suspending layout groups the many size and color changes into one layout pass at
		/// ResumeLayout. An empty or "Default" CurThemeName selects the built-in palette, and any
		/// other name applies CurTheme.
		/// </summary>
		public static void LoadTheme(Control frm)
		{            
			frm.SuspendLayout();					

			
			 if (CurThemeName == "" || CurThemeName == "Default") LoadThemeDefault(frm);
			 else LoadTheme(frm, CurTheme);
			frm.ResumeLayout();
		}
	   
		/// <summary>
		/// Types are matched exactly with GetType() ==, so subclasses of Panel, Button, Label and
		/// the rest get no styling here. Handlers are added with +=, so a second pass over the same
		/// form attaches them a second time.
		/// </summary>
		public static void LoadThemeDefault(Control frm)
		{
			Color LightGreen = Color.FromArgb(144, 213, 144);
			int IsMono = 0;
			// The path is relative to the current working directory; when the file exists,
			// controls get flat BackColor values instead of gradient images.
			if (File.Exists("mono.txt")) IsMono = 1;

			if (frm.BackgroundImage == null)
			{
				Colors LabelColorsH = new Colors();
				LabelColorsH.Lbrush.cl1 = Color.FromArgb(174, 253, 174);
				LabelColorsH.Lbrush.cl2 = Color.FromArgb(174, 253, 174);
			}
			Colors LabelColors = new Colors();
			// LabelColors is shared by every iteration: each branch sets cl1 and cl2 before
			// drawing, and the button branch puts Angle back to 0 so that later panels are not
			// drawn at 180 degrees.
			for (int icount = 0; icount < frm.Controls.Count; icount++)
			{
				if (frm.Controls[icount].Name == "Cap")
				{
					// Cap is sized to leave a 1-pixel margin on a black parent, so the black shows
					// as a border; a 400x300 form gets a 398x298 Cap at (1,1).
					frm.Controls[icount].Width = frm.Width - 2;
					frm.Controls[icount].Height = frm.Height - 2;
					frm.Controls[icount].Location = new Point(1, 1);
					frm.BackColor = Color.Black;
				}


				// All three conditions must hold for Save to be disabled; the single & evaluates
				// every operand, even after one is false.
				if (frm.Controls[icount].Name == "Save" & Demo == 1 & Application.ProductName == "Cairo")
				{
					frm.Controls[icount].Enabled = false;
				}
				if (frm.Controls[icount].GetType() == typeof(DataGridView))
				{
					frm.Controls[icount].KeyPress += new KeyPressEventHandler(GridKey);
					frm.Controls[icount].MouseDown += new MouseEventHandler(GridMouse);
				}

				// The child's own subtree is styled before the child itself, and a control named
				// Helpp is not entered.
				if (frm.Controls[icount].Name != "Helpp" & frm.Controls[icount].Controls.Count > 0)
				{
					LoadThemeDefault(frm.Controls[icount]);
				}
				if (frm.Controls[icount].Name == "Cls" || frm.Controls[icount].Name == "Clos")
					frm.Controls[icount].Click += new EventHandler(Cls);
				// These controls become drag handles for their form through MouseDown, MouseMove
				// and MouseUP below.
				if (frm.Controls[icount].Name == "Cap" || frm.Controls[icount].Name == "Head")
				{
					frm.Controls[icount].Cursor = Cursors.Hand;
					frm.Controls[icount].MouseDown += new MouseEventHandler(MouseDown);
					frm.Controls[icount].MouseUp += new MouseEventHandler(MouseUP);
					frm.Controls[icount].MouseMove += new MouseEventHandler(MouseMove);
				}



				if (frm.Controls[icount].GetType() == typeof(Panel))
				{
					if (frm.Controls[icount].Name == "Cap")
					{
						LabelColors.Lbrush.cl1 = Color.FromArgb(154, 238, 154);
						LabelColors.Lbrush.cl2 = Color.FromArgb(155, 177, 221);
					}
					else
					{
						LabelColors.Lbrush.cl1 = Color.FromArgb(174, 253, 174);
						LabelColors.Lbrush.cl2 = Color.FromArgb(175, 197, 221);
					}
					// In gradient mode the panel image is built at the panel's own size; in mono
					// mode only the second gradient color is used.
					if (IsMono == 0)
						frm.Controls[icount].BackgroundImage = LabelColors.GetImage(frm.Controls[icount]);
					else frm.Controls[icount].BackColor = LabelColors.Lbrush.cl2;

				}
				if (frm.Controls[icount].GetType() == typeof(Button))
				{
					Button cbut = (Button)frm.Controls[icount];
					LabelColors.Lbrush.cl1 = Color.FromArgb(194, 213, 194);
					LabelColors.Lbrush.cl2 = Color.LightSlateGray;
					LabelColors.Lbrush.Angle = 180;
					if (IsMono == 0)
					{
						// GetImage receives the container frm here, whereas the panel branch
						// passes the panel itself.
						cbut.BackgroundImage = LabelColors.GetImage(frm);
					}
					else
					{
						// Buttons with a stretched background layout get the gradient's second
						// color (LightSlateGray); all other buttons get LightGreen.
						if (cbut.BackgroundImageLayout == ImageLayout.Stretch) cbut.BackColor = LabelColors.Lbrush.cl2;
						else
						cbut.BackColor = LightGreen;

					}
					cbut.FlatAppearance.BorderColor = Color.White;
					cbut.ForeColor = Color.Black;
					LabelColors.Lbrush.Angle = 0;

				}
				if (frm.Controls[icount].GetType() == typeof(Label))
				{
					Label lbl = (Label)frm.Controls[icount];
					// Only borderless labels become transparent with black text; bordered labels
					// keep their colors.
					if (lbl.BorderStyle == BorderStyle.None)
					{
						lbl.BackColor = Color.Transparent;
						lbl.ForeColor = Color.Black;
					}
				}

				if (frm.Controls[icount].GetType() == typeof(CheckBox))
				{
					CheckBox lbl = (CheckBox)frm.Controls[icount];
					lbl.BackColor = Color.Transparent;
					lbl.ForeColor = Color.Black;
				}
				if (frm.Controls[icount].GetType() == typeof(RadioButton))
				{
					RadioButton lbl = (RadioButton)frm.Controls[icount];
					lbl.BackColor = Color.Transparent;
					lbl.ForeColor = Color.Black;
				}
				if (frm.Controls[icount].GetType() == typeof(LinkLabel))
				{
					LinkLabel lbl = (LinkLabel)frm.Controls[icount];
					lbl.BackColor = Color.Transparent;
					lbl.LinkColor = Color.Black;
				}
				if (frm.Controls[icount].GetType() == typeof(DataGridView))
				{
					DataGridView gr = (DataGridView)frm.Controls[icount];
					gr.BackgroundColor = Color.Honeydew;
					gr.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(185, 227, 201);
					gr.ColumnHeadersDefaultCellStyle.ForeColor = Color.Navy;
					gr.RowsDefaultCellStyle.BackColor = Color.Honeydew;
					gr.RowsDefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
					gr.RowHeadersDefaultCellStyle.BackColor = Color.FromArgb(185, 227, 201);
					gr.RowHeadersDefaultCellStyle.ForeColor = Color.Navy;
					gr.RowsAdded += new DataGridViewRowsAddedEventHandler(Gser);
					// Lang 1 selects the English font, and any other value selects Arabic.
					if (Lang == 1)
					{
						gr.DefaultCellStyle.Font = English;
						gr.DefaultCellStyle.Font = English;
					}
					else
					{
						gr.DefaultCellStyle.Font = Arabic;
						gr.DefaultCellStyle.Font = Arabic;
					}

					gr.RowHeadersVisible = true;
					gr.RowsAdded += new DataGridViewRowsAddedEventHandler(Gser);

					gr.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
					gr.DefaultCellStyle.SelectionForeColor = Color.Black;
					gr.DefaultCellStyle.ForeColor = Color.Black;
					gr.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
					gr.AlternatingRowsDefaultCellStyle.BackColor = Color.Lavender;
					gr.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
					gr.AlternatingRowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;



				}

			}
		}
		/// <summary>
		/// When the form has no background image, it gets a solid fill: CurTheme's Button cl1 is
		/// used for both gradient ends.
		/// </summary>
		public static void LoadTheme(Control frm, Theme ThisTheme)
		{
			if (frm.BackgroundImage == null)
			{
				Colors tempc = new Colors();
				tempc.Lbrush.cl1 = CurTheme.Button.Lbrush.cl1;
				tempc.Lbrush.cl2 = CurTheme.Button.Lbrush.cl1;
				frm.BackgroundImage = tempc.GetImage(frm);
			}

			for (int icount = 0; icount < frm.Controls.Count; icount++)
			{
				if (frm.Controls[icount].Name == "Cap")
				{
					frm.Controls[icount].Width = frm.Width - 2;
					frm.Controls[icount].Height = frm.Height - 2;
					frm.Controls[icount].Location = new Point(1, 1);
					frm.BackColor = Color.Black;
				}
				// A child whose Tag is "*" is skipped together with all of its descendants, while
				// a null or any other Tag is processed. Children that have controls of their own
				// are recursed into before ProcessTheme styles them.
				if (frm.Controls[icount].Tag == null)
				{
					if (frm.Controls[icount].Name != "Helpp" & frm.Controls[icount].Controls.Count > 0) LoadThemex(frm.Controls[icount], ThisTheme);
					if (frm.Controls[icount].Name != "Helpp") ProcessTheme(frm.Controls[icount], ThisTheme);
				}
				else
				{
					if (frm.Controls[icount].Tag.ToString() != "*")
					{
						if (frm.Controls[icount].Name != "Helpp" & frm.Controls[icount].Controls.Count > 0)
							LoadThemex(frm.Controls[icount], ThisTheme);
						if (frm.Controls[icount].Name != "Helpp") ProcessTheme(frm.Controls[icount], ThisTheme);
					}
				}
			}
		}

		/// <summary>
		/// Applies the same Tag rule as LoadTheme, depth first. A container named Helpp is not
		/// entered, while a Helpp child found here still reaches ProcessTheme, which ignores it.
		/// </summary>
		public static void LoadThemex(Control frm, Theme ThisTheme)
		{
			if (frm.Name != "Helpp")
			{
				for (int icount = 0; icount < frm.Controls.Count; icount++)
				{
					if (frm.Controls[icount].Tag == null)
					{
						if (frm.Controls[icount].Controls.Count > 0) LoadThemex(frm.Controls[icount], ThisTheme);
						ProcessTheme(frm.Controls[icount], ThisTheme);
					}
					else
					{
						if (frm.Controls[icount].Tag.ToString() != "*")
						{
							if (frm.Controls[icount].Controls.Count > 0) LoadThemex(frm.Controls[icount], ThisTheme);
							ProcessTheme(frm.Controls[icount], ThisTheme);
						}
					}
				}
			}
		}

		public static void ProcessTheme(Control frm, Theme ThisTheme)
		{
			// The file check runs for every control, so creating or deleting mono.txt between
			// calls changes the style of later controls.
			if (File.Exists("mono.txt")) { ProcessThemeMono(frm, ThisTheme); }
			else
			{

				if (frm.Name != "Helpp")
				{


					if (frm.Name == "Save" & Demo == 1 & Application.ProductName == "Cairo")
					{
						frm.Enabled = false;
					}
					if (frm.GetType() == typeof(DataGridView))
					{
						frm.KeyPress += new KeyPressEventHandler(GridKey);
						frm.MouseDown += new MouseEventHandler(GridMouse);
					}

					if (frm.Name == "Cls" || frm.Name == "Clos")
						frm.Click += new EventHandler(Cls);
					if (frm.Name == "Cap" || frm.Name == "Head")
					{
						frm.Cursor = Cursors.Hand;
						frm.MouseDown += new MouseEventHandler(MouseDown);
						frm.MouseUp += new MouseEventHandler(MouseUP);
						frm.MouseMove += new MouseEventHandler(MouseMove);
					}
					// Clearing the image first means that an entry with Type 0 leaves no image
					// from an earlier pass. The empty catch swallows any exception the setter
					// throws.
					try
					{
						frm.BackgroundImage = null;
					}
					catch (Exception)
					{

					}

					Colors tempc;
					// Ordinary panels use Capy, while Cap and Capx use their own entries. A
					// nonzero Type draws a gradient image at the control's size, and Type 0 leaves
					// only the flat colors.
					if (frm.GetType() == typeof(Panel) & frm.Name != "Cap" & frm.Name != "Capx")
					{
						tempc = ThisTheme.Capy;
						frm.BackColor = tempc.BackColor;
						frm.ForeColor = tempc.ForColor;
						if (tempc.Type != 0) frm.BackgroundImage = tempc.GetImage(frm);
					}
					if (frm.Name == "Cap")
					{
						tempc = ThisTheme.Cap;
						frm.BackColor = tempc.BackColor;
						frm.ForeColor = tempc.ForColor;
						if (tempc.Type != 0) frm.BackgroundImage = tempc.GetImage(frm);
						// A control named Cap must be a Panel for this cast to succeed.
						Panel PP = (Panel)frm;
						PP.BorderStyle = BorderStyle.FixedSingle;
					}
					if (frm.Name == "Capx")
					{
						tempc = ThisTheme.Capx;
						frm.BackColor = tempc.BackColor;
						frm.ForeColor = tempc.ForColor;
						if (tempc.Type != 0) frm.BackgroundImage = tempc.GetImage(frm);
					}

					if (frm.GetType() == typeof(DataGridView))
					{
						tempc = ThisTheme.Grid;
						DataGridView gr = (DataGridView)frm;
						gr.ColumnHeadersDefaultCellStyle.BackColor = tempc.BackColor;
						gr.ColumnHeadersDefaultCellStyle.ForeColor = tempc.ForColor;
						gr.RowHeadersDefaultCellStyle.BackColor = tempc.BackColor;
						gr.RowHeadersDefaultCellStyle.ForeColor = tempc.ForColor;
						// Fixed heights: 45 pixels for the column headers and 40 for new rows made
						// from the template.
						gr.ColumnHeadersHeight = 45; ;
						gr.RowTemplate.Height = 40;
						gr.BackgroundColor = tempc.BackColor;
						gr.DefaultCellStyle.BackColor = Color.WhiteSmoke;
						gr.DefaultCellStyle.ForeColor = Color.Navy;
						if (Lang == 1)
						{
							gr.DefaultCellStyle.Font = English;
							gr.DefaultCellStyle.Font = English;
						}
						else
						{
							gr.DefaultCellStyle.Font = Arabic;
							gr.DefaultCellStyle.Font = Arabic;
						}

						gr.RowHeadersVisible = true;
						gr.RowsAdded += new DataGridViewRowsAddedEventHandler(Gser);
						gr.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
						gr.DefaultCellStyle.SelectionForeColor = Color.Black;
						gr.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						gr.AlternatingRowsDefaultCellStyle.BackColor = Color.Lavender;
						gr.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
						gr.AlternatingRowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
					}
					if (frm.GetType() == typeof(Button))
					{
						Button cbut = (Button)frm;
						if (Lang == 0) cbut.Font = Arabic; else cbut.Font = English;
						tempc = ThisTheme.Button;
						// The variant depends on a two-letter name prefix and applies only to
						// names longer than 2 characters: Gr, Gs or Gd select Buttonx, and Gb
						// selects Buttony. "GbSave" gets Buttony, while a name of just "Gb" keeps
						// Button.
						if (cbut.Name.Length > 2)
						{
							if (cbut.Name.Substring(0, 2) == "Gr" || cbut.Name.Substring(0, 2) == "Gs" || cbut.Name.Substring(0, 2) == "Gd")
								tempc = ThisTheme.Buttonx;
							if (cbut.Name.Substring(0, 2) == "Gb") tempc = ThisTheme.Buttony;
						}
						cbut.FlatAppearance.BorderColor = tempc.BackColor;
						cbut.BackColor = tempc.BackColor;
						cbut.ForeColor = tempc.ForColor;
						// A stretched button with a nonzero Type is drawn at the entry's own
						// angle. Every other button is drawn with the angle turned by 90 degrees
						// (0 becomes 90), which is then restored because the same Colors object
						// serves every button of that variant. A Type 0 entry still produces an
						// image on this path.
						float bas = tempc.Lbrush.Angle + 90;
						if ((tempc.Type == 0) == false & cbut.BackgroundImageLayout == ImageLayout.Stretch)
						{
							cbut.BackgroundImage = tempc.GetImage(frm);
						}
						else
						{
							float ba = tempc.Lbrush.Angle;
							tempc.Lbrush.Angle = bas;
							cbut.BackgroundImage = tempc.GetImage(frm);
							tempc.Lbrush.Angle = ba;
						}
					}
					if (frm.GetType() == typeof(CheckBox) || frm.GetType() == typeof(RadioButton))
					{
						tempc = ThisTheme.Label;
						if (Lang == 0) frm.Font = Arabic; else frm.Font = English;
						frm.BackColor = Color.Transparent;
						frm.ForeColor = tempc.ForColor;
					}
					if (frm.GetType() == typeof(Label))
					{
						Label lbl = (Label)frm;
						if (lbl.BorderStyle == BorderStyle.None)
						{
							tempc = ThisTheme.Label;
							frm.BackColor = Color.Transparent;
							frm.ForeColor = tempc.ForColor;
						}
						else frm.ForeColor = Color.Black;
					}
					// A control named Cls must be a LinkLabel for the cast below to succeed.
					if (frm.Name == "Cls" || frm.GetType() == typeof(LinkLabel))
					{
						tempc = ThisTheme.Label;
						LinkLabel lbl = (LinkLabel)frm;
						lbl.LinkColor = tempc.ForColor;
						lbl.BackColor = Color.Transparent;
					}
				}
			}
		}


		/// <summary>
		/// Wires the same handlers and picks the same Colors entries as ProcessTheme, but sets only
		/// flat colors and draws no images. For a nonzero Type, ordinary panels and Capx take cl1
		/// and Cap takes cl2, and every panel gets a FixedSingle border.
		/// </summary>
		public static void ProcessThemeMono(Control frm, Theme ThisTheme)
		{
			if (frm.Name != "Helpp")
			{


				if (frm.Name == "Save" & Demo == 1 & Application.ProductName == "Cairo")
				{
					frm.Enabled = false;
				}
				if (frm.GetType() == typeof(DataGridView))
				{
					frm.KeyPress += new KeyPressEventHandler(GridKey);
					frm.MouseDown += new MouseEventHandler(GridMouse);
				}

				if (frm.Name == "Cls" || frm.Name == "Clos")
					frm.Click += new EventHandler(Cls);
				if (frm.Name == "Cap" || frm.Name == "Head")
				{
					frm.Cursor = Cursors.Hand;
					frm.MouseDown += new MouseEventHandler(MouseDown);
					frm.MouseUp += new MouseEventHandler(MouseUP);
					frm.MouseMove += new MouseEventHandler(MouseMove);
				}
				try
				{
					frm.BackgroundImage = null;
				}
				catch (Exception)
				{

				}
				Colors tempc;
				// Each panel branch below casts to Panel, so controls named Cap or Capx must be
				// Panels.
				if (frm.GetType() == typeof(Panel) & frm.Name != "Cap" & frm.Name != "Capx")
				{
					tempc = ThisTheme.Capy;
					frm.BackColor = tempc.BackColor;
					frm.ForeColor = tempc.ForColor;
					if (tempc.Type != 0) frm.BackColor = tempc.Lbrush.cl1;
					Panel PP = (Panel)frm;
					PP.BorderStyle = BorderStyle.FixedSingle;

				}
				if (frm.Name == "Cap")
				{
					tempc = ThisTheme.Cap;
					frm.BackColor = tempc.BackColor;
					frm.ForeColor = tempc.ForColor;
					if (tempc.Type != 0) frm.BackColor = tempc.Lbrush.cl2;
					Panel PP = (Panel)frm;
					PP.BorderStyle = BorderStyle.FixedSingle;
				}
				if (frm.Name == "Capx")
				{
					tempc = ThisTheme.Capx;
					frm.BackColor = tempc.BackColor;
					frm.ForeColor = tempc.ForColor;
					if (tempc.Type != 0) frm.BackColor = tempc.Lbrush.cl1;
					Panel PP = (Panel)frm;
					PP.BorderStyle = BorderStyle.FixedSingle;
				}
				if (frm.GetType() == typeof(DataGridView))
				{
					tempc = ThisTheme.Grid;
					DataGridView gr = (DataGridView)frm;
					gr.ColumnHeadersDefaultCellStyle.BackColor = tempc.BackColor;
					gr.ColumnHeadersDefaultCellStyle.ForeColor = tempc.ForColor;
					gr.RowHeadersDefaultCellStyle.BackColor = tempc.BackColor;
					gr.RowHeadersDefaultCellStyle.ForeColor = tempc.ForColor;
					gr.ColumnHeadersHeight = 45; ;
					gr.RowTemplate.Height = 40;
					gr.BackgroundColor = tempc.BackColor;
					gr.DefaultCellStyle.BackColor = Color.WhiteSmoke;
					gr.DefaultCellStyle.ForeColor = Color.Navy;
					if (Lang == 1)
					{
						gr.DefaultCellStyle.Font = English;
						gr.DefaultCellStyle.Font = English;
					}
					else
					{
						gr.DefaultCellStyle.Font = Arabic;
						gr.DefaultCellStyle.Font = Arabic;
					}

					gr.RowHeadersVisible = true;
					gr.RowsAdded += new DataGridViewRowsAddedEventHandler(Gser);
					gr.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
					gr.DefaultCellStyle.SelectionForeColor = Color.Black;
					gr.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
					gr.AlternatingRowsDefaultCellStyle.BackColor = Color.Lavender;
					gr.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
					gr.AlternatingRowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
				}
				if (frm.GetType() == typeof(Button))
				{
					Button cbut = (Button)frm;
					if (Lang == 0) cbut.Font = Arabic; else cbut.Font = English;
					tempc = ThisTheme.Button;
					if (cbut.Name.Length > 2)
					{
						if (cbut.Name.Substring(0, 2) == "Gr" || cbut.Name.Substring(0, 2) == "Gs" || cbut.Name.Substring(0, 2) == "Gd")
							tempc = ThisTheme.Buttonx;
						if (cbut.Name.Substring(0, 2) == "Gb") tempc = ThisTheme.Buttony;
					}
					// The final assignment leaves every button with the entry's cl2 as its
					// BackColor; the border still takes BackColor from the assignment before it.
					cbut.FlatAppearance.BorderColor = tempc.BackColor;
					cbut.BackColor = tempc.BackColor;
					cbut.ForeColor = tempc.ForColor;
					cbut.BackColor = tempc.Lbrush.cl2;
				}
				if (frm.GetType() == typeof(CheckBox) || frm.GetType() == typeof(RadioButton))
				{
					tempc = ThisTheme.Label;
					if (Lang == 0) frm.Font = Arabic; else frm.Font = English;
					frm.BackColor = Color.Transparent;
					frm.ForeColor = tempc.ForColor;
				}
				if (frm.GetType() == typeof(Label))
				{
					Label lbl = (Label)frm;
					if (lbl.BorderStyle == BorderStyle.None)
					{
						tempc = ThisTheme.Label;
						frm.BackColor = Color.Transparent;
						frm.ForeColor = tempc.ForColor;
					}
					else frm.ForeColor = Color.Black;
				}
				if (frm.Name == "Cls" || frm.GetType() == typeof(LinkLabel))
				{
					tempc = ThisTheme.Label;
					LinkLabel lbl = (LinkLabel)frm;
					lbl.LinkColor = tempc.ForColor;
					lbl.BackColor = Color.Transparent;
				}
			}
		}

		/// <summary>
		/// Builds tab-separated text, a header row and then one line per row with no trailing
		/// newline, and puts it on the clipboard. Null cells become empty strings. The thread
		/// culture is switched to en-US during the export and restored at the end.
		/// </summary>
		public static void oShowExcel(DataGridView grd)
		{
			CultureInfo MyCultureInfo = Thread.CurrentThread.CurrentCulture;
			CultureInfo ci = CultureInfo.CreateSpecificCulture("en-US");
			Thread.CurrentThread.CurrentCulture = ci;
			string strTemp = "";
			for (int iIndex = 0; iIndex < grd.ColumnCount; iIndex++)
			{
				strTemp += grd.Columns[iIndex].HeaderText;
				if (iIndex < grd.ColumnCount - 1)
					strTemp += "\t";
			}
			strTemp += "\n";
			// When the grid shows its new-row line, that row is counted in Rows.Count and exported
			// as a line holding only tabs.
			for (int i = 0; i < grd.Rows.Count; i++)
			{
				for (int j = 0; j < grd.ColumnCount; j++)
				{
					string cellVal = "";
					if (grd.Rows[i].Cells[j].Value != null)
						cellVal = grd.Rows[i].Cells[j].Value.ToString();
					strTemp += cellVal;
					if (j < grd.ColumnCount - 1)
						strTemp += "\t";
				}
				if (i < grd.Rows.Count - 1)
					strTemp += "\n";
			}
			Clipboard.SetText(strTemp);
			MessageBox.Show("Run Excel & Press Crtl+V To Get Report Data");
			// The original culture is restored only after the message box closes.
			Thread.CurrentThread.CurrentCulture = MyCultureInfo;

		}
		/// <summary>
		/// Starts a new Excel instance with a one-sheet workbook. Headers go to row 1 and values
		/// from row 2, both 1-based, so grid cell [0,0] lands in A2. Values are written as ToString
		/// text under en-US, and null cells stay blank. Any exception during filling is shown in a
		/// message box, and Excel is still made visible.
		/// </summary>
		public static void ShowExcel(DataGridView grd)
		{
			CultureInfo MyCultureInfo = Thread.CurrentThread.CurrentCulture;
			CultureInfo ci = CultureInfo.CreateSpecificCulture("en-US");
			Thread.CurrentThread.CurrentCulture = ci;
			ExcelApp.Application ex;
			ExcelApp.Workbook wr = null;

			ex = new ExcelApp.Application();
			wr = ex.Workbooks.Add(ExcelApp.XlWBATemplate.xlWBATWorksheet);
			ExcelApp.Worksheet wk = (ExcelApp.Worksheet)wr.Sheets[1];

			// Lang 0 makes the sheet run right to left.
			if (Lang == 0) wk.DisplayRightToLeft = true;

			try
			{
				for (int i = 0; i < grd.Columns.Count; i++)
				{
					wk.Cells[1, i + 1] = grd.Columns[i].HeaderText;
				}
				for (int i = 0; i < grd.Rows.Count; i++)
				{
					for (int j = 0; j < grd.Columns.Count; j++)
					{
						if (grd.Rows[i].Cells[j].Value != null)
							wk.Cells[i + 2, j + 1] = grd.Rows[i].Cells[j].Value.ToString();
					}
				}
			}
			catch (Exception e)
			{ MessageBox.Show(e.ToString()); }
			// Excel becomes visible only after filling, so the user first sees the finished sheet.
			ex.Visible = true;
			Thread.CurrentThread.CurrentCulture = MyCultureInfo;
		}
		/// <summary>
		/// The Word twin of ShowExcel: opens a new visible Word document holding one table, the
		/// headers in row 1 and the data from row 2 onward (1-based, so grid cell [0,0] goes to
		/// table cell (2,1)). The culture is switched to en-US during the export and restored.
		/// </summary>
		public static void ShowWord(DataGridView grd)
		{
			CultureInfo MyCultureInfo = Thread.CurrentThread.CurrentCulture;
			CultureInfo ci = CultureInfo.CreateSpecificCulture("en-US");
			Thread.CurrentThread.CurrentCulture = ci;
			Object oMissing = System.Reflection.Missing.Value;

			WordApp.Application wd = new WordApp.Application();
			WordApp.Document doc = wd.Documents.Add(ref oMissing, ref oMissing, ref oMissing, ref oMissing);
			// The extra row holds the headers, so a grid with 3 rows and 4 columns gives a 4x4
			// table.
			WordApp.Table tb = doc.Tables.Add(doc.Content, grd.Rows.Count + 1, grd.Columns.Count, ref oMissing, ref oMissing);

			// Lang 0 means Arabic, so the table runs right to left.
			if (Lang == 0) tb.TableDirection = WordApp.WdTableDirection.wdTableDirectionRtl;
			try
			{
				for (int i = 0; i < grd.Columns.Count; i++)
				{
					tb.Cell(1, i + 1).Range.Text = grd.Columns[i].HeaderText;
				}
				for (int i = 0; i < grd.Rows.Count; i++)
				{
					for (int j = 0; j < grd.Columns.Count; j++)
					{
						if (grd.Rows[i].Cells[j].Value != null)
							tb.Cell(i + 2, j + 1).Range.Text = grd.Rows[i].Cells[j].Value.ToString();
					}
				}
			}
			catch (Exception e)
			{ MessageBox.Show(e.ToString()); }
			// Word becomes visible only after filling, even when an exception was shown.
			wd.Visible = true;
			Thread.CurrentThread.CurrentCulture = MyCultureInfo;
		}
		/// <summary>
		/// Moves the form while the button is held, but only when X and Y both differ from the
		/// press point. e.X and e.Y are relative to the control, which moves with its form, so
		/// comparing them with the fixed press point gives the step since the last move.
		/// MouseIsDown is cleared during the move so that MouseMove events raised inside DoEvents
		/// do nothing, and it is set again afterwards.
		/// </summary>
		public static void MouseMove(object sender, MouseEventArgs e)
		{
			if (MouseIsDown == 1 & ox != e.X & oy != e.Y)
			{
				MouseIsDown = 0;
				Control cnt = (Control)sender;
				if (cnt.Name == "Cap" || cnt.Name == "Head")
				{
					Form Frm = cnt.FindForm();
					if (Frm.MdiParent != null)
					{
						// When an offset is 0 that axis is skipped, so a press at x=0 never moves
						// the form sideways.
						if (ox != 0 || oy != 0)
						{
							if (oy != 0) Frm.Top = Frm.Top + e.Y - oy;
							if (ox != 0)
							{
								// Inside an MDI parent with Lang other than 1, the horizontal step
								// is reversed: a press at ox=50 with a move to e.X=60 lowers Left
								// by 10 instead of raising it.
								if (Lang == 1) Frm.Left = Frm.Left + e.X - ox;
								else Frm.Left = Frm.Left + ox - e.X;
							}
						}
					}
					else
					{
						if (ox != 0 || oy != 0)
						{
							if (oy != 0) Frm.Top = Frm.Top + e.Y - oy;
							if (ox != 0) Frm.Left = Frm.Left + e.X - ox;
						}
					}
					Application.DoEvents();
					MouseIsDown = 1;
				}
			}
		}
		/// <summary>
		/// Both numbers come from TryParse, which leaves 0 for unparseable text, and only these
		/// parsed numbers enter the SQL text. The loops start at index 1, skipping the first list
		/// that ExecQuary returns.
		/// </summary>
		public static void FillUnit(string type, ComboBox comb)
		{
			comb.Items.Clear();
			long typeNo;
			long.TryParse(type, out typeNo);
			// Serial "99999" reads enterprise from App.DataName. Every other user reads usetypes
			// filtered by their own serial from the UserName database, and the id fills both of
			// the first two Item arguments.
			if (App.CurUser.Serial == "99999")
			{
				List<List<string>> li = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + typeNo, App.DataName);
				for (int i = 1; i < li.Count; i++)
				{
					Item it = new Item(li[i][0], li[i][1], li[i][2]);
					comb.Items.Add(it);
				}
			}
			else
			{
				long serialNo;
				long.TryParse(App.CurUser.Serial, out serialNo);
				List<List<string>> li = DataAccess.ExecQuary("select id,descx from usetypes where type=" + typeNo + " and serial=" + serialNo, UserName);
				for (int i = 1; i < li.Count; i++)
				{
					Item it = new Item(li[i][0], li[i][0], li[i][1]);
					comb.Items.Add(it);
				}
			}
		}
		/// <summary>
		/// Resetting the press point and the flag ends the drag, so later moves do nothing until
		/// the next MouseDown.
		/// </summary>
		public static void MouseUP(object sender, MouseEventArgs e)
		{
			ox = 0;
			oy = 0;
			MouseIsDown = 0;
		}
		/// <summary>
		/// The sender must be a Panel whose direct parent is a Form, or a cast throws.
		/// </summary>
		public static void Max(object sender, System.EventArgs e)
		{
			Panel SS = (Panel)sender;
			Form FF = (Form)SS.Parent;
			FF.WindowState = FormWindowState.Maximized;
		}
		/// <summary>
		/// Records the press point relative to the control; MouseMove measures every step of the
		/// drag from this point.
		/// </summary>
		public static void MouseDown(object sender, MouseEventArgs e)
		{
			MouseIsDown = 1;
			oy = e.Y; ox = e.X;
		}


	}
}
