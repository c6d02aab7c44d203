/*
 * Runs a contracting screen with four stacked panels: a project with its phase tree, work orders,
 * customer or contractor statements over a phase grid, and a per-project summary report. The
 * constructor wires the controls and reads three enterprise serials, ProjId, WorkId and DebitId,
 * which scope every later query and save. Each panel repeats a clear, search, load and save cycle
 * in which the text boxes themselves hold the record: Clear methods reset them, Get methods fill
 * them from the database, and Save methods read them back into SQL or into WorkOrder and
 * DebitCredit objects. ChkFlag stops DebitCalc from running while a statement is being loaded or
 * cleared.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using DorsaLia;

namespace BrineNor
{
    namespace Contract
    {
        /// <summary>
        /// A form whose four panels, Rpanel1 to Rpanel4, all sit at the same bounds inside Cap.
        /// Only the panel brought to the front is visible, so switching sections never hides or
        /// shows anything; it only reorders them.
        /// </summary>
        public class Contractd : Form
        {
            /// <summary>
            /// Serial of the enterprise row that owns projects, read in the constructor. It appears
            /// in every projectd, projects and phased query, so its initial "0" matters only before
            /// the constructor's lookup has run.
            /// </summary>
            public string ProjId = "0";
            /// <summary>
            /// Serial used as the Id of every WorkOrder and to scope the work order search; set to
            /// "0" when the lookup returns an empty string.
            /// </summary>
            public string WorkId;
            /// <summary>
            /// Serial passed to DebitCredit and Searchd so that statements are read, saved and
            /// deleted under one owner.
            /// </summary>
            public string DebitId;
            /// <summary>
            /// "1" while Type1 is highlighted and "2" for Type2. It picks pdebitd or pcreditd for
            /// previous quantities, pdebit or pcredit for searches, and flag 5 or 4 for the payee
            /// browser and the new-payee dialog.
            /// </summary>
            public string Type = "1";
            /// <summary>
            /// While 1, DebitCalc returns at once. GetDebit and ClearDebit set it because they
            /// write into the tax boxes, whose TextChanged handlers call DebitCalc, and into a grid
            /// that is only partly filled at that moment.
            /// </summary>
            public int ChkFlag = 0;
            /// <summary>
            /// Highlight image taken from Type1 at startup and moved to whichever type button is
            /// clicked.
            /// </summary>
            private Image bimg;
            /// <summary>
            /// Highlight image taken from Rp1 at startup and moved by RpChose to the clicked
            /// section button.
            /// </summary>
            private Image bimgx;

            /// <summary>
            /// Order matters: InitializeComponent creates the controls that everything below
            /// touches, and ShapGrid must add the grid columns before any handler can add rows that
            /// index them.
            /// </summary>
            public Contractd()
            {
                this.InitializeComponent();
                // Language 0 switches the form to right-to-left before the theme is applied.
                if (App.Lang == 0) { App.Rtl(this); }
                App.LoadTheme(this);
                // Adds the 11 Grid1 columns whose positions, 0 to 10, are hard-coded in gridclick,
                // DebitCalc, SaveDebit and GetDebit.
                ShapGrid();

                // All six date buttons share App.Cal as their picker. Their Text is seeded with
                // today's short date just below because the save methods parse it with
                // DateTime.Parse.
                Sdate.Click += new System.EventHandler(App.Cal);
                Edate.Click += new System.EventHandler(App.Cal);
                Endate.Click += new System.EventHandler(App.Cal);
                Wsdate.Click += new System.EventHandler(App.Cal);
                Wedate.Click += new System.EventHandler(App.Cal);
                Ddate.Click += new System.EventHandler(App.Cal);

                // WorkCalc is attached to Click, not TextChanged, so Wtotal and Net are refreshed
                // when one of these seven boxes is clicked, not while typing in it.
                Labour.Click += new System.EventHandler(WorkCalc);
                Equipment.Click += new System.EventHandler(WorkCalc);
                Expense.Click += new System.EventHandler(WorkCalc);
                Material.Click += new System.EventHandler(WorkCalc);
                Follow.Click += new System.EventHandler(WorkCalc);
                Stax.Click += new System.EventHandler(WorkCalc);
                Dtax.Click += new System.EventHandler(WorkCalc);
                Sdate.Text = DateTime.Now.ToShortDateString();
                Edate.Text = DateTime.Now.ToShortDateString();
                Endate.Text = DateTime.Now.ToShortDateString();
                Wsdate.Text = DateTime.Now.ToShortDateString();
                Wedate.Text = DateTime.Now.ToShortDateString();
                Ddate.Text = DateTime.Now.ToShortDateString();
                // The owning serials come from enterprise rows found by a type number. ExecVal
                // returns a string, and an empty result is checked only for WorkId on the next
                // line.
                ProjId = DataAccess.ExecVal("Select serial from enterprise where type=58", App.DataName);
                WorkId = DataAccess.ExecVal("select serial from enterprise where type=98", App.DataName);
                if (WorkId == "") { WorkId = "0"; }

                // Language 0 also mirrors the tree layout so that nodes indent from the right.
                if (App.Lang == 0) { Tree1.RightToLeftLayout = true; }
                // Children are loaded lazily. LoadNodes gives each node that has children a
                // placeholder child so the expand glyph shows, and expanding then replaces that
                // placeholder with the real rows.
                Tree1.AfterExpand += new TreeViewEventHandler(this.NodeExpand);
                Tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(NodeClick);

                // Rp1 starts as the highlighted section, so its designer image becomes the shared
                // highlight and the other three section buttons lose theirs.
                bimgx = Rp1.BackgroundImage;
                Rp2.BackgroundImage = null;
                Rp3.BackgroundImage = null;
                Rp4.BackgroundImage = null;
                Rp1.Click += new System.EventHandler(this.RpChose);
                Rp2.Click += new System.EventHandler(this.RpChose);
                Rp3.Click += new System.EventHandler(this.RpChose);
                Rp4.Click += new System.EventHandler(this.RpChose);
                // Matches the highlighted Rp1: the projects panel starts on top.
                Rpanel1.BringToFront();

                // Type1 starts highlighted, which agrees with the field Type starting at "1".
                bimg = Type1.BackgroundImage;
                Type2.BackgroundImage = null;
                Type1.Click += new System.EventHandler(typeclick);
                Type2.Click += new System.EventHandler(typeclick);

                DebitId = DataAccess.ExecVal("select serial from enterprise where type=92", App.DataName);

                // Both project combos are filled here and again after each project save, so a new
                // project appears in the work order and statement panels.
                DataBase.LoadProj(Cproj);
                DataBase.LoadProj(Dproj);

                // Editing any grid cell recalculates the statement. Double-clicking in column 0
                // opens a phase browser that appends rows.
                Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
                Grid1.DoubleClick += new EventHandler(gridclick);

                ShapPGrid();

                Pgrid.DoubleClick += new EventHandler(projgridclick);

                // A double-click opens the phase detail dialog; a single click only copies the
                // project and phase into the work order combos.
                Tree1.DoubleClick += new EventHandler(treeclick);
                Tree1.Click += new EventHandler(treec);
            }

            /// <summary>
            /// Copies the current project and the clicked phase into the work order panel's Cproj
            /// and Cphase. The project is set first because choosing a project is what fills Cphase
            /// through Cproj_SelectedIndexChanged, and the phase can only be selected once that
            /// list exists.
            /// </summary>
            private void treec(object sender, EventArgs e)
            {
                if (Tree1.SelectedNode != null)
                {
                    DataBase.SetComboSelection(Cproj, ProjRef.Text);
                    // Every tree node carries a DataItem in Tag; the root built by GetPhases has
                    // Serial "0".
                    DataItem M = (DataItem)Tree1.SelectedNode.Tag;
                    DataBase.SetComboSelection(Cphase, M.Serial);
                }
            }

            /// <summary>
            /// Opens the phase dialog modally for the double-clicked node's DataItem, which is also
            /// the place the label under the tree points to for entering quantity and price.
            /// </summary>
            private void treeclick(object sender, EventArgs e)
            {
                if (Tree1.SelectedNode != null)
                {
                    DataItem M = (DataItem)Tree1.SelectedNode.Tag;
                    Phased P = new BrineNor.Contract.Phased(M);
                    P.ShowDialog();
                }
            }

            /// <summary>
            /// Switches sections by naming convention. For a click on Rp3, "Rp3".Replace("Rp",
            /// "Rpanel") gives "Rpanel3", which is looked up in Cap.Controls and brought to the
            /// front. Each section button's name must therefore match a panel that is a direct
            /// child of Cap.
            /// </summary>
            private void RpChose(object sender, EventArgs e)
            {
                // Clears all four highlights first so that only the clicked button keeps one.
                Rp1.BackgroundImage = null;
                Rp2.BackgroundImage = null;
                Rp3.BackgroundImage = null;
                Rp4.BackgroundImage = null;

                string panelname = "Rpanel";
                Button B = (Button)sender;
                B.BackgroundImage = this.bimgx;
                panelname = B.Name.Replace("Rp", panelname);
                Cap.Controls[panelname].BringToFront();

                // The report grid is rebuilt from the database each time its section is shown, so
                // it reflects saves made in the other panels.
                if (panelname == "Rpanel4") GetProjRep();
            }

            #region projects
            /// <summary>
            /// Resolves the typed client code. Tag and description are cleared first, so a code
            /// that is being typed or is unknown leaves Tag as whatever GetByRef returns. SaveProj
            /// stores Pcode.Tag as the payee, or "0" when it is null.
            /// </summary>
            private void Pcode_TextChanged(object sender, EventArgs e)
            {
                Pdescription.Text = "";
                Pcode.Tag = null;
                if (Pcode.Text != "")
                {
                    Item M = Item.GetByRef(Pcode.Text, 1);
                    Pcode.Tag = M.Serial;
                    Pdescription.Text = M.Descx;
                }
            }

            /// <summary>
            /// Opens the enterprise browser. App.Choices is a shared selection list, and only its
            /// first entry is used. Setting Pcode.Text fires Pcode_TextChanged, which fills Tag and
            /// the description.
            /// </summary>
            private void Psearch_Click(object sender, EventArgs e)
            {
                bro y = new bro("5", "enterprise");
                y.ShowDialog();
                if (App.Choices.Count > 0)
                {
                    Pcode.Text = App.Choices[0].Ref;
                }
            }

            /// <summary>
            /// Lets the user create a new enterprise record. A wait cursor is shown until the modal
            /// dialog closes, and the created record comes back through App.Choices.
            /// </summary>
            private void Pnew_Click(object sender, EventArgs e)
            {
                this.Cursor = Cursors.WaitCursor;
                newobj N = new DorsaLia.newobj(5);
                N.ShowDialog();
                if (App.Choices.Count > 0)
                {
                    Pcode.Text = App.Choices[0].Ref;
                }
                this.Cursor = Cursors.Default;
            }

            /// <summary>
            /// Opens a generic editor on the projtype table, then reloads Ctype so that added or
            /// renamed types show at once.
            /// </summary>
            private void button2_Click(object sender, EventArgs e)
            {
                data C = new DorsaLia.data("serial", "descx", "projtype", App.DataName);
                C.ShowDialog();
                LoadTypes();
            }

            /// <summary>
            /// Rebuilds the type combo from projtype. As in every ExecQuary loop in this form,
            /// index 0 of the result is skipped and data starts at index 1. The serial is passed
            /// twice to Item, with descx as the text.
            /// </summary>
            public void LoadTypes()
            {
                Ctype.Items.Clear();
                List<List<string>> Data = DataAccess.ExecQuary("select serial,descx from projtype", App.DataName);
                for (int d = 1; d < Data.Count; d++)
                {
                    Item o = new DorsaLia.Item(Data[d][0], Data[d][0], Data[d][1]);
                    Ctype.Items.Add(o);
                }
            }

            /// <summary>
            /// Adds a child phase under the selected node. Both a selected node and a saved project
            /// reference are needed, because the new row is keyed by ProjRef and the parent's Code.
            /// </summary>
            private void Tnew_Click(object sender, EventArgs e)
            {
                if (Tree1.SelectedNode != null & ProjRef.Text != "")
                {
                    DataItem m = (DataItem)Tree1.SelectedNode.Tag;
                    // A throwaway TextBox receives the text typed in biginput. An empty Text after
                    // the dialog closes is treated as cancel.
                    TextBox T = new System.Windows.Forms.TextBox();
                    biginput B = new DorsaLia.biginput(T);
                    string h = "Under " + m.Description;
                    if (App.Lang == 0) h = "تحت " + m.Description;
                    B.Headx.Text = h;
                    B.ShowDialog();
                    if (T.Text != "")
                    {
                        // SaveNewId creates the projects row under the parent code with type "00"
                        // and returns its serial. The generated code is then read back by serial
                        // so that the new node can later load its own children.
                        string serial = Item.SaveNewId(ProjId, m.Code, T.Text, "00", ProjRef.Text, "projects", App.DataName);
                        DataItem n = new DataItem();
                        n.Serial = serial;
                        n.Code = DataAccess.ExecVal("select code from projects where serial=" + serial, App.DataName); ;
                        n.Description = T.Text;
                        n.Reference = ProjRef.Text; n.Type = "00";
                        TreeNode A = new TreeNode(n.Description);
                        A.Tag = n;
                        TreeNode B2 = Tree1.SelectedNode;
                        // The node is added by hand; if the parent was collapsed, expanding it
                        // runs NodeExpand, which rebuilds that parent's children from the
                        // database.
                        B2.Nodes.Add(A);
                        B2.Expand();
                    }
                }
            }

            /// <summary>
            /// Deletes one phase node after three checks: its type must be "0" or "00", no projects
            /// row in this project may have a pid starting with its code, and neither snoted nor
            /// cashout may reference it as a phase. Each failed check shows its own message.
            /// </summary>
            private void Tdel_Click(object sender, EventArgs e)
            {
                this.Cursor = Cursors.WaitCursor;
                if (Tree1.SelectedNode != null)
                {
                    string exist = "";
                    DataItem n = (DataItem)Tree1.SelectedNode.Tag;
                    if (n.Type == "0" | n.Type == "00")
                    {
                        // The prefix match on pid counts descendants at any depth whose pid begins
                        // with this node's code, within the current project reference only.
                        string inuse = DataAccess.ExecVal("select count(*) from projects where ref=" + ProjRefValue() + " and pid like '" + n.Code + "%'", App.DataName);
                        if (inuse == "0")
                        {
                            // The transaction checks run against App.TransName, not App.DataName;
                            // an empty result from both tables means the phase is unused.
                            inuse = DataAccess.ExecVal("select proj from snoted where phase=" + n.Serial, App.TransName);
                            if (inuse=="") inuse= DataAccess.ExecVal("select proj from cashout where phase=" + n.Serial, App.TransName);

                            if(inuse =="")
                            {
                                // Removes the phase from projects and phased by serial, then drops
                                // the node from the tree without reloading it.
                                DataAccess.Exec("delete from projects where serial=" + n.Serial, App.DataName);
                                DataAccess.Exec("delete from phased where serial=" + n.Serial, App.DataName);
                                Tree1.SelectedNode.Remove();
                            }
                            else
                            {
                                exist = "Phase Have Transactions";
                                if (App.Lang == 0) exist = "توجد بيانات مسجلة للمرحلة";
                                MessageBox.Show(exist);
                            }

                           
                        }
                        else
                        {
                            exist = "Record Have Childs";
                            if (App.Lang == 0) exist = "السجل له فروع";
                            MessageBox.Show(exist);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Record Can Not Be Deleted");
                    }
                }
                // Restores the cursor on every path, including the refusal branches.
                this.Cursor = Cursors.Default;
            }

            /// <summary>
            /// Resets the project panel to a blank new project. Clearing the tree leaves no node
            /// selected, so Tnew and Tdel do nothing until a project is loaded again.
            /// </summary>
            private void ClearProj()
            {
                Tree1.Nodes.Clear();
                checkBox1.Checked = false;;
                Ctype.SelectedIndex = -1;
                Ctype.Text = "";
                ProjRef.Text = "";
                Description.Text = "";
                Qty.Text = "";
                Price.Text = "";
                Total.Text = "";
                Sdate.Text = DateTime.Now.ToShortDateString();
                Edate.Text = DateTime.Now.ToShortDateString();
                Pcode.Text = "";
                Pcode.Tag = null;
                Rate.Text = "1";
                Pcode.Text = "";
                Unit.Text = "";
                // Keeps the first currency selected when any exist, so SaveProj finds a selection.
                if (Curr.Items.Count > 0) Curr.SelectedIndex = 0; else Curr.Text = ""; ;
            }

            /// <summary>
            /// Resets the work order panel. Clearing Cproj also empties Cphase, and Wrate returns
            /// to "1".
            /// </summary>
            private void ClearWork()
            {
                WorkRef.Text = "";

                Endate.Text = DateTime.Now.ToShortDateString();
                Wsdate.Text = DateTime.Now.ToShortDateString();
                Wedate.Text = DateTime.Now.ToShortDateString();
                Work.Text = "";
                Wpcode.Text = "";
                Wpcode.Tag = null;
                Executed.Text = "";
                Qtyx.Text = "";
                Cproj.SelectedIndex = -1;
                Cphase.Items.Clear();
                Labour.Text = "";
                Equipment.Text = "";
                Expense.Text = "";
                Material.Text = "";
                Wtotal.Text = "";
                Follow.Text = "";
                Stax.Text = "";
                Dtax.Text = "";
                Net.Text = "";
                Wrate.Text = "1";
                if (Wcurr.Items.Count > 0) Wcurr.SelectedIndex = 0;

            }

            /// <summary>
            /// Description is the only required field. After saving, GetProj reloads the record so
            /// that normalised values and the phase tree come from the database. The project combos
            /// are then refilled so other panels see the change.
            /// </summary>
            private void SavePR_Click(object sender, EventArgs e)
            {
                if (Description.Text == "")
                {
                    MessageBox.Show("Define Description");
                }
                else
                {
                    SaveProj();
                    string x = ProjRef.Text;
                    GetProj(x);

                    Cproj.Items.Clear();
                    Dproj.Items.Clear();
                    DataBase.LoadProj(Cproj);
                    DataBase.LoadProj(Dproj);
                }


            }

            /// <summary>
            /// Normalises the reference through int.Parse, so "007" becomes "7". It returns "" for
            /// an empty box and throws FormatException for non-numeric text. All project SQL uses
            /// this value rather than the raw text.
            /// </summary>
            private string ProjRefValue()
            {
                if (ProjRef.Text == "") return "";
                return int.Parse(ProjRef.Text).ToString();
            }

            /// <summary>
            /// Refuses when pdebit in the transaction database has any row for this project.
            /// Otherwise it removes the header, its phases and the phase details for this reference
            /// under ProjId.
            /// </summary>
            private void DelProj()
            {
                int Flag = 0;
                string pref = ProjRefValue();

                // Both an empty result and "0" mean no statements exist.
                string exist = DataAccess.ExecVal("select count(*) from pdebit where proj=" + pref, App.TransName);
                if (exist != "" & exist != "0") Flag = 1;

                if (Flag == 1)
                {
                    MessageBox.Show("Record Can Not Be Deleted");
                }
                else
                {
                    DataAccess.Exec("delete from projectd where ref=" + pref + " and id=" + ProjId, App.DataName);
                    DataAccess.Exec("delete from projects where ref=" + pref + " and id=" + ProjId, App.DataName);
                    DataAccess.Exec("delete from phased where ref=" + pref + " and id=" + ProjId, App.DataName);
                }
            }

            /// <summary>
            /// Saves the project header by deleting its projectd rows and inserting one fresh row,
            /// so a save always rewrites the whole header.
            /// </summary>
            private void SaveProj()
            {
                // A blank reference means a new project. It takes max(ref)+1 for this ProjId, so
                // 12 becomes 13, or "1" when there is no row. DelProj then clears any rows already
                // stored under that reference.
                if (ProjRef.Text == "")
                {
                  ProjRef.Text = "1";
                  string exist = DataAccess.ExecVal("select max(ref) from projectd where id=" + ProjId, App.DataName);
                  if (exist != "") ProjRef.Text = ((int.Parse(exist))+1).ToString();
                  DelProj();
                }


                string pref = ProjRefValue();
                // Existing projectd rows with this reference are removed before the insert below,
                // so repeated saves do not add more rows.
                DataAccess.Exec("delete from projectd where ref=" + pref, App.DataName);
                string type = DataBase.GetComboSelection(Ctype);
                if (type == "") type = "0";
                string curr = DataBase.GetComboSelection(Curr);
                if (curr == "") curr = "0";

                string payy = "0";
                if (Pcode.Tag != null) payy = Pcode.Tag.ToString();
                // Blank boxes get defaults that are written back into the form: quantity 100,
                // price 1 and rate 1. Total is then recomputed, for example quantity 250 times
                // price 4 gives 1000.
                if (Qty.Text == "") Qty.Text = "100";
                if (Price.Text == "") Price.Text = "1";
                if (Rate.Text == "") Rate.Text = "1";
                double qv = double.Parse(Qty.Text);
                double pv = double.Parse(Price.Text);
                string qty = qv.ToString();
                string price = pv.ToString();
                string rate = double.Parse(Rate.Text).ToString();
                Total.Text = (qv * pv).ToString();
                // The dates are parsed from the button text and re-emitted in App.DateFormat; text
                // that cannot be parsed throws before anything is inserted.
                string sd = (DateTime.Parse(Sdate.Text)).ToString(App.DateFormat);
                string ed = (DateTime.Parse(Edate.Text)).ToString(App.DateFormat);
                string fini = "0";
                if (checkBox1.Checked) fini = "1";

                string sqx = "insert into projectd(id,ref,[date],descx,pref,type,payee,status,qdesc,qty,price,amount,curr,rate,sdate,edate,flag) values(";
                // Free-text values have single quotes doubled for the SQL literal. Numbers go in
                // as double.ToString output, and flag is 1 when the finished box is checked.
                sqx = sqx + this.ProjId + "," + pref + ",'" + DateTime.Now.ToString(App.DateFormat) + "','" + this.Description.Text.Replace("'", "''") + "',' '," + type + "," + payy + ",0,'" + Unit.Text.Replace("'", "''") + "'," + qty + "," + price + "," + this.Total.Text + "," + curr + "," + rate + ",'" + sd + "','" + ed + "'," + fini + ")";
                DataAccess.Exec(sqx, App.DataName);
            }

            /// <summary>
            /// Searchd writes the chosen reference into the hidden TextBox T; an empty value means
            /// nothing was chosen.
            /// </summary>
            private void SearchPr_Click(object sender, EventArgs e)
            {
                TextBox T = new TextBox();
                Searchd x = new Searchd("projectd", ProjId, T, 0, App.DataName);
                x.ShowDialog();
                if (T.Text != "") GetProj(T.Text);
            }

            /// <summary>
            /// Loads a project by reference. The form is cleared first, and the result columns are
            /// read by position in the same order as the select list: index 2 is type, 9 is payee
            /// serial, 12 is the finished flag.
            /// </summary>
            private void GetProj(string rf)
            {
                ClearProj();
                rf = int.Parse(rf).ToString();
                List<List<string>> Data = DataAccess.ExecQuary("select pref,descx,type,qty,qdesc,price,amount,sdate,edate,payee,curr,rate,flag from projectd where ref=" + rf + " and id=" + ProjId, App.DataName);
                if (Data.Count > 1)
                {
                    ProjRef.Text = rf;
                    DataBase.SetComboSelection(Ctype, Data[1][2]);
                    Description.Text = Data[1][1];
                    Qty.Text = Data[1][3];
                    Unit.Text = Data[1][4];
                    Price.Text = Data[1][5];
                    Total.Text = Data[1][6];
                    // Stored dates that App.AdjustDate cannot handle are ignored, leaving the
                    // dates ClearProj set to today.
                    try
                    {
                        Sdate.Text = App.AdjustDate( Data[1][7]);
                        Edate.Text = App.AdjustDate(Data[1][8]); 
                    }
                    catch (Exception) { }
                    // The payee serial is turned back into its reference. Setting Pcode.Text then
                    // runs Pcode_TextChanged to restore Tag and the description.
                    Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Data[1][9], App.DataName);
                    DataBase.SetComboSelection(Curr, Data[1][10]);
                    Rate.Text = Data[1][11];
                    if (Data[1][12] == "1") checkBox1.Checked = true;
                }
                // The phase tree is rebuilt even when no record was found, showing only the root
                // node.
                GetPhases();
            }

            /// <summary>
            /// Builds the root node with Code "0", because top-level phases are stored with pid
            /// '0'. LoadNodes fills it and the root is then added to the cleared tree.
            /// </summary>
            private void GetPhases()
            {
                string hd = "المراحل";
                if (App.Lang == 1) hd = "Phases";

                TreeNode t = new TreeNode();
                DataItem d = new DataItem();
                d.Description = hd;
                d.Code = "0";
                d.Serial = "0";
                t.Tag = d;
                t.Text = hd;
                this.LoadNodes(t);
                Tree1.Nodes.Add(t);
            }

            /// <summary>
            /// Replaces a node's children with the projects rows of this project whose pid equals
            /// the node's code, ordered by code. It also removes the placeholder child added
            /// earlier.
            /// </summary>
            public void LoadNodes(TreeNode Tr)
            {
                Tr.Nodes.Clear();
                DataItem d = (DataItem)Tr.Tag;
                List<List<string>> ds = DataAccess.ExecQuary("select code,ref,descx,type,serial from projects where id=" + ProjId + " and ref=" + ProjRefValue() + " and pid='" + d.Code + "' order by code", "Data");
                for (int i = 1; i < ds.Count; i++)
                {
                    TreeNode x = new TreeNode();
                    DataItem y = new DataItem();
                    y.Code = ds[i][0];
                    y.Reference = ds[i][1];
                    y.Description = ds[i][2];
                    y.Type = ds[i][3];
                    // Single-character types are padded, so "0" becomes "00". This is the form
                    // Tdel_Click accepts for deletion of added phases.
                    if (y.Type.Length == 1) y.Type = "0" + y.Type;
                    y.Serial = ds[i][4];
                    x.Tag = y;
                    x.Text = y.Description;

                    // Adds a placeholder when any projects row has this code as its pid, so the
                    // expand glyph appears without loading grandchildren yet.
                    string exist = DataAccess.ExecVal("select count(*) from projects where pid='" + y.Code + "'", "Data");
                    if (exist != "0")
                    {
                        TreeNode z = new TreeNode();
                        z.Text = "Loading";
                        x.Nodes.Add(z);
                    }
                    // Rows whose stored type is anything but "0" are drawn in Sienna.
                    if (ds[i][3] != "0") x.ForeColor = Color.Sienna;
                    Tr.Nodes.Add(x);
                }
                Tr.Expand();
            }

            /// <summary>
            /// Clicking an already expanded node reloads its children from the database.
            /// </summary>
            public void NodeClick(object sender, TreeNodeMouseClickEventArgs e)
            {

                if (e.Node.IsExpanded) LoadNodes(e.Node);

            }

            /// <summary>
            /// Fills children on demand when a node is expanded; the placeholder from LoadNodes is
            /// what makes the node expandable.
            /// </summary>
            public void NodeExpand(object sender, TreeViewEventArgs e)
            {
                if (e.Node != null) LoadNodes(e.Node);
            }

            private void NewPR_Click(object sender, EventArgs e)
            {
                ClearProj();
            }

            #endregion

            #region WORK ORDERS

            private void NewWO_Click(object sender, EventArgs e)
            {
                ClearWork();
            }

            /// <summary>
            /// Saves only when CheckData passes.
            /// </summary>
            private void SaveWO_Click(object sender, EventArgs e)
            {
                if (CheckData())
                    SaveWork();

            }

            /// <summary>
            /// Requires the request text and a net amount. Net is read-only and is filled only by
            /// WorkCalc, so at least one cost box must have been clicked after it was filled.
            /// </summary>
            private bool CheckData()
            {
                bool res = true;
                if (Work.Text == "" | Net.Text == "")
                {
                    string ss = "يجب إستكمال البيانات";
                    if (App.Lang == 1) ss = "Complete Data";
                    MessageBox.Show(ss);
                    res = false;
                }
                return res;
            }

            /// <summary>
            /// Copies the work order panel into a WorkOrder of type "3" under WorkId and saves it.
            /// Optional values are assigned only when their box is non-empty, so WorkOrder keeps
            /// its own values for blank ones. The reference returned by Save is shown so the next
            /// save targets the same order.
            /// </summary>
            public void SaveWork()
            {
                WorkOrder D = new WorkOrder();
                D.Type = "3";
                D.Id = WorkId;
                D.Ref = WorkRef.Text;
                // All three dates must be parseable by DateTime.Parse or the save throws before
                // WorkOrder.Save runs.
                D.Date = (DateTime.Parse(Endate.Text)).ToString(App.DateFormat);
                D.Sdate = (DateTime.Parse(Wsdate.Text)).ToString(App.DateFormat);
                D.Edate = (DateTime.Parse(Wedate.Text)).ToString(App.DateFormat);
                D.Work = Work.Text;
                D.Store = "0";

                if (Wpcode.Tag != null) D.Payee = Wpcode.Tag.ToString();
                if (Qty.Text == "") Qty.Text = "0";
                // Executed is defaulted to "0", so D.Executed below is always assigned.
                if (Executed.Text == "") Executed.Text = "0";

                // A combo value is passed only when something is selected; with nothing selected
                // the WorkOrder member keeps its own default.
                if (Cproj.SelectedIndex != -1) D.Proj = DataBase.GetComboSelection(Cproj);
                if (Cphase.SelectedIndex != -1) D.Phase = DataBase.GetComboSelection(Cphase);
                if (Wcurr.SelectedIndex != -1) D.Curr = DataBase.GetComboSelection(Wcurr);
                if (Wrate.Text != "") D.Rate = Wrate.Text;
                if (Labour.Text != "") D.Labour = Labour.Text;
                if (Equipment.Text != "") D.Equipment = Equipment.Text;
                if (Expense.Text != "") D.Expense = Expense.Text;
                if (Material.Text != "") D.Material = Material.Text;
                if (Wtotal.Text != "") D.Total = Wtotal.Text;
                if (Follow.Text != "") D.Follow = Follow.Text;
                if (Stax.Text != "") D.Stax = Stax.Text;
                if (Dtax.Text != "") D.Dtax = Dtax.Text;
                if (Net.Text != "") D.Amount = Net.Text;
                if (Executed.Text != "") D.Executed = Executed.Text;

                D.Save();
                WorkRef.Text = D.Ref;
            }

            /// <summary>
            /// Sums labour, equipment, expense and material into Wtotal, then adds follow-up and
            /// sales tax and subtracts the deduction tax for Net. Blank boxes count as zero.
            /// Example: 100 + 50 + blank + 25 gives Wtotal 175; with follow-up 10, sales tax 20 and
            /// deduction 5, Net is 200. Non-numeric text throws into the empty catch and leaves
            /// both totals as they were.
            /// </summary>
            public void WorkCalc(object sender, EventArgs e)
            {
                try
                {
                    double t = 0;
                    if (Labour.Text != "") t += double.Parse(Labour.Text);
                    if (Equipment.Text != "") t += double.Parse(Equipment.Text);
                    if (Expense.Text != "") t += double.Parse(Expense.Text);
                    if (Material.Text != "") t += double.Parse(Material.Text);
                    Wtotal.Text = (t).ToString(App.Format);
                    if (Follow.Text != "") t += double.Parse(Follow.Text);
                    if (Stax.Text != "") t += double.Parse(Stax.Text);
                    if (Dtax.Text != "") t -= double.Parse(Dtax.Text);
                    Net.Text = (t).ToString(App.Format);
                }
                catch (Exception) { }
            }

            /// <summary>
            /// Same browse-and-fill pattern as Psearch_Click, but for the work order payee; setting
            /// Wpcode.Text runs Wpcode_TextChanged.
            /// </summary>
            private void Wpsearch_Click(object sender, EventArgs e)
            {
                bro y = new bro("5", "enterprise");
                y.ShowDialog();
                if (App.Choices.Count > 0)
                {
                    Wpcode.Text = App.Choices[0].Ref;
                }
            }

            private void Wpnew_Click(object sender, EventArgs e)
            {
                this.Cursor = Cursors.WaitCursor;
                newobj N = new DorsaLia.newobj(5);
                N.ShowDialog();
                if (App.Choices.Count > 0)
                {
                    Wpcode.Text = App.Choices[0].Ref;
                }
                this.Cursor = Cursors.Default;
            }

            /// <summary>
            /// Refills the phase combo from phased rows of the chosen project's reference and
            /// stores each phase's ecqty in Item.Qty. The quantity boxes are cleared first because
            /// they belong to the previous phase.
            /// </summary>
            private void Cproj_SelectedIndexChanged(object sender, EventArgs e)
            {
                Cphase.Items.Clear();
                Cphase.Text = "";
                Qtyx.Text = "";
                Executed.Text = "";
                if (Cproj.SelectedItem != null)
                {
                    Item n = (Item)Cproj.SelectedItem;
                    List<List<string>> Data = DataAccess.ExecQuary("select serial,descx,ecqty from phased where ref=" + n.Ref, App.DataName);
                    for (int d = 1; d < Data.Count; d++)
                    {
                        Item o = new DorsaLia.Item(Data[d][0], Data[d][0], Data[d][1]);
                        o.Qty = Data[d][2];
                        Cphase.Items.Add(o);
                    }
                }
            }

            /// <summary>
            /// Searches the workord table under WorkId and loads the chosen reference.
            /// </summary>
            private void SearchWO_Click(object sender, EventArgs e)
            {
                TextBox T = new TextBox();
                string x = "workord";
                Searchd s = new Searchd(x, WorkId, T);
                s.ShowDialog();

                if (T.Text != "")
                {
                    GetWork(T.Text);
                }

            }

            /// <summary>
            /// Loads a work order into the cleared panel. A null D.Ref after GetTrans means no
            /// record was found, and the panel stays blank. "0" marks an unset currency, payee,
            /// project or phase, and those stay cleared.
            /// </summary>
            private void GetWork(string rf)
            {
                ClearWork();
                WorkOrder D = new WorkOrder();
                D.Id = WorkId;
                D.Type = "3";
                D.GetTrans(rf, WorkId);
                if (D.Ref != null)
                {
                    WorkRef.Text = D.Ref;
                    Endate.Text = App.AdjustDate(D.Date);
                    Wsdate.Text = App.AdjustDate(D.Sdate);
                    Wedate.Text = App.AdjustDate(D.Edate);
                    Work.Text = D.Work;
                    if (D.Curr != "0") DataBase.SetComboSelection(Wcurr, D.Curr);
                    Wrate.Text = D.Rate;
                    if (D.Payee != "0") Wpcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + D.Payee, App.DataName);
                    // The project is selected before the phase because selecting a project is what
                    // fills Cphase.
                    if (D.Proj != "0") DataBase.SetComboSelection(Cproj, D.Proj);
                    if (D.Phase != "0") DataBase.SetComboSelection(Cphase, D.Phase);
                    // The stored totals are shown as saved, not recomputed, so Net matches the
                    // saved amount until a cost box is clicked.
                    Labour.Text = D.Labour;
                    Equipment.Text = D.Equipment;
                    Material.Text = D.Material;
                    Expense.Text = D.Expense;
                    Wtotal.Text = D.Total;
                    Follow.Text = D.Follow;
                    Stax.Text = D.Stax;
                    Dtax.Text = D.Dtax;
                    Net.Text = D.Amount;
                    Executed.Text = D.Executed;

                }
            }

            /// <summary>
            /// Both sides of &amp; are evaluated, so Wind.Assert() runs even when WorkRef is empty;
            /// deletion happens only when both are true.
            /// </summary>
            private void DeleteWO_Click(object sender, EventArgs e)
            {
                if (WorkRef.Text != "" & Wind.Assert())
                {
                    this.Cursor = Cursors.WaitCursor;
                    Business.DeleteWorkOrder(WorkRef.Text, WorkId, 0);
                    ClearWork();
                    this.Cursor = Cursors.Default;
                }
            }
            #endregion

            #region Debit

            /// <summary>
            /// Resolves the statement payee code into Tag and description; Tag is what CheckDData
            /// requires and SaveDebit stores.
            /// </summary>
            private void Dpcode_TextChanged(object sender, EventArgs e)
            {
                Dpdescription.Text = "";
                Dpcode.Tag = null;
                if (Dpcode.Text != "")
                {
                    Item M = Item.GetByRef(Dpcode.Text, 0);
                    Dpcode.Tag = M.Serial;
                    Dpdescription.Text = M.Descx;
                }
            }

            /// <summary>
            /// Same lookup for the work order payee; SaveWork stores Wpcode.Tag.
            /// </summary>
            private void Wpcode_TextChanged(object sender, EventArgs e)
            {
                Wpdescription.Text = "";
                Wpcode.Tag = null;
                if (Wpcode.Text != "")
                {
                    Item M = Item.GetByRef(Wpcode.Text, 0);
                    Wpcode.Tag = M.Serial;
                    Wpdescription.Text = M.Descx;
                }
            }

            /// <summary>
            /// The browser flag follows the statement type: 5 for Type "1" and 4 for Type "2".
            /// </summary>
            private void SearchP_Click(object sender, EventArgs e)
            {
                int Flag = 5;
                if (Type == "2") Flag = 4;
                keybro y = new keybro(Flag.ToString(), "enterprise");
                y.ShowDialog();
                if (App.Choices.Count > 0)
                {
                    Dpcode.Text = App.Choices[0].Ref;
                }
            }

            /// <summary>
            /// Appends one row per phase picked in ProjBro, but only when the current cell is in
            /// column 0 and a project is chosen. The row Tag holds the phase serial, and later
            /// loops treat rows without a Tag as non-data rows.
            /// </summary>
            private void gridclick(object sender, EventArgs e)
            {
                if (Grid1.CurrentCell.ColumnIndex == 0 & Dproj.SelectedIndex != -1)
                {
                    ProjBro x = new DorsaLia.ProjBro(DataBase.GetComboSelection(Dproj), "");
                    x.ShowDialog();
                    for (int k = 0; k < App.Choices.Count; k++)
                    {
                        int z = Grid1.Rows.Add();
                        Grid1.Rows[z].Tag = App.Choices[k].Serial;
                        Grid1.Rows[z].Cells[0].Value = App.Choices[k].Descx;

                        double b = 0; string bb = "";
                        // The previous quantity is the sum already recorded for this phase in
                        // pdebitd or pcreditd, depending on Type; an empty result counts as 0.
                        if (Type == "1") bb = DataAccess.ExecVal("select sum(qty) from pdebitd where serial=" + App.Choices[k].Serial, App.TransName);
                        if (Type == "2") bb = DataAccess.ExecVal("select sum(qty) from pcreditd where serial=" + App.Choices[k].Serial, App.TransName);
                        if (bb != "") b = double.Parse(bb);

                        // c is the phase's contract quantity, cqty. Example: cqty 200 with 50
                        // already recorded gives Previous 50, percent 0.25 and Qty 150, the
                        // remainder offered as this statement's quantity.
                        double c = 0; bb = DataAccess.ExecVal("select cqty from phased where serial=" + App.Choices[k].Serial, App.DataName);
                        if (bb != "") c = double.Parse(bb);
                        if(b==0) Grid1.Rows[z].Cells[1].Value = b.ToString(); else Grid1.Rows[z].Cells[1].Value = b.ToString(App.Format);
                        // The percent cell is written only when both values are positive, which
                        // avoids dividing by zero; otherwise it stays empty until DebitCalc sets
                        // it to "0".
                        if ( b>0 & c>0)   Grid1.Rows[z].Cells[2].Value = (b/ c).ToString(App.Format);

                        Grid1.Rows[z].Cells[3].Value = (c - b).ToString();
                        // The unit price comes from the phase's cprice, and DebitCalc multiplies
                        // it by the quantity in column 3.
                        Grid1.Rows[z].Cells[5].Value = DataAccess.ExecVal("select cprice from phased where serial=" + App.Choices[k].Serial, App.DataName);
                    }
                    DebitCalc();
                }
            }

            private void gride(object sender, DataGridViewCellEventArgs e)
            {
                DebitCalc();
            }

            /// <summary>
            /// Recomputes every tagged row and the statement totals. The loop stops at Count - 1 to
            /// skip the grid's new-row placeholder. Any parse error falls into the empty catch and
            /// leaves the values computed so far in place.
            /// </summary>
            private void DebitCalc()
            {
                if (ChkFlag == 0)
                {
                  try
                  {
                    double totalall = 0.0;
                    for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                    {
                        if (Grid1.Rows[i].Tag != null)
                        {
                            double q = 0;
                            double Qpre = 0;
                            if (Grid1.Rows[i].Cells[1].Value != null)
                                if (Grid1.Rows[i].Cells[1].Value.ToString() != "")
                                {
                                    Qpre = double.Parse(Grid1.Rows[i].Cells[1].Value.ToString());
                                }

                            if (Grid1.Rows[i].Cells[3].Value != null)
                                if (Grid1.Rows[i].Cells[3].Value.ToString() != "")
                                {
                                    q = double.Parse(Grid1.Rows[i].Cells[3].Value.ToString());
                                }

                            // Total quantity is previous plus current. Example: Qpre 50 and q 150
                            // give 200.
                            Grid1.Rows[i].Cells[4].Value = (Qpre + q).ToString(App.Format);

                            double P = 0;
                            if (Grid1.Rows[i].Cells[5].Value != null)
                                if (Grid1.Rows[i].Cells[5].Value.ToString() != "")
                                {
                                    P = double.Parse(Grid1.Rows[i].Cells[5].Value.ToString());
                                }

                            // Value is quantity times price, so 150 at 10 gives 1500.
                            Grid1.Rows[i].Cells[6].Value = (q * P).ToString(App.Format);
                            double totalp = P * q;

                            // Column 7 is a fraction deducted from the value. With 0.1, column 8
                            // shows 150 and the net becomes 1500 - 150 = 1350.
                            if (Grid1.Rows[i].Cells[7].Value != null)
                                if (Grid1.Rows[i].Cells[7].Value.ToString() != "")
                                {
                                    double dd = double.Parse(Grid1.Rows[i].Cells[7].Value.ToString());
                                    Grid1.Rows[i].Cells[8].Value = dd * totalp;
                                    totalp = totalp - totalp * dd;
                                }

                            // Blank percent and deduction cells are set to "0" so that SaveDebit
                            // can call ToString on every cell from 0 to 9.
                            if (Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = "0";
                            if (Grid1.Rows[i].Cells[2].Value.ToString() == "") Grid1.Rows[i].Cells[2].Value = "0";

                            if (Grid1.Rows[i].Cells[7].Value == null) Grid1.Rows[i].Cells[7].Value = "0";
                            if (Grid1.Rows[i].Cells[7].Value.ToString() == "") Grid1.Rows[i].Cells[7].Value = "0";

                            if (Grid1.Rows[i].Cells[8].Value == null) Grid1.Rows[i].Cells[8].Value = "0";
                            if (Grid1.Rows[i].Cells[8].Value.ToString() == "") Grid1.Rows[i].Cells[8].Value = "0";

                            Grid1.Rows[i].Cells[9].Value = totalp.ToString(App.Format);

                            totalall = totalall + totalp;
                        }
                    }

                    // Dstotal is the sum of row nets. Amount adds sales and added tax and
                    // subtracts deduction tax, stamp and insurance. Example: 1350 + 100 + 0 - 20 -
                    // 5 - 25 gives 1400.
                    Dstotal.Text = totalall.ToString(App.Format);
                    // Writing "0" into an empty box fires its TextChanged, which runs a nested
                    // DebitCalc. The nested call sees "0" in that box and completes before this
                    // one continues.
                    if (Dstax.Text == "") Dstax.Text = "0";
                    totalall = totalall + double.Parse(Dstax.Text);
                    if (Datax.Text == "") Datax.Text = "0";
                    totalall = totalall + double.Parse(Datax.Text);
                    if (Ddtax.Text == "") Ddtax.Text = "0";
                    totalall = totalall - double.Parse(Ddtax.Text);
                    if (Stamp.Text == "") Stamp.Text = "0";
                    totalall = totalall - double.Parse(Stamp.Text);
                    if (Insure.Text == "") Insure.Text = "0";
                    totalall = totalall - double.Parse(Insure.Text);

                    Amount.Text = totalall.ToString(App.Format);
                  }
                  catch (Exception) { }
                }
            }

            /// <summary>
            /// Moves the highlight to the clicked type button and sets Type. Rows already in the
            /// grid are kept, including previous quantities taken from the other type's table.
            /// </summary>
            private void typeclick(object sender, EventArgs e)
            {
                Type1.BackgroundImage = null;
                Type2.BackgroundImage = null;
                Button B = (Button)sender;
                B.BackgroundImage = bimg;
                if (B.Name == "Type1") Type = "1";
                if (B.Name == "Type2") Type = "2";
            }

            /// <summary>
            /// Saves only when CheckDData passes.
            /// </summary>
            private void Savedb_Click(object sender, EventArgs e)
            {
                if(CheckDData())
                   SaveDebit();
            }

            /// <summary>
            /// Checks both the payee and the project, and shows a message for each one missing, so
            /// the user can see two messages in a row.
            /// </summary>
            private bool CheckDData()
            {
                bool res = true; string sss;
                if (Dpcode.Tag == null)
                {
                    sss = "يجب تحديد العميل أو المقاول";
                    if (App.Lang == 1) sss = "Payee Not Defined";
                    MessageBox.Show(sss);
                    res = false;
                }

                if (Dproj.SelectedIndex == -1)
                {
                    sss = "يجب تحديد المشروع";
                    if (App.Lang == 1) sss = "Project Not Defined";
                    MessageBox.Show(sss);
                    res = false;
                }

                return res;
            }

            /// <summary>
            /// Builds a DebitCredit of the current Type under DebitId from the header boxes and one
            /// DCdets per tagged row, then saves it. The returned reference goes into the Reference
            /// label so the statement can be found again.
            /// </summary>
            public void SaveDebit()
            {
                DebitCredit D = new DebitCredit(this.DebitId, Type);
                D.Ref = Reference.Text;
                D.Date = (DateTime.Parse(Ddate.Text)).ToString(App.DateFormat);
                D.Payee = Dpcode.Tag.ToString();
                D.Proj = DataBase.GetComboSelection(Dproj);
                D.Total = Dstotal.Text;
                D.Stax = Dstax.Text;
                D.Dtax = Ddtax.Text;
                D.Atax = Datax.Text;
                D.Stamp = Stamp.Text;
                D.Insure = Insure.Text;
                D.Amount = Amount.Text;
                D.Curr = DataBase.GetComboSelection(Dcurr);
                D.Rate = Drate.Text;
                // Cells 0 to 9 are read with ToString and so must be non-null. gridclick fills 0,
                // 1, 3 and 5, and DebitCalc fills the rest, so a row added by phase selection is
                // complete once DebitCalc has run.
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    if (Grid1.Rows[i].Tag != null)
                    {
                        DCdets Dd = new DorsaLia.DCdets();
                        Dd.Phase = Grid1.Rows[i].Tag.ToString();
                        Dd.Descx = Grid1.Rows[i].Cells[0].Value.ToString();
                        Dd.Tqty = Grid1.Rows[i].Cells[1].Value.ToString();
                        Dd.Percent = Grid1.Rows[i].Cells[2].Value.ToString();
                        Dd.Qty = Grid1.Rows[i].Cells[3].Value.ToString();
                        Dd.TotQty = Grid1.Rows[i].Cells[4].Value.ToString();
                        Dd.Price = Grid1.Rows[i].Cells[5].Value.ToString();
                        Dd.Storal = Grid1.Rows[i].Cells[6].Value.ToString();
                        Dd.Discp = Grid1.Rows[i].Cells[7].Value.ToString();
                        Dd.Discv = Grid1.Rows[i].Cells[8].Value.ToString();
                        Dd.Total = Grid1.Rows[i].Cells[9].Value.ToString();
                        // Comments, column 10, is the only optional cell.
                        if (Grid1.Rows[i].Cells[10].Value != null) Dd.Comment = Grid1.Rows[i].Cells[10].Value.ToString();
                        D.Details.Add(Dd);
                    }
                }
                D.Save();
                Reference.Text = D.Ref;
            }

            /// <summary>
            /// The searched table follows Type: pdebit for customers, pcredit for contractors.
            /// </summary>
            private void Searchdb_Click(object sender, EventArgs e)
            {
              TextBox T = new TextBox();
              string x = "pdebit";
              if (Type == "2") x = "pcredit";
              Searchd s = new Searchd(x, DebitId, T);
              s.ShowDialog();

              if (T.Text != "")
              {
                GetDebit(T.Text);
              }

            }

            /// <summary>
            /// Loads a statement into the cleared panel with ChkFlag set, so the stored totals are
            /// shown as saved and not recomputed while the boxes and rows are filled one at a time.
            /// A null D.Ref means nothing was found.
            /// </summary>
            public void GetDebit(string rf)
            {
                ClearDebit();
                ChkFlag = 1;
                DebitCredit D = new DebitCredit(this.DebitId, Type,rf);

                if (D.Ref != null)
                {
                    Reference.Text = rf;
                    Ddate.Text = App.AdjustDate(D.Date);
                    // The payee serial is turned back into its reference, and Dpcode_TextChanged
                    // then restores Tag and the description.
                    Dpcode.Text = Item.GetBySerial(D.Payee).Ref;
                    DataBase.SetComboSelection(Dproj,D.Proj);
                    Dstotal.Text = D.Total;
                    Dstax.Text = D.Stax;
                    Ddtax.Text = D.Dtax;
                    Datax.Text = D.Atax;
                    Stamp.Text = D.Stamp;
                    Insure.Text = D.Insure;
                    Amount.Text = D.Amount;
                    DataBase.SetComboSelection(Dcurr,D.Curr);
                    Drate.Text = D.Rate;
                    for (int i = 0; i < D.Details.Count; i++)
                    {
                        int z = Grid1.Rows.Add();
                        DCdets Dd = D.Details[i];
                        Grid1.Rows[z].Tag = Dd.Phase;
                        Grid1.Rows[z].Cells[0].Value = Dd.Descx;
                        Grid1.Rows[z].Cells[1].Value = Dd.Tqty;
                        Grid1.Rows[z].Cells[2].Value = Dd.Percent;
                        Grid1.Rows[z].Cells[3].Value = Dd.Qty;
                        Grid1.Rows[z].Cells[4].Value = Dd.TotQty;
                        Grid1.Rows[z].Cells[5].Value = Dd.Price;
                        Grid1.Rows[z].Cells[6].Value = Dd.Storal;
                        Grid1.Rows[z].Cells[7].Value = Dd.Discp;
                        Grid1.Rows[z].Cells[8].Value = Dd.Discv;
                        Grid1.Rows[z].Cells[9].Value = Dd.Total;
                        Grid1.Rows[z].Cells[10].Value = Dd.Comment;
                    }
                }
                // Recalculation resumes only after every box and row is filled; the next edit
                // recomputes from the loaded grid.
                ChkFlag = 0;
            }

            /// <summary>
            /// Sets ChkFlag around the reset because clearing the tax boxes fires their TextChanged
            /// handlers. Currency and rate are left unchanged.
            /// </summary>
            private void ClearDebit()
            {
                ChkFlag = 1;
                Dproj.SelectedIndex = -1;
                Dpcode.Text = "";
                Dpdescription.Text = "";
                Reference.Text = "";
                Ddate.Text = DateTime.Now.ToShortDateString();
                Grid1.Rows.Clear();
                Dstotal.Text = "";
                Dstax.Text = "";
                Datax.Text = "";
                Ddtax.Text = "";
                Amount.Text = "";
                Insure.Text = "";
                Stamp.Text = "";
                ChkFlag = 0;
            }
            #endregion

            #region Report
            /// <summary>
            /// Defines the statement grid layout. In either language the positions are fixed: 0
            /// description, 1 previous, 2 percent, 3 quantity, 4 total quantity, 5 price, 6 value,
            /// 7 deduction fraction, 8 deduction value, 9 net, 10 comments.
            /// </summary>
            private void ShapGrid()
            {
                int Flag;
                if (App.Lang == 0)
                {
                    Flag = Grid1.Columns.Add("", "وصف"); Grid1.Columns[Flag].Width = 250;
                    Flag = Grid1.Columns.Add("", "سابق"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "نسبة"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "الكمية"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "المجموع"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "السعر"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "الإجمالي"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "م نسبة"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "م قيمة"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "صافي"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "ملاحظات"); Grid1.Columns[Flag].Width = 250;

                }
                else
                {
                    Flag = Grid1.Columns.Add("", "Description"); Grid1.Columns[Flag].Width = 250;
                    Flag = Grid1.Columns.Add("", "Previous"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "%"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "Qty"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "Total Qty"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "Price"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "Value"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "Paid %"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "Paid Value"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "Net"); Grid1.Columns[Flag].Width = 70;
                    Flag = Grid1.Columns.Add("", "Comments"); Grid1.Columns[Flag].Width = 250;
                }
            }

            /// <summary>
            /// Defines the nine report columns in the order GetProjRep fills them: name, quantity,
            /// labour, material, equipment, others, total, and the two statement totals.
            /// </summary>
            private void ShapPGrid()
            {
                int Flag;
                if (App.Lang == 0)
                {
                    Flag = Pgrid.Columns.Add("", "إسم المشروع"); Pgrid.Columns[Flag].Width = 300;
                    Flag = Pgrid.Columns.Add("", "كمية"); Pgrid.Columns[Flag].Width = 60;
                    Flag = Pgrid.Columns.Add("", "عمالة"); Pgrid.Columns[Flag].Width = 70;
                    Flag = Pgrid.Columns.Add("", "خامات"); Pgrid.Columns[Flag].Width = 70;
                    Flag = Pgrid.Columns.Add("", "معدات"); Pgrid.Columns[Flag].Width = 70;
                    Flag = Pgrid.Columns.Add("", "أخري"); Pgrid.Columns[Flag].Width = 70;
                    Flag = Pgrid.Columns.Add("", "إجمالي"); Pgrid.Columns[Flag].Width = 90;
                    Flag = Pgrid.Columns.Add("", "مستخلص مقاول"); Pgrid.Columns[Flag].Width = 90;
                    Flag = Pgrid.Columns.Add("", "مستخلص عميل"); Pgrid.Columns[Flag].Width = 90;
                }
                else
                {
                    Flag = Pgrid.Columns.Add("", "Project Name"); Pgrid.Columns[Flag].Width = 300;
                    Flag = Pgrid.Columns.Add("", "Qty"); Pgrid.Columns[Flag].Width = 60;
                    Flag = Pgrid.Columns.Add("", "Labour"); Pgrid.Columns[Flag].Width = 70;
                    Flag = Pgrid.Columns.Add("", "Material"); Pgrid.Columns[Flag].Width = 70;
                    Flag = Pgrid.Columns.Add("", "Equipments"); Pgrid.Columns[Flag].Width = 70;
                    Flag = Pgrid.Columns.Add("", "Others"); Pgrid.Columns[Flag].Width = 70;
                    Flag = Pgrid.Columns.Add("", "Total"); Pgrid.Columns[Flag].Width = 90;
                    Flag = Pgrid.Columns.Add("", "Debit"); Pgrid.Columns[Flag].Width = 90;
                    Flag = Pgrid.Columns.Add("", "Credit"); Pgrid.Columns[Flag].Width = 90;
                }

            }

            /// <summary>
            /// Lists every projectd row and builds a PhaseAll for each reference. Each reference
            /// must parse as an int. The reference is kept in the row Tag for projgridclick.
            /// </summary>
            private void GetProjRep()
            {
                Pgrid.Rows.Clear();
                List<List<string>> Data = DataAccess.ExecQuary("select ref,descx from projectd order by ref", App.DataName);
                for (int d = 1; d < Data.Count; d++)
                {
                    PhaseAll x = new PhaseAll(int.Parse(Data[d][0]));
                    int Flag = Pgrid.Rows.Add();
                    Pgrid.Rows[Flag].DefaultCellStyle.BackColor = Color.LightGreen;
                    Pgrid.Rows[Flag].Tag = Data[d][0];
                    Pgrid.Rows[Flag].Cells[0].Value = Data[d][1];
                    Pgrid.Rows[Flag].Cells[1].Value = x.Qty;
                    Pgrid.Rows[Flag].Cells[2].Value = x.Alabour;
                    Pgrid.Rows[Flag].Cells[3].Value = x.Amaterial;
                    Pgrid.Rows[Flag].Cells[4].Value = x.Aequip;
                    Pgrid.Rows[Flag].Cells[5].Value = x.Aexpense;
                    Pgrid.Rows[Flag].Cells[6].Value = x.Atotal;
                    Pgrid.Rows[Flag].Cells[7].Value = x.SDebit;
                    Pgrid.Rows[Flag].Cells[8].Value = x.CDebit;

                }
            }

            /// <summary>
            /// Opens PhaseRep for the double-clicked report row as a non-modal window sharing this
            /// form's MDI parent. It passes the reference from the row Tag and the project name
            /// from column 0.
            /// </summary>
            private void projgridclick(object sender, EventArgs e)
            {
                if (Pgrid.CurrentRow.Tag != null)
                {
                    PhaseRep x = new BrineNor.Contract.PhaseRep(int.Parse(Pgrid.CurrentRow.Tag.ToString()), Pgrid.CurrentRow.Cells[0].Value.ToString());
                    x.MdiParent = this.MdiParent;
                    x.Show();
                }
            }
            #endregion

            private void Newdb_Click(object sender, EventArgs e)
            {
                ClearDebit();
            }

            /// <summary>
            /// Deletes the loaded project only when confirmed through Wind.Assert() and when
            /// Proj.CheckDelete allows it; otherwise a refusal message is shown in the current
            /// language.
            /// </summary>
            private void DeletePR_Click(object sender, EventArgs e)
            {
                if (ProjRef.Text != "" & Wind.Assert())
                {
                    if (Proj.CheckDelete(ProjRef.Text, ProjId))
                    {
                        Proj.DeleteProj(ProjRef.Text, ProjId);
                        ClearProj();
                    }
                    else
                    {
                        string ss = "Record Can not be deleted";
                        if (App.Lang == 0) ss = "لا يمكن حذف هذا السجل";
                        MessageBox.Show(ss);
                    }
                }

            }

            /// <summary>
            /// Creates a payee of the kind matching Type, flag 5 or 4, with the dialog's Save
            /// button enabled, and fills Dpcode from the first choice.
            /// </summary>
            private void NewP_Click(object sender, EventArgs e)
            {
                this.Cursor = Cursors.WaitCursor;
                int Flag = 5;
                if (Type == "2") Flag = 4;
                newobj N = new DorsaLia.newobj(Flag);
                N.Save.Enabled = true;
                N.ShowDialog();

                if (App.Choices.Count > 0)
                {
                    Dpcode.Text = App.Choices[0].Ref;
                }
                this.Cursor = Cursors.Default;
            }

            /// <summary>
            /// Shows the chosen phase's ecqty in the read-only Qtyx and also proposes it as
            /// Executed, which the user may then change.
            /// </summary>
            private void Cphase_SelectedIndexChanged(object sender, EventArgs e)
            {
                Qtyx.Text = "";
                Executed.Text = "";
                if (Cphase.SelectedItem != null)
                {
                   Item n = (Item)Cphase.SelectedItem;
                   Qtyx.Text = n.Qty;
                   Executed.Text = n.Qty;
                }
            }

            /// <summary>
            /// Each tax, stamp and insurance box, and the currency combo below, recalculates the
            /// statement as it changes; ChkFlag suppresses this during loads and clears.
            /// </summary>
            private void Dstax_TextChanged(object sender, EventArgs e)
            {
                DebitCalc();
            }

            private void Insure_TextChanged(object sender, EventArgs e)
            {
                DebitCalc();
            }

            private void Ddtax_TextChanged(object sender, EventArgs e)
            {
                DebitCalc();
            }

            private void Stamp_TextChanged(object sender, EventArgs e)
            {
                DebitCalc();
            }

            private void Datax_TextChanged(object sender, EventArgs e)
            {
                DebitCalc();
            }

            private void Dcurr_SelectedIndexChanged(object sender, EventArgs e)
            {
                DebitCalc();
            }

            /// <summary>
            /// Requires confirmation and a saved reference, deletes the statement for the current
            /// Type under DebitId, then clears the panel.
            /// </summary>
            private void Deletedb_Click(object sender, EventArgs e)
            {
                if (Wind.Assert() & Reference.Text != "")
                {
                    Business.DeleteDebitCredit(Reference.Text, DebitId, Type, 0);
                    ClearDebit();
                }
            }

            /// <summary>
            /// Disposes the designer container when it exists, then lets Form dispose the controls.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            #region Windows Form Designer generated code

            /// <summary>
            /// Creates and lays out all controls. The four section panels share location (33, 80)
            /// and size 735 by 480 inside Cap, which is what lets RpChose switch them with
            /// BringToFront.
            /// </summary>
            private void InitializeComponent()
            {
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
                this.Cap = new System.Windows.Forms.Panel();
                this.Rp4 = new System.Windows.Forms.Button();
                this.Cls = new System.Windows.Forms.LinkLabel();
                this.Head = new System.Windows.Forms.Label();
                this.Rp3 = new System.Windows.Forms.Button();
                this.Rp2 = new System.Windows.Forms.Button();
                this.Rp1 = new System.Windows.Forms.Button();
                this.Rpanel1 = new System.Windows.Forms.Panel();
                this.SearchPr = new System.Windows.Forms.Button();
                this.checkBox1 = new System.Windows.Forms.CheckBox();
                this.Edate = new System.Windows.Forms.Button();
                this.Sdate = new System.Windows.Forms.Button();
                this.PrintPR = new System.Windows.Forms.Button();
                this.DeletePR = new System.Windows.Forms.Button();
                this.NewPR = new System.Windows.Forms.Button();
                this.SavePR = new System.Windows.Forms.Button();
                this.Pnew = new System.Windows.Forms.Button();
                this.label1 = new System.Windows.Forms.Label();
                this.Psearch = new System.Windows.Forms.Button();
                this.Pdescription = new System.Windows.Forms.TextBox();
                this.Pcode = new System.Windows.Forms.TextBox();
                this.panel3 = new System.Windows.Forms.Panel();
                this.label38 = new System.Windows.Forms.Label();
                this.Rate = new System.Windows.Forms.TextBox();
                this.Curr = new System.Windows.Forms.ComboBox();
                this.Unit = new System.Windows.Forms.TextBox();
                this.label31 = new System.Windows.Forms.Label();
                this.label34 = new System.Windows.Forms.Label();
                this.Qty = new System.Windows.Forms.TextBox();
                this.label33 = new System.Windows.Forms.Label();
                this.Total = new System.Windows.Forms.TextBox();
                this.Price = new System.Windows.Forms.TextBox();
                this.label32 = new System.Windows.Forms.Label();
                this.label4 = new System.Windows.Forms.Label();
                this.ProjRef = new System.Windows.Forms.TextBox();
                this.label35 = new System.Windows.Forms.Label();
                this.Description = new System.Windows.Forms.TextBox();
                this.Ctype = new System.Windows.Forms.ComboBox();
                this.label24 = new System.Windows.Forms.Label();
                this.label17 = new System.Windows.Forms.Label();
                this.label37 = new System.Windows.Forms.Label();
                this.button2 = new System.Windows.Forms.Button();
                this.Treep = new System.Windows.Forms.Panel();
                this.label44 = new System.Windows.Forms.Label();
                this.Tdel = new System.Windows.Forms.Button();
                this.Tnew = new System.Windows.Forms.Button();
                this.Tree1 = new System.Windows.Forms.TreeView();
                this.Rpanel3 = new System.Windows.Forms.Panel();
                this.label27 = new System.Windows.Forms.Label();
                this.label28 = new System.Windows.Forms.Label();
                this.Stamp = new System.Windows.Forms.TextBox();
                this.Insure = new System.Windows.Forms.TextBox();
                this.label29 = new System.Windows.Forms.Label();
                this.Amount = new System.Windows.Forms.TextBox();
                this.label30 = new System.Windows.Forms.Label();
                this.label36 = new System.Windows.Forms.Label();
                this.Dstotal = new System.Windows.Forms.TextBox();
                this.Drate = new System.Windows.Forms.TextBox();
                this.Dcurr = new System.Windows.Forms.ComboBox();
                this.label39 = new System.Windows.Forms.Label();
                this.label40 = new System.Windows.Forms.Label();
                this.Datax = new System.Windows.Forms.TextBox();
                this.label41 = new System.Windows.Forms.Label();
                this.Ddtax = new System.Windows.Forms.TextBox();
                this.Dstax = new System.Windows.Forms.TextBox();
                this.Ddate = new System.Windows.Forms.Button();
                this.Reference = new System.Windows.Forms.Label();
                this.Searchdb = new System.Windows.Forms.Button();
                this.Deletedb = new System.Windows.Forms.Button();
                this.Newdb = new System.Windows.Forms.Button();
                this.Printdb = new System.Windows.Forms.Button();
                this.Savedb = new System.Windows.Forms.Button();
                this.label23 = new System.Windows.Forms.Label();
                this.Grid1 = new System.Windows.Forms.DataGridView();
                this.Type2 = new System.Windows.Forms.Button();
                this.Type1 = new System.Windows.Forms.Button();
                this.panel6 = new System.Windows.Forms.Panel();
                this.Dproj = new System.Windows.Forms.ComboBox();
                this.label42 = new System.Windows.Forms.Label();
                this.SearchP = new System.Windows.Forms.Button();
                this.NewP = new System.Windows.Forms.Button();
                this.Dpdescription = new System.Windows.Forms.TextBox();
                this.Dpcode = new System.Windows.Forms.TextBox();
                this.label25 = new System.Windows.Forms.Label();
                this.label26 = new System.Windows.Forms.Label();
                this.Rpanel4 = new System.Windows.Forms.Panel();
                this.label43 = new System.Windows.Forms.Label();
                this.Pgrid = new System.Windows.Forms.DataGridView();
                this.Rpanel2 = new System.Windows.Forms.Panel();
                this.Gtotal = new System.Windows.Forms.Label();
                this.DeleteWO = new System.Windows.Forms.Button();
                this.PrintWO = new System.Windows.Forms.Button();
                this.label22 = new System.Windows.Forms.Label();
                this.NewWO = new System.Windows.Forms.Button();
                this.SearchWO = new System.Windows.Forms.Button();
                this.SaveWO = new System.Windows.Forms.Button();
                this.Basic = new System.Windows.Forms.Panel();
                this.Endate = new System.Windows.Forms.Button();
                this.Wedate = new System.Windows.Forms.Button();
                this.Wsdate = new System.Windows.Forms.Button();
                this.label7 = new System.Windows.Forms.Label();
                this.Wrate = new System.Windows.Forms.TextBox();
                this.Wcurr = new System.Windows.Forms.ComboBox();
                this.label12 = new System.Windows.Forms.Label();
                this.WorkRef = new System.Windows.Forms.TextBox();
                this.label2 = new System.Windows.Forms.Label();
                this.label5 = new System.Windows.Forms.Label();
                this.label111 = new System.Windows.Forms.Label();
                this.panel1 = new System.Windows.Forms.Panel();
                this.lll = new System.Windows.Forms.Label();
                this.Executed = new System.Windows.Forms.TextBox();
                this.label11 = new System.Windows.Forms.Label();
                this.Qtyx = new System.Windows.Forms.TextBox();
                this.Wpnew = new System.Windows.Forms.Button();
                this.Wpsearch = new System.Windows.Forms.Button();
                this.Cphase = new System.Windows.Forms.ComboBox();
                this.Wpdescription = new System.Windows.Forms.TextBox();
                this.label6 = new System.Windows.Forms.Label();
                this.label8 = new System.Windows.Forms.Label();
                this.Cproj = new System.Windows.Forms.ComboBox();
                this.Wpcode = new System.Windows.Forms.TextBox();
                this.label19 = new System.Windows.Forms.Label();
                this.label18 = new System.Windows.Forms.Label();
                this.Work = new System.Windows.Forms.TextBox();
                this.label21 = new System.Windows.Forms.Label();
                this.panel5 = new System.Windows.Forms.Panel();
                this.label20 = new System.Windows.Forms.Label();
                this.Follow = new System.Windows.Forms.TextBox();
                this.label16 = new System.Windows.Forms.Label();
                this.Net = new System.Windows.Forms.TextBox();
                this.label15 = new System.Windows.Forms.Label();
                this.Dtax = new System.Windows.Forms.TextBox();
                this.label14 = new System.Windows.Forms.Label();
                this.Stax = new System.Windows.Forms.TextBox();
                this.label13 = new System.Windows.Forms.Label();
                this.Wtotal = new System.Windows.Forms.TextBox();
                this.label10 = new System.Windows.Forms.Label();
                this.Material = new System.Windows.Forms.TextBox();
                this.label9 = new System.Windows.Forms.Label();
                this.Expense = new System.Windows.Forms.TextBox();
                this.xx = new System.Windows.Forms.Label();
                this.Equipment = new System.Windows.Forms.TextBox();
                this.label3 = new System.Windows.Forms.Label();
                this.Labour = new System.Windows.Forms.TextBox();
                this.Cap.SuspendLayout();
                this.Rpanel1.SuspendLayout();
                this.panel3.SuspendLayout();
                this.Treep.SuspendLayout();
                this.Rpanel3.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
                this.panel6.SuspendLayout();
                this.Rpanel4.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.Pgrid)).BeginInit();
                this.Rpanel2.SuspendLayout();
                this.Basic.SuspendLayout();
                this.panel1.SuspendLayout();
                this.panel5.SuspendLayout();
                this.SuspendLayout();
                // 
                // Cap
                // 
                this.Cap.BackColor = System.Drawing.Color.DimGray;
                this.Cap.Controls.Add(this.Rp4);
                this.Cap.Controls.Add(this.Cls);
                this.Cap.Controls.Add(this.Head);
                this.Cap.Controls.Add(this.Rp3);
                this.Cap.Controls.Add(this.Rp2);
                this.Cap.Controls.Add(this.Rp1);
                this.Cap.Controls.Add(this.Rpanel3);
                this.Cap.Controls.Add(this.Rpanel4);
                this.Cap.Controls.Add(this.Rpanel2);
                this.Cap.Controls.Add(this.Rpanel1);
                this.Cap.Location = new System.Drawing.Point(0, 0);
                this.Cap.Name = "Cap";
                this.Cap.Size = new System.Drawing.Size(800, 600);
                this.Cap.TabIndex = 0;
                // 
                // Rp4
                // 
                this.Rp4.BackColor = System.Drawing.Color.Silver;
                this.Rp4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Rp4.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
                this.Rp4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
                this.Rp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Rp4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Rp4.ForeColor = System.Drawing.Color.White;
                this.Rp4.Location = new System.Drawing.Point(458, 34);
                this.Rp4.Name = "Rp4";
                this.Rp4.Size = new System.Drawing.Size(140, 46);
                this.Rp4.TabIndex = 371;
                this.Rp4.Tag = "تقرير";
                this.Rp4.Text = "Report";
                this.Rp4.UseVisualStyleBackColor = false;
                // 
                // Cls
                // 
                this.Cls.BackColor = System.Drawing.Color.Transparent;
                this.Cls.LinkColor = System.Drawing.Color.White;
                this.Cls.Location = new System.Drawing.Point(773, 3);
                this.Cls.Name = "Cls";
                this.Cls.Size = new System.Drawing.Size(23, 21);
                this.Cls.TabIndex = 367;
                this.Cls.TabStop = true;
                this.Cls.Text = "x";
                this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // Head
                // 
                this.Head.BackColor = System.Drawing.Color.Transparent;
                this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Head.ForeColor = System.Drawing.Color.White;
                this.Head.Location = new System.Drawing.Point(313, 5);
                this.Head.Name = "Head";
                this.Head.Size = new System.Drawing.Size(168, 20);
                this.Head.TabIndex = 366;
                this.Head.Tag = "المقاولات";
                this.Head.Text = "Contracting";
                this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // Rp3
                // 
                this.Rp3.BackColor = System.Drawing.Color.Silver;
                this.Rp3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Rp3.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
                this.Rp3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
                this.Rp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Rp3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Rp3.ForeColor = System.Drawing.Color.White;
                this.Rp3.Location = new System.Drawing.Point(317, 34);
                this.Rp3.Name = "Rp3";
                this.Rp3.Size = new System.Drawing.Size(140, 46);
                this.Rp3.TabIndex = 365;
                this.Rp3.Tag = "المستخلصات";
                this.Rp3.Text = "Debits & Credits";
                this.Rp3.UseVisualStyleBackColor = false;
                // 
                // Rp2
                // 
                this.Rp2.BackColor = System.Drawing.Color.Silver;
                this.Rp2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.Rp2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
                this.Rp2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
                this.Rp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Rp2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Rp2.ForeColor = System.Drawing.Color.White;
                this.Rp2.Location = new System.Drawing.Point(176, 34);
                this.Rp2.Name = "Rp2";
                this.Rp2.Size = new System.Drawing.Size(140, 46);
                this.Rp2.TabIndex = 364;
                this.Rp2.Tag = "أوامر الشغل";
                this.Rp2.Text = "Work Orders";
                this.Rp2.UseVisualStyleBackColor = false;
                // 
                // Rp1
                // 
                this.Rp1.BackColor = System.Drawing.Color.Black;
                this.Rp1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Rp1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
                this.Rp1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
                this.Rp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Rp1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Rp1.ForeColor = System.Drawing.Color.White;
                this.Rp1.Location = new System.Drawing.Point(35, 34);
                this.Rp1.Name = "Rp1";
                this.Rp1.Size = new System.Drawing.Size(140, 46);
                this.Rp1.TabIndex = 363;
                this.Rp1.Tag = "المشروعات";
                this.Rp1.Text = "Projects";
                this.Rp1.UseVisualStyleBackColor = false;
                // 
                // Rpanel1
                // 
                this.Rpanel1.Controls.Add(this.SearchPr);
                this.Rpanel1.Controls.Add(this.checkBox1);
                this.Rpanel1.Controls.Add(this.Edate);
                this.Rpanel1.Controls.Add(this.Sdate);
                this.Rpanel1.Controls.Add(this.PrintPR);
                this.Rpanel1.Controls.Add(this.DeletePR);
                this.Rpanel1.Controls.Add(this.NewPR);
                this.Rpanel1.Controls.Add(this.SavePR);
                this.Rpanel1.Controls.Add(this.Pnew);
                this.Rpanel1.Controls.Add(this.label1);
                this.Rpanel1.Controls.Add(this.Psearch);
                this.Rpanel1.Controls.Add(this.Pdescription);
                this.Rpanel1.Controls.Add(this.Pcode);
                this.Rpanel1.Controls.Add(this.panel3);
                this.Rpanel1.Controls.Add(this.label4);
                this.Rpanel1.Controls.Add(this.ProjRef);
                this.Rpanel1.Controls.Add(this.label35);
                this.Rpanel1.Controls.Add(this.Description);
                this.Rpanel1.Controls.Add(this.Ctype);
                this.Rpanel1.Controls.Add(this.label24);
                this.Rpanel1.Controls.Add(this.label17);
                this.Rpanel1.Controls.Add(this.label37);
                this.Rpanel1.Controls.Add(this.button2);
                this.Rpanel1.Controls.Add(this.Treep);
                this.Rpanel1.Location = new System.Drawing.Point(33, 80);
                this.Rpanel1.Name = "Rpanel1";
                this.Rpanel1.Size = new System.Drawing.Size(735, 480);
                this.Rpanel1.TabIndex = 368;
                // 
                // SearchPr
                // 
                this.SearchPr.BackColor = System.Drawing.Color.Lavender;
                this.SearchPr.FlatAppearance.BorderColor = System.Drawing.Color.White;
                this.SearchPr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.SearchPr.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.SearchPr.ForeColor = System.Drawing.Color.Blue;
                this.SearchPr.Location = new System.Drawing.Point(334, 423);
                this.SearchPr.Name = "SearchPr";
                this.SearchPr.Size = new System.Drawing.Size(83, 46);
                this.SearchPr.TabIndex = 497;
                this.SearchPr.Tag = "بحث";
                this.SearchPr.Text = "Search";
                this.SearchPr.UseVisualStyleBackColor = false;
                this.SearchPr.Click += new System.EventHandler(this.SearchPr_Click);
                // 
                // checkBox1
                // 
                this.checkBox1.Location = new System.Drawing.Point(255, 18);
                this.checkBox1.Name = "checkBox1";
                this.checkBox1.Size = new System.Drawing.Size(96, 21);
                this.checkBox1.TabIndex = 496;
                this.checkBox1.Tag = "إنتهي";
                this.checkBox1.Text = "Finished";
                this.checkBox1.UseVisualStyleBackColor = true;
                // 
                // Edate
                // 
                this.Edate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Edate.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
                this.Edate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Edate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Edate.ForeColor = System.Drawing.Color.White;
                this.Edate.Location = new System.Drawing.Point(108, 158);
                this.Edate.Name = "Edate";
                this.Edate.Size = new System.Drawing.Size(118, 26);
                this.Edate.TabIndex = 495;
                this.Edate.Tag = "";
                this.Edate.UseVisualStyleBackColor = true;
                // 
                // Sdate
                // 
                this.Sdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Sdate.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
                this.Sdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Sdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Sdate.ForeColor = System.Drawing.Color.White;
                this.Sdate.Location = new System.Drawing.Point(108, 128);
                this.Sdate.Name = "Sdate";
                this.Sdate.Size = new System.Drawing.Size(118, 26);
                this.Sdate.TabIndex = 494;
                this.Sdate.Tag = "";
                this.Sdate.UseVisualStyleBackColor = true;
                // 
                // PrintPR
                // 
                this.PrintPR.BackColor = System.Drawing.Color.Lavender;
                this.PrintPR.FlatAppearance.BorderColor = System.Drawing.Color.White;
                this.PrintPR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.PrintPR.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.PrintPR.ForeColor = System.Drawing.Color.Blue;
                this.PrintPR.Location = new System.Drawing.Point(508, 423);
                this.PrintPR.Name = "PrintPR";
                this.PrintPR.Size = new System.Drawing.Size(83, 46);
                this.PrintPR.TabIndex = 493;
                this.PrintPR.Tag = "طباعة";
                this.PrintPR.Text = "Print";
                this.PrintPR.UseVisualStyleBackColor = false;
                // 
                // DeletePR
                // 
                this.DeletePR.BackColor = System.Drawing.Color.Lavender;
                this.DeletePR.FlatAppearance.BorderColor = System.Drawing.Color.White;
                this.DeletePR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.DeletePR.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.DeletePR.ForeColor = System.Drawing.Color.Blue;
                this.DeletePR.Location = new System.Drawing.Point(421, 423);
                this.DeletePR.Name = "DeletePR";
                this.DeletePR.Size = new System.Drawing.Size(83, 46);
                this.DeletePR.TabIndex = 492;
                this.DeletePR.Tag = "حذف";
                this.DeletePR.Text = "Delete";
                this.DeletePR.UseVisualStyleBackColor = false;
                this.DeletePR.Click += new System.EventHandler(this.DeletePR_Click);
                // 
                // NewPR
                // 
                this.NewPR.BackColor = System.Drawing.Color.Lavender;
                this.NewPR.FlatAppearance.BorderColor = System.Drawing.Color.White;
                this.NewPR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.NewPR.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.NewPR.ForeColor = System.Drawing.Color.Blue;
                this.NewPR.Location = new System.Drawing.Point(160, 423);
                this.NewPR.Name = "NewPR";
                this.NewPR.Size = new System.Drawing.Size(83, 46);
                this.NewPR.TabIndex = 490;
                this.NewPR.Tag = "جديد";
                this.NewPR.Text = "New";
                this.NewPR.UseVisualStyleBackColor = false;
                this.NewPR.Click += new System.EventHandler(this.NewPR_Click);
                // 
                // SavePR
                // 
                this.SavePR.BackColor = System.Drawing.Color.Lavender;
                this.SavePR.FlatAppearance.BorderColor = System.Drawing.Color.White;
                this.SavePR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.SavePR.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.SavePR.ForeColor = System.Drawing.Color.Blue;
                this.SavePR.Location = new System.Drawing.Point(247, 423);
                this.SavePR.Name = "SavePR";
                this.SavePR.Size = new System.Drawing.Size(83, 46);
                this.SavePR.TabIndex = 491;
                this.SavePR.Tag = "حفظ";
                this.SavePR.Text = "Save";
                this.SavePR.UseVisualStyleBackColor = false;
                this.SavePR.Click += new System.EventHandler(this.SavePR_Click);
                // 
                // Pnew
                // 
                this.Pnew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Pnew.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
                this.Pnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Pnew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Pnew.ForeColor = System.Drawing.Color.White;
                this.Pnew.Location = new System.Drawing.Point(282, 196);
                this.Pnew.Name = "Pnew";
                this.Pnew.Size = new System.Drawing.Size(69, 40);
                this.Pnew.TabIndex = 489;
                this.Pnew.Tag = "جديد";
                this.Pnew.Text = "New";
                this.Pnew.UseVisualStyleBackColor = true;
                this.Pnew.Click += new System.EventHandler(this.Pnew_Click);
                // 
                // label1
                // 
                this.label1.BackColor = System.Drawing.Color.Transparent;
                this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label1.ForeColor = System.Drawing.Color.White;
                this.label1.Location = new System.Drawing.Point(5, 132);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(96, 16);
                this.label1.TabIndex = 480;
                this.label1.Tag = "تاريخ بداية";
                this.label1.Text = "Start Date";
                // 
                // Psearch
                // 
                this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
                this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Psearch.ForeColor = System.Drawing.Color.White;
                this.Psearch.Location = new System.Drawing.Point(208, 196);
                this.Psearch.Name = "Psearch";
                this.Psearch.Size = new System.Drawing.Size(69, 40);
                this.Psearch.TabIndex = 488;
                this.Psearch.Tag = "بحث";
                this.Psearch.Text = "Search";
                this.Psearch.UseVisualStyleBackColor = true;
                this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
                // 
                // Pdescription
                // 
                this.Pdescription.Location = new System.Drawing.Point(107, 239);
                this.Pdescription.Name = "Pdescription";
                this.Pdescription.Size = new System.Drawing.Size(243, 20);
                this.Pdescription.TabIndex = 487;
                // 
                // Pcode
                // 
                this.Pcode.Location = new System.Drawing.Point(107, 215);
                this.Pcode.Name = "Pcode";
                this.Pcode.Size = new System.Drawing.Size(96, 20);
                this.Pcode.TabIndex = 486;
                this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
                // 
                // panel3
                // 
                this.panel3.BackColor = System.Drawing.Color.DarkGray;
                this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.panel3.Controls.Add(this.label38);
                this.panel3.Controls.Add(this.Rate);
                this.panel3.Controls.Add(this.Curr);
                this.panel3.Controls.Add(this.Unit);
                this.panel3.Controls.Add(this.label31);
                this.panel3.Controls.Add(this.label34);
                this.panel3.Controls.Add(this.Qty);
                this.panel3.Controls.Add(this.label33);
                this.panel3.Controls.Add(this.Total);
                this.panel3.Controls.Add(this.Price);
                this.panel3.Controls.Add(this.label32);
                this.panel3.Location = new System.Drawing.Point(2, 270);
                this.panel3.Name = "panel3";
                this.panel3.Size = new System.Drawing.Size(354, 143);
                this.panel3.TabIndex = 484;
                // 
                // label38
                // 
                this.label38.BackColor = System.Drawing.Color.Transparent;
                this.label38.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label38.ForeColor = System.Drawing.Color.White;
                this.label38.Location = new System.Drawing.Point(4, 111);
                this.label38.Name = "label38";
                this.label38.Size = new System.Drawing.Size(105, 16);
                this.label38.TabIndex = 456;
                this.label38.Tag = "العملة";
                this.label38.Text = "Currency";
                // 
                // Rate
                // 
                this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.Rate.Location = new System.Drawing.Point(306, 110);
                this.Rate.Name = "Rate";
                this.Rate.Size = new System.Drawing.Size(38, 20);
                this.Rate.TabIndex = 455;
                this.Rate.Text = "1";
                // 
                // Curr
                // 
                this.Curr.BackColor = System.Drawing.Color.AliceBlue;
                this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Curr.FormattingEnabled = true;
                this.Curr.Location = new System.Drawing.Point(226, 110);
                this.Curr.Name = "Curr";
                this.Curr.Size = new System.Drawing.Size(73, 21);
                this.Curr.TabIndex = 454;
                // 
                // Unit
                // 
                this.Unit.Location = new System.Drawing.Point(86, 8);
                this.Unit.Name = "Unit";
                this.Unit.Size = new System.Drawing.Size(260, 20);
                this.Unit.TabIndex = 439;
                // 
                // label31
                // 
                this.label31.BackColor = System.Drawing.Color.Transparent;
                this.label31.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label31.ForeColor = System.Drawing.Color.White;
                this.label31.Location = new System.Drawing.Point(4, 89);
                this.label31.Name = "label31";
                this.label31.Size = new System.Drawing.Size(105, 16);
                this.label31.TabIndex = 438;
                this.label31.Tag = "إجمالي";
                this.label31.Text = "Total";
                // 
                // label34
                // 
                this.label34.BackColor = System.Drawing.Color.Transparent;
                this.label34.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label34.ForeColor = System.Drawing.Color.White;
                this.label34.Location = new System.Drawing.Point(4, 10);
                this.label34.Name = "label34";
                this.label34.Size = new System.Drawing.Size(78, 16);
                this.label34.TabIndex = 440;
                this.label34.Tag = "الوحدة";
                this.label34.Text = "Unit";
                // 
                // Qty
                // 
                this.Qty.Location = new System.Drawing.Point(226, 38);
                this.Qty.Name = "Qty";
                this.Qty.Size = new System.Drawing.Size(117, 20);
                this.Qty.TabIndex = 433;
                // 
                // label33
                // 
                this.label33.BackColor = System.Drawing.Color.Transparent;
                this.label33.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label33.ForeColor = System.Drawing.Color.White;
                this.label33.Location = new System.Drawing.Point(4, 38);
                this.label33.Name = "label33";
                this.label33.Size = new System.Drawing.Size(105, 16);
                this.label33.TabIndex = 434;
                this.label33.Tag = "كمية";
                this.label33.Text = "Qty";
                // 
                // Total
                // 
                this.Total.Location = new System.Drawing.Point(226, 85);
                this.Total.Name = "Total";
                this.Total.Size = new System.Drawing.Size(117, 20);
                this.Total.TabIndex = 437;
                // 
                // Price
                // 
                this.Price.Location = new System.Drawing.Point(226, 62);
                this.Price.Name = "Price";
                this.Price.Size = new System.Drawing.Size(117, 20);
                this.Price.TabIndex = 435;
                // 
                // label32
                // 
                this.label32.BackColor = System.Drawing.Color.Transparent;
                this.label32.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label32.ForeColor = System.Drawing.Color.White;
                this.label32.Location = new System.Drawing.Point(4, 65);
                this.label32.Name = "label32";
                this.label32.Size = new System.Drawing.Size(105, 16);
                this.label32.TabIndex = 436;
                this.label32.Tag = "سعر الوحدة";
                this.label32.Text = "Unit Price";
                // 
                // label4
                // 
                this.label4.BackColor = System.Drawing.Color.Transparent;
                this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label4.ForeColor = System.Drawing.Color.White;
                this.label4.Location = new System.Drawing.Point(5, 77);
                this.label4.Name = "label4";
                this.label4.Size = new System.Drawing.Size(96, 16);
                this.label4.TabIndex = 476;
                this.label4.Tag = "وصف";
                this.label4.Text = "Description";
                // 
                // ProjRef
                // 
                this.ProjRef.Location = new System.Drawing.Point(107, 21);
                this.ProjRef.Name = "ProjRef";
                this.ProjRef.Size = new System.Drawing.Size(96, 20);
                this.ProjRef.TabIndex = 475;
                // 
                // label35
                // 
                this.label35.BackColor = System.Drawing.Color.Transparent;
                this.label35.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label35.ForeColor = System.Drawing.Color.White;
                this.label35.Location = new System.Drawing.Point(6, 163);
                this.label35.Name = "label35";
                this.label35.Size = new System.Drawing.Size(96, 16);
                this.label35.TabIndex = 483;
                this.label35.Tag = "تاريخ إنتهاء";
                this.label35.Text = "End Date";
                // 
                // Description
                // 
                this.Description.Location = new System.Drawing.Point(107, 76);
                this.Description.Multiline = true;
                this.Description.Name = "Description";
                this.Description.Size = new System.Drawing.Size(244, 41);
                this.Description.TabIndex = 473;
                // 
                // Ctype
                // 
                this.Ctype.BackColor = System.Drawing.Color.AliceBlue;
                this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Ctype.FormattingEnabled = true;
                this.Ctype.Location = new System.Drawing.Point(107, 47);
                this.Ctype.Name = "Ctype";
                this.Ctype.Size = new System.Drawing.Size(125, 21);
                this.Ctype.TabIndex = 478;
                // 
                // label24
                // 
                this.label24.BackColor = System.Drawing.Color.Transparent;
                this.label24.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label24.ForeColor = System.Drawing.Color.White;
                this.label24.Location = new System.Drawing.Point(5, 48);
                this.label24.Name = "label24";
                this.label24.Size = new System.Drawing.Size(96, 16);
                this.label24.TabIndex = 477;
                this.label24.Tag = "النوع";
                this.label24.Text = "Type";
                // 
                // label17
                // 
                this.label17.BackColor = System.Drawing.Color.Transparent;
                this.label17.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label17.ForeColor = System.Drawing.Color.White;
                this.label17.Location = new System.Drawing.Point(5, 23);
                this.label17.Name = "label17";
                this.label17.Size = new System.Drawing.Size(96, 16);
                this.label17.TabIndex = 474;
                this.label17.Tag = "رقم";
                this.label17.Text = "Reference";
                // 
                // label37
                // 
                this.label37.BackColor = System.Drawing.Color.Transparent;
                this.label37.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label37.ForeColor = System.Drawing.Color.White;
                this.label37.Location = new System.Drawing.Point(5, 215);
                this.label37.Name = "label37";
                this.label37.Size = new System.Drawing.Size(96, 20);
                this.label37.TabIndex = 485;
                this.label37.Tag = "العميل";
                this.label37.Text = "Client";
                // 
                // button2
                // 
                this.button2.BackColor = System.Drawing.Color.Lavender;
                this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Green;
                this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.button2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.button2.ForeColor = System.Drawing.Color.Blue;
                this.button2.Location = new System.Drawing.Point(235, 48);
                this.button2.Name = "button2";
                this.button2.Size = new System.Drawing.Size(23, 20);
                this.button2.TabIndex = 479;
                this.button2.Text = "+";
                this.button2.UseVisualStyleBackColor = false;
                this.button2.Click += new System.EventHandler(this.button2_Click);
                // 
                // Treep
                // 
                this.Treep.BackColor = System.Drawing.Color.Gray;
                this.Treep.Controls.Add(this.label44);
                this.Treep.Controls.Add(this.Tdel);
                this.Treep.Controls.Add(this.Tnew);
                this.Treep.Controls.Add(this.Tree1);
                this.Treep.Location = new System.Drawing.Point(356, 20);
                this.Treep.Name = "Treep";
                this.Treep.Size = new System.Drawing.Size(378, 393);
                this.Treep.TabIndex = 472;
                // 
                // label44
                // 
                this.label44.BackColor = System.Drawing.Color.Transparent;
                this.label44.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label44.ForeColor = System.Drawing.Color.White;
                this.label44.Location = new System.Drawing.Point(12, 369);
                this.label44.Name = "label44";
                this.label44.Size = new System.Drawing.Size(282, 16);
                this.label44.TabIndex = 441;
                this.label44.Tag = "أنقر مزدوجا لتحديد الكمية والسعر";
                this.label44.Text = "Double Click To Enter Qty and Price";
                // 
                // Tdel
                // 
                this.Tdel.BackColor = System.Drawing.Color.Lavender;
                this.Tdel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Tdel.FlatAppearance.BorderColor = System.Drawing.Color.Green;
                this.Tdel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Tdel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Tdel.ForeColor = System.Drawing.Color.Black;
                this.Tdel.Location = new System.Drawing.Point(299, 340);
                this.Tdel.Name = "Tdel";
                this.Tdel.Size = new System.Drawing.Size(70, 46);
                this.Tdel.TabIndex = 393;
                this.Tdel.Tag = "حذف";
                this.Tdel.Text = "Delete";
                this.Tdel.UseVisualStyleBackColor = false;
                this.Tdel.Click += new System.EventHandler(this.Tdel_Click);
                // 
                // Tnew
                // 
                this.Tnew.BackColor = System.Drawing.Color.Lavender;
                this.Tnew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Tnew.FlatAppearance.BorderColor = System.Drawing.Color.Green;
                this.Tnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Tnew.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Tnew.ForeColor = System.Drawing.Color.Black;
                this.Tnew.Location = new System.Drawing.Point(299, 293);
                this.Tnew.Name = "Tnew";
                this.Tnew.Size = new System.Drawing.Size(70, 46);
                this.Tnew.TabIndex = 392;
                this.Tnew.Tag = "جديد";
                this.Tnew.Text = "New";
                this.Tnew.UseVisualStyleBackColor = false;
                this.Tnew.Click += new System.EventHandler(this.Tnew_Click);
                // 
                // Tree1
                // 
                this.Tree1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Tree1.ForeColor = System.Drawing.Color.Black;
                this.Tree1.HideSelection = false;
                this.Tree1.Location = new System.Drawing.Point(6, -7);
                this.Tree1.Name = "Tree1";
                this.Tree1.Size = new System.Drawing.Size(367, 396);
                this.Tree1.TabIndex = 391;
                // 
                // Rpanel3
                // 
                this.Rpanel3.Controls.Add(this.label27);
                this.Rpanel3.Controls.Add(this.label28);
                this.Rpanel3.Controls.Add(this.Stamp);
                this.Rpanel3.Controls.Add(this.Insure);
                this.Rpanel3.Controls.Add(this.label29);
                this.Rpanel3.Controls.Add(this.Amount);
                this.Rpanel3.Controls.Add(this.label30);
                this.Rpanel3.Controls.Add(this.label36);
                this.Rpanel3.Controls.Add(this.Dstotal);
                this.Rpanel3.Controls.Add(this.Drate);
                this.Rpanel3.Controls.Add(this.Dcurr);
                this.Rpanel3.Controls.Add(this.label39);
                this.Rpanel3.Controls.Add(this.label40);
                this.Rpanel3.Controls.Add(this.Datax);
                this.Rpanel3.Controls.Add(this.label41);
                this.Rpanel3.Controls.Add(this.Ddtax);
                this.Rpanel3.Controls.Add(this.Dstax);
                this.Rpanel3.Controls.Add(this.Ddate);
                this.Rpanel3.Controls.Add(this.Reference);
                this.Rpanel3.Controls.Add(this.Searchdb);
                this.Rpanel3.Controls.Add(this.Deletedb);
                this.Rpanel3.Controls.Add(this.Newdb);
                this.Rpanel3.Controls.Add(this.Printdb);
                this.Rpanel3.Controls.Add(this.Savedb);
                this.Rpanel3.Controls.Add(this.label23);
                this.Rpanel3.Controls.Add(this.Grid1);
                this.Rpanel3.Controls.Add(this.Type2);
                this.Rpanel3.Controls.Add(this.Type1);
                this.Rpanel3.Controls.Add(this.panel6);
                this.Rpanel3.Controls.Add(this.label26);
                this.Rpanel3.Location = new System.Drawing.Point(33, 80);
                this.Rpanel3.Name = "Rpanel3";
                this.Rpanel3.Size = new System.Drawing.Size(735, 480);
                this.Rpanel3.TabIndex = 370;
                // 
                // label27
                // 
                this.label27.BackColor = System.Drawing.Color.Transparent;
                this.label27.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label27.ForeColor = System.Drawing.Color.White;
                this.label27.Location = new System.Drawing.Point(266, 394);
                this.label27.Name = "label27";
                this.label27.Size = new System.Drawing.Size(80, 20);
                this.label27.TabIndex = 572;
                this.label27.Tag = "دمغات";
                this.label27.Text = "Duties";
                // 
                // label28
                // 
                this.label28.BackColor = System.Drawing.Color.Transparent;
                this.label28.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label28.ForeColor = System.Drawing.Color.White;
                this.label28.Location = new System.Drawing.Point(9, 394);
                this.label28.Name = "label28";
                this.label28.Size = new System.Drawing.Size(90, 20);
                this.label28.TabIndex = 571;
                this.label28.Tag = "تأمين";
                this.label28.Text = "Insurance";
                // 
                // Stamp
                // 
                this.Stamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.Stamp.Location = new System.Drawing.Point(360, 393);
                this.Stamp.Name = "Stamp";
                this.Stamp.Size = new System.Drawing.Size(109, 20);
                this.Stamp.TabIndex = 570;
                this.Stamp.TextChanged += new System.EventHandler(this.Stamp_TextChanged);
                // 
                // Insure
                // 
                this.Insure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.Insure.Location = new System.Drawing.Point(105, 394);
                this.Insure.Name = "Insure";
                this.Insure.Size = new System.Drawing.Size(109, 20);
                this.Insure.TabIndex = 569;
                this.Insure.TextChanged += new System.EventHandler(this.Insure_TextChanged);
                // 
                // label29
                // 
                this.label29.AutoEllipsis = true;
                this.label29.BackColor = System.Drawing.Color.Transparent;
                this.label29.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label29.ForeColor = System.Drawing.Color.White;
                this.label29.Location = new System.Drawing.Point(9, 341);
                this.label29.Name = "label29";
                this.label29.Size = new System.Drawing.Size(90, 20);
                this.label29.TabIndex = 565;
                this.label29.Tag = "صافي";
                this.label29.Text = "S.Total";
                // 
                // Amount
                // 
                this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.Amount.Location = new System.Drawing.Point(616, 390);
                this.Amount.Name = "Amount";
                this.Amount.Size = new System.Drawing.Size(109, 20);
                this.Amount.TabIndex = 568;
                // 
                // label30
                // 
                this.label30.BackColor = System.Drawing.Color.Transparent;
                this.label30.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label30.ForeColor = System.Drawing.Color.White;
                this.label30.Location = new System.Drawing.Point(520, 391);
                this.label30.Name = "label30";
                this.label30.Size = new System.Drawing.Size(90, 20);
                this.label30.TabIndex = 564;
                this.label30.Tag = "إجمالي";
                this.label30.Text = "Total";
                // 
                // label36
                // 
                this.label36.BackColor = System.Drawing.Color.Transparent;
                this.label36.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label36.ForeColor = System.Drawing.Color.White;
                this.label36.Location = new System.Drawing.Point(266, 337);
                this.label36.Name = "label36";
                this.label36.Size = new System.Drawing.Size(79, 20);
                this.label36.TabIndex = 566;
                this.label36.Tag = "العملة";
                this.label36.Text = "Currency";
                // 
                // Dstotal
                // 
                this.Dstotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.Dstotal.Location = new System.Drawing.Point(105, 340);
                this.Dstotal.Name = "Dstotal";
                this.Dstotal.Size = new System.Drawing.Size(109, 20);
                this.Dstotal.TabIndex = 567;
                // 
                // Drate
                // 
                this.Drate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.Drate.Location = new System.Drawing.Point(475, 336);
                this.Drate.Name = "Drate";
                this.Drate.Size = new System.Drawing.Size(44, 20);
                this.Drate.TabIndex = 563;
                this.Drate.Text = "1";
                // 
                // Dcurr
                // 
                this.Dcurr.BackColor = System.Drawing.Color.LightSteelBlue;
                this.Dcurr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Dcurr.FormattingEnabled = true;
                this.Dcurr.Location = new System.Drawing.Point(360, 336);
                this.Dcurr.Name = "Dcurr";
                this.Dcurr.Size = new System.Drawing.Size(109, 21);
                this.Dcurr.TabIndex = 562;
                this.Dcurr.SelectedIndexChanged += new System.EventHandler(this.Dcurr_SelectedIndexChanged);
                // 
                // label39
                // 
                this.label39.BackColor = System.Drawing.Color.Transparent;
                this.label39.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label39.ForeColor = System.Drawing.Color.White;
                this.label39.Location = new System.Drawing.Point(522, 365);
                this.label39.Name = "label39";
                this.label39.Size = new System.Drawing.Size(79, 20);
                this.label39.TabIndex = 559;
                this.label39.Tag = "ض إضافة";
                this.label39.Text = "A.Tax";
                // 
                // label40
                // 
                this.label40.BackColor = System.Drawing.Color.Transparent;
                this.label40.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label40.ForeColor = System.Drawing.Color.White;
                this.label40.Location = new System.Drawing.Point(266, 367);
                this.label40.Name = "label40";
                this.label40.Size = new System.Drawing.Size(80, 20);
                this.label40.TabIndex = 561;
                this.label40.Tag = "ض خصم";
                this.label40.Text = "D.Tax";
                // 
                // Datax
                // 
                this.Datax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.Datax.Location = new System.Drawing.Point(615, 364);
                this.Datax.Name = "Datax";
                this.Datax.Size = new System.Drawing.Size(109, 20);
                this.Datax.TabIndex = 556;
                this.Datax.TextChanged += new System.EventHandler(this.Datax_TextChanged);
                // 
                // label41
                // 
                this.label41.BackColor = System.Drawing.Color.Transparent;
                this.label41.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label41.ForeColor = System.Drawing.Color.White;
                this.label41.Location = new System.Drawing.Point(9, 367);
                this.label41.Name = "label41";
                this.label41.Size = new System.Drawing.Size(90, 20);
                this.label41.TabIndex = 560;
                this.label41.Tag = "ض مبيعات";
                this.label41.Text = "S.Tax";
                // 
                // Ddtax
                // 
                this.Ddtax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.Ddtax.Location = new System.Drawing.Point(360, 366);
                this.Ddtax.Name = "Ddtax";
                this.Ddtax.Size = new System.Drawing.Size(109, 20);
                this.Ddtax.TabIndex = 558;
                this.Ddtax.TextChanged += new System.EventHandler(this.Ddtax_TextChanged);
                // 
                // Dstax
                // 
                this.Dstax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.Dstax.Location = new System.Drawing.Point(105, 367);
                this.Dstax.Name = "Dstax";
                this.Dstax.Size = new System.Drawing.Size(109, 20);
                this.Dstax.TabIndex = 557;
                this.Dstax.TextChanged += new System.EventHandler(this.Dstax_TextChanged);
                // 
                // Ddate
                // 
                this.Ddate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Ddate.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
                this.Ddate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Ddate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Ddate.ForeColor = System.Drawing.Color.White;
                this.Ddate.Location = new System.Drawing.Point(290, 24);
                this.Ddate.Name = "Ddate";
                this.Ddate.Size = new System.Drawing.Size(108, 26);
                this.Ddate.TabIndex = 555;
                this.Ddate.Tag = "";
                this.Ddate.UseVisualStyleBackColor = true;
                // 
                // Reference
                // 
                this.Reference.BackColor = System.Drawing.Color.White;
                this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.Reference.Location = new System.Drawing.Point(545, 26);
                this.Reference.Name = "Reference";
                this.Reference.Size = new System.Drawing.Size(102, 21);
                this.Reference.TabIndex = 499;
                this.Reference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // Searchdb
                // 
                this.Searchdb.BackColor = System.Drawing.Color.SlateGray;
                this.Searchdb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Searchdb.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                this.Searchdb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Searchdb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Searchdb.ForeColor = System.Drawing.Color.White;
                this.Searchdb.Location = new System.Drawing.Point(556, 425);
                this.Searchdb.Name = "Searchdb";
                this.Searchdb.Size = new System.Drawing.Size(83, 46);
                this.Searchdb.TabIndex = 498;
                this.Searchdb.Tag = "بحث";
                this.Searchdb.Text = "Search";
                this.Searchdb.UseVisualStyleBackColor = false;
                this.Searchdb.Click += new System.EventHandler(this.Searchdb_Click);
                // 
                // Deletedb
                // 
                this.Deletedb.BackColor = System.Drawing.Color.SlateGray;
                this.Deletedb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Deletedb.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                this.Deletedb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Deletedb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Deletedb.ForeColor = System.Drawing.Color.White;
                this.Deletedb.Location = new System.Drawing.Point(642, 425);
                this.Deletedb.Name = "Deletedb";
                this.Deletedb.Size = new System.Drawing.Size(83, 46);
                this.Deletedb.TabIndex = 497;
                this.Deletedb.Tag = "حذف";
                this.Deletedb.Text = "Delete";
                this.Deletedb.UseVisualStyleBackColor = false;
                this.Deletedb.Click += new System.EventHandler(this.Deletedb_Click);
                // 
                // Newdb
                // 
                this.Newdb.BackColor = System.Drawing.Color.SlateGray;
                this.Newdb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Newdb.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                this.Newdb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Newdb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Newdb.ForeColor = System.Drawing.Color.White;
                this.Newdb.Location = new System.Drawing.Point(298, 425);
                this.Newdb.Name = "Newdb";
                this.Newdb.Size = new System.Drawing.Size(83, 46);
                this.Newdb.TabIndex = 496;
                this.Newdb.Tag = "جديد";
                this.Newdb.Text = "New";
                this.Newdb.UseVisualStyleBackColor = false;
                this.Newdb.Click += new System.EventHandler(this.Newdb_Click);
                // 
                // Printdb
                // 
                this.Printdb.BackColor = System.Drawing.Color.SlateGray;
                this.Printdb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Printdb.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                this.Printdb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Printdb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Printdb.ForeColor = System.Drawing.Color.White;
                this.Printdb.Location = new System.Drawing.Point(470, 425);
                this.Printdb.Name = "Printdb";
                this.Printdb.Size = new System.Drawing.Size(83, 46);
                this.Printdb.TabIndex = 495;
                this.Printdb.Tag = "طباعة";
                this.Printdb.Text = "Print";
                this.Printdb.UseVisualStyleBackColor = false;
                // 
                // Savedb
                // 
                this.Savedb.BackColor = System.Drawing.Color.SlateGray;
                this.Savedb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Savedb.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                this.Savedb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Savedb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Savedb.ForeColor = System.Drawing.Color.White;
                this.Savedb.Location = new System.Drawing.Point(384, 425);
                this.Savedb.Name = "Savedb";
                this.Savedb.Size = new System.Drawing.Size(83, 46);
                this.Savedb.TabIndex = 494;
                this.Savedb.Tag = "حغظ";
                this.Savedb.Text = "Save";
                this.Savedb.UseVisualStyleBackColor = false;
                this.Savedb.Click += new System.EventHandler(this.Savedb_Click);
                // 
                // label23
                // 
                this.label23.ForeColor = System.Drawing.Color.White;
                this.label23.Location = new System.Drawing.Point(206, 29);
                this.label23.Name = "label23";
                this.label23.Size = new System.Drawing.Size(75, 16);
                this.label23.TabIndex = 449;
                this.label23.Tag = "تاريخ";
                this.label23.Text = "Date";
                // 
                // Grid1
                // 
                dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
                this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
                this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
                dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
                dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
                dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
                dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
                dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
                this.Grid1.ColumnHeadersHeight = 45;
                dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
                dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
                dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
                dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
                this.Grid1.EnableHeadersVisualStyles = false;
                this.Grid1.Location = new System.Drawing.Point(8, 118);
                this.Grid1.MultiSelect = false;
                this.Grid1.Name = "Grid1";
                this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
                dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
                dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
                dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
                dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
                this.Grid1.RowTemplate.Height = 40;
                this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
                this.Grid1.Size = new System.Drawing.Size(717, 212);
                this.Grid1.TabIndex = 451;
                this.Grid1.Tag = "";
                this.Grid1.Text = "dataGridView1";
                // 
                // Type2
                // 
                this.Type2.BackColor = System.Drawing.Color.DarkGray;
                this.Type2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Type2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
                this.Type2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
                this.Type2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Type2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Type2.ForeColor = System.Drawing.Color.White;
                this.Type2.Location = new System.Drawing.Point(94, 13);
                this.Type2.Name = "Type2";
                this.Type2.Size = new System.Drawing.Size(85, 46);
                this.Type2.TabIndex = 448;
                this.Type2.Tag = "مقاول";
                this.Type2.Text = "Contractor";
                this.Type2.UseVisualStyleBackColor = false;
                // 
                // Type1
                // 
                this.Type1.BackColor = System.Drawing.Color.Black;
                this.Type1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Type1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
                this.Type1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
                this.Type1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Type1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Type1.ForeColor = System.Drawing.Color.White;
                this.Type1.Location = new System.Drawing.Point(7, 13);
                this.Type1.Name = "Type1";
                this.Type1.Size = new System.Drawing.Size(85, 46);
                this.Type1.TabIndex = 447;
                this.Type1.Tag = "عميل";
                this.Type1.Text = "Customer";
                this.Type1.UseVisualStyleBackColor = false;
                // 
                // panel6
                // 
                this.panel6.BackColor = System.Drawing.Color.Black;
                this.panel6.Controls.Add(this.Dproj);
                this.panel6.Controls.Add(this.label42);
                this.panel6.Controls.Add(this.SearchP);
                this.panel6.Controls.Add(this.NewP);
                this.panel6.Controls.Add(this.Dpdescription);
                this.panel6.Controls.Add(this.Dpcode);
                this.panel6.Controls.Add(this.label25);
                this.panel6.Location = new System.Drawing.Point(7, 58);
                this.panel6.Name = "panel6";
                this.panel6.Size = new System.Drawing.Size(715, 54);
                this.panel6.TabIndex = 446;
                // 
                // Dproj
                // 
                this.Dproj.FormattingEnabled = true;
                this.Dproj.Location = new System.Drawing.Point(124, 29);
                this.Dproj.Name = "Dproj";
                this.Dproj.Size = new System.Drawing.Size(398, 21);
                this.Dproj.TabIndex = 199;
                // 
                // label42
                // 
                this.label42.ForeColor = System.Drawing.Color.White;
                this.label42.Location = new System.Drawing.Point(13, 31);
                this.label42.Name = "label42";
                this.label42.Size = new System.Drawing.Size(103, 16);
                this.label42.TabIndex = 198;
                this.label42.Tag = "المشروع";
                this.label42.Text = "Project";
                // 
                // SearchP
                // 
                this.SearchP.BackColor = System.Drawing.Color.DimGray;
                this.SearchP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.SearchP.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                this.SearchP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.SearchP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.SearchP.ForeColor = System.Drawing.Color.White;
                this.SearchP.Location = new System.Drawing.Point(538, 4);
                this.SearchP.Name = "SearchP";
                this.SearchP.Size = new System.Drawing.Size(83, 46);
                this.SearchP.TabIndex = 195;
                this.SearchP.Tag = "بحث";
                this.SearchP.Text = "Search";
                this.SearchP.UseVisualStyleBackColor = false;
                this.SearchP.Click += new System.EventHandler(this.SearchP_Click);
                // 
                // NewP
                // 
                this.NewP.BackColor = System.Drawing.Color.DimGray;
                this.NewP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.NewP.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                this.NewP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.NewP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.NewP.ForeColor = System.Drawing.Color.White;
                this.NewP.Location = new System.Drawing.Point(626, 4);
                this.NewP.Name = "NewP";
                this.NewP.Size = new System.Drawing.Size(83, 46);
                this.NewP.TabIndex = 194;
                this.NewP.Tag = "جديد";
                this.NewP.Text = "New";
                this.NewP.UseVisualStyleBackColor = false;
                this.NewP.Click += new System.EventHandler(this.NewP_Click);
                // 
                // Dpdescription
                // 
                this.Dpdescription.Location = new System.Drawing.Point(202, 6);
                this.Dpdescription.Name = "Dpdescription";
                this.Dpdescription.Size = new System.Drawing.Size(320, 20);
                this.Dpdescription.TabIndex = 3;
                // 
                // Dpcode
                // 
                this.Dpcode.Location = new System.Drawing.Point(68, 6);
                this.Dpcode.Name = "Dpcode";
                this.Dpcode.Size = new System.Drawing.Size(128, 20);
                this.Dpcode.TabIndex = 2;
                this.Dpcode.TextChanged += new System.EventHandler(this.Dpcode_TextChanged);
                // 
                // label25
                // 
                this.label25.ForeColor = System.Drawing.Color.White;
                this.label25.Location = new System.Drawing.Point(9, 8);
                this.label25.Name = "label25";
                this.label25.Size = new System.Drawing.Size(51, 16);
                this.label25.TabIndex = 0;
                this.label25.Tag = "الكود";
                this.label25.Text = "Code";
                // 
                // label26
                // 
                this.label26.BackColor = System.Drawing.Color.Transparent;
                this.label26.ForeColor = System.Drawing.Color.White;
                this.label26.Location = new System.Drawing.Point(450, 29);
                this.label26.Name = "label26";
                this.label26.Size = new System.Drawing.Size(89, 16);
                this.label26.TabIndex = 450;
                this.label26.Tag = "رقم";
                this.label26.Text = "Reference";
                // 
                // Rpanel4
                // 
                this.Rpanel4.Controls.Add(this.label43);
                this.Rpanel4.Controls.Add(this.Pgrid);
                this.Rpanel4.Location = new System.Drawing.Point(33, 80);
                this.Rpanel4.Name = "Rpanel4";
                this.Rpanel4.Size = new System.Drawing.Size(735, 480);
                this.Rpanel4.TabIndex = 372;
                // 
                // label43
                // 
                this.label43.BackColor = System.Drawing.Color.Transparent;
                this.label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label43.ForeColor = System.Drawing.Color.White;
                this.label43.Location = new System.Drawing.Point(188, 451);
                this.label43.Name = "label43";
                this.label43.Size = new System.Drawing.Size(388, 20);
                this.label43.TabIndex = 574;
                this.label43.Tag = "أنقر مزدوجا علي أي صف لإظهار التفاصيلل";
                this.label43.Text = "Double Click Any Row To Display Details";
                this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // Pgrid
                // 
                this.Pgrid.AllowUserToAddRows = false;
                dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
                this.Pgrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
                this.Pgrid.BackgroundColor = System.Drawing.Color.Lavender;
                dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
                dataGridViewCellStyle6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
                dataGridViewCellStyle6.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
                dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
                dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.Pgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
                this.Pgrid.ColumnHeadersHeight = 45;
                dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle7.BackColor = System.Drawing.Color.Lavender;
                dataGridViewCellStyle7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle7.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
                dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
                dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.Pgrid.DefaultCellStyle = dataGridViewCellStyle7;
                this.Pgrid.EnableHeadersVisualStyles = false;
                this.Pgrid.Location = new System.Drawing.Point(17, 13);
                this.Pgrid.MultiSelect = false;
                this.Pgrid.Name = "Pgrid";
                this.Pgrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
                dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle8.BackColor = System.Drawing.Color.LightSlateGray;
                dataGridViewCellStyle8.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle8.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
                dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
                dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.Pgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
                this.Pgrid.RowTemplate.Height = 40;
                this.Pgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
                this.Pgrid.Size = new System.Drawing.Size(708, 433);
                this.Pgrid.TabIndex = 573;
                this.Pgrid.Tag = "";
                this.Pgrid.Text = "dataGridView1";
                // 
                // Rpanel2
                // 
                this.Rpanel2.Controls.Add(this.Gtotal);
                this.Rpanel2.Controls.Add(this.DeleteWO);
                this.Rpanel2.Controls.Add(this.PrintWO);
                this.Rpanel2.Controls.Add(this.label22);
                this.Rpanel2.Controls.Add(this.NewWO);
                this.Rpanel2.Controls.Add(this.SearchWO);
                this.Rpanel2.Controls.Add(this.SaveWO);
                this.Rpanel2.Controls.Add(this.Basic);
                this.Rpanel2.Location = new System.Drawing.Point(33, 80);
                this.Rpanel2.Name = "Rpanel2";
                this.Rpanel2.Size = new System.Drawing.Size(735, 480);
                this.Rpanel2.TabIndex = 369;
                // 
                // Gtotal
                // 
                this.Gtotal.BackColor = System.Drawing.Color.White;
                this.Gtotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.Gtotal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Gtotal.ForeColor = System.Drawing.Color.Black;
                this.Gtotal.Location = new System.Drawing.Point(148, 408);
                this.Gtotal.Name = "Gtotal";
                this.Gtotal.Size = new System.Drawing.Size(80, 21);
                this.Gtotal.TabIndex = 556;
                this.Gtotal.Tag = "";
                // 
                // DeleteWO
                // 
                this.DeleteWO.BackColor = System.Drawing.Color.Transparent;
                this.DeleteWO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.DeleteWO.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
                this.DeleteWO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.DeleteWO.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                this.DeleteWO.ForeColor = System.Drawing.Color.White;
                this.DeleteWO.Location = new System.Drawing.Point(420, 393);
                this.DeleteWO.Name = "DeleteWO";
                this.DeleteWO.Size = new System.Drawing.Size(83, 46);
                this.DeleteWO.TabIndex = 552;
                this.DeleteWO.Tag = "حذف";
                this.DeleteWO.Text = "Delete";
                this.DeleteWO.UseVisualStyleBackColor = false;
                this.DeleteWO.Click += new System.EventHandler(this.DeleteWO_Click);
                // 
                // PrintWO
                // 
                this.PrintWO.BackColor = System.Drawing.Color.Transparent;
                this.PrintWO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.PrintWO.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
                this.PrintWO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.PrintWO.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                this.PrintWO.ForeColor = System.Drawing.Color.White;
                this.PrintWO.Location = new System.Drawing.Point(592, 393);
                this.PrintWO.Name = "PrintWO";
                this.PrintWO.Size = new System.Drawing.Size(83, 46);
                this.PrintWO.TabIndex = 554;
                this.PrintWO.Tag = "طباعة";
                this.PrintWO.Text = "Print";
                this.PrintWO.UseVisualStyleBackColor = false;
                // 
                // label22
                // 
                this.label22.BackColor = System.Drawing.Color.Transparent;
                this.label22.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label22.ForeColor = System.Drawing.Color.White;
                this.label22.Location = new System.Drawing.Point(59, 410);
                this.label22.Name = "label22";
                this.label22.Size = new System.Drawing.Size(80, 16);
                this.label22.TabIndex = 555;
                this.label22.Tag = "إجمالي";
                this.label22.Text = "Total";
                // 
                // NewWO
                // 
                this.NewWO.BackColor = System.Drawing.Color.Transparent;
                this.NewWO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.NewWO.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
                this.NewWO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.NewWO.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                this.NewWO.ForeColor = System.Drawing.Color.White;
                this.NewWO.Location = new System.Drawing.Point(248, 393);
                this.NewWO.Margin = new System.Windows.Forms.Padding(0);
                this.NewWO.Name = "NewWO";
                this.NewWO.Size = new System.Drawing.Size(83, 46);
                this.NewWO.TabIndex = 550;
                this.NewWO.Tag = "جديد";
                this.NewWO.Text = "New";
                this.NewWO.UseVisualStyleBackColor = false;
                this.NewWO.Click += new System.EventHandler(this.NewWO_Click);
                // 
                // SearchWO
                // 
                this.SearchWO.BackColor = System.Drawing.Color.Transparent;
                this.SearchWO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.SearchWO.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
                this.SearchWO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.SearchWO.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                this.SearchWO.ForeColor = System.Drawing.Color.White;
                this.SearchWO.Location = new System.Drawing.Point(506, 393);
                this.SearchWO.Name = "SearchWO";
                this.SearchWO.Size = new System.Drawing.Size(83, 46);
                this.SearchWO.TabIndex = 553;
                this.SearchWO.Tag = "بحث";
                this.SearchWO.Text = "Search";
                this.SearchWO.UseVisualStyleBackColor = false;
                this.SearchWO.Click += new System.EventHandler(this.SearchWO_Click);
                // 
                // SaveWO
                // 
                this.SaveWO.BackColor = System.Drawing.Color.Transparent;
                this.SaveWO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.SaveWO.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
                this.SaveWO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.SaveWO.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                this.SaveWO.ForeColor = System.Drawing.Color.White;
                this.SaveWO.Location = new System.Drawing.Point(334, 393);
                this.SaveWO.Name = "SaveWO";
                this.SaveWO.Size = new System.Drawing.Size(83, 46);
                this.SaveWO.TabIndex = 551;
                this.SaveWO.Tag = "حفظ";
                this.SaveWO.Text = "Save";
                this.SaveWO.UseVisualStyleBackColor = false;
                this.SaveWO.Click += new System.EventHandler(this.SaveWO_Click);
                // 
                // Basic
                // 
                this.Basic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.Basic.Controls.Add(this.Endate);
                this.Basic.Controls.Add(this.Wedate);
                this.Basic.Controls.Add(this.Wsdate);
                this.Basic.Controls.Add(this.label7);
                this.Basic.Controls.Add(this.Wrate);
                this.Basic.Controls.Add(this.Wcurr);
                this.Basic.Controls.Add(this.label12);
                this.Basic.Controls.Add(this.WorkRef);
                this.Basic.Controls.Add(this.label2);
                this.Basic.Controls.Add(this.label5);
                this.Basic.Controls.Add(this.label111);
                this.Basic.Controls.Add(this.panel1);
                this.Basic.Controls.Add(this.label18);
                this.Basic.Controls.Add(this.Work);
                this.Basic.Controls.Add(this.label21);
                this.Basic.Controls.Add(this.panel5);
                this.Basic.Location = new System.Drawing.Point(48, 31);
                this.Basic.Name = "Basic";
                this.Basic.Size = new System.Drawing.Size(628, 348);
                this.Basic.TabIndex = 519;
                // 
                // Endate
                // 
                this.Endate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Endate.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
                this.Endate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Endate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Endate.ForeColor = System.Drawing.Color.White;
                this.Endate.Location = new System.Drawing.Point(327, 12);
                this.Endate.Name = "Endate";
                this.Endate.Size = new System.Drawing.Size(108, 26);
                this.Endate.TabIndex = 555;
                this.Endate.Tag = "";
                this.Endate.UseVisualStyleBackColor = true;
                // 
                // Wedate
                // 
                this.Wedate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Wedate.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
                this.Wedate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Wedate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Wedate.ForeColor = System.Drawing.Color.White;
                this.Wedate.Location = new System.Drawing.Point(326, 93);
                this.Wedate.Name = "Wedate";
                this.Wedate.Size = new System.Drawing.Size(108, 26);
                this.Wedate.TabIndex = 554;
                this.Wedate.Tag = "";
                this.Wedate.UseVisualStyleBackColor = true;
                // 
                // Wsdate
                // 
                this.Wsdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Wsdate.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
                this.Wsdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Wsdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Wsdate.ForeColor = System.Drawing.Color.White;
                this.Wsdate.Location = new System.Drawing.Point(102, 93);
                this.Wsdate.Name = "Wsdate";
                this.Wsdate.Size = new System.Drawing.Size(108, 26);
                this.Wsdate.TabIndex = 553;
                this.Wsdate.Tag = "";
                this.Wsdate.UseVisualStyleBackColor = true;
                // 
                // label7
                // 
                this.label7.BackColor = System.Drawing.Color.Transparent;
                this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label7.ForeColor = System.Drawing.Color.White;
                this.label7.Location = new System.Drawing.Point(239, 126);
                this.label7.Name = "label7";
                this.label7.Size = new System.Drawing.Size(93, 16);
                this.label7.TabIndex = 552;
                this.label7.Tag = "المكافيء";
                this.label7.Text = "Rate";
                // 
                // Wrate
                // 
                this.Wrate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.Wrate.Location = new System.Drawing.Point(338, 125);
                this.Wrate.Name = "Wrate";
                this.Wrate.Size = new System.Drawing.Size(96, 20);
                this.Wrate.TabIndex = 550;
                this.Wrate.Text = "1";
                // 
                // Wcurr
                // 
                this.Wcurr.BackColor = System.Drawing.Color.LightSteelBlue;
                this.Wcurr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Wcurr.FormattingEnabled = true;
                this.Wcurr.Location = new System.Drawing.Point(102, 125);
                this.Wcurr.Name = "Wcurr";
                this.Wcurr.Size = new System.Drawing.Size(108, 21);
                this.Wcurr.TabIndex = 549;
                // 
                // label12
                // 
                this.label12.BackColor = System.Drawing.Color.Transparent;
                this.label12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label12.ForeColor = System.Drawing.Color.White;
                this.label12.Location = new System.Drawing.Point(8, 18);
                this.label12.Name = "label12";
                this.label12.Size = new System.Drawing.Size(87, 16);
                this.label12.TabIndex = 531;
                this.label12.Tag = "رقم";
                this.label12.Text = "Reference";
                // 
                // WorkRef
                // 
                this.WorkRef.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.WorkRef.Location = new System.Drawing.Point(102, 15);
                this.WorkRef.Name = "WorkRef";
                this.WorkRef.Size = new System.Drawing.Size(73, 22);
                this.WorkRef.TabIndex = 532;
                // 
                // label2
                // 
                this.label2.BackColor = System.Drawing.Color.Transparent;
                this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label2.ForeColor = System.Drawing.Color.White;
                this.label2.Location = new System.Drawing.Point(8, 127);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(87, 16);
                this.label2.TabIndex = 551;
                this.label2.Tag = "العملة";
                this.label2.Text = "Curr.";
                // 
                // label5
                // 
                this.label5.BackColor = System.Drawing.Color.Transparent;
                this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label5.ForeColor = System.Drawing.Color.White;
                this.label5.Location = new System.Drawing.Point(8, 96);
                this.label5.Name = "label5";
                this.label5.Size = new System.Drawing.Size(87, 16);
                this.label5.TabIndex = 514;
                this.label5.Tag = "البدء";
                this.label5.Text = "Start Date";
                // 
                // label111
                // 
                this.label111.BackColor = System.Drawing.Color.Transparent;
                this.label111.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label111.ForeColor = System.Drawing.Color.White;
                this.label111.Location = new System.Drawing.Point(239, 99);
                this.label111.Name = "label111";
                this.label111.Size = new System.Drawing.Size(93, 16);
                this.label111.TabIndex = 515;
                this.label111.Tag = "الإنتهاء";
                this.label111.Text = "End Date";
                // 
                // panel1
                // 
                this.panel1.BackColor = System.Drawing.Color.CadetBlue;
                this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.panel1.Controls.Add(this.lll);
                this.panel1.Controls.Add(this.Executed);
                this.panel1.Controls.Add(this.label11);
                this.panel1.Controls.Add(this.Qtyx);
                this.panel1.Controls.Add(this.Wpnew);
                this.panel1.Controls.Add(this.Wpsearch);
                this.panel1.Controls.Add(this.Cphase);
                this.panel1.Controls.Add(this.Wpdescription);
                this.panel1.Controls.Add(this.label6);
                this.panel1.Controls.Add(this.label8);
                this.panel1.Controls.Add(this.Cproj);
                this.panel1.Controls.Add(this.Wpcode);
                this.panel1.Controls.Add(this.label19);
                this.panel1.Location = new System.Drawing.Point(11, 153);
                this.panel1.Name = "panel1";
                this.panel1.Size = new System.Drawing.Size(425, 187);
                this.panel1.TabIndex = 513;
                // 
                // lll
                // 
                this.lll.BackColor = System.Drawing.Color.Transparent;
                this.lll.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lll.ForeColor = System.Drawing.Color.White;
                this.lll.Location = new System.Drawing.Point(258, 96);
                this.lll.Name = "lll";
                this.lll.Size = new System.Drawing.Size(80, 16);
                this.lll.TabIndex = 557;
                this.lll.Tag = "المنفذ";
                this.lll.Text = "Executed";
                // 
                // Executed
                // 
                this.Executed.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Executed.ForeColor = System.Drawing.Color.Black;
                this.Executed.Location = new System.Drawing.Point(339, 94);
                this.Executed.Name = "Executed";
                this.Executed.Size = new System.Drawing.Size(73, 22);
                this.Executed.TabIndex = 558;
                // 
                // label11
                // 
                this.label11.BackColor = System.Drawing.Color.Transparent;
                this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label11.ForeColor = System.Drawing.Color.White;
                this.label11.Location = new System.Drawing.Point(12, 97);
                this.label11.Name = "label11";
                this.label11.Size = new System.Drawing.Size(80, 16);
                this.label11.TabIndex = 555;
                this.label11.Tag = "الكمية";
                this.label11.Text = "Qty";
                // 
                // Qtyx
                // 
                this.Qtyx.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Qtyx.Location = new System.Drawing.Point(105, 94);
                this.Qtyx.Name = "Qtyx";
                this.Qtyx.ReadOnly = true;
                this.Qtyx.Size = new System.Drawing.Size(73, 22);
                this.Qtyx.TabIndex = 556;
                // 
                // Wpnew
                // 
                this.Wpnew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Wpnew.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
                this.Wpnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Wpnew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Wpnew.ForeColor = System.Drawing.Color.White;
                this.Wpnew.Location = new System.Drawing.Point(273, 15);
                this.Wpnew.Name = "Wpnew";
                this.Wpnew.Size = new System.Drawing.Size(78, 42);
                this.Wpnew.TabIndex = 532;
                this.Wpnew.Tag = "جديد";
                this.Wpnew.Text = "New";
                this.Wpnew.UseVisualStyleBackColor = true;
                this.Wpnew.Click += new System.EventHandler(this.Wpnew_Click);
                // 
                // Wpsearch
                // 
                this.Wpsearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Wpsearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
                this.Wpsearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Wpsearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Wpsearch.ForeColor = System.Drawing.Color.White;
                this.Wpsearch.Location = new System.Drawing.Point(189, 15);
                this.Wpsearch.Name = "Wpsearch";
                this.Wpsearch.Size = new System.Drawing.Size(78, 42);
                this.Wpsearch.TabIndex = 531;
                this.Wpsearch.Tag = "بحث";
                this.Wpsearch.Text = "Search";
                this.Wpsearch.UseVisualStyleBackColor = true;
                this.Wpsearch.Click += new System.EventHandler(this.Wpsearch_Click);
                // 
                // Cphase
                // 
                this.Cphase.BackColor = System.Drawing.Color.LightSteelBlue;
                this.Cphase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Cphase.FormattingEnabled = true;
                this.Cphase.Location = new System.Drawing.Point(105, 152);
                this.Cphase.Name = "Cphase";
                this.Cphase.Size = new System.Drawing.Size(306, 21);
                this.Cphase.TabIndex = 509;
                this.Cphase.SelectedIndexChanged += new System.EventHandler(this.Cphase_SelectedIndexChanged);
                // 
                // Wpdescription
                // 
                this.Wpdescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Wpdescription.Location = new System.Drawing.Point(105, 63);
                this.Wpdescription.Name = "Wpdescription";
                this.Wpdescription.Size = new System.Drawing.Size(306, 22);
                this.Wpdescription.TabIndex = 528;
                // 
                // label6
                // 
                this.label6.BackColor = System.Drawing.Color.Transparent;
                this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label6.ForeColor = System.Drawing.Color.White;
                this.label6.Location = new System.Drawing.Point(11, 154);
                this.label6.Name = "label6";
                this.label6.Size = new System.Drawing.Size(87, 16);
                this.label6.TabIndex = 510;
                this.label6.Tag = "المرحلة";
                this.label6.Text = "Phase";
                // 
                // label8
                // 
                this.label8.BackColor = System.Drawing.Color.Transparent;
                this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label8.ForeColor = System.Drawing.Color.White;
                this.label8.Location = new System.Drawing.Point(11, 129);
                this.label8.Name = "label8";
                this.label8.Size = new System.Drawing.Size(87, 16);
                this.label8.TabIndex = 512;
                this.label8.Tag = "المشروع";
                this.label8.Text = "Project";
                // 
                // Cproj
                // 
                this.Cproj.BackColor = System.Drawing.Color.LightSteelBlue;
                this.Cproj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Cproj.FormattingEnabled = true;
                this.Cproj.Location = new System.Drawing.Point(105, 126);
                this.Cproj.Name = "Cproj";
                this.Cproj.Size = new System.Drawing.Size(306, 21);
                this.Cproj.TabIndex = 511;
                this.Cproj.SelectedIndexChanged += new System.EventHandler(this.Cproj_SelectedIndexChanged);
                // 
                // Wpcode
                // 
                this.Wpcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Wpcode.Location = new System.Drawing.Point(105, 37);
                this.Wpcode.Name = "Wpcode";
                this.Wpcode.Size = new System.Drawing.Size(73, 22);
                this.Wpcode.TabIndex = 527;
                this.Wpcode.TextChanged += new System.EventHandler(this.Wpcode_TextChanged);
                // 
                // label19
                // 
                this.label19.BackColor = System.Drawing.Color.Transparent;
                this.label19.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label19.ForeColor = System.Drawing.Color.White;
                this.label19.Location = new System.Drawing.Point(11, 40);
                this.label19.Name = "label19";
                this.label19.Size = new System.Drawing.Size(87, 16);
                this.label19.TabIndex = 526;
                this.label19.Tag = "كود";
                this.label19.Text = "Payee";
                // 
                // label18
                // 
                this.label18.BackColor = System.Drawing.Color.Transparent;
                this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label18.ForeColor = System.Drawing.Color.White;
                this.label18.Location = new System.Drawing.Point(8, 45);
                this.label18.Name = "label18";
                this.label18.Size = new System.Drawing.Size(83, 16);
                this.label18.TabIndex = 508;
                this.label18.Tag = "المطلوب";
                this.label18.Text = "Request";
                // 
                // Work
                // 
                this.Work.Location = new System.Drawing.Point(102, 42);
                this.Work.Multiline = true;
                this.Work.Name = "Work";
                this.Work.Size = new System.Drawing.Size(332, 46);
                this.Work.TabIndex = 507;
                // 
                // label21
                // 
                this.label21.BackColor = System.Drawing.Color.Transparent;
                this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label21.ForeColor = System.Drawing.Color.White;
                this.label21.Location = new System.Drawing.Point(242, 18);
                this.label21.Name = "label21";
                this.label21.Size = new System.Drawing.Size(81, 16);
                this.label21.TabIndex = 505;
                this.label21.Tag = "التاريخ";
                this.label21.Text = "Date";
                // 
                // panel5
                // 
                this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.panel5.Controls.Add(this.label20);
                this.panel5.Controls.Add(this.Follow);
                this.panel5.Controls.Add(this.label16);
                this.panel5.Controls.Add(this.Net);
                this.panel5.Controls.Add(this.label15);
                this.panel5.Controls.Add(this.Dtax);
                this.panel5.Controls.Add(this.label14);
                this.panel5.Controls.Add(this.Stax);
                this.panel5.Controls.Add(this.label13);
                this.panel5.Controls.Add(this.Wtotal);
                this.panel5.Controls.Add(this.label10);
                this.panel5.Controls.Add(this.Material);
                this.panel5.Controls.Add(this.label9);
                this.panel5.Controls.Add(this.Expense);
                this.panel5.Controls.Add(this.xx);
                this.panel5.Controls.Add(this.Equipment);
                this.panel5.Controls.Add(this.label3);
                this.panel5.Controls.Add(this.Labour);
                this.panel5.Location = new System.Drawing.Point(441, 14);
                this.panel5.Name = "panel5";
                this.panel5.Size = new System.Drawing.Size(178, 326);
                this.panel5.TabIndex = 549;
                // 
                // label20
                // 
                this.label20.BackColor = System.Drawing.Color.Transparent;
                this.label20.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label20.ForeColor = System.Drawing.Color.White;
                this.label20.Location = new System.Drawing.Point(11, 152);
                this.label20.Name = "label20";
                this.label20.Size = new System.Drawing.Size(80, 16);
                this.label20.TabIndex = 549;
                this.label20.Tag = "إشراف";
                this.label20.Text = "Follow Up";
                // 
                // Follow
                // 
                this.Follow.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Follow.Location = new System.Drawing.Point(92, 150);
                this.Follow.Name = "Follow";
                this.Follow.Size = new System.Drawing.Size(73, 22);
                this.Follow.TabIndex = 550;
                // 
                // label16
                // 
                this.label16.BackColor = System.Drawing.Color.Transparent;
                this.label16.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label16.ForeColor = System.Drawing.Color.White;
                this.label16.Location = new System.Drawing.Point(11, 261);
                this.label16.Name = "label16";
                this.label16.Size = new System.Drawing.Size(80, 16);
                this.label16.TabIndex = 547;
                this.label16.Tag = "إجمالي";
                this.label16.Text = "Net";
                // 
                // Net
                // 
                this.Net.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Net.Location = new System.Drawing.Point(92, 259);
                this.Net.Name = "Net";
                this.Net.ReadOnly = true;
                this.Net.Size = new System.Drawing.Size(73, 22);
                this.Net.TabIndex = 548;
                // 
                // label15
                // 
                this.label15.BackColor = System.Drawing.Color.Transparent;
                this.label15.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label15.ForeColor = System.Drawing.Color.White;
                this.label15.Location = new System.Drawing.Point(11, 220);
                this.label15.Name = "label15";
                this.label15.Size = new System.Drawing.Size(80, 16);
                this.label15.TabIndex = 545;
                this.label15.Tag = "ض خصم";
                this.label15.Text = "D.Tax";
                // 
                // Dtax
                // 
                this.Dtax.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Dtax.Location = new System.Drawing.Point(92, 218);
                this.Dtax.Name = "Dtax";
                this.Dtax.Size = new System.Drawing.Size(73, 22);
                this.Dtax.TabIndex = 546;
                // 
                // label14
                // 
                this.label14.BackColor = System.Drawing.Color.Transparent;
                this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label14.ForeColor = System.Drawing.Color.White;
                this.label14.Location = new System.Drawing.Point(11, 195);
                this.label14.Name = "label14";
                this.label14.Size = new System.Drawing.Size(80, 16);
                this.label14.TabIndex = 543;
                this.label14.Tag = "ض بيع";
                this.label14.Text = "S.Tax";
                // 
                // Stax
                // 
                this.Stax.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Stax.Location = new System.Drawing.Point(92, 193);
                this.Stax.Name = "Stax";
                this.Stax.Size = new System.Drawing.Size(73, 22);
                this.Stax.TabIndex = 544;
                // 
                // label13
                // 
                this.label13.BackColor = System.Drawing.Color.Transparent;
                this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label13.ForeColor = System.Drawing.Color.White;
                this.label13.Location = new System.Drawing.Point(11, 128);
                this.label13.Name = "label13";
                this.label13.Size = new System.Drawing.Size(80, 16);
                this.label13.TabIndex = 541;
                this.label13.Tag = "مجموع";
                this.label13.Text = "Total";
                // 
                // Wtotal
                // 
                this.Wtotal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Wtotal.Location = new System.Drawing.Point(92, 125);
                this.Wtotal.Name = "Wtotal";
                this.Wtotal.ReadOnly = true;
                this.Wtotal.Size = new System.Drawing.Size(73, 22);
                this.Wtotal.TabIndex = 542;
                // 
                // label10
                // 
                this.label10.BackColor = System.Drawing.Color.Transparent;
                this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label10.ForeColor = System.Drawing.Color.White;
                this.label10.Location = new System.Drawing.Point(11, 92);
                this.label10.Name = "label10";
                this.label10.Size = new System.Drawing.Size(80, 16);
                this.label10.TabIndex = 539;
                this.label10.Tag = "خامات";
                this.label10.Text = "Material";
                // 
                // Material
                // 
                this.Material.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Material.Location = new System.Drawing.Point(92, 90);
                this.Material.Name = "Material";
                this.Material.Size = new System.Drawing.Size(73, 22);
                this.Material.TabIndex = 540;
                // 
                // label9
                // 
                this.label9.BackColor = System.Drawing.Color.Transparent;
                this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label9.ForeColor = System.Drawing.Color.White;
                this.label9.Location = new System.Drawing.Point(11, 67);
                this.label9.Name = "label9";
                this.label9.Size = new System.Drawing.Size(80, 16);
                this.label9.TabIndex = 537;
                this.label9.Tag = "مصروفات";
                this.label9.Text = "Expenses";
                // 
                // Expense
                // 
                this.Expense.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Expense.Location = new System.Drawing.Point(92, 65);
                this.Expense.Name = "Expense";
                this.Expense.Size = new System.Drawing.Size(73, 22);
                this.Expense.TabIndex = 538;
                // 
                // xx
                // 
                this.xx.BackColor = System.Drawing.Color.Transparent;
                this.xx.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.xx.ForeColor = System.Drawing.Color.White;
                this.xx.Location = new System.Drawing.Point(11, 42);
                this.xx.Name = "xx";
                this.xx.Size = new System.Drawing.Size(80, 16);
                this.xx.TabIndex = 535;
                this.xx.Tag = "معدات";
                this.xx.Text = "Equipments";
                // 
                // Equipment
                // 
                this.Equipment.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Equipment.Location = new System.Drawing.Point(92, 40);
                this.Equipment.Name = "Equipment";
                this.Equipment.Size = new System.Drawing.Size(73, 22);
                this.Equipment.TabIndex = 536;
                // 
                // label3
                // 
                this.label3.BackColor = System.Drawing.Color.Transparent;
                this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label3.ForeColor = System.Drawing.Color.White;
                this.label3.Location = new System.Drawing.Point(11, 17);
                this.label3.Name = "label3";
                this.label3.Size = new System.Drawing.Size(80, 16);
                this.label3.TabIndex = 533;
                this.label3.Tag = "مصنعيات";
                this.label3.Text = "Labour";
                // 
                // Labour
                // 
                this.Labour.BackColor = System.Drawing.Color.White;
                this.Labour.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Labour.Location = new System.Drawing.Point(92, 15);
                this.Labour.Name = "Labour";
                this.Labour.Size = new System.Drawing.Size(73, 22);
                this.Labour.TabIndex = 534;
                // 
                // Contractd
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(800, 600);
                this.Controls.Add(this.Cap);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                this.Name = "Contractd";
                this.Text = "Contractd";
                this.Cap.ResumeLayout(false);
                this.Rpanel1.ResumeLayout(false);
                this.Rpanel1.PerformLayout();
                this.panel3.ResumeLayout(false);
                this.panel3.PerformLayout();
                this.Treep.ResumeLayout(false);
                this.Rpanel3.ResumeLayout(false);
                this.Rpanel3.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
                this.panel6.ResumeLayout(false);
                this.panel6.PerformLayout();
                this.Rpanel4.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.Pgrid)).EndInit();
                this.Rpanel2.ResumeLayout(false);
                this.Basic.ResumeLayout(false);
                this.Basic.PerformLayout();
                this.panel1.ResumeLayout(false);
                this.panel1.PerformLayout();
                this.panel5.ResumeLayout(false);
                this.panel5.PerformLayout();
                this.ResumeLayout(false);

            }

            #endregion

            /// <summary>
            /// Stays null unless components are added to it; Dispose checks for that.
            /// </summary>
            private System.ComponentModel.IContainer components = null;
            /// <summary>
            /// Parent of the section buttons and panels. RpChose finds panels by name in its
            /// Controls collection, so they must stay direct children of Cap.
            /// </summary>
            private System.Windows.Forms.Panel Cap;
            private System.Windows.Forms.Button Rp3;
            private System.Windows.Forms.Button Rp2;
            private System.Windows.Forms.Button Rp1;
            private System.Windows.Forms.LinkLabel Cls;
            public System.Windows.Forms.Label Head;
            private System.Windows.Forms.Panel Rpanel1;
            private System.Windows.Forms.Panel Treep;
            private System.Windows.Forms.Button Tdel;
            private System.Windows.Forms.Button Tnew;
            /// <summary>
            /// The phase tree. Each node's Tag is a DataItem, and its Code is the pid that
            /// LoadNodes uses to find the node's children.
            /// </summary>
            private System.Windows.Forms.TreeView Tree1;
            private System.Windows.Forms.Button Pnew;
            private System.Windows.Forms.Label label1;
            private System.Windows.Forms.Button Psearch;
            private System.Windows.Forms.TextBox Pdescription;
            private System.Windows.Forms.TextBox Pcode;
            private System.Windows.Forms.Panel panel3;
            private System.Windows.Forms.TextBox Unit;
            private System.Windows.Forms.Label label31;
            private System.Windows.Forms.Label label34;
            private System.Windows.Forms.TextBox Qty;
            private System.Windows.Forms.Label label33;
            private System.Windows.Forms.TextBox Total;
            private System.Windows.Forms.TextBox Price;
            private System.Windows.Forms.Label label32;
            private System.Windows.Forms.Label label4;
            /// <summary>
            /// Reference of the loaded project. Empty means a new project, which SaveProj numbers
            /// as max(ref)+1.
            /// </summary>
            private System.Windows.Forms.TextBox ProjRef;
            private System.Windows.Forms.Label label35;
            private System.Windows.Forms.TextBox Description;
            public System.Windows.Forms.ComboBox Ctype;
            private System.Windows.Forms.Label label24;
            private System.Windows.Forms.Label label17;
            private System.Windows.Forms.Label label37;
            private System.Windows.Forms.Button button2;
            private System.Windows.Forms.Label label38;
            public System.Windows.Forms.TextBox Rate;
            public System.Windows.Forms.ComboBox Curr;
            private System.Windows.Forms.Button PrintPR;
            private System.Windows.Forms.Button DeletePR;
            private System.Windows.Forms.Button NewPR;
            private System.Windows.Forms.Button SavePR;
            private System.Windows.Forms.Panel Rpanel2;
            private System.Windows.Forms.Label Gtotal;
            private System.Windows.Forms.Button DeleteWO;
            private System.Windows.Forms.Button PrintWO;
            private System.Windows.Forms.Label label22;
            private System.Windows.Forms.Button NewWO;
            private System.Windows.Forms.Button SearchWO;
            private System.Windows.Forms.Button SaveWO;
            private System.Windows.Forms.Panel Basic;
            private System.Windows.Forms.Label label7;
            public System.Windows.Forms.TextBox Wrate;
            private System.Windows.Forms.Panel panel5;
            private System.Windows.Forms.Label label20;
            private System.Windows.Forms.TextBox Follow;
            private System.Windows.Forms.Label label16;
            private System.Windows.Forms.TextBox Net;
            private System.Windows.Forms.Label label15;
            private System.Windows.Forms.TextBox Dtax;
            private System.Windows.Forms.Label label14;
            private System.Windows.Forms.TextBox Stax;
            private System.Windows.Forms.Label label13;
            private System.Windows.Forms.TextBox Wtotal;
            private System.Windows.Forms.Label label10;
            private System.Windows.Forms.TextBox Material;
            private System.Windows.Forms.Label label9;
            private System.Windows.Forms.TextBox Expense;
            private System.Windows.Forms.Label xx;
            private System.Windows.Forms.TextBox Equipment;
            private System.Windows.Forms.Label label3;
            private System.Windows.Forms.TextBox Labour;
            public System.Windows.Forms.ComboBox Wcurr;
            private System.Windows.Forms.Label label12;
            /// <summary>
            /// Reference of the loaded work order. SaveWork writes back the reference
            /// WorkOrder.Save returns.
            /// </summary>
            private System.Windows.Forms.TextBox WorkRef;
            private System.Windows.Forms.Label label2;
            private System.Windows.Forms.Label label5;
            private System.Windows.Forms.Label label111;
            private System.Windows.Forms.Panel panel1;
            private System.Windows.Forms.Button Wpsearch;
            public System.Windows.Forms.ComboBox Cphase;
            private System.Windows.Forms.TextBox Wpdescription;
            private System.Windows.Forms.Label label6;
            private System.Windows.Forms.Label label8;
            public System.Windows.Forms.ComboBox Cproj;
            private System.Windows.Forms.TextBox Wpcode;
            private System.Windows.Forms.Label label19;
            private System.Windows.Forms.Label label18;
            private System.Windows.Forms.TextBox Work;
            private System.Windows.Forms.Label label21;
            private System.Windows.Forms.Panel Rpanel3;
            private System.Windows.Forms.Label label23;
            /// <summary>
            /// Statement grid whose data rows carry a phase serial in Tag. The column positions
            /// come from ShapGrid.
            /// </summary>
            private System.Windows.Forms.DataGridView Grid1;
            private System.Windows.Forms.Button Type2;
            private System.Windows.Forms.Button Type1;
            private System.Windows.Forms.Panel panel6;
            private System.Windows.Forms.Button SearchP;
            private System.Windows.Forms.Button NewP;
            private System.Windows.Forms.TextBox Dpdescription;
            private System.Windows.Forms.TextBox Dpcode;
            private System.Windows.Forms.Label label25;
            private System.Windows.Forms.Label label26;
            private System.Windows.Forms.Button Wpnew;
            private System.Windows.Forms.Button Searchdb;
            private System.Windows.Forms.Button Deletedb;
            private System.Windows.Forms.Button Newdb;
            private System.Windows.Forms.Button Printdb;
            private System.Windows.Forms.Button Savedb;
            private System.Windows.Forms.Button Rp4;
            private System.Windows.Forms.Button Edate;
            private System.Windows.Forms.Button Sdate;
            private System.Windows.Forms.CheckBox checkBox1;
            private System.Windows.Forms.Button SearchPr;
            private System.Windows.Forms.Panel Rpanel4;
            private System.Windows.Forms.Button Endate;
            private System.Windows.Forms.Button Wedate;
            private System.Windows.Forms.Button Wsdate;
            /// <summary>
            /// A Label, not a TextBox, so the statement reference can only be set by GetDebit,
            /// SaveDebit and ClearDebit.
            /// </summary>
            private System.Windows.Forms.Label Reference;
            private System.Windows.Forms.Label label27;
            private System.Windows.Forms.Label label28;
            private System.Windows.Forms.TextBox Stamp;
            private System.Windows.Forms.TextBox Insure;
            private System.Windows.Forms.Label label29;
            private System.Windows.Forms.TextBox Amount;
            private System.Windows.Forms.Label label30;
            private System.Windows.Forms.Label label36;
            private System.Windows.Forms.TextBox Dstotal;
            public System.Windows.Forms.TextBox Drate;
            public System.Windows.Forms.ComboBox Dcurr;
            private System.Windows.Forms.Label label39;
            private System.Windows.Forms.Label label40;
            private System.Windows.Forms.TextBox Datax;
            private System.Windows.Forms.Label label41;
            private System.Windows.Forms.TextBox Ddtax;
            private System.Windows.Forms.TextBox Dstax;
            private System.Windows.Forms.Button Ddate;
            private System.Windows.Forms.ComboBox Dproj;
            private System.Windows.Forms.Label label42;
            /// <summary>
            /// Report grid rebuilt by GetProjRep whenever the report section is shown; each row Tag
            /// holds a project reference.
            /// </summary>
            private System.Windows.Forms.DataGridView Pgrid;
            public System.Windows.Forms.Label label43;
            private System.Windows.Forms.Label label44;
            private System.Windows.Forms.Label lll;
            private System.Windows.Forms.TextBox Executed;
            private System.Windows.Forms.Label label11;
            /// <summary>
            /// Read-only copy of the selected phase's ecqty, filled by Cphase_SelectedIndexChanged.
            /// </summary>
            private System.Windows.Forms.TextBox Qtyx;
        }
    }
}
