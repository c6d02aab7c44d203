/*
 * Shows and changes the opening balance of one cash box. The constructor fills Cash with type 54
 * records, hooks the selection handler and then selects the given serial, so each selection reads
 * that box's start value from bal into Start. Save parses the text and passes it to Item.SetStart
 * as an invariant-culture string, then closes the form.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Opening balance of a cash box (enterprise type 54) for the year: shows the start value
    /// kept in bal and saves a new one through Item.SetStart, which moves the current balance by
    /// the difference.
    /// </summary>
    public class StartObj : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label1, label2;
        private ComboBox Cash;
        private TextBox Start;
        private Button Save;
        private System.ComponentModel.IContainer components = null;

        public StartObj(string serial)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cash, "54");
            // The handler is hooked after FillType, so filling the list does not run it. The
            // selection below does run it and loads the first value.
            Cash.SelectedIndexChanged += new EventHandler(Cash_SelectedIndexChanged);
            DataBase.SetComboSelection(Cash, serial);
            // When serial matches no entry, the first box is taken, so Start is filled whenever
            // any box exists.
            if (Cash.SelectedIndex == -1 && Cash.Items.Count > 0) Cash.SelectedIndex = 0;
        }

        private void Cash_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Start is cleared first, so nothing from the previous box stays when there is no
            // selection.
            Start.Text = "";
            if (Cash.SelectedItem == null) return;
            Start.Text = DataAccess.ExecVal("select start from bal where serial=?", App.TransName, new object[] { long.Parse(((Item)Cash.SelectedItem).Serial) });
        }

        private void Save_Click(object sender, EventArgs e)
        {
            double v;
            if (Cash.SelectedItem == null || !double.TryParse(Start.Text, out v))
            {
                MessageBox.Show(App.Lang == 0 ? "بيانات غير صحيحة" : "Invalid Data");
                return;
            }
            // The text is parsed with the current culture but written with the invariant one. For
            // example, "1500,5" under a comma-decimal culture becomes "1500.5".
            Item.SetStart(((Item)Cash.SelectedItem).Serial, v.ToString(CultureInfo.InvariantCulture));
            Close();
        }

        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            label1 = new Label();
            label2 = new Label();
            Cash = new ComboBox();
            Start = new TextBox();
            Save = new Button();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Dock = DockStyle.Top;
            Cap.Name = "Cap";
            Cap.Size = new Size(340, 28);
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(70, 4);
            Head.Name = "Head";
            Head.Size = new Size(200, 20);
            Head.Tag = "رصيد إفتتاح";
            Head.Text = "Start Balance";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(310, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.Text = "x";
            Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(Cls_LinkClicked);
            label1.BackColor = Color.Transparent;
            label1.ForeColor = Color.White;
            label1.Location = new Point(10, 42);
            label1.Name = "label1";
            label1.Size = new Size(80, 20);
            label1.Tag = "الخزينة";
            label1.Text = "Cash Box";
            label2.BackColor = Color.Transparent;
            label2.ForeColor = Color.White;
            label2.Location = new Point(10, 72);
            label2.Name = "label2";
            label2.Size = new Size(80, 20);
            label2.Tag = "الرصيد";
            label2.Text = "Balance";
            Cash.DropDownStyle = ComboBoxStyle.DropDownList;
            Cash.Location = new Point(96, 42);
            Cash.Name = "Cash";
            Cash.Size = new Size(230, 21);
            Start.Location = new Point(96, 72);
            Start.Name = "Start";
            Start.Size = new Size(110, 20);
            Save.FlatStyle = FlatStyle.Flat;
            Save.ForeColor = Color.White;
            Save.Location = new Point(96, 104);
            Save.Name = "Save";
            Save.Size = new Size(90, 32);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            BackColor = Color.SlateGray;
            ClientSize = new Size(340, 148);
            Controls.AddRange(new Control[] { label1, label2, Cash, Start, Save, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "StartObj";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "رصيد إفتتاح";
            Text = "Start Balance";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
