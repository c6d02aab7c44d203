/*
 * Shows one dial's series in a large view. The constructor builds a second CircleCounter on the
 * picture box from the same values. It then reads that dial's Names, Vals and Avarage to fill a
 * two-column read-only grid and the average label. Closing the form switches off the dial's timer
 * through Closed_Dial.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Big view of a dashboard dial: a double-click on a CircleCounter opens this with the
    /// dial's values and name. The same series runs on a large CircleCounter, and the values
    /// are listed beside it with their labels and the average.
    /// </summary>
    public class Circle : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private PictureBox Pic;
        private DataGridView Grid1;
        private Label Avg;
        private CircleCounter Dial;
        private System.ComponentModel.IContainer components = null;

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
            Capx = new Panel();
            Pic = new PictureBox();
            Grid1 = new DataGridView();
            Avg = new Label();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(820, 560);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(260, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(300, 20);
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(790, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(Pic);
            Capx.Controls.Add(Grid1);
            Capx.Controls.Add(Avg);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(780, 510);
            Pic.BackColor = System.Drawing.Color.Transparent;
            Pic.Location = new System.Drawing.Point(10, 10);
            Pic.Name = "Pic";
            Pic.Size = new System.Drawing.Size(480, 480);
            Grid1.AllowUserToAddRows = false;
            Grid1.AllowUserToDeleteRows = false;
            Grid1.ReadOnly = true;
            Grid1.RowHeadersVisible = false;
            Grid1.Location = new System.Drawing.Point(505, 10);
            Grid1.Name = "Grid1";
            Grid1.Size = new System.Drawing.Size(265, 450);
            Avg.Location = new System.Drawing.Point(505, 468);
            Avg.Name = "Avg";
            Avg.Size = new System.Drawing.Size(265, 22);
            ClientSize = new System.Drawing.Size(820, 560);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Circle";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Circle";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            ResumeLayout(false);
        }

        public Circle(List<float> vals, string name)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Head.Text = name;
            if (App.Lang == 0)
            {
                Grid1.Columns.Add("", "البيان");
                Grid1.Columns.Add("", "القيمة");
            }
            else
            {
                Grid1.Columns.Add("", "Label");
                Grid1.Columns.Add("", "Value");
            }
            Grid1.Columns[0].Width = 130;
            Grid1.Columns[1].Width = 110;
            // The large dial builds the labels (months or days) the same way the small one did.
            Dial = new CircleCounter(Pic, vals, name, null, 0);
            for (int i = 0; i < Dial.Vals.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // Names can be shorter than Vals, and a value without a name is labelled by its
                // 1-based position: with 12 names and 14 values, the last two rows read "13" and
                // "14".
                Grid1.Rows[r].Cells[0].Value = i < Dial.Names.Count ? Dial.Names[i] : (i + 1).ToString();
                // The values and the average both go through App.Format, so the grid and the label
                // show numbers the same way.
                Grid1.Rows[r].Cells[1].Value = Dial.Vals[i].ToString(App.Format);
            }
            Avg.Text = (App.Lang == 0 ? "المتوسط " : "Average ") + Dial.Avarage.ToString(App.Format);
            FormClosed += new FormClosedEventHandler(Closed_Dial);
        }

        private void Closed_Dial(object sender, FormClosedEventArgs e)
        {
            // The dial's timer would keep drawing into the disposed picture box.
            Dial.MyTime.Enabled = false;
        }
    }
}
