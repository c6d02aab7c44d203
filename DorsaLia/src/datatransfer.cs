/*
 * Builds two trees of records for comparison and writes one of them back. Lod_Click runs
 * LoadItems, LoadInvoices and LoadPayments against the current store into dTree, reads its highest
 * item serial, then sets DataAccess.CurrentAccess to 1, passes the source path to App.GetPath and
 * runs the same loaders into sTree. Each loader adds top-level nodes whose string Tag is a numeric
 * code, and child nodes whose Tag holds a DataItem, Invoice, Pay or MonyTrans object. Save_Click
 * walks sTree, and SaveAll uses each node's code to cast and save its children, so Load must run
 * before Transfer can write anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DorsaLia
{
  /// <summary>
  /// A borderless window with a source side (left) and a current-store side (right), each with a
  /// path, an abbreviation and a tree.
  /// </summary>
  public class datatransfer : Form
  {
    /// <summary>
    /// Cap is sized to the whole client area (778x666) and holds the close link, panel6 and the
    /// Head caption.
    /// </summary>
    private Panel Cap;
    private LinkLabel Cls;
    private Panel panel6;
    public Label Head;
    private Label label3;
    /// <summary>
    /// The source abbreviation is copied to DataAccess.sDataApprev on Load, before the source
    /// loaders run.
    /// </summary>
    private TextBox sApprev;
    private Button Sbrowse;
    private Label label2;
    /// <summary>
    /// Filled by Browse or by picking a Current entry. When it is empty, Load fills dTree only.
    /// </summary>
    private TextBox sDbPath;
    private Label label1;
    private Label label4;
    /// <summary>
    /// Disabled, so only the constructor sets it, from dataapprev.txt. No other method in this
    /// class reads it.
    /// </summary>
    private TextBox dApprev;
    private Label label5;
    /// <summary>
    /// Disabled; it shows the whole text of dbpath.txt and is not read elsewhere in this class.
    /// </summary>
    private TextBox dDbPath;
    private Label label6;
    private Panel panel3;
    private Button Save;
    private Button Lod;
    private Label label7;
    private Label label8;
    /// <summary>
    /// Sdate and Edate are the inclusive bounds that App.PrepDate formats into every date query.
    /// The source item query ignores them because it filters by serial.
    /// </summary>
    private DateTimePicker Edate;
    private DateTimePicker Sdate;
    private Panel panel7;
    /// <summary>
    /// The source tree, and the only tree whose nodes Transfer saves.
    /// </summary>
    private TreeView sTree;
    /// <summary>
    /// The current-store tree, filled while CurrentAccess is 0.
    /// </summary>
    private TreeView dTree;
    private Label label9;
    private Label label10;
    private ComboBox Ccurrent;
    private Label label11;
    /// <summary>
    /// InitializeComponent never assigns this, so it stays null unless set elsewhere. Dispose
    /// checks for null before using it.
    /// </summary>
    private IContainer components = null;

    public datatransfer()
    {
      // The controls must exist before App.Rtl, the RightToLeftLayout settings and the file reads
      // touch them.
      this.InitializeComponent();
      // A Lang of 0 selects the Arabic captions and a right-to-left layout. The trees need
      // RightToLeftLayout set on their own to mirror.
      if (App.Lang == 0)
      {
        App.Rtl(this);
        this.sTree.RightToLeftLayout = true;
        this.dTree.RightToLeftLayout = true;
      }
      // The theme is applied after the layout has been mirrored.
      App.LoadTheme(this);
      // dbpath.txt supplies both values: its whole text fills the destination path, and each line
      // becomes a choice in the Current list.
      if (File.Exists("dbpath.txt"))
      {
        this.dDbPath.Text = File.ReadAllText("dbpath.txt");
        string[] paths = File.ReadAllLines("dbpath.txt");
        for (int index = 0; index < paths.Length; ++index)
          this.Ccurrent.Items.Add(paths[index]);
      }
      // If dataapprev.txt is missing, the constructor returns here, so anything placed after this
      // check would be skipped in that case.
      if (!File.Exists("dataapprev.txt"))
        return;
      this.dApprev.Text = File.ReadAllText("dataapprev.txt");
    }

    private void Sbrowse_Click(object sender, EventArgs e)
    {
      FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
      // Cancelling the dialog leaves the source path unchanged.
      if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
        return;
      // A trailing backslash is added so the chosen folder ends with a separator.
      this.sDbPath.Text = folderBrowserDialog.SelectedPath + "\\";
    }

    private void Lod_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      // Both trees are cleared first, so pressing Load again replaces the branches instead of
      // adding a second copy.
      this.dTree.Nodes.Clear();
      this.sTree.Nodes.Clear();
      // The current store is loaded first, while CurrentAccess is still 0. An empty max makes
      // LoadItems filter items by date rather than by serial.
      this.LoadItems("");
      this.LoadInvoices();
      this.LoadPayments();
      // The highest item serial is read from the current store before the switch to the source, so
      // the source item list holds only items with a larger serial.
      string max = DataAccess.ExecVal("select max(serial) from enterprise", App.DataName);
      // With no source path, only the current store's lists are shown.
      if (this.sDbPath.Text != "")
      {
        // A CurrentAccess of 1 makes the loaders below fill sTree; it is reset to 0 afterwards, so
        // later loads fill dTree again.
        DataAccess.CurrentAccess = 1;
        App.GetPath(this.sDbPath.Text);
        DataAccess.sDataApprev = this.sApprev.Text;
        // Example: if the current store's max serial is 120, every source item with serial 121 or
        // higher is listed, whatever its edate.
        this.LoadItems(max);
        this.LoadInvoices();
        this.LoadPayments();
      }
      // This reset runs whether or not a source path was given.
      DataAccess.CurrentAccess = 0;
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Builds the received, paid and money-transfer branches for the date range. Both dates are
    /// inclusive. Each branch goes to dTree or sTree depending on CurrentAccess.
    /// </summary>
    public void LoadPayments()
    {
      string receivedCaption = "Recieved Payments";
      if (App.Lang == 0)
        receivedCaption = "المقبوضات";
      TreeNode receivedNode = new TreeNode();
      receivedNode.Tag = "12";
      // The monitor window stays topmost and shows the branch caption with a running index while
      // the records load.
      Monitor monitor = new Monitor();
      monitor.Show();
      monitor.TopMost = true;
      // Each row supplies ref and id, which GetTrans uses to load the full payment.
      List<List<string>> receivedRows = DataAccess.ExecQuary("select ref,id from cashin where date>=" + App.PrepDate(this.Sdate.Value) + " and date<=" + App.PrepDate(this.Edate.Value), App.TransName);
      receivedNode.Text = receivedCaption + "[" + (receivedRows.Count - 1) + "]";
      // The form is repainted between the query and the per-record work, so it does not appear
      // frozen during long loads.
      this.Refresh();
      for (int index = 1; index < receivedRows.Count; ++index)
      {
        monitor.label1.Text = receivedCaption + index + "/" + receivedRows.Count;
        monitor.Refresh();
        // Received payments (cashin, tag "12") use Pay kind 2. Paid payments (cashout, tag "11")
        // use kind 1.
        Pay pay = new Pay(2, App.TransName);
        pay.GetTrans(receivedRows[index][0], receivedRows[index][1]);
        TreeNode node = new TreeNode();
        node.Tag = pay;
        node.Text = pay.ToString();
        receivedNode.Nodes.Add(node);
      }
      if (DataAccess.CurrentAccess == 0)
        this.dTree.Nodes.Add(receivedNode);
      else
        this.sTree.Nodes.Add(receivedNode);
      string paidCaption = "Paid Payments";
      if (App.Lang == 0)
        paidCaption = "المدفوعات";
      TreeNode paidNode = new TreeNode();
      paidNode.Tag = "11";
      // Paid payments come from cashout with the same inclusive date bounds as received payments.
      List<List<string>> paidRows = DataAccess.ExecQuary("select ref,id from cashout where date>=" + App.PrepDate(this.Sdate.Value) + " and date<=" + App.PrepDate(this.Edate.Value), App.TransName);
      paidNode.Text = paidCaption + "[" + (paidRows.Count - 1) + "]";
      this.Refresh();
      for (int index = 1; index < paidRows.Count; ++index)
      {
        monitor.label1.Text = paidCaption + index + "/" + paidRows.Count;
        monitor.Refresh();
        Pay pay = new Pay(1, App.TransName);
        pay.GetTrans(paidRows[index][0], paidRows[index][1]);
        TreeNode node = new TreeNode();
        node.Tag = pay;
        node.Text = pay.ToString();
        paidNode.Nodes.Add(node);
      }
      if (DataAccess.CurrentAccess == 0)
        this.dTree.Nodes.Add(paidNode);
      else
        this.sTree.Nodes.Add(paidNode);
      // Money transfers come from monyt and are loaded as MonyTrans objects under tag "13", which
      // SaveAll handles in its own case.
      string transferCaption = "Mony Transfere";
      if (App.Lang == 0)
        transferCaption = "تحولات مالية";
      TreeNode transferNode = new TreeNode();
      transferNode.Tag = "13";
      List<List<string>> transferRows = DataAccess.ExecQuary("select ref,id from monyt where date>=" + App.PrepDate(this.Sdate.Value) + " and date<=" + App.PrepDate(this.Edate.Value), App.TransName);
      transferNode.Text = transferCaption + "[" + (transferRows.Count - 1) + "]";
      this.Refresh();
      for (int index = 1; index < transferRows.Count; ++index)
      {
        monitor.label1.Text = transferCaption + index + "/" + transferRows.Count;
        monitor.Refresh();
        MonyTrans monyTrans = new MonyTrans(App.TransName);
        monyTrans.GetTrans(transferRows[index][0], transferRows[index][1]);
        TreeNode node = new TreeNode();
        node.Tag = monyTrans;
        node.Text = monyTrans.ToString();
        transferNode.Nodes.Add(node);
      }
      if (DataAccess.CurrentAccess == 0)
        this.dTree.Nodes.Add(transferNode);
      else
        this.sTree.Nodes.Add(transferNode);
      // A single monitor window reports progress for all three branches and is closed once they
      // are all built.
      monitor.Close();
    }

    /// <summary>
    /// Builds the purchase, purchase-return, sales and sales-return branches. The Invoice kind, 1
    /// to 4, matches the node tag for each branch.
    /// </summary>
    public void LoadInvoices()
    {
      string purchaseCaption = "Purchase Invoices";
      if (App.Lang == 0)
        purchaseCaption = "فواتير المشتريات";
      // Each invoice branch reads its own table: pinv for tag "1", rpinv for "2", sinv for "3" and
      // rsinv for "4".
      TreeNode purchaseNode = new TreeNode();
      purchaseNode.Tag = "1";
      Monitor monitor = new Monitor();
      monitor.Show();
      monitor.TopMost = true;
      // As in the other loaders, index 0 of the result is skipped and left out of the bracketed
      // count.
      List<List<string>> purchaseRows = DataAccess.ExecQuary("select ref,id from pinv where date>=" + App.PrepDate(this.Sdate.Value) + " and date<=" + App.PrepDate(this.Edate.Value), App.TransName);
      purchaseNode.Text = purchaseCaption + "[" + (purchaseRows.Count - 1) + "]";
      this.Refresh();
      for (int index = 1; index < purchaseRows.Count; ++index)
      {
        monitor.label1.Text = purchaseCaption + index + "/" + purchaseRows.Count;
        monitor.Refresh();
        Invoice invoice = new Invoice(1, App.TransName, "");
        invoice.GetTrans(purchaseRows[index][0], purchaseRows[index][1]);
        TreeNode node = new TreeNode();
        node.Tag = invoice;
        // The node text comes from the Invoice's ToString, while item nodes use the Description.
        node.Text = invoice.ToString();
        purchaseNode.Nodes.Add(node);
      }
      if (DataAccess.CurrentAccess == 0)
        this.dTree.Nodes.Add(purchaseNode);
      else
        this.sTree.Nodes.Add(purchaseNode);
      string purchaseReturnCaption = "Purchase Returns";
      if (App.Lang == 0)
        purchaseReturnCaption = "مرتجع المشتريات";
      TreeNode purchaseReturnNode = new TreeNode();
      purchaseReturnNode.Tag = "2";
      List<List<string>> purchaseReturnRows = DataAccess.ExecQuary("select ref,id from rpinv where date>=" + App.PrepDate(this.Sdate.Value) + " and date<=" + App.PrepDate(this.Edate.Value), App.TransName);
      purchaseReturnNode.Text = purchaseReturnCaption + "[" + (purchaseReturnRows.Count - 1) + "]";
      this.Refresh();
      for (int index = 1; index < purchaseReturnRows.Count; ++index)
      {
        monitor.label1.Text = purchaseReturnCaption + index + "/" + purchaseReturnRows.Count;
        monitor.Refresh();
        Invoice invoice = new Invoice(2, App.TransName, "");
        invoice.GetTrans(purchaseReturnRows[index][0], purchaseReturnRows[index][1]);
        TreeNode node = new TreeNode();
        node.Tag = invoice;
        node.Text = invoice.ToString();
        purchaseReturnNode.Nodes.Add(node);
      }
      if (DataAccess.CurrentAccess == 0)
        this.dTree.Nodes.Add(purchaseReturnNode);
      else
        this.sTree.Nodes.Add(purchaseReturnNode);
      string salesCaption = "Sales Invoices";
      if (App.Lang == 0)
        salesCaption = "فواتير المبيعات";
      TreeNode salesNode = new TreeNode();
      salesNode.Tag = "3";
      List<List<string>> salesRows = DataAccess.ExecQuary("select ref,id from sinv where date>=" + App.PrepDate(this.Sdate.Value) + " and date<=" + App.PrepDate(this.Edate.Value), App.TransName);
      salesNode.Text = salesCaption + "[" + (salesRows.Count - 1) + "]";
      this.Refresh();
      for (int index = 1; index < salesRows.Count; ++index)
      {
        monitor.label1.Text = salesCaption + index + "/" + salesRows.Count;
        monitor.Refresh();
        Invoice invoice = new Invoice(3, App.TransName, "");
        invoice.GetTrans(salesRows[index][0], salesRows[index][1]);
        TreeNode node = new TreeNode();
        node.Tag = invoice;
        node.Text = invoice.ToString();
        salesNode.Nodes.Add(node);
      }
      if (DataAccess.CurrentAccess == 0)
        this.dTree.Nodes.Add(salesNode);
      else
        this.sTree.Nodes.Add(salesNode);
      string salesReturnCaption = "Sales Returns";
      if (App.Lang == 0)
        salesReturnCaption = "مرتجع المبيعات";
      TreeNode salesReturnNode = new TreeNode();
      salesReturnNode.Tag = "4";
      List<List<string>> salesReturnRows = DataAccess.ExecQuary("select ref,id from rsinv where date>=" + App.PrepDate(this.Sdate.Value) + " and date<=" + App.PrepDate(this.Edate.Value), App.TransName);
      salesReturnNode.Text = salesReturnCaption + "[" + (salesReturnRows.Count - 1) + "]";
      this.Refresh();
      for (int index = 1; index < salesReturnRows.Count; ++index)
      {
        monitor.label1.Text = salesReturnCaption + index + "/" + salesReturnRows.Count;
        monitor.Refresh();
        Invoice invoice = new Invoice(4, App.TransName, "");
        invoice.GetTrans(salesReturnRows[index][0], salesReturnRows[index][1]);
        TreeNode node = new TreeNode();
        node.Tag = invoice;
        node.Text = invoice.ToString();
        salesReturnNode.Nodes.Add(node);
      }
      // The four invoice branches are added in the order purchase, purchase return, sales, sales
      // return. Transfer saves them in that same order.
      if (DataAccess.CurrentAccess == 0)
        this.dTree.Nodes.Add(salesReturnNode);
      else
        this.sTree.Nodes.Add(salesReturnNode);
      monitor.Close();
    }

    /// <summary>
    /// Builds the Items branch. An empty max selects items whose edate is in the date range;
    /// otherwise it selects every item with a serial above max, whatever its date. Rows are ordered
    /// by serial in both cases.
    /// </summary>
    public void LoadItems(string max)
    {
      string caption = "Items";
      if (App.Lang == 0)
        caption = "العناصر";
      TreeNode itemsNode = new TreeNode();
      // The node tags "0", "1" to "4", "11", "12" and "13" are parsed by SaveAll to choose how the
      // children are saved. Any new branch needs a matching case there.
      itemsNode.Tag = "0";
      Monitor monitor = new Monitor();
      monitor.Show();
      monitor.TopMost = true;
      List<List<string>> rows;
      // Example: with From 1 March and To 31 March, items whose edate falls on either day are
      // included, because both bounds use >= and <=.
      if (max == "")
        rows = DataAccess.ExecQuary("select serial,ref,code,pid,descx,type,edate from enterprise where edate>=" + App.PrepDate(this.Sdate.Value) + " and edate<=" + App.PrepDate(this.Edate.Value) + " order by serial", App.DataName);
      else
        rows = DataAccess.ExecQuary("select serial,ref,code,pid,descx,type,edate from enterprise where serial>" + max + " order by serial", App.DataName);
      // The first row of the result is skipped in the loop and left out of the count. For example,
      // 4 rows show as "Items[3]".
      itemsNode.Text = caption + "[" + (rows.Count - 1) + "]";
      this.Refresh();
      for (int index = 1; index < rows.Count; ++index)
      {
        // The progress text divides by the full row count, so 3 records show 1/4 through 3/4.
        monitor.label1.Text = caption + index + "/" + rows.Count;
        monitor.Refresh();
        DataItem dataItem = new DataItem();
        dataItem.Serial = rows[index][0];
        dataItem.Reference = rows[index][1];
        dataItem.Code = rows[index][2];
        dataItem.Pid = rows[index][3];
        dataItem.Description = rows[index][4];
        dataItem.Type = rows[index][5];
        dataItem.Edate = rows[index][6];
        // Only items of type "2" carry the extra ItemData details that are saved with them.
        if (dataItem.Type == "2")
        {
          // ItemData is built from the item's serial (column 0).
          ItemData itemData = new ItemData(rows[index][0]);
          dataItem.Dets = itemData;
        }
        TreeNode node = new TreeNode();
        // The node shows the Description column, while the record itself travels in Tag for
        // SaveAll.
        node.Text = dataItem.Description;
        node.Tag = dataItem;
        itemsNode.Nodes.Add(node);
      }
      if (DataAccess.CurrentAccess == 0)
        this.dTree.Nodes.Add(itemsNode);
      else
        this.sTree.Nodes.Add(itemsNode);
      monitor.Close();
    }

    /// <summary>
    /// Picking a stored path copies it into the source path, which is what Load uses.
    /// </summary>
    private void Ccurrent_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Only the path changes. The source abbreviation still has to be typed in sApprev.
      this.sDbPath.Text = this.Ccurrent.Text;
    }

    /// <summary>
    /// Only the source tree is written. The current store's tree is for comparison only.
    /// </summary>
    private void Save_Click(object sender, EventArgs e)
    {
      // The top-level nodes are saved in the order Load added them: Items, the four invoice
      // branches, received, paid, then transfers.
      for (int index = 0; index < this.sTree.Nodes.Count; ++index)
        this.SaveAll(this.sTree.Nodes[index]);
    }

    /// <summary>
    /// The switch follows the tag of each top-level node, and each child's Tag is cast to the type
    /// its loader stored there. Tags 0 to 4 and 11 to 13 each have a case; any other tag saves
    /// nothing.
    /// </summary>
    private void SaveAll(TreeNode tr)
    {
      // A new monitor opens for each top-level node and closes when its children are saved.
      Monitor monitor = new Monitor();
      monitor.Show();
      monitor.TopMost = true;
      // Every loader sets a numeric string tag, so the parse succeeds for nodes built here. A
      // non-numeric tag would throw.
      switch (int.Parse(tr.Tag.ToString()))
      {
        case 0:
          string itemsCaption = "Items";
          if (App.Lang == 0)
            itemsCaption = "العناصر";
          for (int index = 0; index < tr.Nodes.Count; ++index)
          {
            // The index here starts at 0, so the progress runs from 0/n to (n-1)/n.
            monitor.label1.Text = itemsCaption + index + "/" + tr.Nodes.Count;
            monitor.Refresh();
            DataItem tag = (DataItem) tr.Nodes[index].Tag;
            // The last item's serial is shown in a message box before that item is saved, so the
            // loop waits until the box is closed.
            if (index == tr.Nodes.Count - 1)
              MessageBox.Show(tag.Serial);
            tag.Save();
          }
          break;
        // All four invoice kinds share one loop. Each Invoice keeps the kind its loader gave it,
        // and this case passes none.
        case 1:
        case 2:
        case 3:
        case 4:
          string invoicesCaption = "Invoices";
          if (App.Lang == 0)
            invoicesCaption = "الفواتير";
          for (int index = 0; index < tr.Nodes.Count; ++index)
          {
            monitor.label1.Text = invoicesCaption + index + "/" + tr.Nodes.Count;
            monitor.Refresh();
            ((Invoice) tr.Nodes[index].Tag).Save("", "");
          }
          break;
        // Paid (11) and received (12) share one loop. The Pay objects were built with kind 1 or 2
        // in LoadPayments.
        case 11:
        case 12:
          string paymentsCaption = "Payments";
          if (App.Lang == 0)
            paymentsCaption = "السدادات";
          for (int index = 0; index < tr.Nodes.Count; ++index)
          {
            monitor.label1.Text = paymentsCaption + index + "/" + tr.Nodes.Count;
            monitor.Refresh();
            ((Pay) tr.Nodes[index].Tag).Save();
          }
          break;
        // Transfers are cast to MonyTrans, matching what LoadPayments stored under tag "13".
        case 13:
          string transferCaption = "Mony Transfere";
          if (App.Lang == 0)
            transferCaption = "تحويلات مالية";
          for (int index = 0; index < tr.Nodes.Count; ++index)
          {
            monitor.label1.Text = transferCaption + index + "/" + tr.Nodes.Count;
            monitor.Refresh();
            ((MonyTrans) tr.Nodes[index].Tag).Save();
          }
          break;
      }
      monitor.Close();
    }

    protected override void Dispose(bool disposing)
    {
      // Owned components are released only on an explicit dispose, not during finalization.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Each captioned label and button has an English Text and an Arabic string in Tag. panel3
    /// groups the date pickers with the Load and Transfer buttons, and panel7 is the divider
    /// between the two trees.
    /// </summary>
    private void InitializeComponent()
    {
      this.Cap = new Panel();
      this.Cls = new LinkLabel();
      this.panel6 = new Panel();
      this.Head = new Label();
      this.label3 = new Label();
      this.sApprev = new TextBox();
      this.Sbrowse = new Button();
      this.label2 = new Label();
      this.sDbPath = new TextBox();
      this.label1 = new Label();
      this.label4 = new Label();
      this.dApprev = new TextBox();
      this.label5 = new Label();
      this.dDbPath = new TextBox();
      this.label6 = new Label();
      this.panel3 = new Panel();
      this.Save = new Button();
      this.Lod = new Button();
      this.label7 = new Label();
      this.label8 = new Label();
      this.Edate = new DateTimePicker();
      this.Sdate = new DateTimePicker();
      this.panel7 = new Panel();
      this.sTree = new TreeView();
      this.dTree = new TreeView();
      this.label9 = new Label();
      this.label10 = new Label();
      this.Ccurrent = new ComboBox();
      this.label11 = new Label();
      this.Cap.SuspendLayout();
      this.panel3.SuspendLayout();
      this.SuspendLayout();
      this.Cap.BackColor = Color.Transparent;
      this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
      this.Cap.Controls.Add(this.Cls);
      this.Cap.Controls.Add(this.panel6);
      this.Cap.Controls.Add(this.Head);
      this.Cap.Location = new Point(0, 0);
      this.Cap.Name = "Cap";
      this.Cap.Size = new Size(778, 666);
      this.Cap.TabIndex = 352;
      this.Cls.BackColor = Color.Transparent;
      this.Cls.LinkColor = Color.White;
      this.Cls.Location = new Point(750, 2);
      this.Cls.Name = "Cls";
      this.Cls.Size = new Size(23, 21);
      this.Cls.TabIndex = 282;
      this.Cls.TabStop = true;
      this.Cls.Text = "x";
      this.Cls.TextAlign = ContentAlignment.MiddleCenter;
      this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
      this.panel6.Location = new Point(954, 5);
      this.panel6.Name = "panel6";
      this.panel6.Size = new Size(32, 24);
      this.panel6.TabIndex = 13;
      this.Head.BackColor = Color.Transparent;
      this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.Head.ForeColor = Color.White;
      this.Head.Location = new Point(299, 4);
      this.Head.Name = "Head";
      this.Head.Size = new Size(168, 16);
      this.Head.TabIndex = 12;
      this.Head.Tag = "مركز ترحيل البيانات";
      this.Head.Text = "Data Transfere Center";
      this.Head.TextAlign = ContentAlignment.MiddleCenter;
      this.label3.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label3.ForeColor = Color.WhiteSmoke;
      this.label3.Location = new Point(28, 103);
      this.label3.Name = "label3";
      this.label3.Size = new Size(55, 16);
      this.label3.TabIndex = 361;
      this.label3.Tag = "إختصار";
      this.label3.Text = "Apprev";
      this.sApprev.Location = new Point(98, 100);
      this.sApprev.Name = "sApprev";
      this.sApprev.Size = new Size(65, 20);
      this.sApprev.TabIndex = 360;
      this.Sbrowse.BackColor = Color.MidnightBlue;
      this.Sbrowse.BackgroundImageLayout = ImageLayout.Stretch;
      this.Sbrowse.FlatAppearance.BorderColor = Color.LightSteelBlue;
      this.Sbrowse.FlatStyle = FlatStyle.Flat;
      this.Sbrowse.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.Sbrowse.ForeColor = Color.White;
      this.Sbrowse.Location = new Point(290, 76);
      this.Sbrowse.Name = "Sbrowse";
      this.Sbrowse.Size = new Size(86, 46);
      this.Sbrowse.TabIndex = 359;
      this.Sbrowse.Tag = "إستعراض";
      this.Sbrowse.Text = "Browse";
      this.Sbrowse.UseVisualStyleBackColor = false;
      this.Sbrowse.Click += new EventHandler(this.Sbrowse_Click);
      this.label2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label2.ForeColor = Color.WhiteSmoke;
      this.label2.Location = new Point(28, 80);
      this.label2.Name = "label2";
      this.label2.Size = new Size(55, 16);
      this.label2.TabIndex = 358;
      this.label2.Tag = "المكان";
      this.label2.Text = "Url";
      this.sDbPath.Location = new Point(98, 77);
      this.sDbPath.Name = "sDbPath";
      this.sDbPath.Size = new Size(186, 20);
      this.sDbPath.TabIndex = 357;
      this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label1.ForeColor = Color.WhiteSmoke;
      this.label1.Location = new Point(31, 44);
      this.label1.Name = "label1";
      this.label1.Size = new Size(238, 16);
      this.label1.TabIndex = 356;
      this.label1.Tag = "إحتار المصدر";
      this.label1.Text = "Choose Source Data Place";
      this.label1.TextAlign = ContentAlignment.MiddleCenter;
      this.label4.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label4.ForeColor = Color.WhiteSmoke;
      this.label4.Location = new Point(394, 103);
      this.label4.Name = "label4";
      this.label4.Size = new Size(55, 16);
      this.label4.TabIndex = 367;
      this.label4.Tag = "إختصار";
      this.label4.Text = "Apprev";
      this.dApprev.Enabled = false;
      this.dApprev.Location = new Point(464, 100);
      this.dApprev.Name = "dApprev";
      this.dApprev.Size = new Size(65, 20);
      this.dApprev.TabIndex = 366;
      this.label5.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label5.ForeColor = Color.WhiteSmoke;
      this.label5.Location = new Point(394, 80);
      this.label5.Name = "label5";
      this.label5.Size = new Size(55, 16);
      this.label5.TabIndex = 364;
      this.label5.Tag = "المكان";
      this.label5.Text = "Url";
      this.dDbPath.Enabled = false;
      this.dDbPath.Location = new Point(464, 77);
      this.dDbPath.Name = "dDbPath";
      this.dDbPath.Size = new Size(186, 20);
      this.dDbPath.TabIndex = 363;
      this.label6.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label6.ForeColor = Color.WhiteSmoke;
      this.label6.Location = new Point(397, 44);
      this.label6.Name = "label6";
      this.label6.Size = new Size(238, 16);
      this.label6.TabIndex = 362;
      this.label6.Tag = "الوجهة";
      this.label6.Text = "Destination Data Place";
      this.label6.TextAlign = ContentAlignment.MiddleCenter;
      this.panel3.BackgroundImageLayout = ImageLayout.Stretch;
      this.panel3.Controls.Add(this.Save);
      this.panel3.Controls.Add(this.Lod);
      this.panel3.Controls.Add(this.label7);
      this.panel3.Controls.Add(this.label8);
      this.panel3.Controls.Add(this.Edate);
      this.panel3.Controls.Add(this.Sdate);
      this.panel3.Location = new Point(1, 166);
      this.panel3.Name = "panel3";
      this.panel3.Size = new Size(770, 48);
      this.panel3.TabIndex = 368;
      this.Save.BackColor = Color.MidnightBlue;
      this.Save.BackgroundImageLayout = ImageLayout.Stretch;
      this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
      this.Save.FlatStyle = FlatStyle.Flat;
      this.Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.Save.ForeColor = Color.White;
      this.Save.Location = new Point(522, 3);
      this.Save.Name = "Save";
      this.Save.Size = new Size(86, 41);
      this.Save.TabIndex = 361;
      this.Save.Tag = "ترحيل";
      this.Save.Text = "Transfere";
      this.Save.UseVisualStyleBackColor = false;
      this.Save.Click += new EventHandler(this.Save_Click);
      this.Lod.BackColor = Color.MidnightBlue;
      this.Lod.BackgroundImageLayout = ImageLayout.Stretch;
      this.Lod.FlatAppearance.BorderColor = Color.LightSteelBlue;
      this.Lod.FlatStyle = FlatStyle.Flat;
      this.Lod.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.Lod.ForeColor = Color.White;
      this.Lod.Location = new Point(430, 3);
      this.Lod.Name = "Lod";
      this.Lod.Size = new Size(86, 41);
      this.Lod.TabIndex = 360;
      this.Lod.Tag = "تحميل";
      this.Lod.Text = "Load";
      this.Lod.UseVisualStyleBackColor = false;
      this.Lod.Click += new EventHandler(this.Lod_Click);
      this.label7.BackColor = Color.Transparent;
      this.label7.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label7.ForeColor = Color.White;
      this.label7.Location = new Point(238, 16);
      this.label7.Name = "label7";
      this.label7.Size = new Size(56, 18);
      this.label7.TabIndex = 12;
      this.label7.Tag = "إلي";
      this.label7.Text = "To";
      this.label8.BackColor = Color.Transparent;
      this.label8.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label8.ForeColor = Color.White;
      this.label8.Location = new Point(32, 17);
      this.label8.Name = "label8";
      this.label8.Size = new Size(56, 17);
      this.label8.TabIndex = 11;
      this.label8.Tag = "من";
      this.label8.Text = "From";
      this.Edate.Format = DateTimePickerFormat.Short;
      this.Edate.Location = new Point(300, 15);
      this.Edate.Name = "Edate";
      this.Edate.Size = new Size(112, 20);
      this.Edate.TabIndex = 10;
      this.Sdate.Format = DateTimePickerFormat.Short;
      this.Sdate.Location = new Point(94, 16);
      this.Sdate.Name = "Sdate";
      this.Sdate.Size = new Size(108, 20);
      this.Sdate.TabIndex = 9;
      this.panel7.BackgroundImageLayout = ImageLayout.Stretch;
      this.panel7.Location = new Point(380, 32);
      this.panel7.Name = "panel7";
      this.panel7.Size = new Size(8, 602);
      this.panel7.TabIndex = 372;
      this.sTree.BackColor = Color.LightSteelBlue;
      this.sTree.Location = new Point(31, 221);
      this.sTree.Name = "sTree";
      this.sTree.Size = new Size(345, 411);
      this.sTree.TabIndex = 373;
      this.dTree.Location = new Point(396, 221);
      this.dTree.Name = "dTree";
      this.dTree.Size = new Size(348, 411);
      this.dTree.TabIndex = 374;
      this.label9.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label9.ForeColor = Color.LightBlue;
      this.label9.Location = new Point(169, 104);
      this.label9.Name = "label9";
      this.label9.Size = new Size(115, 16);
      this.label9.TabIndex = 375;
      this.label9.Tag = "غير متصل";
      this.label9.Text = "Disconnected";
      this.label9.TextAlign = ContentAlignment.MiddleCenter;
      this.label10.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label10.ForeColor = Color.LightBlue;
      this.label10.Location = new Point(535, 103);
      this.label10.Name = "label10";
      this.label10.Size = new Size(115, 16);
      this.label10.TabIndex = 376;
      this.label10.Tag = "متصل";
      this.label10.Text = "Connected";
      this.label10.TextAlign = ContentAlignment.MiddleCenter;
      this.Ccurrent.FormattingEnabled = true;
      this.Ccurrent.Location = new Point(98, 132);
      this.Ccurrent.Name = "Ccurrent";
      this.Ccurrent.Size = new Size(229, 21);
      this.Ccurrent.TabIndex = 377;
      this.Ccurrent.SelectedIndexChanged += new EventHandler(this.Ccurrent_SelectedIndexChanged);
      this.label11.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label11.ForeColor = Color.WhiteSmoke;
      this.label11.Location = new Point(28, 135);
      this.label11.Name = "label11";
      this.label11.Size = new Size(55, 16);
      this.label11.TabIndex = 378;
      this.label11.Tag = "الحالي";
      this.label11.Text = "Current";
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.FromArgb(28, 45, 60);
      this.ClientSize = new Size(778, 666);
      this.Controls.Add(this.label11);
      this.Controls.Add(this.Ccurrent);
      this.Controls.Add(this.label10);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.dTree);
      this.Controls.Add(this.sTree);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.dApprev);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.dDbPath);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.sApprev);
      this.Controls.Add(this.Sbrowse);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.sDbPath);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.panel7);
      this.Controls.Add(this.Cap);
      this.ForeColor = Color.LightBlue;
      this.FormBorderStyle = FormBorderStyle.None;
      this.Name = nameof (datatransfer);
      this.Text = nameof (datatransfer);
      this.Cap.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
