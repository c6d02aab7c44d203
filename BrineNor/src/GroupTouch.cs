/*
 * Drives a paged touch-screen browser over a tree of enterprise rows held in the database, showing
 * the children of one group on numbered buttons. CurGroup stores the path of group codes from the
 * root, and Level indexes the group now shown. LoadGroups queries that group's children into
 * CurGroups, and DrawGroups paints one page of them. GrClick either descends into a group or
 * copies a leaf into the first free slot of the Choices panel. Either way, the buttons call back
 * into these two methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorsaLia;
namespace BrineNor
{
	public class GroupTouch
	{
		public string Type;

		public int CurPage;

		public int Level;

		public int PerPage;

		public DataItem CurItem;

		/// <summary>
		/// Path of group codes from the root. Entries past Level are kept and overwritten when
		/// another branch is entered at that depth.
		/// </summary>
		public List<string> CurGroup;

		public List<Item> CurGroups;

		public Panel Groups;

		public Panel Choices;

		public Panel Cmds;

		public Label Page;

		public Label Pages;

		public EventHandler ProcessItem;

		public Button Next;

		public Button Home;

		public Button Prev;

		public Button NewObj;

		public Button Search;

		public Button NewGrp;

		/// <summary>
		/// Name prefix of the slot buttons in Groups: slot n is the control named Aprev + n.
		/// </summary>
		public string Aprev;

		/// <summary>
		/// Name prefix of the nine choice buttons, numbered 1 to 9, in Choices.
		/// </summary>
		public string Caprev;

		public Label GrpName;

		public GroupTouch(string type, Panel groups, Panel choices, Panel cmds, Label page, Label pages, int perpage, string aprev, string caprev, Button next, Button home, Button prev, Button newobj, Button newgrp, Button search)
		{
			string start = DataItem.GetTypeCode(type);
			this.Aprev = aprev;
			this.Caprev = caprev;
			this.Type = type;
			this.Groups = groups;
			this.Choices = choices;
			this.Cmds = cmds;
			this.Page = page;
			this.Pages = pages;
			this.PerPage = perpage;
			this.CurGroup = new List<string>();
			this.CurGroups = new List<Item>();
			this.Next = next;
			this.Home = home;
			this.Prev = prev;
			this.NewObj = newobj;
			this.NewGrp = newgrp;
			this.Search = search;
			this.Init(start);
		}

		/// <summary>
		/// Variant without a Choices panel or new-group button: picked leaves only reach the
		/// ProcessItem callback.
		/// </summary>
		public GroupTouch(string type, Panel groups, EventHandler process, Panel cmds, Label page, Label pages, int perpage, string aprev, Button next, Button home, Button prev, Button newobj, Button search)
		{
			string start = DataItem.GetTypeCode(type);
			this.Aprev = aprev;
			this.Type = type;
			this.Groups = groups;
			this.ProcessItem = process;
			this.Cmds = cmds;
			this.Page = page;
			this.Pages = pages;
			this.PerPage = perpage;
			this.CurGroup = new List<string>();
			this.CurGroups = new List<Item>();
			this.Next = next;
			this.Home = home;
			this.Prev = prev;
			this.NewObj = newobj;
			this.Search = search;
			this.Init(start);
		}

		/// <summary>
		/// Doubles single quotes so the value can sit inside a single-quoted SQL literal.
		/// </summary>
		private static string Quote(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public void Init(string start)
		{
			// Removing GrClick before adding it keeps one subscription per slot if Init runs
			// again.
			for (int i = 0; i < this.Groups.Controls.Count; i++)
			{
				try
				{
					this.Groups.Controls[i].Click -= new EventHandler(this.GrClick);
				}
				catch (Exception)
				{
				}
				this.Groups.Controls[i].Click += new EventHandler(this.GrClick);
			}
			if (this.Next != null)
			{
				this.Next.Click += new EventHandler(this.Next_Click);
			}
			if (this.Home != null)
			{
				this.Home.Click += new EventHandler(this.Home_Click);
			}
			if (this.Prev != null)
			{
				this.Prev.Click += new EventHandler(this.Prev_Click);
			}
			if (this.NewGrp != null)
			{
				this.NewGrp.Click += new EventHandler(this.NewGroup_Click);
			}
			if (this.NewObj != null)
			{
				this.NewObj.Click += new EventHandler(this.NewItem_Click);
			}
			if (this.Search != null)
			{
				this.Search.Click += new EventHandler(this.ItemSearch_Click);
			}
			// An empty start code leaves the browser blank until Home is pressed.
			if (start != "")
			{
				this.CurGroup.Add(start);
				this.LoadGroups();
			}
		}

		private void ItemSearch_Click(object sender, EventArgs e)
		{
			keybro keybro = new keybro(this.Type, "enterprise");
			keybro.ShowDialog();
			// After the modal search closes, only the first entry of App.Choices is placed, in the
			// first hidden choice slot. Unlike GrClick, this path does not check for duplicates.
			if (App.Choices.Count > 0 & this.Choices != null)
			{
				for (int i = 1; i < 10; i++)
				{
					string name = this.Caprev + i.ToString();
					Button button = (Button)this.Choices.Controls[name];
					if (!button.Visible)
					{
						button.Tag = App.Choices[0];
						button.Text = App.Choices[0].Descx;
						button.Visible = true;
						this.Choices.BringToFront();
						break;
					}
				}
			}
		}

		public void Home_Click(object sender, EventArgs e)
		{
			if (this.GrpName != null)
			{
				this.GrpName.Text = "";
			}
			this.CurPage = 0;
			this.CurGroup = new List<string>();
			// The root group depends on Type, so Home discards the whole path and reloads from the
			// top.
			if (this.Type == "2")
			{
				this.CurGroup.Add("00010002");
			}
			else
			{
				this.CurGroup.Add("00010009");
			}
			this.Level = 0;
			this.LoadGroups();
		}

		public void Next_Click(object sender, EventArgs e)
		{
			// Relies on the page labels that DrawGroups last wrote.
			if (int.Parse(this.Pages.Text) > int.Parse(this.Page.Text))
			{
				this.CurPage++;
				this.DrawGroups();
			}
		}

		public void Prev_Click(object sender, EventArgs e)
		{
			// Back first steps through pages, and only on the first page moves up one level.
			if (this.CurPage > 0)
			{
				this.CurPage--;
				this.DrawGroups();
				return;
			}
			if (this.Level > 0)
			{
				this.Level--;
				this.LoadGroups();
			}
		}

		public void LoadGroups()
		{
			this.CurPage = 0;
			this.CurItem = DataItem.GetByCode(this.CurGroup[this.Level]);
			// Row 0 of the result is skipped, so Count > 1 means at least one child. The type
			// column lands in Price and the ref column in Qty.
			List<List<string>> list = DataAccess.ExecQuary("select serial,code,descx,type,ref from enterprise where (type=0 or type=" + this.Type + ") and pid='" + Quote(this.CurGroup[this.Level]) + "' order by serial", App.DataName);
			if (list.Count > 1)
			{
				this.CurGroups = new List<Item>();
				for (int i = 1; i < list.Count; i++)
				{
					Item item = new Item(list[i][0], list[i][1], list[i][2]);
					item.Price = list[i][3];
					item.Qty = list[i][4];
					this.CurGroups.Add(item);
				}
				this.DrawGroups();
				return;
			}
			// With no children, the current page stays drawn and Level steps back, undoing the
			// increment made in GrClick.
			if (this.Level > 0)
			{
				this.Level--;
			}
		}

		public void DrawGroups()
		{
			// Hiding every slot and clearing its Tag first stops buttons from an earlier page
			// staying clickable, since GrClick ignores a null Tag.
			for (int i = 0; i < this.Groups.Controls.Count; i++)
			{
				this.Groups.Controls[i].Visible = false;
				this.Groups.Controls[i].Tag = null;
			}
			int slot = 1;
			this.Page.Text = (this.CurPage + 1).ToString();
			// Ceiling division: 23 children at 9 per page gives (23 + 8) / 9 = 3 pages. Page 2
			// shows indices 9 to 17 in slots 1 to 9. With no children the count is still 1.
			this.Pages.Text = Math.Max(1, (this.CurGroups.Count + this.PerPage - 1) / this.PerPage).ToString();
			for (int i = this.CurPage * this.PerPage; i < this.CurPage * this.PerPage + this.PerPage; i++)
			{
				if (i < this.CurGroups.Count)
				{
					string name = this.Aprev + slot.ToString();
					Button button = (Button)this.Groups.Controls[name];
					button.Text = this.CurGroups[i].Descx;
					button.Tag = this.CurGroups[i];
					button.Visible = true;
					// Type "0" rows get a blue border and all others pink, matching the split in
					// GrClick between groups and leaves.
					if (this.CurGroups[i].Price == "0")
					{
						button.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
					}
					else
					{
						button.FlatAppearance.BorderColor = System.Drawing.Color.LightPink;
					}
					App.ReadImage("pictures", "pictures", "reference", this.CurGroups[i].Serial, this.Groups.Controls[name], "");
					slot++;
				}
			}
		}

		private void GrClick(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			if (this.GrpName != null)
			{
				this.GrpName.Text = button.Text;
			}
			if (button.Tag != null)
			{
				Item item = (Item)button.Tag;
				// A type "15" row with no children under its Ref is handed to ProcessItem. The
				// code then still descends, and LoadGroups steps Level back when it finds nothing.
				if (item.Price == "15" & this.ProcessItem != null)
				{
					string a = DataAccess.ExecVal("select count(*) from enterprise where pid='" + Quote(item.Ref) + "'", App.DataName);
					if (a == "" || a == "0")
					{
						this.ProcessItem(item, new EventArgs());
					}
				}
				if (item.Price == "0" || item.Price == "15")
				{
					this.Level++;
					if (this.Level >= this.CurGroup.Count)
					{
						this.CurGroup.Add(item.Ref);
					}
					else
					{
						this.CurGroup[this.Level] = item.Ref;
					}
					this.LoadGroups();
					return;
				}
				if (this.Choices == null)
				{
					return;
				}
				// Stops when the item already fills a visible slot, otherwise fills the first
				// hidden one. With all nine slots full, nothing is added.
				for (int i = 1; i < 10; i++)
				{
					string name = this.Caprev + i.ToString();
					Button choice = (Button)this.Choices.Controls[name];
					if (choice.Visible)
					{
						Item chosen = (Item)choice.Tag;
						if (item.Serial == chosen.Serial)
						{
							break;
						}
					}
					if (!choice.Visible)
					{
						choice.Tag = button.Tag;
						choice.Text = button.Text;
						choice.Visible = true;
						this.Choices.BringToFront();
						break;
					}
				}
			}
		}

		private void NewGroup_Click(object sender, EventArgs e)
		{
			// The reload after the modal dialog closes makes a newly saved entry appear under
			// CurItem.
			newobj newobj = new newobj(0, this.CurItem);
			newobj.Save.Enabled = true;
			newobj.ShowDialog();
			this.LoadGroups();
		}

		private void NewItem_Click(object sender, EventArgs e)
		{
			newobj newobj = new newobj(int.Parse(this.Type), this.CurItem);
			newobj.Save.Enabled = true;
			newobj.ShowDialog();
			this.LoadGroups();
		}
	}
}
