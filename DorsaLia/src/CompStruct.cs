/*
 * Lets the user browse and extend an organisational hierarchy stored in the enterprise table. The
 * constructor makes sure a root row exists, then FillTree rebuilds Tree1 through recursive
 * LoadNodes calls, and each node carries its StructElement in Tag. Clicking a node (nclick) copies
 * it into Epid and fills Ctype with the child types allowed under it. Save_Click, Delete_Click and
 * Search_Click all work from that selection in Epid.Tag and refresh or resync the tree afterwards.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

using DorsaLia;

namespace DorsaLia
{
	public partial class CompStruct : Form
	{
		/// <summary>
		/// Code of the root row: FillTree gives it to the top node, and Delete_Click refuses to
		/// remove it.
		/// </summary>
		public string Pid = "0004";
		string Desc = "";

		public CompStruct()
		{
			InitializeComponent();

			if (App.Lang == 0)
				App.Rtl(this);
			App.LoadTheme(this);

			string k = "الهيكل الإداري";
			if (App.Lang == 1)
				k = "Organizational Structure";
			TreeNode Ron = new TreeNode(k);
            WorkStruct.FillAll(Ron);

			Treez.Nodes.Add(Ron);

			// An empty result means there is no root row yet, so a root description is chosen by
			// language and stored through Item.SaveNew.
			Desc = DataAccess.ExecVal("select descx from enterprise where code='" + StructElement.SqlText(Pid) +"'", App.DataName);
			if (Desc == "")
			{
				Desc = "الهيكل الإداري";
				if (App.Lang == 1)
					Desc = "Organaizational Structure";
				Item.SaveNew("0", Desc, "0", "", "enterprise",App.DataName);
			}

			FillTree();
			// The handler is attached after the first fill, and Search_Click and Delete_Click call
			// nclick directly so that Epid follows the selection.
			Tree1.Click += new System.EventHandler(nclick);
		}

		void nclick(Object sender,EventArgs e)
		{
			// Epid is cleared first, so a click with no selected node leaves Save and Delete with
			// nothing to act on.
			Epid.Text = "";
			Epid.Tag = null;
			if (Tree1.SelectedNode != null)
			{
				Epid.Text = Tree1.SelectedNode.Text;
				StructElement s = (StructElement)Tree1.SelectedNode.Tag;
				Epid.Tag = s;
				// The selected element's Type decides which child types Ctype offers; see
				// StructElement.FillTypes.
				StructElement.FillTypes(Ctype, s.Type);
			}
		}

		void FillTree()
		{
			Tree1.Nodes.Clear();

			// The root is built in memory rather than read back. Its Type "0" makes FillTypes
			// offer the top-level kinds.
			StructElement s1 = new StructElement();
			s1.Pid = "0";
			s1.Code = Pid;
			s1.Name = Desc;
			s1.Type = "0";

			TreeNode tn = new TreeNode(Desc);
			tn.Tag = s1;

			LoadNodes(tn);

			Tree1.Nodes.Add(tn);
		}

		void LoadNodes(TreeNode tr)
		{
			StructElement s1 = (StructElement)tr.Tag;
			
			// One query per node: the recursion walks the whole hierarchy depth-first before the
			// root is added to Tree1.
			List<StructElement> Lst =  StructElement.GetChilds(s1.Code);
			for (int i = 0; i < Lst.Count; i++)
			{
				TreeNode tn = new TreeNode(Lst[i].Name);
				tn.Tag = Lst[i];
				LoadNodes(tn);
				tr.Nodes.Add(tn);
			}
		}

		private void New_Click(object sender, EventArgs e)
		{
			Description.Text = "";
		}

		private void Save_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			if (CheckData())
			{
				// CheckData has confirmed that a type is selected and an element is set in
				// Epid.Tag, so both casts have objects to work on.
				StructElement type = (StructElement)Ctype.SelectedItem;
				StructElement grp = (StructElement)Epid.Tag;
				StructElement AddNew = StructElement.SaveNew(Description.Text, type.Type, grp.Code);
				Item.SaveNew(grp.Code, AddNew.Name, AddNew.Type, "", "enterprise", App.DataName);
				FillTree();

				Description.Text = "";
			}

			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Asks for an element's name and makes the first element of that name the current one.
		/// </summary>
		private void Search_Click(object sender, EventArgs e)
		{
			TextBox t = new TextBox();
			input f = new input(t);
			f.ShowDialog();
			// The list grows while it is scanned, so this loop visits every node breadth-first,
			// and a shallower match wins over a deeper one.
			List<TreeNode> all = new List<TreeNode>(Tree1.Nodes.Cast<TreeNode>());
			for (int i = 0; i < all.Count; i++)
				all.AddRange(all[i].Nodes.Cast<TreeNode>());
			TreeNode n = all.FirstOrDefault(x => x.Text == t.Text);
			if (n == null) return;
			Tree1.SelectedNode = n;
			nclick(Tree1, e);
		}

		/// <summary>
		/// Deletes the current element when nothing stands under it.
		/// </summary>
		private void Delete_Click(object sender, EventArgs e)
		{
			StructElement s = (StructElement)Epid.Tag;
			// Only elements other than the root and with no children are removed, and only after
			// Wind.Assert returns true.
			if (s == null || s.Code == Pid || StructElement.GetChilds(s.Code).Count > 0 || !Wind.Assert())
				return;
			DataAccess.Exec("delete from enterprise where code=?", App.DataName, new object[] { s.Code });
			FillTree();
			nclick(Tree1, e);
		}
		#region ======================================  CHECK DATA  ==============================
		bool CheckData()
		{
			bool val = true;
			string msg = "";

			if (Epid.Tag == null)
			{
				msg = "Group Not Defined";
				if (App.Lang == 0)
					msg = "يجب تحديد المجموعة";
				MessageBox.Show(msg);
				val = false;
			}

			// Both checks always run, so one click can show two messages.
			if (Ctype.SelectedItem == null)
			{
				msg = "Type Not Defined";
				if (App.Lang == 0)
					msg = "يجب تحديد النوع";
				MessageBox.Show(msg);
				val = false;
			}

			return val;
		}
		#endregion
	}
}
