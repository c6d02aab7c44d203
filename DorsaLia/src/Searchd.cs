/*
 * A borderless pick dialog that writes a value into the caller's TextBox Tx and closes, taking
 * either the text typed in textBox1 or the ref of one of twelve buttons. Init builds the id
 * filters, hooks every panel7 button to rfclick and shows the block that starts at max(ref) minus
 * 11. LoadRefs is the one place that queries Table and fills the buttons; the navigation buttons
 * and the payee code box only change CurRef or Wherex and then call it. Each button caption shows
 * the ref, the Amount column and the enterprise descx found through the Payee column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    public class Searchd : Form
    {
        private IContainer components = null;
        private Panel Cap;
        private Panel panel1;
        private Panel panel7;
        private Button Rf8;
        private Button Prevx;
        private Button Nextx;
        private Button Nxxt;
        private Button Prev;
        private Button Rf10;
        private Button Rf9;
        private Button Rf7;
        private Button Rf6;
        private Button Rf5;
        private Button Rf4;
        private Button Rf3;
        private Button Rf2;
        private Button Rf1;
        public TextBox textBox1;
        private Button button1;
        public Label Headx;
        private LinkLabel Cls;
        public Label Head;
        /// <summary>
        /// Database passed to DataAccess for Table queries; the enterprise lookup in LoadRefs uses
        /// App.DataName instead.
        /// </summary>
        public string DbName = App.TransName;
        /// <summary>
        /// Column names read as the second and third fields of each LoadRefs row; the Payee value
        /// is matched against enterprise.serial.
        /// </summary>
        public string Amount = "amount";
        public string Payee = "payee";
        private Button Rf12;
        private Button Rf11;
        public TextBox Desc;
        public TextBox Code;
        public Label label1;
        private Button button2;
        /// <summary>
        /// Lowest ref that LoadRefs asks for; it is only a lower bound, so gaps in ref let the
        /// twelve buttons reach past CurRef + 11.
        /// </summary>
        public int CurRef = 1;
        /// <summary>
        /// Set once in Init from Id; WhereId serves the max(ref) queries and AndId extends the
        /// where clause in LoadRefs. Both stay empty when Id is empty.
        /// </summary>
        public string WhereId = "";
        public string AndId = "";
        public string Where = "";
        /// <summary>
        /// Payee filter set from the code box and cleared when that box is emptied.
        /// </summary>
        public string Wherex = "";

        /// <summary>
        /// Caller's box that receives the chosen ref or the typed value.
        /// </summary>
        public TextBox Tx;

        public string Table;

        public string Id;

        public Searchd(string table, string id, TextBox tx)
        {
            Table = table;
            Id = id;
            Tx = tx;
            Init();
        }

        public Searchd(string table, string id, TextBox tx, int flag, string dbname)
        {
            Table = table;
            Id = id;
            Tx = tx;
            DbName = dbname;
            Init();
        }

        // Flag 1: a line table with no amount column (iteme); each line shows its total.
        public Searchd(string table, string id, TextBox tx, int flag)
        {
            if (flag == 1) Amount = "total";
            Table = table;
            Id = id;
            Tx = tx;
            Init();
        }

        public Searchd(string table, string id, TextBox tx, string where)
        {
            Where = where;
            Table = table;
            Id = id;
            Tx = tx;
            Init();
        }

        public Searchd(string table, string id, TextBox tx, string amountname, string payeename)
        {
            this.Amount = amountname;
            this.Payee = payeename;
            Table = table;
            Id = id;
            Tx = tx;
            Init();
        }

        private void Init()
        {
            this.InitializeComponent();
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);
            if (this.Id != "")
            {
                this.AndId = " and id=" + this.Id + this.Where;
                this.WhereId = " where id=" + this.Id + this.Where;
            }
            // Every child of panel7 gets rfclick, so panel7 is expected to hold only the twelve Rf
            // buttons.
            for (int index = 0; index < this.panel7.Controls.Count; ++index)
                this.panel7.Controls[index].Click += new EventHandler(this.rfclick);
            this.textBox1.KeyPress += new KeyPressEventHandler(this.key);
            // int.Parse needs max(ref) to come back as an integer string; an empty result leaves
            // every button blank. Example: max 120 gives CurRef 109, which shows refs 109 to 120
            // if they are consecutive.
            string val = DataAccess.ExecVal("select max(ref) from " + this.Table + this.WhereId, this.DbName);
            if (val != "")
            {
                this.CurRef = int.Parse(val) - 11;
                this.LoadRefs();
            }
            this.Activated += new EventHandler(this.Act);
            this.Code.KeyPress += new KeyPressEventHandler(this.codekey);
        }

        private void codekey(object sender, KeyPressEventArgs e)
        {
            // Code.Tag is read below; Code_TextChanged has already set it from the item lookup for
            // the current text.
            if (e.KeyChar != '\r' || !(this.Code.Text != ""))
                return;
            this.Wherex = " and payee=" + this.Code.Tag.ToString();
            this.LoadRefs();
        }

        private void Act(object sender, EventArgs e) => this.textBox1.Focus();

        private void key(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
                return;
            this.Finish();
        }

        private void rfclick(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // LoadRefs clears only Text, so an empty slot can keep a Tag from an earlier page;
            // this Text check is what ignores such slots.
            if (!(button.Text != ""))
                return;
            this.Tx.Text = button.Tag.ToString();
            this.Close();
        }

        private void LoadRefs()
        {
            this.Rf1.Text = "";
            this.Rf2.Text = "";
            this.Rf3.Text = "";
            this.Rf4.Text = "";
            this.Rf5.Text = "";
            this.Rf6.Text = "";
            this.Rf7.Text = "";
            this.Rf8.Text = "";
            this.Rf9.Text = "";
            this.Rf10.Text = "";
            this.Rf11.Text = "";
            this.Rf12.Text = "";
            int slot = 0;
            List<List<string>> lists = DataAccess.ExecQuary("select ref," + this.Amount + "," + this.Payee + " from " + this.Table + " where ref>=" + this.CurRef.ToString() + this.AndId + this.Where + this.Wherex + " order by ref", this.DbName);
            // The loop starts at index 1, so row 0 of the ExecQuary result is never shown; rows
            // with an empty ref take no slot.
            for (int i = 1; i < lists.Count; ++i)
            {
                if (lists[i][0] != "")
                {
                    // Slot indexes follow the order Rf1 to Rf12 were added to panel7, so at most
                    // twelve rows are shown, filling Rf1 first.
                    if (slot > 11)
                        break;
                    this.panel7.Controls[slot].Tag = lists[i][0];
                    // One extra ExecVal per shown row turns the payee serial into its enterprise
                    // description.
                    this.panel7.Controls[slot].Text = lists[i][0] + "  (" + lists[i][1] + ")\n\r" + DataAccess.ExecVal("select descx from enterprise where serial=" + lists[i][2], App.DataName);
                    ++slot;
                }
            }
        }

        private void Finish()
        {
            this.Tx.Text = this.textBox1.Text;
            this.Close();
        }

        private void Prevx_Click(object sender, EventArgs e)
        {
            this.CurRef = 1;
            this.LoadRefs();
        }

        private void Prev_Click(object sender, EventArgs e)
        {
            if (!(this.Rf1.Text != ""))
                return;
            // Shifts the window back by one ref, not a whole page: a first shown ref of 40 gives
            // CurRef 39, and the clamp keeps it at 1 or more.
            this.CurRef = int.Parse(this.Rf1.Tag.ToString()) - 1;
            if (this.CurRef < 1)
                this.CurRef = 1;
            this.LoadRefs();
        }

        private void Nxxt_Click(object sender, EventArgs e)
        {
            // Moves forward only when at least ten slots are filled; a first shown ref of 40 gives
            // CurRef 41, shifting the window by one ref.
            if (!(this.Rf10.Text != ""))
                return;
            this.CurRef = int.Parse(this.Rf1.Tag.ToString()) + 1;
            this.LoadRefs();
        }

        private void Nextx_Click(object sender, EventArgs e)
        {
            // Jumps to the last block, using the same max(ref) minus 11 rule as Init.
            string val = DataAccess.ExecVal("select max(ref) from " + this.Table + this.WhereId, this.DbName);
            if (!(val != ""))
                return;
            this.CurRef = int.Parse(val) - 11;
            this.LoadRefs();
        }

        private void Code_TextChanged(object sender, EventArgs e)
        {
            // Typing a code only looks up the item and stores its serial in Tag; the filter is
            // applied on Enter or through the Search button.
            if (this.Code.Text != "")
            {
                Item byRef = Item.GetByRef(this.Code.Text, 0);
                this.Desc.Text = byRef.Descx;
                this.Code.Tag = byRef.Serial;
            }
            else
            {
                // Emptying the box drops the payee filter and reloads the buttons without it.
                this.Wherex = "";
                this.Desc.Text = "";
                this.LoadRefs();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            keybro keybro = new keybro("", "enterprise");
            keybro.ShowDialog();
            // Setting Code.Text fires Code_TextChanged, which sets Code.Tag before it is read
            // below; if nothing was chosen, the code already in the box, if any, is used.
            if (App.Choices.Count > 0)
                this.Code.Text = App.Choices[0].Ref;
            if (!(this.Code.Text != ""))
                return;
            this.Wherex = " and payee=" + this.Code.Tag.ToString();
            this.LoadRefs();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Tx.Text = this.textBox1.Text;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rf1 to Rf12 are added to panel7 in order, which fixes the Controls indexes that LoadRefs
        /// fills and that Prev_Click and Nxxt_Click read through Rf1 and Rf10.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.panel1 = new Panel();
            this.button2 = new Button();
            this.Desc = new TextBox();
            this.Code = new TextBox();
            this.label1 = new Label();
            this.panel7 = new Panel();
            this.Rf1 = new Button();
            this.Rf2 = new Button();
            this.Rf3 = new Button();
            this.Rf4 = new Button();
            this.Rf5 = new Button();
            this.Rf6 = new Button();
            this.Rf7 = new Button();
            this.Rf8 = new Button();
            this.Rf9 = new Button();
            this.Rf10 = new Button();
            this.Rf11 = new Button();
            this.Rf12 = new Button();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.Prevx = new Button();
            this.Nextx = new Button();
            this.Headx = new Label();
            this.Nxxt = new Button();
            this.Prev = new Button();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(665, 460);
            this.Cap.TabIndex = 6;
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.Desc);
            this.panel1.Controls.Add(this.Code);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.Prevx);
            this.panel1.Controls.Add(this.Nextx);
            this.panel1.Controls.Add(this.Headx);
            this.panel1.Controls.Add(this.Nxxt);
            this.panel1.Controls.Add(this.Prev);
            this.panel1.Location = new System.Drawing.Point(28, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(606, 402);
            this.panel1.TabIndex = 447;
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(485, 51);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(107, 28);
            this.button2.TabIndex = 472;
            this.button2.Tag = "إستعراض";
            this.button2.Text = "Search";
            this.button2.Click += new EventHandler(this.button2_Click);
            this.Desc.Location = new System.Drawing.Point(242, 57);
            this.Desc.Name = "Desc";
            this.Desc.Size = new System.Drawing.Size(233, 20);
            this.Desc.TabIndex = 471;
            this.Code.Location = new System.Drawing.Point(146, 57);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(90, 20);
            this.Code.TabIndex = 470;
            this.Code.TextChanged += new EventHandler(this.Code_TextChanged);
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 17);
            this.label1.TabIndex = 469;
            this.label1.Tag = "أدخل الكود";
            this.label1.Text = "Enter Code";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.panel7.BackColor = System.Drawing.Color.Black;
            this.panel7.Controls.Add(this.Rf1);
            this.panel7.Controls.Add(this.Rf2);
            this.panel7.Controls.Add(this.Rf3);
            this.panel7.Controls.Add(this.Rf4);
            this.panel7.Controls.Add(this.Rf5);
            this.panel7.Controls.Add(this.Rf6);
            this.panel7.Controls.Add(this.Rf7);
            this.panel7.Controls.Add(this.Rf8);
            this.panel7.Controls.Add(this.Rf9);
            this.panel7.Controls.Add(this.Rf10);
            this.panel7.Controls.Add(this.Rf11);
            this.panel7.Controls.Add(this.Rf12);
            this.panel7.Location = new System.Drawing.Point(9, 80);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(588, 256);
            this.panel7.TabIndex = 457;
            this.Rf1.BackColor = System.Drawing.Color.Black;
            this.Rf1.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf1.Cursor = Cursors.Hand;
            this.Rf1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf1.FlatStyle = FlatStyle.Flat;
            this.Rf1.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Rf1.ForeColor = System.Drawing.Color.White;
            this.Rf1.Location = new System.Drawing.Point(7, 6);
            this.Rf1.Name = "Rf1";
            this.Rf1.Size = new System.Drawing.Size(140, 80);
            this.Rf1.TabIndex = 455;
            this.Rf1.Tag = "";
            this.Rf1.UseVisualStyleBackColor = false;
            this.Rf2.BackColor = System.Drawing.Color.Black;
            this.Rf2.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf2.Cursor = Cursors.Hand;
            this.Rf2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf2.FlatStyle = FlatStyle.Flat;
            this.Rf2.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Rf2.ForeColor = System.Drawing.Color.White;
            this.Rf2.Location = new System.Drawing.Point(153, 6);
            this.Rf2.Name = "Rf2";
            this.Rf2.Size = new System.Drawing.Size(140, 80);
            this.Rf2.TabIndex = 456;
            this.Rf2.Tag = "";
            this.Rf2.UseVisualStyleBackColor = false;
            this.Rf3.BackColor = System.Drawing.Color.Black;
            this.Rf3.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf3.Cursor = Cursors.Hand;
            this.Rf3.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf3.FlatStyle = FlatStyle.Flat;
            this.Rf3.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Rf3.ForeColor = System.Drawing.Color.White;
            this.Rf3.Location = new System.Drawing.Point(299, 6);
            this.Rf3.Name = "Rf3";
            this.Rf3.Size = new System.Drawing.Size(140, 80);
            this.Rf3.TabIndex = 457;
            this.Rf3.Tag = "";
            this.Rf3.UseVisualStyleBackColor = false;
            this.Rf4.BackColor = System.Drawing.Color.Black;
            this.Rf4.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf4.Cursor = Cursors.Hand;
            this.Rf4.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf4.FlatStyle = FlatStyle.Flat;
            this.Rf4.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Rf4.ForeColor = System.Drawing.Color.White;
            this.Rf4.Location = new System.Drawing.Point(443, 6);
            this.Rf4.Name = "Rf4";
            this.Rf4.Size = new System.Drawing.Size(140, 80);
            this.Rf4.TabIndex = 458;
            this.Rf4.Tag = "";
            this.Rf4.UseVisualStyleBackColor = false;
            this.Rf5.BackColor = System.Drawing.Color.Black;
            this.Rf5.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf5.Cursor = Cursors.Hand;
            this.Rf5.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf5.FlatStyle = FlatStyle.Flat;
            this.Rf5.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Rf5.ForeColor = System.Drawing.Color.White;
            this.Rf5.Location = new System.Drawing.Point(8, 89);
            this.Rf5.Name = "Rf5";
            this.Rf5.Size = new System.Drawing.Size(140, 80);
            this.Rf5.TabIndex = 459;
            this.Rf5.Tag = "";
            this.Rf5.UseVisualStyleBackColor = false;
            this.Rf6.BackColor = System.Drawing.Color.Black;
            this.Rf6.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf6.Cursor = Cursors.Hand;
            this.Rf6.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf6.FlatStyle = FlatStyle.Flat;
            this.Rf6.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Rf6.ForeColor = System.Drawing.Color.White;
            this.Rf6.Location = new System.Drawing.Point(154, 89);
            this.Rf6.Name = "Rf6";
            this.Rf6.Size = new System.Drawing.Size(140, 80);
            this.Rf6.TabIndex = 460;
            this.Rf6.Tag = "";
            this.Rf6.UseVisualStyleBackColor = false;
            this.Rf7.BackColor = System.Drawing.Color.Black;
            this.Rf7.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf7.Cursor = Cursors.Hand;
            this.Rf7.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf7.FlatStyle = FlatStyle.Flat;
            this.Rf7.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Rf7.ForeColor = System.Drawing.Color.White;
            this.Rf7.Location = new System.Drawing.Point(299, 89);
            this.Rf7.Name = "Rf7";
            this.Rf7.Size = new System.Drawing.Size(140, 80);
            this.Rf7.TabIndex = 461;
            this.Rf7.Tag = "";
            this.Rf7.UseVisualStyleBackColor = false;
            this.Rf8.BackColor = System.Drawing.Color.Black;
            this.Rf8.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf8.Cursor = Cursors.Hand;
            this.Rf8.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf8.FlatStyle = FlatStyle.Flat;
            this.Rf8.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Rf8.ForeColor = System.Drawing.Color.White;
            this.Rf8.Location = new System.Drawing.Point(443, 89);
            this.Rf8.Name = "Rf8";
            this.Rf8.Size = new System.Drawing.Size(140, 80);
            this.Rf8.TabIndex = 469;
            this.Rf8.Tag = "";
            this.Rf8.UseVisualStyleBackColor = false;
            this.Rf9.BackColor = System.Drawing.Color.Black;
            this.Rf9.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf9.Cursor = Cursors.Hand;
            this.Rf9.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf9.FlatStyle = FlatStyle.Flat;
            this.Rf9.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Rf9.ForeColor = System.Drawing.Color.White;
            this.Rf9.Location = new System.Drawing.Point(8, 172);
            this.Rf9.Name = "Rf9";
            this.Rf9.Size = new System.Drawing.Size(140, 80);
            this.Rf9.TabIndex = 463;
            this.Rf9.Tag = "";
            this.Rf9.UseVisualStyleBackColor = false;
            this.Rf10.BackColor = System.Drawing.Color.Black;
            this.Rf10.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf10.Cursor = Cursors.Hand;
            this.Rf10.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf10.FlatStyle = FlatStyle.Flat;
            this.Rf10.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Rf10.ForeColor = System.Drawing.Color.White;
            this.Rf10.Location = new System.Drawing.Point(154, 172);
            this.Rf10.Name = "Rf10";
            this.Rf10.Size = new System.Drawing.Size(140, 80);
            this.Rf10.TabIndex = 464;
            this.Rf10.Tag = "";
            this.Rf10.UseVisualStyleBackColor = false;
            this.Rf11.BackColor = System.Drawing.Color.Black;
            this.Rf11.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf11.Cursor = Cursors.Hand;
            this.Rf11.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf11.FlatStyle = FlatStyle.Flat;
            this.Rf11.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Rf11.ForeColor = System.Drawing.Color.White;
            this.Rf11.Location = new System.Drawing.Point(297, 172);
            this.Rf11.Name = "Rf11";
            this.Rf11.Size = new System.Drawing.Size(140, 80);
            this.Rf11.TabIndex = 470;
            this.Rf11.Tag = "";
            this.Rf11.UseVisualStyleBackColor = false;
            this.Rf12.BackColor = System.Drawing.Color.Black;
            this.Rf12.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rf12.Cursor = Cursors.Hand;
            this.Rf12.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf12.FlatStyle = FlatStyle.Flat;
            this.Rf12.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Rf12.ForeColor = System.Drawing.Color.White;
            this.Rf12.Location = new System.Drawing.Point(443, 172);
            this.Rf12.Name = "Rf12";
            this.Rf12.Size = new System.Drawing.Size(140, 80);
            this.Rf12.TabIndex = 471;
            this.Rf12.Tag = "";
            this.Rf12.UseVisualStyleBackColor = false;
            this.textBox1.Location = new System.Drawing.Point(146, 15);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(145, 20);
            this.textBox1.TabIndex = 0;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(485, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(107, 46);
            this.button1.TabIndex = 444;
            this.button1.Tag = "موافق";
            this.button1.Text = "Go";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.Prevx.BackColor = System.Drawing.Color.SlateGray;
            this.Prevx.BackgroundImageLayout = ImageLayout.Stretch;
            this.Prevx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Prevx.FlatStyle = FlatStyle.Flat;
            this.Prevx.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Prevx.ForeColor = System.Drawing.Color.White;
            this.Prevx.Location = new System.Drawing.Point(17, 341);
            this.Prevx.Name = "Prevx";
            this.Prevx.Size = new System.Drawing.Size(140, 50);
            this.Prevx.TabIndex = 468;
            this.Prevx.Tag = "<<";
            this.Prevx.Text = "<<";
            this.Prevx.UseVisualStyleBackColor = false;
            this.Prevx.Click += new EventHandler(this.Prevx_Click);
            this.Nextx.BackColor = System.Drawing.Color.SlateGray;
            this.Nextx.BackgroundImageLayout = ImageLayout.Stretch;
            this.Nextx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Nextx.FlatStyle = FlatStyle.Flat;
            this.Nextx.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Nextx.ForeColor = System.Drawing.Color.White;
            this.Nextx.Location = new System.Drawing.Point(452, 341);
            this.Nextx.Name = "Nextx";
            this.Nextx.Size = new System.Drawing.Size(140, 50);
            this.Nextx.TabIndex = 467;
            this.Nextx.Tag = ">>";
            this.Nextx.Text = ">>";
            this.Nextx.UseVisualStyleBackColor = false;
            this.Nextx.Click += new EventHandler(this.Nextx_Click);
            this.Headx.BackColor = System.Drawing.Color.Transparent;
            this.Headx.Font = new System.Drawing.Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Headx.ForeColor = System.Drawing.Color.White;
            this.Headx.Location = new System.Drawing.Point(11, 17);
            this.Headx.Name = "Headx";
            this.Headx.Size = new System.Drawing.Size(129, 17);
            this.Headx.TabIndex = 443;
            this.Headx.Tag = "أدخل الرقم المطلوب";
            this.Headx.Text = "Enter Value";
            this.Headx.TextAlign = ContentAlignment.MiddleLeft;
            this.Nxxt.BackColor = System.Drawing.Color.SlateGray;
            this.Nxxt.BackgroundImageLayout = ImageLayout.Stretch;
            this.Nxxt.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Nxxt.FlatStyle = FlatStyle.Flat;
            this.Nxxt.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Nxxt.ForeColor = System.Drawing.Color.White;
            this.Nxxt.Location = new System.Drawing.Point(306, 341);
            this.Nxxt.Name = "Nxxt";
            this.Nxxt.Size = new System.Drawing.Size(140, 50);
            this.Nxxt.TabIndex = 466;
            this.Nxxt.Tag = ">";
            this.Nxxt.Text = ">";
            this.Nxxt.UseVisualStyleBackColor = false;
            this.Nxxt.Click += new EventHandler(this.Nxxt_Click);
            this.Prev.BackColor = System.Drawing.Color.SlateGray;
            this.Prev.BackgroundImageLayout = ImageLayout.Stretch;
            this.Prev.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Prev.FlatStyle = FlatStyle.Flat;
            this.Prev.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Prev.ForeColor = System.Drawing.Color.White;
            this.Prev.Location = new System.Drawing.Point(162, 341);
            this.Prev.Name = "Prev";
            this.Prev.Size = new System.Drawing.Size(140, 50);
            this.Prev.TabIndex = 465;
            this.Prev.Tag = "<";
            this.Prev.Text = "<";
            this.Prev.UseVisualStyleBackColor = false;
            this.Prev.Click += new EventHandler(this.Prev_Click);
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(635, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(27, 24);
            this.Cls.TabIndex = 279;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(220, 0);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(173, 25);
            this.Head.TabIndex = 3;
            this.Head.Tag = "بحث بالرقم";
            this.Head.Text = "Search By Reference";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 460);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Searchd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Searchd";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
