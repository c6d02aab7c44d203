/*
 * Runs the cash desk screen for receipt and payment vouchers of one cash box at a time. The
 * constructor fills the type lists, the cheque grid, the rights-based button states and the
 * starting box in Cash.Tag. Clicking Recieve or Pay goes through Pchoose, which enables entry and
 * sets Ctype and CashTable; every later query, save, delete and navigation step reads that pair
 * together with Cash.Tag. The Rf1 to Rf9 strip shows references from CurCashRef upward and is
 * refilled by LoadCashRefs after box changes, saves, deletes and arrow clicks. Opening a voucher
 * always ends in GetCashRec, which also captures Nox so SaveRec can write it back.
 */
using BrineNor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DorsaLia;
using System.IO;

namespace BrineNor
{
    /// <summary>
    /// Cash desk form: records, browses, prints and deletes receipt and payment vouchers for the
    /// cash box held in Cash.Tag. Ctype and CashTable must always match: 2 with cashin for
    /// receipts, 1 with cashout for payments.
    /// </summary>
    public class treasury : Form
    {
        /// <summary>
        /// Lowest reference the navigation strip asks for. LoadCashRefs lists references at or
        /// above this value.
        /// </summary>
        public int CurCashRef = 1;
        /// <summary>
        /// Voucher kind passed to FormDb and Business. Pchoose sets 2 for receipts and 1 for
        /// payments; codekey and button12 also map 4 to cashout and 3 to cashin.
        /// </summary>
        public int Ctype = 2;
        /// <summary>
        /// Counterparty types shown by PayeeSearch. The constructor fills it in the current
        /// language, and it includes the "Others" entry with an empty serial.
        /// </summary>
        public List<Item> Types;
        /// <summary>
        /// Counterparty types offered when creating a new one in button22. The constructor fills it
        /// in the same order as Types.
        /// </summary>
        public List<Item> nTypes;
        /// <summary>
        /// Cash boxes the user may choose in Cash_Click. SaveRec, LoadCashRefs and Cash_Click fall
        /// back to Ids[0] when Cash.Tag is null, so an empty list there cannot supply a box.
        /// </summary>
        public List<Item> Ids;
        /// <summary>
        /// Table that every max, nox and navigation query reads from. Pchoose switches it together
        /// with Ctype.
        /// </summary>
        public string CashTable = "Cashin";
        public int ChooseTop = 0;
        /// <summary>
        /// Value written to the nox column after a save. "0" means leave it alone. GetCashRec loads
        /// it from the open voucher and NewCash resets it.
        /// </summary>
        public String Nox = "0";
        /// <summary>
        /// Payment methods for the Ptype button. Index 0 is the default set by the constructor and
        /// restored by Ptype_Click when the dialog is cancelled.
        /// </summary>
        public List<Item> PTypes;
        /// <summary>
        /// Root panel holding every voucher control. FormDb clears, saves and loads the voucher
        /// through this panel, so fields outside it are not part of those calls.
        /// </summary>
        private Panel Cap;
        private Panel panel36;
        private Button Rf8;
        private Button Prevx;
        private Button Nextx;
        private Button Nxxt;
        private Button Prevxx;
        private Button Rf9;
        private Button Rf7;
        private Button Rf6;
        private Button Rf5;
        private Button Rf4;
        private Button Rf3;
        private Button Rf2;
        private Button Rf1;
        private Button CashSearch;
        private Button Delete;
        private Button NewCash;
        private Button CashPrint;
        private Button CashSave;
        private Panel panel4;
        private Label label22;
        private Button button7;
        private TextBox CashDate;
        private Label label18;
        public TextBox Rate;
        public ComboBox Curr;
        private Panel panel25;
        private Label label16;
        /// <summary>
        /// Reference of the voucher on screen. Empty means no voucher is loaded, which Delete_Click
        /// and Settle_Click test; SaveRec and the cheque duplicate check compare against it.
        /// </summary>
        private Label Reference;
        private Button button8;
        private TextBox Comment;
        private Label label9;
        private Button button4;
        private Panel panel19;
        private Label label23;
        private Button button14;
        private TextBox Ddate;
        private Button button6;
        private TextBox Bcode;
        private Label label8;
        private Button button5;
        private Button NewPayee;
        private Button BanckSearch;
        private TextBox Bdescription;
        private TextBox Chkno;
        private Label label4;
        private Label label5;
        private Panel panel6;
        private Button button3;
        private Button button22;
        private Button PayeeSearch;
        private TextBox Pdescription;
        private TextBox Pcode;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Voucher amount. gride overwrites it with the cheque total whenever an amount cell in
        /// Grid2 is edited.
        /// </summary>
        private TextBox Amount;
        private Label label3;
        private IContainer components = null;
        private LinkLabel Cls;
        public Label Head;
        public ComboBox Cphase;
        private Label label10;
        private Label label11;
        public ComboBox Cproj;
        private Label label12;
        private Button Ptype;
        public ComboBox Ccar;
        private Label label13;
        private Button StShow;
        private Button Start;
        private Button button12;
        private Label label29;
        public TextBox Code;
        /// <summary>
        /// Loan flag of the voucher. Settle_Click opens the settlement dialog only when it is
        /// checked.
        /// </summary>
        private CheckBox Loan;
        private Button Settle;
        private Panel panel1;
        private Panel panel2;
        /// <summary>
        /// Cheque rows for the voucher. ClearCash empties it and gride sums its amount column into
        /// Amount.
        /// </summary>
        private DataGridView Grid2;
        public Button Transfere;
        public Button Recieve;
        public Button Pay;
        public Button Inst;
        public Button Daily;
        private Label label7;
        private Label label24;
        /// <summary>
        /// Balance of the looked-up counterparty, refreshed by Pcode_TextChanged on each keystroke.
        /// </summary>
        private Label Cbal;
        /// <summary>
        /// Current cash box. Text shows the box name and Tag holds the serial that nearly every
        /// query here uses as id.
        /// </summary>
        public Button Cash;

        /// <summary>
        /// Builds the form, fills the lists and cheque grid columns for the current language, dims
        /// the buttons the user has no rights for, picks the starting cash box and wires the
        /// handlers the designer does not wire. The entry panels stay disabled until Recieve or Pay
        /// is clicked.
        /// </summary>
        public treasury()
        {
            // Must run first, since every following step touches controls it creates.
            this.InitializeComponent();
            // Language 0 gets right-to-left layout and the Arabic captions below; any other value
            // takes the English branch.
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);
            this.PTypes = new List<Item>();
            this.Types = new List<Item>();
            this.nTypes = new List<Item>();
            // The cheque grid panel is shown only when this marker file sits in the working
            // directory.
            if (File.Exists("concord.txt"))
                this.panel2.Visible = true;
            // Both branches add the same serials in the same order and the same five grid columns;
            // only the captions differ.
            if (App.Lang == 0)
            {
                // Payment types use serials 0, 1 and 2. Ptype starts on the first entry, so cash
                // stays the default as long as it is listed first.
                this.PTypes.Add(new Item("0", "0", "نقدي"));
                this.PTypes.Add(new Item("1", "1", "شيك"));

                this.PTypes.Add(new Item("2", "2", "إشعار تسوية"));

                string a = "عميل";
                // This marker file only changes the customer caption. The type serial stays 5.
                if (File.Exists("tunis.txt"))
                    a = "حريف";
                this.Types.Add(new Item("5", "5", a));
                this.Types.Add(new Item("4", "4", "مورد"));
                this.Types.Add(new Item("7", "7", "بند صرف"));
                this.Types.Add(new Item("8", "8", "بند إيراد"));
                this.Types.Add(new Item("6", "6", "بنك"));
                this.Types.Add(new Item("13", "13", "موظف"));
                // "Others" has an empty serial. PayeeSearch accepts it, but it is kept out of
                // nTypes because button22 runs int.Parse on the chosen serial.
                this.Types.Add(new Item("", "", "أخري"));

                // Same as Types without "Others", so every entry here has a numeric serial that
                // newobj can take.
                this.nTypes.Add(new Item("5", "5", a));
                this.nTypes.Add(new Item("4", "4", "مورد"));
                this.nTypes.Add(new Item("7", "7", "بند صرف"));
                this.nTypes.Add(new Item("8", "8", "بند إيراد"));
                this.nTypes.Add(new Item("6", "6", "بنك"));
                this.nTypes.Add(new Item("13", "13", "موظف"));
                // Cheque grid column order: 0 number, 1 due date, 2 amount, 3 bank, 4 place. The
                // handlers gride and grid2 use these indexes, so columns must not be reordered.
                int col = this.Grid2.Columns.Add("", "رقم الشيك");
                this.Grid2.Columns[col].Width = 110;
                int dueCol = this.Grid2.Columns.Add("", "إستحقاق");
                this.Grid2.Columns[dueCol].Width = 90;
                col = this.Grid2.Columns.Add("", "القبمة");
                this.Grid2.Columns[col].Width = 70;
                col = this.Grid2.Columns.Add("", "البنك");
                this.Grid2.Columns[col].Width = 200;
                // Bank and place are filled only through the picker in grid2, which puts the
                // serial in the cell Tag and the name in the cell Value.
                this.Grid2.Columns[col].ReadOnly = true;
                col = this.Grid2.Columns.Add("", "المكان");
                this.Grid2.Columns[col].Width = 200;
                this.Grid2.Columns[col].ReadOnly = true;
            }
            else
            {
                this.PTypes.Add(new Item("0", "0", "Cash"));
                this.PTypes.Add(new Item("1", "1", "Cheque"));

                this.PTypes.Add(new Item("2", "2", "Settlement"));

                this.Types.Add(new Item("5", "5", "Customer"));
                this.Types.Add(new Item("4", "4", "Supplier"));
                this.Types.Add(new Item("7", "7", "Expense Item"));
                this.Types.Add(new Item("8", "8", "Income Item"));
                this.Types.Add(new Item("6", "6", "Bank"));
                this.Types.Add(new Item("13", "13", "Employee"));
                this.Types.Add(new Item("", "", "Others"));

                this.nTypes.Add(new Item("5", "5", "Customer"));
                this.nTypes.Add(new Item("4", "4", "Supplier"));
                this.nTypes.Add(new Item("7", "7", "Expense Item"));
                this.nTypes.Add(new Item("8", "8", "Income Item"));
                this.nTypes.Add(new Item("6", "6", "Bank"));
                this.nTypes.Add(new Item("13", "13", "Employee"));
                int col = this.Grid2.Columns.Add("", "Chkno");
                this.Grid2.Columns[col].Width = 110;
                int dueCol = this.Grid2.Columns.Add("", "Due");
                this.Grid2.Columns[dueCol].Width = 90;
                col = this.Grid2.Columns.Add("", "Amount");
                this.Grid2.Columns[col].Width = 70;
                col = this.Grid2.Columns.Add("", "Bank");
                this.Grid2.Columns[col].Width = 200;
                this.Grid2.Columns[col].ReadOnly = true;
                col = this.Grid2.Columns.Add("", "place");
                this.Grid2.Columns[col].Width = 200;
                this.Grid2.Columns[col].ReadOnly = true;
            }
            // Preselect the first payment type so Ptype.Tag is never null before the user picks
            // one.
            this.Ptype.Tag = this.PTypes[0].Serial;
            this.Ptype.Text = this.PTypes[0].Descx;
            // Both buttons share Pchoose, which tells them apart by the button Name.
            this.Recieve.Click += new EventHandler(this.Pchoose);
            this.Pay.Click += new EventHandler(this.Pchoose);
            // AllUse 1 makes the transfer button visible; the rights check further down can still
            // disable it.
            if (App.AllUse == 1)
                this.Transfere.Visible = true;
            // Today's date in the short format of the current culture is the default voucher date.
            this.CashDate.Text = DateTime.Now.ToShortDateString();
            // Fills the currency list; picking a currency later sets Rate through
            // Curr_SelectedIndexChanged.
            DataBase.FillCurr(this.Curr);
            // Rights are checked only when a user is logged in and that user's serial is not
            // 99999. Otherwise all three buttons stay enabled.
            if (App.CurUser != null && App.CurUser.Serial != "99999"&&!Program.CurRights.CashRight.Recievables)
            {
                this.Recieve.Enabled = false;
                // Removing the image and dimming the colour makes the disabled button look
                // different from the enabled ones.
                this.Recieve.BackgroundImage = null;
                this.Recieve.BackColor = Program.Dim;
            }
            if (App.CurUser != null && App.CurUser.Serial != "99999" && !Program.CurRights.CashRight.Payables)
            {
                this.Pay.Enabled = false;
                this.Pay.BackgroundImage = null;
                this.Pay.BackColor = Program.Dim;
            }
            if (App.CurUser != null && App.CurUser.Serial != "99999" && !Program.CurRights.CashRight.MonyTrans)
            {
                this.Transfere.Enabled = false;
                this.Transfere.BackgroundImage = null;
                this.Transfere.BackColor = Program.Dim;
            }
            // All nine strip buttons share rfclick, which opens whatever reference is written on
            // the clicked button.
            this.Rf1.Click += new EventHandler(this.rfclick);
            this.Rf2.Click += new EventHandler(this.rfclick);
            this.Rf3.Click += new EventHandler(this.rfclick);
            this.Rf4.Click += new EventHandler(this.rfclick);
            this.Rf5.Click += new EventHandler(this.rfclick);
            this.Rf6.Click += new EventHandler(this.rfclick);
            this.Rf7.Click += new EventHandler(this.rfclick);
            this.Rf8.Click += new EventHandler(this.rfclick);
            this.Rf9.Click += new EventHandler(this.rfclick);

            this.Cash.FlatAppearance.BorderColor = Color.Black;
            // Fills the project list; choosing a project fills Cphase through
            // Cproj_SelectedIndexChanged.
            DataBase.LoadProj(this.Cproj);
                // Default cash box: the first id from App.GetIds("54"). Cash.Tag must hold a
                // serial before any query here, since nearly all of them filter on id=Cash.Tag.
                this.Ids = App.GetIds("54");
                // Ids[0] is read without a count check, so App.GetIds must return at least one box
                // here.
                this.Cash.Text = this.Ids[0].Descx;
                this.Cash.Tag = this.Ids[0].Serial;
                // Users whose serial is not 99999 are limited to the cash boxes listed for them in
                // usetypes. If none are listed, the first enterprise row of type 54 is used, but
                // Ids stays empty.
                if (App.CurUser != null && App.CurUser.Serial != "99999")
                {
                    this.Ids = new List<Item>();
                    List<List<string>> values = DataAccess.ExecQuary("select id,descx from usetypes where type=54 and serial=" + App.CurUser.Serial, App.UserName);
                    // Result rows are read from index 1, as in every query loop in this form. Row
                    // 0 is never used as data.
                    for (int index = 1; index < values.Count; ++index)
                    {
                        this.Ids.Add(new Item(values[index][0], values[index][0], values[index][1]));
                    }
                    if (this.Ids.Count > 0)
                    {
                        this.Cash.Text = this.Ids[0].Descx;
                        this.Cash.Tag = this.Ids[0].Serial;
                    }
                    else
                    {
                        List<List<string>> boxes = DataAccess.ExecQuary("select serial,descx from enterprise where type=54", App.DataName);
                        // More than one row means at least one data row after row 0.
                        if (boxes.Count > 1)
                        {
                            // Column 1 holds the name and column 0 the serial, in the order the
                            // query selects them.
                            this.Cash.Text = boxes[1][1];
                            this.Cash.Tag = boxes[1][0];
                        }
                    }
                }
            // Pushes this form's help text to the shared help area once, at construction.
            this.SetHelp();
            // Fills the list shown under the Car caption.
            DataBase.FillType(this.Ccar, "3");
            this.label7.ForeColor = Color.Red;
            // Enter in the info number box opens the matching voucher through codekey.
            this.Code.KeyPress += new KeyPressEventHandler(this.codekey);
            // Double-clicking a cheque cell opens the bank picker for the bank and place columns.
            this.Grid2.DoubleClick += new EventHandler(this.grid2);
            // Editing a cheque amount recomputes the voucher total.
            this.Grid2.CellEndEdit += new DataGridViewCellEventHandler(this.gride);
        }

        /// <summary>
        /// Recomputes Amount from the cheque rows whenever an amount cell is edited. With rows of
        /// 100 and 250, Amount becomes 350.
        /// </summary>
        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            // Only the amount column, index 2, affects the total.
            if (e.ColumnIndex != 2)
                return;
            double total = 0.0;
            // Rows.Count - 1 skips the last row, the empty new-row line the grid keeps for input.
            for (int index = 0; index < this.Grid2.Rows.Count - 1; ++index)
                total += Convert.ToDouble(this.Grid2.Rows[index].Cells[2].Value);
            this.Amount.Text = total.ToString();
        }

        /// <summary>
        /// Double-clicking the bank or place column opens the bank picker (type 6). If the picker
        /// is closed with nothing chosen, the cell is left unchanged.
        /// </summary>
        private void grid2(object sender, EventArgs e)
        {
            // Column 3 is the bank. The picker leaves its result in App.Choices, read right after
            // the dialog closes.
            if (this.Grid2.CurrentCell.ColumnIndex == 3)
            {
                new keybro("6", "enterprise").ShowDialog();
                if (App.Choices.Count > 0)
                {
                    // The serial goes into the cell Tag and the visible name into Value.
                    this.Grid2.CurrentCell.Tag = App.Choices[0].Serial;
                    this.Grid2.CurrentCell.Value = App.Choices[0].Descx;
                }
            }
            // After a column 3 pick the current cell is still in column 3, so this second block
            // returns without opening another picker.
            if (this.Grid2.CurrentCell.ColumnIndex != 4)
                return;
            new keybro("6", "enterprise").ShowDialog();
            if (App.Choices.Count <= 0)
                return;
            this.Grid2.CurrentCell.Tag = App.Choices[0].Serial;
            this.Grid2.CurrentCell.Value = App.Choices[0].Descx;
        }

        /// <summary>
        /// Opens a voucher by its info number when Enter is pressed. The search covers only the
        /// current cash box and the table that matches Ctype.
        /// </summary>
        private void codekey(object sender, KeyPressEventArgs e)
        {
            // The table is chosen from Ctype, not from CashTable, so this mapping is kept in step
            // with the one in button12.
            string table = "";
            switch (this.Ctype)
            {
                case 1:
                case 4:
                    table = "cashout";
                    break;
                case 2:
                case 3:
                    table = "cashin";
                    break;
            }
            // Every other key only types into the box; no lookup runs.
            if (e.KeyChar != '\r')
                return;
            // Single quotes are doubled so that a typed quote cannot end the string literal early.
            string val = DataAccess.ExecVal("select ref from " + table + " where lc='" + this.Code.Text.Replace("'", "''") + "' and id=" + this.Cash.Tag.ToString(), App.TransName);
            // An empty result means no voucher matched; the form is left as it was.
            if (!(val != ""))
                return;
            // The voucher is opened by the ref found for the info number, not by the typed number
            // itself.
            this.GetCashRec(val);
        }

        /// <summary>
        /// Builds the help text in the current language, one instruction per paragraph, and hands
        /// it to App.ShowCurHelp.
        /// </summary>
        private void SetHelp()
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (App.Lang == 0)
            {
                stringBuilder.AppendLine("- أنقر علي زر قبض أو صرف لتحديد العملبة ثم أختر نوع الشخص المقبوض منه أو المنصرف اليه المبلغ");
                stringBuilder.AppendLine("");
                stringBuilder.AppendLine("- في خانة كود أكتب كود الشخص أو البند ويمكنك نقر زر بحث للبحث عنه بالإسم");
                stringBuilder.AppendLine("");
                stringBuilder.AppendLine("- في خانة القيمة أكتب القيمة المالية المقبوضة أو المنصرفة");
                stringBuilder.AppendLine("");
                stringBuilder.AppendLine("- إذا كان القبض أو الصرف بشيك سجل رقمه وتاريخ إستخقاقه وكذلك بنك الإيداع في خالة القبض أو لنك الإصدار في حالة الصرف");
            }
            else
            {
                stringBuilder.AppendLine("- Click Recieve or Payment to select operation type then select the person type who recieve or pay");
                stringBuilder.AppendLine("");
                stringBuilder.AppendLine("- In the code field type the code for the person or item, you can click search button to search by name");
                stringBuilder.AppendLine("");
                stringBuilder.AppendLine("In the value field type the recieved or paid value");
                stringBuilder.AppendLine("");
                stringBuilder.AppendLine("In case of cheque fill in cheque no, due date and the issue bank in case of pay or the deposit bank in case of payment");
            }
            // The help area keeps this text until another form replaces it.
            App.ShowCurHelp(stringBuilder.ToString());
        }

        /// <summary>
        /// Shared click handler for Rf1 to Rf9. The button text is the reference to open, and a
        /// blank button only clears the form.
        /// </summary>
        private void rfclick(object sender, EventArgs e)
        {
            this.ClearCash();
            // The cast holds because only Rf1 to Rf9 are wired to this handler.
            Button button = (Button)sender;
            if (!(button.Text != ""))
                return;
            this.GetCashRec(button.Text);
        }

        /// <summary>
        /// Resetting Nox stops a new voucher from inheriting the nox value of the one viewed before
        /// it.
        /// </summary>
        private void NewCash_Click(object sender, EventArgs e)
        {
            this.ClearCash();
            this.Nox = "0";
        }

        /// <summary>
        /// Resets every voucher field under Cap through FormDb, then removes all cheque rows from
        /// Grid2.
        /// </summary>
        private void ClearCash()
        {
            FormDb.ClearCashTrans(this.Cap);
            this.Grid2.Rows.Clear();
        }

        /// <summary>
        /// Every check runs and shows its own message; the record is saved only if none of them
        /// failed. The navigation strip is reloaded whether or not the save ran.
        /// </summary>
        private void CashSave_Click(object sender, EventArgs e)
        {
            // failed is a flag that any check sets to 1, not a count of failures.
            int failed = 0;
            // Only the exact texts "" and "0" count as no amount; a payee code is always required.
            if (this.Amount.Text == "" || this.Amount.Text == "0" || this.Pcode.Text == "")
            {
                MessageBox.Show("Invalid Data");
                failed = 1;
            }
            // A cheque number needs a due date, while a due date without a cheque number is
            // accepted.
            if (this.Chkno.Text != "" && this.Ddate.Text == "")
            {
                MessageBox.Show("Invalid Due Date");
                failed = 1;
            }
            // Users other than 99999 need update rights (App.Updf not 0) to save.
            if (App.CurUser != null && App.CurUser.Serial != "99999" && App.Updf == 0)
            {
                string message = "غير مسموح لك بالتعديل او الحفظ";
                if (App.Lang == 1)
                    message = "No Allow To Modify or Save";
                MessageBox.Show(message);
                failed = 1;
            }
            // A cheque number must be unique across both papin and papout. The only exception is
            // the voucher being saved, whose reference may already own it.
            if (this.Chkno.Text != "")
            {
                // papin is checked first; papout is queried only when papin raised no conflict.
                string val1 = DataAccess.ExecVal("select ref from papin where chkno='" + this.Chkno.Text.Replace("'", "''") + "'", App.TransName);
                if (val1 != "" && val1 != this.Reference.Text)
                {
                    string message = "رقم الشيك موجود من قبل";
                    if (App.Lang == 1)
                        message = "Cheque Number Already Exists";
                    MessageBox.Show(message);
                    failed = 1;
                }
                else
                {
                    string val2 = DataAccess.ExecVal("select ref from papout where chkno='" + this.Chkno.Text.Replace("'", "''") + "'", App.TransName);
                    if (val2 != "" && val2 != this.Reference.Text)
                    {
                        string message = "رقم الشيك موجود من قبل";
                        if (App.Lang == 1)
                            message = "Cheque Number Already Exists";
                        MessageBox.Show(message);
                        failed = 1;
                    }
                }
            }
            if (failed == 0)
                this.SaveRec();
            // This runs even when failed is 1, and reads the table of the current mode and box.
            string val3 = DataAccess.ExecVal("select max(ref) from " + this.CashTable + " where id=" + this.Cash.Tag.ToString(), App.TransName);
            if (!(val3 != ""))
                return;
            // Restarts the strip nine below the highest reference. If the highest is 120, the
            // query starts at 111.
            this.CurCashRef = Convert.ToInt32(val3) - 9;
            // Refills Rf1 to Rf9 so that a newly saved reference can appear on the strip.
            this.LoadCashRefs();
        }

        /// <summary>
        /// Writes the form through FormDb, then sets nox on the saved row only when Nox is not "0".
        /// </summary>
        public void SaveRec()
        {
            // Cash.Tag is null when the Choices dialog was closed without a choice. The first
            // allowed cash box is used in that case.
            if (this.Cash.Tag == null)
                this.Cash.Tag = this.Ids[0].Serial;
            // Ctype and the box serial tell FormDb which kind of voucher and which box to write.
            FormDb.SaveCashTrans(this.Cap, this.Ctype, this.Cash.Tag.ToString());
            if (!(Nox != "0"))
                return;
            // Uses the reference now shown on the form, so this must run after SaveCashTrans.
            DataAccess.Exec("update " + this.CashTable + " set nox='" + this.Nox + "' where ref=" + this.Reference.Text + " and id=" + this.Cash.Tag.ToString(), App.TransName);
        }

        /// <summary>
        /// Fills Rf1 to Rf9 with references of this cash box that are at or above CurCashRef, in
        /// ascending order. Rows past the ninth get no button.
        /// </summary>
        private void LoadCashRefs()
        {
            // Ids must hold at least one box whenever Cash.Tag is null at this point.
            if (this.Cash.Tag == null)
                this.Cash.Tag = this.Ids[0].Serial;
            string id = this.Cash.Tag.ToString();
            // All nine buttons are blanked first, so a shorter result never leaves references from
            // the previous load behind.
            this.Rf1.Text = "";
            this.Rf2.Text = "";
            this.Rf3.Text = "";
            this.Rf4.Text = "";
            this.Rf5.Text = "";
            this.Rf6.Text = "";
            this.Rf7.Text = "";
            this.Rf8.Text = "";
            this.Rf9.Text = "";
            int count = 0;
            // With CurCashRef 111 and references 111 to 125, rows 1 to 9 put 111 to 119 on Rf1 to
            // Rf9, and row 10 reaches the default branch.
            List<List<string>> values = DataAccess.ExecQuary("select ref from " + this.CashTable + " where" +" id=" + id + " and ref>=" + CurCashRef +" order by ref", App.TransName);
            for (int index = 1; index < values.Count; ++index)
            {
                if (values[index][0] != "")
                {
                    ++count;
                    if (count > 10)
                        break;
                    // Buttons are matched by row index, not by count, so an empty reference leaves
                    // its own button blank rather than shifting the rest.
                    switch (index)
                    {
                        case 1:
                            this.Rf1.Text = values[index][0];
                            continue;
                        case 2:
                            this.Rf2.Text = values[index][0];
                            continue;
                        case 3:
                            this.Rf3.Text = values[index][0];
                            continue;
                        case 4:
                            this.Rf4.Text = values[index][0];
                            continue;
                        case 5:
                            this.Rf5.Text = values[index][0];
                            continue;
                        case 6:
                            this.Rf6.Text = values[index][0];
                            continue;
                        case 7:
                            this.Rf7.Text = values[index][0];
                            continue;
                        case 8:
                            this.Rf8.Text = values[index][0];
                            continue;
                        case 9:
                            this.Rf9.Text = values[index][0];
                            continue;
                        default:
                            continue;
                    }
                }
            }
        }

        /// <summary>
        /// Shared handler for Recieve and Pay. It enables the entry panels, clears the form,
        /// switches Ctype, CashTable and captions, then jumps the strip to the latest references.
        /// </summary>
        public void Pchoose(object sender, EventArgs e)
        {
            // Both panels are disabled in the designer, so nothing can be entered or browsed until
            // Recieve or Pay is clicked.
            this.panel4.Enabled = true;
            this.panel36.Enabled = true;
            // Clearing first removes a voucher of the other kind before Ctype and CashTable
            // change.
            this.ClearCash();
            this.Recieve.BackgroundImageLayout = ImageLayout.Tile;
            this.Pay.BackgroundImageLayout = ImageLayout.Tile;
            Button button = (Button)sender;
            // Stretch marks the chosen button; the other one is set back to Tile.
            button.BackgroundImageLayout = ImageLayout.Stretch;
            // A button with any other Name leaves Ctype, CashTable and the captions unchanged.
            switch (button.Name)
            {
                case "Recieve":
                    // The loan and settlement panel is shown only for payments.
                    this.panel1.Visible = false;
                    string receivedCaption = "Recieved Value";
                    if (App.Lang == 0)
                        receivedCaption = "القيمة المحصلة";
                    this.label3.Text = receivedCaption;
                    this.Ctype = 2;
                    this.CashTable = "cashin";
                    // label7 is shown in red and is also printed as the voucher Type by Prep.
                    this.label7.Text = "أذن قبض";
                    if (App.Lang == 1)
                        this.label7.Text = "Payment Recipt";
                    break;
                case "Pay":
                    this.panel1.Visible = true;
                    string paidCaption = "Paid Value";
                    if (App.Lang == 0)
                        paidCaption = "القيمة المدفوعة";
                    this.label3.Text = paidCaption;
                    this.Ctype = 1;
                    this.CashTable = "cashout";
                    this.label7.Text = "أذن صرف";
                    if (App.Lang == 1)
                        this.label7.Text = "Payment Note";
                    break;
            }
            // The strip is blanked so that references from the previous table never remain, even
            // when the new table has no rows.
            this.Rf1.Text = "";
            this.Rf2.Text = "";
            this.Rf3.Text = "";
            this.Rf4.Text = "";
            this.Rf5.Text = "";
            this.Rf6.Text = "";
            this.Rf7.Text = "";
            this.Rf8.Text = "";
            this.Rf9.Text = "";
            string val = DataAccess.ExecVal("select max(ref) from " + this.CashTable + " where id=" + this.Cash.Tag.ToString(), App.TransName);
            // A cash box with no vouchers returns empty; the strip then stays blank.
            if (!(val != ""))
                return;
            // Same offset as after a save: with a highest reference of 120, the query starts at
            // 111.
            this.CurCashRef = Convert.ToInt32(val) - 9;
            this.LoadCashRefs();
        }

        private void Transfere_Click(object sender, EventArgs e)
        {
            // Opened non-modally, so this form stays usable while transfers are entered.
            new monytrans("").Show();
        }

        private void CashPrint_Click(object sender, EventArgs e)
        {
            // amony.xml is the layout for every language except 1, which uses emony.xml.
            string filename = "amony.xml";
            if (App.Lang == 1)
                filename = "emony.xml";
            // The print form calls Prep through the adddata delegate to fill the layout's fields.
            prnt prnt = new prnt(filename, new adddata(this.Prep));
            // Sharing the MDI parent keeps the preview inside the same main window.
            prnt.MdiParent = this.MdiParent;
            prnt.Show();
        }

        /// <summary>
        /// Fills the voucher print fields. The caption next to the payee reads "Pay To" for
        /// payments and "Recipt From" for receipts (Ctype 2).
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            // Every value is read straight from the controls, so the print shows what is on screen
            // whether or not it was saved.
            pr.SetVal("RepHeader", "RepHead", this.Head.Text);
            pr.SetVal("RepHeader", "Reference", this.Reference.Text);
            pr.SetVal("RepHeader", "Date", this.CashDate.Text);
            pr.SetVal("RepHeader", "Payee", this.Pdescription.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "Comment", this.Comment.Text);
            pr.SetVal("RepHeader", "Amount", this.Amount.Text);
            pr.SetVal("RepHeader", "Curr", this.Curr.Text);
            pr.SetVal("RepHeader", "Type", this.label7.Text);
            // The amount in words, followed by the currency name.
            pr.SetVal("RepHeader", "Fakat", App.FakatAll(this.Amount.Text) + " " + this.Curr.Text);
            string partyCaption = "دفع إلي";
            if (App.Lang == 1)
                partyCaption = "Pay To";
            string Txt = "  " + partyCaption + " : " + this.Pcode.Text + "\r\n  " + this.Pdescription.Text;
            if (this.Ctype == 2)
            {
                partyCaption = "سداد من";
                if (App.Lang == 1)
                    partyCaption = "Recipt From";
                Txt = "  " + partyCaption + " : " + this.Pcode.Text + "\r\n  " + this.Pdescription.Text;
            }
            try
            {
                // Adds one cheque detail row only when a cheque number is entered. Any failure
                // here is ignored, so the rest of the print still runs.
                if (this.Chkno.Text != "")
                {
                    // Row order is number, bank name, amount, due date; the cheque amount is the
                    // whole voucher amount.
                    List<string> chequeRow = new List<string>();
                    chequeRow.Add(this.Chkno.Text);
                    chequeRow.Add(this.Bdescription.Text);
                    chequeRow.Add(this.Amount.Text);
                    chequeRow.Add(this.Ddate.Text);
                    pr.Dvalues.Add(chequeRow);
                }
            }
            catch (Exception)
            {
            }
            // Footer values come from the App settings, not from the voucher.
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        /// <summary>
        /// Searchd writes the chosen reference into the TextBox it is given; if the text is still
        /// empty, nothing was chosen.
        /// </summary>
        private void CashSearch_Click(object sender, EventArgs e)
        {
            // A throwaway TextBox serves only as the return channel for the search dialog.
            TextBox returnTxt = new TextBox();
            // The search covers only the current table and cash box.
            new Searchd(this.CashTable, this.Cash.Tag.ToString(), returnTxt).ShowDialog();
            if (!(returnTxt.Text != ""))
                return;
            this.GetCashRec(returnTxt.Text);
        }

        /// <summary>
        /// Loads the voucher into the form, then reads its nox so that a later save writes the same
        /// value back.
        /// </summary>
        public void GetCashRec(string rf)
        {
            // FormDb fills the controls under Cap for this reference, voucher kind and box.
            FormDb.GetCashTrans(this.Cap, rf, this.Ctype, this.Cash.Tag.ToString());
            // rf is placed in the SQL without quotes, so it must be a numeric reference.
            this.Nox = DataAccess.ExecVal("select nox from " + this.CashTable + " where ref=" + rf + " and id=" + this.Cash.Tag.ToString(), App.TransName);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Deleting needs a voucher on screen and a yes from the confirmation prompt.
            if (!(this.Reference.Text != "" & DorsaLia.Wind.Assert()))
                return;
            int refused = 0;
            // Users other than 99999 need delete rights (App.Delf not 0).
            if (App.CurUser != null && App.CurUser.Serial != "99999" && App.Delf == 0)
            {
                string message = "غير مسموح لك بالحذف";
                if (App.Lang == 1)
                    message = "No Allow To Delete";
                MessageBox.Show(message);
                refused = 1;
            }
            if (refused != 0)
                return;
            // Deletes by reference, box serial and Ctype through Business.DeletePayment.
            Business.DeletePayment(this.Reference.Text, this.Cash.Tag.ToString(), this.Ctype, 1);
            // After the delete, the form is cleared and the strip reloaded so that the deleted
            // reference disappears.
            this.ClearCash();
            this.LoadCashRefs();
        }

        /// <summary>
        /// Runs on every keystroke in the payee code. It looks up the counterparty, then shows its
        /// name and balance. Pcode.Tag keeps the serial for StShow.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            // Its Serial goes to Pcode.Tag and to GetBal; Descx fills the read-only name box.
            Item byRef = Item.GetByRef(this.Pcode.Text, 0);
            this.Pcode.Tag = byRef.Serial;
            this.Pdescription.Text = byRef.Descx;
            // Cleared first so that an old balance never stays next to a new name.
            this.Cbal.Text = "";
            // The balance is fetched by serial, not by the typed code.
            this.Cbal.Text = Item.GetBal(byRef.Serial);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The keypad writes into Pcode, which fires the payee lookup in Pcode_TextChanged.
            new numbers(this.Pcode).ShowDialog();
        }

        /// <summary>
        /// First pick a counterparty type, then search within it. Cancelling either dialog leaves
        /// Pcode unchanged.
        /// </summary>
        private void PayeeSearch_Click(object sender, EventArgs e)
        {
            // The Button only carries the chosen type serial back in its Tag.
            Button returnTxt = new Button();
            new Choices(this.Types, returnTxt).ShowDialog();
            if (returnTxt.Tag == null)
                return;
            // Browses enterprise rows of the chosen type; for "Others" the type string passed is
            // empty.
            new keybro(returnTxt.Tag.ToString(), "enterprise").ShowDialog();
            if (App.Choices.Count <= 0)
                return;
            // Setting Pcode.Text fires Pcode_TextChanged, which fills the name and balance.
            this.Pcode.Text = App.Choices[0].Ref;
        }

        /// <summary>
        /// Creates a new counterparty of the chosen type and puts its code in Pcode. nTypes
        /// guarantees a numeric type for int.Parse.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            // The wait cursor spans both dialogs and is reset on every path, since nothing returns
            // early.
            this.Cursor = Cursors.WaitCursor;
            Button returnTxt = new Button();
            new Choices(this.nTypes, returnTxt).ShowDialog();
            if (returnTxt.Tag != null)
            {
                newobj newobj = new newobj(int.Parse(returnTxt.Tag.ToString()));
                newobj.Save.Enabled = true;
                newobj.ShowDialog();
                // After newobj closes, App.Choices holds the created counterparty when one was
                // saved.
                if (App.Choices.Count > 0)
                    this.Pcode.Text = App.Choices[0].Ref;
            }
            this.Cursor = Cursors.Default;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // The keypad writes the amount straight into Amount.
            new numbers(this.Amount).ShowDialog();
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rate follows the selected currency; the designer default is 1.
            this.Rate.Text = DataBase.GetCurrRate(this.Curr);
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // The keypad writes the cheque number into Chkno.
            new numbers(this.Chkno).ShowDialog();
        }

        private void button14_Click(object sender, EventArgs e)
        {
            // The calendar writes the chosen due date into Ddate.
            new Calender(this.Ddate).ShowDialog();
        }

        /// <summary>
        /// Same lookup as the payee code, but for the bank. Bcode.Tag holds the bank serial.
        /// </summary>
        private void Bcode_TextChanged(object sender, EventArgs e)
        {
            // Unlike the payee lookup, no balance is shown for the bank.
            Item byRef = Item.GetByRef(this.Bcode.Text, 0);
            this.Bcode.Tag = byRef.Serial;
            this.Bdescription.Text = byRef.Descx;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            new numbers(this.Bcode).ShowDialog();
        }

        private void BanckSearch_Click(object sender, EventArgs e)
        {
            // Type 6 is the same picker the cheque grid uses for banks.
            new keybro("6", "enterprise").ShowDialog();
            if (App.Choices.Count <= 0)
                return;
            // Setting Bcode.Text fires Bcode_TextChanged, which fills the bank name.
            this.Bcode.Text = App.Choices[0].Ref;
        }

        private void NewPayee_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Creates a new object of type 6, the type the bank pickers use, and puts its code in
            // Bcode rather than Pcode.
            newobj newobj = new newobj(6);
            newobj.Save.Enabled = true;
            newobj.ShowDialog();
            if (App.Choices.Count > 0)
                this.Bcode.Text = App.Choices[0].Ref;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Goes back to the very first reference.
        /// </summary>
        private void Prevx_Click(object sender, EventArgs e)
        {
            // ref >= 1 matches every reference, so the strip shows the lowest ones of this box.
            this.CurCashRef = 1;
            this.LoadCashRefs();
        }

        /// <summary>
        /// Moves the strip back: with Rf1 at 50, the next load starts at 49. Nothing happens when
        /// the strip is empty or already starts at 1.
        /// </summary>
        private void Prevxx_Click(object sender, EventArgs e)
        {
            if (!(this.Rf1.Text != "") || !(this.Rf1.Text != "1"))
                return;
            this.CurCashRef = Convert.ToInt32(this.Rf1.Text)-1;
            this.LoadCashRefs();
        }

        private void Nxxt_Click(object sender, EventArgs e)
        {
            // An empty Rf9 means fewer than nine references were shown, so there is nothing
            // further to page to.
            if (!(this.Rf9.Text != ""))
                return;
            // Continues from the reference after the last button.
            this.CurCashRef = Convert.ToInt32(this.Rf9.Text) + 1;
            string val = DataAccess.ExecVal("select date from " + this.CashTable + " where id=" + this.Cash.Tag.ToString() + " and ref==" + this.CurCashRef.ToString(), App.TransName);
            if (val == "")
                ++this.CurCashRef;
            // Loads the strip from the new CurCashRef.
            this.LoadCashRefs();
        }

        private void Nextx_Click(object sender, EventArgs e)
        {
            // Jumps the strip to the latest references of this box and mode.
            string val = DataAccess.ExecVal("select max(ref) from " + this.CashTable + " where id=" + this.Cash.Tag.ToString(), App.TransName);
            if (!(val != ""))
                return;
            // Starts ten below the highest reference. With a highest of 120, the query starts at
            // 110.
            this.CurCashRef = Convert.ToInt32(val) - 10;
            this.LoadCashRefs();
        }

        /// <summary>
        /// Phases belong to the selected project. The list is cleared first, so deselecting a
        /// project leaves the phase list empty.
        /// </summary>
        private void Cproj_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cphase.Items.Clear();
            if (this.Cproj.SelectedIndex == -1)
                return;
            // The project's Ref keys the phase query.
            Item selectedItem = (Item)this.Cproj.SelectedItem;
            List<List<string>> values = DataAccess.ExecQuary("select serial,descx from phased where ref=" + selectedItem.Ref, App.DataName);
            for (int index = 1; index < values.Count; ++index)
            {
                // Each phase keeps its serial as both Serial and Ref, with descx as the caption.
                this.Cphase.Items.Add(new Item(values[index][0], values[index][0], values[index][1]));
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // The calendar writes the chosen voucher date into CashDate.
            new Calender(this.CashDate).ShowDialog();
        }

        /// <summary>
        /// Choices writes the chosen serial into Cash.Tag. If the dialog is closed without a
        /// choice, the first allowed box is used, or the previous box when none is allowed.
        /// Changing boxes clears the form and restarts the strip at 1.
        /// </summary>
        private void Cash_Click(object sender, EventArgs e)
        {
            // The previous box is kept so it can be restored when no allowed box exists.
            object prevTag = this.Cash.Tag;
            string prevText = this.Cash.Text;
            // Choices sets both the caption and the Tag of the Cash button.
            new Choices(this.Ids, this.Cash).ShowDialog();
            if (this.Cash.Tag == null && this.Ids.Count == 0)
            {
                this.Cash.Tag = prevTag;
                this.Cash.Text = prevText;
            }
            if (this.Cash.Tag == null)
            {
                this.Cash.Tag = this.Ids[0].Serial;
                this.Cash.Text = this.Ids[0].Descx;
            }
            // The form and strip are reset after every pick, even when the same box is chosen
            // again.
            this.ClearCash();
            this.CurCashRef = 1;
            this.LoadCashRefs();
        }

        /// <summary>
        /// Cancelling the payment type dialog falls back to the first type, so Ptype.Tag is never
        /// left null.
        /// </summary>
        private void Ptype_Click(object sender, EventArgs e)
        {
            // Choices sets both the caption and the Tag of the Ptype button.
            new Choices(this.PTypes, this.Ptype).ShowDialog();
            if (this.Ptype.Tag != null)
                return;
            this.Ptype.Tag = this.PTypes[0].Serial;
            this.Ptype.Text = this.PTypes[0].Descx;
        }

        /// <summary>
        /// In demo mode the statement is replaced by the licence text. Without a looked-up payee,
        /// nothing opens.
        /// </summary>
        private void StShow_Click(object sender, EventArgs e)
        {
            if (App.Demo == 0)
            {
                if (this.Pcode.Tag == null)
                    return;
                // ShowStat receives the counterparty serial from the lookup, not the typed code.
                new ShowStat(this.Pcode.Tag.ToString(), "Stat").ShowDialog();
            }
            else
            {
                MessageBox.Show(App.LicenseTxt);
            }
        }

        private void Start_Click(object sender, EventArgs e)
        {
            // The opening form receives a serial from the type 54 enterprise rows; the query does
            // not filter on the box chosen here.
            new StartObj(DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName)).ShowDialog();
        }

        private void Inst_Click(object sender, EventArgs e)
        {
            // Opened as a child of the same MDI parent, so it shows inside the main window.
            Install install = new Install();
            install.MdiParent = this.MdiParent;
            install.Show();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // keytype writes the chosen or typed text into Comment.
            new keytype(this.Comment).ShowDialog();
        }

        /// <summary>
        /// Settlement opens only for a saved voucher that is marked as a loan.
        /// </summary>
        private void Settle_Click(object sender, EventArgs e)
        {
            if (!(this.Reference.Text != "") || !this.Loan.Checked)
                return;
            // LoanSet receives the voucher reference and the current cash box serial.
            new LoanSet(this.Reference.Text, this.Cash.Tag.ToString()).ShowDialog();
        }

        private void Daily_Click(object sender, EventArgs e)
        {
            // The daily cash form opens as a child of the same MDI parent.
            Dcash dcash = new Dcash("");
            dcash.MdiParent = this.MdiParent;
            dcash.Show();
        }

        /// <summary>
        /// Lets the info number be entered on the keypad, then opens the matching voucher using the
        /// table for the current Ctype.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            string table = "";
            switch (this.Ctype)
            {
                case 1:
                case 4:
                    table = "cashout";
                    break;
                case 2:
                case 3:
                    table = "cashin";
                    break;
            }
            // The keypad writes into Code; an empty result ends the lookup.
            new numbers(this.Code).ShowDialog();
            if (!(this.Code.Text != ""))
                return;
            string val = DataAccess.ExecVal("select ref from " + table + " where lc='" + this.Code.Text.Replace("'", "''") + "'", App.TransName);
            if (!(val != ""))
                return;
            // Opens the voucher by the reference found for the info number.
            this.GetCashRec(val);
        }

        /// <summary>
        /// Disposes the designer components when called from Dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, nests them in Cap and its sub-panels, and wires the handlers set
        /// in the designer. The Recieve, Pay, Rf1 to Rf9, Code and Grid2 events are wired in the
        /// constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.Daily = new System.Windows.Forms.Button();
            this.Inst = new System.Windows.Forms.Button();
            this.Start = new System.Windows.Forms.Button();
            this.Cash = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.StShow = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
            this.Rf8 = new System.Windows.Forms.Button();
            this.Prevx = new System.Windows.Forms.Button();
            this.Nextx = new System.Windows.Forms.Button();
            this.Nxxt = new System.Windows.Forms.Button();
            this.Prevxx = new System.Windows.Forms.Button();
            this.Rf9 = new System.Windows.Forms.Button();
            this.Rf7 = new System.Windows.Forms.Button();
            this.Rf6 = new System.Windows.Forms.Button();
            this.Rf5 = new System.Windows.Forms.Button();
            this.Rf4 = new System.Windows.Forms.Button();
            this.Rf3 = new System.Windows.Forms.Button();
            this.Rf2 = new System.Windows.Forms.Button();
            this.Rf1 = new System.Windows.Forms.Button();
            this.Transfere = new System.Windows.Forms.Button();
            this.CashSearch = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.NewCash = new System.Windows.Forms.Button();
            this.CashPrint = new System.Windows.Forms.Button();
            this.CashSave = new System.Windows.Forms.Button();
            this.Recieve = new System.Windows.Forms.Button();
            this.Pay = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button12 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.Code = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Ccar = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.Ptype = new System.Windows.Forms.Button();
            this.Cphase = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Cproj = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.CashDate = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.button14 = new System.Windows.Forms.Button();
            this.Ddate = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.Bcode = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.NewPayee = new System.Windows.Forms.Button();
            this.BanckSearch = new System.Windows.Forms.Button();
            this.Bdescription = new System.Windows.Forms.TextBox();
            this.Chkno = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Rate = new System.Windows.Forms.TextBox();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.Comment = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.Cbal = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Settle = new System.Windows.Forms.Button();
            this.Loan = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.PayeeSearch = new System.Windows.Forms.Button();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.panel36.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.Cap.Controls.Add(this.panel2);
            this.Cap.Controls.Add(this.Daily);
            this.Cap.Controls.Add(this.Inst);
            this.Cap.Controls.Add(this.Start);
            this.Cap.Controls.Add(this.Cash);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.StShow);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel36);
            this.Cap.Controls.Add(this.Transfere);
            this.Cap.Controls.Add(this.CashSearch);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.NewCash);
            this.Cap.Controls.Add(this.CashPrint);
            this.Cap.Controls.Add(this.CashSave);
            this.Cap.Controls.Add(this.Recieve);
            this.Cap.Controls.Add(this.Pay);
            this.Cap.Controls.Add(this.panel4);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(800, 600);
            this.Cap.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.CadetBlue;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.Grid2);
            this.panel2.Location = new System.Drawing.Point(166, 258);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(594, 193);
            this.panel2.TabIndex = 523;
            this.panel2.Visible = false;
            // 
            // Grid2
            // 
            this.Grid2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid2.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid2.ColumnHeadersHeight = 40;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid2.EnableHeadersVisualStyles = false;
            this.Grid2.Location = new System.Drawing.Point(9, 8);
            this.Grid2.MultiSelect = false;
            this.Grid2.Name = "Grid2";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid2.RowHeadersWidth = 30;
            this.Grid2.RowTemplate.Height = 40;
            this.Grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid2.Size = new System.Drawing.Size(573, 176);
            this.Grid2.TabIndex = 437;
            this.Grid2.Tag = "";
            this.Grid2.Text = "dataGridView1";
            // 
            // Daily
            // 
            this.Daily.BackColor = System.Drawing.Color.Honeydew;
            this.Daily.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.Daily.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Daily.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Daily.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Daily.Location = new System.Drawing.Point(39, 292);
            this.Daily.Name = "Daily";
            this.Daily.Size = new System.Drawing.Size(120, 80);
            this.Daily.TabIndex = 522;
            this.Daily.Tag = "يومية";
            this.Daily.Text = "Daily";
            this.Daily.UseVisualStyleBackColor = false;
            this.Daily.Click += new System.EventHandler(this.Daily_Click);
            // 
            // Inst
            // 
            this.Inst.BackColor = System.Drawing.Color.Honeydew;
            this.Inst.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.Inst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Inst.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Inst.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Inst.Location = new System.Drawing.Point(39, 207);
            this.Inst.Name = "Inst";
            this.Inst.Size = new System.Drawing.Size(120, 80);
            this.Inst.TabIndex = 464;
            this.Inst.Tag = "أقساط";
            this.Inst.Text = "Installments";
            this.Inst.UseVisualStyleBackColor = false;
            this.Inst.Click += new System.EventHandler(this.Inst_Click);
            // 
            // Start
            // 
            this.Start.BackColor = System.Drawing.Color.SlateGray;
            this.Start.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Start.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Start.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Start.ForeColor = System.Drawing.Color.White;
            this.Start.Location = new System.Drawing.Point(678, 478);
            this.Start.Name = "Start";
            this.Start.Size = new System.Drawing.Size(83, 46);
            this.Start.TabIndex = 463;
            this.Start.Tag = "إفتتاح";
            this.Start.Text = "Start";
            this.Start.UseVisualStyleBackColor = false;
            this.Start.Click += new System.EventHandler(this.Start_Click);
            // 
            // Cash
            // 
            this.Cash.BackColor = System.Drawing.Color.SlateGray;
            this.Cash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Cash.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Cash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cash.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cash.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Cash.Location = new System.Drawing.Point(593, 478);
            this.Cash.Name = "Cash";
            this.Cash.Size = new System.Drawing.Size(83, 46);
            this.Cash.TabIndex = 462;
            this.Cash.Tag = "";
            this.Cash.UseVisualStyleBackColor = false;
            this.Cash.Click += new System.EventHandler(this.Cash_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(774, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 461;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // StShow
            // 
            this.StShow.BackColor = System.Drawing.Color.DimGray;
            this.StShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.StShow.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.StShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StShow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StShow.ForeColor = System.Drawing.Color.White;
            this.StShow.Location = new System.Drawing.Point(39, 477);
            this.StShow.Name = "StShow";
            this.StShow.Size = new System.Drawing.Size(119, 46);
            this.StShow.TabIndex = 521;
            this.StShow.Tag = "كشف حساب";
            this.StShow.Text = "Statement";
            this.StShow.UseVisualStyleBackColor = false;
            this.StShow.Click += new System.EventHandler(this.StShow_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(314, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(168, 20);
            this.Head.TabIndex = 460;
            this.Head.Tag = "الخزينة";
            this.Head.Text = "Treasury";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.Black;
            this.panel36.Controls.Add(this.Rf8);
            this.panel36.Controls.Add(this.Prevx);
            this.panel36.Controls.Add(this.Nextx);
            this.panel36.Controls.Add(this.Nxxt);
            this.panel36.Controls.Add(this.Prevxx);
            this.panel36.Controls.Add(this.Rf9);
            this.panel36.Controls.Add(this.Rf7);
            this.panel36.Controls.Add(this.Rf6);
            this.panel36.Controls.Add(this.Rf5);
            this.panel36.Controls.Add(this.Rf4);
            this.panel36.Controls.Add(this.Rf3);
            this.panel36.Controls.Add(this.Rf2);
            this.panel36.Controls.Add(this.Rf1);
            this.panel36.Enabled = false;
            this.panel36.Location = new System.Drawing.Point(85, 536);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(622, 34);
            this.panel36.TabIndex = 457;
            // 
            // Rf8
            // 
            this.Rf8.BackColor = System.Drawing.Color.Black;
            this.Rf8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf8.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf8.ForeColor = System.Drawing.Color.White;
            this.Rf8.Location = new System.Drawing.Point(442, 5);
            this.Rf8.Name = "Rf8";
            this.Rf8.Size = new System.Drawing.Size(50, 25);
            this.Rf8.TabIndex = 469;
            this.Rf8.Tag = "";
            this.Rf8.UseVisualStyleBackColor = false;
            // 
            // Prevx
            // 
            this.Prevx.BackColor = System.Drawing.Color.SlateGray;
            this.Prevx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prevx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Prevx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prevx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prevx.ForeColor = System.Drawing.Color.White;
            this.Prevx.Location = new System.Drawing.Point(5, 5);
            this.Prevx.Name = "Prevx";
            this.Prevx.Size = new System.Drawing.Size(35, 25);
            this.Prevx.TabIndex = 468;
            this.Prevx.Tag = "<<";
            this.Prevx.Text = "<<";
            this.Prevx.UseVisualStyleBackColor = false;
            this.Prevx.Click += new System.EventHandler(this.Prevx_Click);
            // 
            // Nextx
            // 
            this.Nextx.BackColor = System.Drawing.Color.SlateGray;
            this.Nextx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Nextx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Nextx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Nextx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nextx.ForeColor = System.Drawing.Color.White;
            this.Nextx.Location = new System.Drawing.Point(582, 5);
            this.Nextx.Name = "Nextx";
            this.Nextx.Size = new System.Drawing.Size(35, 25);
            this.Nextx.TabIndex = 467;
            this.Nextx.Tag = ">>";
            this.Nextx.Text = ">>";
            this.Nextx.UseVisualStyleBackColor = false;
            this.Nextx.Click += new System.EventHandler(this.Nextx_Click);
            // 
            // Nxxt
            // 
            this.Nxxt.BackColor = System.Drawing.Color.SlateGray;
            this.Nxxt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Nxxt.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Nxxt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Nxxt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nxxt.ForeColor = System.Drawing.Color.White;
            this.Nxxt.Location = new System.Drawing.Point(548, 5);
            this.Nxxt.Name = "Nxxt";
            this.Nxxt.Size = new System.Drawing.Size(33, 25);
            this.Nxxt.TabIndex = 466;
            this.Nxxt.Tag = ">";
            this.Nxxt.Text = ">";
            this.Nxxt.UseVisualStyleBackColor = false;
            this.Nxxt.Click += new System.EventHandler(this.Nxxt_Click);
            // 
            // Prevxx
            // 
            this.Prevxx.BackColor = System.Drawing.Color.SlateGray;
            this.Prevxx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prevxx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Prevxx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prevxx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prevxx.ForeColor = System.Drawing.Color.White;
            this.Prevxx.Location = new System.Drawing.Point(41, 5);
            this.Prevxx.Name = "Prevxx";
            this.Prevxx.Size = new System.Drawing.Size(33, 25);
            this.Prevxx.TabIndex = 465;
            this.Prevxx.Tag = "<";
            this.Prevxx.Text = "<";
            this.Prevxx.UseVisualStyleBackColor = false;
            this.Prevxx.Click += new System.EventHandler(this.Prevxx_Click);
            // 
            // Rf9
            // 
            this.Rf9.BackColor = System.Drawing.Color.Black;
            this.Rf9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf9.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf9.ForeColor = System.Drawing.Color.White;
            this.Rf9.Location = new System.Drawing.Point(494, 5);
            this.Rf9.Name = "Rf9";
            this.Rf9.Size = new System.Drawing.Size(50, 25);
            this.Rf9.TabIndex = 463;
            this.Rf9.Tag = "";
            this.Rf9.UseVisualStyleBackColor = false;
            // 
            // Rf7
            // 
            this.Rf7.BackColor = System.Drawing.Color.Black;
            this.Rf7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf7.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf7.ForeColor = System.Drawing.Color.White;
            this.Rf7.Location = new System.Drawing.Point(390, 5);
            this.Rf7.Name = "Rf7";
            this.Rf7.Size = new System.Drawing.Size(50, 25);
            this.Rf7.TabIndex = 461;
            this.Rf7.Tag = "";
            this.Rf7.UseVisualStyleBackColor = false;
            // 
            // Rf6
            // 
            this.Rf6.BackColor = System.Drawing.Color.Black;
            this.Rf6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf6.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf6.ForeColor = System.Drawing.Color.White;
            this.Rf6.Location = new System.Drawing.Point(338, 5);
            this.Rf6.Name = "Rf6";
            this.Rf6.Size = new System.Drawing.Size(50, 25);
            this.Rf6.TabIndex = 460;
            this.Rf6.Tag = "";
            this.Rf6.UseVisualStyleBackColor = false;
            // 
            // Rf5
            // 
            this.Rf5.BackColor = System.Drawing.Color.Black;
            this.Rf5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf5.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf5.ForeColor = System.Drawing.Color.White;
            this.Rf5.Location = new System.Drawing.Point(286, 5);
            this.Rf5.Name = "Rf5";
            this.Rf5.Size = new System.Drawing.Size(50, 25);
            this.Rf5.TabIndex = 459;
            this.Rf5.Tag = "";
            this.Rf5.UseVisualStyleBackColor = false;
            // 
            // Rf4
            // 
            this.Rf4.BackColor = System.Drawing.Color.Black;
            this.Rf4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf4.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf4.ForeColor = System.Drawing.Color.White;
            this.Rf4.Location = new System.Drawing.Point(234, 5);
            this.Rf4.Name = "Rf4";
            this.Rf4.Size = new System.Drawing.Size(50, 25);
            this.Rf4.TabIndex = 458;
            this.Rf4.Tag = "";
            this.Rf4.UseVisualStyleBackColor = false;
            // 
            // Rf3
            // 
            this.Rf3.BackColor = System.Drawing.Color.Black;
            this.Rf3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf3.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf3.ForeColor = System.Drawing.Color.White;
            this.Rf3.Location = new System.Drawing.Point(182, 5);
            this.Rf3.Name = "Rf3";
            this.Rf3.Size = new System.Drawing.Size(50, 25);
            this.Rf3.TabIndex = 457;
            this.Rf3.Tag = "";
            this.Rf3.UseVisualStyleBackColor = false;
            // 
            // Rf2
            // 
            this.Rf2.BackColor = System.Drawing.Color.Black;
            this.Rf2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf2.ForeColor = System.Drawing.Color.White;
            this.Rf2.Location = new System.Drawing.Point(130, 5);
            this.Rf2.Name = "Rf2";
            this.Rf2.Size = new System.Drawing.Size(50, 25);
            this.Rf2.TabIndex = 456;
            this.Rf2.Tag = "";
            this.Rf2.UseVisualStyleBackColor = false;
            // 
            // Rf1
            // 
            this.Rf1.BackColor = System.Drawing.Color.Black;
            this.Rf1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf1.ForeColor = System.Drawing.Color.White;
            this.Rf1.Location = new System.Drawing.Point(78, 5);
            this.Rf1.Name = "Rf1";
            this.Rf1.Size = new System.Drawing.Size(50, 25);
            this.Rf1.TabIndex = 455;
            this.Rf1.Tag = "";
            this.Rf1.UseVisualStyleBackColor = false;
            // 
            // Transfere
            // 
            this.Transfere.BackColor = System.Drawing.Color.Honeydew;
            this.Transfere.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.Transfere.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Transfere.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Transfere.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Transfere.Location = new System.Drawing.Point(39, 377);
            this.Transfere.Name = "Transfere";
            this.Transfere.Size = new System.Drawing.Size(120, 80);
            this.Transfere.TabIndex = 453;
            this.Transfere.Tag = "تحويلات";
            this.Transfere.Text = "Transfere";
            this.Transfere.UseVisualStyleBackColor = false;
            this.Transfere.Visible = false;
            this.Transfere.Click += new System.EventHandler(this.Transfere_Click);
            // 
            // CashSearch
            // 
            this.CashSearch.BackColor = System.Drawing.Color.SlateGray;
            this.CashSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CashSearch.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.CashSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CashSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CashSearch.ForeColor = System.Drawing.Color.White;
            this.CashSearch.Location = new System.Drawing.Point(422, 478);
            this.CashSearch.Name = "CashSearch";
            this.CashSearch.Size = new System.Drawing.Size(83, 46);
            this.CashSearch.TabIndex = 451;
            this.CashSearch.Tag = "بحث";
            this.CashSearch.Text = "Search";
            this.CashSearch.UseVisualStyleBackColor = false;
            this.CashSearch.Click += new System.EventHandler(this.CashSearch_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.SlateGray;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(507, 478);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 450;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // NewCash
            // 
            this.NewCash.BackColor = System.Drawing.Color.SlateGray;
            this.NewCash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NewCash.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.NewCash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewCash.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewCash.ForeColor = System.Drawing.Color.White;
            this.NewCash.Location = new System.Drawing.Point(167, 478);
            this.NewCash.Name = "NewCash";
            this.NewCash.Size = new System.Drawing.Size(83, 46);
            this.NewCash.TabIndex = 449;
            this.NewCash.Tag = "جديد";
            this.NewCash.Text = "New";
            this.NewCash.UseVisualStyleBackColor = false;
            this.NewCash.Click += new System.EventHandler(this.NewCash_Click);
            // 
            // CashPrint
            // 
            this.CashPrint.BackColor = System.Drawing.Color.SlateGray;
            this.CashPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CashPrint.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.CashPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CashPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CashPrint.ForeColor = System.Drawing.Color.White;
            this.CashPrint.Location = new System.Drawing.Point(337, 478);
            this.CashPrint.Name = "CashPrint";
            this.CashPrint.Size = new System.Drawing.Size(83, 46);
            this.CashPrint.TabIndex = 448;
            this.CashPrint.Tag = "طباعة";
            this.CashPrint.Text = "Print";
            this.CashPrint.UseVisualStyleBackColor = false;
            this.CashPrint.Click += new System.EventHandler(this.CashPrint_Click);
            // 
            // CashSave
            // 
            this.CashSave.BackColor = System.Drawing.Color.SlateGray;
            this.CashSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CashSave.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.CashSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CashSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CashSave.ForeColor = System.Drawing.Color.White;
            this.CashSave.Location = new System.Drawing.Point(252, 478);
            this.CashSave.Name = "CashSave";
            this.CashSave.Size = new System.Drawing.Size(83, 46);
            this.CashSave.TabIndex = 447;
            this.CashSave.Tag = "حغظ";
            this.CashSave.Text = "Save";
            this.CashSave.UseVisualStyleBackColor = false;
            this.CashSave.Click += new System.EventHandler(this.CashSave_Click);
            // 
            // Recieve
            // 
            this.Recieve.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(73)))), ((int)(((byte)(72)))));
            this.Recieve.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.Recieve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Recieve.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Recieve.ForeColor = System.Drawing.Color.White;
            this.Recieve.Location = new System.Drawing.Point(39, 37);
            this.Recieve.Name = "Recieve";
            this.Recieve.Size = new System.Drawing.Size(120, 80);
            this.Recieve.TabIndex = 198;
            this.Recieve.Tag = "قبض";
            this.Recieve.Text = "Recieve";
            this.Recieve.UseVisualStyleBackColor = false;
            // 
            // Pay
            // 
            this.Pay.BackColor = System.Drawing.Color.Honeydew;
            this.Pay.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.Pay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Pay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pay.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Pay.Location = new System.Drawing.Point(39, 122);
            this.Pay.Name = "Pay";
            this.Pay.Size = new System.Drawing.Size(120, 80);
            this.Pay.TabIndex = 197;
            this.Pay.Tag = "صرف";
            this.Pay.Text = "Payment";
            this.Pay.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DimGray;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Controls.Add(this.button12);
            this.panel4.Controls.Add(this.label29);
            this.panel4.Controls.Add(this.Code);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.Ccar);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.Ptype);
            this.panel4.Controls.Add(this.Cphase);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.Cproj);
            this.panel4.Controls.Add(this.label22);
            this.panel4.Controls.Add(this.button7);
            this.panel4.Controls.Add(this.CashDate);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.panel19);
            this.panel4.Controls.Add(this.Rate);
            this.panel4.Controls.Add(this.Curr);
            this.panel4.Controls.Add(this.panel25);
            this.panel4.Controls.Add(this.button8);
            this.panel4.Controls.Add(this.Comment);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.button4);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.Amount);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Enabled = false;
            this.panel4.Location = new System.Drawing.Point(167, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(593, 418);
            this.panel4.TabIndex = 188;
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.MidnightBlue;
            this.button12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button12.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button12.ForeColor = System.Drawing.Color.White;
            this.button12.Location = new System.Drawing.Point(542, 358);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(28, 22);
            this.button12.TabIndex = 525;
            this.button12.Tag = "";
            this.button12.Text = "--";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(437, 337);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(94, 16);
            this.label29.TabIndex = 524;
            this.label29.Tag = "رقم معلوم";
            this.label29.Text = "Info.No.";
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(440, 360);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(93, 20);
            this.Code.TabIndex = 523;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(253, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(128, 30);
            this.label7.TabIndex = 522;
            this.label7.Tag = "رقم";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ccar
            // 
            this.Ccar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Ccar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccar.FormattingEnabled = true;
            this.Ccar.Location = new System.Drawing.Point(113, 335);
            this.Ccar.Name = "Ccar";
            this.Ccar.Size = new System.Drawing.Size(306, 21);
            this.Ccar.TabIndex = 520;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(16, 337);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(87, 16);
            this.label13.TabIndex = 519;
            this.label13.Tag = "سيارة";
            this.label13.Text = "Car";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(333, 195);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 16);
            this.label12.TabIndex = 518;
            this.label12.Tag = "النوع";
            this.label12.Text = "Type";
            // 
            // Ptype
            // 
            this.Ptype.BackColor = System.Drawing.Color.DimGray;
            this.Ptype.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ptype.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Ptype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ptype.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ptype.ForeColor = System.Drawing.Color.White;
            this.Ptype.Location = new System.Drawing.Point(429, 189);
            this.Ptype.Name = "Ptype";
            this.Ptype.Size = new System.Drawing.Size(133, 26);
            this.Ptype.TabIndex = 517;
            this.Ptype.Tag = "بحث";
            this.Ptype.Text = "Search";
            this.Ptype.UseVisualStyleBackColor = false;
            this.Ptype.Click += new System.EventHandler(this.Ptype_Click);
            // 
            // Cphase
            // 
            this.Cphase.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cphase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cphase.FormattingEnabled = true;
            this.Cphase.Location = new System.Drawing.Point(113, 387);
            this.Cphase.Name = "Cphase";
            this.Cphase.Size = new System.Drawing.Size(306, 21);
            this.Cphase.TabIndex = 513;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(16, 389);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 16);
            this.label10.TabIndex = 514;
            this.label10.Tag = "المرحلة";
            this.label10.Text = "Phase";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(16, 364);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 16);
            this.label11.TabIndex = 516;
            this.label11.Tag = "المشروع";
            this.label11.Text = "Project";
            // 
            // Cproj
            // 
            this.Cproj.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cproj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cproj.FormattingEnabled = true;
            this.Cproj.Location = new System.Drawing.Point(113, 361);
            this.Cproj.Name = "Cproj";
            this.Cproj.Size = new System.Drawing.Size(306, 21);
            this.Cproj.TabIndex = 515;
            this.Cproj.SelectedIndexChanged += new System.EventHandler(this.Cproj_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(16, 196);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(84, 16);
            this.label22.TabIndex = 450;
            this.label22.Tag = "تاريخ";
            this.label22.Text = "Date";
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.MidnightBlue;
            this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button7.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.ForeColor = System.Drawing.Color.White;
            this.button7.Location = new System.Drawing.Point(211, 192);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(28, 22);
            this.button7.TabIndex = 449;
            this.button7.Tag = "";
            this.button7.Text = "---";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // CashDate
            // 
            this.CashDate.Location = new System.Drawing.Point(113, 193);
            this.CashDate.Name = "CashDate";
            this.CashDate.Size = new System.Drawing.Size(93, 20);
            this.CashDate.TabIndex = 448;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(334, 137);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(75, 16);
            this.label18.TabIndex = 447;
            this.label18.Tag = "العملة";
            this.label18.Text = "Currency";
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.Black;
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel19.Controls.Add(this.label23);
            this.panel19.Controls.Add(this.button14);
            this.panel19.Controls.Add(this.Ddate);
            this.panel19.Controls.Add(this.button6);
            this.panel19.Controls.Add(this.Bcode);
            this.panel19.Controls.Add(this.label8);
            this.panel19.Controls.Add(this.button5);
            this.panel19.Controls.Add(this.NewPayee);
            this.panel19.Controls.Add(this.BanckSearch);
            this.panel19.Controls.Add(this.Bdescription);
            this.panel19.Controls.Add(this.Chkno);
            this.panel19.Controls.Add(this.label4);
            this.panel19.Controls.Add(this.label5);
            this.panel19.Location = new System.Drawing.Point(12, 221);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(554, 105);
            this.panel19.TabIndex = 197;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(353, 19);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(75, 16);
            this.label23.TabIndex = 453;
            this.label23.Tag = "إستحقاق";
            this.label23.Text = "Due Date";
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.Color.MidnightBlue;
            this.button14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button14.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button14.ForeColor = System.Drawing.Color.White;
            this.button14.Location = new System.Drawing.Point(513, 16);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(28, 22);
            this.button14.TabIndex = 452;
            this.button14.Tag = "";
            this.button14.Text = "---";
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // Ddate
            // 
            this.Ddate.Location = new System.Drawing.Point(433, 17);
            this.Ddate.Name = "Ddate";
            this.Ddate.Size = new System.Drawing.Size(75, 20);
            this.Ddate.TabIndex = 451;
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.MidnightBlue;
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button6.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.ForeColor = System.Drawing.Color.White;
            this.button6.Location = new System.Drawing.Point(194, 41);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(28, 22);
            this.button6.TabIndex = 232;
            this.button6.Tag = "";
            this.button6.Text = "---";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // Bcode
            // 
            this.Bcode.Location = new System.Drawing.Point(96, 44);
            this.Bcode.Name = "Bcode";
            this.Bcode.Size = new System.Drawing.Size(93, 20);
            this.Bcode.TabIndex = 231;
            this.Bcode.TextChanged += new System.EventHandler(this.Bcode_TextChanged);
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(9, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 16);
            this.label8.TabIndex = 230;
            this.label8.Tag = "الكود";
            this.label8.Text = "Code";
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.MidnightBlue;
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.ForeColor = System.Drawing.Color.White;
            this.button5.Location = new System.Drawing.Point(246, 16);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(28, 22);
            this.button5.TabIndex = 228;
            this.button5.Tag = "";
            this.button5.Text = "---";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // NewPayee
            // 
            this.NewPayee.BackColor = System.Drawing.Color.DimGray;
            this.NewPayee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NewPayee.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.NewPayee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewPayee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewPayee.ForeColor = System.Drawing.Color.White;
            this.NewPayee.Location = new System.Drawing.Point(459, 47);
            this.NewPayee.Name = "NewPayee";
            this.NewPayee.Size = new System.Drawing.Size(83, 46);
            this.NewPayee.TabIndex = 195;
            this.NewPayee.Tag = "جديد";
            this.NewPayee.Text = "New";
            this.NewPayee.UseVisualStyleBackColor = false;
            this.NewPayee.Click += new System.EventHandler(this.NewPayee_Click);
            // 
            // BanckSearch
            // 
            this.BanckSearch.BackColor = System.Drawing.Color.DimGray;
            this.BanckSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BanckSearch.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BanckSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BanckSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BanckSearch.ForeColor = System.Drawing.Color.White;
            this.BanckSearch.Location = new System.Drawing.Point(371, 47);
            this.BanckSearch.Name = "BanckSearch";
            this.BanckSearch.Size = new System.Drawing.Size(83, 46);
            this.BanckSearch.TabIndex = 194;
            this.BanckSearch.Tag = "بحث";
            this.BanckSearch.Text = "Search";
            this.BanckSearch.UseVisualStyleBackColor = false;
            this.BanckSearch.Click += new System.EventHandler(this.BanckSearch_Click);
            // 
            // Bdescription
            // 
            this.Bdescription.Enabled = false;
            this.Bdescription.Location = new System.Drawing.Point(96, 72);
            this.Bdescription.Name = "Bdescription";
            this.Bdescription.Size = new System.Drawing.Size(266, 20);
            this.Bdescription.TabIndex = 3;
            // 
            // Chkno
            // 
            this.Chkno.Location = new System.Drawing.Point(96, 18);
            this.Chkno.Name = "Chkno";
            this.Chkno.Size = new System.Drawing.Size(144, 20);
            this.Chkno.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(9, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 16);
            this.label4.TabIndex = 1;
            this.label4.Tag = "البنك";
            this.label4.Text = "Bank";
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(9, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 16);
            this.label5.TabIndex = 0;
            this.label5.Tag = "رقم الشيك";
            this.label5.Text = "Cheque";
            // 
            // Rate
            // 
            this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rate.Location = new System.Drawing.Point(520, 134);
            this.Rate.Name = "Rate";
            this.Rate.Size = new System.Drawing.Size(41, 20);
            this.Rate.TabIndex = 446;
            this.Rate.Text = "1";
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(429, 134);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(83, 21);
            this.Curr.TabIndex = 445;
            this.Curr.SelectedIndexChanged += new System.EventHandler(this.Curr_SelectedIndexChanged);
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.Black;
            this.panel25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel25.Controls.Add(this.label16);
            this.panel25.Controls.Add(this.Reference);
            this.panel25.Location = new System.Drawing.Point(18, 14);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(188, 35);
            this.panel25.TabIndex = 444;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(9, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 16);
            this.label16.TabIndex = 441;
            this.label16.Tag = "رقم";
            this.label16.Text = "Reference";
            // 
            // Reference
            // 
            this.Reference.BackColor = System.Drawing.Color.White;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Reference.Location = new System.Drawing.Point(73, 7);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(108, 21);
            this.Reference.TabIndex = 442;
            this.Reference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.MidnightBlue;
            this.button8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button8.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button8.ForeColor = System.Drawing.Color.White;
            this.button8.Location = new System.Drawing.Point(500, 163);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(28, 22);
            this.button8.TabIndex = 234;
            this.button8.Tag = "";
            this.button8.Text = "---";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(113, 164);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(381, 20);
            this.Comment.TabIndex = 233;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(16, 166);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 16);
            this.label9.TabIndex = 232;
            this.label9.Tag = "ملاحظات";
            this.label9.Text = "Comment";
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.MidnightBlue;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(263, 135);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(28, 22);
            this.button4.TabIndex = 228;
            this.button4.Tag = "";
            this.button4.Text = "---";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Black;
            this.panel6.Controls.Add(this.label24);
            this.panel6.Controls.Add(this.Cbal);
            this.panel6.Controls.Add(this.panel1);
            this.panel6.Controls.Add(this.button3);
            this.panel6.Controls.Add(this.button22);
            this.panel6.Controls.Add(this.PayeeSearch);
            this.panel6.Controls.Add(this.Pdescription);
            this.panel6.Controls.Add(this.Pcode);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Location = new System.Drawing.Point(17, 51);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(554, 75);
            this.panel6.TabIndex = 196;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(200, 19);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(70, 20);
            this.label24.TabIndex = 487;
            this.label24.Tag = "الرصيد";
            this.label24.Text = "Balance";
            // 
            // Cbal
            // 
            this.Cbal.BackColor = System.Drawing.Color.White;
            this.Cbal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Cbal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cbal.ForeColor = System.Drawing.Color.Black;
            this.Cbal.Location = new System.Drawing.Point(269, 16);
            this.Cbal.Name = "Cbal";
            this.Cbal.Size = new System.Drawing.Size(93, 23);
            this.Cbal.TabIndex = 486;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Controls.Add(this.Settle);
            this.panel1.Controls.Add(this.Loan);
            this.panel1.Location = new System.Drawing.Point(376, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(177, 36);
            this.panel1.TabIndex = 388;
            this.panel1.Visible = false;
            // 
            // Settle
            // 
            this.Settle.BackColor = System.Drawing.Color.Lavender;
            this.Settle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Settle.FlatAppearance.BorderColor = System.Drawing.Color.PaleGreen;
            this.Settle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Settle.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Settle.ForeColor = System.Drawing.Color.Blue;
            this.Settle.Location = new System.Drawing.Point(76, 2);
            this.Settle.Name = "Settle";
            this.Settle.Size = new System.Drawing.Size(95, 32);
            this.Settle.TabIndex = 387;
            this.Settle.Tag = "تسوية";
            this.Settle.Text = "Settlement";
            this.Settle.UseVisualStyleBackColor = false;
            this.Settle.Click += new System.EventHandler(this.Settle_Click);
            // 
            // Loan
            // 
            this.Loan.BackColor = System.Drawing.Color.Transparent;
            this.Loan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Loan.ForeColor = System.Drawing.Color.White;
            this.Loan.Location = new System.Drawing.Point(9, 11);
            this.Loan.Name = "Loan";
            this.Loan.Size = new System.Drawing.Size(56, 15);
            this.Loan.TabIndex = 386;
            this.Loan.Tag = "عهدة";
            this.Loan.Text = "Loan";
            this.Loan.UseVisualStyleBackColor = false;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.MidnightBlue;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(167, 15);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 22);
            this.button3.TabIndex = 228;
            this.button3.Tag = "";
            this.button3.Text = "---";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button22
            // 
            this.button22.BackColor = System.Drawing.Color.DimGray;
            this.button22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button22.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button22.ForeColor = System.Drawing.Color.White;
            this.button22.Location = new System.Drawing.Point(464, 39);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(83, 34);
            this.button22.TabIndex = 195;
            this.button22.Tag = "جديد";
            this.button22.Text = "New";
            this.button22.UseVisualStyleBackColor = false;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // PayeeSearch
            // 
            this.PayeeSearch.BackColor = System.Drawing.Color.DimGray;
            this.PayeeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PayeeSearch.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.PayeeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PayeeSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PayeeSearch.ForeColor = System.Drawing.Color.White;
            this.PayeeSearch.Location = new System.Drawing.Point(376, 39);
            this.PayeeSearch.Name = "PayeeSearch";
            this.PayeeSearch.Size = new System.Drawing.Size(83, 34);
            this.PayeeSearch.TabIndex = 194;
            this.PayeeSearch.Tag = "بحث";
            this.PayeeSearch.Text = "Search";
            this.PayeeSearch.UseVisualStyleBackColor = false;
            this.PayeeSearch.Click += new System.EventHandler(this.PayeeSearch_Click);
            // 
            // Pdescription
            // 
            this.Pdescription.Enabled = false;
            this.Pdescription.Location = new System.Drawing.Point(68, 43);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(294, 20);
            this.Pdescription.TabIndex = 3;
            // 
            // Pcode
            // 
            this.Pcode.Location = new System.Drawing.Point(68, 18);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(93, 20);
            this.Pcode.TabIndex = 2;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(9, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 16);
            this.label2.TabIndex = 1;
            this.label2.Tag = "الإسم";
            this.label2.Text = "Name";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(9, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 16);
            this.label1.TabIndex = 0;
            this.label1.Tag = "الكود";
            this.label1.Text = "Code";
            // 
            // Amount
            // 
            this.Amount.Location = new System.Drawing.Point(164, 136);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(93, 20);
            this.Amount.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(16, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(142, 16);
            this.label3.TabIndex = 3;
            this.label3.Tag = "القيمة المستلمة";
            this.label3.Text = "Recieved Value";
            // 
            // treasury
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "treasury";
            this.Text = "treasury";
            this.Cap.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.panel36.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
