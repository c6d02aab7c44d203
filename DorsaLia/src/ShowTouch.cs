/*
 * Lets the user pick one Item from a list shown fifteen per page on the Gr1 to Gr15 buttons, or
 * type a value instead. The constructor stores the list and the caller's control, then draws page
 * 0. The arrows move between pages. Either choice is handed back by setting that control's Tag
 * just before the form closes, so the caller reads the Tag afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
	public partial class ShowTouch : Form
	{
		int CurPage=0;
		List<Item> CurGroups;
		Control CurCrtl;
		public ShowTouch(List<Item> items,Control crtl)
		{
			InitializeComponent();
			if (App.Lang == 0)
				App.Rtl(this);
			App.LoadTheme(this);
			
			CurGroups = items;
			CurCrtl=crtl;
			
			Gr1.Click += new EventHandler(GrClick);
			Gr2.Click += new EventHandler(GrClick);
			Gr3.Click += new EventHandler(GrClick);
			Gr4.Click += new EventHandler(GrClick);
			Gr5.Click += new EventHandler(GrClick);
			Gr6.Click += new EventHandler(GrClick);
			Gr7.Click += new EventHandler(GrClick);
			Gr8.Click += new EventHandler(GrClick);
			Gr9.Click += new EventHandler(GrClick);
			Gr10.Click += new EventHandler(GrClick);
			Gr11.Click += new EventHandler(GrClick);
			Gr12.Click += new EventHandler(GrClick);
			Gr13.Click += new EventHandler(GrClick);
			Gr14.Click += new EventHandler(GrClick);
			Gr15.Click += new EventHandler(GrClick);
			DrawGroups();
		}
		void GrClick(object sender, EventArgs e)
		{
			Button b = (Button)sender;
			// The Item that DrawGroups stored in the button's Tag becomes the result.
			CurCrtl.Tag=b.Tag;
			Close();
		}
		public void DrawGroups()
		{
			// Hides every child of Groups, including the arrows, and clears each Tag so buttons
			// left empty on a short last page carry no old Item.
			for (int i=0;i<Groups.Controls.Count;i++)
			{
				Groups.Controls[i].Visible=false;
				Groups.Controls[i].Tag=null;
			}
			Larr.Visible = true;
			Rarr.Visible = true;
			int x = 1;
			// Page p covers items p*15 to p*15+14. For example, on page 1 items 15 to 29 land on
			// Gr1 to Gr15, and x advances only for filled buttons.
			for (int i=CurPage*15;i<(CurPage*15)+15;i++)
			{
				if (i<CurGroups.Count)
				{
					string c="Gr" + x.ToString();
					Groups.Controls[c].Text=CurGroups[i].Serial + "\n" + CurGroups[i].Descx + " (" + CurGroups[i].Disc1 + ")";
					Groups.Controls[c].Tag=CurGroups[i];
					Groups.Controls[c].Visible=true;
					if (CurGroups[i].Price == "0")
						Groups.Controls[c].BackColor = Color.LightSteelBlue;
					else
						Groups.Controls[c].BackColor = Color.Transparent;
					x++;
				}
			}
		}
		void Rarr_Click(object sender, EventArgs e)
		{
			CurPage++;
			DrawGroups();
		}
		void Larr_Click(object sender, EventArgs e)
		{
			if (CurPage > 0)
			{
				CurPage--;
				DrawGroups();
			}
		}
		void button1_Click(object sender, EventArgs e)
		{
			// The typed text fills the first two Item arguments, so the caller gets an Item in its
			// control's Tag, as it does for a picked button.
			CurCrtl.Tag = new Item(this.textBox1.Text, this.textBox1.Text, "");
			Close();
		}
	}
}
