/*
 * Links serial numbers to the item lines of purchase, purchase-return, sales and sales-return
 * invoices. The constructor fills the type list and grid columns, then sets the type to index 0,
 * which fires Ctype_SelectedIndexChanged; that lists candidate invoices and selects the first,
 * whose change handler calls GetRec to build one grid row per unit. GetRec also sets shared state
 * that Save, Delete and Prep later read: Flag, Payee.Tag, each row's Tag (item serial) and each
 * column-0 cell's Tag (price*rate). Save validates serials by type before handing them to
 * InvSerial, and Delete refuses while any stored serial is flagged "1".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Globalization;


namespace DorsaLia
{
    public partial class serials : Form
    {
        /// <summary>
        /// Set to 1 by GetRec when any loaded serial row carries flag "1"; Save then refuses to
        /// store changes for that invoice.
        /// </summary>
        public int Flag = 0;
        /// <summary>
        /// Appended as an "id=" filter in GetRec, Save, Delete and CheckAll, so it scopes every
        /// read and write of invoice lines and serials.
        /// </summary>
        public string Id = "0";
        public serials(string id)
        {
            InitializeComponent();
            Id = id;
            if (Id == "") Id = DataAccess.ExecVal("select serial from enterprise where type=53", App.DataName);
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            if (App.Lang == 0)
            {
                Ctype.Items.Add("مشتريات");
                Ctype.Items.Add("مرتجع مشتريات");
                Ctype.Items.Add("مبيعات");
                Ctype.Items.Add("مرتجع مبيعات");
                int colx = Grid1.Columns.Add("", "إسم الصنف");
                Grid1.Columns[colx].Width = 300;
                Grid1.Columns[colx].ReadOnly = true;
                colx = Grid1.Columns.Add("", "المسلسل");
                Grid1.Columns[colx].Width = 130;
            }

            else
            {
                Ctype.Items.Add("Purchase");
                Ctype.Items.Add("Purchase Ret.");
                Ctype.Items.Add("Sales");
                Ctype.Items.Add("Sales Ret.");
                int colx = Grid1.Columns.Add("", "Product Name");
                Grid1.Columns[colx].Width = 300;
                Grid1.Columns[colx].ReadOnly = true;
                colx = Grid1.Columns.Add("", "Serial");
                Grid1.Columns[colx].Width = 130;
            }

            // Changing from -1 to 0 raises SelectedIndexChanged, so the invoice list and first
            // grid are loaded here, inside the constructor.
            Ctype.SelectedIndex = 0;
            // Double-click is wired in code rather than in the designer; gridclk uses it to open
            // the serial dialog.
            Grid1.DoubleClick += new EventHandler(gridclk);

            DataBase.FillType(Cpos, "53");

            // These rows are appended after the ones FillType added, so Cpos holds both sets.
            List<List<string>> Data = DataAccess.ExecQuary("select serial,descx from enterprise where type=55", App.DataName);

            // Starts at 1, skipping the first row the query returns, as every query loop in this
            // form does.
            int j = 1;
            Item ix;
            for (; j < Data.Count; j++)
            {
                ix = new Item(Data[j][0], Data[j][0], Data[j][1]);
                Cpos.Items.Add(ix);
            }
            j = 0;
            for (; j < Cpos.Items.Count; j++)
            {
                ix = (Item)Cpos.Items[j];
                if (ix.Serial == Id) { Cpos.SelectedIndex = j; break; }
            }
            if (Cpos.SelectedIndex == -1) Cpos.SelectedIndex = 0;
        }

        void gridclk(object sender, EventArgs e)
        {
            // Only the serial column (index 1) reacts; double-clicking the product name does
            // nothing.
            if (Grid1.CurrentCell.ColumnIndex == 1)
            {
                // The type code passed is SelectedIndex+1, so 1 purchase, 2 purchase return, 3
                // sales, 4 sales return; the same mapping is used for sery.type everywhere.
                sershow sh = new sershow((Ctype.SelectedIndex + 1).ToString(), Grid1);
                sh.ShowDialog();
            }
        }

        /// <summary>
        /// Rebuilds the invoice list for the chosen type, offering only references above the
        /// highest one already stored in sery for that type.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            Invoices.Text = "";
            Invoices.Items.Clear();
            List<List<string>> Data;
            string type = (Ctype.SelectedIndex + 1).ToString();
            // Example: if sery already holds refs up to 120 for type 3, only sales invoices 121
            // and later are listed.
            string vall = DataAccess.ExecVal("select max(ref) from sery where type=" + type, App.TransName);
            // An empty result means no serials yet for this type, so "0" makes every invoice
            // eligible.
            if (vall == "") vall = "0";
            switch (Ctype.SelectedIndex)
            {
                case 0://Purchase
                    Data = DataAccess.ExecQuary("select ref,id from pinv where ref>" + vall, App.TransName);
                    int j = 1;
                    Item ix;
                    for (; j < Data.Count; j++)
                    {
                        ix = new Item(Data[j][0], Data[j][1], Data[j][0]);
                        Invoices.Items.Add(ix);
                    }
                    break;
                case 1://Purchase Ret
                    Data = DataAccess.ExecQuary("select ref,id from rpinv where ref>" + vall, App.TransName);
                     j = 1;
                    for (; j < Data.Count; j++)
                    {
                        ix = new Item(Data[j][0], Data[j][1], Data[j][0]);
                        Invoices.Items.Add(ix);
                    }
                    break;
                case 2:
                    Data = DataAccess.ExecQuary("select ref,id from sinv where ref>" + vall, App.TransName);
                    j = 1;
                    for (; j < Data.Count; j++)
                    {
                        ix = new Item(Data[j][0], Data[j][1], Data[j][0]);
                        Invoices.Items.Add(ix);
                    }
                    break;
                case 3:
                    Data = DataAccess.ExecQuary("select ref,id from rsinv where ref>" + vall, App.TransName);
                    j = 1;
                    for (; j < Data.Count; j++)
                    {
                        ix = new Item(Data[j][0], Data[j][1], Data[j][0]);
                        Invoices.Items.Add(ix);
                    }
                    break;
            }
            // Selecting the first entry fires Invoices_SelectedIndexChanged, which loads its
            // lines; with no entries the grid stays empty.
            if (Invoices.Items.Count > 0) Invoices.SelectedIndex = 0;
        }

        private void Invoices_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            // The combo text is taken as the invoice reference.
            if (Invoices.Text != "") GetRec(Invoices.Text);

        }

        private void New_Click(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
        }

        /// <summary>
        /// Builds the grid for invoice rf: for each line, one row per stored serial, then blank
        /// rows for the units still lacking a serial.
        /// </summary>
        public void GetRec(string rf)
        {
            // Writing the text back lets a reference found through InvSearch show in the combo
            // even if it is not in the list.
            Invoices.Text = rf;
            Flag = 0;
            string source = "";

            source = " and id=" + Id;
            Grid1.Rows.Clear();
            string refNo = RefNumber(rf);
            // A reference that does not parse as a number leaves the grid empty and queries
            // nothing.
            if (refNo == null) return;
            List<List<string>> Data;
            // The detail table follows the type index; index 0 keeps the default purchase table.
            string tab = "pinvd";
            switch (Ctype.SelectedIndex)
            {
                case 1:
                    tab = "rpinvd";
                    break;
                case 2:
                    tab = "sinvd";
                    break;
                case 3:
                    tab = "rsinvd";
                    break;
            }
            
            Data = DataAccess.ExecQuary("select item,qty,price*rate,payee,date from " + tab + " where ref=" + refNo + source, App.TransName);
            if (Data.Count > 1)
            {
                // The payee serial in Tag is what Save stores and Prep uses; it comes from the
                // first line only.
                Payee.Tag = Data[1][3];
                Payee.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + Data[1][3], App.DataName);
                Edate.Text = Data[1][4];
            }
            else
            {
                // A null Tag makes Save do nothing for this reference.
                Payee.Tag = null;
                Payee.Text = "";
            }
            int j = 1;
            int rn;
            string Iname;
            List<List<string>> DataD;
            for (; j < Data.Count; j++)
            {
                Iname = DataAccess.ExecVal("select descx from enterprise where serial=" + Data[j][0], App.DataName);
                DataD = DataAccess.ExecQuary("select serial,flag from sery where ref=" + refNo + source + " and type=" + (Ctype.SelectedIndex + 1).ToString()
                    + " and item=" + Data[j][0], App.TransName);
                int k = 1;
                for (; k < DataD.Count; k++)
                {
                    rn = Grid1.Rows.Add();
                    Grid1.Rows[rn].Tag = Data[j][0];
                    Grid1.Rows[rn].Cells[0].Value = Iname;
                    // Price times rate is kept in the cell Tag so Save can store it with each
                    // serial.
                    Grid1.Rows[rn].Cells[0].Tag = Data[j][2]; 
                    Grid1.Rows[rn].Cells[1].Value = DataD[k][0];
                    // A single flag "1" row locks the whole invoice against Save.
                    if (DataD[k][1] == "1") Flag = 1;
                 }
                int x = 0;
                try
                {
                    // A non-integer quantity such as "2.5" fails to parse, leaving x at 0, so that
                    // line gets no blank rows.
                    x = int.Parse(Data[j][1]);
                }
                catch (Exception) { };
                // DataD.Count includes the skipped first row, so stored serials are Count-1.
                // Example: qty 5 with Count 3 (two serials) gives 5-3+1 = 3 blank rows, five rows
                // in all.
                if (DataD.Count != 0) x = x - DataD.Count + 1;

                int p = 1;
                for (; p <= x; p++)
                {
                    rn = Grid1.Rows.Add();
                    Grid1.Rows[rn].Tag = Data[j][0];
                    Grid1.Rows[rn].Cells[0].Value = Iname;
                    Grid1.Rows[rn].Cells[0].Tag = Data[j][2]; 
                }
            }
        }

        /// <summary>
        /// Normalises a reference to invariant decimal text or returns null: "0012" gives "12",
        /// "1,000" gives "1000", "abc" or null gives null.
        /// </summary>
        private static string RefNumber(string rf)
        {
            decimal n;
            if (rf != null && decimal.TryParse(rf, NumberStyles.Number, CultureInfo.InvariantCulture, out n))
                return n.ToString(CultureInfo.InvariantCulture);
            return null;
        }

        private void InvSearch_Click(object sender, EventArgs e)
        {
            // The TextBox is never shown; it only carries the value the numbers dialog leaves in
            // it after the modal dialog closes.
            TextBox T = new TextBox();
            numbers B = new numbers(T);
            B.ShowDialog();
            if (T.Text != "") { GetRec(T.Text); }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Requires a numeric reference and a loaded payee; otherwise the click only toggles
            // the wait cursor.
            if (RefNumber(Invoices.Text) != null && Payee.Tag != null)
            {
                if (Flag == 1)
                {

                    string ms = "This Serilas Can't Be Modyfied";
                    if (App.Lang == 0) ms = "لا يمكن تعديل هذه المسلسلات";
                    MessageBox.Show(ms);
                }
                else
                {
                    // Nothing is saved if any serial fails its type's check; the check methods
                    // report each failure in a message box.
                    if (CheckSerials())
                    {
                        string Ref = RefNumber(Invoices.Text);
                        InvSerial Inv = new InvSerial();
                        Inv.Ref = Ref;
                        Inv.Id = Id;
                        // The displayed date text is reparsed and reformatted to App.DateFormat
                        // for storage.
                        Inv.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
                        Inv.Supp = Payee.Tag.ToString();
                        Inv.Type = (Ctype.SelectedIndex + 1).ToString();
                        int j = 0;
                        Serial SS;
                        for (; j < Grid1.Rows.Count; j++)
                        {
                            // Rows with null or empty serial cells are skipped, so a partly filled
                            // invoice saves only the entered serials.
                            if (Grid1.Rows[j].Cells[1].Value != null)
                            {
                                if (Grid1.Rows[j].Cells[1].Value.ToString() != "")
                                {
                                    SS = new Serial();
                                    SS.Item = Grid1.Rows[j].Tag.ToString();
                                    SS.Price =Grid1.Rows[j].Cells[0].Tag.ToString();
                                    // Rate is stored as "1" because the price in the cell Tag
                                    // already includes the rate.
                                    SS.Rate = "1";
                                    SS.SerNo = Grid1.Rows[j].Cells[1].Value.ToString();
                                    Inv.Serials.Add(SS);
                                }
                            }
                        }
                        Inv.Save();
                    }
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// A purchase serial is rejected when the first sery row for it belongs to a different
        /// reference or item; a serial already stored under this same invoice and item passes, so
        /// re-saving works.
        /// </summary>
        bool CheckPur()
        {
            bool go = true;
            for (int j = 0; j < Grid1.Rows.Count; j++)
            {
                if (Grid1.Rows[j].Cells[1].Value != null)
                {
                    string SS = Grid1.Rows[j].Cells[1].Value.ToString();
                    // Single quotes are doubled so a serial containing one stays inside the SQL
                    // string literal.
                    List<List<string>> Data = DataAccess.ExecQuary("select ref,item,flag from sery where serial='"
                        + SS.Replace("'", "''") + "'", App.TransName);
                    if (Data.Count > 1)
                    {
                        if (Data[1][0] != Invoices.Text || Data[1][1] != Grid1.Rows[j].Tag.ToString())
                        {
                            MessageBox.Show("هذا المسلسل موجود من قبل" + SS);
                            go = false;
                        }
                    }
                }
            }
            return go;
        }

        /// <summary>
        /// A sales serial must already exist in sery; if its first row has flag "1" and belongs to
        /// another reference or item, it is rejected.
        /// </summary>
        bool CheckSal()
        {
            bool go = true;
            for (int j = 0; j < Grid1.Rows.Count; j++)
            {
                if (Grid1.Rows[j].Cells[1].Value != null)
                {
                    string SS = Grid1.Rows[j].Cells[1].Value.ToString();
                    List<List<string>> Data = DataAccess.ExecQuary("select ref,item,flag from sery where serial='"
                        + SS.Replace("'", "''") + "'", App.TransName);
                    if (Data.Count > 1)
                    {
                        if (Data[1][2] == "1")
                        {
                            if (Data[1][0] != Invoices.Text || Data[1][1] != Grid1.Rows[j].Tag.ToString())
                            {
                                MessageBox.Show("هذا المسلسل خرج من قبل" + SS);
                                go = false;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("هذا المسلسل غير موجود" + SS);
                        go = false;
                    }
                }
            }
            return go;
        }
        /// <summary>
        /// A sales-return serial must exist; if its first row has flag "0" and belongs to another
        /// reference or item, it is rejected.
        /// </summary>
        bool CheckSalRet()
        {
            bool go = true;
            for (int j = 0; j < Grid1.Rows.Count; j++)
            {
                if (Grid1.Rows[j].Cells[1].Value != null)
                {
                    string SS = Grid1.Rows[j].Cells[1].Value.ToString();
                    List<List<string>> Data = DataAccess.ExecQuary("select ref,item,flag from sery where serial='"
                        + SS.Replace("'", "''") + "'", App.TransName);
                    if (Data.Count > 1)
                    {
                        if (Data[1][2] == "0")
                        {
                            if (Data[1][0] != Invoices.Text || Data[1][1] != Grid1.Rows[j].Tag.ToString())
                            {
                                MessageBox.Show("هذا المسلسل موجود غير مباع" + SS);
                                go = false;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("هذا المسلسل غير موجود" + SS);
                        go = false;
                    }
                }
            }
            return go;
        }

        /// <summary>
        /// Purchase return (index 1) has no case here, so its serials pass without any check.
        /// </summary>
        bool CheckSerials()
        {
            bool go = true;
            switch (Ctype.SelectedIndex)
            {
                case 0://Purchase
                    go = CheckPur();
                    break;
                case 2://sales
                    go = CheckSal();
                    break;
                case 3://Sales ret
                    go = CheckSalRet();
                    break;
            }
            return go;
        }

        /// <summary>
        /// Deletes all stored serials of this reference, id and type, then reloads so the grid
        /// shows blank rows again.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (RefNumber(Invoices.Text) != null)
            {
                if (CheckAll())
                {
                    string Ref = RefNumber(Invoices.Text);
                    InvSerial.Delete(Ref, Id, (Ctype.SelectedIndex + 1).ToString());
                    GetRec(Invoices.Text);
                }
            }
        }

        /// <summary>
        /// Returns false if any grid serial is stored for this invoice with flag "1", showing one
        /// message per such serial.
        /// </summary>
        bool CheckAll()
        {
            bool go = true;
            for (int j = 0; j < Grid1.Rows.Count; j++)
            {
                if (Grid1.Rows[j].Cells[1].Value != null)
                {
                    string Ser = DataAccess.ExecVal("select flag from sery where serial='" + Grid1.Rows[j].Cells[1].Value.ToString().Replace("'", "''")
                        + "' and ref=" + RefNumber(Invoices.Text) + " and id=" + Id + " and type=" + (Ctype.SelectedIndex + 1).ToString(), App.TransName);
                    if (Ser == "1")
                    {
                        MessageBox.Show("هذا المسلسل مباع" + Grid1.Rows[j].Cells[1].Value.ToString());

                        go = false;
                    }
                }
            }
            return go;
        }



        /// <summary>
        /// Writes each line of the chosen text file into the serial column, starting at the current
        /// row and moving down one row per line.
        /// </summary>
        private void LoadFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.FileName = "*.txt";
            fd.ShowDialog();
            try
            {
                // If the dialog is cancelled, there is no current row, or the file has more lines
                // than rows remain, the exception lands in the empty catch; lines written before
                // the failure stay in the grid.
                string[] filelines = File.ReadAllLines(fd.FileName);

                int n = Grid1.CurrentRow.Index;
                for (var i = 0; i < filelines.Length; i++)
                {
                    Grid1.Rows[n].Cells[1].Value = filelines[i];
                    n++;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the serial lookup form as a non-modal child of this form's MDI parent.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            serchk SR = new serchk();
            SR.MdiParent = this.MdiParent;
            SR.Show();
        }

        private void Print_Click(object sender, EventArgs e)
        {
            App.Demo = 0;
            string filename = "etransser.xml";
            // The report layout file is chosen by App.Lang, matching the language of the grid
            // headings.
            if (App.Lang == 0) filename = "atransser.xml";
            // Prep is handed over as the callback that fills the report values.
            prnt PP = new prnt(filename, new adddata(Prep));
            PP.MdiParent = this.MdiParent;
            PP.Show();
        }

        /// <summary>
        /// Fills the report header from the form, one detail row per grid row (item code, name,
        /// serial), then the footer from App settings.
        /// </summary>
        void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Reference", Invoices.Text);
            pr.SetVal("RepHeader", "Date", Edate.Text);
            pr.SetVal("RepHeader", "Payee", Payee.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            string it = "إلي";
            if (App.Lang == 1) it = "To";
            string add = "  " + it + " : " + Payee.Text;
            pr.SetVal("RepHeader", "Bill", add);
            string spadd = "";
            if (Payee.Tag != null) spadd = DataAccess.ExecVal("select address from custb where serial=" + Payee.Tag.ToString(), App.DataName);
            int j = 0;

            j = 0;
            for (; j < Grid1.Rows.Count; j++)
            {
                List<string> ss = new List<string>();
                // The row Tag holds the item serial, used here to look up the item code for the
                // first report column.
                string Code = DataAccess.ExecVal("select ref from enterprise where serial=" + Grid1.Rows[j].Tag.ToString(), App.DataName);
                ss.Add(Code);
                ss.Add(Grid1.Rows[j].Cells[0].Value.ToString());
                // Null serial cells are set to "" in the grid itself so ToString does not fail;
                // unfilled rows print with a blank serial.
                if (Grid1.Rows[j].Cells[1].Value == null) Grid1.Rows[j].Cells[1].Value = "";
                ss.Add(Grid1.Rows[j].Cells[1].Value.ToString());
                pr.Dvalues.Add(ss);
            }
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
    }
}
